/*
 * Lists prepayments and refunds between the two dates, with Price, PrePayment and ReturnPayment as
 * sum columns; no filter value is passed to refReports.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    public class frmReportPrePayment : frmReportBase
    {
        public frmReportPrePayment()
        {
            Text = "گزارش پیش پرداختها و عودت";
            sumColumns = new[] { "Price", "PrePayment", "ReturnPayment" };
        }

        protected override DataTable LoadData()
        {
            return refReports.ReportPrePayment(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
