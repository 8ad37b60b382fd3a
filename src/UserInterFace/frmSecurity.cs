using System;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// The registration screen: stores the code the user types in tblRegister. The code is checked
    /// by frmMain_Load, not here.
    /// </summary>
    public partial class frmSecurity : Form
    {
        DataAccessLayer.Register refRegister = new DataAccessLayer.Register();

        public frmSecurity()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRegisterCode.Text.Trim() == "")
            {
                MessageBox.Show("كد ثبت را وارد كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (refRegister.Insert(txtRegisterCode.Text.Trim()) < 1)
            {
                MessageBox.Show("كد ثبت ذخيره نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
