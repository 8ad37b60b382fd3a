namespace ParkingPrj.UserInterFace
{
    partial class frmViewCam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tmrTakePic = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // tmrTakePic
            // 
            tmrTakePic.Enabled = true;
            tmrTakePic.Interval = 200;
            tmrTakePic.Tick += tmrTakePic_Tick;
            // 
            // frmViewCam
            // 
            ClientSize = new System.Drawing.Size(320, 240);
            Name = "frmViewCam";
            Text = "دوربین";
            Load += frmViewCam_Load;
            ResumeLayout(false);
        }

        private System.Windows.Forms.Timer tmrTakePic;
    }
}
