namespace ParkingPrj.UserInterFace
{
    partial class frmReceiptEdit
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
            this.txtDriverCode = new TextBoxtest.TxtProNet();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblValidateEnd = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblCompanytel = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblDetails = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblDriverName = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.btnAddDriver = new System.Windows.Forms.Button();
            this.btnBrowsDriver = new System.Windows.Forms.Button();
            this.txtExitTime = new TextBoxtest.TxtProNet();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPricePayment = new TextBoxtest.TxtProNet();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPrice = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtExitDate = new TextBoxtest.TxtProNet();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDetails = new System.Windows.Forms.TextBox();
            this.txtPause = new System.Windows.Forms.TextBox();
            this.txtTagNo = new System.Windows.Forms.TextBox();
            this.cmbCarName = new System.Windows.Forms.ComboBox();
            this.cmbCarType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtEnterDate = new TextBoxtest.TxtProNet();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEnterTime = new TextBoxtest.TxtProNet();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblPricePayment = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSerialreceipt = new TextBoxtest.TxtProNet();
            this.btnSaveAndPrint = new System.Windows.Forms.Button();
            this.btnAllAction = new System.Windows.Forms.Button();
            this.cmbCarColor = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCardNo = new TextBoxtest.TxtProNet();
            this.pcbFrame = new System.Windows.Forms.PictureBox();
            this.txtEnterPic = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnNewRecImg = new System.Windows.Forms.Button();
            this.btnZoom = new System.Windows.Forms.Button();
            this.grpValidate = new System.Windows.Forms.GroupBox();
            this.lblRemainValidate = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tmrValidate = new System.Windows.Forms.Timer(this.components);
            this.chkESC = new System.Windows.Forms.CheckBox();
            this.tmrESC = new System.Windows.Forms.Timer(this.components);
            this.txtExitTag = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPrePayment = new TextBoxtest.TxtProNet();
            this.label19 = new System.Windows.Forms.Label();
            this.txtReturnPayment = new TextBoxtest.TxtProNet();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTax = new TextBoxtest.TxtProNet();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTaxPrice = new TextBoxtest.TxtProNet();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).BeginInit();
            this.grpValidate.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDriverCode
            // 
            this.txtDriverCode.AutoSprator = false;
            this.txtDriverCode.EnterToTab = true;
            this.txtDriverCode.EscToClose = true;
            this.txtDriverCode.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDriverCode.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDriverCode.FocusForeColor = System.Drawing.Color.Blue;
            this.txtDriverCode.FocusTextSelect = true;
            this.txtDriverCode.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDriverCode.Location = new System.Drawing.Point(685, -7);
            this.txtDriverCode.MaxLength = 4;
            this.txtDriverCode.MessageEmptyShowDialog = false;
            this.txtDriverCode.MessegeEmpty = "";
            this.txtDriverCode.MessegeEmptyInFormRight = true;
            this.txtDriverCode.MessegeEmptyShowInForm = false;
            this.txtDriverCode.Name = "txtDriverCode";
            this.txtDriverCode.Size = new System.Drawing.Size(68, 32);
            this.txtDriverCode.TabIndex = 0;
            this.txtDriverCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDriverCode.TypeAllChar = false;
            this.txtDriverCode.TypeDateShamsi = false;
            this.txtDriverCode.TypeEnglishOnly = false;
            this.txtDriverCode.TypeFarsiOnly = false;
            this.txtDriverCode.TypeNumricOnly = true;
            this.txtDriverCode.TypeOtherChar = "";
            this.txtDriverCode.TypeTime = false;
            this.txtDriverCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtDriverCode_Validating);
            this.txtDriverCode.Validated += new System.EventHandler(this.txtDriverCode_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(759, -7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 25);
            this.label2.TabIndex = 139;
            this.label2.Text = "راننده";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Location = new System.Drawing.Point(590, 477);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(188, 36);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "ذخيره=F2";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new System.Drawing.Point(14, 477);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(188, 36);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "خروج=ESC";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblValidateEnd);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblCompanyName);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.lblCompanytel);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.lblDetails);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.lblMobile);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.lblDriverName);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.btnAddDriver);
            this.groupBox1.Controls.Add(this.btnBrowsDriver);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtDriverCode);
            this.groupBox1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(9, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(807, 115);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "                                                   ";
            // 
            // lblValidateEnd
            // 
            this.lblValidateEnd.BackColor = System.Drawing.Color.Yellow;
            this.lblValidateEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblValidateEnd.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblValidateEnd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblValidateEnd.Location = new System.Drawing.Point(5, 75);
            this.lblValidateEnd.Name = "lblValidateEnd";
            this.lblValidateEnd.Size = new System.Drawing.Size(117, 27);
            this.lblValidateEnd.TabIndex = 276;
            this.lblValidateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblValidateEnd.TextChanged += new System.EventHandler(this.lblValidateEnd_TextChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(119, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 27);
            this.label9.TabIndex = 275;
            this.label9.Text = "اعتبار";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.BackColor = System.Drawing.Color.Yellow;
            this.lblCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCompanyName.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblCompanyName.Location = new System.Drawing.Point(172, 34);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(172, 27);
            this.lblCompanyName.TabIndex = 193;
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label30.Location = new System.Drawing.Point(350, 33);
            this.label30.Name = "label30";
            this.label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label30.Size = new System.Drawing.Size(65, 25);
            this.label30.TabIndex = 192;
            this.label30.Text = "نام شركت";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanytel
            // 
            this.lblCompanytel.BackColor = System.Drawing.Color.Yellow;
            this.lblCompanytel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCompanytel.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCompanytel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblCompanytel.Location = new System.Drawing.Point(5, 34);
            this.lblCompanytel.Name = "lblCompanytel";
            this.lblCompanytel.Size = new System.Drawing.Size(117, 27);
            this.lblCompanytel.TabIndex = 191;
            this.lblCompanytel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label28.Location = new System.Drawing.Point(128, 33);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label28.Size = new System.Drawing.Size(35, 25);
            this.label28.TabIndex = 190;
            this.label28.Text = "تلفن";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetails
            // 
            this.lblDetails.BackColor = System.Drawing.Color.Yellow;
            this.lblDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDetails.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDetails.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblDetails.Location = new System.Drawing.Point(193, 75);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(531, 27);
            this.lblDetails.TabIndex = 187;
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label24.Location = new System.Drawing.Point(731, 75);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label24.Size = new System.Drawing.Size(60, 25);
            this.label24.TabIndex = 186;
            this.label24.Text = "توضيحات";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMobile
            // 
            this.lblMobile.BackColor = System.Drawing.Color.Yellow;
            this.lblMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMobile.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblMobile.Location = new System.Drawing.Point(421, 34);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(117, 27);
            this.lblMobile.TabIndex = 185;
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label22.Location = new System.Drawing.Point(544, 33);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label22.Size = new System.Drawing.Size(39, 25);
            this.label22.TabIndex = 184;
            this.label22.Text = "همراه";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriverName
            // 
            this.lblDriverName.BackColor = System.Drawing.Color.Yellow;
            this.lblDriverName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDriverName.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDriverName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblDriverName.Location = new System.Drawing.Point(593, 34);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(131, 27);
            this.lblDriverName.TabIndex = 183;
            this.lblDriverName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label17.Location = new System.Drawing.Point(730, 33);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label17.Size = new System.Drawing.Size(59, 25);
            this.label17.TabIndex = 182;
            this.label17.Text = "نام راننده";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddDriver
            // 
            this.btnAddDriver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddDriver.Location = new System.Drawing.Point(579, 0);
            this.btnAddDriver.Name = "btnAddDriver";
            this.btnAddDriver.Size = new System.Drawing.Size(47, 29);
            this.btnAddDriver.TabIndex = 2;
            this.btnAddDriver.Text = "+";
            this.btnAddDriver.UseVisualStyleBackColor = true;
            this.btnAddDriver.Click += new System.EventHandler(this.btnAddDriver_Click);
            // 
            // btnBrowsDriver
            // 
            this.btnBrowsDriver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowsDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBrowsDriver.Location = new System.Drawing.Point(632, 0);
            this.btnBrowsDriver.Name = "btnBrowsDriver";
            this.btnBrowsDriver.Size = new System.Drawing.Size(47, 29);
            this.btnBrowsDriver.TabIndex = 1;
            this.btnBrowsDriver.Text = ". . .";
            this.btnBrowsDriver.UseVisualStyleBackColor = true;
            this.btnBrowsDriver.Click += new System.EventHandler(this.btnBrowsDriver_Click);
            // 
            // txtExitTime
            // 
            this.txtExitTime.AutoSprator = false;
            this.txtExitTime.EnterToTab = true;
            this.txtExitTime.EscToClose = true;
            this.txtExitTime.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtExitTime.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExitTime.FocusForeColor = System.Drawing.Color.Blue;
            this.txtExitTime.FocusTextSelect = true;
            this.txtExitTime.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExitTime.Location = new System.Drawing.Point(376, 260);
            this.txtExitTime.MaxLength = 5;
            this.txtExitTime.MessageEmptyShowDialog = false;
            this.txtExitTime.MessegeEmpty = "";
            this.txtExitTime.MessegeEmptyInFormRight = true;
            this.txtExitTime.MessegeEmptyShowInForm = false;
            this.txtExitTime.Name = "txtExitTime";
            this.txtExitTime.Size = new System.Drawing.Size(158, 32);
            this.txtExitTime.TabIndex = 7;
            this.txtExitTime.Text = "__:__";
            this.txtExitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExitTime.TypeAllChar = false;
            this.txtExitTime.TypeDateShamsi = false;
            this.txtExitTime.TypeEnglishOnly = false;
            this.txtExitTime.TypeFarsiOnly = false;
            this.txtExitTime.TypeNumricOnly = false;
            this.txtExitTime.TypeOtherChar = "";
            this.txtExitTime.TypeTime = true;
            this.txtExitTime.Validated += new System.EventHandler(this.txtEnterDate_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(540, 263);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 25);
            this.label3.TabIndex = 145;
            this.label3.Text = "ساعت خروج";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPricePayment
            // 
            this.txtPricePayment.AutoSprator = true;
            this.txtPricePayment.EnterToTab = true;
            this.txtPricePayment.EscToClose = true;
            this.txtPricePayment.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPricePayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPricePayment.FocusForeColor = System.Drawing.Color.Blue;
            this.txtPricePayment.FocusTextSelect = true;
            this.txtPricePayment.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPricePayment.Location = new System.Drawing.Point(617, 342);
            this.txtPricePayment.MaxLength = 15;
            this.txtPricePayment.MessageEmptyShowDialog = false;
            this.txtPricePayment.MessegeEmpty = "";
            this.txtPricePayment.MessegeEmptyInFormRight = true;
            this.txtPricePayment.MessegeEmptyShowInForm = false;
            this.txtPricePayment.Name = "txtPricePayment";
            this.txtPricePayment.Size = new System.Drawing.Size(127, 32);
            this.txtPricePayment.TabIndex = 13;
            this.txtPricePayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPricePayment.TypeAllChar = false;
            this.txtPricePayment.TypeDateShamsi = false;
            this.txtPricePayment.TypeEnglishOnly = false;
            this.txtPricePayment.TypeFarsiOnly = false;
            this.txtPricePayment.TypeNumricOnly = true;
            this.txtPricePayment.TypeOtherChar = "-";
            this.txtPricePayment.TypeTime = false;
            this.txtPricePayment.TextChanged += new System.EventHandler(this.txtPricePayment_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(750, 345);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 25);
            this.label5.TabIndex = 147;
            this.label5.Text = "پرداختي";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrice
            // 
            this.txtPrice.AutoSprator = true;
            this.txtPrice.Enabled = false;
            this.txtPrice.EnterToTab = true;
            this.txtPrice.EscToClose = true;
            this.txtPrice.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPrice.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.FocusForeColor = System.Drawing.Color.Blue;
            this.txtPrice.FocusTextSelect = true;
            this.txtPrice.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.Location = new System.Drawing.Point(14, 300);
            this.txtPrice.MaxLength = 15;
            this.txtPrice.MessageEmptyShowDialog = false;
            this.txtPrice.MessegeEmpty = "";
            this.txtPrice.MessegeEmptyInFormRight = true;
            this.txtPrice.MessegeEmptyShowInForm = false;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.Size = new System.Drawing.Size(170, 32);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TypeAllChar = false;
            this.txtPrice.TypeDateShamsi = false;
            this.txtPrice.TypeEnglishOnly = false;
            this.txtPrice.TypeFarsiOnly = false;
            this.txtPrice.TypeNumricOnly = true;
            this.txtPrice.TypeOtherChar = "-";
            this.txtPrice.TypeTime = false;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(190, 303);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 25);
            this.label6.TabIndex = 149;
            this.label6.Text = "مبلغ قابل پرداخت";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(299, 264);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 25);
            this.label7.TabIndex = 151;
            this.label7.Text = "مدت توقف";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExitDate
            // 
            this.txtExitDate.AutoSprator = false;
            this.txtExitDate.EnterToTab = true;
            this.txtExitDate.EscToClose = true;
            this.txtExitDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtExitDate.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExitDate.FocusForeColor = System.Drawing.Color.Blue;
            this.txtExitDate.FocusTextSelect = true;
            this.txtExitDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExitDate.Location = new System.Drawing.Point(617, 260);
            this.txtExitDate.MaxLength = 10;
            this.txtExitDate.MessageEmptyShowDialog = false;
            this.txtExitDate.MessegeEmpty = "";
            this.txtExitDate.MessegeEmptyInFormRight = true;
            this.txtExitDate.MessegeEmptyShowInForm = false;
            this.txtExitDate.Name = "txtExitDate";
            this.txtExitDate.Size = new System.Drawing.Size(127, 32);
            this.txtExitDate.TabIndex = 6;
            this.txtExitDate.Text = "13__/__/__";
            this.txtExitDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtExitDate.TypeAllChar = false;
            this.txtExitDate.TypeDateShamsi = true;
            this.txtExitDate.TypeEnglishOnly = false;
            this.txtExitDate.TypeFarsiOnly = false;
            this.txtExitDate.TypeNumricOnly = false;
            this.txtExitDate.TypeOtherChar = "";
            this.txtExitDate.TypeTime = false;
            this.txtExitDate.Validated += new System.EventHandler(this.txtEnterDate_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(750, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 25);
            this.label8.TabIndex = 153;
            this.label8.Text = "تاريخ خروج";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label20.Location = new System.Drawing.Point(751, 386);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 25);
            this.label20.TabIndex = 177;
            this.label20.Text = "توضيحات";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDetails
            // 
            this.txtDetails.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDetails.Location = new System.Drawing.Point(14, 383);
            this.txtDetails.MaxLength = 255;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(730, 34);
            this.txtDetails.TabIndex = 14;
            this.txtDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDetails_KeyDown);
            // 
            // txtPause
            // 
            this.txtPause.Enabled = false;
            this.txtPause.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPause.Location = new System.Drawing.Point(109, 260);
            this.txtPause.MaxLength = 20;
            this.txtPause.Name = "txtPause";
            this.txtPause.ReadOnly = true;
            this.txtPause.Size = new System.Drawing.Size(184, 34);
            this.txtPause.TabIndex = 4;
            this.txtPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTagNo
            // 
            this.txtTagNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTagNo.Location = new System.Drawing.Point(564, 224);
            this.txtTagNo.MaxLength = 20;
            this.txtTagNo.Name = "txtTagNo";
            this.txtTagNo.Size = new System.Drawing.Size(180, 27);
            this.txtTagNo.TabIndex = 5;
            this.txtTagNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTagNo.TextChanged += new System.EventHandler(this.txtTagNo_TextChanged);
            this.txtTagNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTagNo_KeyDown);
            // 
            // cmbCarName
            // 
            this.cmbCarName.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCarName.FormattingEnabled = true;
            this.cmbCarName.Location = new System.Drawing.Point(14, 181);
            this.cmbCarName.Name = "cmbCarName";
            this.cmbCarName.Size = new System.Drawing.Size(170, 35);
            this.cmbCarName.TabIndex = 11;
            this.cmbCarName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTagNo_KeyDown);
            // 
            // cmbCarType
            // 
            this.cmbCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarType.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCarType.FormattingEnabled = true;
            this.cmbCarType.Location = new System.Drawing.Point(281, 182);
            this.cmbCarType.Name = "cmbCarType";
            this.cmbCarType.Size = new System.Drawing.Size(128, 35);
            this.cmbCarType.TabIndex = 4;
            this.cmbCarType.SelectedIndexChanged += new System.EventHandler(this.cmbCarType_SelectedIndexChanged);
            this.cmbCarType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTagNo_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new System.Drawing.Point(415, 185);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 25);
            this.label21.TabIndex = 199;
            this.label21.Text = "نوع وسيله نقليه";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEnterDate
            // 
            this.txtEnterDate.AutoSprator = false;
            this.txtEnterDate.EnterToTab = true;
            this.txtEnterDate.EscToClose = true;
            this.txtEnterDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtEnterDate.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterDate.FocusForeColor = System.Drawing.Color.Blue;
            this.txtEnterDate.FocusTextSelect = true;
            this.txtEnterDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterDate.Location = new System.Drawing.Point(641, 183);
            this.txtEnterDate.MaxLength = 10;
            this.txtEnterDate.MessageEmptyShowDialog = false;
            this.txtEnterDate.MessegeEmpty = "";
            this.txtEnterDate.MessegeEmptyInFormRight = true;
            this.txtEnterDate.MessegeEmptyShowInForm = false;
            this.txtEnterDate.Name = "txtEnterDate";
            this.txtEnterDate.Size = new System.Drawing.Size(103, 32);
            this.txtEnterDate.TabIndex = 2;
            this.txtEnterDate.Text = "13__/__/__";
            this.txtEnterDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnterDate.TypeAllChar = false;
            this.txtEnterDate.TypeDateShamsi = true;
            this.txtEnterDate.TypeEnglishOnly = false;
            this.txtEnterDate.TypeFarsiOnly = false;
            this.txtEnterDate.TypeNumricOnly = false;
            this.txtEnterDate.TypeOtherChar = "";
            this.txtEnterDate.TypeTime = false;
            this.txtEnterDate.Validated += new System.EventHandler(this.txtEnterDate_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label16.Location = new System.Drawing.Point(750, 186);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 25);
            this.label16.TabIndex = 196;
            this.label16.Text = "تاريخ ورود";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEnterTime
            // 
            this.txtEnterTime.AutoSprator = false;
            this.txtEnterTime.EnterToTab = true;
            this.txtEnterTime.EscToClose = true;
            this.txtEnterTime.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtEnterTime.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterTime.FocusForeColor = System.Drawing.Color.Blue;
            this.txtEnterTime.FocusTextSelect = true;
            this.txtEnterTime.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterTime.Location = new System.Drawing.Point(502, 183);
            this.txtEnterTime.MaxLength = 5;
            this.txtEnterTime.MessageEmptyShowDialog = false;
            this.txtEnterTime.MessegeEmpty = "";
            this.txtEnterTime.MessegeEmptyInFormRight = true;
            this.txtEnterTime.MessegeEmptyShowInForm = false;
            this.txtEnterTime.Name = "txtEnterTime";
            this.txtEnterTime.Size = new System.Drawing.Size(58, 32);
            this.txtEnterTime.TabIndex = 3;
            this.txtEnterTime.Text = "__:__";
            this.txtEnterTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnterTime.TypeAllChar = false;
            this.txtEnterTime.TypeDateShamsi = false;
            this.txtEnterTime.TypeEnglishOnly = false;
            this.txtEnterTime.TypeFarsiOnly = false;
            this.txtEnterTime.TypeNumricOnly = false;
            this.txtEnterTime.TypeOtherChar = "";
            this.txtEnterTime.TypeTime = true;
            this.txtEnterTime.Validated += new System.EventHandler(this.txtEnterDate_Validated);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label15.Location = new System.Drawing.Point(566, 186);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 25);
            this.label15.TabIndex = 194;
            this.label15.Text = "ساعت ورود";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(750, 226);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 25);
            this.label14.TabIndex = 192;
            this.label14.Text = "شماره پلاك";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(190, 188);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(85, 25);
            this.label13.TabIndex = 191;
            this.label13.Text = "نام وسيله نقليه";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPricePayment
            // 
            this.lblPricePayment.BackColor = System.Drawing.Color.Yellow;
            this.lblPricePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPricePayment.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPricePayment.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblPricePayment.Location = new System.Drawing.Point(809, 342);
            this.lblPricePayment.Name = "lblPricePayment";
            this.lblPricePayment.Size = new System.Drawing.Size(66, 35);
            this.lblPricePayment.TabIndex = 188;
            this.lblPricePayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPricePayment.Visible = false;
            // 
            // lblPrice
            // 
            this.lblPrice.BackColor = System.Drawing.Color.Yellow;
            this.lblPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrice.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lblPrice.Location = new System.Drawing.Point(879, 319);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(98, 35);
            this.lblPrice.TabIndex = 187;
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label18.Location = new System.Drawing.Point(768, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(71, 25);
            this.label18.TabIndex = 190;
            this.label18.Text = "سريال قبض";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialreceipt
            // 
            this.txtSerialreceipt.AutoSprator = false;
            this.txtSerialreceipt.EnterToTab = true;
            this.txtSerialreceipt.EscToClose = true;
            this.txtSerialreceipt.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtSerialreceipt.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerialreceipt.FocusForeColor = System.Drawing.Color.Blue;
            this.txtSerialreceipt.FocusTextSelect = true;
            this.txtSerialreceipt.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSerialreceipt.Location = new System.Drawing.Point(588, 20);
            this.txtSerialreceipt.MaxLength = 7;
            this.txtSerialreceipt.MessageEmptyShowDialog = false;
            this.txtSerialreceipt.MessegeEmpty = "";
            this.txtSerialreceipt.MessegeEmptyInFormRight = true;
            this.txtSerialreceipt.MessegeEmptyShowInForm = false;
            this.txtSerialreceipt.Name = "txtSerialreceipt";
            this.txtSerialreceipt.Size = new System.Drawing.Size(174, 32);
            this.txtSerialreceipt.TabIndex = 0;
            this.txtSerialreceipt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSerialreceipt.TypeAllChar = false;
            this.txtSerialreceipt.TypeDateShamsi = false;
            this.txtSerialreceipt.TypeEnglishOnly = false;
            this.txtSerialreceipt.TypeFarsiOnly = false;
            this.txtSerialreceipt.TypeNumricOnly = true;
            this.txtSerialreceipt.TypeOtherChar = "";
            this.txtSerialreceipt.TypeTime = false;
            // 
            // btnSaveAndPrint
            // 
            this.btnSaveAndPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveAndPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSaveAndPrint.Location = new System.Drawing.Point(396, 477);
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            this.btnSaveAndPrint.Size = new System.Drawing.Size(188, 36);
            this.btnSaveAndPrint.TabIndex = 15;
            this.btnSaveAndPrint.Text = "چاپ-ذخيره=F3";
            this.btnSaveAndPrint.UseVisualStyleBackColor = true;
            this.btnSaveAndPrint.Click += new System.EventHandler(this.btnSaveAndPrint_Click);
            // 
            // btnAllAction
            // 
            this.btnAllAction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAllAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAllAction.Location = new System.Drawing.Point(202, 477);
            this.btnAllAction.Name = "btnAllAction";
            this.btnAllAction.Size = new System.Drawing.Size(188, 36);
            this.btnAllAction.TabIndex = 8;
            this.btnAllAction.Text = "نمايش-ذخيره=F4";
            this.btnAllAction.UseVisualStyleBackColor = true;
            this.btnAllAction.Click += new System.EventHandler(this.btnAllAction_Click);
            // 
            // cmbCarColor
            // 
            this.cmbCarColor.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCarColor.FormattingEnabled = true;
            this.cmbCarColor.Location = new System.Drawing.Point(281, 223);
            this.cmbCarColor.Name = "cmbCarColor";
            this.cmbCarColor.Size = new System.Drawing.Size(127, 35);
            this.cmbCarColor.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label23.Location = new System.Drawing.Point(414, 231);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 25);
            this.label23.TabIndex = 201;
            this.label23.Text = "رنگ";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(508, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 25);
            this.label1.TabIndex = 203;
            this.label1.Text = "شماره كارت";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoSprator = false;
            this.txtCardNo.EnterToTab = true;
            this.txtCardNo.EscToClose = true;
            this.txtCardNo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCardNo.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCardNo.FocusForeColor = System.Drawing.Color.Blue;
            this.txtCardNo.FocusTextSelect = true;
            this.txtCardNo.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCardNo.Location = new System.Drawing.Point(420, 20);
            this.txtCardNo.MaxLength = 7;
            this.txtCardNo.MessageEmptyShowDialog = false;
            this.txtCardNo.MessegeEmpty = "";
            this.txtCardNo.MessegeEmptyInFormRight = true;
            this.txtCardNo.MessegeEmptyShowInForm = false;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(82, 32);
            this.txtCardNo.TabIndex = 1;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCardNo.TypeAllChar = false;
            this.txtCardNo.TypeDateShamsi = false;
            this.txtCardNo.TypeEnglishOnly = false;
            this.txtCardNo.TypeFarsiOnly = false;
            this.txtCardNo.TypeNumricOnly = true;
            this.txtCardNo.TypeOtherChar = "";
            this.txtCardNo.TypeTime = false;
            this.txtCardNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtCardNo_Validating);
            // 
            // pcbFrame
            // 
            this.pcbFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcbFrame.Location = new System.Drawing.Point(848, 20);
            this.pcbFrame.Name = "pcbFrame";
            this.pcbFrame.Size = new System.Drawing.Size(320, 260);
            this.pcbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbFrame.TabIndex = 269;
            this.pcbFrame.TabStop = false;
            this.pcbFrame.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pcbFrame_MouseDoubleClick);
            // 
            // txtEnterPic
            // 
            this.txtEnterPic.Enabled = false;
            this.txtEnterPic.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterPic.Location = new System.Drawing.Point(14, 427);
            this.txtEnterPic.MaxLength = 255;
            this.txtEnterPic.Name = "txtEnterPic";
            this.txtEnterPic.Size = new System.Drawing.Size(730, 34);
            this.txtEnterPic.TabIndex = 270;
            this.txtEnterPic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnterPic.TextChanged += new System.EventHandler(this.txtEnterPic_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(751, 429);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 25);
            this.label4.TabIndex = 271;
            this.label4.Text = "مسير فايل تصوير";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // btnNewRecImg
            // 
            this.btnNewRecImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewRecImg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNewRecImg.Location = new System.Drawing.Point(983, 289);
            this.btnNewRecImg.Name = "btnNewRecImg";
            this.btnNewRecImg.Size = new System.Drawing.Size(185, 36);
            this.btnNewRecImg.TabIndex = 272;
            this.btnNewRecImg.Text = "ثبت تصوير جديد از دوربين";
            this.btnNewRecImg.UseVisualStyleBackColor = true;
            this.btnNewRecImg.Click += new System.EventHandler(this.btnNewRecImg_Click);
            // 
            // btnZoom
            // 
            this.btnZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoom.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnZoom.Location = new System.Drawing.Point(864, 289);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(113, 36);
            this.btnZoom.TabIndex = 273;
            this.btnZoom.Text = "بزرگنمايي تصوير";
            this.btnZoom.UseVisualStyleBackColor = true;
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // grpValidate
            // 
            this.grpValidate.Controls.Add(this.lblRemainValidate);
            this.grpValidate.Controls.Add(this.label12);
            this.grpValidate.Controls.Add(this.label11);
            this.grpValidate.Location = new System.Drawing.Point(9, 20);
            this.grpValidate.Name = "grpValidate";
            this.grpValidate.Size = new System.Drawing.Size(182, 50);
            this.grpValidate.TabIndex = 274;
            this.grpValidate.TabStop = false;
            this.grpValidate.Visible = false;
            this.grpValidate.VisibleChanged += new System.EventHandler(this.grpValidate_VisibleChanged);
            // 
            // lblRemainValidate
            // 
            this.lblRemainValidate.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemainValidate.ForeColor = System.Drawing.Color.Red;
            this.lblRemainValidate.Location = new System.Drawing.Point(62, 9);
            this.lblRemainValidate.Name = "lblRemainValidate";
            this.lblRemainValidate.Size = new System.Drawing.Size(46, 37);
            this.lblRemainValidate.TabIndex = 280;
            this.lblRemainValidate.Text = "88";
            this.lblRemainValidate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(11, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 25);
            this.label12.TabIndex = 279;
            this.label12.Text = "روز ديگر";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(107, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 25);
            this.label11.TabIndex = 277;
            this.label11.Text = "مدت اعتبار";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrValidate
            // 
            this.tmrValidate.Interval = 500;
            this.tmrValidate.Tick += new System.EventHandler(this.tmrValidate_Tick);
            // 
            // chkESC
            // 
            this.chkESC.AutoSize = true;
            this.chkESC.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkESC.ForeColor = System.Drawing.Color.Red;
            this.chkESC.Location = new System.Drawing.Point(214, 32);
            this.chkESC.Name = "chkESC";
            this.chkESC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkESC.Size = new System.Drawing.Size(127, 36);
            this.chkESC.TabIndex = 275;
            this.chkESC.Text = "خودروي فراري";
            this.chkESC.UseVisualStyleBackColor = true;
            this.chkESC.CheckedChanged += new System.EventHandler(this.chkESC_CheckedChanged);
            this.chkESC.Enter += new System.EventHandler(this.chkESC_Enter);
            // 
            // tmrESC
            // 
            this.tmrESC.Interval = 500;
            this.tmrESC.Tick += new System.EventHandler(this.tmrESC_Tick);
            // 
            // txtExitTag
            // 
            this.txtExitTag.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtExitTag.Location = new System.Drawing.Point(14, 224);
            this.txtExitTag.MaxLength = 20;
            this.txtExitTag.Name = "txtExitTag";
            this.txtExitTag.Size = new System.Drawing.Size(170, 27);
            this.txtExitTag.TabIndex = 276;
            this.txtExitTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(190, 226);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 25);
            this.label10.TabIndex = 277;
            this.label10.Text = "پلاک خروجی";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrePayment
            // 
            this.txtPrePayment.AutoSprator = true;
            this.txtPrePayment.EnterToTab = true;
            this.txtPrePayment.EscToClose = true;
            this.txtPrePayment.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPrePayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrePayment.FocusForeColor = System.Drawing.Color.Blue;
            this.txtPrePayment.FocusTextSelect = true;
            this.txtPrePayment.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrePayment.Location = new System.Drawing.Point(396, 342);
            this.txtPrePayment.MaxLength = 15;
            this.txtPrePayment.MessageEmptyShowDialog = false;
            this.txtPrePayment.MessegeEmpty = "";
            this.txtPrePayment.MessegeEmptyInFormRight = true;
            this.txtPrePayment.MessegeEmptyShowInForm = false;
            this.txtPrePayment.Name = "txtPrePayment";
            this.txtPrePayment.Size = new System.Drawing.Size(127, 32);
            this.txtPrePayment.TabIndex = 278;
            this.txtPrePayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrePayment.TypeAllChar = false;
            this.txtPrePayment.TypeDateShamsi = false;
            this.txtPrePayment.TypeEnglishOnly = false;
            this.txtPrePayment.TypeFarsiOnly = false;
            this.txtPrePayment.TypeNumricOnly = true;
            this.txtPrePayment.TypeOtherChar = "-";
            this.txtPrePayment.TypeTime = false;
            this.txtPrePayment.TextChanged += new System.EventHandler(this.txtPrePayment_TextChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label19.Location = new System.Drawing.Point(529, 345);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 25);
            this.label19.TabIndex = 279;
            this.label19.Text = "پیش پرداخت";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReturnPayment
            // 
            this.txtReturnPayment.AutoSprator = true;
            this.txtReturnPayment.Enabled = false;
            this.txtReturnPayment.EnterToTab = true;
            this.txtReturnPayment.EscToClose = true;
            this.txtReturnPayment.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtReturnPayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReturnPayment.FocusForeColor = System.Drawing.Color.Blue;
            this.txtReturnPayment.FocusTextSelect = true;
            this.txtReturnPayment.Font = new System.Drawing.Font("B Roya", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtReturnPayment.Location = new System.Drawing.Point(176, 339);
            this.txtReturnPayment.MaxLength = 15;
            this.txtReturnPayment.MessageEmptyShowDialog = false;
            this.txtReturnPayment.MessegeEmpty = "";
            this.txtReturnPayment.MessegeEmptyInFormRight = true;
            this.txtReturnPayment.MessegeEmptyShowInForm = false;
            this.txtReturnPayment.Name = "txtReturnPayment";
            this.txtReturnPayment.Size = new System.Drawing.Size(161, 42);
            this.txtReturnPayment.TabIndex = 280;
            this.txtReturnPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReturnPayment.TypeAllChar = false;
            this.txtReturnPayment.TypeDateShamsi = false;
            this.txtReturnPayment.TypeEnglishOnly = false;
            this.txtReturnPayment.TypeFarsiOnly = false;
            this.txtReturnPayment.TypeNumricOnly = true;
            this.txtReturnPayment.TypeOtherChar = "-";
            this.txtReturnPayment.TypeTime = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(336, 345);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 25);
            this.label25.TabIndex = 281;
            this.label25.Text = "عودت";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTax
            // 
            this.txtTax.AutoSprator = true;
            this.txtTax.Enabled = false;
            this.txtTax.EnterToTab = true;
            this.txtTax.EscToClose = true;
            this.txtTax.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtTax.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTax.FocusForeColor = System.Drawing.Color.Blue;
            this.txtTax.FocusTextSelect = true;
            this.txtTax.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTax.Location = new System.Drawing.Point(707, 303);
            this.txtTax.MaxLength = 15;
            this.txtTax.MessageEmptyShowDialog = false;
            this.txtTax.MessegeEmpty = "";
            this.txtTax.MessegeEmptyInFormRight = true;
            this.txtTax.MessegeEmptyShowInForm = false;
            this.txtTax.Name = "txtTax";
            this.txtTax.ReadOnly = true;
            this.txtTax.Size = new System.Drawing.Size(37, 32);
            this.txtTax.TabIndex = 282;
            this.txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTax.TypeAllChar = false;
            this.txtTax.TypeDateShamsi = false;
            this.txtTax.TypeEnglishOnly = false;
            this.txtTax.TypeFarsiOnly = false;
            this.txtTax.TypeNumricOnly = true;
            this.txtTax.TypeOtherChar = "-";
            this.txtTax.TypeTime = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new System.Drawing.Point(750, 306);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 25);
            this.label26.TabIndex = 283;
            this.label26.Text = "درصد ارزش افزوده";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTaxPrice
            // 
            this.txtTaxPrice.AutoSprator = true;
            this.txtTaxPrice.Enabled = false;
            this.txtTaxPrice.EnterToTab = true;
            this.txtTaxPrice.EscToClose = true;
            this.txtTaxPrice.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtTaxPrice.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTaxPrice.FocusForeColor = System.Drawing.Color.Blue;
            this.txtTaxPrice.FocusTextSelect = true;
            this.txtTaxPrice.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTaxPrice.Location = new System.Drawing.Point(376, 304);
            this.txtTaxPrice.MaxLength = 15;
            this.txtTaxPrice.MessageEmptyShowDialog = false;
            this.txtTaxPrice.MessegeEmpty = "";
            this.txtTaxPrice.MessegeEmptyInFormRight = true;
            this.txtTaxPrice.MessegeEmptyShowInForm = false;
            this.txtTaxPrice.Name = "txtTaxPrice";
            this.txtTaxPrice.ReadOnly = true;
            this.txtTaxPrice.Size = new System.Drawing.Size(158, 32);
            this.txtTaxPrice.TabIndex = 284;
            this.txtTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxPrice.TypeAllChar = false;
            this.txtTaxPrice.TypeDateShamsi = false;
            this.txtTaxPrice.TypeEnglishOnly = false;
            this.txtTaxPrice.TypeFarsiOnly = false;
            this.txtTaxPrice.TypeNumricOnly = true;
            this.txtTaxPrice.TypeOtherChar = "-";
            this.txtTaxPrice.TypeTime = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label27.Location = new System.Drawing.Point(540, 307);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 25);
            this.label27.TabIndex = 285;
            this.label27.Text = "مبلغ ارزش افزوده";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmReceiptEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1175, 519);
            this.Controls.Add(this.txtTaxPrice);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtReturnPayment);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtPrePayment);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtExitTag);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chkESC);
            this.Controls.Add(this.grpValidate);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnNewRecImg);
            this.Controls.Add(this.txtEnterPic);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pcbFrame);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.cmbCarColor);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cmbCarName);
            this.Controls.Add(this.txtTagNo);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cmbCarType);
            this.Controls.Add(this.btnSaveAndPrint);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnAllAction);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtEnterDate);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtSerialreceipt);
            this.Controls.Add(this.txtEnterTime);
            this.Controls.Add(this.lblPricePayment);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPause);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtExitDate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPricePayment);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtExitTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.Name = "frmReceiptEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و صدور قبض";
            this.Activated += new System.EventHandler(this.frmReceiptEdit_Activated);
            this.Load += new System.EventHandler(this.frmReceiptEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReceiptEdit_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).EndInit();
            this.grpValidate.ResumeLayout(false);
            this.grpValidate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public TextBoxtest.TxtProNet txtDriverCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAddDriver;
        private System.Windows.Forms.Button btnBrowsDriver;
        public TextBoxtest.TxtProNet txtExitTime;
        private System.Windows.Forms.Label label3;
        public TextBoxtest.TxtProNet txtPricePayment;
        private System.Windows.Forms.Label label5;
        public TextBoxtest.TxtProNet txtPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public TextBoxtest.TxtProNet txtExitDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.ComboBox cmbCarName;
        public System.Windows.Forms.ComboBox cmbCarType;
        private System.Windows.Forms.Label label21;
        public TextBoxtest.TxtProNet txtEnterDate;
        private System.Windows.Forms.Label label16;
        public TextBoxtest.TxtProNet txtEnterTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblPricePayment;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label label18;
        public TextBoxtest.TxtProNet txtSerialreceipt;
        public System.Windows.Forms.Label lblCompanyName;
        public System.Windows.Forms.Label lblCompanytel;
        public System.Windows.Forms.Label lblDetails;
        public System.Windows.Forms.Label lblMobile;
        public System.Windows.Forms.Label lblDriverName;
        public System.Windows.Forms.TextBox txtDetails;
        public System.Windows.Forms.TextBox txtPause;
        public System.Windows.Forms.TextBox txtTagNo;
        private System.Windows.Forms.Button btnSaveAndPrint;
        private System.Windows.Forms.Button btnAllAction;
        public System.Windows.Forms.ComboBox cmbCarColor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label1;
        public TextBoxtest.TxtProNet txtCardNo;
        public System.Windows.Forms.TextBox txtEnterPic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnNewRecImg;
        private System.Windows.Forms.Button btnZoom;
        public System.Windows.Forms.PictureBox pcbFrame;
        public System.Windows.Forms.Label lblValidateEnd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox grpValidate;
        private System.Windows.Forms.Label lblRemainValidate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Timer tmrValidate;
        private System.Windows.Forms.Timer tmrESC;
        public System.Windows.Forms.CheckBox chkESC;
        public System.Windows.Forms.TextBox txtExitTag;
        private System.Windows.Forms.Label label10;
        public TextBoxtest.TxtProNet txtPrePayment;
        private System.Windows.Forms.Label label19;
        public TextBoxtest.TxtProNet txtReturnPayment;
        private System.Windows.Forms.Label label25;
        public TextBoxtest.TxtProNet txtTax;
        private System.Windows.Forms.Label label26;
        public TextBoxtest.TxtProNet txtTaxPrice;
        private System.Windows.Forms.Label label27;
    }
}
