using System;
using System.Data;
using System.Windows.Forms;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// The traffic of one plate: its receipts entered between the dates, by entry or exit plate.
    /// </summary>
    public partial class frmReportTagTrafic : Form
    {
        private DataTable dtReport = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmReportTagTrafic()
        {
            InitializeComponent();
        }

        private void frmReportTagTrafic_Load(object sender, EventArgs e)
        {
            CSI.LoadSkin(this);
            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            dtReport = refReports.TagTrafic(txtTagNo.Text, txtStartDate.Text, txtEndDate.Text);
            dgv.DataSource = dtReport;
            ReportView.ReceiptHeaders(dgv);
            CSI.GridViewColoring(dgv);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
            ReportView.Print(new rptTagTrafic(), dtReport, "StartDate", txtStartDate.Text, "EndDate", txtEndDate.Text, "tagNo", txtTagNo.Text,
                "AzDate", txtStartDate.Text, "TaDate", txtEndDate.Text, "Tag", txtTagNo.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
