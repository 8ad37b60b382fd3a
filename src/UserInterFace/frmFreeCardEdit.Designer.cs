namespace ParkingPrj.UserInterFace
{
    partial class frmFreeCardEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtOwner = new TextBoxtest.TxtProNet();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCardNo = new TextBoxtest.TxtProNet();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtOwnerMobile = new TextBoxtest.TxtProNet();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFromValidDate = new TextBoxtest.TxtProNet();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDetails = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.txtToValidDate = new TextBoxtest.TxtProNet();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pcbPicture = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkValidateState = new System.Windows.Forms.CheckBox();
            this.btnAddPic = new System.Windows.Forms.Button();
            this.btnRemovePic = new System.Windows.Forms.Button();
            this.txtPathPicOwner = new System.Windows.Forms.TextBox();
            this.openFilePic = new System.Windows.Forms.OpenFileDialog();
            this.txtFromCardNo = new TextBoxtest.TxtProNet();
            this.lblFromCardNo = new System.Windows.Forms.Label();
            this.txtCountCard = new TextBoxtest.TxtProNet();
            this.lblCountCardNo = new System.Windows.Forms.Label();
            this.lblCardNoCreate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPicture)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtOwner
            // 
            this.txtOwner.AutoSprator = false;
            this.txtOwner.EnterToTab = true;
            this.txtOwner.EscToClose = true;
            this.txtOwner.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtOwner.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtOwner.FocusForeColor = System.Drawing.Color.Blue;
            this.txtOwner.FocusTextSelect = true;
            this.txtOwner.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtOwner.Location = new System.Drawing.Point(382, 50);
            this.txtOwner.MaxLength = 50;
            this.txtOwner.MessageEmptyShowDialog = false;
            this.txtOwner.MessegeEmpty = "";
            this.txtOwner.MessegeEmptyInFormRight = true;
            this.txtOwner.MessegeEmptyShowInForm = false;
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(296, 32);
            this.txtOwner.TabIndex = 1;
            this.txtOwner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOwner.TypeAllChar = true;
            this.txtOwner.TypeDateShamsi = false;
            this.txtOwner.TypeEnglishOnly = false;
            this.txtOwner.TypeFarsiOnly = false;
            this.txtOwner.TypeNumricOnly = false;
            this.txtOwner.TypeOtherChar = "";
            this.txtOwner.TypeTime = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(684, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 25);
            this.label8.TabIndex = 148;
            this.label8.Text = "دارنده كارت";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txtCardNo.Location = new System.Drawing.Point(598, 12);
            this.txtCardNo.MaxLength = 5;
            this.txtCardNo.MessageEmptyShowDialog = false;
            this.txtCardNo.MessegeEmpty = "";
            this.txtCardNo.MessegeEmptyInFormRight = true;
            this.txtCardNo.MessegeEmptyShowInForm = false;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(80, 32);
            this.txtCardNo.TabIndex = 0;
            this.txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCardNo.TypeAllChar = false;
            this.txtCardNo.TypeDateShamsi = false;
            this.txtCardNo.TypeEnglishOnly = false;
            this.txtCardNo.TypeFarsiOnly = false;
            this.txtCardNo.TypeNumricOnly = true;
            this.txtCardNo.TypeOtherChar = "";
            this.txtCardNo.TypeTime = false;
            this.txtCardNo.Validated += new System.EventHandler(this.txtCardNo_Validated);
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCardNo.Location = new System.Drawing.Point(684, 15);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(74, 25);
            this.lblCardNo.TabIndex = 147;
            this.lblCardNo.Text = "شماره كارت";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Location = new System.Drawing.Point(152, 246);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 33);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new System.Drawing.Point(16, 246);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 33);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtOwnerMobile
            // 
            this.txtOwnerMobile.AutoSprator = false;
            this.txtOwnerMobile.EnterToTab = true;
            this.txtOwnerMobile.EscToClose = true;
            this.txtOwnerMobile.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtOwnerMobile.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtOwnerMobile.FocusForeColor = System.Drawing.Color.Blue;
            this.txtOwnerMobile.FocusTextSelect = true;
            this.txtOwnerMobile.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtOwnerMobile.Location = new System.Drawing.Point(152, 50);
            this.txtOwnerMobile.MaxLength = 11;
            this.txtOwnerMobile.MessageEmptyShowDialog = false;
            this.txtOwnerMobile.MessegeEmpty = "";
            this.txtOwnerMobile.MessegeEmptyInFormRight = true;
            this.txtOwnerMobile.MessegeEmptyShowInForm = false;
            this.txtOwnerMobile.Name = "txtOwnerMobile";
            this.txtOwnerMobile.Size = new System.Drawing.Size(152, 32);
            this.txtOwnerMobile.TabIndex = 2;
            this.txtOwnerMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOwnerMobile.TypeAllChar = false;
            this.txtOwnerMobile.TypeDateShamsi = false;
            this.txtOwnerMobile.TypeEnglishOnly = false;
            this.txtOwnerMobile.TypeFarsiOnly = false;
            this.txtOwnerMobile.TypeNumricOnly = true;
            this.txtOwnerMobile.TypeOtherChar = "";
            this.txtOwnerMobile.TypeTime = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(310, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 25);
            this.label2.TabIndex = 151;
            this.label2.Text = "تلفن همراه";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFromValidDate
            // 
            this.txtFromValidDate.AutoSprator = false;
            this.txtFromValidDate.EnterToTab = true;
            this.txtFromValidDate.EscToClose = true;
            this.txtFromValidDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtFromValidDate.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromValidDate.FocusForeColor = System.Drawing.Color.Blue;
            this.txtFromValidDate.FocusTextSelect = true;
            this.txtFromValidDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromValidDate.Location = new System.Drawing.Point(286, 26);
            this.txtFromValidDate.MaxLength = 50;
            this.txtFromValidDate.MessageEmptyShowDialog = false;
            this.txtFromValidDate.MessegeEmpty = "";
            this.txtFromValidDate.MessegeEmptyInFormRight = true;
            this.txtFromValidDate.MessegeEmptyShowInForm = false;
            this.txtFromValidDate.Name = "txtFromValidDate";
            this.txtFromValidDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromValidDate.Size = new System.Drawing.Size(132, 32);
            this.txtFromValidDate.TabIndex = 1;
            this.txtFromValidDate.Text = "13__/__/__";
            this.txtFromValidDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFromValidDate.TypeAllChar = false;
            this.txtFromValidDate.TypeDateShamsi = true;
            this.txtFromValidDate.TypeEnglishOnly = false;
            this.txtFromValidDate.TypeFarsiOnly = false;
            this.txtFromValidDate.TypeNumricOnly = false;
            this.txtFromValidDate.TypeOtherChar = "";
            this.txtFromValidDate.TypeTime = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(424, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 25);
            this.label4.TabIndex = 156;
            this.label4.Text = "از تاريخ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDetails
            // 
            this.txtDetails.AutoSprator = false;
            this.txtDetails.EnterToTab = true;
            this.txtDetails.EscToClose = true;
            this.txtDetails.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtDetails.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDetails.FocusForeColor = System.Drawing.Color.Blue;
            this.txtDetails.FocusTextSelect = true;
            this.txtDetails.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDetails.Location = new System.Drawing.Point(13, 199);
            this.txtDetails.MaxLength = 255;
            this.txtDetails.MessageEmptyShowDialog = false;
            this.txtDetails.MessegeEmpty = "";
            this.txtDetails.MessegeEmptyInFormRight = true;
            this.txtDetails.MessegeEmptyShowInForm = false;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(665, 32);
            this.txtDetails.TabIndex = 6;
            this.txtDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDetails.TypeAllChar = true;
            this.txtDetails.TypeDateShamsi = false;
            this.txtDetails.TypeEnglishOnly = false;
            this.txtDetails.TypeFarsiOnly = false;
            this.txtDetails.TypeNumricOnly = false;
            this.txtDetails.TypeOtherChar = "";
            this.txtDetails.TypeTime = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(684, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 25);
            this.label6.TabIndex = 160;
            this.label6.Text = "توضيحات";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtToValidDate
            // 
            this.txtToValidDate.AutoSprator = false;
            this.txtToValidDate.EnterToTab = true;
            this.txtToValidDate.EscToClose = true;
            this.txtToValidDate.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtToValidDate.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtToValidDate.FocusForeColor = System.Drawing.Color.Blue;
            this.txtToValidDate.FocusTextSelect = true;
            this.txtToValidDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtToValidDate.Location = new System.Drawing.Point(81, 26);
            this.txtToValidDate.MaxLength = 50;
            this.txtToValidDate.MessageEmptyShowDialog = false;
            this.txtToValidDate.MessegeEmpty = "";
            this.txtToValidDate.MessegeEmptyInFormRight = true;
            this.txtToValidDate.MessegeEmptyShowInForm = false;
            this.txtToValidDate.Name = "txtToValidDate";
            this.txtToValidDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToValidDate.Size = new System.Drawing.Size(128, 32);
            this.txtToValidDate.TabIndex = 2;
            this.txtToValidDate.Text = "13__/__/__";
            this.txtToValidDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtToValidDate.TypeAllChar = false;
            this.txtToValidDate.TypeDateShamsi = true;
            this.txtToValidDate.TypeEnglishOnly = false;
            this.txtToValidDate.TypeFarsiOnly = false;
            this.txtToValidDate.TypeNumricOnly = false;
            this.txtToValidDate.TypeOtherChar = "";
            this.txtToValidDate.TypeTime = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(215, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 25);
            this.label7.TabIndex = 159;
            this.label7.Text = "تا تاريخ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(684, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 161;
            this.label1.Text = "مسير عكس دارنده كارت";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pcbPicture
            // 
            this.pcbPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcbPicture.Location = new System.Drawing.Point(13, 12);
            this.pcbPicture.Name = "pcbPicture";
            this.pcbPicture.Size = new System.Drawing.Size(133, 138);
            this.pcbPicture.TabIndex = 162;
            this.pcbPicture.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkValidateState);
            this.groupBox1.Controls.Add(this.txtFromValidDate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtToValidDate);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(152, 88);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(606, 64);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "وضعيت اعتبار كارت";
            // 
            // chkValidateState
            // 
            this.chkValidateState.AutoSize = true;
            this.chkValidateState.Checked = true;
            this.chkValidateState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValidateState.Location = new System.Drawing.Point(502, 27);
            this.chkValidateState.Name = "chkValidateState";
            this.chkValidateState.Size = new System.Drawing.Size(85, 31);
            this.chkValidateState.TabIndex = 0;
            this.chkValidateState.Text = "اعتبار دارد";
            this.chkValidateState.UseVisualStyleBackColor = true;
            // 
            // btnAddPic
            // 
            this.btnAddPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddPic.Location = new System.Drawing.Point(93, 153);
            this.btnAddPic.Name = "btnAddPic";
            this.btnAddPic.Size = new System.Drawing.Size(53, 33);
            this.btnAddPic.TabIndex = 4;
            this.btnAddPic.Text = "+";
            this.btnAddPic.UseVisualStyleBackColor = true;
            this.btnAddPic.Click += new System.EventHandler(this.btnAddPic_Click);
            // 
            // btnRemovePic
            // 
            this.btnRemovePic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRemovePic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnRemovePic.Location = new System.Drawing.Point(13, 153);
            this.btnRemovePic.Name = "btnRemovePic";
            this.btnRemovePic.Size = new System.Drawing.Size(53, 33);
            this.btnRemovePic.TabIndex = 5;
            this.btnRemovePic.Text = "_";
            this.btnRemovePic.UseVisualStyleBackColor = true;
            this.btnRemovePic.Click += new System.EventHandler(this.btnRemovePic_Click);
            // 
            // txtPathPicOwner
            // 
            this.txtPathPicOwner.Enabled = false;
            this.txtPathPicOwner.Location = new System.Drawing.Point(152, 162);
            this.txtPathPicOwner.Name = "txtPathPicOwner";
            this.txtPathPicOwner.Size = new System.Drawing.Size(524, 20);
            this.txtPathPicOwner.TabIndex = 166;
            this.txtPathPicOwner.TextChanged += new System.EventHandler(this.txtPathPicOwner_TextChanged);
            // 
            // openFilePic
            // 
            this.openFilePic.FileName = "openFileDialog1";
            // 
            // txtFromCardNo
            // 
            this.txtFromCardNo.AutoSprator = false;
            this.txtFromCardNo.EnterToTab = true;
            this.txtFromCardNo.EscToClose = true;
            this.txtFromCardNo.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtFromCardNo.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromCardNo.FocusForeColor = System.Drawing.Color.Blue;
            this.txtFromCardNo.FocusTextSelect = true;
            this.txtFromCardNo.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtFromCardNo.Location = new System.Drawing.Point(382, 12);
            this.txtFromCardNo.MaxLength = 5;
            this.txtFromCardNo.MessageEmptyShowDialog = false;
            this.txtFromCardNo.MessegeEmpty = "";
            this.txtFromCardNo.MessegeEmptyInFormRight = true;
            this.txtFromCardNo.MessegeEmptyShowInForm = false;
            this.txtFromCardNo.Name = "txtFromCardNo";
            this.txtFromCardNo.Size = new System.Drawing.Size(80, 32);
            this.txtFromCardNo.TabIndex = 167;
            this.txtFromCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFromCardNo.TypeAllChar = false;
            this.txtFromCardNo.TypeDateShamsi = false;
            this.txtFromCardNo.TypeEnglishOnly = false;
            this.txtFromCardNo.TypeFarsiOnly = false;
            this.txtFromCardNo.TypeNumricOnly = true;
            this.txtFromCardNo.TypeOtherChar = "";
            this.txtFromCardNo.TypeTime = false;
            this.txtFromCardNo.Visible = false;
            // 
            // lblFromCardNo
            // 
            this.lblFromCardNo.AutoSize = true;
            this.lblFromCardNo.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFromCardNo.Location = new System.Drawing.Point(468, 15);
            this.lblFromCardNo.Name = "lblFromCardNo";
            this.lblFromCardNo.Size = new System.Drawing.Size(87, 25);
            this.lblFromCardNo.TabIndex = 168;
            this.lblFromCardNo.Text = "از شماره كارت";
            this.lblFromCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromCardNo.Visible = false;
            // 
            // txtCountCard
            // 
            this.txtCountCard.AutoSprator = false;
            this.txtCountCard.EnterToTab = true;
            this.txtCountCard.EscToClose = true;
            this.txtCountCard.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCountCard.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCountCard.FocusForeColor = System.Drawing.Color.Blue;
            this.txtCountCard.FocusTextSelect = true;
            this.txtCountCard.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCountCard.Location = new System.Drawing.Point(224, 12);
            this.txtCountCard.MaxLength = 5;
            this.txtCountCard.MessageEmptyShowDialog = false;
            this.txtCountCard.MessegeEmpty = "";
            this.txtCountCard.MessegeEmptyInFormRight = true;
            this.txtCountCard.MessegeEmptyShowInForm = false;
            this.txtCountCard.Name = "txtCountCard";
            this.txtCountCard.Size = new System.Drawing.Size(80, 32);
            this.txtCountCard.TabIndex = 169;
            this.txtCountCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountCard.TypeAllChar = false;
            this.txtCountCard.TypeDateShamsi = false;
            this.txtCountCard.TypeEnglishOnly = false;
            this.txtCountCard.TypeFarsiOnly = false;
            this.txtCountCard.TypeNumricOnly = true;
            this.txtCountCard.TypeOtherChar = "";
            this.txtCountCard.TypeTime = false;
            this.txtCountCard.Visible = false;
            // 
            // lblCountCardNo
            // 
            this.lblCountCardNo.AutoSize = true;
            this.lblCountCardNo.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountCardNo.Location = new System.Drawing.Point(310, 15);
            this.lblCountCardNo.Name = "lblCountCardNo";
            this.lblCountCardNo.Size = new System.Drawing.Size(39, 25);
            this.lblCountCardNo.TabIndex = 170;
            this.lblCountCardNo.Text = "تعداد";
            this.lblCountCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCountCardNo.Visible = false;
            // 
            // lblCardNoCreate
            // 
            this.lblCardNoCreate.AutoSize = true;
            this.lblCardNoCreate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCardNoCreate.Location = new System.Drawing.Point(156, 15);
            this.lblCardNoCreate.Name = "lblCardNoCreate";
            this.lblCardNoCreate.Size = new System.Drawing.Size(62, 25);
            this.lblCardNoCreate.TabIndex = 171;
            this.lblCardNoCreate.Text = "ايجاد شود";
            this.lblCardNoCreate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCardNoCreate.Visible = false;
            // 
            // frmFreeCardEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 293);
            this.Controls.Add(this.lblCardNoCreate);
            this.Controls.Add(this.txtCountCard);
            this.Controls.Add(this.lblCountCardNo);
            this.Controls.Add(this.txtFromCardNo);
            this.Controls.Add(this.lblFromCardNo);
            this.Controls.Add(this.txtPathPicOwner);
            this.Controls.Add(this.btnRemovePic);
            this.Controls.Add(this.btnAddPic);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pcbPicture);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtOwnerMobile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOwner);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmFreeCardEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ويرايش كارتهاي رايگان";
            ((System.ComponentModel.ISupportInitialize)(this.pcbPicture)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public TextBoxtest.TxtProNet txtOwner;
        private System.Windows.Forms.Label label8;
        public TextBoxtest.TxtProNet txtCardNo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        public TextBoxtest.TxtProNet txtOwnerMobile;
        private System.Windows.Forms.Label label2;
        public TextBoxtest.TxtProNet txtFromValidDate;
        private System.Windows.Forms.Label label4;
        public TextBoxtest.TxtProNet txtDetails;
        private System.Windows.Forms.Label label6;
        public TextBoxtest.TxtProNet txtToValidDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pcbPicture;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAddPic;
        private System.Windows.Forms.Button btnRemovePic;
        private System.Windows.Forms.OpenFileDialog openFilePic;
        public System.Windows.Forms.CheckBox chkValidateState;
        public System.Windows.Forms.TextBox txtPathPicOwner;
        public TextBoxtest.TxtProNet txtFromCardNo;
        public TextBoxtest.TxtProNet txtCountCard;
        public System.Windows.Forms.Label lblFromCardNo;
        public System.Windows.Forms.Label lblCountCardNo;
        public System.Windows.Forms.Label lblCardNoCreate;
        public System.Windows.Forms.Label lblCardNo;
    }
}
