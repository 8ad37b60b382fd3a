namespace ParkingPrj.UserInterFace
{
    partial class frmCardList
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
            this.components = new System.ComponentModel.Container();
            this.tmrCardRead = new System.Windows.Forms.Timer(this.components);
            this.dgv = new System.Windows.Forms.DataGridView();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new TextBoxtest.TxtProNet();
            this.lblCardSerial = new System.Windows.Forms.Label();
            this.txtCardSerial = new TextBoxtest.TxtProNet();
            this.lblDetails = new System.Windows.Forms.Label();
            this.txtDetails = new TextBoxtest.TxtProNet();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnValid = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(12, 52);
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(663, 451);
            this.dgv.TabIndex = 3;
            this.dgv.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(728, 15);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Text = "شماره كارت";
            // 
            // txtCardNo
            // 
            this.txtCardNo.EnterToTab = true;
            this.txtCardNo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCardNo.Location = new System.Drawing.Point(622, 12);
            this.txtCardNo.MaxLength = 18;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(100, 32);
            this.txtCardNo.TabIndex = 0;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCardNo.TypeNumricOnly = true;
            // 
            // lblCardSerial
            // 
            this.lblCardSerial.AutoSize = true;
            this.lblCardSerial.Location = new System.Drawing.Point(540, 15);
            this.lblCardSerial.Name = "lblCardSerial";
            this.lblCardSerial.Text = "سريال كارت";
            // 
            // txtCardSerial
            // 
            this.txtCardSerial.EnterToTab = true;
            this.txtCardSerial.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCardSerial.Location = new System.Drawing.Point(394, 12);
            this.txtCardSerial.MaxLength = 50;
            this.txtCardSerial.Name = "txtCardSerial";
            this.txtCardSerial.Size = new System.Drawing.Size(140, 32);
            this.txtCardSerial.TabIndex = 1;
            this.txtCardSerial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCardSerial.TypeAllChar = true;
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = true;
            this.lblDetails.Location = new System.Drawing.Point(326, 15);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Text = "توضيحات";
            // 
            // txtDetails
            // 
            this.txtDetails.EnterToTab = true;
            this.txtDetails.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDetails.Location = new System.Drawing.Point(12, 12);
            this.txtDetails.MaxLength = 500;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(308, 32);
            this.txtDetails.TabIndex = 2;
            this.txtDetails.TypeAllChar = true;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(681, 52);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(131, 36);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(681, 94);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(131, 36);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnValid
            // 
            this.btnValid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValid.Location = new System.Drawing.Point(681, 136);
            this.btnValid.Name = "btnValid";
            this.btnValid.Size = new System.Drawing.Size(131, 36);
            this.btnValid.TabIndex = 6;
            this.btnValid.Text = "تغيير اعتبار";
            this.btnValid.Click += new System.EventHandler(this.btnValid_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(681, 178);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(131, 36);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(681, 220);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(131, 36);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmrCardRead
            // 
            this.tmrCardRead.Enabled = true;
            this.tmrCardRead.Interval = 300;
            this.tmrCardRead.Tick += new System.EventHandler(this.tmrCardRead_Tick);
            // 
            // frmCardList
            // 
            this.ClientSize = new System.Drawing.Size(824, 515);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblCardSerial);
            this.Controls.Add(this.txtCardSerial);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnValid);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmCardList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده و ثبت كارتها";
            this.Load += new System.EventHandler(this.frmCardList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Label lblCardNo;
        public TextBoxtest.TxtProNet txtCardNo;
        private System.Windows.Forms.Label lblCardSerial;
        public TextBoxtest.TxtProNet txtCardSerial;
        private System.Windows.Forms.Label lblDetails;
        public TextBoxtest.TxtProNet txtDetails;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnValid;
        public System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer tmrCardRead;
    }
}
