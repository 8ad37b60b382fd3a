using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Registers (Tag "New") or edits (Tag = idOrgan) an organisation: its discount percent, the
    /// key that applies it in frmMain and whether a document's details are asked for.
    /// </summary>
    public partial class frmOrganEdit : Form
    {
        public frmOrganEdit()
        {
            InitializeComponent();
        }

        private Organ refOrgan = new Organ();

        /// <summary>
        /// Keeps the pressed key by the name frmMain_KeyDown matches (e.g. "F5"); Enter moves on.
        /// </summary>
        private void txtShortCutKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) return;
            txtShortCutKey.Text = e.KeyData.ToString();
            e.SuppressKeyPress = true;
        }

        private bool HasError()
        {
            string be = "";
            if (txtNameOrgan.Text.Trim() == "")
                be = be + "نام ارگان وارد نشده است\n";
            if (txtOffer.TextValue > 100)
                be = be + "درصد تخفيف بيش از 100 است\n";
            if (txtShortCutKey.Text == "")
                be = be + "كليد ميانبر انتخاب نشده است\n";
            // frmMain applies a key only when exactly one organisation has it
            DataTable dt = refOrgan.SelectAll();
            dt.DefaultView.RowFilter = "ShortCutKey = '" + txtShortCutKey.Text + "' AND idOrgan <> " + (Tag.ToString() == "New" ? "0" : Tag.ToString());
            if (dt.DefaultView.Count > 0)
                be = be + "اين كليد براي ارگان " + dt.DefaultView[0]["NameOrgan"].ToString() + " ثبت شده است\n";
            if (be == "") return false;
            MessageBox.Show(be, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (HasError()) return;
            int n;
            if (Tag.ToString() == "New")
                n = refOrgan.Insert(txtNameOrgan.Text, txtOffer.TextValue.ToString(), txtShortCutKey.Text, chkEnterDetails.Checked.ToString());
            else
                n = refOrgan.Update(Tag.ToString(), txtNameOrgan.Text, txtOffer.TextValue.ToString(), txtShortCutKey.Text, chkEnterDetails.Checked.ToString());
            if (n < 1)
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
