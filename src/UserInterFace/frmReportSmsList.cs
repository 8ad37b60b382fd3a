using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Recipients of the daily report SMS; Mobile must be 11 digits for frmMain to send to it.
    /// Rows are added, changed and removed in the grid; Save writes them and reloads.
    /// </summary>
    public partial class frmReportSmsList : Form
    {
        public frmReportSmsList()
        {
            InitializeComponent();
        }

        private DataTable dtReportSms = new DataTable();
        private ReportSms refReportSms = new ReportSms();
        private SetInterface CSI = new SetInterface();

        private void frmReportSmsList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            dtReportSms = refReportSms.SelectAll();
            dgv.DataSource = dtReportSms;
            dgv.Columns["idReportSms"].Visible = false;
            dgv.Columns["Mobile"].HeaderText = "شماره همراه";
            dgv.Columns["Name"].HeaderText = "نام";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            CSI.GridViewColoring(dgv);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dtReportSms.Rows.Add(dtReportSms.NewRow());
            dgv.CurrentCell = dgv["Mobile", dgv.Rows.Count - 1];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgv.EndEdit();
            BindingContext[dtReportSms].EndCurrentEdit();
            int failed = 0;
            foreach (DataRow r in dtReportSms.Rows)
            {
                int result = 1;
                if (r.RowState == DataRowState.Added)
                    result = refReportSms.Insert(r["Mobile"].ToString(), r["Name"].ToString(), r["Details"].ToString());
                else if (r.RowState == DataRowState.Modified)
                    result = refReportSms.Update(r["idReportSms"].ToString(), r["Mobile"].ToString(), r["Name"].ToString(), r["Details"].ToString());
                else if (r.RowState == DataRowState.Deleted)
                    result = refReportSms.Delete(r["idReportSms", DataRowVersion.Original].ToString());
                if (result < 1) failed++;
            }
            if (failed > 0)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ((DataRowView)dgv.CurrentRow.DataBoundItem).Delete();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
