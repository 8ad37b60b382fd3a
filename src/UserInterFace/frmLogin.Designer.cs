namespace ParkingPrj.UserInterFace
{
    partial class frmLogin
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
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            txtPass = new System.Windows.Forms.TextBox();
            lblError = new System.Windows.Forms.Label();
            btnLogin = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(200, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 26);
            label1.Text = "نام كاربري";
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(200, 44);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(90, 26);
            label2.Text = "رمز عبور";
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(12, 15);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(180, 20);
            txtUserName.TabIndex = 0;
            // 
            // txtPass
            // 
            txtPass.Location = new System.Drawing.Point(12, 47);
            txtPass.Name = "txtPass";
            txtPass.PasswordChar = '*';
            txtPass.Size = new System.Drawing.Size(180, 20);
            txtPass.TabIndex = 1;
            // 
            // lblError
            // 
            lblError.ForeColor = System.Drawing.Color.Red;
            lblError.Location = new System.Drawing.Point(12, 76);
            lblError.Name = "lblError";
            lblError.Size = new System.Drawing.Size(278, 20);
            // 
            // btnLogin
            // 
            btnLogin.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnLogin.Location = new System.Drawing.Point(152, 102);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(138, 33);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "ورود";
            btnLogin.Click += btnLogin_Click;
            // 
            // btnClose
            // 
            btnClose.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnClose.Location = new System.Drawing.Point(12, 102);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(134, 33);
            btnClose.TabIndex = 3;
            btnClose.Text = "خروج";
            btnClose.Click += btnClose_Click;
            // 
            // frmLogin
            // 
            AcceptButton = btnLogin;
            ClientSize = new System.Drawing.Size(302, 147);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(txtUserName);
            Controls.Add(txtPass);
            Controls.Add(lblError);
            Controls.Add(btnLogin);
            Controls.Add(btnClose);
            MaximizeBox = false;
            Name = "frmLogin";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ورود به سيستم";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtUserName;
        public System.Windows.Forms.TextBox txtPass;
        public System.Windows.Forms.Label lblError;
        public System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnClose;
    }
}
