/*
 * Each method forwards a driver id, a transaction id or a new transaction's fields as string
 * parameters to one tblTrans stored procedure through the DALBase helpers. Reads return a
 * DataTable and writes return ExecuteNoneQuery's int.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblTrans, the credit bought by subscribers.
    /// </summary>
    class Trans : DALBase
    {
        /// <summary>
        /// One row whose Valid is the credit left: the transactions less the receipts' prices.
        /// </summary>
        public DataTable tblTrans_ValidDriver(string idDriver)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTrans_ValidDriver", new SqlParameter("@idDriver", idDriver));
        }
        public DataTable SelectRows(string idDriver)
        {
            // Returns the driver's rows as the procedure gives them; the balance comes from
            // tblTrans_ValidDriver instead.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTrans_SelectRows", new SqlParameter("@idDriver", idDriver));
        }
        /// <summary>
        /// All five values go as strings, so converting the date and price to column types happens
        /// on the server.
        /// </summary>
        public int Insert(string idDriver, string TransDate, string Price, string Details, string idUser)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTrans_Insert",
                new SqlParameter("idDriver", idDriver),
                new SqlParameter("TransDate", TransDate),
                new SqlParameter("Price", Price),
                new SqlParameter("Details", Details),
                new SqlParameter("idUser", idUser));
        }
        public int Delete(string idTrans)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTrans_DeleteRow", new SqlParameter("@idTrans", idTrans));
        }
    }
}
