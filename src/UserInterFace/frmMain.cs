/*
 * Declares the state and helpers of the application's main window: paired DataTable and
 * data-access objects, receipt printing and report objects, flags, counters, and the
 * designer-declared controls, timers and serial port. The constructor builds the controls through
 * InitializeComponent, and every control field depends on that call having run. The shown helpers
 * work on their own. RPey computes the change due from two numeric text boxes. Door and
 * FileCamAddressIp each read the last line of a small text file in the executable's folder; Door
 * falls back to "Enter" on any failure, while FileCamAddressIp lets errors reach its caller.
 */
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Data;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using ParkingPrj.UserInterFace;
using System.ComponentModel;


namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        #region
        /// <summary>
        /// Each DataTable here is paired with a DataAccessLayer object of the matching kind. All of
        /// them are created when the form is constructed, so none of these fields starts out null.
        /// </summary>
        private DataTable dtReportSms = new DataTable();
        private DataAccessLayer.ReportSms refReportSms = new DataAccessLayer.ReportSms();
        private DataTable dtreceipt = new DataTable();
        private DataAccessLayer.Receipt refReceipt = new DataAccessLayer.Receipt();
        private DataTable dtCard = new DataTable();
        private DataAccessLayer.Card refCard = new DataAccessLayer.Card();
        private DataTable dtTariffDay = new DataTable();
        private DataAccessLayer.TariffDay refTariffDay = new DataAccessLayer.TariffDay();
        private DataAccessLayer.CarType refCarType = new DataAccessLayer.CarType();
        private DataAccessLayer.Secure refSecure = new DataAccessLayer.Secure();
        private DataTable dtReceiptTemp = new DataTable();
        private DataTable dtCarType = new DataTable();
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it are valid before
        /// any receipt serial is stored.
        /// </summary>
        private string SerialReceipt = "";
        /// <summary>
        /// Public so code outside this class can read or set it. It defaults to false.
        /// </summary>
        public bool isRound = false;
        private DataTable dtTemp2 = new DataTable();
        private DataTable dtSetting = new DataTable();
        private DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();
        private DataTable dt = new DataTable();
        private string ReciveData = "";
        private DataTable dtDriver = new DataTable();
        private DataAccessLayer.Driver refDriver = new DataAccessLayer.Driver();
        private DataTable dtPayDriver = new DataTable();
        private DataAccessLayer.PayDriver refPayDriver = new DataAccessLayer.PayDriver();
        private bool IsFocusTxtCardFast = false;
        private DataTable dtFreeCard = new DataTable();
        private DataAccessLayer.FreeCard refFreeCard = new DataAccessLayer.FreeCard();
        private DataTable dtTrans = new DataTable();
        private DataAccessLayer.Trans refTrans = new DataAccessLayer.Trans();
        private DataAccessLayer.Organ refOrgan = new DataAccessLayer.Organ();
        private DataTable dtOrgan = new DataTable();
        private DataAccessLayer.Reports refReport = new DataAccessLayer.Reports();
        /// <summary>
        /// Two receipt print objects of different types are kept side by side. The second type
        /// comes from the ParkingPrj.Reports namespace.
        /// </summary>
        private PrintReceipt8Cm refPrintReceipt8Cm = new PrintReceipt8Cm();
        private ParkingPrj.Reports.PrintReceptAuto refPrintReceipt8CmAuto = new ParkingPrj.Reports.PrintReceptAuto();
        /// <summary>
        /// A single ReportDocument instance is created per form and held for the form's lifetime.
        /// </summary>
        private ReportDocument rd = new ReportDocument();
        private DataTable dtPrint = new DataTable();
        public bool PrintAuto = false;
        public bool GetFlag = false;
        /// <summary>
        /// Public with a default of 5, so other classes can read or change it after the form is
        /// created.
        /// </summary>
        public int PriceDigitCount = 5;
        private DataTable dtPrintAuto = new DataTable();
        private PrintReceipt refPrintReceipt = new PrintReceipt();
        /// <summary>
        /// Public flag with a default of false. It is separate from the private CarEnter flag
        /// declared below.
        /// </summary>
        public bool DoorEnter = false;
        private bool CarEnter = false;
        int In21_7 = 0;
        int No21_7 = 0;


        private string TagExit = "";
        private DataTable dtStopTag = new DataTable();
        private DataAccessLayer.StopTag refStopTag = new DataAccessLayer.StopTag();
        private string LTag = "";

        private string PathCardReadeMifre = "";
        private string PathAPCardReaderMifre = "";

        private string BarrierIpAddress = "";
        private DataAccessLayer.Round refRound = new DataAccessLayer.Round();
        private DataTable dtRound = new DataTable();
        


        /// <summary>
        /// Both counters are 64-bit and start at zero.
        /// </summary>
        private long Count = 0;
        private long GetCount = 0;

        /// <summary>
        /// Unlike the counters above, this one starts at 1.
        /// </summary>
        private int Counter = 1;


        #endregion

        #region Class Variables
        private byte falg = 0;
        public string PricePort;

        public string CardPort;

        /// <summary>
        /// These auto-properties are public and are not set anywhere in the shown code, so they
        /// stay null until a caller assigns them.
        /// </summary>
        public string UserType { get; set; }
        public string idUser { get; set; }
        public string idUserEnter { get; set; }
        public string idUserExit { get; set; }
        private string idCard;
        private string idDriver;
        private string idReceipt;
        /// <summary>
        /// Declaring these fields in one statement leaves each of them null until assigned. This
        /// differs from SerialReceipt, which starts as an empty string.
        /// </summary>
        private string Operation, StopMinute, PauseDay, PauseHour, PauseMinute, idCarType, TarrifType;

        /// <summary>
        /// Public flag, false by default.
        /// </summary>
        public bool InsertReceipt = false;

        private bool Shiraz = false;
        #endregion

        #region Controls
        /// <summary>
        /// Starts null. It is a designer-style container for components that need disposal.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        public ToolStripStatusLabel tsslUser;
        private ToolStripStatusLabel toolStripStatusLabel4;
        public ToolStripStatusLabel tssUserType;
        private OpenFileDialog openFile;
        /// <summary>
        /// ActiveX control field. Like the other controls, it is only declared here and has no
        /// instance until InitializeComponent runs.
        /// </summary>
        private AxKYLIXSMSLib.AxKylixSMS axKylixSMS;
        private Panel panel1;
        private Label lblNetworkInfo;
        private Label lbModemStatus;
        private Button btnSendMessage;
        private ProgressBar pbModemSignal;
        private PictureBox pictureBox1;
        /// <summary>
        /// The timers and the serial port below are declared without instances. Their intervals,
        /// port settings and handlers are not set in the code shown here.
        /// </summary>
        private System.Windows.Forms.Timer tmModemStatus;
        private System.Windows.Forms.Timer AutoSmsToAdmins;
        private Button button1;
        private System.Windows.Forms.Timer tmrCard;
        private SerialPort portCard;
        public TextBox txtSerialCard;
        private System.Windows.Forms.Timer tmrResetSegment;
        private GroupBox groupBox2;
        private Label label1;
        /// <summary>
        /// TxtProNet fields expose a numeric TextValue, which RPey reads in place of parsing Text.
        /// </summary>
        public TextBoxtest.TxtProNet txtCardNo;
        private Label label23;
        private Label label13;
        private Label label21;
        private Label label16;
        private Label lblPricePayment;
        private Label label15;
        private Label lblPrice;
        private Label label14;
        public TextBox txtPause;
        public TextBox txtDetails;
        private Label label20;
        private Label label8;
        private Label label7;
        public TextBoxtest.TxtProNet txtPrice;
        private Label label6;
        public TextBoxtest.TxtProNet txtPricePayment;
        private Label label5;
        private Label label3;
        private GroupBox groupBox1;
        public Label lblCompanyName;
        private Label label30;
        public Label lblCompanytel;
        private Label label28;
        public Label lblDetails;
        private Label label24;
        public Label lblMobile;
        private Label label22;
        public Label lblDriverName;
        private Label label17;
        private Label label2;
        public TextBoxtest.TxtProNet txtDriverCode;
        private System.Windows.Forms.Timer tmrView;
        private System.Windows.Forms.Timer tmrSerialCardChange;
        private Label lblStatusCard;
        private Label lblStatusCard2;
        private System.Windows.Forms.Timer tmrBlink;
        private ListBox lstError;
        private Button button2;
        private TextBox txtPathTakePic;
        public PictureBox pcbFrame;
        public TextBox txtEnterPic;
        private Label label4;
        private Button btnZoom;
        private GroupBox grpValidate;
        private Label lblRemainValidate;
        private Label label12;
        private Label label11;
        private System.Windows.Forms.Timer tmrValidate;
        public Label lblValidateEnd;
        private Label label9;
        private System.Windows.Forms.Timer tmrVolume;
        private ToolStripStatusLabel toolStripStatusLabel5;
        public ToolStripStatusLabel lblVolume;
        private Label label10;
        public TextBoxtest.TxtProNet txtCardNoFast;
        public CheckBox chkESC;
        private Button btnEsc;
        private TextBox txtEnterDate;
        private TextBox txtExitTime;
        private TextBox txtEnterTime;
        public TextBox cmbCarColor;
        public TextBox cmbCarName;
        public TextBox cmbCarType;
        private Label txtTagNo;
        private System.Windows.Forms.Timer tmrDeleter;
        private Button btnViewCam;
        public System.Windows.Forms.Timer tmrCam;
        private System.Windows.Forms.Timer tmrCloseCam;
        private System.Windows.Forms.Timer tmrBeep;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private ToolStripStatusLabel toolStripStatusLabel12;
        private ToolStripStatusLabel toolStripStatusLabel8;
        public ToolStripStatusLabel tssRaygan;
        public ToolStripStatusLabel tsseshteraki;
        private ToolStripStatusLabel toolStripStatusLabel10;
        public ToolStripStatusLabel tssMotafareghe;
        private ToolStripStatusLabel toolStripStatusLabel13;
        private Label lblMojodi;
        private System.Windows.Forms.Timer tmrOrgan;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem صددورقبضجدیدToolStripMenuItem;
        private ToolStripMenuItem قبوضصادرهToolStripMenuItem;
        private ToolStripMenuItem قبوضخارجشدهToolStripMenuItem;
        private ToolStripMenuItem قبوضفراریToolStripMenuItem;
        private ToolStripMenuItem همهقبوضToolStripMenuItem;
        private ToolStripMenuItem کارتToolStripMenuItem;
        private ToolStripMenuItem مشاهدهوثبتکارتهاToolStripMenuItem;
        private ToolStripMenuItem کارتهایرایگانToolStripMenuItem;
        private ToolStripMenuItem ثبتکارترایگانToolStripMenuItem;
        private ToolStripMenuItem اشخاصToolStripMenuItem;
        private ToolStripMenuItem مشترکینToolStripMenuItem;
        private ToolStripMenuItem ثبتمشترکجدیدToolStripMenuItem;
        private ToolStripMenuItem ارگانهاToolStripMenuItem;
        private ToolStripMenuItem ثبتارگانجدیدToolStripMenuItem;
        private ToolStripMenuItem پرسنلToolStripMenuItem;
        private ToolStripMenuItem تعرفهToolStripMenuItem;
        private ToolStripMenuItem مشاهدهتعرفههاToolStripMenuItem;
        private ToolStripMenuItem ثبتتعرفهجدیدToolStripMenuItem;
        private ToolStripMenuItem گزارشاتToolStripMenuItem;
        private ToolStripMenuItem کارکردکاربرانToolStripMenuItem;
        private ToolStripMenuItem کارکردگروهبندیکاربرانToolStripMenuItem;
        private ToolStripMenuItem کارکردکلیکاربرانToolStripMenuItem;
        private ToolStripMenuItem ورودیخروجیپارکینگToolStripMenuItem;
        private ToolStripMenuItem موجودیپارکینگToolStripMenuItem;
        private ToolStripMenuItem خلاصهعملکردریالیکاربرانToolStripMenuItem;
        private ToolStripMenuItem خلاصهعملکردتعدادکاربرانToolStripMenuItem;
        private ToolStripMenuItem کارکردمشترکینToolStripMenuItem;
        private ToolStripMenuItem حسابکلمشترکینToolStripMenuItem;
        private ToolStripMenuItem گزارشاتمدیریتیToolStripMenuItem;
        private ToolStripMenuItem نمودارتردددرجایگاههاToolStripMenuItem;
        private ToolStripMenuItem نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem;
        private ToolStripMenuItem نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem;
        private ToolStripMenuItem نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem;
        private ToolStripMenuItem نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem;
        private ToolStripMenuItem گزارشاتامنیتیToolStripMenuItem;
        private ToolStripMenuItem ورودوخروجکاربرانToolStripMenuItem;
        private ToolStripMenuItem ورودهاینامعتبرکاربرانToolStripMenuItem;
        private ToolStripMenuItem تغییراتقبوضToolStripMenuItem;
        private ToolStripMenuItem امکاناتToolStripMenuItem;
        private ToolStripMenuItem دریافتکنندگانپیامگزارشToolStripMenuItem;
        private ToolStripMenuItem کاربرانسیستمToolStripMenuItem;
        private ToolStripMenuItem تنظیماتToolStripMenuItem;
        private ToolStripMenuItem چتآنلاینToolStripMenuItem;
        private ToolStripMenuItem بروزرسانینرمافزارToolStripMenuItem;
        private ToolStripMenuItem خروجازبرنامهToolStripMenuItem;
        private ToolStripMenuItem دربارهنرمافزارToolStripMenuItem;
        private ToolStripMenuItem گزارشپرسنلوبرچسبهاToolStripMenuItem;
        private ToolStripMenuItem تخفیفارگانهاToolStripMenuItem;
        private Label lblOrgan;
        private Button btnPrint;
        private TextBox txtTG;
        private ToolStripMenuItem پلاکهایبدونکارتToolStripMenuItem;
        public Label lblNewCar;
        private PictureBox pcbTag;
        public Label lblTagIran;
        public Label lblTagRight;
        public Label lblTagMid;
        public Label lblTagLeft;
        private Label label18;
        private PictureBox pcbMalolin;
        private PictureBox pcbPolice;
        private PictureBox pcbKhososi;
        private PictureBox pcbDolati;
        private PictureBox pcbOmomi;
        public Label label19;
        private System.Windows.Forms.Timer tmrOlaviat;
        private ProgressBar prgTag;
        private Label lblRunCam;
        private Label lblTagError;
        private ToolStripMenuItem تطبیقپلاکToolStripMenuItem;
        private ToolStripMenuItem پلاکهایممنوعToolStripMenuItem;
        private Label lblStopTag;
        public TextBox txtExitTag;
        private Label label25;
        private PictureBox PcbFree;
        public Label lblTagFa;
        public Label lblTagEn;
        public TextBoxtest.TxtProNet txtReturnPayment;
        private Label label26;
        public TextBoxtest.TxtProNet txtPrePayment;
        private Label lblPrePeyMent;
        private TextBox txtExitDate;
        private TextBox txtF1Request;
        private ToolStripMenuItem پیشپرداختهاوعودتToolStripMenuItem;
        public TextBoxtest.TxtProNet txtTaxPrice;
        private Label label27;
        public TextBoxtest.TxtProNet txtTax;
        private Label label29;
        private ToolStripMenuItem ترددنامحسوسToolStripMenuItem;
        private Label label_PortStat;
        private System.Windows.Forms.Timer timer_Req;
        private System.Windows.Forms.Timer timer_Time;
        private Label label_Stat;
        private System.Windows.Forms.Timer tmrReaderMifreOther;
        private Button button5;
        private GroupBox grpbBarrier;
        private Button btnBarrOpen;
        private Button btnBarrPause;
        private Button btnBarrClose;
        private System.Windows.Forms.Timer tmrBarr;
        private ToolStripMenuItem mnuReportUserMoshtarekin;
        private ToolStripMenuItem رندکردنمبالغToolStripMenuItem;
        public TextBoxtest.TxtProNet txtPriceRound;
        private Label label31;
        #endregion

        /// <summary>
        /// InitializeComponent must run before anything touches a control field. Every control is
        /// only declared above, so skipping or reordering this call would leave the controls null.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes the change due into txtReturnPayment as the prepayment minus the price, formatted
        /// with ToString. For example, a prepayment of 50000 and a price of 32000 show 18000. If
        /// the price is higher, the result is negative: a prepayment of 30000 and a price of 32000
        /// show -2000.
        /// </summary>
        private void RPey()
        {
            txtReturnPayment.Text = (txtPrePayment.TextValue - txtPrice.TextValue).ToString();
        }

        /// <summary>
        /// Returns the last line of Door.txt in the executable's folder. For a file with the lines
        /// "Exit" then "Enter", the result is "Enter". An empty file returns an empty string. If
        /// opening or reading the file throws, a warning box is shown and "Enter" is returned.
        /// </summary>
        private string Door()
        {
            // The path is built from Application.StartupPath, so it depends on the executable's
            // folder and not on the current working directory.
            string PatchSetting = Application.StartupPath.ToString() + @"\Door.txt";
            int j = 0; string line; string strRet = "";

            try
            {
                // The StreamReader constructor throws if the file is missing or cannot be opened,
                // and that sends control straight to the catch block.
                StreamReader file = new StreamReader(PatchSetting);
                // Each line read overwrites strRet, so only the final line survives the loop. The
                // loop ends when ReadLine returns null at end of file.
                while ((line = file.ReadLine()) != null)
                {
                    strRet = line;
                    j++;
                }
                file.Close();
            }
            catch
            {
                // The message box is modal and blocks the caller until it is dismissed. Only after
                // that is the default value returned.
                MessageBox.Show("فایل تشخیص درب موجود نیست درب وروی بعنوان درب پیش فرض تشخیص داده شد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // This fallback is returned for any exception, not only for a missing file.
                return "Enter";
            }
            return strRet;

        }

        /// <summary>
        /// Reads FileCam.txt from the executable's folder and returns its last line, or an empty
        /// string if the file is empty. There is no try/catch here, unlike Door, so a missing or
        /// unreadable file throws straight to the caller.
        /// </summary>
        private string FileCamAddressIp()
        {
            string PatchSetting = Application.StartupPath.ToString() + @"\FileCam.txt";
            int j = 0; string line; string strRet = "";

            // Throws FileNotFoundException when the file does not exist. The caller has to handle
            // it.
            StreamReader file = new StreamReader(PatchSetting);
            while ((line = file.ReadLine()) != null)
            {
                // As in Door, each line replaces the previous one, so earlier lines in the file
                // have no effect on the result.
                strRet = line;
                j++;
            }
            file.Close();

            return strRet;
        }
    }
}
