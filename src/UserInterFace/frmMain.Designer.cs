namespace ParkingPrj.UserInterFace
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            tmModemStatus = new System.Windows.Forms.Timer(components);
            AutoSmsToAdmins = new System.Windows.Forms.Timer(components);
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            tsslUser = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            tssUserType = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            lblVolume = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel12 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            tssRaygan = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            tsseshteraki = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel10 = new System.Windows.Forms.ToolStripStatusLabel();
            tssMotafareghe = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel13 = new System.Windows.Forms.ToolStripStatusLabel();
            openFile = new System.Windows.Forms.OpenFileDialog();
            axKylixSMS = new AxKYLIXSMSLib.AxKylixSMS();
            panel1 = new System.Windows.Forms.Panel();
            lblMojodi = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            txtCardNoFast = new TextBoxtest.TxtProNet();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblNetworkInfo = new System.Windows.Forms.Label();
            lbModemStatus = new System.Windows.Forms.Label();
            btnSendMessage = new System.Windows.Forms.Button();
            pbModemSignal = new System.Windows.Forms.ProgressBar();
            button1 = new System.Windows.Forms.Button();
            txtSerialCard = new System.Windows.Forms.TextBox();
            tmrCard = new System.Windows.Forms.Timer(components);
            portCard = new System.IO.Ports.SerialPort(components);
            tmrResetSegment = new System.Windows.Forms.Timer(components);
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtTaxPrice = new TextBoxtest.TxtProNet();
            label27 = new System.Windows.Forms.Label();
            txtTax = new TextBoxtest.TxtProNet();
            label29 = new System.Windows.Forms.Label();
            txtReturnPayment = new TextBoxtest.TxtProNet();
            label26 = new System.Windows.Forms.Label();
            txtPrePayment = new TextBoxtest.TxtProNet();
            lblPrePeyMent = new System.Windows.Forms.Label();
            txtExitTag = new System.Windows.Forms.TextBox();
            label25 = new System.Windows.Forms.Label();
            lblTagError = new System.Windows.Forms.Label();
            btnPrint = new System.Windows.Forms.Button();
            txtTagNo = new System.Windows.Forms.Label();
            cmbCarColor = new System.Windows.Forms.TextBox();
            cmbCarName = new System.Windows.Forms.TextBox();
            cmbCarType = new System.Windows.Forms.TextBox();
            txtExitTime = new System.Windows.Forms.TextBox();
            txtExitDate = new System.Windows.Forms.TextBox();
            txtEnterTime = new System.Windows.Forms.TextBox();
            txtEnterDate = new System.Windows.Forms.TextBox();
            btnEsc = new System.Windows.Forms.Button();
            chkESC = new System.Windows.Forms.CheckBox();
            grpValidate = new System.Windows.Forms.GroupBox();
            lblRemainValidate = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            btnZoom = new System.Windows.Forms.Button();
            txtEnterPic = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            lblStatusCard = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtCardNo = new TextBoxtest.TxtProNet();
            label23 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lblPricePayment = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            lblPrice = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            txtPause = new System.Windows.Forms.TextBox();
            txtDetails = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            txtPrice = new TextBoxtest.TxtProNet();
            label6 = new System.Windows.Forms.Label();
            txtPricePayment = new TextBoxtest.TxtProNet();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lblValidateEnd = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lblCompanyName = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            lblCompanytel = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            lblDetails = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            lblMobile = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lblDriverName = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            txtDriverCode = new TextBoxtest.TxtProNet();
            pcbFrame = new System.Windows.Forms.PictureBox();
            label18 = new System.Windows.Forms.Label();
            lblStatusCard2 = new System.Windows.Forms.Label();
            tmrView = new System.Windows.Forms.Timer(components);
            tmrSerialCardChange = new System.Windows.Forms.Timer(components);
            tmrBlink = new System.Windows.Forms.Timer(components);
            lstError = new System.Windows.Forms.ListBox();
            button2 = new System.Windows.Forms.Button();
            txtPathTakePic = new System.Windows.Forms.TextBox();
            tmrValidate = new System.Windows.Forms.Timer(components);
            tmrVolume = new System.Windows.Forms.Timer(components);
            tmrDeleter = new System.Windows.Forms.Timer(components);
            btnViewCam = new System.Windows.Forms.Button();
            tmrCam = new System.Windows.Forms.Timer(components);
            tmrCloseCam = new System.Windows.Forms.Timer(components);
            tmrBeep = new System.Windows.Forms.Timer(components);
            tmrOrgan = new System.Windows.Forms.Timer(components);
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            صددورقبضجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            قبوضصادرهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            قبوضخارجشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            قبوضفراریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            همهقبوضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            پلاکهایممنوعToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            مشاهدهوثبتکارتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارتهایرایگانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ثبتکارترایگانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            اشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            مشترکینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ثبتمشترکجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ارگانهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ثبتارگانجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            پرسنلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تعرفهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            مشاهدهتعرفههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ثبتتعرفهجدیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            رندکردنمبالغToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارکردکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارکردگروهبندیکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارکردکلیکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ورودیخروجیپارکینگToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            موجودیپارکینگToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            خلاصهعملکردریالیکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            خلاصهعملکردتعدادکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کارکردمشترکینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            حسابکلمشترکینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            گزارشپرسنلوبرچسبهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تخفیفارگانهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            پیشپرداختهاوعودتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            mnuReportUserMoshtarekin = new System.Windows.Forms.ToolStripMenuItem();
            گزارشاتمدیریتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمودارتردددرجایگاههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            گزارشاتامنیتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ورودوخروجکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ورودهاینامعتبرکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تغییراتقبوضToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            پلاکهایبدونکارتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تطبیقپلاکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ترددنامحسوسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            امکاناتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            دریافتکنندگانپیامگزارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            کاربرانسیستمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            تنظیماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            چتآنلاینToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            بروزرسانینرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            دربارهنرمافزارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            خروجازبرنامهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lblOrgan = new System.Windows.Forms.Label();
            txtTG = new System.Windows.Forms.TextBox();
            lblNewCar = new System.Windows.Forms.Label();
            pcbTag = new System.Windows.Forms.PictureBox();
            lblTagIran = new System.Windows.Forms.Label();
            lblTagRight = new System.Windows.Forms.Label();
            lblTagMid = new System.Windows.Forms.Label();
            lblTagLeft = new System.Windows.Forms.Label();
            pcbMalolin = new System.Windows.Forms.PictureBox();
            pcbPolice = new System.Windows.Forms.PictureBox();
            pcbKhososi = new System.Windows.Forms.PictureBox();
            pcbDolati = new System.Windows.Forms.PictureBox();
            pcbOmomi = new System.Windows.Forms.PictureBox();
            label19 = new System.Windows.Forms.Label();
            tmrOlaviat = new System.Windows.Forms.Timer(components);
            prgTag = new System.Windows.Forms.ProgressBar();
            lblRunCam = new System.Windows.Forms.Label();
            lblStopTag = new System.Windows.Forms.Label();
            PcbFree = new System.Windows.Forms.PictureBox();
            lblTagFa = new System.Windows.Forms.Label();
            lblTagEn = new System.Windows.Forms.Label();
            txtF1Request = new System.Windows.Forms.TextBox();
            label_PortStat = new System.Windows.Forms.Label();
            timer_Req = new System.Windows.Forms.Timer(components);
            timer_Time = new System.Windows.Forms.Timer(components);
            label_Stat = new System.Windows.Forms.Label();
            tmrReaderMifreOther = new System.Windows.Forms.Timer(components);
            button5 = new System.Windows.Forms.Button();
            grpbBarrier = new System.Windows.Forms.GroupBox();
            btnBarrOpen = new System.Windows.Forms.Button();
            btnBarrPause = new System.Windows.Forms.Button();
            btnBarrClose = new System.Windows.Forms.Button();
            tmrBarr = new System.Windows.Forms.Timer(components);
            txtPriceRound = new TextBoxtest.TxtProNet();
            label31 = new System.Windows.Forms.Label();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)axKylixSMS).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            groupBox2.SuspendLayout();
            grpValidate.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbFrame).BeginInit();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbTag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbMalolin).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbPolice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbKhososi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbDolati).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcbOmomi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PcbFree).BeginInit();
            grpbBarrier.SuspendLayout();
            SuspendLayout();
            // 
            // tmModemStatus
            // 
            tmModemStatus.Enabled = true;
            tmModemStatus.Interval = 2000;
            tmModemStatus.Tick += tmModemStatus_Tick;
            // 
            // AutoSmsToAdmins
            // 
            AutoSmsToAdmins.Enabled = true;
            AutoSmsToAdmins.Interval = 59000;
            AutoSmsToAdmins.Tick += AutoSmsToAdmins_Tick;
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            statusStrip1.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3, tsslUser, toolStripStatusLabel6, tssUserType, toolStripStatusLabel5, lblVolume, toolStripStatusLabel12, toolStripStatusLabel8, tssRaygan, toolStripStatusLabel4, tsseshteraki, toolStripStatusLabel10, tssMotafareghe, toolStripStatusLabel13 });
            statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            statusStrip1.Location = new System.Drawing.Point(0, 696);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            statusStrip1.Size = new System.Drawing.Size(1105, 38);
            statusStrip1.TabIndex = 33;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(110, 25);
            toolStripStatusLabel1.Text = "شماره نسخه: 2.0.5";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(147, 25);
            toolStripStatusLabel2.Text = "بروز رساني 1391/06/31";
            // 
            // toolStripStatusLabel3
            // 
            toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            toolStripStatusLabel3.Size = new System.Drawing.Size(60, 25);
            toolStripStatusLabel3.Text = "نام كاربر:";
            // 
            // tsslUser
            // 
            tsslUser.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tsslUser.ForeColor = System.Drawing.Color.Blue;
            tsslUser.Name = "tsslUser";
            tsslUser.Size = new System.Drawing.Size(76, 32);
            tsslUser.Text = "Admin";
            // 
            // toolStripStatusLabel6
            // 
            toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            toolStripStatusLabel6.Size = new System.Drawing.Size(63, 25);
            toolStripStatusLabel6.Text = "نوع كاربر:";
            // 
            // tssUserType
            // 
            tssUserType.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tssUserType.ForeColor = System.Drawing.Color.Blue;
            tssUserType.Name = "tssUserType";
            tssUserType.Size = new System.Drawing.Size(46, 32);
            tssUserType.Text = "مدير";
            // 
            // toolStripStatusLabel5
            // 
            toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            toolStripStatusLabel5.Size = new System.Drawing.Size(95, 25);
            toolStripStatusLabel5.Text = "ظرفيت باقيمانده:";
            // 
            // lblVolume
            // 
            lblVolume.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblVolume.ForeColor = System.Drawing.Color.Red;
            lblVolume.Name = "lblVolume";
            lblVolume.Size = new System.Drawing.Size(23, 33);
            lblVolume.Text = "0";
            // 
            // toolStripStatusLabel12
            // 
            toolStripStatusLabel12.Name = "toolStripStatusLabel12";
            toolStripStatusLabel12.Size = new System.Drawing.Size(192, 25);
            toolStripStatusLabel12.Text = "           موجودی به تفکیک ریالی :(";
            toolStripStatusLabel12.Visible = false;
            // 
            // toolStripStatusLabel8
            // 
            toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            toolStripStatusLabel8.Size = new System.Drawing.Size(49, 25);
            toolStripStatusLabel8.Text = "رایگان:";
            toolStripStatusLabel8.Visible = false;
            // 
            // tssRaygan
            // 
            tssRaygan.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tssRaygan.ForeColor = System.Drawing.Color.Blue;
            tssRaygan.Name = "tssRaygan";
            tssRaygan.Size = new System.Drawing.Size(35, 32);
            tssRaygan.Text = "14";
            tssRaygan.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            toolStripStatusLabel4.Size = new System.Drawing.Size(56, 25);
            toolStripStatusLabel4.Text = "اشتراکی:";
            toolStripStatusLabel4.Visible = false;
            // 
            // tsseshteraki
            // 
            tsseshteraki.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tsseshteraki.ForeColor = System.Drawing.Color.Blue;
            tsseshteraki.Name = "tsseshteraki";
            tsseshteraki.Size = new System.Drawing.Size(25, 32);
            tsseshteraki.Text = "8";
            tsseshteraki.Visible = false;
            // 
            // toolStripStatusLabel10
            // 
            toolStripStatusLabel10.Name = "toolStripStatusLabel10";
            toolStripStatusLabel10.Size = new System.Drawing.Size(47, 25);
            toolStripStatusLabel10.Text = "متفرقه:";
            toolStripStatusLabel10.Visible = false;
            // 
            // tssMotafareghe
            // 
            tssMotafareghe.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            tssMotafareghe.ForeColor = System.Drawing.Color.Blue;
            tssMotafareghe.Name = "tssMotafareghe";
            tssMotafareghe.Size = new System.Drawing.Size(25, 32);
            tssMotafareghe.Text = "7";
            tssMotafareghe.Visible = false;
            // 
            // toolStripStatusLabel13
            // 
            toolStripStatusLabel13.Name = "toolStripStatusLabel13";
            toolStripStatusLabel13.Size = new System.Drawing.Size(16, 25);
            toolStripStatusLabel13.Text = ")";
            toolStripStatusLabel13.Visible = false;
            // 
            // openFile
            // 
            openFile.FileName = "openFileDialog1";
            // 
            // axKylixSMS
            // 
            axKylixSMS.Enabled = true;
            axKylixSMS.Location = new System.Drawing.Point(31, 526);
            axKylixSMS.Name = "axKylixSMS";
            axKylixSMS.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axKylixSMS.OcxState")));
            axKylixSMS.Size = new System.Drawing.Size(32, 32);
            axKylixSMS.TabIndex = 35;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(lblMojodi);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(txtCardNoFast);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(lblNetworkInfo);
            panel1.Controls.Add(lbModemStatus);
            panel1.Controls.Add(btnSendMessage);
            panel1.Controls.Add(pbModemSignal);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            panel1.Location = new System.Drawing.Point(0, 660);
            panel1.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1105, 36);
            panel1.TabIndex = 138;
            // 
            // lblMojodi
            // 
            lblMojodi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblMojodi.AutoSize = true;
            lblMojodi.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblMojodi.ForeColor = System.Drawing.Color.Blue;
            lblMojodi.Location = new System.Drawing.Point(377, 3);
            lblMojodi.Name = "lblMojodi";
            lblMojodi.Size = new System.Drawing.Size(164, 32);
            lblMojodi.TabIndex = 265;
            lblMojodi.Text = "(سواری:215 موتور:14 )";
            lblMojodi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMojodi.Visible = false;
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label10.Location = new System.Drawing.Point(229, 5);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(142, 27);
            label10.TabIndex = 263;
            label10.Text = "شماره كارت منوي سريع";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCardNoFast
            // 
            txtCardNoFast.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtCardNoFast.AutoSprator = false;
            txtCardNoFast.EnterToTab = false;
            txtCardNoFast.EscToClose = false;
            txtCardNoFast.FocusBackColor = System.Drawing.Color.Yellow;
            txtCardNoFast.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtCardNoFast.FocusForeColor = System.Drawing.Color.Blue;
            txtCardNoFast.FocusTextSelect = true;
            txtCardNoFast.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtCardNoFast.Location = new System.Drawing.Point(141, 3);
            txtCardNoFast.MaxLength = 7;
            txtCardNoFast.MessageEmptyShowDialog = false;
            txtCardNoFast.MessegeEmpty = "";
            txtCardNoFast.MessegeEmptyInFormRight = true;
            txtCardNoFast.MessegeEmptyShowInForm = false;
            txtCardNoFast.Name = "txtCardNoFast";
            txtCardNoFast.Size = new System.Drawing.Size(82, 34);
            txtCardNoFast.TabIndex = 0;
            txtCardNoFast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCardNoFast.TypeAllChar = false;
            txtCardNoFast.TypeDateShamsi = false;
            txtCardNoFast.TypeEnglishOnly = false;
            txtCardNoFast.TypeFarsiOnly = false;
            txtCardNoFast.TypeNumricOnly = true;
            txtCardNoFast.TypeOtherChar = "";
            txtCardNoFast.TypeTime = false;
            txtCardNoFast.Enter += txtCardNoFast_Enter;
            txtCardNoFast.KeyDown += txtCardNoFast_KeyDown;
            txtCardNoFast.Validated += txtCardNoFast_Validated;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(-1, -2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(36, 37);
            pictureBox1.TabIndex = 140;
            pictureBox1.TabStop = false;
            // 
            // lblNetworkInfo
            // 
            lblNetworkInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblNetworkInfo.ForeColor = System.Drawing.Color.Indigo;
            lblNetworkInfo.Location = new System.Drawing.Point(80, 12);
            lblNetworkInfo.Name = "lblNetworkInfo";
            lblNetworkInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblNetworkInfo.Size = new System.Drawing.Size(117, 15);
            lblNetworkInfo.TabIndex = 139;
            lblNetworkInfo.Text = "0%";
            // 
            // lbModemStatus
            // 
            lbModemStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            lbModemStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lbModemStatus.ForeColor = System.Drawing.Color.Indigo;
            lbModemStatus.Location = new System.Drawing.Point(861, 14);
            lbModemStatus.Name = "lbModemStatus";
            lbModemStatus.Size = new System.Drawing.Size(117, 15);
            lbModemStatus.TabIndex = 138;
            lbModemStatus.Text = "وضعیت مودم :";
            // 
            // btnSendMessage
            // 
            btnSendMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSendMessage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnSendMessage.Enabled = false;
            btnSendMessage.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSendMessage.Location = new System.Drawing.Point(978, 0);
            btnSendMessage.Name = "btnSendMessage";
            btnSendMessage.Size = new System.Drawing.Size(116, 37);
            btnSendMessage.TabIndex = 137;
            btnSendMessage.Text = "شروع ارسال پيام";
            btnSendMessage.UseVisualStyleBackColor = true;
            btnSendMessage.Click += btnSendMessage_Click;
            // 
            // pbModemSignal
            // 
            pbModemSignal.Location = new System.Drawing.Point(41, 3);
            pbModemSignal.Name = "pbModemSignal";
            pbModemSignal.Size = new System.Drawing.Size(33, 26);
            pbModemSignal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            pbModemSignal.TabIndex = 135;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(32, 500);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 25);
            button1.TabIndex = 139;
            button1.Text = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Visible = false;
            button1.Click += button1_Click;
            // 
            // txtSerialCard
            // 
            txtSerialCard.Location = new System.Drawing.Point(31, 472);
            txtSerialCard.Name = "txtSerialCard";
            txtSerialCard.Size = new System.Drawing.Size(100, 20);
            txtSerialCard.TabIndex = 140;
            txtSerialCard.Visible = false;
            txtSerialCard.TextChanged += txtSerialCard_TextChanged;
            // 
            // tmrCard
            // 
            tmrCard.Interval = 59000;
            tmrCard.Tick += tmrCard_Tick;
            // 
            // portCard
            // 
            portCard.DataReceived += portCard_DataReceived;
            // 
            // tmrResetSegment
            // 
            tmrResetSegment.Interval = 59000;
            tmrResetSegment.Tick += tmrResetSegment_Tick;
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.Color.Transparent;
            groupBox2.Controls.Add(txtPriceRound);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(txtTaxPrice);
            groupBox2.Controls.Add(label27);
            groupBox2.Controls.Add(txtTax);
            groupBox2.Controls.Add(label29);
            groupBox2.Controls.Add(txtReturnPayment);
            groupBox2.Controls.Add(label26);
            groupBox2.Controls.Add(txtPrePayment);
            groupBox2.Controls.Add(lblPrePeyMent);
            groupBox2.Controls.Add(txtExitTag);
            groupBox2.Controls.Add(label25);
            groupBox2.Controls.Add(lblTagError);
            groupBox2.Controls.Add(btnPrint);
            groupBox2.Controls.Add(txtTagNo);
            groupBox2.Controls.Add(cmbCarColor);
            groupBox2.Controls.Add(cmbCarName);
            groupBox2.Controls.Add(cmbCarType);
            groupBox2.Controls.Add(txtExitTime);
            groupBox2.Controls.Add(txtExitDate);
            groupBox2.Controls.Add(txtEnterTime);
            groupBox2.Controls.Add(txtEnterDate);
            groupBox2.Controls.Add(btnEsc);
            groupBox2.Controls.Add(chkESC);
            groupBox2.Controls.Add(grpValidate);
            groupBox2.Controls.Add(btnZoom);
            groupBox2.Controls.Add(txtEnterPic);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(lblStatusCard);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(txtCardNo);
            groupBox2.Controls.Add(label23);
            groupBox2.Controls.Add(label13);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(lblPricePayment);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(lblPrice);
            groupBox2.Controls.Add(label14);
            groupBox2.Controls.Add(txtPause);
            groupBox2.Controls.Add(txtDetails);
            groupBox2.Controls.Add(label20);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(txtPrice);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(txtPricePayment);
            groupBox2.Controls.Add(label5);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(groupBox1);
            groupBox2.Controls.Add(pcbFrame);
            groupBox2.Controls.Add(label18);
            groupBox2.Location = new System.Drawing.Point(1, 53);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(1103, 451);
            groupBox2.TabIndex = 233;
            groupBox2.TabStop = false;
            groupBox2.Visible = false;
            groupBox2.VisibleChanged += groupBox2_VisibleChanged;
            // 
            // txtTaxPrice
            // 
            txtTaxPrice.AutoSprator = true;
            txtTaxPrice.Enabled = false;
            txtTaxPrice.EnterToTab = true;
            txtTaxPrice.EscToClose = true;
            txtTaxPrice.FocusBackColor = System.Drawing.Color.Yellow;
            txtTaxPrice.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTaxPrice.FocusForeColor = System.Drawing.Color.Blue;
            txtTaxPrice.FocusTextSelect = true;
            txtTaxPrice.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTaxPrice.Location = new System.Drawing.Point(104, 295);
            txtTaxPrice.MaxLength = 15;
            txtTaxPrice.MessageEmptyShowDialog = false;
            txtTaxPrice.MessegeEmpty = "";
            txtTaxPrice.MessegeEmptyInFormRight = true;
            txtTaxPrice.MessegeEmptyShowInForm = false;
            txtTaxPrice.Name = "txtTaxPrice";
            txtTaxPrice.ReadOnly = true;
            txtTaxPrice.Size = new System.Drawing.Size(158, 32);
            txtTaxPrice.TabIndex = 295;
            txtTaxPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTaxPrice.TypeAllChar = false;
            txtTaxPrice.TypeDateShamsi = false;
            txtTaxPrice.TypeEnglishOnly = false;
            txtTaxPrice.TypeFarsiOnly = false;
            txtTaxPrice.TypeNumricOnly = true;
            txtTaxPrice.TypeOtherChar = "-";
            txtTaxPrice.TypeTime = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label27.Location = new System.Drawing.Point(268, 298);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(150, 25);
            label27.TabIndex = 296;
            label27.Text = "مبلغ مالیات بر ارزش افزوده";
            label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTax
            // 
            txtTax.AutoSprator = true;
            txtTax.Enabled = false;
            txtTax.EnterToTab = true;
            txtTax.EscToClose = true;
            txtTax.FocusBackColor = System.Drawing.Color.Yellow;
            txtTax.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTax.FocusForeColor = System.Drawing.Color.Blue;
            txtTax.FocusTextSelect = true;
            txtTax.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTax.Location = new System.Drawing.Point(435, 294);
            txtTax.MaxLength = 15;
            txtTax.MessageEmptyShowDialog = false;
            txtTax.MessegeEmpty = "";
            txtTax.MessegeEmptyInFormRight = true;
            txtTax.MessegeEmptyShowInForm = false;
            txtTax.Name = "txtTax";
            txtTax.ReadOnly = true;
            txtTax.Size = new System.Drawing.Size(37, 32);
            txtTax.TabIndex = 293;
            txtTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTax.TypeAllChar = false;
            txtTax.TypeDateShamsi = false;
            txtTax.TypeEnglishOnly = false;
            txtTax.TypeFarsiOnly = false;
            txtTax.TypeNumricOnly = true;
            txtTax.TypeOtherChar = "-";
            txtTax.TypeTime = false;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label29.Location = new System.Drawing.Point(478, 297);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(108, 25);
            label29.TabIndex = 294;
            label29.Text = "درصد ارزش افزوده";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReturnPayment
            // 
            txtReturnPayment.AutoSprator = true;
            txtReturnPayment.BackColor = System.Drawing.Color.White;
            txtReturnPayment.EnterToTab = true;
            txtReturnPayment.EscToClose = true;
            txtReturnPayment.FocusBackColor = System.Drawing.Color.Yellow;
            txtReturnPayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtReturnPayment.FocusForeColor = System.Drawing.Color.Blue;
            txtReturnPayment.FocusTextSelect = true;
            txtReturnPayment.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtReturnPayment.Location = new System.Drawing.Point(203, 327);
            txtReturnPayment.MaxLength = 15;
            txtReturnPayment.MessageEmptyShowDialog = false;
            txtReturnPayment.MessegeEmpty = "";
            txtReturnPayment.MessegeEmptyInFormRight = true;
            txtReturnPayment.MessegeEmptyShowInForm = false;
            txtReturnPayment.Name = "txtReturnPayment";
            txtReturnPayment.ReadOnly = true;
            txtReturnPayment.Size = new System.Drawing.Size(130, 39);
            txtReturnPayment.TabIndex = 291;
            txtReturnPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtReturnPayment.TypeAllChar = false;
            txtReturnPayment.TypeDateShamsi = false;
            txtReturnPayment.TypeEnglishOnly = false;
            txtReturnPayment.TypeFarsiOnly = false;
            txtReturnPayment.TypeNumricOnly = true;
            txtReturnPayment.TypeOtherChar = "-";
            txtReturnPayment.TypeTime = false;
            txtReturnPayment.TextChanged += txtReturnPayment_TextChanged;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label26.Location = new System.Drawing.Point(332, 334);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(42, 25);
            label26.TabIndex = 292;
            label26.Text = "عودت";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrePayment
            // 
            txtPrePayment.AutoSprator = true;
            txtPrePayment.BackColor = System.Drawing.Color.White;
            txtPrePayment.EnterToTab = true;
            txtPrePayment.EscToClose = true;
            txtPrePayment.FocusBackColor = System.Drawing.Color.Yellow;
            txtPrePayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPrePayment.FocusForeColor = System.Drawing.Color.Blue;
            txtPrePayment.FocusTextSelect = true;
            txtPrePayment.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPrePayment.Location = new System.Drawing.Point(392, 331);
            txtPrePayment.MaxLength = 15;
            txtPrePayment.MessageEmptyShowDialog = false;
            txtPrePayment.MessegeEmpty = "";
            txtPrePayment.MessegeEmptyInFormRight = true;
            txtPrePayment.MessegeEmptyShowInForm = false;
            txtPrePayment.Name = "txtPrePayment";
            txtPrePayment.ReadOnly = true;
            txtPrePayment.Size = new System.Drawing.Size(127, 32);
            txtPrePayment.TabIndex = 289;
            txtPrePayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPrePayment.TypeAllChar = false;
            txtPrePayment.TypeDateShamsi = false;
            txtPrePayment.TypeEnglishOnly = false;
            txtPrePayment.TypeFarsiOnly = false;
            txtPrePayment.TypeNumricOnly = true;
            txtPrePayment.TypeOtherChar = "-";
            txtPrePayment.TypeTime = false;
            // 
            // lblPrePeyMent
            // 
            lblPrePeyMent.AutoSize = true;
            lblPrePeyMent.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblPrePeyMent.Location = new System.Drawing.Point(525, 334);
            lblPrePeyMent.Name = "lblPrePeyMent";
            lblPrePeyMent.Size = new System.Drawing.Size(80, 25);
            lblPrePeyMent.TabIndex = 290;
            lblPrePeyMent.Text = "پیش پرداخت";
            lblPrePeyMent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExitTag
            // 
            txtExitTag.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtExitTag.Location = new System.Drawing.Point(10, 216);
            txtExitTag.MaxLength = 20;
            txtExitTag.Name = "txtExitTag";
            txtExitTag.Size = new System.Drawing.Size(170, 44);
            txtExitTag.TabIndex = 287;
            txtExitTag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label25.Location = new System.Drawing.Point(187, 222);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(80, 25);
            label25.TabIndex = 288;
            label25.Text = "پلاک خروجی";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTagError
            // 
            lblTagError.BackColor = System.Drawing.Color.Black;
            lblTagError.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblTagError.Font = new System.Drawing.Font("B Roya", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagError.ForeColor = System.Drawing.Color.White;
            lblTagError.Location = new System.Drawing.Point(828, 334);
            lblTagError.Name = "lblTagError";
            lblTagError.Size = new System.Drawing.Size(199, 114);
            lblTagError.TabIndex = 286;
            lblTagError.Text = "تطابق پلاک";
            lblTagError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTagError.Visible = false;
            // 
            // btnPrint
            // 
            btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPrint.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnPrint.Location = new System.Drawing.Point(828, 233);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(210, 87);
            btnPrint.TabIndex = 286;
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += btnPrint_Click;
            // 
            // txtTagNo
            // 
            txtTagNo.BackColor = System.Drawing.Color.White;
            txtTagNo.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtTagNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            txtTagNo.Location = new System.Drawing.Point(477, 216);
            txtTagNo.Name = "txtTagNo";
            txtTagNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTagNo.Size = new System.Drawing.Size(259, 42);
            txtTagNo.TabIndex = 285;
            txtTagNo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txtTagNo.TextChanged += txtTagNo_TextChanged;
            // 
            // cmbCarColor
            // 
            cmbCarColor.BackColor = System.Drawing.Color.White;
            cmbCarColor.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            cmbCarColor.Location = new System.Drawing.Point(276, 218);
            cmbCarColor.MaxLength = 255;
            cmbCarColor.Name = "cmbCarColor";
            cmbCarColor.ReadOnly = true;
            cmbCarColor.Size = new System.Drawing.Size(127, 34);
            cmbCarColor.TabIndex = 284;
            cmbCarColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbCarName
            // 
            cmbCarName.BackColor = System.Drawing.Color.White;
            cmbCarName.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            cmbCarName.Location = new System.Drawing.Point(10, 182);
            cmbCarName.MaxLength = 255;
            cmbCarName.Name = "cmbCarName";
            cmbCarName.ReadOnly = true;
            cmbCarName.Size = new System.Drawing.Size(169, 34);
            cmbCarName.TabIndex = 283;
            cmbCarName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbCarType
            // 
            cmbCarType.BackColor = System.Drawing.Color.White;
            cmbCarType.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            cmbCarType.Location = new System.Drawing.Point(276, 184);
            cmbCarType.MaxLength = 255;
            cmbCarType.Name = "cmbCarType";
            cmbCarType.ReadOnly = true;
            cmbCarType.Size = new System.Drawing.Size(127, 34);
            cmbCarType.TabIndex = 282;
            cmbCarType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtExitTime
            // 
            txtExitTime.BackColor = System.Drawing.Color.White;
            txtExitTime.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtExitTime.Location = new System.Drawing.Point(477, 259);
            txtExitTime.Name = "txtExitTime";
            txtExitTime.ReadOnly = true;
            txtExitTime.Size = new System.Drawing.Size(52, 32);
            txtExitTime.TabIndex = 281;
            // 
            // txtExitDate
            // 
            txtExitDate.BackColor = System.Drawing.Color.White;
            txtExitDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtExitDate.Location = new System.Drawing.Point(636, 259);
            txtExitDate.Name = "txtExitDate";
            txtExitDate.ReadOnly = true;
            txtExitDate.Size = new System.Drawing.Size(100, 32);
            txtExitDate.TabIndex = 280;
            // 
            // txtEnterTime
            // 
            txtEnterTime.BackColor = System.Drawing.Color.White;
            txtEnterTime.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtEnterTime.Location = new System.Drawing.Point(503, 184);
            txtEnterTime.Name = "txtEnterTime";
            txtEnterTime.ReadOnly = true;
            txtEnterTime.Size = new System.Drawing.Size(52, 32);
            txtEnterTime.TabIndex = 279;
            // 
            // txtEnterDate
            // 
            txtEnterDate.BackColor = System.Drawing.Color.White;
            txtEnterDate.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtEnterDate.Location = new System.Drawing.Point(636, 184);
            txtEnterDate.Name = "txtEnterDate";
            txtEnterDate.ReadOnly = true;
            txtEnterDate.Size = new System.Drawing.Size(100, 32);
            txtEnterDate.TabIndex = 278;
            // 
            // btnEsc
            // 
            btnEsc.Cursor = System.Windows.Forms.Cursors.Hand;
            btnEsc.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnEsc.ForeColor = System.Drawing.Color.Red;
            btnEsc.Location = new System.Drawing.Point(10, 258);
            btnEsc.Name = "btnEsc";
            btnEsc.Size = new System.Drawing.Size(93, 37);
            btnEsc.TabIndex = 1;
            btnEsc.Text = "ثبت فرار";
            btnEsc.UseVisualStyleBackColor = true;
            btnEsc.Click += btnEsc_Click;
            // 
            // chkESC
            // 
            chkESC.AutoSize = true;
            chkESC.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            chkESC.ForeColor = System.Drawing.Color.Red;
            chkESC.Location = new System.Drawing.Point(503, 29);
            chkESC.Name = "chkESC";
            chkESC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chkESC.Size = new System.Drawing.Size(127, 36);
            chkESC.TabIndex = 276;
            chkESC.Text = "خودروي فراري";
            chkESC.UseVisualStyleBackColor = true;
            chkESC.Visible = false;
            // 
            // grpValidate
            // 
            grpValidate.Controls.Add(lblRemainValidate);
            grpValidate.Controls.Add(label12);
            grpValidate.Controls.Add(label11);
            grpValidate.Location = new System.Drawing.Point(203, 15);
            grpValidate.Name = "grpValidate";
            grpValidate.Size = new System.Drawing.Size(242, 65);
            grpValidate.TabIndex = 275;
            grpValidate.TabStop = false;
            grpValidate.Visible = false;
            grpValidate.VisibleChanged += grpValidate_VisibleChanged;
            // 
            // lblRemainValidate
            // 
            lblRemainValidate.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblRemainValidate.ForeColor = System.Drawing.Color.Red;
            lblRemainValidate.Location = new System.Drawing.Point(82, 13);
            lblRemainValidate.Name = "lblRemainValidate";
            lblRemainValidate.Size = new System.Drawing.Size(63, 37);
            lblRemainValidate.TabIndex = 280;
            lblRemainValidate.Text = "88";
            lblRemainValidate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label12.Location = new System.Drawing.Point(9, 18);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(72, 32);
            label12.TabIndex = 279;
            label12.Text = "روز ديگر";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label11.Location = new System.Drawing.Point(142, 18);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(83, 32);
            label11.TabIndex = 277;
            label11.Text = "مدت اعتبار";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZoom
            // 
            btnZoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnZoom.BackgroundImage")));
            btnZoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            btnZoom.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnZoom.Location = new System.Drawing.Point(833, 21);
            btnZoom.Name = "btnZoom";
            btnZoom.Size = new System.Drawing.Size(44, 46);
            btnZoom.TabIndex = 0;
            btnZoom.UseVisualStyleBackColor = true;
            btnZoom.Click += btnZoom_Click;
            // 
            // txtEnterPic
            // 
            txtEnterPic.BackColor = System.Drawing.Color.White;
            txtEnterPic.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtEnterPic.Location = new System.Drawing.Point(9, 398);
            txtEnterPic.MaxLength = 255;
            txtEnterPic.Name = "txtEnterPic";
            txtEnterPic.ReadOnly = true;
            txtEnterPic.Size = new System.Drawing.Size(730, 34);
            txtEnterPic.TabIndex = 272;
            txtEnterPic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtEnterPic.TextChanged += txtEnterPic_TextChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(746, 401);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 25);
            label4.TabIndex = 273;
            label4.Text = "مسیر تصویر";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatusCard
            // 
            lblStatusCard.BackColor = System.Drawing.Color.Blue;
            lblStatusCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStatusCard.Font = new System.Drawing.Font("B Roya", 32.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblStatusCard.ForeColor = System.Drawing.Color.White;
            lblStatusCard.Location = new System.Drawing.Point(4, 16);
            lblStatusCard.Name = "lblStatusCard";
            lblStatusCard.Size = new System.Drawing.Size(193, 64);
            lblStatusCard.TabIndex = 262;
            lblStatusCard.Text = "ثبت ورود";
            lblStatusCard.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(735, 25);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(92, 32);
            label1.TabIndex = 261;
            label1.Text = "شماره كارت";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCardNo
            // 
            txtCardNo.AutoSprator = false;
            txtCardNo.BackColor = System.Drawing.Color.White;
            txtCardNo.EnterToTab = true;
            txtCardNo.EscToClose = true;
            txtCardNo.FocusBackColor = System.Drawing.Color.Yellow;
            txtCardNo.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtCardNo.FocusForeColor = System.Drawing.Color.Blue;
            txtCardNo.FocusTextSelect = true;
            txtCardNo.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtCardNo.Location = new System.Drawing.Point(647, 23);
            txtCardNo.MaxLength = 7;
            txtCardNo.MessageEmptyShowDialog = false;
            txtCardNo.MessegeEmpty = "";
            txtCardNo.MessegeEmptyInFormRight = true;
            txtCardNo.MessegeEmptyShowInForm = false;
            txtCardNo.Name = "txtCardNo";
            txtCardNo.ReadOnly = true;
            txtCardNo.Size = new System.Drawing.Size(82, 44);
            txtCardNo.TabIndex = 233;
            txtCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtCardNo.TypeAllChar = false;
            txtCardNo.TypeDateShamsi = false;
            txtCardNo.TypeEnglishOnly = false;
            txtCardNo.TypeFarsiOnly = false;
            txtCardNo.TypeNumricOnly = true;
            txtCardNo.TypeOtherChar = "";
            txtCardNo.TypeTime = false;
            txtCardNo.TextChanged += txtCardNo_TextChanged;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label23.Location = new System.Drawing.Point(409, 228);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(36, 25);
            label23.TabIndex = 260;
            label23.Text = "رنگ";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label13.Location = new System.Drawing.Point(185, 190);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(85, 25);
            label13.TabIndex = 255;
            label13.Text = "نام وسيله نقليه";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label21.Location = new System.Drawing.Point(410, 187);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(88, 25);
            label21.TabIndex = 259;
            label21.Text = "نوع وسيله نقليه";
            label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label16.Location = new System.Drawing.Point(745, 188);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(66, 25);
            label16.TabIndex = 258;
            label16.Text = "تاريخ ورود";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPricePayment
            // 
            lblPricePayment.BackColor = System.Drawing.Color.Yellow;
            lblPricePayment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPricePayment.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblPricePayment.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblPricePayment.Location = new System.Drawing.Point(786, 329);
            lblPricePayment.Name = "lblPricePayment";
            lblPricePayment.Size = new System.Drawing.Size(66, 35);
            lblPricePayment.TabIndex = 254;
            lblPricePayment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPricePayment.Visible = false;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label15.Location = new System.Drawing.Point(561, 188);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(69, 25);
            label15.TabIndex = 257;
            label15.Text = "ساعت ورود";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPrice
            // 
            lblPrice.BackColor = System.Drawing.Color.Yellow;
            lblPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblPrice.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblPrice.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblPrice.Location = new System.Drawing.Point(819, 310);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new System.Drawing.Size(81, 35);
            lblPrice.TabIndex = 253;
            lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblPrice.Visible = false;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label14.Location = new System.Drawing.Point(745, 223);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(75, 25);
            label14.TabIndex = 256;
            label14.Text = "پلاک ورودی";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPause
            // 
            txtPause.BackColor = System.Drawing.Color.White;
            txtPause.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPause.Location = new System.Drawing.Point(104, 260);
            txtPause.MaxLength = 20;
            txtPause.Name = "txtPause";
            txtPause.ReadOnly = true;
            txtPause.Size = new System.Drawing.Size(184, 34);
            txtPause.TabIndex = 236;
            txtPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDetails
            // 
            txtDetails.BackColor = System.Drawing.Color.White;
            txtDetails.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtDetails.Location = new System.Drawing.Point(9, 364);
            txtDetails.MaxLength = 255;
            txtDetails.Name = "txtDetails";
            txtDetails.ReadOnly = true;
            txtDetails.Size = new System.Drawing.Size(730, 34);
            txtDetails.TabIndex = 246;
            txtDetails.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label20.Location = new System.Drawing.Point(746, 368);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(60, 25);
            label20.TabIndex = 252;
            label20.Text = "توضيحات";
            label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label8.Location = new System.Drawing.Point(745, 259);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(73, 25);
            label8.TabIndex = 251;
            label8.Text = "تاريخ خروج";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label7.Location = new System.Drawing.Point(294, 264);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(68, 25);
            label7.TabIndex = 250;
            label7.Text = "مدت توقف";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPrice
            // 
            txtPrice.AutoSprator = true;
            txtPrice.BackColor = System.Drawing.Color.Red;
            txtPrice.EnterToTab = false;
            txtPrice.EscToClose = false;
            txtPrice.FocusBackColor = System.Drawing.Color.White;
            txtPrice.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPrice.FocusForeColor = System.Drawing.Color.Black;
            txtPrice.FocusTextSelect = true;
            txtPrice.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPrice.ForeColor = System.Drawing.Color.White;
            txtPrice.Location = new System.Drawing.Point(612, 292);
            txtPrice.MaxLength = 15;
            txtPrice.MessageEmptyShowDialog = false;
            txtPrice.MessegeEmpty = "";
            txtPrice.MessegeEmptyInFormRight = true;
            txtPrice.MessegeEmptyShowInForm = false;
            txtPrice.Name = "txtPrice";
            txtPrice.ReadOnly = true;
            txtPrice.Size = new System.Drawing.Size(127, 41);
            txtPrice.TabIndex = 237;
            txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPrice.TypeAllChar = false;
            txtPrice.TypeDateShamsi = false;
            txtPrice.TypeEnglishOnly = false;
            txtPrice.TypeFarsiOnly = false;
            txtPrice.TypeNumricOnly = true;
            txtPrice.TypeOtherChar = "-";
            txtPrice.TypeTime = false;
            txtPrice.TextChanged += txtPrice_TextChanged;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label6.Location = new System.Drawing.Point(745, 295);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(77, 25);
            label6.TabIndex = 249;
            label6.Text = "قابل پرداخت";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPricePayment
            // 
            txtPricePayment.AutoSprator = true;
            txtPricePayment.BackColor = System.Drawing.Color.White;
            txtPricePayment.EnterToTab = false;
            txtPricePayment.EscToClose = false;
            txtPricePayment.FocusBackColor = System.Drawing.Color.White;
            txtPricePayment.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPricePayment.FocusForeColor = System.Drawing.Color.Black;
            txtPricePayment.FocusTextSelect = true;
            txtPricePayment.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPricePayment.Location = new System.Drawing.Point(612, 332);
            txtPricePayment.MaxLength = 15;
            txtPricePayment.MessageEmptyShowDialog = false;
            txtPricePayment.MessegeEmpty = "";
            txtPricePayment.MessegeEmptyInFormRight = true;
            txtPricePayment.MessegeEmptyShowInForm = false;
            txtPricePayment.Name = "txtPricePayment";
            txtPricePayment.ReadOnly = true;
            txtPricePayment.Size = new System.Drawing.Size(127, 32);
            txtPricePayment.TabIndex = 245;
            txtPricePayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPricePayment.TypeAllChar = false;
            txtPricePayment.TypeDateShamsi = false;
            txtPricePayment.TypeEnglishOnly = false;
            txtPricePayment.TypeFarsiOnly = false;
            txtPricePayment.TypeNumricOnly = true;
            txtPricePayment.TypeOtherChar = "-";
            txtPricePayment.TypeTime = false;
            txtPricePayment.TextChanged += txtPricePayment_TextChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label5.Location = new System.Drawing.Point(745, 334);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(53, 25);
            label5.TabIndex = 248;
            label5.Text = "پرداختي";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(535, 259);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(76, 25);
            label3.TabIndex = 247;
            label3.Text = "ساعت خروج";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblValidateEnd);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(lblCompanyName);
            groupBox1.Controls.Add(label30);
            groupBox1.Controls.Add(lblCompanytel);
            groupBox1.Controls.Add(label28);
            groupBox1.Controls.Add(lblDetails);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(lblMobile);
            groupBox1.Controls.Add(label22);
            groupBox1.Controls.Add(lblDriverName);
            groupBox1.Controls.Add(label17);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtDriverCode);
            groupBox1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            groupBox1.Location = new System.Drawing.Point(4, 67);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(807, 107);
            groupBox1.TabIndex = 234;
            groupBox1.TabStop = false;
            groupBox1.Text = "                     ";
            // 
            // lblValidateEnd
            // 
            lblValidateEnd.BackColor = System.Drawing.Color.Yellow;
            lblValidateEnd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblValidateEnd.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblValidateEnd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblValidateEnd.Location = new System.Drawing.Point(6, 70);
            lblValidateEnd.Name = "lblValidateEnd";
            lblValidateEnd.Size = new System.Drawing.Size(117, 27);
            lblValidateEnd.TabIndex = 278;
            lblValidateEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblValidateEnd.TextChanged += lblValidateEnd_TextChanged;
            // 
            // label9
            // 
            label9.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label9.Location = new System.Drawing.Point(120, 70);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(43, 27);
            label9.TabIndex = 277;
            label9.Text = "اعتبار";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanyName
            // 
            lblCompanyName.BackColor = System.Drawing.Color.Yellow;
            lblCompanyName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCompanyName.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblCompanyName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblCompanyName.Location = new System.Drawing.Point(172, 39);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Size = new System.Drawing.Size(172, 27);
            lblCompanyName.TabIndex = 193;
            lblCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label30.Location = new System.Drawing.Point(350, 38);
            label30.Name = "label30";
            label30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label30.Size = new System.Drawing.Size(65, 25);
            label30.TabIndex = 192;
            label30.Text = "نام شركت";
            label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCompanytel
            // 
            lblCompanytel.BackColor = System.Drawing.Color.Yellow;
            lblCompanytel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCompanytel.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblCompanytel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblCompanytel.Location = new System.Drawing.Point(5, 39);
            lblCompanytel.Name = "lblCompanytel";
            lblCompanytel.Size = new System.Drawing.Size(117, 27);
            lblCompanytel.TabIndex = 191;
            lblCompanytel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label28.Location = new System.Drawing.Point(128, 38);
            label28.Name = "label28";
            label28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label28.Size = new System.Drawing.Size(35, 25);
            label28.TabIndex = 190;
            label28.Text = "تلفن";
            label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDetails
            // 
            lblDetails.BackColor = System.Drawing.Color.Yellow;
            lblDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDetails.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblDetails.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblDetails.Location = new System.Drawing.Point(194, 70);
            lblDetails.Name = "lblDetails";
            lblDetails.Size = new System.Drawing.Size(530, 27);
            lblDetails.TabIndex = 187;
            lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label24.Location = new System.Drawing.Point(731, 70);
            label24.Name = "label24";
            label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label24.Size = new System.Drawing.Size(60, 25);
            label24.TabIndex = 186;
            label24.Text = "توضيحات";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMobile
            // 
            lblMobile.BackColor = System.Drawing.Color.Yellow;
            lblMobile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblMobile.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblMobile.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblMobile.Location = new System.Drawing.Point(421, 39);
            lblMobile.Name = "lblMobile";
            lblMobile.Size = new System.Drawing.Size(117, 27);
            lblMobile.TabIndex = 185;
            lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label22.Location = new System.Drawing.Point(544, 38);
            label22.Name = "label22";
            label22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label22.Size = new System.Drawing.Size(39, 25);
            label22.TabIndex = 184;
            label22.Text = "همراه";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDriverName
            // 
            lblDriverName.BackColor = System.Drawing.Color.Yellow;
            lblDriverName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDriverName.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblDriverName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblDriverName.Location = new System.Drawing.Point(593, 39);
            lblDriverName.Name = "lblDriverName";
            lblDriverName.Size = new System.Drawing.Size(131, 27);
            lblDriverName.TabIndex = 183;
            lblDriverName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label17.Location = new System.Drawing.Point(730, 38);
            label17.Name = "label17";
            label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label17.Size = new System.Drawing.Size(59, 25);
            label17.TabIndex = 182;
            label17.Text = "نام راننده";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(731, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 25);
            label2.TabIndex = 139;
            label2.Text = "كد راننده";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDriverCode
            // 
            txtDriverCode.AutoSprator = false;
            txtDriverCode.BackColor = System.Drawing.Color.White;
            txtDriverCode.EnterToTab = false;
            txtDriverCode.EscToClose = false;
            txtDriverCode.FocusBackColor = System.Drawing.Color.White;
            txtDriverCode.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtDriverCode.FocusForeColor = System.Drawing.Color.Black;
            txtDriverCode.FocusTextSelect = true;
            txtDriverCode.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtDriverCode.Location = new System.Drawing.Point(643, 0);
            txtDriverCode.MaxLength = 4;
            txtDriverCode.MessageEmptyShowDialog = false;
            txtDriverCode.MessegeEmpty = "";
            txtDriverCode.MessegeEmptyInFormRight = true;
            txtDriverCode.MessegeEmptyShowInForm = false;
            txtDriverCode.Name = "txtDriverCode";
            txtDriverCode.ReadOnly = true;
            txtDriverCode.Size = new System.Drawing.Size(82, 32);
            txtDriverCode.TabIndex = 0;
            txtDriverCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtDriverCode.TypeAllChar = false;
            txtDriverCode.TypeDateShamsi = false;
            txtDriverCode.TypeEnglishOnly = false;
            txtDriverCode.TypeFarsiOnly = false;
            txtDriverCode.TypeNumricOnly = true;
            txtDriverCode.TypeOtherChar = "";
            txtDriverCode.TypeTime = false;
            txtDriverCode.TextChanged += txtDriverCode_TextChanged;
            // 
            // pcbFrame
            // 
            pcbFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pcbFrame.Location = new System.Drawing.Point(833, 21);
            pcbFrame.Name = "pcbFrame";
            pcbFrame.Size = new System.Drawing.Size(263, 206);
            pcbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbFrame.TabIndex = 270;
            pcbFrame.TabStop = false;
            pcbFrame.MouseDoubleClick += pcbFrame_MouseDoubleClick;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = System.Drawing.Color.Transparent;
            label18.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label18.Location = new System.Drawing.Point(866, 407);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(72, 25);
            label18.TabIndex = 278;
            label18.Text = "مسیر تصویر";
            label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label18.Visible = false;
            // 
            // lblStatusCard2
            // 
            lblStatusCard2.BackColor = System.Drawing.Color.Red;
            lblStatusCard2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStatusCard2.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblStatusCard2.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblStatusCard2.ForeColor = System.Drawing.Color.White;
            lblStatusCard2.Location = new System.Drawing.Point(0, 575);
            lblStatusCard2.Name = "lblStatusCard2";
            lblStatusCard2.Size = new System.Drawing.Size(1105, 54);
            lblStatusCard2.TabIndex = 263;
            lblStatusCard2.Text = "كارت نا معتبر است";
            lblStatusCard2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblStatusCard2.Visible = false;
            lblStatusCard2.VisibleChanged += lblStatusCard2_VisibleChanged;
            // 
            // tmrView
            // 
            tmrView.Interval = 59000;
            tmrView.Tick += tmrView_Tick;
            // 
            // tmrSerialCardChange
            // 
            tmrSerialCardChange.Interval = 59000;
            tmrSerialCardChange.Tick += tmrSerialCardChange_Tick;
            // 
            // tmrBlink
            // 
            tmrBlink.Interval = 300;
            tmrBlink.Tick += tmrBlink_Tick;
            // 
            // lstError
            // 
            lstError.BackColor = System.Drawing.Color.Yellow;
            lstError.Dock = System.Windows.Forms.DockStyle.Bottom;
            lstError.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lstError.ForeColor = System.Drawing.Color.Red;
            lstError.FormattingEnabled = true;
            lstError.ItemHeight = 27;
            lstError.Location = new System.Drawing.Point(0, 629);
            lstError.Name = "lstError";
            lstError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lstError.Size = new System.Drawing.Size(1105, 31);
            lstError.TabIndex = 264;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(229, 652);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 25);
            button2.TabIndex = 265;
            button2.Text = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Visible = false;
            button2.Click += button2_Click;
            // 
            // txtPathTakePic
            // 
            txtPathTakePic.Location = new System.Drawing.Point(230, 561);
            txtPathTakePic.Name = "txtPathTakePic";
            txtPathTakePic.Size = new System.Drawing.Size(172, 20);
            txtPathTakePic.TabIndex = 266;
            txtPathTakePic.Visible = false;
            txtPathTakePic.TextChanged += txtPathTakePic_TextChanged;
            // 
            // tmrValidate
            // 
            tmrValidate.Interval = 500;
            tmrValidate.Tick += tmrValidate_Tick;
            // 
            // tmrVolume
            // 
            tmrVolume.Enabled = true;
            tmrVolume.Interval = 3000;
            tmrVolume.Tick += tmrVolume_Tick;
            // 
            // tmrDeleter
            // 
            tmrDeleter.Interval = 59000;
            tmrDeleter.Tick += tmrDeleter_Tick;
            // 
            // btnViewCam
            // 
            btnViewCam.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnViewCam.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnViewCam.Location = new System.Drawing.Point(0, 602);
            btnViewCam.Name = "btnViewCam";
            btnViewCam.Size = new System.Drawing.Size(186, 58);
            btnViewCam.TabIndex = 267;
            btnViewCam.Text = "جستجوی مجدد دوربین";
            btnViewCam.UseVisualStyleBackColor = true;
            btnViewCam.Visible = false;
            btnViewCam.Click += btnViewCam_Click;
            // 
            // tmrCam
            // 
            tmrCam.Enabled = true;
            tmrCam.Interval = 3000;
            tmrCam.Tick += tmrCam_Tick;
            // 
            // tmrCloseCam
            // 
            tmrCloseCam.Enabled = true;
            tmrCloseCam.Interval = 59000;
            tmrCloseCam.Tick += tmrCloseCam_Tick;
            // 
            // tmrBeep
            // 
            tmrBeep.Interval = 2487;
            tmrBeep.Tick += tmrBeep_Tick;
            // 
            // tmrOrgan
            // 
            tmrOrgan.Interval = 10000;
            tmrOrgan.Tick += tmrOrgan_Tick;
            // 
            // menuStrip1
            // 
            menuStrip1.Font = new System.Drawing.Font("B Roya", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem1, کارتToolStripMenuItem, اشخاصToolStripMenuItem, تعرفهToolStripMenuItem, گزارشاتToolStripMenuItem, گزارشاتمدیریتیToolStripMenuItem, گزارشاتامنیتیToolStripMenuItem, امکاناتToolStripMenuItem, خروجازبرنامهToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            menuStrip1.Size = new System.Drawing.Size(1105, 56);
            menuStrip1.TabIndex = 270;
            menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { صددورقبضجدیدToolStripMenuItem, قبوضصادرهToolStripMenuItem, قبوضخارجشدهToolStripMenuItem, قبوضفراریToolStripMenuItem, همهقبوضToolStripMenuItem, پلاکهایممنوعToolStripMenuItem });
            toolStripMenuItem1.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(102, 52);
            toolStripMenuItem1.Text = "قبوض";
            // 
            // صددورقبضجدیدToolStripMenuItem
            // 
            صددورقبضجدیدToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            صددورقبضجدیدToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            صددورقبضجدیدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("صددورقبضجدیدToolStripMenuItem.Image")));
            صددورقبضجدیدToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            صددورقبضجدیدToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            صددورقبضجدیدToolStripMenuItem.Name = "صددورقبضجدیدToolStripMenuItem";
            صددورقبضجدیدToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            صددورقبضجدیدToolStripMenuItem.Text = "صدور قبض جدید";
            صددورقبضجدیدToolStripMenuItem.Click += صددورقبضجدیدToolStripMenuItem_Click;
            // 
            // قبوضصادرهToolStripMenuItem
            // 
            قبوضصادرهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("قبوضصادرهToolStripMenuItem.Image")));
            قبوضصادرهToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            قبوضصادرهToolStripMenuItem.Name = "قبوضصادرهToolStripMenuItem";
            قبوضصادرهToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            قبوضصادرهToolStripMenuItem.Text = "قبوض صادره";
            قبوضصادرهToolStripMenuItem.Click += قبوضصادرهToolStripMenuItem_Click;
            // 
            // قبوضخارجشدهToolStripMenuItem
            // 
            قبوضخارجشدهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("قبوضخارجشدهToolStripMenuItem.Image")));
            قبوضخارجشدهToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            قبوضخارجشدهToolStripMenuItem.Name = "قبوضخارجشدهToolStripMenuItem";
            قبوضخارجشدهToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            قبوضخارجشدهToolStripMenuItem.Text = "قبوض خارج شده";
            قبوضخارجشدهToolStripMenuItem.Click += قبوضخارجشدهToolStripMenuItem_Click;
            // 
            // قبوضفراریToolStripMenuItem
            // 
            قبوضفراریToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("قبوضفراریToolStripMenuItem.Image")));
            قبوضفراریToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            قبوضفراریToolStripMenuItem.Name = "قبوضفراریToolStripMenuItem";
            قبوضفراریToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            قبوضفراریToolStripMenuItem.Text = "قبوض فراری";
            قبوضفراریToolStripMenuItem.Click += قبوضفراریToolStripMenuItem_Click;
            // 
            // همهقبوضToolStripMenuItem
            // 
            همهقبوضToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("همهقبوضToolStripMenuItem.Image")));
            همهقبوضToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            همهقبوضToolStripMenuItem.Name = "همهقبوضToolStripMenuItem";
            همهقبوضToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            همهقبوضToolStripMenuItem.Text = "همه قبوض";
            همهقبوضToolStripMenuItem.Click += همهقبوضToolStripMenuItem_Click;
            // 
            // پلاکهایممنوعToolStripMenuItem
            // 
            پلاکهایممنوعToolStripMenuItem.Name = "پلاکهایممنوعToolStripMenuItem";
            پلاکهایممنوعToolStripMenuItem.Size = new System.Drawing.Size(210, 54);
            پلاکهایممنوعToolStripMenuItem.Text = "پلاکهای ممنوع";
            پلاکهایممنوعToolStripMenuItem.Click += پلاکهایممنوعToolStripMenuItem_Click;
            // 
            // کارتToolStripMenuItem
            // 
            کارتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { مشاهدهوثبتکارتهاToolStripMenuItem, کارتهایرایگانToolStripMenuItem, ثبتکارترایگانToolStripMenuItem });
            کارتToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            کارتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارتToolStripMenuItem.Image")));
            کارتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارتToolStripMenuItem.Name = "کارتToolStripMenuItem";
            کارتToolStripMenuItem.Size = new System.Drawing.Size(103, 52);
            کارتToolStripMenuItem.Text = "کارت";
            // 
            // مشاهدهوثبتکارتهاToolStripMenuItem
            // 
            مشاهدهوثبتکارتهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("مشاهدهوثبتکارتهاToolStripMenuItem.Image")));
            مشاهدهوثبتکارتهاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            مشاهدهوثبتکارتهاToolStripMenuItem.Name = "مشاهدهوثبتکارتهاToolStripMenuItem";
            مشاهدهوثبتکارتهاToolStripMenuItem.Size = new System.Drawing.Size(228, 54);
            مشاهدهوثبتکارتهاToolStripMenuItem.Text = "مشاهده و ثبت کارتها";
            مشاهدهوثبتکارتهاToolStripMenuItem.Click += مشاهدهوثبتکارتهاToolStripMenuItem_Click;
            // 
            // کارتهایرایگانToolStripMenuItem
            // 
            کارتهایرایگانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارتهایرایگانToolStripMenuItem.Image")));
            کارتهایرایگانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارتهایرایگانToolStripMenuItem.Name = "کارتهایرایگانToolStripMenuItem";
            کارتهایرایگانToolStripMenuItem.Size = new System.Drawing.Size(228, 54);
            کارتهایرایگانToolStripMenuItem.Text = "کارتهای رایگان";
            کارتهایرایگانToolStripMenuItem.Click += کارتهایرایگانToolStripMenuItem_Click;
            // 
            // ثبتکارترایگانToolStripMenuItem
            // 
            ثبتکارترایگانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتکارترایگانToolStripMenuItem.Image")));
            ثبتکارترایگانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ثبتکارترایگانToolStripMenuItem.Name = "ثبتکارترایگانToolStripMenuItem";
            ثبتکارترایگانToolStripMenuItem.Size = new System.Drawing.Size(228, 54);
            ثبتکارترایگانToolStripMenuItem.Text = "ثبت کارت رایگان";
            ثبتکارترایگانToolStripMenuItem.Click += ثبتکارترایگانToolStripMenuItem_Click;
            // 
            // اشخاصToolStripMenuItem
            // 
            اشخاصToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { مشترکینToolStripMenuItem, ثبتمشترکجدیدToolStripMenuItem, ارگانهاToolStripMenuItem, ثبتارگانجدیدToolStripMenuItem, پرسنلToolStripMenuItem });
            اشخاصToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            اشخاصToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("اشخاصToolStripMenuItem.Image")));
            اشخاصToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            اشخاصToolStripMenuItem.Name = "اشخاصToolStripMenuItem";
            اشخاصToolStripMenuItem.Size = new System.Drawing.Size(113, 52);
            اشخاصToolStripMenuItem.Text = "اشخاص";
            // 
            // مشترکینToolStripMenuItem
            // 
            مشترکینToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("مشترکینToolStripMenuItem.Image")));
            مشترکینToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            مشترکینToolStripMenuItem.Name = "مشترکینToolStripMenuItem";
            مشترکینToolStripMenuItem.Size = new System.Drawing.Size(217, 54);
            مشترکینToolStripMenuItem.Text = "مشترکین";
            مشترکینToolStripMenuItem.Click += مشترکینToolStripMenuItem_Click;
            // 
            // ثبتمشترکجدیدToolStripMenuItem
            // 
            ثبتمشترکجدیدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتمشترکجدیدToolStripMenuItem.Image")));
            ثبتمشترکجدیدToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ثبتمشترکجدیدToolStripMenuItem.Name = "ثبتمشترکجدیدToolStripMenuItem";
            ثبتمشترکجدیدToolStripMenuItem.Size = new System.Drawing.Size(217, 54);
            ثبتمشترکجدیدToolStripMenuItem.Text = "ثبت مشترک جدید";
            ثبتمشترکجدیدToolStripMenuItem.Click += ثبتمشترکجدیدToolStripMenuItem_Click;
            // 
            // ارگانهاToolStripMenuItem
            // 
            ارگانهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ارگانهاToolStripMenuItem.Image")));
            ارگانهاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ارگانهاToolStripMenuItem.Name = "ارگانهاToolStripMenuItem";
            ارگانهاToolStripMenuItem.Size = new System.Drawing.Size(217, 54);
            ارگانهاToolStripMenuItem.Text = "ارگانها";
            ارگانهاToolStripMenuItem.Click += ارگانهاToolStripMenuItem_Click;
            // 
            // ثبتارگانجدیدToolStripMenuItem
            // 
            ثبتارگانجدیدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتارگانجدیدToolStripMenuItem.Image")));
            ثبتارگانجدیدToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ثبتارگانجدیدToolStripMenuItem.Name = "ثبتارگانجدیدToolStripMenuItem";
            ثبتارگانجدیدToolStripMenuItem.Size = new System.Drawing.Size(217, 54);
            ثبتارگانجدیدToolStripMenuItem.Text = "ثبت ارگان جدید";
            ثبتارگانجدیدToolStripMenuItem.Click += ثبتارگانجدیدToolStripMenuItem_Click;
            // 
            // پرسنلToolStripMenuItem
            // 
            پرسنلToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("پرسنلToolStripMenuItem.Image")));
            پرسنلToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            پرسنلToolStripMenuItem.Name = "پرسنلToolStripMenuItem";
            پرسنلToolStripMenuItem.Size = new System.Drawing.Size(217, 54);
            پرسنلToolStripMenuItem.Text = "پرسنل";
            پرسنلToolStripMenuItem.Click += پرسنلToolStripMenuItem_Click;
            // 
            // تعرفهToolStripMenuItem
            // 
            تعرفهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { مشاهدهتعرفههاToolStripMenuItem, ثبتتعرفهجدیدToolStripMenuItem, رندکردنمبالغToolStripMenuItem });
            تعرفهToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            تعرفهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تعرفهToolStripMenuItem.Image")));
            تعرفهToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            تعرفهToolStripMenuItem.Name = "تعرفهToolStripMenuItem";
            تعرفهToolStripMenuItem.Size = new System.Drawing.Size(100, 52);
            تعرفهToolStripMenuItem.Text = "تعرفه";
            // 
            // مشاهدهتعرفههاToolStripMenuItem
            // 
            مشاهدهتعرفههاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("مشاهدهتعرفههاToolStripMenuItem.Image")));
            مشاهدهتعرفههاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            مشاهدهتعرفههاToolStripMenuItem.Name = "مشاهدهتعرفههاToolStripMenuItem";
            مشاهدهتعرفههاToolStripMenuItem.Size = new System.Drawing.Size(204, 54);
            مشاهدهتعرفههاToolStripMenuItem.Text = "مشاهده تعرفه ها";
            مشاهدهتعرفههاToolStripMenuItem.Click += مشاهدهتعرفههاToolStripMenuItem_Click;
            // 
            // ثبتتعرفهجدیدToolStripMenuItem
            // 
            ثبتتعرفهجدیدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ثبتتعرفهجدیدToolStripMenuItem.Image")));
            ثبتتعرفهجدیدToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ثبتتعرفهجدیدToolStripMenuItem.Name = "ثبتتعرفهجدیدToolStripMenuItem";
            ثبتتعرفهجدیدToolStripMenuItem.Size = new System.Drawing.Size(204, 54);
            ثبتتعرفهجدیدToolStripMenuItem.Text = "ثبت تعرفه جدید";
            ثبتتعرفهجدیدToolStripMenuItem.Click += ثبتتعرفهجدیدToolStripMenuItem_Click;
            // 
            // رندکردنمبالغToolStripMenuItem
            // 
            رندکردنمبالغToolStripMenuItem.Name = "رندکردنمبالغToolStripMenuItem";
            رندکردنمبالغToolStripMenuItem.Size = new System.Drawing.Size(204, 54);
            رندکردنمبالغToolStripMenuItem.Text = "رند کردن مبالغ";
            رندکردنمبالغToolStripMenuItem.Click += رندکردنمبالغToolStripMenuItem_Click;
            // 
            // گزارشاتToolStripMenuItem
            // 
            گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { کارکردکاربرانToolStripMenuItem, کارکردگروهبندیکاربرانToolStripMenuItem, کارکردکلیکاربرانToolStripMenuItem, ورودیخروجیپارکینگToolStripMenuItem, موجودیپارکینگToolStripMenuItem, خلاصهعملکردریالیکاربرانToolStripMenuItem, خلاصهعملکردتعدادکاربرانToolStripMenuItem, کارکردمشترکینToolStripMenuItem, حسابکلمشترکینToolStripMenuItem, گزارشپرسنلوبرچسبهاToolStripMenuItem, تخفیفارگانهاToolStripMenuItem, پیشپرداختهاوعودتToolStripMenuItem, mnuReportUserMoshtarekin });
            گزارشاتToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            گزارشاتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("گزارشاتToolStripMenuItem.Image")));
            گزارشاتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(133, 52);
            گزارشاتToolStripMenuItem.Text = "گزارش کار";
            // 
            // کارکردکاربرانToolStripMenuItem
            // 
            کارکردکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارکردکاربرانToolStripMenuItem.Image")));
            کارکردکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارکردکاربرانToolStripMenuItem.Name = "کارکردکاربرانToolStripMenuItem";
            کارکردکاربرانToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            کارکردکاربرانToolStripMenuItem.Text = "کارکرد کاربران";
            کارکردکاربرانToolStripMenuItem.Click += کارکردکاربرانToolStripMenuItem_Click;
            // 
            // کارکردگروهبندیکاربرانToolStripMenuItem
            // 
            کارکردگروهبندیکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارکردگروهبندیکاربرانToolStripMenuItem.Image")));
            کارکردگروهبندیکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارکردگروهبندیکاربرانToolStripMenuItem.Name = "کارکردگروهبندیکاربرانToolStripMenuItem";
            کارکردگروهبندیکاربرانToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            کارکردگروهبندیکاربرانToolStripMenuItem.Text = "کارکرد گروهبندی کاربران";
            کارکردگروهبندیکاربرانToolStripMenuItem.Click += کارکردگروهبندیکاربرانToolStripMenuItem_Click;
            // 
            // کارکردکلیکاربرانToolStripMenuItem
            // 
            کارکردکلیکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارکردکلیکاربرانToolStripMenuItem.Image")));
            کارکردکلیکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارکردکلیکاربرانToolStripMenuItem.Name = "کارکردکلیکاربرانToolStripMenuItem";
            کارکردکلیکاربرانToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            کارکردکلیکاربرانToolStripMenuItem.Text = "کارکرد کلی کاربران";
            کارکردکلیکاربرانToolStripMenuItem.Click += کارکردکلیکاربرانToolStripMenuItem_Click;
            // 
            // ورودیخروجیپارکینگToolStripMenuItem
            // 
            ورودیخروجیپارکینگToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ورودیخروجیپارکینگToolStripMenuItem.Image")));
            ورودیخروجیپارکینگToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ورودیخروجیپارکینگToolStripMenuItem.Name = "ورودیخروجیپارکینگToolStripMenuItem";
            ورودیخروجیپارکینگToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            ورودیخروجیپارکینگToolStripMenuItem.Text = "ورودی خروجی پارکینگ";
            ورودیخروجیپارکینگToolStripMenuItem.Click += ورودیخروجیپارکینگToolStripMenuItem_Click;
            // 
            // موجودیپارکینگToolStripMenuItem
            // 
            موجودیپارکینگToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("موجودیپارکینگToolStripMenuItem.Image")));
            موجودیپارکینگToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            موجودیپارکینگToolStripMenuItem.Name = "موجودیپارکینگToolStripMenuItem";
            موجودیپارکینگToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            موجودیپارکینگToolStripMenuItem.Text = "موجودی پارکینگ";
            موجودیپارکینگToolStripMenuItem.Click += موجودیپارکینگToolStripMenuItem_Click;
            // 
            // خلاصهعملکردریالیکاربرانToolStripMenuItem
            // 
            خلاصهعملکردریالیکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خلاصهعملکردریالیکاربرانToolStripMenuItem.Image")));
            خلاصهعملکردریالیکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            خلاصهعملکردریالیکاربرانToolStripMenuItem.Name = "خلاصهعملکردریالیکاربرانToolStripMenuItem";
            خلاصهعملکردریالیکاربرانToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            خلاصهعملکردریالیکاربرانToolStripMenuItem.Text = "خلاصه عملکرد ریالی کاربران";
            خلاصهعملکردریالیکاربرانToolStripMenuItem.Click += خلاصهعملکردریالیکاربرانToolStripMenuItem_Click;
            // 
            // خلاصهعملکردتعدادکاربرانToolStripMenuItem
            // 
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خلاصهعملکردتعدادکاربرانToolStripMenuItem.Image")));
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.Name = "خلاصهعملکردتعدادکاربرانToolStripMenuItem";
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.Text = "خلاصه عملکرد ریالی و تردد پارکینگ";
            خلاصهعملکردتعدادکاربرانToolStripMenuItem.Click += خلاصهعملکردتعدادکاربرانToolStripMenuItem_Click;
            // 
            // کارکردمشترکینToolStripMenuItem
            // 
            کارکردمشترکینToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کارکردمشترکینToolStripMenuItem.Image")));
            کارکردمشترکینToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کارکردمشترکینToolStripMenuItem.Name = "کارکردمشترکینToolStripMenuItem";
            کارکردمشترکینToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            کارکردمشترکینToolStripMenuItem.Text = "کارکرد مشترکین";
            کارکردمشترکینToolStripMenuItem.Click += کارکردمشترکینToolStripMenuItem_Click;
            // 
            // حسابکلمشترکینToolStripMenuItem
            // 
            حسابکلمشترکینToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حسابکلمشترکینToolStripMenuItem.Image")));
            حسابکلمشترکینToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            حسابکلمشترکینToolStripMenuItem.Name = "حسابکلمشترکینToolStripMenuItem";
            حسابکلمشترکینToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            حسابکلمشترکینToolStripMenuItem.Text = "حساب کل مشترکین";
            حسابکلمشترکینToolStripMenuItem.Click += حسابکلمشترکینToolStripMenuItem_Click;
            // 
            // گزارشپرسنلوبرچسبهاToolStripMenuItem
            // 
            گزارشپرسنلوبرچسبهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("گزارشپرسنلوبرچسبهاToolStripMenuItem.Image")));
            گزارشپرسنلوبرچسبهاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            گزارشپرسنلوبرچسبهاToolStripMenuItem.Name = "گزارشپرسنلوبرچسبهاToolStripMenuItem";
            گزارشپرسنلوبرچسبهاToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            گزارشپرسنلوبرچسبهاToolStripMenuItem.Text = "گزارش پرسنل و برچسبها";
            گزارشپرسنلوبرچسبهاToolStripMenuItem.Click += گزارشپرسنلوبرچسبهاToolStripMenuItem_Click;
            // 
            // تخفیفارگانهاToolStripMenuItem
            // 
            تخفیفارگانهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تخفیفارگانهاToolStripMenuItem.Image")));
            تخفیفارگانهاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            تخفیفارگانهاToolStripMenuItem.Name = "تخفیفارگانهاToolStripMenuItem";
            تخفیفارگانهاToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            تخفیفارگانهاToolStripMenuItem.Text = "تخفیف ارگانها";
            تخفیفارگانهاToolStripMenuItem.Click += تخفیفارگانهاToolStripMenuItem_Click;
            // 
            // پیشپرداختهاوعودتToolStripMenuItem
            // 
            پیشپرداختهاوعودتToolStripMenuItem.Name = "پیشپرداختهاوعودتToolStripMenuItem";
            پیشپرداختهاوعودتToolStripMenuItem.Size = new System.Drawing.Size(313, 54);
            پیشپرداختهاوعودتToolStripMenuItem.Text = "پیش پرداختها و عودت";
            پیشپرداختهاوعودتToolStripMenuItem.Click += پیشپرداختهاوعودتToolStripMenuItem_Click;
            // 
            // mnuReportUserMoshtarekin
            // 
            mnuReportUserMoshtarekin.Name = "mnuReportUserMoshtarekin";
            mnuReportUserMoshtarekin.Size = new System.Drawing.Size(313, 54);
            mnuReportUserMoshtarekin.Text = "گزارش کاربران از مشترکین";
            mnuReportUserMoshtarekin.Click += mnuReportUserMoshtarekin_Click;
            // 
            // گزارشاتمدیریتیToolStripMenuItem
            // 
            گزارشاتمدیریتیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { نمودارتردددرجایگاههاToolStripMenuItem, نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem, نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem, نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem, نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem });
            گزارشاتمدیریتیToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            گزارشاتمدیریتیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("گزارشاتمدیریتیToolStripMenuItem.Image")));
            گزارشاتمدیریتیToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            گزارشاتمدیریتیToolStripMenuItem.Name = "گزارشاتمدیریتیToolStripMenuItem";
            گزارشاتمدیریتیToolStripMenuItem.Size = new System.Drawing.Size(152, 52);
            گزارشاتمدیریتیToolStripMenuItem.Text = "نمودار مدیریتی";
            // 
            // نمودارتردددرجایگاههاToolStripMenuItem
            // 
            نمودارتردددرجایگاههاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("نمودارتردددرجایگاههاToolStripMenuItem.Image")));
            نمودارتردددرجایگاههاToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            نمودارتردددرجایگاههاToolStripMenuItem.Name = "نمودارتردددرجایگاههاToolStripMenuItem";
            نمودارتردددرجایگاههاToolStripMenuItem.Size = new System.Drawing.Size(354, 54);
            نمودارتردددرجایگاههاToolStripMenuItem.Text = "نمودار تردد در جایگاهها";
            نمودارتردددرجایگاههاToolStripMenuItem.Click += نمودارتردددرجایگاههاToolStripMenuItem_Click;
            // 
            // نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem
            // 
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Image")));
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Name = "نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem";
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Size = new System.Drawing.Size(354, 54);
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Text = "نمودار کارکرد پارکینگ به تفکیک ساعت";
            نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem.Click += نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem_Click;
            // 
            // نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem
            // 
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Image")));
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Name = "نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem";
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Size = new System.Drawing.Size(354, 54);
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Text = "نمودار تردد پارکینگ به تفکیک ساعت";
            نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem.Click += نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem_Click;
            // 
            // نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem
            // 
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Image")));
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Name = "نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem";
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Size = new System.Drawing.Size(354, 54);
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Text = "نمودار تعدادی و ریالی کارکرد به تفکیک روز";
            نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem.Click += نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem_Click;
            // 
            // نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem
            // 
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Image")));
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Name = "نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem";
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Size = new System.Drawing.Size(354, 54);
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Text = "نمودار تعدادی و ریالی کارکرد به تفکیک ماه";
            نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem.Click += نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem_Click;
            // 
            // گزارشاتامنیتیToolStripMenuItem
            // 
            گزارشاتامنیتیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { ورودوخروجکاربرانToolStripMenuItem, ورودهاینامعتبرکاربرانToolStripMenuItem, تغییراتقبوضToolStripMenuItem, پلاکهایبدونکارتToolStripMenuItem, تطبیقپلاکToolStripMenuItem, ترددنامحسوسToolStripMenuItem });
            گزارشاتامنیتیToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            گزارشاتامنیتیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("گزارشاتامنیتیToolStripMenuItem.Image")));
            گزارشاتامنیتیToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            گزارشاتامنیتیToolStripMenuItem.Name = "گزارشاتامنیتیToolStripMenuItem";
            گزارشاتامنیتیToolStripMenuItem.Size = new System.Drawing.Size(146, 52);
            گزارشاتامنیتیToolStripMenuItem.Text = "گزارش امنیتی";
            // 
            // ورودوخروجکاربرانToolStripMenuItem
            // 
            ورودوخروجکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ورودوخروجکاربرانToolStripMenuItem.Image")));
            ورودوخروجکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ورودوخروجکاربرانToolStripMenuItem.Name = "ورودوخروجکاربرانToolStripMenuItem";
            ورودوخروجکاربرانToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            ورودوخروجکاربرانToolStripMenuItem.Text = "ورود و خروج کاربران";
            ورودوخروجکاربرانToolStripMenuItem.Click += ورودوخروجکاربرانToolStripMenuItem_Click;
            // 
            // ورودهاینامعتبرکاربرانToolStripMenuItem
            // 
            ورودهاینامعتبرکاربرانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ورودهاینامعتبرکاربرانToolStripMenuItem.Image")));
            ورودهاینامعتبرکاربرانToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            ورودهاینامعتبرکاربرانToolStripMenuItem.Name = "ورودهاینامعتبرکاربرانToolStripMenuItem";
            ورودهاینامعتبرکاربرانToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            ورودهاینامعتبرکاربرانToolStripMenuItem.Text = "ورودهای نا معتبر کاربران";
            ورودهاینامعتبرکاربرانToolStripMenuItem.Click += ورودهاینامعتبرکاربرانToolStripMenuItem_Click;
            // 
            // تغییراتقبوضToolStripMenuItem
            // 
            تغییراتقبوضToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تغییراتقبوضToolStripMenuItem.Image")));
            تغییراتقبوضToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            تغییراتقبوضToolStripMenuItem.Name = "تغییراتقبوضToolStripMenuItem";
            تغییراتقبوضToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            تغییراتقبوضToolStripMenuItem.Text = "تغییرات قبوض";
            تغییراتقبوضToolStripMenuItem.Click += تغییراتقبوضToolStripMenuItem_Click;
            // 
            // پلاکهایبدونکارتToolStripMenuItem
            // 
            پلاکهایبدونکارتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("پلاکهایبدونکارتToolStripMenuItem.Image")));
            پلاکهایبدونکارتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            پلاکهایبدونکارتToolStripMenuItem.Name = "پلاکهایبدونکارتToolStripMenuItem";
            پلاکهایبدونکارتToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            پلاکهایبدونکارتToolStripMenuItem.Text = "پلاکهای بدون کارت";
            پلاکهایبدونکارتToolStripMenuItem.Visible = false;
            پلاکهایبدونکارتToolStripMenuItem.Click += پلاکهایبدونکارتToolStripMenuItem_Click;
            // 
            // تطبیقپلاکToolStripMenuItem
            // 
            تطبیقپلاکToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تطبیقپلاکToolStripMenuItem.Image")));
            تطبیقپلاکToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            تطبیقپلاکToolStripMenuItem.Name = "تطبیقپلاکToolStripMenuItem";
            تطبیقپلاکToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            تطبیقپلاکToolStripMenuItem.Text = "تطبیق پلاک";
            تطبیقپلاکToolStripMenuItem.Click += تطبیقپلاکToolStripMenuItem_Click;
            // 
            // ترددنامحسوسToolStripMenuItem
            // 
            ترددنامحسوسToolStripMenuItem.Name = "ترددنامحسوسToolStripMenuItem";
            ترددنامحسوسToolStripMenuItem.Size = new System.Drawing.Size(248, 54);
            ترددنامحسوسToolStripMenuItem.Text = "تردد نامحسوس";
            ترددنامحسوسToolStripMenuItem.Click += ترددنامحسوسToolStripMenuItem_Click;
            // 
            // امکاناتToolStripMenuItem
            // 
            امکاناتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { دریافتکنندگانپیامگزارشToolStripMenuItem, کاربرانسیستمToolStripMenuItem, تنظیماتToolStripMenuItem, چتآنلاینToolStripMenuItem, بروزرسانینرمافزارToolStripMenuItem, دربارهنرمافزارToolStripMenuItem });
            امکاناتToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            امکاناتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("امکاناتToolStripMenuItem.Image")));
            امکاناتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            امکاناتToolStripMenuItem.Name = "امکاناتToolStripMenuItem";
            امکاناتToolStripMenuItem.Size = new System.Drawing.Size(113, 52);
            امکاناتToolStripMenuItem.Text = "امکانات";
            // 
            // دریافتکنندگانپیامگزارشToolStripMenuItem
            // 
            دریافتکنندگانپیامگزارشToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دریافتکنندگانپیامگزارشToolStripMenuItem.Image")));
            دریافتکنندگانپیامگزارشToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            دریافتکنندگانپیامگزارشToolStripMenuItem.Name = "دریافتکنندگانپیامگزارشToolStripMenuItem";
            دریافتکنندگانپیامگزارشToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            دریافتکنندگانپیامگزارشToolStripMenuItem.Text = "دریافت کنندگان پیام گزارش";
            دریافتکنندگانپیامگزارشToolStripMenuItem.Click += دریافتکنندگانپیامگزارشToolStripMenuItem_Click;
            // 
            // کاربرانسیستمToolStripMenuItem
            // 
            کاربرانسیستمToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("کاربرانسیستمToolStripMenuItem.Image")));
            کاربرانسیستمToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            کاربرانسیستمToolStripMenuItem.Name = "کاربرانسیستمToolStripMenuItem";
            کاربرانسیستمToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            کاربرانسیستمToolStripMenuItem.Text = "کاربران سیستم";
            کاربرانسیستمToolStripMenuItem.Click += کاربرانسیستمToolStripMenuItem_Click;
            // 
            // تنظیماتToolStripMenuItem
            // 
            تنظیماتToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنظیماتToolStripMenuItem.Image")));
            تنظیماتToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            تنظیماتToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            تنظیماتToolStripMenuItem.Text = "تنظیمات نرم افزار";
            تنظیماتToolStripMenuItem.Click += تنظیماتToolStripMenuItem_Click;
            // 
            // چتآنلاینToolStripMenuItem
            // 
            چتآنلاینToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("چتآنلاینToolStripMenuItem.Image")));
            چتآنلاینToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            چتآنلاینToolStripMenuItem.Name = "چتآنلاینToolStripMenuItem";
            چتآنلاینToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            چتآنلاینToolStripMenuItem.Text = "چت آنلاین";
            چتآنلاینToolStripMenuItem.Click += چتآنلاینToolStripMenuItem_Click;
            // 
            // بروزرسانینرمافزارToolStripMenuItem
            // 
            بروزرسانینرمافزارToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("بروزرسانینرمافزارToolStripMenuItem.Image")));
            بروزرسانینرمافزارToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            بروزرسانینرمافزارToolStripMenuItem.Name = "بروزرسانینرمافزارToolStripMenuItem";
            بروزرسانینرمافزارToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            بروزرسانینرمافزارToolStripMenuItem.Text = "بروز رسانی نرم افزار";
            بروزرسانینرمافزارToolStripMenuItem.Visible = false;
            بروزرسانینرمافزارToolStripMenuItem.Click += بروزرسانینرمافزارToolStripMenuItem_Click;
            // 
            // دربارهنرمافزارToolStripMenuItem
            // 
            دربارهنرمافزارToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("دربارهنرمافزارToolStripMenuItem.Image")));
            دربارهنرمافزارToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            دربارهنرمافزارToolStripMenuItem.Name = "دربارهنرمافزارToolStripMenuItem";
            دربارهنرمافزارToolStripMenuItem.Size = new System.Drawing.Size(271, 54);
            دربارهنرمافزارToolStripMenuItem.Text = "درباره نرم افزار";
            // 
            // خروجازبرنامهToolStripMenuItem
            // 
            خروجازبرنامهToolStripMenuItem.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            خروجازبرنامهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("خروجازبرنامهToolStripMenuItem.Image")));
            خروجازبرنامهToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            خروجازبرنامهToolStripMenuItem.Name = "خروجازبرنامهToolStripMenuItem";
            خروجازبرنامهToolStripMenuItem.Size = new System.Drawing.Size(102, 52);
            خروجازبرنامهToolStripMenuItem.Text = "خروج";
            خروجازبرنامهToolStripMenuItem.Click += خروجازبرنامهToolStripMenuItem_Click;
            // 
            // lblOrgan
            // 
            lblOrgan.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            lblOrgan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblOrgan.Dock = System.Windows.Forms.DockStyle.Bottom;
            lblOrgan.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblOrgan.ForeColor = System.Drawing.Color.Black;
            lblOrgan.Location = new System.Drawing.Point(0, 521);
            lblOrgan.Name = "lblOrgan";
            lblOrgan.Size = new System.Drawing.Size(1105, 54);
            lblOrgan.TabIndex = 269;
            lblOrgan.Text = "بروزرسانی شد-ارگان فروشگاه رفاه";
            lblOrgan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblOrgan.Visible = false;
            // 
            // txtTG
            // 
            txtTG.Location = new System.Drawing.Point(10, 1);
            txtTG.Name = "txtTG";
            txtTG.Size = new System.Drawing.Size(100, 20);
            txtTG.TabIndex = 271;
            txtTG.Visible = false;
            // 
            // lblNewCar
            // 
            lblNewCar.AutoSize = true;
            lblNewCar.Location = new System.Drawing.Point(12, 23);
            lblNewCar.Name = "lblNewCar";
            lblNewCar.Size = new System.Drawing.Size(55, 13);
            lblNewCar.TabIndex = 272;
            lblNewCar.Text = "lblNewCar";
            lblNewCar.Visible = false;
            lblNewCar.TextChanged += lblNewCar_TextChanged;
            // 
            // pcbTag
            // 
            pcbTag.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbTag.BackgroundImage")));
            pcbTag.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbTag.Image = ((System.Drawing.Image)(resources.GetObject("pcbTag.Image")));
            pcbTag.Location = new System.Drawing.Point(6, 514);
            pcbTag.Name = "pcbTag";
            pcbTag.Size = new System.Drawing.Size(291, 61);
            pcbTag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbTag.TabIndex = 273;
            pcbTag.TabStop = false;
            pcbTag.DoubleClick += pcbTag_DoubleClick;
            pcbTag.MouseClick += lblTagMid_MouseClick;
            // 
            // lblTagIran
            // 
            lblTagIran.BackColor = System.Drawing.Color.White;
            lblTagIran.Font = new System.Drawing.Font("B Roya", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagIran.Location = new System.Drawing.Point(232, 530);
            lblTagIran.Name = "lblTagIran";
            lblTagIran.Size = new System.Drawing.Size(58, 41);
            lblTagIran.TabIndex = 274;
            lblTagIran.Text = "36";
            lblTagIran.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTagIran.DoubleClick += lblTagIran_DoubleClick;
            lblTagIran.MouseClick += lblTagMid_MouseClick;
            // 
            // lblTagRight
            // 
            lblTagRight.BackColor = System.Drawing.Color.White;
            lblTagRight.Font = new System.Drawing.Font("B Roya", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagRight.Location = new System.Drawing.Point(145, 521);
            lblTagRight.Name = "lblTagRight";
            lblTagRight.Size = new System.Drawing.Size(81, 49);
            lblTagRight.TabIndex = 275;
            lblTagRight.Text = "888";
            lblTagRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTagRight.DoubleClick += lblTagRight_DoubleClick;
            lblTagRight.MouseClick += lblTagMid_MouseClick;
            // 
            // lblTagMid
            // 
            lblTagMid.BackColor = System.Drawing.Color.White;
            lblTagMid.Font = new System.Drawing.Font("B Roya", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagMid.Location = new System.Drawing.Point(92, 520);
            lblTagMid.Name = "lblTagMid";
            lblTagMid.Size = new System.Drawing.Size(62, 51);
            lblTagMid.TabIndex = 276;
            lblTagMid.Text = "ط";
            lblTagMid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTagMid.DoubleClick += lblTagMid_DoubleClick;
            lblTagMid.MouseClick += lblTagMid_MouseClick;
            // 
            // lblTagLeft
            // 
            lblTagLeft.BackColor = System.Drawing.Color.White;
            lblTagLeft.Font = new System.Drawing.Font("B Roya", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagLeft.Location = new System.Drawing.Point(35, 520);
            lblTagLeft.Name = "lblTagLeft";
            lblTagLeft.Size = new System.Drawing.Size(57, 49);
            lblTagLeft.TabIndex = 277;
            lblTagLeft.Text = "77";
            lblTagLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTagLeft.Click += lblTagLeft_Click;
            lblTagLeft.DoubleClick += lblTagLeft_DoubleClick;
            lblTagLeft.MouseClick += lblTagMid_MouseClick;
            // 
            // pcbMalolin
            // 
            pcbMalolin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbMalolin.BackgroundImage")));
            pcbMalolin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbMalolin.Image = ((System.Drawing.Image)(resources.GetObject("pcbMalolin.Image")));
            pcbMalolin.Location = new System.Drawing.Point(587, 475);
            pcbMalolin.Name = "pcbMalolin";
            pcbMalolin.Size = new System.Drawing.Size(291, 61);
            pcbMalolin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbMalolin.TabIndex = 278;
            pcbMalolin.TabStop = false;
            pcbMalolin.Visible = false;
            // 
            // pcbPolice
            // 
            pcbPolice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbPolice.BackgroundImage")));
            pcbPolice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbPolice.Image = ((System.Drawing.Image)(resources.GetObject("pcbPolice.Image")));
            pcbPolice.Location = new System.Drawing.Point(478, 481);
            pcbPolice.Name = "pcbPolice";
            pcbPolice.Size = new System.Drawing.Size(291, 61);
            pcbPolice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbPolice.TabIndex = 279;
            pcbPolice.TabStop = false;
            pcbPolice.Visible = false;
            // 
            // pcbKhososi
            // 
            pcbKhososi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbKhososi.BackgroundImage")));
            pcbKhososi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbKhososi.Image = ((System.Drawing.Image)(resources.GetObject("pcbKhososi.Image")));
            pcbKhososi.Location = new System.Drawing.Point(383, 491);
            pcbKhososi.Name = "pcbKhososi";
            pcbKhososi.Size = new System.Drawing.Size(291, 61);
            pcbKhososi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbKhososi.TabIndex = 280;
            pcbKhososi.TabStop = false;
            pcbKhososi.Visible = false;
            // 
            // pcbDolati
            // 
            pcbDolati.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbDolati.BackgroundImage")));
            pcbDolati.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbDolati.Image = ((System.Drawing.Image)(resources.GetObject("pcbDolati.Image")));
            pcbDolati.Location = new System.Drawing.Point(330, 481);
            pcbDolati.Name = "pcbDolati";
            pcbDolati.Size = new System.Drawing.Size(291, 61);
            pcbDolati.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbDolati.TabIndex = 281;
            pcbDolati.TabStop = false;
            pcbDolati.Visible = false;
            // 
            // pcbOmomi
            // 
            pcbOmomi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pcbOmomi.BackgroundImage")));
            pcbOmomi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            pcbOmomi.Image = ((System.Drawing.Image)(resources.GetObject("pcbOmomi.Image")));
            pcbOmomi.Location = new System.Drawing.Point(321, 472);
            pcbOmomi.Name = "pcbOmomi";
            pcbOmomi.Size = new System.Drawing.Size(291, 61);
            pcbOmomi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pcbOmomi.TabIndex = 282;
            pcbOmomi.TabStop = false;
            pcbOmomi.Visible = false;
            // 
            // label19
            // 
            label19.BackColor = System.Drawing.Color.White;
            label19.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label19.Location = new System.Drawing.Point(935, 838);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(58, 41);
            label19.TabIndex = 283;
            label19.Text = "36";
            label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrOlaviat
            // 
            tmrOlaviat.Tick += tmrOlaviat_Tick;
            // 
            // prgTag
            // 
            prgTag.Location = new System.Drawing.Point(9, 503);
            prgTag.Name = "prgTag";
            prgTag.Size = new System.Drawing.Size(285, 14);
            prgTag.TabIndex = 284;
            prgTag.Visible = false;
            // 
            // lblRunCam
            // 
            lblRunCam.AutoSize = true;
            lblRunCam.Location = new System.Drawing.Point(736, 703);
            lblRunCam.Name = "lblRunCam";
            lblRunCam.Size = new System.Drawing.Size(13, 13);
            lblRunCam.TabIndex = 285;
            lblRunCam.Text = "1";
            lblRunCam.Visible = false;
            // 
            // lblStopTag
            // 
            lblStopTag.BackColor = System.Drawing.Color.Red;
            lblStopTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStopTag.Font = new System.Drawing.Font("B Roya", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblStopTag.ForeColor = System.Drawing.Color.White;
            lblStopTag.Location = new System.Drawing.Point(303, 514);
            lblStopTag.Name = "lblStopTag";
            lblStopTag.Size = new System.Drawing.Size(278, 62);
            lblStopTag.TabIndex = 287;
            lblStopTag.Text = "پلاک غیر مجاز";
            lblStopTag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblStopTag.Visible = false;
            // 
            // PcbFree
            // 
            PcbFree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PcbFree.BackgroundImage")));
            PcbFree.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            PcbFree.Image = ((System.Drawing.Image)(resources.GetObject("PcbFree.Image")));
            PcbFree.Location = new System.Drawing.Point(297, 506);
            PcbFree.Name = "PcbFree";
            PcbFree.Size = new System.Drawing.Size(235, 116);
            PcbFree.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            PcbFree.TabIndex = 288;
            PcbFree.TabStop = false;
            PcbFree.Visible = false;
            PcbFree.DoubleClick += PcbFree_DoubleClick;
            PcbFree.MouseClick += PcbFree_MouseClick;
            // 
            // lblTagFa
            // 
            lblTagFa.BackColor = System.Drawing.Color.White;
            lblTagFa.Font = new System.Drawing.Font("B Roya", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTagFa.Location = new System.Drawing.Point(387, 512);
            lblTagFa.Name = "lblTagFa";
            lblTagFa.Size = new System.Drawing.Size(137, 49);
            lblTagFa.TabIndex = 289;
            lblTagFa.Text = "28791";
            lblTagFa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTagFa.Visible = false;
            lblTagFa.DoubleClick += lblTagFa_DoubleClick;
            lblTagFa.MouseClick += lblTagFa_MouseClick;
            // 
            // lblTagEn
            // 
            lblTagEn.BackColor = System.Drawing.Color.White;
            lblTagEn.Font = new System.Drawing.Font("Century Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTagEn.Location = new System.Drawing.Point(395, 565);
            lblTagEn.Name = "lblTagEn";
            lblTagEn.Size = new System.Drawing.Size(123, 49);
            lblTagEn.TabIndex = 290;
            lblTagEn.Text = "28791";
            lblTagEn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblTagEn.Visible = false;
            lblTagEn.DoubleClick += lblTagEn_DoubleClick;
            lblTagEn.MouseClick += lblTagEn_MouseClick;
            // 
            // txtF1Request
            // 
            txtF1Request.Location = new System.Drawing.Point(19, 39);
            txtF1Request.Name = "txtF1Request";
            txtF1Request.Size = new System.Drawing.Size(43, 20);
            txtF1Request.TabIndex = 291;
            txtF1Request.Text = "False";
            txtF1Request.Visible = false;
            // 
            // label_PortStat
            // 
            label_PortStat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label_PortStat.AutoSize = true;
            label_PortStat.Location = new System.Drawing.Point(-2, 616);
            label_PortStat.Name = "label_PortStat";
            label_PortStat.Size = new System.Drawing.Size(55, 13);
            label_PortStat.TabIndex = 266;
            label_PortStat.Text = "Port Close";
            // 
            // timer_Req
            // 
            timer_Req.Tick += timer_Req_Tick;
            // 
            // timer_Time
            // 
            timer_Time.Interval = 500;
            timer_Time.Tick += timer_Time_Tick;
            // 
            // label_Stat
            // 
            label_Stat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label_Stat.AutoSize = true;
            label_Stat.Location = new System.Drawing.Point(59, 616);
            label_Stat.Name = "label_Stat";
            label_Stat.Size = new System.Drawing.Size(27, 13);
            label_Stat.TabIndex = 292;
            label_Stat.Text = "OFF";
            // 
            // tmrReaderMifreOther
            // 
            tmrReaderMifreOther.Interval = 200;
            tmrReaderMifreOther.Tick += tmrReaderMifreOther_Tick;
            // 
            // button5
            // 
            button5.Location = new System.Drawing.Point(108, 78);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(75, 23);
            button5.TabIndex = 295;
            button5.Text = "start";
            button5.UseVisualStyleBackColor = true;
            button5.Visible = false;
            // 
            // grpbBarrier
            // 
            grpbBarrier.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            grpbBarrier.BackColor = System.Drawing.Color.Transparent;
            grpbBarrier.Controls.Add(btnBarrOpen);
            grpbBarrier.Controls.Add(button5);
            grpbBarrier.Controls.Add(btnBarrPause);
            grpbBarrier.Controls.Add(btnBarrClose);
            grpbBarrier.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            grpbBarrier.Location = new System.Drawing.Point(645, 504);
            grpbBarrier.Name = "grpbBarrier";
            grpbBarrier.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grpbBarrier.Size = new System.Drawing.Size(460, 101);
            grpbBarrier.TabIndex = 297;
            grpbBarrier.TabStop = false;
            grpbBarrier.Text = "کنترل راهبند";
            // 
            // btnBarrOpen
            // 
            btnBarrOpen.BackColor = System.Drawing.Color.White;
            btnBarrOpen.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBarrOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnBarrOpen.Image")));
            btnBarrOpen.Location = new System.Drawing.Point(10, 25);
            btnBarrOpen.Name = "btnBarrOpen";
            btnBarrOpen.Size = new System.Drawing.Size(142, 68);
            btnBarrOpen.TabIndex = 2;
            btnBarrOpen.UseVisualStyleBackColor = false;
            btnBarrOpen.Click += btnBarrOpen_Click;
            // 
            // btnBarrPause
            // 
            btnBarrPause.BackColor = System.Drawing.Color.White;
            btnBarrPause.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBarrPause.Image = ((System.Drawing.Image)(resources.GetObject("btnBarrPause.Image")));
            btnBarrPause.Location = new System.Drawing.Point(158, 25);
            btnBarrPause.Name = "btnBarrPause";
            btnBarrPause.Size = new System.Drawing.Size(142, 68);
            btnBarrPause.TabIndex = 1;
            btnBarrPause.UseVisualStyleBackColor = false;
            btnBarrPause.Click += btnBarrPause_Click;
            // 
            // btnBarrClose
            // 
            btnBarrClose.BackColor = System.Drawing.Color.White;
            btnBarrClose.Cursor = System.Windows.Forms.Cursors.Hand;
            btnBarrClose.Image = ((System.Drawing.Image)(resources.GetObject("btnBarrClose.Image")));
            btnBarrClose.Location = new System.Drawing.Point(306, 26);
            btnBarrClose.Name = "btnBarrClose";
            btnBarrClose.Size = new System.Drawing.Size(142, 68);
            btnBarrClose.TabIndex = 0;
            btnBarrClose.UseVisualStyleBackColor = false;
            btnBarrClose.Click += btnBarrClose_Click;
            // 
            // tmrBarr
            // 
            tmrBarr.Interval = 2500;
            tmrBarr.Tick += tmrBarr_Tick;
            // 
            // txtPriceRound
            // 
            txtPriceRound.AutoSprator = true;
            txtPriceRound.BackColor = System.Drawing.Color.Red;
            txtPriceRound.EnterToTab = false;
            txtPriceRound.EscToClose = false;
            txtPriceRound.FocusBackColor = System.Drawing.Color.White;
            txtPriceRound.FocusFont = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPriceRound.FocusForeColor = System.Drawing.Color.Black;
            txtPriceRound.FocusTextSelect = true;
            txtPriceRound.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtPriceRound.ForeColor = System.Drawing.Color.White;
            txtPriceRound.Location = new System.Drawing.Point(10, 324);
            txtPriceRound.MaxLength = 15;
            txtPriceRound.MessageEmptyShowDialog = false;
            txtPriceRound.MessegeEmpty = "";
            txtPriceRound.MessegeEmptyInFormRight = true;
            txtPriceRound.MessegeEmptyShowInForm = false;
            txtPriceRound.Name = "txtPriceRound";
            txtPriceRound.ReadOnly = true;
            txtPriceRound.Size = new System.Drawing.Size(119, 41);
            txtPriceRound.TabIndex = 297;
            txtPriceRound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPriceRound.TypeAllChar = false;
            txtPriceRound.TypeDateShamsi = false;
            txtPriceRound.TypeEnglishOnly = false;
            txtPriceRound.TypeFarsiOnly = false;
            txtPriceRound.TypeNumricOnly = true;
            txtPriceRound.TypeOtherChar = "-";
            txtPriceRound.TypeTime = false;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label31.Location = new System.Drawing.Point(131, 333);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(69, 25);
            label31.TabIndex = 298;
            label31.Text = "مبلغ نمایش";
            label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            ClientSize = new System.Drawing.Size(1105, 734);
            Controls.Add(grpbBarrier);
            Controls.Add(label_Stat);
            Controls.Add(label_PortStat);
            Controls.Add(txtF1Request);
            Controls.Add(lblTagEn);
            Controls.Add(lblTagFa);
            Controls.Add(PcbFree);
            Controls.Add(lblStopTag);
            Controls.Add(lblRunCam);
            Controls.Add(prgTag);
            Controls.Add(label19);
            Controls.Add(pcbOmomi);
            Controls.Add(pcbDolati);
            Controls.Add(pcbKhososi);
            Controls.Add(pcbPolice);
            Controls.Add(pcbMalolin);
            Controls.Add(lblTagMid);
            Controls.Add(lblTagLeft);
            Controls.Add(lblTagRight);
            Controls.Add(lblTagIran);
            Controls.Add(pcbTag);
            Controls.Add(lblNewCar);
            Controls.Add(txtTG);
            Controls.Add(lblOrgan);
            Controls.Add(btnViewCam);
            Controls.Add(lblStatusCard2);
            Controls.Add(txtPathTakePic);
            Controls.Add(button2);
            Controls.Add(lstError);
            Controls.Add(txtSerialCard);
            Controls.Add(button1);
            Controls.Add(panel1);
            Controls.Add(axKylixSMS);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(groupBox2);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MainMenuStrip = menuStrip1;
            Name = "frmMain";
            Text = "نرم افزار پارکینگ";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += frmMain_Activated;
            Deactivate += frmMain_Deactivate;
            FormClosed += frmMain_FormClosed;
            Load += frmMain_Load;
            KeyDown += frmMain_KeyDown;
            MouseMove += frmMain_MouseMove;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)axKylixSMS).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            grpValidate.ResumeLayout(false);
            grpValidate.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbFrame).EndInit();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pcbTag).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbMalolin).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbPolice).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbKhososi).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbDolati).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcbOmomi).EndInit();
            ((System.ComponentModel.ISupportInitialize)PcbFree).EndInit();
            grpbBarrier.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
