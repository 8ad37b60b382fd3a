using System;
using System.Data;
using System.Windows.Forms;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// Receipts closed between the dates whose exit plate differs from the entry plate.
    /// </summary>
    public partial class frmReportTagEQ : Form
    {
        private DataTable dtReport = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmReportTagEQ()
        {
            InitializeComponent();
        }

        private void frmReportTagEQ_Load(object sender, EventArgs e)
        {
            CSI.LoadSkin(this);
            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            dtReport = refReports.TagEQ(txtStartDate.Text, txtEndDate.Text);
            dgv.DataSource = dtReport;
            ReportView.ReceiptHeaders(dgv);
            CSI.GridViewColoring(dgv);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
            ReportView.Print(new rptReceiptTagEQ(), dtReport, "FromExitDate", txtStartDate.Text, "ToExitDate", txtEndDate.Text,
                "AzDate", txtStartDate.Text, "TaDate", txtEndDate.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
