using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Subscribers. New and Edit go through frmDriverEdit. frmReceiptEdit shows btnSelect and reads
    /// the chosen row's DriverCode from dgv.
    /// </summary>
    public partial class frmDriverList : Form
    {
        public frmDriverList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The logged-in user, handed on to frmDriverEdit for the payments it records.
        /// </summary>
        public string idUser { get; set; }

        private DataTable dtDriver = new DataTable();
        private Driver refDriver = new Driver();
        private SetInterface CSI = new SetInterface();

        private void frmDriverList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            int current = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index;
            dtDriver = refDriver.SelectAll();
            dgv.DataSource = dtDriver;
            dgv.Columns["idDriver"].Visible = false;
            dgv.Columns["idCard"].Visible = false;
            dgv.Columns["DriverCode"].HeaderText = "كد مشترك";
            dgv.Columns["DriverName"].HeaderText = "نام مشترك";
            dgv.Columns["Moblie"].HeaderText = "تلفن همراه";
            dgv.Columns["CompanyName"].HeaderText = "نام شركت";
            dgv.Columns["CompanyTel"].HeaderText = "تلفن شركت";
            dgv.Columns["Nationality"].HeaderText = "مليت";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            dgv.Columns["TypeSharing"].HeaderText = "نوع اشتراك";
            dgv.Columns["CardNo"].HeaderText = "شماره كارت";
            dgv.Columns["DriverName"].Width = 180;
            CSI.GridViewColoring(dgv);
            if (dgv.Rows.Count > current) dgv.CurrentCell = dgv["DriverCode", current];
        }

        private void Edit(string tag)
        {
            frmDriverEdit f = new frmDriverEdit();
            f.Tag = tag;
            f.idUser = idUser;
            f.ShowDialog();
            LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Edit("New");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Edit(dgv["idDriver", dgv.CurrentRow.Index].Value.ToString());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // code 1 is the casual driver every receipt without a subscriber uses
            if (dgv["DriverCode", dgv.CurrentRow.Index].Value.ToString() == "1")
            {
                MessageBox.Show("راننده متفرقه قابل حذف نيست", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                refDriver.Delete(dgv["idDriver", dgv.CurrentRow.Index].Value.ToString());
                LoadData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
