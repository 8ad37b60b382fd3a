using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Deletes every receipt (frmReceiptList F7) and logs it in tblSecure under module "1".
    /// </summary>
    public partial class frmReceiptDelete : Form
    {
        DataAccessLayer.Receipt refReceipt = new DataAccessLayer.Receipt();
        DataAccessLayer.Secure refSecure = new DataAccessLayer.Secure();
        PersianDate pd = new PersianDate();
        public string idUser;

        public frmReceiptDelete()
        {
            InitializeComponent();
        }

        private void frmReceiptDelete_Load(object sender, EventArgs e)
        {
            // frmMain's Tag carries the signed-in user's rights row. Without ADeleteReceipt the
            // button stays disabled.
            DataTable dt = (DataTable)Application.OpenForms["frmMain"].Tag;
            btnDelete.Enabled = (bool)dt.Rows[0]["ADeleteReceipt"];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The returned count goes into the log text, so deleting from an empty table still
            // logs a row saying 0.
            int count = refReceipt.DeleteAll();
            refSecure.Insert(idUser, pd.GetPersianNow(), DateTime.Now.ToString("HH:mm:ss"), "حذف كلي قبوض: " + count + " قبض", "1");
            DialogResult = DialogResult.OK;
        }
    }
}
