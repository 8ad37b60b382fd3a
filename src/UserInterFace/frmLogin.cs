using System;
using System.Data;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Log-in: the user name and password against tblUser. Each log-in is logged in the security
    /// log as module "2" and each refused one as module "3"; on success the main window opens with
    /// the user's rights row as its Tag.
    /// </summary>
    public partial class frmLogin : Form
    {
        DataAccessLayer.User refUser = new DataAccessLayer.User();
        DataAccessLayer.Secure refSecure = new DataAccessLayer.Secure();
        DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();
        PersianDate pd = new PersianDate();

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DataTable dtUser = refUser.SelectAll();
            DataRow user = null;
            foreach (DataRow row in dtUser.Rows)
                if (row["UserName"].ToString() == txtUserName.Text && row["Pass"].ToString() == txtPass.Text)
                    user = row;
            string time = DateTime.Now.ToString("HH:mm:ss");
            if (user == null || !(bool)user["IsActive"])
            {
                refSecure.Insert(user == null ? "0" : user["idUser"].ToString(), pd.GetPersianNow(), time, "ورود نامعتبر: " + txtUserName.Text, "3");
                lblError.Text = user == null ? "نام كاربري يا رمز عبور اشتباه است" : "اين كاربر غير فعال است";
                return;
            }
            refSecure.Insert(user["idUser"].ToString(), pd.GetPersianNow(), time, "ورود به سیستم", "2");

            DataTable dtRights = dtUser.Clone();
            dtRights.ImportRow(user);
            frmMain frm = new frmMain();
            frm.Tag = dtRights;
            frm.idUser = user["idUser"].ToString();
            frm.tsslUser.Text = user["UserName"].ToString();
            frm.tssUserType.Text = user["UserType"].ToString();
            // The camera window: the plate reader's when that module is used, the webcam's otherwise.
            if ((bool)refSetting.SelectAll().Rows[0]["TagReader"])
                new MainForm().Show();
            else
                new frmViewCam().Show();
            Hide();
            frm.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
