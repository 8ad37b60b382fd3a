using System;
using System.Data.SqlClient;
using System.Data;

namespace ParkingPrj.DataAccessLayer
{
    /// <summary>
    /// Report sources: the printed receipt (receipt, card, car type, driver and parking settings)
    /// and the organisation discounts.
    /// </summary>
    class Reports : DALBase
    {
        public DataTable Print8Cm(string idReceipt)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_Print8Cm", new SqlParameter("@idReceipt", idReceipt));
        }
        public DataTable Print8CmPrintAuto(string idReceipt)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_Print8CmPrintAuto", new SqlParameter("@idReceipt", idReceipt));
        }
        /// <summary>
        /// idOrgan "0" means every organisation; the dates bound the entry date.
        /// </summary>
        public DataTable ReportOrgan(string idOrgan, string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_ReportOrgan",
                new SqlParameter("@idOrgan", idOrgan),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
    }
}
