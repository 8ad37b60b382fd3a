using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// The parking's personnel. The boxes above the grid show the current row; New adds a person
    /// from them and Edit writes them to the current row.
    /// </summary>
    public partial class frmPersonelList : Form
    {
        /// <summary>
        /// Rebinding replaces the grid's data, so current row and column setup are redone in
        /// LoadData after every change.
        /// </summary>
        public frmPersonelList()
        {
            InitializeComponent();
        }

        private DataTable dtPersonel = new DataTable();
        private Personel refPersonel = new Personel();
        private SetInterface CSI = new SetInterface();

        private void frmPersonelList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        /// <summary>
        /// Rebinds to a fresh table and puts the cursor back on the same row index. If the table
        /// shrank below that index, the grid keeps its own default row.
        /// </summary>
        private void LoadData()
        {
            // Read before rebinding, because setting DataSource moves the current row.
            int current = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index;
            dtPersonel = refPersonel.SelectAll();
            dgv.DataSource = dtPersonel;
            dgv.Columns["idPersonel"].Visible = false;
            dgv.Columns["PersonelName"].HeaderText = "نام و نام خانوادگي";
            dgv.Columns["Job"].HeaderText = "سمت";
            dgv.Columns["Lable"].HeaderText = "برچسب";
            dgv.Columns["Mobile"].HeaderText = "تلفن همراه";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            dgv.Columns["PersonelName"].Width = 180;
            dgv.Columns["Details"].Width = 200;
            CSI.GridViewColoring(dgv);
            if (dgv.Rows.Count > current) dgv.CurrentCell = dgv["PersonelName", current];
        }

        /// <summary>
        /// Copies the current row into the edit boxes. When no row is current, the boxes keep their
        /// last text.
        /// </summary>
        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            int i = dgv.CurrentRow.Index;
            txtPersonelName.Text = dgv["PersonelName", i].Value.ToString();
            txtJob.Text = dgv["Job", i].Value.ToString();
            txtLable.Text = dgv["Lable", i].Value.ToString();
            txtMobile.Text = dgv["Mobile", i].Value.ToString();
            txtDetails.Text = dgv["Details", i].Value.ToString();
        }

        /// <summary>
        /// Only the name is required, and whitespace alone counts as empty. Returns true after
        /// telling the user.
        /// </summary>
        private bool HasError()
        {
            if (txtPersonelName.Text.Trim() != "") return false;
            MessageBox.Show("نام وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (HasError()) return;
            // Insert and Update return affected rows, so below 1 means nothing was saved. The grid
            // reloads either way.
            if (refPersonel.Insert(txtPersonelName.Text, txtJob.Text, txtLable.Text, txtMobile.Text, txtDetails.Text) < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (HasError()) return;
            // The row is found by its hidden idPersonel, not by name, so the name itself can be
            // changed here.
            if (refPersonel.Update(dgv["idPersonel", dgv.CurrentRow.Index].Value.ToString(), txtPersonelName.Text, txtJob.Text, txtLable.Text, txtMobile.Text, txtDetails.Text) < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                refPersonel.Delete(dgv["idPersonel", dgv.CurrentRow.Index].Value.ToString());
                LoadData();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
