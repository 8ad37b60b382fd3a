/*
 * Wraps the card stored procedures: each method passes its arguments as new SqlParameter objects
 * to a DALBase helper, which opens a fresh connection for that one call. Reads return a DataTable
 * filled from the procedure's result, and writes return the row count from ExecuteNonQuery. No
 * state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    class Card : DALBase
    {
        public DataTable SelectAll()
        {
            // Passing null makes the params array itself null, so the helper's null check skips
            // adding parameters and the procedure runs with none.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCard_SelectAll", null);
        }

        public DataTable PrintAuto()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCard_PrintAuto", null);
        }

        public DataTable SelectRowByCardNo(string CardNo)
        {
            // No match gives an empty table, never null, since the helper always returns the
            // DataTable it created.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCard_SelectRowByCardNo", new SqlParameter("@CardNo", CardNo));
        }
        public DataTable tblCard_SelectRowByCardSerial(string CardSerial)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCard_SelectRowByCardSerial", new SqlParameter("@CardSerial", CardSerial));
        }
        public DataTable SelectRow(string IdCard)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblCard_SelectRow", new SqlParameter("@IdCard", IdCard));
        }
        public int Delete(string IdCard)
        {
            // Returns the count SQL Server reports for the procedure, so the value depends on how
            // the procedure reports counts; 0 can mean no row was deleted.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCard_DeleteRow", new SqlParameter("@IdCard", IdCard));
        }
        public int Insert(string CardNo,string CardSerial,String Valid,string Details)
        {
            // Valid is sent as a string, so any conversion to the procedure's parameter type
            // happens on the server.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCard_Insert",
                new SqlParameter("CardNo", CardNo),
                new SqlParameter("CardSerial", CardSerial),
                new SqlParameter("Valid", Valid),
                new SqlParameter("Details",Details)
                ); 
        }
        public int Update(string IdCard, string CardNo, string CardSerial, String Valid, string Details)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCard_Update", 
                new SqlParameter("IdCard",IdCard),
                new SqlParameter("CardNo", CardNo),
                new SqlParameter("CardSerial", CardSerial),
                new SqlParameter("Valid", Valid),
                new SqlParameter("Details", Details)
             );
        }
        public int tblCard_DisableEnable(string IdCard, string Valid, string Details)
        {
            // Sends only IdCard, Valid and Details, whereas Update sends all five fields, so the
            // card number and serial are not passed here.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblCard_DisableEnable",
                new SqlParameter("IdCard", IdCard),
                new SqlParameter("Valid", Valid),
                new SqlParameter("Details", Details)
             );
        }

        public int UpdateCarType(string IdCard, string idCarType)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblcard_UpdateCarType",
                new SqlParameter("IdCard", IdCard),
                new SqlParameter("idCarType", idCarType)
             );
        }
    }
}
