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
    }
}
