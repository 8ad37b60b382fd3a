/*
 * Summarizes users' exits and takings over the date range, with ExitCount and SumPrice as the sum
 * columns.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    public class frmSummaryPrice : frmReportBase
    {
        public frmSummaryPrice()
        {
            Text = "خلاصه عملکرد ریالی کاربران";
            sumColumns = new[] { "ExitCount", "SumPrice" };
        }

        protected override DataTable LoadData()
        {
            return refReports.SummaryPrice(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
