/*
 * Reports on subscribers in one of two modes set by TypeReport, which must be assigned before the
 * form loads because OnLoad reads it for the title and the sum columns. OnLoad keeps the full
 * driver table for Report() but offers the filter only the rows whose DriverCode isn't 1. Only the
 * "KarKard" mode builds its own printed report; any other value falls back to the base one.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>TypeReport "KarKard": the subscribers' receipts; "HesabKol": each subscriber's payments against use.</summary>
    public class frmReportMoshtarek : frmReportBase
    {
        public string TypeReport { get; set; }
        /// <summary>
        /// Full driver table: the RowFilter below narrows only its DefaultView, so Select in
        /// Report() still searches every row.
        /// </summary>
        private DataTable dtDriver;

        protected override void OnLoad(EventArgs e)
        {
            Text = TypeReport == "KarKard" ? "گزارش کارکرد مشترکین" : "گزارش حساب کل مشترکین";
            dtDriver = new DataAccessLayer.Driver().SelectAll();
            dtDriver.DefaultView.RowFilter = "DriverCode <> 1";
            FillFilter("مشترک", dtDriver.DefaultView.ToTable(), "idDriver", "DriverName");
            sumColumns = TypeReport == "KarKard" ? new[] { "Price" } : new[] { "SumPay", "SumPrice", "Remain" };
            base.OnLoad(e);
        }

        protected override DataTable LoadData()
        {
            return refReports.ReportMoshtarek(TypeReport, idFilter, txtStartDate.Text, txtEndDate.Text);
        }

        protected override ReportDocument Report()
        {
            if (TypeReport != "KarKard")
                return base.Report();
            rptKarKardMoshtarek report = new rptKarKardMoshtarek();
            // An idFilter with no matching driver gives an empty DriverCode parameter rather than
            // an index error.
            DataRow[] driver = dtDriver.Select("idDriver = " + idFilter);
            report.SetParameterValue("idDriver", idFilter);
            report.SetParameterValue("StartDate", txtStartDate.Text);
            report.SetParameterValue("EndDate", txtEndDate.Text);
            report.SetParameterValue("DriverCode", driver.Length > 0 ? driver[0]["DriverCode"].ToString() : "");
            report.SetParameterValue("DriverName", cmbFilter.Text);
            return report;
        }
    }
}
