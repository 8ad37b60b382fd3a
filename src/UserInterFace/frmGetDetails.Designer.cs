namespace ParkingPrj.UserInterFace
{
    partial class frmGetDetails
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
            lblTitle = new System.Windows.Forms.Label();
            txtDetails = new System.Windows.Forms.TextBox();
            lblInfo = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTitle.Location = new System.Drawing.Point(12, 9);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(400, 26);
            lblTitle.Text = "جزئيات را وارد كنيد";
            // 
            // txtDetails
            // 
            txtDetails.Location = new System.Drawing.Point(12, 40);
            txtDetails.Name = "txtDetails";
            txtDetails.Size = new System.Drawing.Size(400, 20);
            txtDetails.TabIndex = 0;
            // 
            // lblInfo
            // 
            lblInfo.Font = new System.Drawing.Font("B Roya", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblInfo.Location = new System.Drawing.Point(12, 68);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new System.Drawing.Size(400, 66);
            // 
            // btnOk
            // 
            btnOk.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnOk.Location = new System.Drawing.Point(292, 140);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(120, 33);
            btnOk.TabIndex = 1;
            btnOk.Text = "تاييد";
            btnOk.Click += btnOk_Click;
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnClose.Location = new System.Drawing.Point(12, 140);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(120, 33);
            btnClose.TabIndex = 2;
            btnClose.Text = "انصراف";
            // 
            // frmGetDetails
            // 
            AcceptButton = btnOk;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(424, 185);
            Controls.Add(lblTitle);
            Controls.Add(txtDetails);
            Controls.Add(lblInfo);
            Controls.Add(btnOk);
            Controls.Add(btnClose);
            MaximizeBox = false;
            Name = "frmGetDetails";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "دريافت جزئيات";
            ResumeLayout(false);
            PerformLayout();
        }

        public System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.TextBox txtDetails;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
    }
}
