/*
 * Wraps the tblPayDriver stored procedures for driver payment records. Each method builds a
 * SqlParameter array from its string arguments and hands it, with the procedure name, to
 * ExecuteDataTable or ExecuteNoneQuery inherited from DALBase. Reads return the resulting
 * DataTable, and writes return that helper's int unchanged. The class keeps no fields, so its
 * methods may be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ParkingPrj.DataAccessLayer
{
    class PayDriver : DALBase
    {
        #region Methods

        /// <summary>
        /// Passes null instead of a parameter array because this procedure is called with no
        /// arguments.
        /// </summary>
        public DataTable SelectAll()
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblPayDriver_SelectAll", null);                        
            return dataTable;
        }

        /// <summary>
        /// Looks up by payment id, while SelectRows below filters by driver id, so it can return
        /// several rows for one driver.
        /// </summary>
        public DataTable SelectRow(String idPay)
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblPayDriver_SelectRow", new SqlParameter[] {
                new SqlParameter("@idPay",idPay),
            });
            return dataTable;
        }
        
        public DataTable SelectRows(String idDriver)
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblPayDriver_SelectRows", new SqlParameter[] {
                new SqlParameter("@idDriver",idDriver)
            });
            return dataTable;
        }
        
        public int Delete(String idPay)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPayDriver_DeleteRow", new SqlParameter[] {
                new SqlParameter("@idPay",idPay)
            });
        }

        /// <summary>
        /// Every value goes in as a string, so any conversion of price or dates is left to the
        /// database. These parameter names carry no @ prefix, unlike the lookups above.
        /// </summary>
        public int Insert(String IdDriver, String PricePay, String AzDate, String TaDate, String PayDate, String Detailes, String idUser)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPayDriver_Insert", new SqlParameter[] {
                new SqlParameter("IdDriver",IdDriver),
                new SqlParameter("PricePay",PricePay),
                new SqlParameter("AzDate",AzDate),
                new SqlParameter("TaDate",TaDate),
                new SqlParameter("PayDate",PayDate),
                new SqlParameter("Detailes",Detailes),
                new SqlParameter("idUser",idUser)
            });
        }

        /// <summary>
        /// Takes the same values as Insert, plus idPay first, which picks the row to change.
        /// </summary>
        public int Update(String idPay, String IdDriver, String PricePay, String AzDate, String TaDate, String PayDate, String Detailes, String idUser)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblPayDriver_Update", new SqlParameter[] {
                new SqlParameter("idPay",idPay),
                new SqlParameter("IdDriver",IdDriver),
                new SqlParameter("PricePay",PricePay),
                new SqlParameter("AzDate",AzDate),
                new SqlParameter("TaDate",TaDate),
                new SqlParameter("PayDate",PayDate),
                new SqlParameter("Detailes",Detailes),
                new SqlParameter("idUser",idUser)
            });

        }

        /// <summary>
        /// Sends the caller's current date as a string together with the driver id, and returns
        /// whatever table the procedure yields without inspecting it here.
        /// </summary>
        public DataTable Validate(String NowDate, String idDriver)
        {
            DataTable dataTable = ExecuteDataTable(CommandType.StoredProcedure, "tblPayDriver_Validate", new SqlParameter[] {
                new SqlParameter("@NowDate",NowDate),
                new SqlParameter("@idDriver",idDriver)
            });
            return dataTable;
        }

        #endregion

    }
}
