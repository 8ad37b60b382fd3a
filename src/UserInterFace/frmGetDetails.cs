using System;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    /// <summary>
    /// Asks for a details text of at most Lentxt characters (organisation discount, frmMain);
    /// OK leaves it in txtDetails.
    /// </summary>
    public partial class frmGetDetails : Form
    {
        public int Lentxt;

        public frmGetDetails()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtDetails.Text.Length > Lentxt)
            {
                MessageBox.Show("طول متن حداكثر " + Lentxt + " حرف است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
