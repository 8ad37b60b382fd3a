namespace ParkingPrj.UserInterFace
{
    partial class frmSecurity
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
            txtRegisterCode = new System.Windows.Forms.TextBox();
            btnSave = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(260, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(100, 26);
            label1.Text = "كد ثبت";
            // 
            // txtRegisterCode
            // 
            txtRegisterCode.Location = new System.Drawing.Point(12, 15);
            txtRegisterCode.Name = "txtRegisterCode";
            txtRegisterCode.Size = new System.Drawing.Size(240, 20);
            txtRegisterCode.TabIndex = 0;
            // 
            // btnSave
            // 
            btnSave.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSave.Location = new System.Drawing.Point(132, 50);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(120, 33);
            btnSave.TabIndex = 1;
            btnSave.Text = "ذخيره";
            btnSave.Click += btnSave_Click;
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnClose.Location = new System.Drawing.Point(12, 50);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(114, 33);
            btnClose.TabIndex = 2;
            btnClose.Text = "خروج";
            // 
            // frmSecurity
            // 
            AcceptButton = btnSave;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(372, 95);
            Controls.Add(label1);
            Controls.Add(txtRegisterCode);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            MaximizeBox = false;
            Name = "frmSecurity";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ثبت نرم افزار";
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtRegisterCode;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
