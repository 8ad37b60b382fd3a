/*
 * Supplies report data as DataTables from the tblReports stored procedures via DALBase; no method
 * here writes. Each method only bundles its filters into named SqlParameters: mostly a FromDate
 * and ToDate range as text, plus an optional id or type selector. All filtering, joining and
 * summing happens in the procedures. The returned columns differ from one procedure to another, so
 * a layout bound to one result must match that procedure's columns.
 */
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
            // Print8CmPrintAuto below takes the same idReceipt but calls its own procedure, so the
            // two can return different data for one receipt.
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

        // charts and security reports
        /// <summary>
        /// TypeChart "FullEmpty", "TimeCount", "EnterExit", "Day" or "Mounth": the first column labels
        /// the points, each further column is a series.
        /// </summary>
        public DataTable Chart(string TypeChart, string FromDate, string ToDate)
        {
            // TypeChart is passed unchecked, so a value outside the listed ones reaches the
            // procedure exactly as given.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_Chart",
                new SqlParameter("@TypeChart", TypeChart),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable Secure(string idMadule, string FromDate, string ToDate)
        {
            // idMadule uses the same codes that Secure.Insert stores, so this reads back the
            // entries of one log kind between the two dates.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_Secure",
                new SqlParameter("@idMadule", idMadule),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable TagNotEnter(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_TagNotEnter",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable TagEQ(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_TagEQ",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable TagTrafic(string TagNo, string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_TagTrafic",
                new SqlParameter("@TagNo", TagNo),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }

        // work reports: FromDate / ToDate are Persian dates, an id "0" means all
        public DataTable UserReport(string ReportType, string idUser, string FromDate, string ToDate)
        {
            // ReportType and idUser both go as text, and the procedure alone decides which report
            // ReportType selects.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_UserReport",
                new SqlParameter("@ReportType", ReportType),
                new SqlParameter("@idUser", idUser),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable EnterExitReport(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_EnterExitReport",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable AvailableReport(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_AvailableReport",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable SummaryPrice(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_SummaryPrice",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable SummaryCount(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_SummaryCount",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable ReportMoshtarek(string TypeReport, string idDriver, string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_ReportMoshtarek",
                new SqlParameter("@TypeReport", TypeReport),
                new SqlParameter("@idDriver", idDriver),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable ReportPrePayment(string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_ReportPrePayment",
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable ReportPayDrivers(string idUser, string FromDate, string ToDate)
        {
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_ReportPayDrivers",
                new SqlParameter("@idUser", idUser),
                new SqlParameter("@FromDate", FromDate),
                new SqlParameter("@ToDate", ToDate));
        }
        public DataTable ReportPersonelLable()
        {
            // This is the only report method here without parameters, so the procedure alone
            // decides which rows come back.
            return ExecuteDataTable(CommandType.StoredProcedure, "tblReports_ReportPersonelLable", null);
        }
    }
}
