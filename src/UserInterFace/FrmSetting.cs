/*
 * Shows one settings record in a three-tab dialog, lets the user edit it, and writes it back
 * through the data-access Setting object. On Load, LoadData reads the first row of SelectAll into
 * the controls and keeps it in dtSetting. The CheckedChanged, SelectedIndexChanged and
 * EnabledChanged handlers then keep dependent controls enabled or disabled, and many of them set
 * values that trigger other handlers. Saving passes every control's value, as a string, to Update
 * with the id read at load time. For Mifare readers it also rewrites two port files under the
 * program folder. The user is asked to restart the program for the changes to apply.
 */
namespace ParkingPrj.UserInterFace
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ParkingPrj.DataAccessLayer;
    using TextBoxtest;

    public class frmSetting : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the table from SelectAll; only row 0 is read, both in LoadData and in
        /// btnSave_Click's fallback for the camera number.
        /// </summary>
        private DataTable dtSetting = new DataTable();
        public TxtProNet txtTel;
        private Label label3;
        private Button btnSave;
        private Button btnClose;
        public TxtProNet txtInputPricePersian;
        private Label label1;
        public TxtProNet txtSimcardPort;
        private Label label2;
        public TxtProNet txtInputPriceOther;
        private Label label4;
        public TxtProNet txtSmsSendTime;
        private Label label6;
        private Label label7;
        public TxtProNet txtFootNotes;
        private Label label8;
        public TxtProNet txtBarrierPort;
        private Label label9;
        public TxtProNet txtPathSavePics;
        private Label label12;
        public TxtProNet txtPricePort;
        private Label label13;
        public TxtProNet txtArmPath;
        private Label label14;
        public TxtProNet txtCardPort;
        private Label label15;
        public TxtProNet txtParkingName;
        private Label label16;
        public TxtProNet txtAddress;
        private Label label17;
        public TxtProNet txtVolumePort;
        private Label label18;
        private ComboBox cmbTariffType;
        private Button btnBrowsArmPath;
        private Button btnBrowsPathSavePics;
        private OpenFileDialog openFilePic;
        private PictureBox pbxPic;
        private FolderBrowserDialog openFolder;
        public TxtProNet txtRecallExpire;
        private Label label19;
        private Label label20;
        public TxtProNet txtValidPort;
        private Label label21;
        private CheckBox chkActiveSms;
        private CheckBox chkAutoType;
        private CheckBox chkEnetrTag;
        private ComboBox cmbUserSoft;
        private Label label22;
        private GroupBox groupBox1;
        private ComboBox cmbFullScreenFontSize;
        private Label label24;
        private ComboBox cmbFullScreenTime;
        private Label label23;
        private CheckBox chkFullScreenView;
        private ComboBox cmbSizePrintReceipt;
        private Label label25;
        private ComboBox cmbMonyUnit;
        private Label label26;
        private CheckBox chkTagReader;
        private GroupBox groupBox2;
        private Button button1;
        public TxtProNet txtAutoTagPic;
        private Label label27;
        private ComboBox cmbAutoTagTime;
        private Label label28;
        private CheckBox chkAutoTag;
        private ComboBox cmbAutoTagType;
        private Label label29;
        private ComboBox cmbCamNo;
        private Label label30;
        private ComboBox cmbOlaviat;
        private Label label10;
        private CheckBox chkPrintAuto;
        private ComboBox cmbPriceDigitCount;
        private Label label31;
        public TxtProNet txtIpAddress;
        private Label label32;
        private CheckBox chkEscAuto;
        public TxtProNet txtIpAddressOut;
        private Label label33;
        private ComboBox cmbMatching;
        private Label label34;
        private CheckBox chkGetFlagOk;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private ComboBox cmbTypeIpCam;
        private Label label35;
        private CheckBox chkPrePayment;
        private CheckBox chkFreeTag;
        private Label lblTax;
        private ComboBox cmbTax;
        private CheckBox chkOneSide;
        private CheckBox chkActiveTax;
        private Label label36;
        private ComboBox cmbDisplayFunction;
        private ComboBox cmbCensitive;
        private Label label39;
        private ComboBox cmbSkipProcess;
        private Label label38;
        private ComboBox cmbFrameRate;
        private Label label37;
        private Label label11;
        public TxtProNet txtParkingVolume;
        private Button btnPathBackUp;
        private Label label5;
        public TxtProNet txtPathBackUp;
        private Label label45;
        private ComboBox cmbCensitiveRead;
        private Label label44;
        private Label label43;
        private Label label42;
        public TxtProNet txtIpBarrExit;
        private Label label41;
        public TxtProNet txtipBarrEnter;
        private Label label40;
        private ComboBox cmbReaderMifre4;
        private ComboBox cmbReaderMifre3;
        private ComboBox cmbReaderMifre2;
        private CheckBox chkFileCam;
        private ComboBox cmbQuality;
        private Label label46;
        private CheckBox chkIsRound;
        /// <summary>
        /// Data-access object used for both the load (SelectAll) and the save (Update).
        /// </summary>
        private ParkingPrj.DataAccessLayer.Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();
        /// <summary>
        /// Backing field for idSetting, filled from the loaded row and passed as the first Update
        /// argument.
        /// </summary>
        private string idSettingValue;

        /// <summary>
        /// Standard disposal: releases the designer component container, then the form's own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tabs (owner details, camera and plate reader, other settings) and wires
        /// every handler. Several check boxes start Checked here, including chkTagReader,
        /// chkAutoTag, chkPrintAuto, chkFileCam and chkActiveTax. When LoadData assigns the same
        /// value, no CheckedChanged event fires, so the Load handler calls some handlers directly.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtTel = new TxtProNet();
            this.label3 = new Label();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.txtInputPricePersian = new TxtProNet();
            this.label1 = new Label();
            this.txtSimcardPort = new TxtProNet();
            this.label2 = new Label();
            this.txtInputPriceOther = new TxtProNet();
            this.label4 = new Label();
            this.txtSmsSendTime = new TxtProNet();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtFootNotes = new TxtProNet();
            this.label8 = new Label();
            this.txtBarrierPort = new TxtProNet();
            this.label9 = new Label();
            this.txtPathSavePics = new TxtProNet();
            this.label12 = new Label();
            this.txtPricePort = new TxtProNet();
            this.label13 = new Label();
            this.txtArmPath = new TxtProNet();
            this.label14 = new Label();
            this.txtCardPort = new TxtProNet();
            this.label15 = new Label();
            this.txtParkingName = new TxtProNet();
            this.label16 = new Label();
            this.txtAddress = new TxtProNet();
            this.label17 = new Label();
            this.txtVolumePort = new TxtProNet();
            this.label18 = new Label();
            this.cmbTariffType = new ComboBox();
            this.btnBrowsArmPath = new Button();
            this.btnBrowsPathSavePics = new Button();
            this.openFilePic = new OpenFileDialog();
            this.pbxPic = new PictureBox();
            this.openFolder = new FolderBrowserDialog();
            this.txtRecallExpire = new TxtProNet();
            this.label19 = new Label();
            this.label20 = new Label();
            this.txtValidPort = new TxtProNet();
            this.label21 = new Label();
            this.chkActiveSms = new CheckBox();
            this.chkAutoType = new CheckBox();
            this.chkEnetrTag = new CheckBox();
            this.cmbUserSoft = new ComboBox();
            this.label22 = new Label();
            this.groupBox1 = new GroupBox();
            this.cmbFullScreenFontSize = new ComboBox();
            this.label24 = new Label();
            this.cmbFullScreenTime = new ComboBox();
            this.label23 = new Label();
            this.chkFullScreenView = new CheckBox();
            this.cmbSizePrintReceipt = new ComboBox();
            this.label25 = new Label();
            this.cmbMonyUnit = new ComboBox();
            this.label26 = new Label();
            this.chkTagReader = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.chkFreeTag = new CheckBox();
            this.cmbOlaviat = new ComboBox();
            this.label10 = new Label();
            this.chkPrintAuto = new CheckBox();
            this.cmbAutoTagType = new ComboBox();
            this.label29 = new Label();
            this.label27 = new Label();
            this.cmbAutoTagTime = new ComboBox();
            this.label28 = new Label();
            this.chkAutoTag = new CheckBox();
            this.button1 = new Button();
            this.txtAutoTagPic = new TxtProNet();
            this.cmbCamNo = new ComboBox();
            this.label30 = new Label();
            this.cmbPriceDigitCount = new ComboBox();
            this.label31 = new Label();
            this.txtIpAddress = new TxtProNet();
            this.label32 = new Label();
            this.chkEscAuto = new CheckBox();
            this.txtIpAddressOut = new TxtProNet();
            this.label33 = new Label();
            this.cmbMatching = new ComboBox();
            this.label34 = new Label();
            this.chkGetFlagOk = new CheckBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label11 = new Label();
            this.txtParkingVolume = new TxtProNet();
            this.btnPathBackUp = new Button();
            this.label5 = new Label();
            this.txtPathBackUp = new TxtProNet();
            this.tabPage2 = new TabPage();
            this.cmbQuality = new ComboBox();
            this.label46 = new Label();
            this.chkFileCam = new CheckBox();
            this.cmbCensitive = new ComboBox();
            this.label39 = new Label();
            this.cmbSkipProcess = new ComboBox();
            this.label38 = new Label();
            this.cmbFrameRate = new ComboBox();
            this.label37 = new Label();
            this.cmbTypeIpCam = new ComboBox();
            this.label35 = new Label();
            this.tabPage3 = new TabPage();
            this.cmbReaderMifre4 = new ComboBox();
            this.cmbReaderMifre3 = new ComboBox();
            this.cmbReaderMifre2 = new ComboBox();
            this.label45 = new Label();
            this.cmbCensitiveRead = new ComboBox();
            this.label44 = new Label();
            this.label43 = new Label();
            this.label42 = new Label();
            this.txtIpBarrExit = new TxtProNet();
            this.label41 = new Label();
            this.txtipBarrEnter = new TxtProNet();
            this.label40 = new Label();
            this.label36 = new Label();
            this.cmbDisplayFunction = new ComboBox();
            this.lblTax = new Label();
            this.cmbTax = new ComboBox();
            this.chkOneSide = new CheckBox();
            this.chkActiveTax = new CheckBox();
            this.chkPrePayment = new CheckBox();
            this.chkIsRound = new CheckBox();
            ((ISupportInitialize)this.pbxPic).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            base.SuspendLayout();
            this.txtTel.AutoSprator = false;
            this.txtTel.EnterToTab = true;
            this.txtTel.EscToClose = true;
            this.txtTel.FocusBackColor = Color.Yellow;
            this.txtTel.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtTel.FocusForeColor = Color.Blue;
            this.txtTel.FocusTextSelect = true;
            this.txtTel.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtTel.Location = new Point(11, 0x3b);
            this.txtTel.MaxLength = 50;
            this.txtTel.MessageEmptyShowDialog = false;
            this.txtTel.MessegeEmpty = "";
            this.txtTel.MessegeEmptyInFormRight = true;
            this.txtTel.MessegeEmptyShowInForm = false;
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new Size(0x2fb, 0x20);
            this.txtTel.TabIndex = 2;
            this.txtTel.TextAlign = HorizontalAlignment.Center;
            this.txtTel.TypeAllChar = false;
            this.txtTel.TypeDateShamsi = false;
            this.txtTel.TypeEnglishOnly = false;
            this.txtTel.TypeFarsiOnly = false;
            this.txtTel.TypeNumricOnly = true;
            this.txtTel.TypeOtherChar = "- ";
            this.txtTel.TypeTime = false;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label3.Location = new Point(780, 0x3e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x27, 0x19);
            this.label3.TabIndex = 0x80;
            this.label3.Text = "تلفنها";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnSave.Location = new Point(0x92, 0x1b6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(130, 0x24);
            this.btnSave.TabIndex = 0x17;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnClose.Location = new Point(10, 0x1b6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(130, 0x24);
            this.btnClose.TabIndex = 0x18;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.txtInputPricePersian.AutoSprator = true;
            this.txtInputPricePersian.EnterToTab = true;
            this.txtInputPricePersian.EscToClose = true;
            this.txtInputPricePersian.FocusBackColor = Color.Yellow;
            this.txtInputPricePersian.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtInputPricePersian.FocusForeColor = Color.Blue;
            this.txtInputPricePersian.FocusTextSelect = true;
            this.txtInputPricePersian.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtInputPricePersian.Location = new Point(0x275, 0xb1);
            this.txtInputPricePersian.MaxLength = 15;
            this.txtInputPricePersian.MessageEmptyShowDialog = false;
            this.txtInputPricePersian.MessegeEmpty = "";
            this.txtInputPricePersian.MessegeEmptyInFormRight = true;
            this.txtInputPricePersian.MessegeEmptyShowInForm = false;
            this.txtInputPricePersian.Name = "txtInputPricePersian";
            this.txtInputPricePersian.Size = new Size(0x8a, 0x20);
            this.txtInputPricePersian.TabIndex = 0x12;
            this.txtInputPricePersian.TextAlign = HorizontalAlignment.Center;
            this.txtInputPricePersian.TypeAllChar = false;
            this.txtInputPricePersian.TypeDateShamsi = false;
            this.txtInputPricePersian.TypeEnglishOnly = false;
            this.txtInputPricePersian.TypeFarsiOnly = false;
            this.txtInputPricePersian.TypeNumricOnly = true;
            this.txtInputPricePersian.TypeOtherChar = "-";
            this.txtInputPricePersian.TypeTime = false;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label1.Location = new Point(0x305, 0xb6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x7f, 0x19);
            this.label1.TabIndex = 130;
            this.label1.Text = "ورودی - پیش پرداخت";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.txtSimcardPort.AutoSprator = false;
            this.txtSimcardPort.EnterToTab = true;
            this.txtSimcardPort.EscToClose = true;
            this.txtSimcardPort.FocusBackColor = Color.Yellow;
            this.txtSimcardPort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtSimcardPort.FocusForeColor = Color.Blue;
            this.txtSimcardPort.FocusTextSelect = true;
            this.txtSimcardPort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtSimcardPort.Location = new Point(0xac, 13);
            this.txtSimcardPort.MaxLength = 2;
            this.txtSimcardPort.MessageEmptyShowDialog = false;
            this.txtSimcardPort.MessegeEmpty = "";
            this.txtSimcardPort.MessegeEmptyInFormRight = true;
            this.txtSimcardPort.MessegeEmptyShowInForm = false;
            this.txtSimcardPort.Name = "txtSimcardPort";
            this.txtSimcardPort.Size = new Size(40, 0x20);
            this.txtSimcardPort.TabIndex = 15;
            this.txtSimcardPort.TextAlign = HorizontalAlignment.Center;
            this.txtSimcardPort.TypeAllChar = false;
            this.txtSimcardPort.TypeDateShamsi = false;
            this.txtSimcardPort.TypeEnglishOnly = false;
            this.txtSimcardPort.TypeFarsiOnly = false;
            this.txtSimcardPort.TypeNumricOnly = true;
            this.txtSimcardPort.TypeOtherChar = "";
            this.txtSimcardPort.TypeTime = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label2.Location = new Point(0xda, 0x10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x5c, 0x19);
            this.label2.TabIndex = 0x84;
            this.label2.Text = "پورت سيمكارت";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.txtInputPriceOther.AutoSprator = true;
            this.txtInputPriceOther.EnterToTab = true;
            this.txtInputPriceOther.EscToClose = true;
            this.txtInputPriceOther.FocusBackColor = Color.Yellow;
            this.txtInputPriceOther.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtInputPriceOther.FocusForeColor = Color.Blue;
            this.txtInputPriceOther.FocusTextSelect = true;
            this.txtInputPriceOther.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtInputPriceOther.Location = new Point(6, 0xde);
            this.txtInputPriceOther.MaxLength = 15;
            this.txtInputPriceOther.MessageEmptyShowDialog = false;
            this.txtInputPriceOther.MessegeEmpty = "";
            this.txtInputPriceOther.MessegeEmptyInFormRight = true;
            this.txtInputPriceOther.MessegeEmptyShowInForm = false;
            this.txtInputPriceOther.Name = "txtInputPriceOther";
            this.txtInputPriceOther.Size = new Size(0x25, 0x20);
            this.txtInputPriceOther.TabIndex = 0x13;
            this.txtInputPriceOther.TextAlign = HorizontalAlignment.Center;
            this.txtInputPriceOther.TypeAllChar = false;
            this.txtInputPriceOther.TypeDateShamsi = false;
            this.txtInputPriceOther.TypeEnglishOnly = false;
            this.txtInputPriceOther.TypeFarsiOnly = false;
            this.txtInputPriceOther.TypeNumricOnly = true;
            this.txtInputPriceOther.TypeOtherChar = "-";
            this.txtInputPriceOther.TypeTime = false;
            this.txtInputPriceOther.Visible = false;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label4.Location = new Point(0x33, 0xe1);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x66, 0x19);
            this.label4.TabIndex = 0x86;
            this.label4.Text = "حق ورودي متفرقه";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            this.txtSmsSendTime.AutoSprator = false;
            this.txtSmsSendTime.EnterToTab = true;
            this.txtSmsSendTime.EscToClose = true;
            this.txtSmsSendTime.FocusBackColor = Color.Yellow;
            this.txtSmsSendTime.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtSmsSendTime.FocusForeColor = Color.Blue;
            this.txtSmsSendTime.FocusTextSelect = true;
            this.txtSmsSendTime.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtSmsSendTime.Location = new Point(0x275, 0x62);
            this.txtSmsSendTime.MaxLength = 5;
            this.txtSmsSendTime.MessageEmptyShowDialog = false;
            this.txtSmsSendTime.MessegeEmpty = "";
            this.txtSmsSendTime.MessegeEmptyInFormRight = true;
            this.txtSmsSendTime.MessegeEmptyShowInForm = false;
            this.txtSmsSendTime.Name = "txtSmsSendTime";
            this.txtSmsSendTime.Size = new Size(0x4f, 0x20);
            this.txtSmsSendTime.TabIndex = 20;
            this.txtSmsSendTime.Text = "__:__";
            this.txtSmsSendTime.TextAlign = HorizontalAlignment.Center;
            this.txtSmsSendTime.TypeAllChar = false;
            this.txtSmsSendTime.TypeDateShamsi = false;
            this.txtSmsSendTime.TypeEnglishOnly = false;
            this.txtSmsSendTime.TypeFarsiOnly = false;
            this.txtSmsSendTime.TypeNumricOnly = false;
            this.txtSmsSendTime.TypeOtherChar = "";
            this.txtSmsSendTime.TypeTime = true;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label6.Location = new Point(0x2e5, 100);
            this.label6.Name = "label6";
            this.label6.Size = new Size(140, 0x19);
            this.label6.TabIndex = 0x8a;
            this.label6.Text = "ساعت ارسال پيام گزارش";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.AutoSize = true;
            this.label7.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label7.Location = new Point(0x322, 0x38);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3d, 0x19);
            this.label7.TabIndex = 140;
            this.label7.Text = "نوع تعرفه";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            this.txtFootNotes.AutoSprator = false;
            this.txtFootNotes.EnterToTab = true;
            this.txtFootNotes.EscToClose = true;
            this.txtFootNotes.FocusBackColor = Color.Yellow;
            this.txtFootNotes.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtFootNotes.FocusForeColor = Color.Blue;
            this.txtFootNotes.FocusTextSelect = true;
            this.txtFootNotes.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtFootNotes.Location = new Point(11, 0x8e);
            this.txtFootNotes.MaxLength = 500;
            this.txtFootNotes.MessageEmptyShowDialog = false;
            this.txtFootNotes.MessegeEmpty = "";
            this.txtFootNotes.MessegeEmptyInFormRight = true;
            this.txtFootNotes.MessegeEmptyShowInForm = false;
            this.txtFootNotes.Name = "txtFootNotes";
            this.txtFootNotes.Size = new Size(0x2fb, 0x20);
            this.txtFootNotes.TabIndex = 0x16;
            this.txtFootNotes.TextAlign = HorizontalAlignment.Center;
            this.txtFootNotes.TypeAllChar = true;
            this.txtFootNotes.TypeDateShamsi = false;
            this.txtFootNotes.TypeEnglishOnly = false;
            this.txtFootNotes.TypeFarsiOnly = false;
            this.txtFootNotes.TypeNumricOnly = false;
            this.txtFootNotes.TypeOtherChar = "";
            this.txtFootNotes.TypeTime = false;
            this.label8.AutoSize = true;
            this.label8.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label8.Location = new Point(780, 0x91);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x30, 0x19);
            this.label8.TabIndex = 0x8e;
            this.label8.Text = "پانويس";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            this.txtBarrierPort.AutoSprator = false;
            this.txtBarrierPort.Enabled = false;
            this.txtBarrierPort.EnterToTab = true;
            this.txtBarrierPort.EscToClose = true;
            this.txtBarrierPort.FocusBackColor = Color.Yellow;
            this.txtBarrierPort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtBarrierPort.FocusForeColor = Color.Blue;
            this.txtBarrierPort.FocusTextSelect = true;
            this.txtBarrierPort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtBarrierPort.Location = new Point(0x1f5, 13);
            this.txtBarrierPort.MaxLength = 2;
            this.txtBarrierPort.MessageEmptyShowDialog = false;
            this.txtBarrierPort.MessegeEmpty = "";
            this.txtBarrierPort.MessegeEmptyInFormRight = true;
            this.txtBarrierPort.MessegeEmptyShowInForm = false;
            this.txtBarrierPort.Name = "txtBarrierPort";
            this.txtBarrierPort.Size = new Size(40, 0x20);
            this.txtBarrierPort.TabIndex = 13;
            this.txtBarrierPort.TextAlign = HorizontalAlignment.Center;
            this.txtBarrierPort.TypeAllChar = false;
            this.txtBarrierPort.TypeDateShamsi = false;
            this.txtBarrierPort.TypeEnglishOnly = false;
            this.txtBarrierPort.TypeFarsiOnly = false;
            this.txtBarrierPort.TypeNumricOnly = true;
            this.txtBarrierPort.TypeOtherChar = "";
            this.txtBarrierPort.TypeTime = false;
            this.label9.AutoSize = true;
            this.label9.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label9.Location = new Point(0x223, 0x10);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x4b, 0x19);
            this.label9.TabIndex = 0x90;
            this.label9.Text = "پورت راهبند";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPathSavePics.AutoSprator = false;
            this.txtPathSavePics.BackColor = Color.Yellow;
            this.txtPathSavePics.EnterToTab = true;
            this.txtPathSavePics.EscToClose = true;
            this.txtPathSavePics.FocusBackColor = Color.Yellow;
            this.txtPathSavePics.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtPathSavePics.FocusForeColor = Color.Blue;
            this.txtPathSavePics.FocusTextSelect = true;
            this.txtPathSavePics.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtPathSavePics.ForeColor = Color.Blue;
            this.txtPathSavePics.Location = new Point(0x41, 0x11b);
            this.txtPathSavePics.MaxLength = 0xff;
            this.txtPathSavePics.MessageEmptyShowDialog = false;
            this.txtPathSavePics.MessegeEmpty = "";
            this.txtPathSavePics.MessegeEmptyInFormRight = true;
            this.txtPathSavePics.MessegeEmptyShowInForm = false;
            this.txtPathSavePics.Name = "txtPathSavePics";
            this.txtPathSavePics.ReadOnly = true;
            this.txtPathSavePics.Size = new Size(0x2b2, 0x17);
            this.txtPathSavePics.TabIndex = 5;
            this.txtPathSavePics.TextAlign = HorizontalAlignment.Center;
            this.txtPathSavePics.TypeAllChar = true;
            this.txtPathSavePics.TypeDateShamsi = false;
            this.txtPathSavePics.TypeEnglishOnly = false;
            this.txtPathSavePics.TypeFarsiOnly = false;
            this.txtPathSavePics.TypeNumricOnly = false;
            this.txtPathSavePics.TypeOtherChar = "";
            this.txtPathSavePics.TypeTime = false;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label12.Location = new Point(0x2f9, 0x11b);
            this.label12.Name = "label12";
            this.label12.Size = new Size(0x6f, 0x1b);
            this.label12.TabIndex = 150;
            this.label12.Text = "مسير ذخيره عكسها";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPricePort.AutoSprator = false;
            this.txtPricePort.EnterToTab = true;
            this.txtPricePort.EscToClose = true;
            this.txtPricePort.FocusBackColor = Color.Yellow;
            this.txtPricePort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtPricePort.FocusForeColor = Color.Blue;
            this.txtPricePort.FocusTextSelect = true;
            this.txtPricePort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtPricePort.Location = new Point(0x275, 13);
            this.txtPricePort.MaxLength = 2;
            this.txtPricePort.MessageEmptyShowDialog = false;
            this.txtPricePort.MessegeEmpty = "";
            this.txtPricePort.MessegeEmptyInFormRight = true;
            this.txtPricePort.MessegeEmptyShowInForm = false;
            this.txtPricePort.Name = "txtPricePort";
            this.txtPricePort.Size = new Size(40, 0x20);
            this.txtPricePort.TabIndex = 12;
            this.txtPricePort.TextAlign = HorizontalAlignment.Center;
            this.txtPricePort.TypeAllChar = false;
            this.txtPricePort.TypeDateShamsi = false;
            this.txtPricePort.TypeEnglishOnly = false;
            this.txtPricePort.TypeFarsiOnly = false;
            this.txtPricePort.TypeNumricOnly = true;
            this.txtPricePort.TypeOtherChar = "";
            this.txtPricePort.TypeTime = false;
            this.label13.AutoSize = true;
            this.label13.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label13.Location = new Point(0x2a3, 0x10);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x41, 0x19);
            this.label13.TabIndex = 0x98;
            this.label13.Text = "پورت مبلغ";
            this.label13.TextAlign = ContentAlignment.MiddleLeft;
            this.txtArmPath.AutoSprator = false;
            this.txtArmPath.BackColor = Color.White;
            this.txtArmPath.EnterToTab = true;
            this.txtArmPath.EscToClose = true;
            this.txtArmPath.FocusBackColor = Color.Yellow;
            this.txtArmPath.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtArmPath.FocusForeColor = Color.Blue;
            this.txtArmPath.FocusTextSelect = true;
            this.txtArmPath.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtArmPath.Location = new Point(0x75, 100);
            this.txtArmPath.MaxLength = 0xff;
            this.txtArmPath.MessageEmptyShowDialog = false;
            this.txtArmPath.MessegeEmpty = "";
            this.txtArmPath.MessegeEmptyInFormRight = true;
            this.txtArmPath.MessegeEmptyShowInForm = false;
            this.txtArmPath.Name = "txtArmPath";
            this.txtArmPath.ReadOnly = true;
            this.txtArmPath.Size = new Size(0x291, 0x17);
            this.txtArmPath.TabIndex = 3;
            this.txtArmPath.TextAlign = HorizontalAlignment.Center;
            this.txtArmPath.TypeAllChar = true;
            this.txtArmPath.TypeDateShamsi = false;
            this.txtArmPath.TypeEnglishOnly = false;
            this.txtArmPath.TypeFarsiOnly = false;
            this.txtArmPath.TypeNumricOnly = false;
            this.txtArmPath.TypeOtherChar = "";
            this.txtArmPath.TypeTime = false;
            this.label14.AutoSize = true;
            this.label14.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label14.Location = new Point(780, 0x68);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x6b, 0x19);
            this.label14.TabIndex = 0x9a;
            this.label14.Text = "مسير آرم پاركينگ";
            this.label14.TextAlign = ContentAlignment.MiddleLeft;
            this.txtCardPort.AutoSprator = false;
            this.txtCardPort.BackColor = Color.Yellow;
            this.txtCardPort.EnterToTab = true;
            this.txtCardPort.EscToClose = true;
            this.txtCardPort.FocusBackColor = Color.Yellow;
            this.txtCardPort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtCardPort.FocusForeColor = Color.Blue;
            this.txtCardPort.FocusTextSelect = true;
            this.txtCardPort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtCardPort.ForeColor = Color.Blue;
            this.txtCardPort.Location = new Point(0x2ec, 13);
            this.txtCardPort.MaxLength = 2;
            this.txtCardPort.MessageEmptyShowDialog = false;
            this.txtCardPort.MessegeEmpty = "";
            this.txtCardPort.MessegeEmptyInFormRight = true;
            this.txtCardPort.MessegeEmptyShowInForm = false;
            this.txtCardPort.Name = "txtCardPort";
            this.txtCardPort.Size = new Size(40, 0x20);
            this.txtCardPort.TabIndex = 11;
            this.txtCardPort.TextAlign = HorizontalAlignment.Center;
            this.txtCardPort.TypeAllChar = false;
            this.txtCardPort.TypeDateShamsi = false;
            this.txtCardPort.TypeEnglishOnly = false;
            this.txtCardPort.TypeFarsiOnly = false;
            this.txtCardPort.TypeNumricOnly = true;
            this.txtCardPort.TypeOtherChar = "";
            this.txtCardPort.TypeTime = false;
            this.label15.AutoSize = true;
            this.label15.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label15.Location = new Point(0x31a, 0x10);
            this.label15.Name = "label15";
            this.label15.Size = new Size(0x5c, 0x19);
            this.label15.TabIndex = 0x9c;
            this.label15.Text = "پورت كارتخوان";
            this.label15.TextAlign = ContentAlignment.MiddleLeft;
            this.txtParkingName.AutoSprator = false;
            this.txtParkingName.BackColor = SystemColors.Window;
            this.txtParkingName.EnterToTab = true;
            this.txtParkingName.EscToClose = true;
            this.txtParkingName.FocusBackColor = Color.Yellow;
            this.txtParkingName.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtParkingName.FocusForeColor = Color.Blue;
            this.txtParkingName.FocusTextSelect = true;
            this.txtParkingName.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtParkingName.ForeColor = SystemColors.WindowText;
            this.txtParkingName.Location = new Point(0x237, 0x12);
            this.txtParkingName.MaxLength = 50;
            this.txtParkingName.MessageEmptyShowDialog = false;
            this.txtParkingName.MessegeEmpty = "";
            this.txtParkingName.MessegeEmptyInFormRight = true;
            this.txtParkingName.MessegeEmptyShowInForm = false;
            this.txtParkingName.Name = "txtParkingName";
            this.txtParkingName.Size = new Size(0xcf, 0x20);
            this.txtParkingName.TabIndex = 0;
            this.txtParkingName.TextAlign = HorizontalAlignment.Center;
            this.txtParkingName.TypeAllChar = true;
            this.txtParkingName.TypeDateShamsi = false;
            this.txtParkingName.TypeEnglishOnly = false;
            this.txtParkingName.TypeFarsiOnly = false;
            this.txtParkingName.TypeNumricOnly = false;
            this.txtParkingName.TypeOtherChar = "";
            this.txtParkingName.TypeTime = false;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label16.Location = new Point(780, 0x15);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x4a, 0x19);
            this.label16.TabIndex = 0x9e;
            this.label16.Text = "نام پاركينگ";
            this.label16.TextAlign = ContentAlignment.MiddleLeft;
            this.txtAddress.AutoSprator = false;
            this.txtAddress.EnterToTab = true;
            this.txtAddress.EscToClose = true;
            this.txtAddress.FocusBackColor = Color.Yellow;
            this.txtAddress.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtAddress.FocusForeColor = Color.Blue;
            this.txtAddress.FocusTextSelect = true;
            this.txtAddress.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtAddress.Location = new Point(11, 0x12);
            this.txtAddress.MaxLength = 0xff;
            this.txtAddress.MessageEmptyShowDialog = false;
            this.txtAddress.MessegeEmpty = "";
            this.txtAddress.MessegeEmptyInFormRight = true;
            this.txtAddress.MessegeEmptyShowInForm = false;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(0x1e9, 0x20);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.TextAlign = HorizontalAlignment.Center;
            this.txtAddress.TypeAllChar = true;
            this.txtAddress.TypeDateShamsi = false;
            this.txtAddress.TypeEnglishOnly = false;
            this.txtAddress.TypeFarsiOnly = false;
            this.txtAddress.TypeNumricOnly = false;
            this.txtAddress.TypeOtherChar = "";
            this.txtAddress.TypeTime = false;
            this.label17.AutoSize = true;
            this.label17.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label17.Location = new Point(0x1fa, 0x15);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x2b, 0x19);
            this.label17.TabIndex = 160;
            this.label17.Text = "آدرس";
            this.label17.TextAlign = ContentAlignment.MiddleLeft;
            this.txtVolumePort.AutoSprator = false;
            this.txtVolumePort.EnterToTab = true;
            this.txtVolumePort.EscToClose = true;
            this.txtVolumePort.FocusBackColor = Color.Yellow;
            this.txtVolumePort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtVolumePort.FocusForeColor = Color.Blue;
            this.txtVolumePort.FocusTextSelect = true;
            this.txtVolumePort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtVolumePort.Location = new Point(0x141, 13);
            this.txtVolumePort.MaxLength = 2;
            this.txtVolumePort.MessageEmptyShowDialog = false;
            this.txtVolumePort.MessegeEmpty = "";
            this.txtVolumePort.MessegeEmptyInFormRight = true;
            this.txtVolumePort.MessegeEmptyShowInForm = false;
            this.txtVolumePort.Name = "txtVolumePort";
            this.txtVolumePort.Size = new Size(40, 0x20);
            this.txtVolumePort.TabIndex = 14;
            this.txtVolumePort.TextAlign = HorizontalAlignment.Center;
            this.txtVolumePort.TypeAllChar = false;
            this.txtVolumePort.TypeDateShamsi = false;
            this.txtVolumePort.TypeEnglishOnly = false;
            this.txtVolumePort.TypeFarsiOnly = false;
            this.txtVolumePort.TypeNumricOnly = true;
            this.txtVolumePort.TypeOtherChar = "";
            this.txtVolumePort.TypeTime = false;
            this.label18.AutoSize = true;
            this.label18.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label18.Location = new Point(0x16f, 13);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0x7f, 0x19);
            this.label18.TabIndex = 0xa2;
            this.label18.Text = "پورت ظرفيت پاركينگ";
            this.label18.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbTariffType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTariffType.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbTariffType.FormattingEnabled = true;
            this.cmbTariffType.Items.AddRange(new object[] { "ساعتی", "دیماند" });
            this.cmbTariffType.Location = new Point(0x275, 0x36);
            this.cmbTariffType.Name = "cmbTariffType";
            this.cmbTariffType.Size = new Size(0x9f, 0x23);
            this.cmbTariffType.TabIndex = 0x10;
            this.btnBrowsArmPath.Cursor = Cursors.Hand;
            this.btnBrowsArmPath.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnBrowsArmPath.Location = new Point(11, 100);
            this.btnBrowsArmPath.Name = "btnBrowsArmPath";
            this.btnBrowsArmPath.Size = new Size(0x2b, 0x24);
            this.btnBrowsArmPath.TabIndex = 4;
            this.btnBrowsArmPath.Text = ". . .";
            this.btnBrowsArmPath.UseVisualStyleBackColor = true;
            this.btnBrowsArmPath.Click += new EventHandler(this.btnBrowsArmPath_Click);
            this.btnBrowsPathSavePics.Cursor = Cursors.Hand;
            this.btnBrowsPathSavePics.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnBrowsPathSavePics.Location = new Point(11, 0x11b);
            this.btnBrowsPathSavePics.Name = "btnBrowsPathSavePics";
            this.btnBrowsPathSavePics.Size = new Size(0x2b, 0x19);
            this.btnBrowsPathSavePics.TabIndex = 6;
            this.btnBrowsPathSavePics.Text = ". . .";
            this.btnBrowsPathSavePics.UseVisualStyleBackColor = true;
            this.btnBrowsPathSavePics.Click += new EventHandler(this.btnBrowsPathSavePics_Click);
            this.openFilePic.FileName = "openFileDialog1";
            this.pbxPic.Location = new Point(60, 100);
            this.pbxPic.Name = "pbxPic";
            this.pbxPic.Size = new Size(0x33, 0x24);
            this.pbxPic.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbxPic.TabIndex = 0xa4;
            this.pbxPic.TabStop = false;
            this.txtRecallExpire.AutoSprator = false;
            this.txtRecallExpire.EnterToTab = true;
            this.txtRecallExpire.EscToClose = true;
            this.txtRecallExpire.FocusBackColor = Color.Yellow;
            this.txtRecallExpire.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtRecallExpire.FocusForeColor = Color.Blue;
            this.txtRecallExpire.FocusTextSelect = true;
            this.txtRecallExpire.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtRecallExpire.Location = new Point(0x18a, 0x38);
            this.txtRecallExpire.MaxLength = 4;
            this.txtRecallExpire.MessageEmptyShowDialog = false;
            this.txtRecallExpire.MessegeEmpty = "";
            this.txtRecallExpire.MessegeEmptyInFormRight = true;
            this.txtRecallExpire.MessegeEmptyShowInForm = false;
            this.txtRecallExpire.Name = "txtRecallExpire";
            this.txtRecallExpire.Size = new Size(40, 0x20);
            this.txtRecallExpire.TabIndex = 0xa6;
            this.txtRecallExpire.TextAlign = HorizontalAlignment.Center;
            this.txtRecallExpire.TypeAllChar = false;
            this.txtRecallExpire.TypeDateShamsi = false;
            this.txtRecallExpire.TypeEnglishOnly = false;
            this.txtRecallExpire.TypeFarsiOnly = false;
            this.txtRecallExpire.TypeNumricOnly = true;
            this.txtRecallExpire.TypeOtherChar = "";
            this.txtRecallExpire.TypeTime = false;
            this.label19.AutoSize = true;
            this.label19.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label19.Location = new Point(440, 0x3b);
            this.label19.Name = "label19";
            this.label19.Size = new Size(160, 0x19);
            this.label19.TabIndex = 0xa7;
            this.label19.Text = "يادآوري اتمام مهلت رانندگان";
            this.label19.TextAlign = ContentAlignment.MiddleLeft;
            this.label20.AutoSize = true;
            this.label20.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label20.Location = new Point(0x129, 0x3b);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x5b, 0x19);
            this.label20.TabIndex = 0xa8;
            this.label20.Text = "روز قبل از اتمام";
            this.label20.TextAlign = ContentAlignment.MiddleLeft;
            this.txtValidPort.AutoSprator = false;
            this.txtValidPort.EnterToTab = true;
            this.txtValidPort.EscToClose = true;
            this.txtValidPort.FocusBackColor = Color.Yellow;
            this.txtValidPort.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtValidPort.FocusForeColor = Color.Blue;
            this.txtValidPort.FocusTextSelect = true;
            this.txtValidPort.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtValidPort.Location = new Point(0x1c, 13);
            this.txtValidPort.MaxLength = 2;
            this.txtValidPort.MessageEmptyShowDialog = false;
            this.txtValidPort.MessegeEmpty = "";
            this.txtValidPort.MessegeEmptyInFormRight = true;
            this.txtValidPort.MessegeEmptyShowInForm = false;
            this.txtValidPort.Name = "txtValidPort";
            this.txtValidPort.Size = new Size(40, 0x20);
            this.txtValidPort.TabIndex = 0xa9;
            this.txtValidPort.TextAlign = HorizontalAlignment.Center;
            this.txtValidPort.TypeAllChar = false;
            this.txtValidPort.TypeDateShamsi = false;
            this.txtValidPort.TypeEnglishOnly = false;
            this.txtValidPort.TypeFarsiOnly = false;
            this.txtValidPort.TypeNumricOnly = true;
            this.txtValidPort.TypeOtherChar = "";
            this.txtValidPort.TypeTime = false;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label21.Location = new Point(0x4a, 0x10);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x47, 0x19);
            this.label21.TabIndex = 170;
            this.label21.Text = "پورت اعتبار";
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
            this.chkActiveSms.AutoSize = true;
            this.chkActiveSms.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkActiveSms.Location = new Point(0x1ed, 0x62);
            this.chkActiveSms.Name = "chkActiveSms";
            this.chkActiveSms.RightToLeft = RightToLeft.Yes;
            this.chkActiveSms.Size = new Size(0x80, 0x1f);
            this.chkActiveSms.TabIndex = 0xa3;
            this.chkActiveSms.Text = "ارسال پيام گزارش";
            this.chkActiveSms.UseVisualStyleBackColor = true;
            this.chkAutoType.AutoSize = true;
            this.chkAutoType.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkAutoType.Location = new Point(0x15a, 0x63);
            this.chkAutoType.Name = "chkAutoType";
            this.chkAutoType.RightToLeft = RightToLeft.Yes;
            this.chkAutoType.Size = new Size(0x91, 0x1f);
            this.chkAutoType.TabIndex = 0xab;
            this.chkAutoType.Text = "محاسبه تعرفه خودکار";
            this.chkAutoType.UseVisualStyleBackColor = true;
            this.chkEnetrTag.AutoSize = true;
            this.chkEnetrTag.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkEnetrTag.Location = new Point(0x6b, 0x62);
            this.chkEnetrTag.Name = "chkEnetrTag";
            this.chkEnetrTag.RightToLeft = RightToLeft.Yes;
            this.chkEnetrTag.Size = new Size(0xed, 0x1f);
            this.chkEnetrTag.TabIndex = 0xac;
            this.chkEnetrTag.Text = "نمایش صفحه دریافت پلاک هنگام ورود";
            this.chkEnetrTag.UseVisualStyleBackColor = true;
            this.cmbUserSoft.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUserSoft.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbUserSoft.FormattingEnabled = true;
            this.cmbUserSoft.Items.AddRange(new object[] { "RFID", "Bar Code", "Mifare" });
            this.cmbUserSoft.Location = new Point(0x275, 0x88);
            this.cmbUserSoft.Name = "cmbUserSoft";
            this.cmbUserSoft.Size = new Size(0x9f, 0x23);
            this.cmbUserSoft.TabIndex = 0xad;
            this.cmbUserSoft.SelectedIndexChanged += new EventHandler(this.cmbUserSoft_SelectedIndexChanged);
            this.label22.AutoSize = true;
            this.label22.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label22.Location = new Point(0x322, 0x8a);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x6b, 0x19);
            this.label22.TabIndex = 0xae;
            this.label22.Text = "تکنولوژی نرم افزار";
            this.label22.TextAlign = ContentAlignment.MiddleLeft;
            this.groupBox1.Controls.Add(this.cmbFullScreenFontSize);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.cmbFullScreenTime);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.chkFullScreenView);
            this.groupBox1.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.groupBox1.Location = new Point(0x200, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(0x188, 0x53);
            this.groupBox1.TabIndex = 0xaf;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "   نمایش عکس ورودی   ";
            this.cmbFullScreenFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFullScreenFontSize.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbFullScreenFontSize.FormattingEnabled = true;
            this.cmbFullScreenFontSize.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbFullScreenFontSize.Location = new Point(10, 0x21);
            this.cmbFullScreenFontSize.Name = "cmbFullScreenFontSize";
            this.cmbFullScreenFontSize.Size = new Size(0x41, 0x23);
            this.cmbFullScreenFontSize.TabIndex = 0xb1;
            this.label24.AutoSize = true;
            this.label24.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label24.Location = new Point(0x51, 0x21);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x65, 0x19);
            this.label24.TabIndex = 178;
            this.label24.Text = "سایز فونت نمایش";
            this.label24.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbFullScreenTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFullScreenTime.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbFullScreenTime.FormattingEnabled = true;
            this.cmbFullScreenTime.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
            this.cmbFullScreenTime.Location = new Point(0xc5, 0x21);
            this.cmbFullScreenTime.Name = "cmbFullScreenTime";
            this.cmbFullScreenTime.Size = new Size(0x41, 0x23);
            this.cmbFullScreenTime.TabIndex = 0xaf;
            this.label23.AutoSize = true;
            this.label23.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label23.Location = new Point(0x10c, 0x21);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x6a, 0x19);
            this.label23.TabIndex = 0xb0;
            this.label23.Text = "زمان نمایش (ثانیه)";
            this.label23.TextAlign = ContentAlignment.MiddleLeft;
            this.chkFullScreenView.AutoSize = true;
            this.chkFullScreenView.Checked = true;
            this.chkFullScreenView.CheckState = CheckState.Checked;
            this.chkFullScreenView.Location = new Point(0x173, 7);
            this.chkFullScreenView.Name = "chkFullScreenView";
            this.chkFullScreenView.Size = new Size(15, 0x0e);
            this.chkFullScreenView.TabIndex = 0;
            this.chkFullScreenView.UseVisualStyleBackColor = true;
            this.chkFullScreenView.CheckedChanged += new EventHandler(this.chkFullScreenView_CheckedChanged);
            this.cmbSizePrintReceipt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSizePrintReceipt.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbSizePrintReceipt.FormattingEnabled = true;
            this.cmbSizePrintReceipt.Items.AddRange(new object[] { "A5", "8CM" });
            this.cmbSizePrintReceipt.Location = new Point(0x1a7, 0x88);
            this.cmbSizePrintReceipt.Name = "cmbSizePrintReceipt";
            this.cmbSizePrintReceipt.Size = new Size(0x83, 0x23);
            this.cmbSizePrintReceipt.TabIndex = 0xb0;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label25.Location = new Point(0x230, 0x8b);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x3f, 0x19);
            this.label25.TabIndex = 0xb1;
            this.label25.Text = "سایز قبض";
            this.label25.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbMonyUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonyUnit.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbMonyUnit.FormattingEnabled = true;
            this.cmbMonyUnit.Items.AddRange(new object[] { "ریال", "تومان" });
            this.cmbMonyUnit.Location = new Point(0xac, 0x8a);
            this.cmbMonyUnit.Name = "cmbMonyUnit";
            this.cmbMonyUnit.Size = new Size(0x89, 0x23);
            this.cmbMonyUnit.TabIndex = 0xb2;
            this.label26.AutoSize = true;
            this.label26.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label26.Location = new Point(0x13b, 0x8d);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0x67, 0x19);
            this.label26.TabIndex = 0xb3;
            this.label26.Text = "محاسبه واحد پولی";
            this.label26.TextAlign = ContentAlignment.MiddleLeft;
            this.chkTagReader.AutoSize = true;
            this.chkTagReader.Checked = true;
            this.chkTagReader.CheckState = CheckState.Checked;
            this.chkTagReader.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkTagReader.Location = new Point(0x2ca, 0x66);
            this.chkTagReader.Name = "chkTagReader";
            this.chkTagReader.RightToLeft = RightToLeft.Yes;
            this.chkTagReader.Size = new Size(180, 0x1f);
            this.chkTagReader.TabIndex = 180;
            this.chkTagReader.Text = "استفاده از ماژول پلاک خوان";
            this.chkTagReader.UseVisualStyleBackColor = true;
            this.chkTagReader.CheckedChanged += new EventHandler(this.chkTagReader_CheckedChanged);
            this.groupBox2.Controls.Add(this.chkFreeTag);
            this.groupBox2.Controls.Add(this.cmbOlaviat);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.chkPrintAuto);
            this.groupBox2.Controls.Add(this.cmbAutoTagType);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.cmbAutoTagTime);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.chkAutoTag);
            this.groupBox2.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.groupBox2.Location = new Point(0x48, 0x12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(0x199, 0xa8);
            this.groupBox2.TabIndex = 0xb3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "   تشخیص پلاک خودکار بدون کارت   ";
            this.chkFreeTag.AutoSize = true;
            this.chkFreeTag.Checked = true;
            this.chkFreeTag.CheckState = CheckState.Checked;
            this.chkFreeTag.Enabled = false;
            this.chkFreeTag.Location = new Point(0x107, 0x7d);
            this.chkFreeTag.Name = "chkFreeTag";
            this.chkFreeTag.Size = new Size(0x89, 0x1f);
            this.chkFreeTag.TabIndex = 0xb9;
            this.chkFreeTag.Text = "پلاکهای منطقه آزاد ";
            this.chkFreeTag.UseVisualStyleBackColor = true;
            this.cmbOlaviat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOlaviat.Enabled = false;
            this.cmbOlaviat.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbOlaviat.FormattingEnabled = true;
            this.cmbOlaviat.Items.AddRange(new object[] { "دقت", "سرعت و دقت", "سرعت" });
            this.cmbOlaviat.Location = new Point(5, 0x54);
            this.cmbOlaviat.Name = "cmbOlaviat";
            this.cmbOlaviat.Size = new Size(0x85, 0x23);
            this.cmbOlaviat.TabIndex = 0xb7;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label10.Location = new Point(0x86, 90);
            this.label10.Name = "label10";
            this.label10.Size = new Size(0x5c, 0x19);
            this.label10.TabIndex = 0xb8;
            this.label10.Text = "اولویت تشخیص";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;
            this.chkPrintAuto.AutoSize = true;
            this.chkPrintAuto.Checked = true;
            this.chkPrintAuto.CheckState = CheckState.Checked;
            this.chkPrintAuto.Enabled = false;
            this.chkPrintAuto.Location = new Point(0xe8, 0x58);
            this.chkPrintAuto.Name = "chkPrintAuto";
            this.chkPrintAuto.Size = new Size(0xa8, 0x1f);
            this.chkPrintAuto.TabIndex = 0xb6;
            this.chkPrintAuto.Text = "چاپ خودکار قبض ورودی";
            this.chkPrintAuto.UseVisualStyleBackColor = true;
            this.chkPrintAuto.CheckedChanged += new EventHandler(this.chkPrintAuto_CheckedChanged);
            this.chkPrintAuto.EnabledChanged += new EventHandler(this.chkPrintAuto_EnabledChanged);
            this.cmbAutoTagType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAutoTagType.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbAutoTagType.FormattingEnabled = true;
            this.cmbAutoTagType.Items.AddRange(new object[] { "تشخیص خودکار", "بر اساس زمان" });
            this.cmbAutoTagType.Location = new Point(0xb3, 0x2b);
            this.cmbAutoTagType.Name = "cmbAutoTagType";
            this.cmbAutoTagType.Size = new Size(0x85, 0x23);
            this.cmbAutoTagType.TabIndex = 180;
            this.cmbAutoTagType.SelectedIndexChanged += new EventHandler(this.cmbAutoTagType_SelectedIndexChanged);
            this.cmbAutoTagType.EnabledChanged += new EventHandler(this.cmbAutoTagType_EnabledChanged);
            this.label29.AutoSize = true;
            this.label29.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label29.Location = new Point(0x13e, 0x2f);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x4b, 0x19);
            this.label29.TabIndex = 0xb5;
            this.label29.Text = "نوع تشخیص";
            this.label29.TextAlign = ContentAlignment.MiddleLeft;
            this.label27.AutoSize = true;
            this.label27.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label27.Location = new Point(0x24a, 0x70);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x9f, 0x19);
            this.label27.TabIndex = 0xb3;
            this.label27.Text = "مسیر ذخیره عکسهای خودکار";
            this.label27.TextAlign = ContentAlignment.MiddleLeft;
            this.label27.Visible = false;
            this.cmbAutoTagTime.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAutoTagTime.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbAutoTagTime.FormattingEnabled = true;
            this.cmbAutoTagTime.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.cmbAutoTagTime.Location = new Point(0x49, 0x2b);
            this.cmbAutoTagTime.Name = "cmbAutoTagTime";
            this.cmbAutoTagTime.Size = new Size(0x41, 0x23);
            this.cmbAutoTagTime.TabIndex = 0xaf;
            this.label28.AutoSize = true;
            this.label28.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label28.Location = new Point(0x90, 0x2b);
            this.label28.Name = "label28";
            this.label28.Size = new Size(0x24, 0x19);
            this.label28.TabIndex = 0xb0;
            this.label28.Text = "زمان";
            this.label28.TextAlign = ContentAlignment.MiddleLeft;
            this.chkAutoTag.AutoSize = true;
            this.chkAutoTag.Checked = true;
            this.chkAutoTag.CheckState = CheckState.Checked;
            this.chkAutoTag.Location = new Point(0x181, 4);
            this.chkAutoTag.Name = "chkAutoTag";
            this.chkAutoTag.Size = new Size(15, 0x0e);
            this.chkAutoTag.TabIndex = 0;
            this.chkAutoTag.UseVisualStyleBackColor = true;
            this.chkAutoTag.CheckedChanged += new EventHandler(this.chkAutoTag_CheckedChanged);
            this.button1.Cursor = Cursors.Hand;
            this.button1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.button1.Location = new Point(6, 0x5e);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x2b, 0x24);
            this.button1.TabIndex = 0xb2;
            this.button1.Text = ". . .";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.txtAutoTagPic.AutoSprator = false;
            this.txtAutoTagPic.BackColor = Color.White;
            this.txtAutoTagPic.EnterToTab = true;
            this.txtAutoTagPic.EscToClose = true;
            this.txtAutoTagPic.FocusBackColor = Color.Yellow;
            this.txtAutoTagPic.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtAutoTagPic.FocusForeColor = Color.Blue;
            this.txtAutoTagPic.FocusTextSelect = true;
            this.txtAutoTagPic.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtAutoTagPic.Location = new Point(6, 0x41);
            this.txtAutoTagPic.MaxLength = 0xff;
            this.txtAutoTagPic.MessageEmptyShowDialog = false;
            this.txtAutoTagPic.MessegeEmpty = "";
            this.txtAutoTagPic.MessegeEmptyInFormRight = true;
            this.txtAutoTagPic.MessegeEmptyShowInForm = false;
            this.txtAutoTagPic.Name = "txtAutoTagPic";
            this.txtAutoTagPic.ReadOnly = true;
            this.txtAutoTagPic.Size = new Size(0x30, 0x17);
            this.txtAutoTagPic.TabIndex = 0xb1;
            this.txtAutoTagPic.TextAlign = HorizontalAlignment.Center;
            this.txtAutoTagPic.TypeAllChar = true;
            this.txtAutoTagPic.TypeDateShamsi = false;
            this.txtAutoTagPic.TypeEnglishOnly = false;
            this.txtAutoTagPic.TypeFarsiOnly = false;
            this.txtAutoTagPic.TypeNumricOnly = false;
            this.txtAutoTagPic.TypeOtherChar = "";
            this.txtAutoTagPic.TypeTime = false;
            this.txtAutoTagPic.Visible = false;
            this.cmbCamNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCamNo.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbCamNo.FormattingEnabled = true;
            this.cmbCamNo.Items.AddRange(new object[] { "Cam1", "Cam2", "Cam3", "Cam4", "IpCam" });
            this.cmbCamNo.Location = new Point(0x200, 100);
            this.cmbCamNo.Name = "cmbCamNo";
            this.cmbCamNo.Size = new Size(0x56, 0x23);
            this.cmbCamNo.TabIndex = 0xb6;
            this.cmbCamNo.SelectedIndexChanged += new EventHandler(this.cmbCamNo_SelectedIndexChanged);
            this.label30.AutoSize = true;
            this.label30.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label30.Location = new Point(0x25c, 0x6a);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x45, 0x1b);
            this.label30.TabIndex = 0xb7;
            this.label30.Text = "نوع دوربین";
            this.label30.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbPriceDigitCount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPriceDigitCount.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbPriceDigitCount.FormattingEnabled = true;
            this.cmbPriceDigitCount.Items.AddRange(new object[] { "4", "5", "6", "7" });
            this.cmbPriceDigitCount.Location = new Point(6, 0x8a);
            this.cmbPriceDigitCount.Name = "cmbPriceDigitCount";
            this.cmbPriceDigitCount.Size = new Size(50, 0x23);
            this.cmbPriceDigitCount.TabIndex = 0xb8;
            this.label31.AutoSize = true;
            this.label31.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label31.Location = new Point(0x3b, 0x91);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x68, 0x19);
            this.label31.TabIndex = 0xb9;
            this.label31.Text = "تعداد رقمهای مبلغ";
            this.label31.TextAlign = ContentAlignment.MiddleLeft;
            this.txtIpAddress.AutoSprator = false;
            this.txtIpAddress.EnterToTab = true;
            this.txtIpAddress.EscToClose = true;
            this.txtIpAddress.FocusBackColor = Color.Yellow;
            this.txtIpAddress.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtIpAddress.FocusForeColor = Color.Blue;
            this.txtIpAddress.FocusTextSelect = true;
            this.txtIpAddress.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtIpAddress.Location = new Point(11, 0xe0);
            this.txtIpAddress.MaxLength = 500;
            this.txtIpAddress.MessageEmptyShowDialog = false;
            this.txtIpAddress.MessegeEmpty = "";
            this.txtIpAddress.MessegeEmptyInFormRight = true;
            this.txtIpAddress.MessegeEmptyShowInForm = false;
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new Size(0x2e8, 0x17);
            this.txtIpAddress.TabIndex = 0xba;
            this.txtIpAddress.TextAlign = HorizontalAlignment.Center;
            this.txtIpAddress.TypeAllChar = true;
            this.txtIpAddress.TypeDateShamsi = false;
            this.txtIpAddress.TypeEnglishOnly = false;
            this.txtIpAddress.TypeFarsiOnly = false;
            this.txtIpAddress.TypeNumricOnly = false;
            this.txtIpAddress.TypeOtherChar = "";
            this.txtIpAddress.TypeTime = false;
            this.label32.AutoSize = true;
            this.label32.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label32.Location = new Point(0x2f9, 0xde);
            this.label32.Name = "label32";
            this.label32.RightToLeft = RightToLeft.Yes;
            this.label32.Size = new Size(0x9a, 0x1b);
            this.label32.TabIndex = 0xbb;
            this.label32.Text = "آدرس  ip  دوربین ورودی";
            this.label32.TextAlign = ContentAlignment.MiddleLeft;
            this.chkEscAuto.AutoSize = true;
            this.chkEscAuto.Checked = true;
            this.chkEscAuto.CheckState = CheckState.Checked;
            this.chkEscAuto.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkEscAuto.Location = new Point(0x76, 0x285);
            this.chkEscAuto.Name = "chkEscAuto";
            this.chkEscAuto.RightToLeft = RightToLeft.Yes;
            this.chkEscAuto.Size = new Size(0x155, 0x1f);
            this.chkEscAuto.TabIndex = 0xbc;
            this.chkEscAuto.Text = "تطبیق پلاک هنگام خروج توسط دوربین ورودی هنگام خروج";
            this.chkEscAuto.UseVisualStyleBackColor = true;
            this.chkEscAuto.Visible = false;
            this.txtIpAddressOut.AutoSprator = false;
            this.txtIpAddressOut.EnterToTab = true;
            this.txtIpAddressOut.EscToClose = true;
            this.txtIpAddressOut.FocusBackColor = Color.Yellow;
            this.txtIpAddressOut.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtIpAddressOut.FocusForeColor = Color.Blue;
            this.txtIpAddressOut.FocusTextSelect = true;
            this.txtIpAddressOut.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtIpAddressOut.Location = new Point(11, 0xfe);
            this.txtIpAddressOut.MaxLength = 500;
            this.txtIpAddressOut.MessageEmptyShowDialog = false;
            this.txtIpAddressOut.MessegeEmpty = "";
            this.txtIpAddressOut.MessegeEmptyInFormRight = true;
            this.txtIpAddressOut.MessegeEmptyShowInForm = false;
            this.txtIpAddressOut.Name = "txtIpAddressOut";
            this.txtIpAddressOut.Size = new Size(0x2e8, 0x17);
            this.txtIpAddressOut.TabIndex = 0xbd;
            this.txtIpAddressOut.TextAlign = HorizontalAlignment.Center;
            this.txtIpAddressOut.TypeAllChar = true;
            this.txtIpAddressOut.TypeDateShamsi = false;
            this.txtIpAddressOut.TypeEnglishOnly = false;
            this.txtIpAddressOut.TypeFarsiOnly = false;
            this.txtIpAddressOut.TypeNumricOnly = false;
            this.txtIpAddressOut.TypeOtherChar = "";
            this.txtIpAddressOut.TypeTime = false;
            this.label33.AutoSize = true;
            this.label33.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label33.Location = new Point(0x2f4, 0xfe);
            this.label33.Name = "label33";
            this.label33.RightToLeft = RightToLeft.Yes;
            this.label33.Size = new Size(0x9d, 0x1b);
            this.label33.TabIndex = 190;
            this.label33.Text = "آدرس  ip  دوربین خروجی";
            this.label33.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbMatching.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMatching.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbMatching.FormattingEnabled = true;
            this.cmbMatching.Items.AddRange(new object[] { "بدون تطبیق", "تطبیق ورودی با خروجی توسط دوربین ورود", "تطبیق ورودی با خروجی توسط هر دو دوربین" });
            this.cmbMatching.Location = new Point(0x200, 0x8b);
            this.cmbMatching.Name = "cmbMatching";
            this.cmbMatching.Size = new Size(0x13f, 0x23);
            this.cmbMatching.TabIndex = 0xb3;
            this.cmbMatching.SelectedIndexChanged += new EventHandler(this.cmbMatching_SelectedIndexChanged);
            this.cmbMatching.EnabledChanged += new EventHandler(this.cmbMatching_SelectedIndexChanged);
            this.label34.AutoSize = true;
            this.label34.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label34.Location = new Point(0x33e, 0x8f);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0x49, 0x1b);
            this.label34.TabIndex = 180;
            this.label34.Text = "تطابق پلاک";
            this.label34.TextAlign = ContentAlignment.MiddleLeft;
            this.chkGetFlagOk.AutoSize = true;
            this.chkGetFlagOk.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkGetFlagOk.Location = new Point(5, 0x61);
            this.chkGetFlagOk.Name = "chkGetFlagOk";
            this.chkGetFlagOk.RightToLeft = RightToLeft.Yes;
            this.chkGetFlagOk.Size = new Size(0x60, 0x1f);
            this.chkGetFlagOk.TabIndex = 0xbf;
            this.chkGetFlagOk.Text = "صحت پلاک";
            this.chkGetFlagOk.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(0x396, 420);
            this.tabControl1.TabIndex = 0xc0;
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.txtParkingVolume);
            this.tabPage1.Controls.Add(this.btnPathBackUp);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.txtPathBackUp);
            this.tabPage1.Controls.Add(this.txtAddress);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtTel);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.txtFootNotes);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtArmPath);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtParkingName);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.btnBrowsArmPath);
            this.tabPage1.Controls.Add(this.pbxPic);
            this.tabPage1.Location = new Point(4, 0x24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(0x38e, 380);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "اطلاعات دارنده نرم افزار";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.label11.AutoSize = true;
            this.label11.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label11.Location = new Point(780, 0xd9);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x88, 0x19);
            this.label11.TabIndex = 0xa9;
            this.label11.Text = "حداكثر ظرفيت پاركينگ";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            this.txtParkingVolume.AutoSprator = false;
            this.txtParkingVolume.EnterToTab = true;
            this.txtParkingVolume.EscToClose = true;
            this.txtParkingVolume.FocusBackColor = Color.Yellow;
            this.txtParkingVolume.FocusFont = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtParkingVolume.FocusForeColor = Color.Blue;
            this.txtParkingVolume.FocusTextSelect = true;
            this.txtParkingVolume.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtParkingVolume.Location = new Point(0x2b9, 0xd6);
            this.txtParkingVolume.MaxLength = 4;
            this.txtParkingVolume.MessageEmptyShowDialog = false;
            this.txtParkingVolume.MessegeEmpty = "";
            this.txtParkingVolume.MessegeEmptyInFormRight = true;
            this.txtParkingVolume.MessegeEmptyShowInForm = false;
            this.txtParkingVolume.Name = "txtParkingVolume";
            this.txtParkingVolume.Size = new Size(0x4d, 0x20);
            this.txtParkingVolume.TabIndex = 0xa8;
            this.txtParkingVolume.TextAlign = HorizontalAlignment.Center;
            this.txtParkingVolume.TypeAllChar = false;
            this.txtParkingVolume.TypeDateShamsi = false;
            this.txtParkingVolume.TypeEnglishOnly = false;
            this.txtParkingVolume.TypeFarsiOnly = false;
            this.txtParkingVolume.TypeNumricOnly = true;
            this.txtParkingVolume.TypeOtherChar = "";
            this.txtParkingVolume.TypeTime = false;
            this.btnPathBackUp.Cursor = Cursors.Hand;
            this.btnPathBackUp.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnPathBackUp.Location = new Point(11, 180);
            this.btnPathBackUp.Name = "btnPathBackUp";
            this.btnPathBackUp.Size = new Size(0x2b, 0x24);
            this.btnPathBackUp.TabIndex = 0xa6;
            this.btnPathBackUp.Text = ". . .";
            this.btnPathBackUp.UseVisualStyleBackColor = true;
            this.btnPathBackUp.Click += new EventHandler(this.btnPathBackUp_Click);
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label5.Location = new Point(0x310, 0xb7);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x68, 0x19);
            this.label5.TabIndex = 0xa7;
            this.label5.Text = "مسير تهيه پشتيبان";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.txtPathBackUp.AutoSprator = false;
            this.txtPathBackUp.BackColor = Color.Yellow;
            this.txtPathBackUp.EnterToTab = true;
            this.txtPathBackUp.EscToClose = true;
            this.txtPathBackUp.FocusBackColor = Color.Yellow;
            this.txtPathBackUp.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtPathBackUp.FocusForeColor = Color.Blue;
            this.txtPathBackUp.FocusTextSelect = true;
            this.txtPathBackUp.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtPathBackUp.ForeColor = Color.Blue;
            this.txtPathBackUp.Location = new Point(60, 180);
            this.txtPathBackUp.MaxLength = 0xff;
            this.txtPathBackUp.MessageEmptyShowDialog = false;
            this.txtPathBackUp.MessegeEmpty = "";
            this.txtPathBackUp.MessegeEmptyInFormRight = true;
            this.txtPathBackUp.MessegeEmptyShowInForm = false;
            this.txtPathBackUp.Name = "txtPathBackUp";
            this.txtPathBackUp.ReadOnly = true;
            this.txtPathBackUp.Size = new Size(0x2ca, 0x17);
            this.txtPathBackUp.TabIndex = 0xa5;
            this.txtPathBackUp.TextAlign = HorizontalAlignment.Center;
            this.txtPathBackUp.TypeAllChar = true;
            this.txtPathBackUp.TypeDateShamsi = false;
            this.txtPathBackUp.TypeEnglishOnly = false;
            this.txtPathBackUp.TypeFarsiOnly = false;
            this.txtPathBackUp.TypeNumricOnly = false;
            this.txtPathBackUp.TypeOtherChar = "";
            this.txtPathBackUp.TypeTime = false;
            this.tabPage2.Controls.Add(this.cmbQuality);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.chkFileCam);
            this.tabPage2.Controls.Add(this.cmbCensitive);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.cmbSkipProcess);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.cmbFrameRate);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.cmbTypeIpCam);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.cmbCamNo);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.cmbMatching);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.chkTagReader);
            this.tabPage2.Controls.Add(this.txtAutoTagPic);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.txtIpAddressOut);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtIpAddress);
            this.tabPage2.Controls.Add(this.btnBrowsPathSavePics);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.txtPathSavePics);
            this.tabPage2.Location = new Point(4, 0x24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(0x38e, 380);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "تنظیمات دوربین و پلاک خوان";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.cmbQuality.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbQuality.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbQuality.FormattingEnabled = true;
            this.cmbQuality.Items.AddRange(new object[] { "5", "10", "15", "20", "25", "50", "75", "100" });
            this.cmbQuality.Location = new Point(0x91, 0xbd);
            this.cmbQuality.Name = "cmbQuality";
            this.cmbQuality.Size = new Size(0x41, 0x23);
            this.cmbQuality.TabIndex = 200;
            this.label46.AutoSize = true;
            this.label46.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label46.Location = new Point(0xd8, 0xc3);
            this.label46.Name = "label46";
            this.label46.Size = new Size(0x4e, 0x19);
            this.label46.TabIndex = 0xc9;
            this.label46.Text = "کیفیت عکس";
            this.label46.TextAlign = ContentAlignment.MiddleLeft;
            this.chkFileCam.AutoSize = true;
            this.chkFileCam.Checked = true;
            this.chkFileCam.CheckState = CheckState.Checked;
            this.chkFileCam.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkFileCam.Location = new Point(0x159, 0xbd);
            this.chkFileCam.Name = "chkFileCam";
            this.chkFileCam.RightToLeft = RightToLeft.Yes;
            this.chkFileCam.Size = new Size(0x110, 0x1f);
            this.chkFileCam.TabIndex = 0xc7;
            this.chkFileCam.Text = "استفاده آدرس ip دوربین از فایل درون برنامه";
            this.chkFileCam.UseVisualStyleBackColor = true;
            this.chkFileCam.CheckedChanged += new EventHandler(this.chkFileCam_CheckedChanged);
            this.chkFileCam.EnabledChanged += new EventHandler(this.chkFileCam_CheckedChanged);
            this.cmbCensitive.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCensitive.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbCensitive.FormattingEnabled = true;
            this.cmbCensitive.Items.AddRange(new object[] { "100", "50", "30", "25", "20", "15", "10", "8", "5", "1" });
            this.cmbCensitive.Location = new Point(0x44, 0x138);
            this.cmbCensitive.Name = "cmbCensitive";
            this.cmbCensitive.Size = new Size(0x41, 0x23);
            this.cmbCensitive.TabIndex = 0xc5;
            this.label39.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label39.Location = new Point(0x85, 0x13e);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x11a, 0x19);
            this.label39.TabIndex = 0xc6;
            this.label39.Text = "حساسیت تشخیص در تغییرات تصویر برای پردازش";
            this.label39.TextAlign = ContentAlignment.MiddleCenter;
            this.cmbSkipProcess.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSkipProcess.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbSkipProcess.FormattingEnabled = true;
            this.cmbSkipProcess.Items.AddRange(new object[] { "100", "50", "30", "20", "15", "10", "5", "1" });
            this.cmbSkipProcess.Location = new Point(0x1a3, 0x138);
            this.cmbSkipProcess.Name = "cmbSkipProcess";
            this.cmbSkipProcess.Size = new Size(0x41, 0x23);
            this.cmbSkipProcess.TabIndex = 0xc3;
            this.label38.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label38.Location = new Point(0x1e5, 0x13e);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0xc9, 0x19);
            this.label38.TabIndex = 0xc4;
            this.label38.Text = "تعداد فریم پرش پس از هر تشخیص";
            this.label38.TextAlign = ContentAlignment.MiddleCenter;
            this.cmbFrameRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrameRate.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbFrameRate.FormattingEnabled = true;
            this.cmbFrameRate.Items.AddRange(new object[] { "50", "25", "20", "10", "5", "1" });
            this.cmbFrameRate.Location = new Point(0x2b2, 0x138);
            this.cmbFrameRate.Name = "cmbFrameRate";
            this.cmbFrameRate.Size = new Size(0x41, 0x23);
            this.cmbFrameRate.TabIndex = 0xc1;
            this.label37.AutoSize = true;
            this.label37.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label37.Location = new Point(0x2f9, 0x13e);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x45, 0x1b);
            this.label37.TabIndex = 0xc2;
            this.label37.Text = "فریم پخش";
            this.label37.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbTypeIpCam.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTypeIpCam.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbTypeIpCam.FormattingEnabled = true;
            this.cmbTypeIpCam.Items.AddRange(new object[] { "H264", "MJPEG" });
            this.cmbTypeIpCam.Location = new Point(0x289, 0xb7);
            this.cmbTypeIpCam.Name = "cmbTypeIpCam";
            this.cmbTypeIpCam.Size = new Size(0x6a, 0x23);
            this.cmbTypeIpCam.TabIndex = 0xbf;
            this.label35.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label35.Location = new Point(0x2f9, 0xb9);
            this.label35.Name = "label35";
            this.label35.Size = new Size(0x92, 0x19);
            this.label35.TabIndex = 0xc0;
            this.label35.Text = "کیفیت تصویر دوربین ip";
            this.label35.TextAlign = ContentAlignment.MiddleLeft;
            this.tabPage3.Controls.Add(this.chkIsRound);
            this.tabPage3.Controls.Add(this.cmbReaderMifre4);
            this.tabPage3.Controls.Add(this.cmbReaderMifre3);
            this.tabPage3.Controls.Add(this.cmbReaderMifre2);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.cmbCensitiveRead);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.label42);
            this.tabPage3.Controls.Add(this.txtIpBarrExit);
            this.tabPage3.Controls.Add(this.label41);
            this.tabPage3.Controls.Add(this.txtipBarrEnter);
            this.tabPage3.Controls.Add(this.label40);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.cmbDisplayFunction);
            this.tabPage3.Controls.Add(this.lblTax);
            this.tabPage3.Controls.Add(this.cmbTax);
            this.tabPage3.Controls.Add(this.chkOneSide);
            this.tabPage3.Controls.Add(this.chkActiveTax);
            this.tabPage3.Controls.Add(this.chkPrePayment);
            this.tabPage3.Controls.Add(this.chkGetFlagOk);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Controls.Add(this.txtInputPricePersian);
            this.tabPage3.Controls.Add(this.cmbPriceDigitCount);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.txtSimcardPort);
            this.tabPage3.Controls.Add(this.cmbMonyUnit);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.txtInputPriceOther);
            this.tabPage3.Controls.Add(this.cmbSizePrintReceipt);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.cmbUserSoft);
            this.tabPage3.Controls.Add(this.label6);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.txtSmsSendTime);
            this.tabPage3.Controls.Add(this.chkEnetrTag);
            this.tabPage3.Controls.Add(this.label7);
            this.tabPage3.Controls.Add(this.chkAutoType);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.txtValidPort);
            this.tabPage3.Controls.Add(this.txtBarrierPort);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.txtRecallExpire);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.txtPricePort);
            this.tabPage3.Controls.Add(this.chkActiveSms);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.txtCardPort);
            this.tabPage3.Controls.Add(this.cmbTariffType);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.txtVolumePort);
            this.tabPage3.Location = new Point(4, 0x24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new Size(0x38e, 380);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "سایر تنظیمات";
            this.tabPage3.UseVisualStyleBackColor = true;
            this.cmbReaderMifre4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReaderMifre4.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbReaderMifre4.FormattingEnabled = true;
            this.cmbReaderMifre4.Items.AddRange(new object[] { "0", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cmbReaderMifre4.Location = new Point(0x1d4, 0x14f);
            this.cmbReaderMifre4.Name = "cmbReaderMifre4";
            this.cmbReaderMifre4.Size = new Size(0x3a, 0x23);
            this.cmbReaderMifre4.TabIndex = 0xd5;
            this.cmbReaderMifre3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReaderMifre3.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbReaderMifre3.FormattingEnabled = true;
            this.cmbReaderMifre3.Items.AddRange(new object[] { "0", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cmbReaderMifre3.Location = new Point(0x264, 0x14f);
            this.cmbReaderMifre3.Name = "cmbReaderMifre3";
            this.cmbReaderMifre3.Size = new Size(0x3b, 0x23);
            this.cmbReaderMifre3.TabIndex = 0xd4;
            this.cmbReaderMifre2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReaderMifre2.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbReaderMifre2.FormattingEnabled = true;
            this.cmbReaderMifre2.Items.AddRange(new object[] { "0", "2", "3", "4", "5", "6", "7", "8", "9" });
            this.cmbReaderMifre2.Location = new Point(0x2f6, 0x14f);
            this.cmbReaderMifre2.Name = "cmbReaderMifre2";
            this.cmbReaderMifre2.Size = new Size(0x37, 0x23);
            this.cmbReaderMifre2.TabIndex = 0xd3;
            this.label45.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label45.Location = new Point(0x107, 0x154);
            this.label45.Name = "label45";
            this.label45.Size = new Size(0xcb, 0x19);
            this.label45.TabIndex = 210;
            this.label45.Text = "واکنش نرم افزار در هنگام ثبت کارت";
            this.label45.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbCensitiveRead.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCensitiveRead.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbCensitiveRead.FormattingEnabled = true;
            this.cmbCensitiveRead.Items.AddRange(new object[] { "بدون واکنش", "راهبند بصورت خودکار باز شود", "منتظر تائید کاربر بماند" });
            this.cmbCensitiveRead.Location = new Point(13, 0x151);
            this.cmbCensitiveRead.Name = "cmbCensitiveRead";
            this.cmbCensitiveRead.Size = new Size(0xf7, 0x23);
            this.cmbCensitiveRead.TabIndex = 0xd1;
            this.label44.AutoSize = true;
            this.label44.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label44.Location = new Point(0x211, 0x154);
            this.label44.Name = "label44";
            this.label44.Size = new Size(80, 0x19);
            this.label44.TabIndex = 0xd0;
            this.label44.Text = "پورت ریدر 4";
            this.label44.TextAlign = ContentAlignment.MiddleLeft;
            this.label43.AutoSize = true;
            this.label43.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label43.Location = new Point(0x2a3, 0x154);
            this.label43.Name = "label43";
            this.label43.Size = new Size(80, 0x19);
            this.label43.TabIndex = 0xce;
            this.label43.Text = "پورت ریدر 3";
            this.label43.TextAlign = ContentAlignment.MiddleLeft;
            this.label42.AutoSize = true;
            this.label42.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label42.Location = new Point(0x333, 0x154);
            this.label42.Name = "label42";
            this.label42.Size = new Size(80, 0x19);
            this.label42.TabIndex = 0xcc;
            this.label42.Text = "پورت ریدر 2";
            this.label42.TextAlign = ContentAlignment.MiddleLeft;
            this.txtIpBarrExit.AutoSprator = false;
            this.txtIpBarrExit.EnterToTab = true;
            this.txtIpBarrExit.EscToClose = true;
            this.txtIpBarrExit.FocusBackColor = Color.Yellow;
            this.txtIpBarrExit.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtIpBarrExit.FocusForeColor = Color.Blue;
            this.txtIpBarrExit.FocusTextSelect = true;
            this.txtIpBarrExit.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtIpBarrExit.Location = new Point(7, 0x12a);
            this.txtIpBarrExit.MaxLength = 500;
            this.txtIpBarrExit.MessageEmptyShowDialog = false;
            this.txtIpBarrExit.MessegeEmpty = "";
            this.txtIpBarrExit.MessegeEmptyInFormRight = true;
            this.txtIpBarrExit.MessegeEmptyShowInForm = false;
            this.txtIpBarrExit.Name = "txtIpBarrExit";
            this.txtIpBarrExit.Size = new Size(0x2e8, 0x17);
            this.txtIpBarrExit.TabIndex = 0xc9;
            this.txtIpBarrExit.TextAlign = HorizontalAlignment.Center;
            this.txtIpBarrExit.TypeAllChar = true;
            this.txtIpBarrExit.TypeDateShamsi = false;
            this.txtIpBarrExit.TypeEnglishOnly = false;
            this.txtIpBarrExit.TypeFarsiOnly = false;
            this.txtIpBarrExit.TypeNumricOnly = false;
            this.txtIpBarrExit.TypeOtherChar = "";
            this.txtIpBarrExit.TypeTime = false;
            this.label41.AutoSize = true;
            this.label41.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label41.Location = new Point(0x2f0, 0x12a);
            this.label41.Name = "label41";
            this.label41.RightToLeft = RightToLeft.Yes;
            this.label41.Size = new Size(0x91, 0x1b);
            this.label41.TabIndex = 0xca;
            this.label41.Text = "آدرس ip راهبند خروجی";
            this.label41.TextAlign = ContentAlignment.MiddleLeft;
            this.txtipBarrEnter.AutoSprator = false;
            this.txtipBarrEnter.EnterToTab = true;
            this.txtipBarrEnter.EscToClose = true;
            this.txtipBarrEnter.FocusBackColor = Color.Yellow;
            this.txtipBarrEnter.FocusFont = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.txtipBarrEnter.FocusForeColor = Color.Blue;
            this.txtipBarrEnter.FocusTextSelect = true;
            this.txtipBarrEnter.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.txtipBarrEnter.Location = new Point(7, 260);
            this.txtipBarrEnter.MaxLength = 500;
            this.txtipBarrEnter.MessageEmptyShowDialog = false;
            this.txtipBarrEnter.MessegeEmpty = "";
            this.txtipBarrEnter.MessegeEmptyInFormRight = true;
            this.txtipBarrEnter.MessegeEmptyShowInForm = false;
            this.txtipBarrEnter.Name = "txtipBarrEnter";
            this.txtipBarrEnter.Size = new Size(0x2e8, 0x17);
            this.txtipBarrEnter.TabIndex = 0xc7;
            this.txtipBarrEnter.TextAlign = HorizontalAlignment.Center;
            this.txtipBarrEnter.TypeAllChar = true;
            this.txtipBarrEnter.TypeDateShamsi = false;
            this.txtipBarrEnter.TypeEnglishOnly = false;
            this.txtipBarrEnter.TypeFarsiOnly = false;
            this.txtipBarrEnter.TypeNumricOnly = false;
            this.txtipBarrEnter.TypeOtherChar = "";
            this.txtipBarrEnter.TypeTime = false;
            this.label40.AutoSize = true;
            this.label40.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label40.Location = new Point(0x2f0, 260);
            this.label40.Name = "label40";
            this.label40.RightToLeft = RightToLeft.Yes;
            this.label40.Size = new Size(0x8e, 0x1b);
            this.label40.TabIndex = 200;
            this.label40.Text = "آدرس ip راهبند ورودی";
            this.label40.TextAlign = ContentAlignment.MiddleLeft;
            this.label36.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.label36.Location = new Point(394, 224);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0xef, 0x19);
            this.label36.TabIndex = 0xc6;
            this.label36.Text = "واکنش نرم افزار در هنگام قطع نمایشگر مبلغ";
            this.label36.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbDisplayFunction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDisplayFunction.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbDisplayFunction.FormattingEnabled = true;
            this.cmbDisplayFunction.Items.AddRange(new object[] { "بی تفاوت", "خروج از نرم افزار", "پیام خطا" });
            this.cmbDisplayFunction.Location = new Point(0xac, 0xdb);
            this.cmbDisplayFunction.Name = "cmbDisplayFunction";
            this.cmbDisplayFunction.Size = new Size(0xd8, 0x23);
            this.cmbDisplayFunction.TabIndex = 0xc5;
            this.lblTax.AutoSize = true;
            this.lblTax.Font = new Font("B Roya", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.lblTax.Location = new Point(0x52, 0xb7);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new Size(0x29, 0x19);
            this.lblTax.TabIndex = 0xc4;
            this.lblTax.Text = "درصد";
            this.lblTax.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbTax.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTax.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.cmbTax.FormattingEnabled = true;
            this.cmbTax.Items.AddRange(new object[] { "5", "6", "7", "8", "9", "10" });
            this.cmbTax.Location = new Point(0x81, 0xb3);
            this.cmbTax.Name = "cmbTax";
            this.cmbTax.Size = new Size(0x42, 0x23);
            this.cmbTax.TabIndex = 0xc3;
            this.chkOneSide.AutoSize = true;
            this.chkOneSide.Checked = true;
            this.chkOneSide.CheckState = CheckState.Checked;
            this.chkOneSide.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkOneSide.Location = new Point(0x291, 0xde);
            this.chkOneSide.Name = "chkOneSide";
            this.chkOneSide.RightToLeft = RightToLeft.Yes;
            this.chkOneSide.Size = new Size(0xeb, 0x1f);
            this.chkOneSide.TabIndex = 0xc2;
            this.chkOneSide.Text = "دربهای ورود و خروج یکطرفه عمل کند";
            this.chkOneSide.UseVisualStyleBackColor = true;
            this.chkActiveTax.AutoSize = true;
            this.chkActiveTax.Checked = true;
            this.chkActiveTax.CheckState = CheckState.Checked;
            this.chkActiveTax.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkActiveTax.Location = new Point(0xc9, 0xb6);
            this.chkActiveTax.Name = "chkActiveTax";
            this.chkActiveTax.RightToLeft = RightToLeft.Yes;
            this.chkActiveTax.Size = new Size(0x6c, 0x1f);
            this.chkActiveTax.TabIndex = 0xc1;
            this.chkActiveTax.Text = "دریافت مالیات";
            this.chkActiveTax.UseVisualStyleBackColor = true;
            this.chkActiveTax.CheckedChanged += new EventHandler(this.chkActiveTax_CheckedChanged);
            this.chkPrePayment.AutoSize = true;
            this.chkPrePayment.Checked = true;
            this.chkPrePayment.CheckState = CheckState.Checked;
            this.chkPrePayment.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkPrePayment.Location = new Point(0x13f, 0xb6);
            this.chkPrePayment.Name = "chkPrePayment";
            this.chkPrePayment.RightToLeft = RightToLeft.Yes;
            this.chkPrePayment.Size = new Size(0x128, 0x1f);
            this.chkPrePayment.TabIndex = 0xc0;
            this.chkPrePayment.Text = "دریافت پیش پرداخت هنگام ورود در قبض خودکار";
            this.chkPrePayment.UseVisualStyleBackColor = true;
            this.chkIsRound.AutoSize = true;
            this.chkIsRound.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.chkIsRound.Location = new Point(0xa3, 0x3a);
            this.chkIsRound.Name = "chkIsRound";
            this.chkIsRound.RightToLeft = RightToLeft.Yes;
            this.chkIsRound.Size = new Size(0x85, 0x1f);
            this.chkIsRound.TabIndex = 0xd6;
            this.chkIsRound.Text = "رند مبالغ در نمایش";
            this.chkIsRound.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x3a9, 0x1e6);
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.chkEscAuto);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            base.Name = "frmSetting";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظيمات";
            base.Load += new EventHandler(this.frmSetting_Load);
            ((ISupportInitialize)this.pbxPic).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Only builds the controls; nothing is read until the Load event runs LoadData.
        /// </summary>
        public frmSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without saving, so any edits since the last load are dropped.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Picks the parking logo image and shows it in pbxPic; if the dialog is cancelled, nothing
        /// changes.
        /// </summary>
        private void btnBrowsArmPath_Click(object sender, EventArgs e)
        {
            string fileName = "";
            this.openFilePic.Filter = "Image Files(*.jpg)|*.jpg|Bitmap Files(*.bmp)|*.bmp|All Files(*.*)|*.*";
            if (this.openFilePic.ShowDialog() != DialogResult.OK) return;
            fileName = this.openFilePic.FileName.ToString();
            // The extension test is a substring check on the whole path in upper case, so a name
            // like "a.jpg.txt" passes.
            if (!fileName.ToUpper().Contains(".JPG") && !fileName.ToUpper().Contains(".BMP"))
            {
                MessageBox.Show("فايل انتخابي مورد نظر شما معتبر نيست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The path is stored before the preview is tried, so it stays in the box, and is
                // saved, even when the image fails to load.
                this.txtArmPath.Text = fileName;
                // A file that cannot be read as an image gets the same message.
                try
                {
                    this.pbxPic.Load(fileName);
                }
                catch
                {
                    MessageBox.Show("فايل انتخابي مورد نظر شما معتبر نيست", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// The three folder buttons share one FolderBrowserDialog and do not read its result. If
        /// the user cancels, SelectedPath keeps the last folder picked by any of them, and that
        /// folder is written here.
        /// </summary>
        private void btnBrowsPathSavePics_Click(object sender, EventArgs e)
        {
            string selectedPath = "";
            this.openFolder.ShowDialog();
            selectedPath = this.openFolder.SelectedPath.ToString();
            // SelectedPath is empty only while no folder has ever been chosen, and then the text
            // box is left unchanged.
            if (selectedPath != "")
            {
                this.txtPathSavePics.Text = selectedPath;
            }
        }

        /// <summary>
        /// Same pattern as the picture folder, but fills the backup path box.
        /// </summary>
        private void btnPathBackUp_Click(object sender, EventArgs e)
        {
            string selectedPath = "";
            this.openFolder.ShowDialog();
            selectedPath = this.openFolder.SelectedPath.ToString();
            if (selectedPath != "")
            {
                this.txtPathBackUp.Text = selectedPath;
            }
        }

        /// <summary>
        /// Saves every control through one positional Update call. On success it may rewrite the
        /// Mifare reader port files, then closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string camNo;
            string portR2;
            string portR3;
            string portFileR2;
            // Among the camera items, only "IpCam" contains a lowercase p; it is stored as camera
            // number "0", which LoadData maps back to IpCam.
            if (this.cmbCamNo.Text.Contains("p"))
            {
                camNo = "0";
            }
            else
            {
                // Camera items are "Cam1".."Cam4", so the fourth character is the digit; "Cam3"
                // gives "3". A stored number that is no item leaves no camera selected, and is
                // kept as stored.
                camNo = this.cmbCamNo.Text == "" ? this.dtSetting.Rows[0]["CamNo"].ToString() : Convert.ToInt32(this.cmbCamNo.Text.Substring(3, 1)).ToString();
            }
            // The argument order must match Update's parameter list exactly, because every value
            // is a plain string. Check boxes pass "True" or "False", and cmbMatching passes its
            // index ("0", "1", "2", or "-1" with nothing selected), while other combo boxes pass
            // their text. A result below 1 counts as failure, and the form stays open with the
            // edits intact.
            if (this.refSetting.Update(this.idSetting, this.txtParkingName.Text, this.txtAddress.Text, this.txtTel.Text, this.txtArmPath.Text, this.txtCardPort.Text, this.txtValidPort.Text, this.txtVolumePort.Text, this.txtPricePort.Text, this.txtBarrierPort.Text, "", this.txtPathSavePics.Text, this.cmbTariffType.Text, this.txtFootNotes.Text, this.txtParkingVolume.Text, this.txtInputPricePersian.TextValue.ToString(), this.txtInputPriceOther.TextValue.ToString(), this.txtSmsSendTime.Text, this.txtSimcardPort.Text, this.chkActiveSms.Checked.ToString(), this.txtPathBackUp.Text, this.txtRecallExpire.TextValue.ToString(), this.chkAutoType.Checked.ToString(), this.chkEnetrTag.Checked.ToString(), this.cmbUserSoft.Text, this.chkFullScreenView.Checked.ToString(), this.cmbFullScreenTime.Text, this.cmbFullScreenFontSize.Text, this.cmbSizePrintReceipt.Text, this.cmbMonyUnit.Text, this.chkTagReader.Checked.ToString(), this.chkAutoTag.Checked.ToString(), this.cmbAutoTagTime.Text, this.txtAutoTagPic.Text, this.cmbAutoTagType.Text, camNo, this.chkPrintAuto.Checked.ToString(), this.cmbOlaviat.Text, this.cmbPriceDigitCount.Text, this.txtIpAddress.Text, this.chkEscAuto.Checked.ToString(), this.cmbMatching.SelectedIndex.ToString(), this.txtIpAddressOut.Text, this.chkGetFlagOk.Checked.ToString(), this.cmbTypeIpCam.Text, this.chkPrePayment.Checked.ToString(), this.chkFreeTag.Checked.ToString(), this.chkActiveTax.Checked.ToString(), this.cmbTax.Text, this.chkOneSide.Checked.ToString(), this.cmbDisplayFunction.Text, this.cmbFrameRate.Text, this.cmbSkipProcess.Text, this.cmbCensitive.Text, this.cmbReaderMifre2.Text, this.cmbReaderMifre3.Text, this.cmbReaderMifre4.Text, this.txtipBarrEnter.Text, this.txtIpBarrExit.Text, this.cmbCensitiveRead.Text, this.chkFileCam.Checked.ToString(), this.cmbQuality.Text, this.chkIsRound.Checked.ToString()) < 1)
            {
                MessageBox.Show("بروزرساني نا موفق بود", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Same test as cmbUserSoft_SelectedIndexChanged: only the "Mifare" item contains
                // this fragment.
                if (this.cmbUserSoft.Text.Contains("Mif"))
                {
                    // The reader number picked in the combo box becomes a COM port name; "3" gives
                    // "Com3", and "0" gives "Com0".
                    portR2 = "Com" + this.cmbReaderMifre2.Text;
                    portR3 = "Com" + this.cmbReaderMifre3.Text;
                    // The full path of Card.txt in the startup folder goes on the second line of
                    // each port file.
                    string path = Application.StartupPath.ToString() + @"\Card.txt";
                    portFileR2 = Application.StartupPath.ToString() + @"\Reader\R2\Port.txt";
                    string portFileR3 = Application.StartupPath.ToString() + @"\Reader\R3\Port.txt";
                    // The Reader\R2 and Reader\R3 folders are made when missing, since File.Delete
                    // throws for a missing folder. Deleting first means the appends below build a
                    // fresh two-line file instead of adding to old content.
                    Directory.CreateDirectory(Application.StartupPath.ToString() + @"\Reader\R2");
                    Directory.CreateDirectory(Application.StartupPath.ToString() + @"\Reader\R3");
                    File.Delete(portFileR2);
                    File.Delete(portFileR3);
                    // With reader 2 set to "3", Reader\R2\Port.txt ends up as two lines: "Com3",
                    // then the startup folder plus "\Card.txt".
                    File.AppendAllText(portFileR2, string.Format("{0}{1}", portR2, Environment.NewLine));
                    File.AppendAllText(portFileR2, string.Format("{0}{1}", path, Environment.NewLine));
                    File.AppendAllText(portFileR3, string.Format("{0}{1}", portR3, Environment.NewLine));
                    File.AppendAllText(portFileR3, string.Format("{0}{1}", path, Environment.NewLine));
                }
                // The form closes only after both messages are dismissed.
                MessageBox.Show("بروز رساني با موفقيت انجام پذيرفت", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                MessageBox.Show("جهت اعمال تغییرات کامل بر روی نرم افزار یکبار از برنامه خارج شوید و مجدد وارد شوید ", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
            }
        }

        /// <summary>
        /// Hidden in the designer, but writes txtAutoTagPic, which btnSave_Click saves.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string selectedPath = "";
            this.openFolder.ShowDialog();
            selectedPath = this.openFolder.SelectedPath.ToString();
            if (selectedPath != "")
            {
                this.txtAutoTagPic.Text = selectedPath;
            }
        }

        /// <summary>
        /// The tax percent and its label follow the tax check box; the Load handler also calls
        /// this, since a stored true matches the designer default and raises no event.
        /// </summary>
        private void chkActiveTax_CheckedChanged(object sender, EventArgs e)
        {
            this.lblTax.Enabled = this.chkActiveTax.Checked;
            this.cmbTax.Enabled = this.chkActiveTax.Checked;
        }

        /// <summary>
        /// Turning automatic plate reading off disables its dependants and clears chkEscAuto.
        /// Turning it on does not enable cmbAutoTagTime or cmbOlaviat directly. They follow through
        /// the EnabledChanged handlers of cmbAutoTagType and chkPrintAuto, which respect the tag
        /// type and the print check box.
        /// </summary>
        private void chkAutoTag_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAutoTag.Checked)
            {
                this.button1.Enabled = true;
                this.cmbAutoTagType.Enabled = true;
                this.chkPrintAuto.Enabled = true;
                this.chkEscAuto.Enabled = true;
            }
            else
            {
                this.cmbAutoTagTime.Enabled = false;
                this.button1.Enabled = false;
                this.cmbAutoTagType.Enabled = false;
                this.chkPrintAuto.Enabled = false;
                // Must come after chkPrintAuto is disabled, because that change runs
                // chkPrintAuto_EnabledChanged, which sets cmbOlaviat from chkPrintAuto.Checked and
                // could leave it enabled.
                this.cmbOlaviat.Enabled = false;
                this.chkEscAuto.Enabled = false;
                this.chkEscAuto.Checked = false;
            }
        }

        /// <summary>
        /// Has the final word on the two camera IP boxes. Besides its own CheckedChanged, it runs
        /// on chkFileCam's EnabledChanged and at the end of cmbMatching_SelectedIndexChanged. For
        /// example, with IpCam selected, matching index 1 and chkFileCam cleared, the entry box is
        /// enabled and the exit box disabled.
        /// </summary>
        private void chkFileCam_CheckedChanged(object sender, EventArgs e)
        {
            // A checked chkFileCam means the camera IPs come from a file inside the program, so
            // the typed addresses are disabled; unchecked, they follow the IP camera's matching.
            this.txtIpAddress.Enabled = !this.chkFileCam.Checked && this.cmbCamNo.Text.Contains("p") && this.cmbMatching.SelectedIndex > 0;
            this.txtIpAddressOut.Enabled = !this.chkFileCam.Checked && this.cmbCamNo.Text.Contains("p") && this.cmbMatching.SelectedIndex == 2;
        }

        /// <summary>
        /// Font size and display time are editable only while full-screen display is on.
        /// </summary>
        private void chkFullScreenView_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkFullScreenView.Checked)
            {
                this.cmbFullScreenFontSize.Enabled = true;
                this.cmbFullScreenTime.Enabled = true;
            }
            else
            {
                this.cmbFullScreenFontSize.Enabled = false;
                this.cmbFullScreenTime.Enabled = false;
            }
        }

        /// <summary>
        /// Priority, prepayment and free-zone plate options are editable only while automatic
        /// receipt printing is on.
        /// </summary>
        private void chkPrintAuto_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbOlaviat.Enabled = this.chkPrintAuto.Checked;
            this.chkPrePayment.Enabled = this.chkPrintAuto.Checked;
            this.chkFreeTag.Enabled = this.chkPrintAuto.Checked;
        }

        /// <summary>
        /// Runs when chkPrintAuto is enabled or disabled, and sets cmbOlaviat from its Checked
        /// value, not its Enabled value.
        /// </summary>
        private void chkPrintAuto_EnabledChanged(object sender, EventArgs e)
        {
            this.cmbOlaviat.Enabled = this.chkPrintAuto.Checked;
        }

        /// <summary>
        /// Switches the whole plate-reader section. Clearing it also clears chkAutoTag, which runs
        /// chkAutoTag_CheckedChanged in turn.
        /// </summary>
        private void chkTagReader_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTagReader.Checked)
            {
                this.groupBox2.Enabled = true;
                this.cmbCamNo.Enabled = true;
                this.cmbFrameRate.Enabled = true;
                this.cmbCensitive.Enabled = true;
                this.cmbSkipProcess.Enabled = true;
                // These unconditional enables come before chkFileCam and cmbMatching are enabled.
                // When those two actually change state, their EnabledChanged handlers recompute
                // both IP boxes from the camera, matching and file options.
                this.txtIpAddress.Enabled = true;
                this.txtIpAddressOut.Enabled = true;
                this.chkFileCam.Enabled = true;
                this.cmbMatching.Enabled = true;
                this.cmbTypeIpCam.Enabled = true;
            }
            else
            {
                this.cmbMatching.Enabled = false;
                this.cmbTypeIpCam.Enabled = false;
                this.chkFileCam.Enabled = false;
                this.groupBox2.Enabled = false;
                this.chkAutoTag.Checked = false;
                this.cmbCamNo.Enabled = false;
                this.cmbFrameRate.Enabled = false;
                this.cmbCensitive.Enabled = false;
                this.cmbSkipProcess.Enabled = false;
                this.txtIpAddress.Enabled = false;
                this.txtIpAddressOut.Enabled = false;
            }
        }

        /// <summary>
        /// cmbAutoTagTime is usable only when the tag type is enabled and its text contains the
        /// fragment found only in the second, time-based item.
        /// </summary>
        private void cmbAutoTagType_EnabledChanged(object sender, EventArgs e)
        {
            if (this.cmbAutoTagType.Enabled && this.cmbAutoTagType.Text.Contains("زمان"))
            {
                this.cmbAutoTagTime.Enabled = true;
            }
            else
            {
                this.cmbAutoTagTime.Enabled = false;
            }
        }

        /// <summary>
        /// Same test without the Enabled check; selecting the time-based item enables the time
        /// list.
        /// </summary>
        private void cmbAutoTagType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbAutoTagType.Text.Contains("زمان"))
            {
                this.cmbAutoTagTime.Enabled = true;
            }
            else
            {
                this.cmbAutoTagTime.Enabled = false;
            }
        }

        /// <summary>
        /// Matching and IP-camera type apply only to IpCam. Matching index 0 disables both address
        /// boxes, 1 enables only the entry box, and 2 enables both. Index -1 leaves them as they
        /// were.
        /// </summary>
        private void cmbCamNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCamNo.Text.Contains("p"))
            {
                // Enabling cmbMatching can run its EnabledChanged handler before the index checks
                // below, which then set the boxes again.
                this.cmbMatching.Enabled = true;
                this.cmbTypeIpCam.Enabled = true;
                if (this.cmbMatching.SelectedIndex == 0)
                {
                    this.txtIpAddress.Enabled = false;
                    this.txtIpAddressOut.Enabled = false;
                }
                if (this.cmbMatching.SelectedIndex == 1)
                {
                    this.txtIpAddress.Enabled = true;
                    this.txtIpAddressOut.Enabled = false;
                }
                if (this.cmbMatching.SelectedIndex == 2)
                {
                    this.txtIpAddress.Enabled = true;
                    this.txtIpAddressOut.Enabled = true;
                }
            }
            else
            {
                this.txtIpAddress.Enabled = false;
                this.txtIpAddressOut.Enabled = false;
                this.cmbMatching.Enabled = false;
                this.cmbTypeIpCam.Enabled = false;
            }
        }

        /// <summary>
        /// Also wired to cmbMatching's EnabledChanged. It applies the same index rules as the
        /// camera handler, then chkFileCam_CheckedChanged runs last, so a checked chkFileCam
        /// disables both boxes.
        /// </summary>
        private void cmbMatching_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbCamNo.Text.Contains("p"))
            {
                if (this.cmbMatching.SelectedIndex == 0)
                {
                    this.txtIpAddress.Enabled = false;
                    this.txtIpAddressOut.Enabled = false;
                }
                if (this.cmbMatching.SelectedIndex == 1)
                {
                    this.txtIpAddress.Enabled = true;
                    this.txtIpAddressOut.Enabled = false;
                }
                if (this.cmbMatching.SelectedIndex == 2)
                {
                    this.txtIpAddress.Enabled = true;
                    this.txtIpAddressOut.Enabled = true;
                }
            }
            this.chkFileCam_CheckedChanged(sender, e);
        }

        /// <summary>
        /// The three reader port lists are editable only for the Mifare technology.
        /// </summary>
        private void cmbUserSoft_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbUserSoft.Text.Contains("Mif"))
            {
                this.cmbReaderMifre2.Enabled = true;
                this.cmbReaderMifre3.Enabled = true;
                this.cmbReaderMifre4.Enabled = true;
            }
            else
            {
                this.cmbReaderMifre2.Enabled = false;
                this.cmbReaderMifre3.Enabled = false;
                this.cmbReaderMifre4.Enabled = false;
            }
        }

        /// <summary>
        /// Seeds defaults, loads the stored row, then resyncs controls whose handlers may not have
        /// fired.
        /// </summary>
        private void frmSetting_Load(object sender, EventArgs e)
        {
            // Defaults for the reader ports and card reaction, used when a stored value matches no
            // item and so selects nothing.
            this.cmbReaderMifre2.Text = "0";
            this.cmbReaderMifre3.Text = "0";
            this.cmbReaderMifre4.Text = "0";
            this.cmbCensitiveRead.Text = "بدون واکنش";
            this.LoadData();
            // Needed because a stored AutoTag of true matches the designer default and raises no
            // CheckedChanged, so the dependent controls would otherwise keep their designer state.
            this.chkAutoTag_CheckedChanged(sender, e);
            this.chkActiveTax_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Copies row 0 of the settings table into the controls. It needs at least one row, and
        /// every column cast to bool must hold a non-null boolean, or the cast throws. Assignment
        /// order matters, because each assignment can fire handlers that read controls set earlier.
        /// </summary>
        private void LoadData()
        {
            // Replaces the empty table made at construction; btnSave_Click reads this table again
            // later.
            this.dtSetting = this.refSetting.SelectAll();
            this.txtAddress.Text = this.dtSetting.Rows[0]["Address"].ToString();
            this.txtArmPath.Text = this.dtSetting.Rows[0]["ArmPath"].ToString();
            this.txtBarrierPort.Text = this.dtSetting.Rows[0]["BarrierPort"].ToString();
            this.txtCardPort.Text = this.dtSetting.Rows[0]["CardPort"].ToString();
            this.txtFootNotes.Text = this.dtSetting.Rows[0]["FootNotes"].ToString();
            this.txtInputPriceOther.Text = this.dtSetting.Rows[0]["InputPriceOther"].ToString();
            this.txtInputPricePersian.Text = this.dtSetting.Rows[0]["InputPricePersian"].ToString();
            this.txtParkingName.Text = this.dtSetting.Rows[0]["ParkingName"].ToString();
            this.txtParkingVolume.Text = this.dtSetting.Rows[0]["ParkingVolume"].ToString();
            this.txtPathBackUp.Text = this.dtSetting.Rows[0]["PathBackUp"].ToString();
            this.txtPathSavePics.Text = this.dtSetting.Rows[0]["PathSavePics"].ToString();
            this.txtPricePort.Text = this.dtSetting.Rows[0]["PricePort"].ToString();
            this.txtSimcardPort.Text = this.dtSetting.Rows[0]["SimcardPort"].ToString();
            this.txtSmsSendTime.Text = this.dtSetting.Rows[0]["SmsSendTime"].ToString();
            this.txtTel.Text = this.dtSetting.Rows[0]["Tel"].ToString();
            this.txtVolumePort.Text = this.dtSetting.Rows[0]["VolumePort"].ToString();
            this.txtValidPort.Text = this.dtSetting.Rows[0]["ValidPort"].ToString();
            this.txtRecallExpire.Text = this.dtSetting.Rows[0]["RecallExpire"].ToString();
            this.cmbTariffType.Text = this.dtSetting.Rows[0]["TariffType"].ToString();
            this.chkActiveSms.Checked = (bool) this.dtSetting.Rows[0]["ActiveSms"];
            // Kept for btnSave_Click, which updates the record with this id.
            this.idSetting = this.dtSetting.Rows[0]["idSetting"].ToString();
            this.chkAutoType.Checked = (bool) this.dtSetting.Rows[0]["AutoType"];
            this.chkEnetrTag.Checked = (bool) this.dtSetting.Rows[0]["EnterTag"];
            this.cmbUserSoft.Text = this.dtSetting.Rows[0]["UserSoft"].ToString();
            this.chkFullScreenView.Checked = (bool) this.dtSetting.Rows[0]["FullScreenView"];
            this.cmbFullScreenFontSize.Text = this.dtSetting.Rows[0]["FullScreenFontSize"].ToString();
            this.cmbFullScreenTime.Text = this.dtSetting.Rows[0]["FullScreenTime"].ToString();
            this.cmbSizePrintReceipt.Text = this.dtSetting.Rows[0]["SizePrintReceipt"].ToString();
            this.cmbMonyUnit.Text = this.dtSetting.Rows[0]["MonyUnit"].ToString();
            this.chkAutoTag.Checked = (bool) this.dtSetting.Rows[0]["AutoTag"];
            // Set after AutoTag. A stored false here clears chkAutoTag again through
            // chkTagReader_CheckedChanged, whatever AutoTag held.
            this.chkTagReader.Checked = (bool) this.dtSetting.Rows[0]["TagReader"];
            this.chkEscAuto.Checked = (bool) this.dtSetting.Rows[0]["EscAuto"];
            this.chkGetFlagOk.Checked = (bool) this.dtSetting.Rows[0]["GetFlagOk"];
            this.cmbAutoTagTime.Text = this.dtSetting.Rows[0]["AutoTagTime"].ToString();
            this.txtAutoTagPic.Text = this.dtSetting.Rows[0]["AutoTagPic"].ToString();
            this.cmbTypeIpCam.Text = this.dtSetting.Rows[0]["TypeIpCam"].ToString();
            this.chkPrePayment.Checked = (bool) this.dtSetting.Rows[0]["PrePayment"];
            this.chkFreeTag.Checked = (bool) this.dtSetting.Rows[0]["FreeTag"];
            this.chkActiveTax.Checked = (bool) this.dtSetting.Rows[0]["ActiveTax"];
            this.chkOneSide.Checked = (bool) this.dtSetting.Rows[0]["OneSide"];
            this.cmbTax.Text = this.dtSetting.Rows[0]["Tax"].ToString();
            this.cmbDisplayFunction.Text = this.dtSetting.Rows[0]["DisplayFunction"].ToString();
            this.cmbFrameRate.Text = this.dtSetting.Rows[0]["FrameRate"].ToString();
            this.cmbSkipProcess.Text = this.dtSetting.Rows[0]["SkipProcess"].ToString();
            this.cmbCensitive.Text = this.dtSetting.Rows[0]["Censitive"].ToString();
            this.cmbReaderMifre2.Text = this.dtSetting.Rows[0]["ReaderMifre2"].ToString();
            this.cmbReaderMifre3.Text = this.dtSetting.Rows[0]["ReaderMifre3"].ToString();
            this.cmbReaderMifre4.Text = this.dtSetting.Rows[0]["ReaderMifre4"].ToString();
            this.txtipBarrEnter.Text = this.dtSetting.Rows[0]["ipBarrEnter"].ToString();
            this.txtIpBarrExit.Text = this.dtSetting.Rows[0]["ipBarrExit"].ToString();
            this.cmbQuality.Text = this.dtSetting.Rows[0]["Quality"].ToString();
            // Set before the camera and matching combo boxes; their handlers then call
            // chkFileCam_CheckedChanged with this value in place.
            this.chkFileCam.Checked = (bool) this.dtSetting.Rows[0]["FileCam"];
            // Setting Text on a DropDownList combo box selects only an exact item match, and
            // otherwise keeps the old item without throwing. A stored value that differs, for
            // example in its letters, is mapped back to an item by the key fragments checked below.
            try
            {
                this.cmbCensitiveRead.Text = this.dtSetting.Rows[0]["CensitiveRead"].ToString();
                if (this.cmbCensitiveRead.Text != this.dtSetting.Rows[0]["CensitiveRead"].ToString())
                    throw new ArgumentException();
            }
            catch
            {
                if (this.dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("منت"))
                {
                    this.cmbCensitiveRead.Text = "منتظر تائید کاربر بماند";
                }
                if (this.dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("بصور"))
                {
                    this.cmbCensitiveRead.Text = "راهبند بصورت خودکار باز شود";
                }
                if (this.dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("بدون"))
                {
                    this.cmbCensitiveRead.Text = "بدون واکنش";
                }
            }
            // Camera number "0" stands for the IP camera, and only then are the stored IP
            // addresses loaded. Any other number n selects the item "Cam" + n, so "2" selects
            // "Cam2".
            if (this.dtSetting.Rows[0]["CamNo"].ToString() == "0")
            {
                this.cmbCamNo.Text = "IpCam";
                this.txtIpAddress.Text = this.dtSetting.Rows[0]["ipAddress"].ToString();
                this.txtIpAddressOut.Text = this.dtSetting.Rows[0]["ipAddressOut"].ToString();
            }
            else
            {
                this.cmbCamNo.Text = "Cam" + this.dtSetting.Rows[0]["CamNo"].ToString();
            }
            // If the tag type's text changes, its SelectedIndexChanged handler enables or disables
            // the time list.
            this.cmbAutoTagType.Text = this.dtSetting.Rows[0]["AutoTagType"].ToString();
            this.cmbOlaviat.Text = this.dtSetting.Rows[0]["Olaviat"].ToString();
            // Matching is stored as the item index; an empty value is treated like "0", the
            // no-matching item.
            if ((this.dtSetting.Rows[0]["Matching"].ToString() == "0") || (this.dtSetting.Rows[0]["Matching"].ToString() == ""))
            {
                this.cmbMatching.Text = "بدون تطبیق";
            }
            if (this.dtSetting.Rows[0]["Matching"].ToString() == "1")
            {
                this.cmbMatching.Text = "تطبیق ورودی با خروجی توسط دوربین ورود";
            }
            if (this.dtSetting.Rows[0]["Matching"].ToString() == "2")
            {
                this.cmbMatching.Text = "تطبیق ورودی با خروجی توسط هر دو دوربین";
            }
            this.chkIsRound.Checked = (bool) this.dtSetting.Rows[0]["isRound"];
            // Set late so its CheckedChanged handler adjusts the priority, prepayment and free-tag
            // controls after their stored values are in place.
            this.chkPrintAuto.Checked = (bool) this.dtSetting.Rows[0]["PrintAuto"];
            this.cmbPriceDigitCount.Text = this.dtSetting.Rows[0]["PriceDigitCount"].ToString();
            // Applied directly, because a stored true equals the designer default and fires no
            // CheckedChanged.
            if (this.chkFullScreenView.Checked)
            {
                this.cmbFullScreenFontSize.Enabled = true;
                this.cmbFullScreenTime.Enabled = true;
            }
            else
            {
                this.cmbFullScreenFontSize.Enabled = false;
                this.cmbFullScreenTime.Enabled = false;
            }
            // Any stored tariff text containing this fragment is mapped to the first, hourly item,
            // even if the exact-text assignment above matched nothing.
            if (this.dtSetting.Rows[0]["TariffType"].ToString().Contains("ساعت"))
            {
                this.cmbTariffType.Text = "ساعتی";
            }
            // A missing or unreadable logo only shows a message; the rest of the loaded settings
            // stay in place.
            try
            {
                this.pbxPic.Load(this.dtSetting.Rows[0]["ArmPath"].ToString());
            }
            catch
            {
                MessageBox.Show("آرم پاركينگ در مسير ذكر شده وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Record id set in LoadData and passed as the key to refSetting.Update.
        /// </summary>
        public string idSetting
        {
            get
            {
                return this.idSettingValue;
            }
            set
            {
                this.idSettingValue = value;
            }
        }
    }
}
