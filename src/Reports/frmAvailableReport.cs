using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>The cars inside now; the dates bound their entry, from the earliest date by default.</summary>
    public class frmAvailableReport : frmReportBase
    {
        public frmAvailableReport()
        {
            Text = "گزارش موجودی پارکینگ";
            sumColumns = new[] { "PrePayment" };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            txtStartDate.Text = "1300/01/01";
        }

        protected override DataTable LoadData()
        {
            return refReports.AvailableReport(txtStartDate.Text, txtEndDate.Text);
        }
    }
}
