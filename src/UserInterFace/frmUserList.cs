/*
 * Loads the user table through User.SelectAll into a DataTable bound to the grid, so the grid
 * itself collects added, edited and deleted rows until Save. Save walks the table by RowState,
 * calls Insert, Update or Delete for each changed row and then reloads from the database, which
 * replaces dtUser and re-applies all column setup. Deleting only marks a row in the table and
 * nothing is written before Save. The password button bypasses the table and writes straight
 * through UpdatePass for the current row, which is why it still works in the read-only single-user
 * mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// System users and their rights. A user holding receipts cannot be deleted. When idUser is set
    /// (a user who is not a manager) only that user's row is shown, read-only, for a password change.
    /// Rows are added, changed and removed in the grid; Save writes them and reloads.
    /// </summary>
    public partial class frmUserList : Form
    {
        public frmUserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced by every LoadData call; the empty table only lives until Load runs.
        /// </summary>
        private DataTable dtUser = new DataTable();
        private User refUser = new User();
        private SetInterface CSI = new SetInterface();
        /// <summary>
        /// When non-null the form switches to single-user mode; the value goes into the row filter
        /// as written, e.g. "5" gives "idUser = 5".
        /// </summary>
        public string idUser { get; set; }

        private void frmUserList_Load(object sender, EventArgs e)
        {
            // LoadData must run first: it replaces dtUser, so a filter set on the old table's
            // DefaultView would be lost.
            LoadData();
            CSI.LoadSkin(this);
            if (idUser != null)
            {
                // The filter only hides rows in the grid's view; with Save disabled the hidden
                // rows are never written, so this cannot affect other users' data.
                dtUser.DefaultView.RowFilter = "idUser = " + idUser;
                dgv.ReadOnly = true;
                btnNew.Enabled = false;
                btnSave.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        private void LoadData()
        {
            dtUser = refUser.SelectAll();
            // NewRow takes this default, so rows added by btnNew start active; the permission
            // columns start as DBNull, which ToString turns into an empty string on Save.
            dtUser.Columns["IsActive"].DefaultValue = true;
            dgv.DataSource = dtUser;
            // idUser and Pass stay in the table because Save, Delete and the password button read
            // them, but the user never sees them.
            dgv.Columns["idUser"].Visible = false;
            dgv.Columns["Pass"].Visible = false;
            dgv.Columns["UserName"].HeaderText = "نام كاربر";
            dgv.Columns["UserType"].HeaderText = "نوع كاربر";
            dgv.Columns["AReport"].HeaderText = "گزارشات";
            dgv.Columns["ASetting"].HeaderText = "تنظيمات";
            dgv.Columns["ADriver"].HeaderText = "مشتركين";
            dgv.Columns["AEditReceipt"].HeaderText = "ويرايش قبض";
            dgv.Columns["ADeleteReceipt"].HeaderText = "حذف قبض";
            dgv.Columns["AChangePass"].HeaderText = "كاربران";
            dgv.Columns["AEditCard"].HeaderText = "كارتها";
            dgv.Columns["AShifting"].HeaderText = "شيفت";
            dgv.Columns["ATemp1"].HeaderText = "رزرو 1";
            dgv.Columns["ATemp2"].HeaderText = "رزرو 2";
            dgv.Columns["IsActive"].HeaderText = "فعال";
            CSI.GridViewColoring(dgv);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The row enters the table as Added, so Save inserts it; AllowUserToAddRows is false,
            // so there is no blank entry row and Count - 1 is the new row.
            dtUser.Rows.Add(dtUser.NewRow());
            dgv.CurrentCell = dgv["UserName", dgv.Rows.Count - 1];
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both commits push a cell still being edited into the DataTable and set its RowState;
            // without them the last typed value would be missed by the checks and the save loop.
            dgv.EndEdit();
            BindingContext[dtUser].EndCurrentEdit();
            // Select skips rows marked Deleted, so only live rows are checked; a name of only
            // spaces, e.g. "  ", trims to '' and blocks the whole save before anything is written.
            if (dtUser.Select("TRIM(ISNULL(UserName, '')) = ''").Length > 0)
            {
                MessageBox.Show("نام كاربر وارد نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int failed = 0;
            // Rows left Unchanged keep result 1, so they never count as failures.
            foreach (DataRow r in dtUser.Rows)
            {
                int result = 1;
                if (r.RowState == DataRowState.Added)
                    result = refUser.Insert(r["UserName"].ToString(), r["UserType"].ToString(), r["AReport"].ToString(), r["ASetting"].ToString(), r["ADriver"].ToString(), r["AEditReceipt"].ToString(), r["ADeleteReceipt"].ToString(), r["AChangePass"].ToString(), r["AEditCard"].ToString(), r["AShifting"].ToString(), r["ATemp1"].ToString(), r["ATemp2"].ToString(), r["IsActive"].ToString());
                else if (r.RowState == DataRowState.Modified)
                    result = refUser.Update(r["idUser"].ToString(), r["UserName"].ToString(), r["UserType"].ToString(), r["AReport"].ToString(), r["ASetting"].ToString(), r["ADriver"].ToString(), r["AEditReceipt"].ToString(), r["ADeleteReceipt"].ToString(), r["AChangePass"].ToString(), r["AEditCard"].ToString(), r["AShifting"].ToString(), r["ATemp1"].ToString(), r["ATemp2"].ToString(), r["IsActive"].ToString());
                else if (r.RowState == DataRowState.Deleted)
                    result = refUser.Delete(r["idUser", DataRowVersion.Original].ToString());
                // A failure does not stop the loop; every remaining row is still tried, and a
                // deleted row's id is read from its Original version because a Deleted row has no
                // current values.
                if (result < 1) failed++;
            }
            if (failed > 0)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The reload always happens, so rows that failed to save disappear from the grid
            // rather than staying for another try.
            LoadData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or every row has been deleted.
            if (dgv.CurrentRow == null)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string id = dgv["idUser", dgv.CurrentRow.Index].Value.ToString();
            // An added row not yet saved has an empty id, so no receipt lookup is made; Delete on
            // such an Added row removes it from the table outright instead of marking it for Save.
            if (id != "" && refUser.CountReceiptByIdUser(id) > 0)
            {
                MessageBox.Show("براي اين كاربر قبض ثبت شده است و حذف نميشود", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ((DataRowView)dgv.CurrentRow.DataBoundItem).Delete();
        }

        private void btnChangePass_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so UpdatePass is never called without a current row; the text
            // box is cleared only on success, and an empty text is passed on unchanged.
            if (dgv.CurrentRow == null || refUser.UpdatePass(dgv["idUser", dgv.CurrentRow.Index].Value.ToString(), txtPass.Text) < 1)
                MessageBox.Show("رمز عبور تغيير نكرد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                txtPass.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
