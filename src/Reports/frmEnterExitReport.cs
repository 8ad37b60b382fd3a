/*
 * Entry and exit report between two dates; the footer totals the EnterCount and ExitCount columns.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    public class frmEnterExitReport : frmReportBase
    {
        public frmEnterExitReport()
        {
            Text = "گزارش ورودی خروجی پارکینگ";
            sumColumns = new[] { "EnterCount", "ExitCount" };
        }

        protected override DataTable LoadData()
        {
            return refReports.EnterExitReport(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
