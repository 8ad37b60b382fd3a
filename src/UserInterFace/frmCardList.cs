/*
 * Shows every card in a read-only grid and keeps the three boxes above it filled from the selected
 * row. New, Edit, the validity change and Delete each write through Card and then call LoadData,
 * which rebinds the grid and returns to the same row position. HasError checks the number and
 * serial against the database, ignoring the card being edited. A 300 ms timer, enabled from the
 * start, compares DALBase.ReciveCardData with the last value seen and puts each new reading into
 * the serial box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// List of cards. The boxes above the grid show the current row; New adds a card from them,
    /// Edit writes them to the current row, and the validity is changed through frmCardEdit.
    /// </summary>
    public partial class frmCardList : Form
    {
        public frmCardList()
        {
            InitializeComponent();
        }

        private DataTable dtCard = new DataTable();
        private Card refCard = new Card();
        private SetInterface CSI = new SetInterface();
        /// <summary>The last card serial the main window read, so only a new read fills the serial box.</summary>
        private string lastCardData = DALBase.ReciveCardData;

        private void frmCardList_Load(object sender, EventArgs e)
        {
            LoadData();
            CSI.LoadSkin(this);
        }

        /// <summary>
        /// Rebinds the grid and selects the row at the same position as before.
        /// </summary>
        private void LoadData()
        {
            // The index is taken before rebinding, because a new DataSource resets the current
            // row.
            int current = dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index;
            dtCard = refCard.SelectAll();
            dgv.DataSource = dtCard;
            dgv.Columns["idCard"].Visible = false;
            dgv.Columns["idCarType"].Visible = false;
            dgv.Columns["CardNo"].HeaderText = "شماره كارت";
            dgv.Columns["CardSerial"].HeaderText = "سريال كارت";
            dgv.Columns["Valid"].HeaderText = "معتبر";
            dgv.Columns["Details"].HeaderText = "توضيحات";
            dgv.Columns["Details"].Width = 250;
            CSI.GridViewColoring(dgv);
            // The position is restored only if it still exists. For example, after deleting row
            // index 4 of 5, only 4 rows remain, and the grid keeps its own default selection.
            if (dgv.Rows.Count > current) dgv.CurrentCell = dgv["CardNo", current];
        }

        private void dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv.CurrentRow == null) return;
            // A DBNull cell becomes empty text.
            txtCardNo.Text = dgv["CardNo", dgv.CurrentRow.Index].Value.ToString();
            txtCardSerial.Text = dgv["CardSerial", dgv.CurrentRow.Index].Value.ToString();
            txtDetails.Text = dgv["Details", dgv.CurrentRow.Index].Value.ToString();
        }

        /// <summary>
        /// The number and the serial must be given and belong to no other card than idCard.
        /// </summary>
        private bool HasError(string idCard)
        {
            string be = "";
            // A number that reads as 0 counts as missing.
            if (txtCardNo.TextValue == 0)
                be = be + "شماره كارت وارد نشده است\n";
            DataTable dt = refCard.SelectRowByCardNo(txtCardNo.Text);
            // Only the first matching row is compared. New passes "0", so any existing match is a
            // duplicate. Edit passes the card's own id, so a match with itself passes.
            if (dt.Rows.Count > 0 && dt.Rows[0]["idCard"].ToString() != idCard)
                be = be + "اين شماره كارت قبلا ثبت شده است\n";
            if (txtCardSerial.Text == "")
                be = be + "سريال كارت وارد نشده است\n";
            dt = refCard.tblCard_SelectRowByCardSerial(txtCardSerial.Text);
            if (dt.Rows.Count > 0 && dt.Rows[0]["idCard"].ToString() != idCard)
                be = be + "اين سريال كارت قبلا ثبت شده است\n";
            if (be == "") return false;
            MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (HasError("0")) return;
            // A new card is always stored as valid. The grid is reloaded even when the insert
            // fails, so it shows what the database holds.
            if (refCard.Insert(txtCardNo.Text, txtCardSerial.Text, true.ToString(), txtDetails.Text) < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadData();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The empty-grid check comes first, because CurrentRow is read right after it.
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string idCard = dgv["idCard", dgv.CurrentRow.Index].Value.ToString();
            if (HasError(idCard)) return;
            // Validity is copied unchanged from the grid. Only btnValid changes it.
            if (refCard.Update(idCard, txtCardNo.Text, txtCardSerial.Text, dgv["Valid", dgv.CurrentRow.Index].Value.ToString(), txtDetails.Text) < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadData();
        }

        private void btnValid_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int i = dgv.CurrentRow.Index;
            frmCardEdit f = new frmCardEdit();
            // The Valid cell must hold a bool, or this cast throws.
            f.rdbValid.Checked = (bool)dgv["Valid", i].Value;
            f.rdbInvalid.Checked = !f.rdbValid.Checked;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Details is taken from the grid, not from the text box, so unsaved edits in the
                // box are not written here. Nothing is written unless the dialog returns OK.
                refCard.tblCard_DisableEnable(dgv["idCard", i].Value.ToString(), f.rdbValid.Checked.ToString(), dgv["Details", i].Value.ToString());
                LoadData();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // No is the default button, and only Yes deletes. No and Cancel both leave the card in
            // place.
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                refCard.Delete(dgv["idCard", dgv.CurrentRow.Index].Value.ToString());
                LoadData();
            }
        }

        /// <summary>
        /// A card read by the main window while the list is open goes into the serial box.
        /// </summary>
        private void tmrCardRead_Tick(object sender, EventArgs e)
        {
            // lastCardData starts at the value present when the form was built. An old reading
            // therefore never overwrites the box, and each new one replaces whatever was typed.
            if (DALBase.ReciveCardData == lastCardData) return;
            lastCardData = DALBase.ReciveCardData;
            txtCardSerial.Text = lastCardData;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
