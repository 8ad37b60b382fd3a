using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Organisations with their discount and shortcut key; New and Edit go through frmOrganEdit.
    /// </summary>
    public partial class frmOrganList : Form
    {
        public frmOrganList()
        {
            InitializeComponent();
        }

        private DataTable dtOrgan = new DataTable();
        private Organ refOrgan = new Organ();
        private SetInterface CSI = new SetInterface();

        private void frmOrganList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        private void LoadData()
        {
            int current = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index;
            dtOrgan = refOrgan.SelectAll();
            dgv.DataSource = dtOrgan;
            dgv.Columns["idOrgan"].Visible = false;
            dgv.Columns["NameOrgan"].HeaderText = "نام ارگان";
            dgv.Columns["Offer"].HeaderText = "درصد تخفيف";
            dgv.Columns["ShortCutKey"].HeaderText = "كليد ميانبر";
            dgv.Columns["EnterDetails"].HeaderText = "ثبت جزئيات";
            dgv.Columns["NameOrgan"].Width = 250;
            CSI.GridViewColoring(dgv);
            if (dgv.Rows.Count > current) dgv.CurrentCell = dgv["NameOrgan", current];
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmOrganEdit f = new frmOrganEdit();
            f.Tag = "New";
            f.ShowDialog();
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = dgv.CurrentRow.Index;
            frmOrganEdit f = new frmOrganEdit();
            f.Tag = dgv["idOrgan", i].Value.ToString();
            f.txtNameOrgan.Text = dgv["NameOrgan", i].Value.ToString();
            f.txtOffer.Text = dgv["Offer", i].Value.ToString();
            f.txtShortCutKey.Text = dgv["ShortCutKey", i].Value.ToString();
            f.chkEnterDetails.Checked = (bool)dgv["EnterDetails", i].Value;
            f.ShowDialog();
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                refOrgan.Delete(dgv["idOrgan", dgv.CurrentRow.Index].Value.ToString());
                LoadData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
