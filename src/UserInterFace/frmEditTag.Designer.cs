namespace ParkingPrj.UserInterFace
{
    partial class frmEditTag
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
            txtCardNo = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            lblOldTag = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtTagNo = new System.Windows.Forms.TextBox();
            btnSave = new System.Windows.Forms.Button();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(230, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(130, 26);
            label1.Text = "شماره كارت";
            // 
            // txtCardNo
            // 
            txtCardNo.Location = new System.Drawing.Point(12, 15);
            txtCardNo.Name = "txtCardNo";
            txtCardNo.ReadOnly = true;
            txtCardNo.Size = new System.Drawing.Size(210, 20);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(230, 44);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(130, 26);
            label2.Text = "شماره پلاك فعلي";
            // 
            // lblOldTag
            // 
            lblOldTag.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblOldTag.Location = new System.Drawing.Point(12, 44);
            lblOldTag.Name = "lblOldTag";
            lblOldTag.Size = new System.Drawing.Size(210, 26);
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(230, 76);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(130, 26);
            label3.Text = "شماره پلاك جديد";
            // 
            // txtTagNo
            // 
            txtTagNo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTagNo.Location = new System.Drawing.Point(12, 76);
            txtTagNo.Name = "txtTagNo";
            txtTagNo.Size = new System.Drawing.Size(210, 25);
            txtTagNo.TabIndex = 0;
            // 
            // btnSave
            // 
            btnSave.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSave.Location = new System.Drawing.Point(240, 112);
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
            btnClose.Location = new System.Drawing.Point(12, 112);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(120, 33);
            btnClose.TabIndex = 2;
            btnClose.Text = "خروج";
            // 
            // frmEditTag
            // 
            AcceptButton = btnSave;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(372, 157);
            Controls.Add(label1);
            Controls.Add(txtCardNo);
            Controls.Add(label2);
            Controls.Add(lblOldTag);
            Controls.Add(label3);
            Controls.Add(txtTagNo);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            MaximizeBox = false;
            Name = "frmEditTag";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ويرايش شماره پلاك";
            Load += frmEditTag_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblOldTag;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtTagNo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
