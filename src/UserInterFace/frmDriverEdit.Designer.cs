namespace ParkingPrj.UserInterFace
{
    partial class frmDriverEdit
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
            this.lblDriverCode = new System.Windows.Forms.Label();
            this.txtDriverCode = new TextBoxtest.TxtProNet();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.txtDriverName = new TextBoxtest.TxtProNet();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new TextBoxtest.TxtProNet();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new TextBoxtest.TxtProNet();
            this.lblTypeSharing = new System.Windows.Forms.Label();
            this.cmbTypeSharing = new System.Windows.Forms.ComboBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.cmbCompanyName = new System.Windows.Forms.ComboBox();
            this.lblCompanyTel = new System.Windows.Forms.Label();
            this.txtCompanyTel = new TextBoxtest.TxtProNet();
            this.lblNationality = new System.Windows.Forms.Label();
            this.cmbNationality = new System.Windows.Forms.ComboBox();
            this.lblDetails = new System.Windows.Forms.Label();
            this.txtDetails = new TextBoxtest.TxtProNet();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpPay = new System.Windows.Forms.GroupBox();
            this.lblPricePay = new System.Windows.Forms.Label();
            this.txtPricePay = new TextBoxtest.TxtProNet();
            this.lblAzDate = new System.Windows.Forms.Label();
            this.txtAzDate = new TextBoxtest.TxtProNet();
            this.lblTaDate = new System.Windows.Forms.Label();
            this.txtTaDate = new TextBoxtest.TxtProNet();
            this.lblPayDetails = new System.Windows.Forms.Label();
            this.txtPayDetails = new TextBoxtest.TxtProNet();
            this.btnPayNew = new System.Windows.Forms.Button();
            this.btnPayEdit = new System.Windows.Forms.Button();
            this.btnPayDelete = new System.Windows.Forms.Button();
            this.lblValid = new System.Windows.Forms.Label();
            this.dgvPay = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).BeginInit();
            this.grpPay.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDriverCode
            // 
            this.lblDriverCode.AutoSize = true;
            this.lblDriverCode.Location = new System.Drawing.Point(690, 15);
            this.lblDriverCode.Name = "lblDriverCode";
            this.lblDriverCode.TabIndex = 0;
            this.lblDriverCode.Text = "كد مشترك";
            // 
            // txtDriverCode
            // 
            this.txtDriverCode.EnterToTab = true;
            this.txtDriverCode.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDriverCode.Location = new System.Drawing.Point(580, 12);
            this.txtDriverCode.Name = "txtDriverCode";
            this.txtDriverCode.Size = new System.Drawing.Size(100, 32);
            this.txtDriverCode.TabIndex = 1;
            this.txtDriverCode.MaxLength = 9;
            this.txtDriverCode.TypeNumricOnly = true;
            this.txtDriverCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDriverName
            // 
            this.lblDriverName.AutoSize = true;
            this.lblDriverName.Location = new System.Drawing.Point(690, 53);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.TabIndex = 2;
            this.lblDriverName.Text = "نام مشترك";
            // 
            // txtDriverName
            // 
            this.txtDriverName.EnterToTab = true;
            this.txtDriverName.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDriverName.Location = new System.Drawing.Point(480, 50);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(200, 32);
            this.txtDriverName.TabIndex = 3;
            this.txtDriverName.MaxLength = 200;
            this.txtDriverName.TypeAllChar = true;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(690, 91);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.TabIndex = 4;
            this.lblMobile.Text = "تلفن همراه";
            // 
            // txtMobile
            // 
            this.txtMobile.EnterToTab = true;
            this.txtMobile.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtMobile.Location = new System.Drawing.Point(480, 88);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(200, 32);
            this.txtMobile.TabIndex = 5;
            this.txtMobile.MaxLength = 50;
            this.txtMobile.TypeAllChar = true;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(690, 129);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.TabIndex = 6;
            this.lblCardNo.Text = "شماره كارت";
            // 
            // txtCardNo
            // 
            this.txtCardNo.EnterToTab = true;
            this.txtCardNo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCardNo.Location = new System.Drawing.Point(580, 126);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(100, 32);
            this.txtCardNo.TabIndex = 7;
            this.txtCardNo.MaxLength = 18;
            this.txtCardNo.TypeNumricOnly = true;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTypeSharing
            // 
            this.lblTypeSharing.AutoSize = true;
            this.lblTypeSharing.Location = new System.Drawing.Point(300, 15);
            this.lblTypeSharing.Name = "lblTypeSharing";
            this.lblTypeSharing.TabIndex = 8;
            this.lblTypeSharing.Text = "نوع اشتراك";
            // 
            // cmbTypeSharing
            // 
            this.cmbTypeSharing.Location = new System.Drawing.Point(90, 12);
            this.cmbTypeSharing.Name = "cmbTypeSharing";
            this.cmbTypeSharing.Size = new System.Drawing.Size(200, 32);
            this.cmbTypeSharing.TabIndex = 9;
            this.cmbTypeSharing.Items.AddRange(new object[] { "زماني", "اعتباري" });
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.Location = new System.Drawing.Point(300, 53);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.TabIndex = 10;
            this.lblCompanyName.Text = "نام شركت";
            // 
            // cmbCompanyName
            // 
            this.cmbCompanyName.Location = new System.Drawing.Point(90, 50);
            this.cmbCompanyName.Name = "cmbCompanyName";
            this.cmbCompanyName.Size = new System.Drawing.Size(200, 32);
            this.cmbCompanyName.TabIndex = 11;
            // 
            // lblCompanyTel
            // 
            this.lblCompanyTel.AutoSize = true;
            this.lblCompanyTel.Location = new System.Drawing.Point(300, 91);
            this.lblCompanyTel.Name = "lblCompanyTel";
            this.lblCompanyTel.TabIndex = 12;
            this.lblCompanyTel.Text = "تلفن شركت";
            // 
            // txtCompanyTel
            // 
            this.txtCompanyTel.EnterToTab = true;
            this.txtCompanyTel.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCompanyTel.Location = new System.Drawing.Point(90, 88);
            this.txtCompanyTel.Name = "txtCompanyTel";
            this.txtCompanyTel.Size = new System.Drawing.Size(200, 32);
            this.txtCompanyTel.TabIndex = 13;
            this.txtCompanyTel.MaxLength = 100;
            this.txtCompanyTel.TypeAllChar = true;
            // 
            // lblNationality
            // 
            this.lblNationality.AutoSize = true;
            this.lblNationality.Location = new System.Drawing.Point(300, 129);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.TabIndex = 14;
            this.lblNationality.Text = "مليت";
            // 
            // cmbNationality
            // 
            this.cmbNationality.Location = new System.Drawing.Point(90, 126);
            this.cmbNationality.Name = "cmbNationality";
            this.cmbNationality.Size = new System.Drawing.Size(200, 32);
            this.cmbNationality.TabIndex = 15;
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = true;
            this.lblDetails.Location = new System.Drawing.Point(690, 167);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.TabIndex = 16;
            this.lblDetails.Text = "توضيحات";
            // 
            // txtDetails
            // 
            this.txtDetails.EnterToTab = true;
            this.txtDetails.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDetails.Location = new System.Drawing.Point(90, 164);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(590, 32);
            this.txtDetails.TabIndex = 17;
            this.txtDetails.MaxLength = 500;
            this.txtDetails.TypeAllChar = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(550, 204);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 36);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(414, 204);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 36);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpPay
            // 
            this.grpPay.Location = new System.Drawing.Point(12, 250);
            this.grpPay.Name = "grpPay";
            this.grpPay.Size = new System.Drawing.Size(756, 300);
            this.grpPay.TabIndex = 20;
            this.grpPay.Text = "پرداختها و اعتبار";
            this.grpPay.Controls.Add(this.lblPricePay);
            this.grpPay.Controls.Add(this.txtPricePay);
            this.grpPay.Controls.Add(this.lblAzDate);
            this.grpPay.Controls.Add(this.txtAzDate);
            this.grpPay.Controls.Add(this.lblTaDate);
            this.grpPay.Controls.Add(this.txtTaDate);
            this.grpPay.Controls.Add(this.lblPayDetails);
            this.grpPay.Controls.Add(this.txtPayDetails);
            this.grpPay.Controls.Add(this.btnPayNew);
            this.grpPay.Controls.Add(this.btnPayEdit);
            this.grpPay.Controls.Add(this.btnPayDelete);
            this.grpPay.Controls.Add(this.lblValid);
            this.grpPay.Controls.Add(this.dgvPay);
            // 
            // lblPricePay
            // 
            this.lblPricePay.AutoSize = true;
            this.lblPricePay.Location = new System.Drawing.Point(690, 31);
            this.lblPricePay.Name = "lblPricePay";
            this.lblPricePay.TabIndex = 21;
            this.lblPricePay.Text = "مبلغ";
            // 
            // txtPricePay
            // 
            this.txtPricePay.EnterToTab = true;
            this.txtPricePay.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPricePay.Location = new System.Drawing.Point(560, 28);
            this.txtPricePay.Name = "txtPricePay";
            this.txtPricePay.Size = new System.Drawing.Size(120, 32);
            this.txtPricePay.TabIndex = 22;
            this.txtPricePay.MaxLength = 15;
            this.txtPricePay.AutoSprator = true;
            this.txtPricePay.TypeNumricOnly = true;
            this.txtPricePay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAzDate
            // 
            this.lblAzDate.AutoSize = true;
            this.lblAzDate.Location = new System.Drawing.Point(490, 31);
            this.lblAzDate.Name = "lblAzDate";
            this.lblAzDate.TabIndex = 23;
            this.lblAzDate.Text = "از تاريخ";
            // 
            // txtAzDate
            // 
            this.txtAzDate.EnterToTab = true;
            this.txtAzDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtAzDate.Location = new System.Drawing.Point(380, 28);
            this.txtAzDate.Name = "txtAzDate";
            this.txtAzDate.Size = new System.Drawing.Size(104, 32);
            this.txtAzDate.TabIndex = 24;
            this.txtAzDate.TypeDateShamsi = true;
            this.txtAzDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAzDate.Text = "13__/__/__";
            this.txtAzDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTaDate
            // 
            this.lblTaDate.AutoSize = true;
            this.lblTaDate.Location = new System.Drawing.Point(310, 31);
            this.lblTaDate.Name = "lblTaDate";
            this.lblTaDate.TabIndex = 25;
            this.lblTaDate.Text = "تا تاريخ";
            // 
            // txtTaDate
            // 
            this.txtTaDate.EnterToTab = true;
            this.txtTaDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtTaDate.Location = new System.Drawing.Point(200, 28);
            this.txtTaDate.Name = "txtTaDate";
            this.txtTaDate.Size = new System.Drawing.Size(104, 32);
            this.txtTaDate.TabIndex = 26;
            this.txtTaDate.TypeDateShamsi = true;
            this.txtTaDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaDate.Text = "13__/__/__";
            this.txtTaDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblPayDetails
            // 
            this.lblPayDetails.AutoSize = true;
            this.lblPayDetails.Location = new System.Drawing.Point(690, 69);
            this.lblPayDetails.Name = "lblPayDetails";
            this.lblPayDetails.TabIndex = 27;
            this.lblPayDetails.Text = "توضيحات";
            // 
            // txtPayDetails
            // 
            this.txtPayDetails.EnterToTab = true;
            this.txtPayDetails.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPayDetails.Location = new System.Drawing.Point(200, 66);
            this.txtPayDetails.Name = "txtPayDetails";
            this.txtPayDetails.Size = new System.Drawing.Size(480, 32);
            this.txtPayDetails.TabIndex = 28;
            this.txtPayDetails.MaxLength = 500;
            this.txtPayDetails.TypeAllChar = true;
            // 
            // btnPayNew
            // 
            this.btnPayNew.Location = new System.Drawing.Point(560, 104);
            this.btnPayNew.Name = "btnPayNew";
            this.btnPayNew.Size = new System.Drawing.Size(120, 36);
            this.btnPayNew.TabIndex = 29;
            this.btnPayNew.Text = "ثبت پرداخت";
            this.btnPayNew.Click += new System.EventHandler(this.btnPayNew_Click);
            // 
            // btnPayEdit
            // 
            this.btnPayEdit.Location = new System.Drawing.Point(434, 104);
            this.btnPayEdit.Name = "btnPayEdit";
            this.btnPayEdit.Size = new System.Drawing.Size(120, 36);
            this.btnPayEdit.TabIndex = 30;
            this.btnPayEdit.Text = "ويرايش پرداخت";
            this.btnPayEdit.Click += new System.EventHandler(this.btnPayEdit_Click);
            // 
            // btnPayDelete
            // 
            this.btnPayDelete.Location = new System.Drawing.Point(308, 104);
            this.btnPayDelete.Name = "btnPayDelete";
            this.btnPayDelete.Size = new System.Drawing.Size(120, 36);
            this.btnPayDelete.TabIndex = 31;
            this.btnPayDelete.Text = "حذف پرداخت";
            this.btnPayDelete.Click += new System.EventHandler(this.btnPayDelete_Click);
            // 
            // lblValid
            // 
            this.lblValid.AutoSize = true;
            this.lblValid.Location = new System.Drawing.Point(12, 112);
            this.lblValid.Name = "lblValid";
            this.lblValid.TabIndex = 32;
            this.lblValid.Text = "";
            // 
            // dgvPay
            // 
            this.dgvPay.AllowUserToAddRows = false;
            this.dgvPay.AllowUserToDeleteRows = false;
            this.dgvPay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPay.MultiSelect = false;
            this.dgvPay.ReadOnly = true;
            this.dgvPay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPay.Location = new System.Drawing.Point(10, 146);
            this.dgvPay.Name = "dgvPay";
            this.dgvPay.Size = new System.Drawing.Size(736, 144);
            this.dgvPay.TabIndex = 33;
            this.dgvPay.SelectionChanged += new System.EventHandler(this.dgvPay_SelectionChanged);
            // 
            // frmDriverEdit
            // 
            this.ClientSize = new System.Drawing.Size(800, 562);
            this.Controls.Add(this.lblDriverCode);
            this.Controls.Add(this.txtDriverCode);
            this.Controls.Add(this.lblDriverName);
            this.Controls.Add(this.txtDriverName);
            this.Controls.Add(this.lblMobile);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblTypeSharing);
            this.Controls.Add(this.cmbTypeSharing);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.cmbCompanyName);
            this.Controls.Add(this.lblCompanyTel);
            this.Controls.Add(this.txtCompanyTel);
            this.Controls.Add(this.lblNationality);
            this.Controls.Add(this.cmbNationality);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpPay);
            this.MaximizeBox = false;
            this.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmDriverEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ويرايش مشتركين";
            this.Load += new System.EventHandler(this.frmDriverEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPay)).EndInit();
            this.grpPay.ResumeLayout(false);
            this.grpPay.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDriverCode;
        public TextBoxtest.TxtProNet txtDriverCode;
        private System.Windows.Forms.Label lblDriverName;
        public TextBoxtest.TxtProNet txtDriverName;
        private System.Windows.Forms.Label lblMobile;
        public TextBoxtest.TxtProNet txtMobile;
        private System.Windows.Forms.Label lblCardNo;
        public TextBoxtest.TxtProNet txtCardNo;
        private System.Windows.Forms.Label lblTypeSharing;
        public System.Windows.Forms.ComboBox cmbTypeSharing;
        private System.Windows.Forms.Label lblCompanyName;
        public System.Windows.Forms.ComboBox cmbCompanyName;
        private System.Windows.Forms.Label lblCompanyTel;
        public TextBoxtest.TxtProNet txtCompanyTel;
        private System.Windows.Forms.Label lblNationality;
        public System.Windows.Forms.ComboBox cmbNationality;
        private System.Windows.Forms.Label lblDetails;
        public TextBoxtest.TxtProNet txtDetails;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.GroupBox grpPay;
        private System.Windows.Forms.Label lblPricePay;
        public TextBoxtest.TxtProNet txtPricePay;
        private System.Windows.Forms.Label lblAzDate;
        public TextBoxtest.TxtProNet txtAzDate;
        private System.Windows.Forms.Label lblTaDate;
        public TextBoxtest.TxtProNet txtTaDate;
        private System.Windows.Forms.Label lblPayDetails;
        public TextBoxtest.TxtProNet txtPayDetails;
        public System.Windows.Forms.Button btnPayNew;
        public System.Windows.Forms.Button btnPayEdit;
        public System.Windows.Forms.Button btnPayDelete;
        public System.Windows.Forms.Label lblValid;
        public System.Windows.Forms.DataGridView dgvPay;
    }
}
