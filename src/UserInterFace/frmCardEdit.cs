/*
 * Dialog whose Save and Close buttons return OK and Cancel. Its radio buttons are public, so code
 * outside the form can set or read the choice.
 */
namespace ParkingPrj.UserInterFace
{
    using System;
    using System.Windows.Forms;

    public partial class frmCardEdit : Form
    {
        public Button btnClose;
        public Button btnSave;
        private System.ComponentModel.IContainer components = null;
        public RadioButton rdbInvalid;
        public RadioButton rdbValid;

        public frmCardEdit()
        {
            this.InitializeComponent();
        }

        private void frmCardEdit_Load(object sender, EventArgs e)
        {
        }
    }
}
