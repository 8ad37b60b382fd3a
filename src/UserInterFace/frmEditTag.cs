using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Edits the plate of the open receipt that holds the card in txtCardNo (set by frmMain);
    /// the change is logged in tblSecure under module "1".
    /// </summary>
    public partial class frmEditTag : Form
    {
        DataAccessLayer.Card refCard = new DataAccessLayer.Card();
        DataAccessLayer.Receipt refReceipt = new DataAccessLayer.Receipt();
        DataAccessLayer.Secure refSecure = new DataAccessLayer.Secure();
        PersianDate pd = new PersianDate();
        DataTable dtReceipt = new DataTable();

        public frmEditTag()
        {
            InitializeComponent();
        }

        private void frmEditTag_Load(object sender, EventArgs e)
        {
            DataTable dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
            if (dtCard.Rows.Count > 0)
                dtReceipt = refReceipt.tblReceipt_SelectRowByIdCard(dtCard.Rows[0]["idCard"].ToString());
            if (dtReceipt.Rows.Count == 0)
            {
                MessageBox.Show("قبض بازي براي اين كارت وجود ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnSave.Enabled = false;
                return;
            }
            lblOldTag.Text = dtReceipt.Rows[0]["TagNo"].ToString();
            txtTagNo.Text = lblOldTag.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            refReceipt.UpdateTagNo(dtReceipt.Rows[0]["idReceipt"].ToString(), txtTagNo.Text);
            string idUser = ((DataTable)Application.OpenForms["frmMain"].Tag).Rows[0]["idUser"].ToString();
            refSecure.Insert(idUser, pd.GetPersianNow(), DateTime.Now.ToString("HH:mm:ss"),
                "ويرايش پلاك قبض شماره " + dtReceipt.Rows[0]["SerialReceipt"] + " از " + lblOldTag.Text + " به " + txtTagNo.Text, "1");
            DialogResult = DialogResult.OK;
        }
    }
}
