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
        public int Insert(string FromPrice, string ToPrice, string PriceRound)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblRound_Insert", new SqlParameter("FromPrice", FromPrice),
                new SqlParameter("ToPrice", ToPrice), new SqlParameter("PriceRound", PriceRound));
        }
        public int Update(string idRound, string FromPrice, string ToPrice, string PriceRound)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblRound_Update", new SqlParameter("idRound", idRound),
                new SqlParameter("FromPrice", FromPrice), new SqlParameter("ToPrice", ToPrice), new SqlParameter("PriceRound", PriceRound));
        }
        public int Delete(string idRound)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblRound_DeleteRow", new SqlParameter("@idRound", idRound));
        }
    }
}
