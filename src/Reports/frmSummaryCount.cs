/*
 * Summarizes entries, exits and takings of the car park over the date range, summing EnterCount,
 * ExitCount and SumPrice; no filter value is passed.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    public class frmSummaryCount : frmReportBase
    {
        public frmSummaryCount()
        {
            Text = "خلاصه عملکرد ریالی و تردد پارکینگ";
            sumColumns = new[] { "EnterCount", "ExitCount", "SumPrice" };
        }

        protected override DataTable LoadData()
        {
            return refReports.SummaryCount(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
