/*
 * Edits one subscriber and that subscriber's payments. Load fills the company and nationality
 * lists, then either proposes a new driver code or copies the stored row into the fields, and
 * finally calls LoadPay. Saving runs HasError, which also sets idCard for Insert or Update, then
 * swaps Tag for the stored id and reloads payments. The payment buttons validate with HasPayError
 * and then write to Trans or PayDriver, chosen by the credit flag that LoadPay sets. Each payment
 * action ends with LoadPay, so the grid and the remaining credit always reflect the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Registers (Tag "New") or edits (Tag = idDriver) a subscriber. Saving a new one sets Tag to
    /// its id, which frmReceiptEdit reads back, and opens its payments: paid periods (PayDriver)
    /// or, when TypeSharing holds "اعتبار", credit (Trans).
    /// </summary>
    public partial class frmDriverEdit : Form
    {
        public frmDriverEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name of the form that opened this one (frmReceiptEdit sets it).
        /// </summary>
        public string RefrenceWith { get; set; }
        /// <summary>
        /// The user recorded with the payments; the logged-in user when the opener gives none.
        /// </summary>
        public string idUser { get; set; }

        private Driver refDriver = new Driver();
        private Card refCard = new Card();
        private PayDriver refPayDriver = new PayDriver();
        private Trans refTrans = new Trans();
        private PersianDate pd = new PersianDate();
        private SetInterface CSI = new SetInterface();
        /// <summary>
        /// A value of "0" means no card. HasError sets it on every save, and the Insert or Update
        /// that follows uses it, so it must be refreshed just before each save.
        /// </summary>
        private string idCard = "0";
        /// <summary>
        /// True when the sharing type text contains "اعتبار", as the second list item "اعتباري"
        /// does. It decides whether the payment actions use Trans or PayDriver, and LoadPay resets
        /// it each time it runs.
        /// </summary>
        private bool credit;

        private void frmDriverEdit_Load(object sender, EventArgs e)
        {
            // Falls back to the idUser column in the first row of the DataTable held in frmMain's
            // Tag, so frmMain must be open and hold such a table.
            if (idUser == null) idUser = ((DataTable)Application.OpenForms["frmMain"].Tag).Rows[0]["idUser"].ToString();
            // Only the first column of each row becomes an item. The combos still accept typed
            // text, so values outside these lists can be saved.
            foreach (DataRow r in refDriver.ListCompanyName().Rows) cmbCompanyName.Items.Add(r[0].ToString());
            foreach (DataRow r in refDriver.ListNationality().Rows) cmbNationality.Items.Add(r[0].ToString());
            if (Tag.ToString() == "New")
            {
                // The proposed code is LastDriverCode plus one. The user may change it, and
                // HasError then rejects a code that is already in use.
                txtDriverCode.Text = (refDriver.LastDriverCode() + 1).ToString();
                cmbTypeSharing.SelectedIndex = 0;
            }
            else
            {
                // Rows[0] assumes the id in Tag still exists.
                DataRow r = refDriver.SelectRow(Tag.ToString()).Rows[0];
                txtDriverCode.Text = r["DriverCode"].ToString();
                txtDriverName.Text = r["DriverName"].ToString();
                txtMobile.Text = r["Moblie"].ToString();
                txtCardNo.Text = r["CardNo"].ToString();
                cmbTypeSharing.Text = r["TypeSharing"].ToString();
                cmbCompanyName.Text = r["CompanyName"].ToString();
                txtCompanyTel.Text = r["CompanyTel"].ToString();
                cmbNationality.Text = r["Nationality"].ToString();
                txtDetails.Text = r["Details"].ToString();
            }
            LoadPay();
            CSI.LoadSkin(this);
        }

        /// <summary>
        /// Shows the saved subscriber's payments, or its credit and what is left of it.
        /// </summary>
        private void LoadPay()
        {
            // An unsaved subscriber has no id to attach payments to, so the whole group stays
            // disabled until the first save.
            grpPay.Enabled = Tag.ToString() != "New";
            if (!grpPay.Enabled) return;
            credit = cmbTypeSharing.Text.Contains("اعتبار");
            // Credit entries carry no period, and editing only updates PayDriver rows, so these
            // controls are off in credit mode.
            txtAzDate.Enabled = txtTaDate.Enabled = btnPayEdit.Enabled = !credit;
            if (credit)
            {
                dgvPay.DataSource = refTrans.SelectRows(Tag.ToString());
                lblValid.Text = "اعتبار باقيمانده: " + refTrans.tblTrans_ValidDriver(Tag.ToString()).Rows[0]["Valid"].ToString();
            }
            else
            {
                dgvPay.DataSource = refPayDriver.SelectRows(Tag.ToString());
                lblValid.Text = "";
            }
            // Column names and header texts alternate. Names missing from the current source are
            // skipped by the Contains check, so one list serves both Trans and PayDriver results.
            string[] heads = { "PricePay", "مبلغ", "Price", "مبلغ", "AzDate", "از تاريخ", "TaDate", "تا تاريخ", "PayDate", "تاريخ پرداخت",
                "TransDate", "تاريخ", "Detailes", "توضيحات", "Details", "توضيحات" };
            // Id columns are only hidden, not removed, because the edit and delete handlers read
            // idPay and idTrans from the grid.
            foreach (DataGridViewColumn c in dgvPay.Columns) c.Visible = !c.Name.StartsWith("id");
            for (int i = 0; i < heads.Length; i += 2)
                if (dgvPay.Columns.Contains(heads[i])) dgvPay.Columns[heads[i]].HeaderText = heads[i + 1];
        }

        private bool HasError()
        {
            string be = "";
            if (txtDriverCode.TextValue == 0)
                be = be + "كد مشترك وارد نشده است\n";
            DataTable dt = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
            // A matching code is allowed only if it belongs to this same subscriber. For a new
            // subscriber Tag is "New", so any match is a conflict.
            if (dt.Rows.Count > 0 && dt.Rows[0]["idDriver"].ToString() != Tag.ToString())
                be = be + "اين كد براي مشترك ديگري ثبت شده است\n";
            if (txtDriverName.Text.Trim() == "")
                be = be + "نام مشترك وارد نشده است\n";
            idCard = "0";
            if (txtCardNo.Text != "")
            {
                dt = refCard.SelectRowByCardNo(txtCardNo.Text);
                if (dt.Rows.Count == 0)
                    be = be + "شماره كارت وجود ندارد\n";
                else
                {
                    idCard = dt.Rows[0]["idCard"].ToString();
                    // The cast assumes Valid is a non-null bit column.
                    if (!(bool)dt.Rows[0]["Valid"])
                        be = be + "كارت نا معتبر است\n";
                    dt = refDriver.SelectRowByIdCard(idCard);
                    if (dt.Rows.Count > 0 && dt.Rows[0]["idDriver"].ToString() != Tag.ToString())
                        be = be + "كارت مورد نظر براي مشترك به كد " + dt.Rows[0]["DriverCode"].ToString() + " ثبت شده است\n";
                    // A card that appears in FreeCard cannot be assigned to a subscriber.
                    if (new FreeCard().SelectRowByIdCard(idCard).Rows.Count > 0)
                        be = be + "كارت مورد نظر كارت رايگان است\n";
                }
            }
            // All failures are collected first and shown together in one message box.
            if (be == "") return false;
            MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (HasError()) return;
            int n;
            if (Tag.ToString() == "New")
                n = refDriver.Insert(txtDriverCode.Text, txtDriverName.Text, txtMobile.Text, cmbCompanyName.Text, txtCompanyTel.Text, idCard, cmbNationality.Text, txtDetails.Text, cmbTypeSharing.Text);
            else
                n = refDriver.Update(Tag.ToString(), txtDriverCode.Text, txtDriverName.Text, txtMobile.Text, cmbCompanyName.Text, txtCompanyTel.Text, idCard, cmbNationality.Text, txtDetails.Text, cmbTypeSharing.Text);
            // n is the count returned by Insert or Update. Below 1 is treated as nothing stored,
            // and the form keeps its current Tag.
            if (n < 1)
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // the form stays open under the subscriber's id, so that its payments can follow
            Tag = refDriver.SelectRowByDriverCode(txtDriverCode.Text).Rows[0]["idDriver"].ToString();
            // Now that Tag holds an id, this call enables the payment group and loads its rows.
            LoadPay();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvPay_SelectionChanged(object sender, EventArgs e)
        {
            // Credit rows from Trans lack the AzDate and TaDate columns, so the fields are not
            // copied from them.
            if (dgvPay.CurrentRow == null || credit) return;
            int i = dgvPay.CurrentRow.Index;
            txtPricePay.Text = dgvPay["PricePay", i].Value.ToString();
            txtAzDate.Text = dgvPay["AzDate", i].Value.ToString();
            txtTaDate.Text = dgvPay["TaDate", i].Value.ToString();
            txtPayDetails.Text = dgvPay["Detailes", i].Value.ToString();
        }

        /// <summary>
        /// Credit needs an amount; a paid period needs both dates, in order.
        /// </summary>
        private bool HasPayError()
        {
            string be = "";
            if (credit && txtPricePay.TextValue == 0)
                be = be + "مبلغ وارد نشده است\n";
            if (!credit && (txtAzDate.Text.Contains("_") || txtTaDate.Text.Contains("_")))
                be = be + "تاريخ شروع يا خاتمه معتبر نيست\n";
            // Dates are compared as text, which orders fixed-width yyyy/mm/dd values correctly.
            // For example, "1399/12/01" sorts before "1400/01/05", so that pair passes.
            if (!credit && txtTaDate.Text.CompareTo(txtAzDate.Text) < 0)
                be = be + "تاريخ خاتمه قبل از شروع ميباشد\n";
            if (be == "") return false;
            MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void btnPayNew_Click(object sender, EventArgs e)
        {
            if (HasPayError()) return;
            int n;
            if (credit)
                n = refTrans.Insert(Tag.ToString(), pd.GetPersianNow(), txtPricePay.TextValue.ToString(), txtPayDetails.Text, idUser);
            else
                n = refPayDriver.Insert(Tag.ToString(), txtPricePay.TextValue.ToString(), txtAzDate.Text, txtTaDate.Text, pd.GetPersianNow(), txtPayDetails.Text, idUser);
            if (n < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The reload also runs after a failed insert, so the grid shows what is actually
            // stored.
            LoadPay();
        }

        private void btnPayEdit_Click(object sender, EventArgs e)
        {
            // Only PayDriver rows can be edited here, because LoadPay disables this button in
            // credit mode.
            if (dgvPay.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي ويرايش وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (HasPayError()) return;
            int i = dgvPay.CurrentRow.Index;
            // The row's existing PayDate is sent back unchanged, so an edit keeps the original
            // payment date.
            if (refPayDriver.Update(dgvPay["idPay", i].Value.ToString(), Tag.ToString(), txtPricePay.TextValue.ToString(), txtAzDate.Text, txtTaDate.Text,
                dgvPay["PayDate", i].Value.ToString(), txtPayDetails.Text, idUser) < 1)
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LoadPay();
        }

        private void btnPayDelete_Click(object sender, EventArgs e)
        {
            if (dgvPay.Rows.Count == 0)
            {
                MessageBox.Show("موردي براي حذف وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The default button is No, and Cancel behaves like No. Only an explicit Yes deletes.
            if (MessageBox.Show("براي حذف اين مورد اطمينان داريد؟حذف ميكنيد؟", "تاييد حذف", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The key column differs by source: idTrans for credit entries, idPay for paid
                // periods.
                if (credit)
                    refTrans.Delete(dgvPay["idTrans", dgvPay.CurrentRow.Index].Value.ToString());
                else
                    refPayDriver.Delete(dgvPay["idPay", dgvPay.CurrentRow.Index].Value.ToString());
                LoadPay();
            }
        }
    }
}
