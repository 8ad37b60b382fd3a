/*
 * Maintains the day-range tariffs of car types in tblTariffDay via DALBase stored-procedure calls.
 * Rows are read as a group by idCarType and added under an idCarType, then changed or deleted by
 * their own idTariffDay. Update sends no idCarType, so it cannot move a row to another car type.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Wraps tblTariffDay: the day-range tariffs (FromDay, ToDay, Price, PrePrice) of a car type.
    /// </summary>
    class TariffDay : DALBase
    {
        /// <summary>
        /// Rows come ordered by FromDay.
        /// </summary>
        public DataTable SelectRowsByIdCarType(string idCarType)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblTariffDay_SelectRowsByIdCarType", new SqlParameter("@idCarType", idCarType));
        }
        public int Insert(string idCarType, string FromDay, string ToDay, string Price, string PrePrice)
        {
            // FromDay, ToDay, Price and PrePrice go as text in that order. Nothing here checks
            // that FromDay is not above ToDay or that the ranges of one car type do not overlap.
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTariffDay_Insert", new SqlParameter("idCarType", idCarType),
                new SqlParameter("FromDay", FromDay), new SqlParameter("ToDay", ToDay), new SqlParameter("Price", Price), new SqlParameter("PrePrice", PrePrice));
        }
        public int Update(string idTariffDay, string FromDay, string ToDay, string Price, string PrePrice)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTariffDay_Update", new SqlParameter("idTariffDay", idTariffDay),
                new SqlParameter("FromDay", FromDay), new SqlParameter("ToDay", ToDay), new SqlParameter("Price", Price), new SqlParameter("PrePrice", PrePrice));
        }
        public int Delete(string idTariffDay)
        {
            return ExecuteNoneQuery(CommandType.StoredProcedure, "tblTariffDay_DeleteRow", new SqlParameter("@idTariffDay", idTariffDay));
        }
    }
}
