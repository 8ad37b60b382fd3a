namespace ParkingPrj.UserInterFace
{
    partial class frmTagSeach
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
            txtt1 = new System.Windows.Forms.TextBox();
            txtt2 = new System.Windows.Forms.TextBox();
            txtt3 = new System.Windows.Forms.TextBox();
            txtt4 = new System.Windows.Forms.TextBox();
            btnSearch = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            lblCount = new System.Windows.Forms.Label();
            dgv = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgv).BeginInit();
            SuspendLayout();
            // 
            // txtt1 .. txtt4: the plate read left to right
            // 
            txtt1.Location = new System.Drawing.Point(12, 12);
            txtt1.MaxLength = 2;
            txtt1.Name = "txtt1";
            txtt1.Size = new System.Drawing.Size(40, 20);
            txtt1.TabIndex = 0;
            txtt2.Location = new System.Drawing.Point(58, 12);
            txtt2.MaxLength = 1;
            txtt2.Name = "txtt2";
            txtt2.Size = new System.Drawing.Size(30, 20);
            txtt2.TabIndex = 1;
            txtt3.Location = new System.Drawing.Point(94, 12);
            txtt3.MaxLength = 3;
            txtt3.Name = "txtt3";
            txtt3.Size = new System.Drawing.Size(50, 20);
            txtt3.TabIndex = 2;
            txtt4.Location = new System.Drawing.Point(150, 12);
            txtt4.MaxLength = 2;
            txtt4.Name = "txtt4";
            txtt4.Size = new System.Drawing.Size(40, 20);
            txtt4.TabIndex = 3;
            // 
            // btnSearch
            // 
            btnSearch.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSearch.Location = new System.Drawing.Point(200, 6);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(110, 33);
            btnSearch.TabIndex = 4;
            btnSearch.Text = "جستجوی پلاك";
            btnSearch.Click += btnSearch_Click;
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(520, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 26);
            label1.Text = "تعداد:";
            // 
            // lblCount
            // 
            lblCount.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblCount.Location = new System.Drawing.Point(460, 12);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(60, 26);
            lblCount.Text = "0";
            // 
            // dgv
            // 
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.Location = new System.Drawing.Point(12, 45);
            dgv.Name = "dgv";
            dgv.ReadOnly = true;
            dgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgv.Size = new System.Drawing.Size(568, 300);
            dgv.TabIndex = 5;
            // 
            // frmTagSeach
            // 
            AcceptButton = btnSearch;
            ClientSize = new System.Drawing.Size(592, 357);
            Controls.Add(txtt1);
            Controls.Add(txtt2);
            Controls.Add(txtt3);
            Controls.Add(txtt4);
            Controls.Add(btnSearch);
            Controls.Add(label1);
            Controls.Add(lblCount);
            Controls.Add(dgv);
            Name = "frmTagSeach";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "جستجوی پلاك";
            Load += frmTagSeach_Load;
            ((System.ComponentModel.ISupportInitialize)dgv).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public System.Windows.Forms.TextBox txtt1;
        public System.Windows.Forms.TextBox txtt2;
        public System.Windows.Forms.TextBox txtt3;
        public System.Windows.Forms.TextBox txtt4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView dgv;
    }
}
