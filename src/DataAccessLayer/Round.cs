using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblRound: price ranges (FromPrice to ToPrice) and the rounded price for each.
    /// </summary>
    class Round : DALBase
    {
        public DataTable SelectAll()
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblRound_SelectAll", null);
        }
        /// <summary>
        /// One row whose PriceRound is the rounded price, or the price itself when no range holds it.
        /// </summary>
        public DataTable isPriceRound(string Price)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblRound_isPriceRound", new SqlParameter("@Price", Price));
        }
    }
}
