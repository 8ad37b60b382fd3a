using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// Plates the reader recorded (tblTag) on days with no receipt of that plate: cars without a card.
    /// </summary>
    public partial class frmReprortTagNotEnter : Form
    {
        private DataTable dtReport = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmReprortTagNotEnter()
        {
            InitializeComponent();
        }

        private void frmReprortTagNotEnter_Load(object sender, EventArgs e)
        {
            CSI.LoadSkin(this);
            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            dtReport = refReports.TagNotEnter(txtStartDate.Text, txtEndDate.Text);
            dgv.DataSource = dtReport;
            ReportView.Headers(dgv, "TagNo", "پلاک", "DateEnter", "تاریخ", "TimeEnter", "ساعت", "UserName", "کاربر", "Details", "توضيحات");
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
