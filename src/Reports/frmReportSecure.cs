using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// The security log of one module between two dates; the caller sets idMadule and Text.
    /// </summary>
    public class frmReportSecure : frmReportBase
    {
        /// <summary>
        /// "1" receipt changes, "2" users' log-ins and log-outs, "3" invalid log-ins.
        /// </summary>
        public string idMadule { get; set; }

        public frmReportSecure()
        {
            Text = "گزارش امنیتی";
        }

        protected override DataTable LoadData()
        {
            return refReports.Secure(idMadule, txtStartDate.Text, txtEndDate.Text);
        }

        protected override void ShowColumns()
        {
            dgv.Columns["Content"].Width = 450;
        }
    }
}
