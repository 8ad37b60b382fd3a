namespace ParkingPrj.UserInterFace
{
    partial class frmReceiptDelete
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
            btnDelete = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(348, 50);
            label1.Text = "همه قبوض صادره، خارج شده و فراري حذف خواهند شد. اطمينان داريد؟";
            // 
            // btnDelete
            // 
            btnDelete.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnDelete.Location = new System.Drawing.Point(200, 70);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(160, 33);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "حذف كلي قبوض";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnClose
            // 
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnClose.Location = new System.Drawing.Point(12, 70);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(160, 33);
            btnClose.TabIndex = 0;
            btnClose.Text = "انصراف";
            // 
            // frmReceiptDelete
            // 
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(372, 115);
            Controls.Add(label1);
            Controls.Add(btnDelete);
            Controls.Add(btnClose);
            MaximizeBox = false;
            Name = "frmReceiptDelete";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "حذف كلي قبوض";
            Load += frmReceiptDelete_Load;
            ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
    }
}
