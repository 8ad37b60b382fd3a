using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// The security log of one module between two dates; the caller sets idMadule and Text.
    /// </summary>
    public partial class frmReportSecure : Form
    {
        private string idMaduleValue;

        /// <summary>
        /// "1" receipt changes, "2" users' log-ins and log-outs, "3" invalid log-ins.
        /// </summary>
        public string idMadule
        {
            get { return idMaduleValue; }
            set { idMaduleValue = value; }
        }

        private DataTable dtReport = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmReportSecure()
        {
            InitializeComponent();
        }

        private void frmReportSecure_Load(object sender, EventArgs e)
        {
            CSI.LoadSkin(this);
            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            dtReport = refReports.Secure(idMadule, txtStartDate.Text, txtEndDate.Text);
            dgv.DataSource = dtReport;
            ReportView.Headers(dgv, "SecureDate", "تاریخ", "SecureTime", "ساعت", "UserName", "کاربر", "Content", "شرح");
            dgv.Columns["Content"].Width = 450;
            CSI.GridViewColoring(dgv);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
            ReportView.Print(new ReportDocument(), dtReport, "Title", Text, "AzDate", txtStartDate.Text, "TaDate", txtEndDate.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
