/*
 * Wraps the user stored procedures: each method packs its string arguments into SqlParameters and
 * runs one tblUser_ procedure through the inherited DALBase helpers. Reads return a DataTable,
 * writes return the helper's int result, and the receipt count comes back as a scalar. Insert and
 * Update send the same twelve user fields in the same order, and Update adds IdUser in front.
 */
using System;

using System.Data;
using System.Data.SqlClient;


namespace ParkingPrj.DataAccessLayer
{
    class User : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblUser_SelectAll", null);
        }

        public DataTable SelectRow(String IdUser)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblUser_SelectRow",
                 new SqlParameter("@IdUser", IdUser));
        }

        /// <summary>
        /// Asks the procedure for a single scalar and maps a database NULL to zero.
        /// </summary>
        public int CountReceiptByIdUser(String idUser)
        {
            object result = ExecuteScaler(CommandType.StoredProcedure, "tblUser_CountReceiptByIdUser", new SqlParameter("@IdUser", idUser));
            // DBNull.Value converts to an empty string, so a NULL scalar returns 0; for example, a
            // scalar of 7 skips this branch and returns 7.
            if (result.ToString() == "")
                return 0;

            // Unboxes the scalar, so the procedure must yield an int-typed value here.
            return (int)result;
        }


        public int Delete(String IdUser)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblUser_DeleteRow", new SqlParameter("@IdUser", IdUser));
        }

        /// <summary>
        /// Changes only the password of the given user; the other user fields are not sent.
        /// </summary>
        public int UpdatePass(String IdUser,String Pass)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblUser_UpdatePass", new SqlParameter("IdUser", IdUser), new SqlParameter("Pass", Pass));
        }

        /// <summary>
        /// All permission flags and IsActive travel as strings, so how they are stored and checked
        /// is left to tblUser_Insert.
        /// </summary>
        public int Insert(String UserName, String UserType, string AReport ,string ASetting , string ADriver , 
                            string AEditReceipt , string ADeleteReceipt , string AChangePass ,string AEditCard,string AShifting,
                            string ATemp1 ,string ATemp2 , String IsActive)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblUser_Insert",
                  new SqlParameter("UserName", UserName),
                  new SqlParameter("UserType", UserType),
                  new SqlParameter("AReport", AReport),
                  new SqlParameter("ASetting", ASetting),
                  new SqlParameter("ADriver", ADriver),
                  new SqlParameter("AEditReceipt", AEditReceipt),
                  new SqlParameter("ADeleteReceipt", ADeleteReceipt),
                  new SqlParameter("AChangePass", AChangePass),
                  new SqlParameter("AEditCard", AEditCard),
                  new SqlParameter("AShifting", AShifting),
                  new SqlParameter("ATemp1", ATemp1),
                  new SqlParameter("ATemp2", ATemp2),
                  new SqlParameter("IsActive", IsActive));
        }

        /// <summary>
        /// Same twelve fields as Insert, with IdUser first to pick the row; every field is sent, so
        /// callers must supply current values for those they keep.
        /// </summary>
        public int Update(String IdUser,String UserName, String UserType, string AReport, string ASetting, string ADriver,
                           string AEditReceipt, string ADeleteReceipt, string AChangePass, string AEditCard, string AShifting,
                           string ATemp1, string ATemp2, String IsActive)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblUser_Update",
                  new SqlParameter("IdUser", IdUser),
                  new SqlParameter("UserName", UserName),
                  new SqlParameter("UserType", UserType),
                  new SqlParameter("AReport", AReport),
                  new SqlParameter("ASetting", ASetting),
                  new SqlParameter("ADriver", ADriver),
                  new SqlParameter("AEditReceipt", AEditReceipt),
                  new SqlParameter("ADeleteReceipt", ADeleteReceipt),
                  new SqlParameter("AChangePass", AChangePass),
                  new SqlParameter("AEditCard", AEditCard),
                  new SqlParameter("AShifting", AShifting),
                  new SqlParameter("ATemp1", ATemp1),
                  new SqlParameter("ATemp2", ATemp2),
                  new SqlParameter("IsActive", IsActive));
        }
        
        
    }
}
