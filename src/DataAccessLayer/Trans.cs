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
    }
}
