/*
 * Drives the receipt window of a parking program. The one form creates a receipt for an entering
 * vehicle, records the exit of a parked one, or edits an existing receipt, chosen by the Operation
 * string ("New", "Exit" or "Edit") together with the form's Tag, which holds "New" or the receipt
 * id. Load fills the car type, name and colour lists, then sets defaults and edit rights for the
 * mode. CalStop turns the entry and exit date and time boxes into a stop length and a price under
 * the car type's tariff. HasError checks the input, and SaveReceipt inserts or updates the row and
 * passes a change text built by IsChange to refSecure.Insert. After a save the receipt can be
 * printed through Crystal Reports, or its price sent over a serial port to a display; much state
 * such as idCarType, idCard, idDriver and the Pause values passes between methods through fields,
 * so call order matters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using System.Threading;
using ParkingPrj.Class;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.UserInterFace
{
    public partial class frmReceiptEdit :Form
    {
        #region object

        /// <summary>
        /// Data-layer helper for car types: SelectAll fills the type list in Load, and SelectRow
        /// supplies the tariff row that CalStop reads its rates from on every call.
        /// </summary>
        CarType refCarType = new ParkingPrj.DataAccessLayer.CarType();
        /// <summary>
        /// Holds every car type after Load fills the list, then a single car-type row once CalStop
        /// has run, so what it holds depends on which of the two ran last.
        /// </summary>
        DataTable dtCarType = new DataTable();
        /// <summary>
        /// Maps each cmbCarType item index to its idCarType. Load fills it in the same order as it
        /// adds the items, so cmbCarType_SelectedIndexChanged can read the id by SelectedIndex.
        /// There is room for 100 types; a 101st row in the car type table makes the Load loop throw
        /// IndexOutOfRangeException.
        /// </summary>
        private int[] idCarTypeList = new int[100];
        /// <summary>
        /// Scratch table reused for car names, car colours, card lookups and serial lookups. Each
        /// use overwrites the last, so no method may rely on what it held before.
        /// </summary>
        DataTable dtReceipt = new DataTable();
        Receipt refReceipt = new ParkingPrj.DataAccessLayer.Receipt();
        Secure refSecure = new ParkingPrj.DataAccessLayer.Secure();
        /// <summary>
        /// Used by SaveReceipt to stamp the change record with the current Persian date; Load,
        /// CalStop and lblValidateEnd_TextChanged create their own local PersianDate instead.
        /// </summary>
        PersianDate pd = new PersianDate();
        /// <summary>
        /// Settings table. Every read uses row 0, so the settings table needs at least one row.
        /// Several handlers reload it before use, so they see settings changed while the form is
        /// open.
        /// </summary>
        DataTable dtSetting = new DataTable();
        Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();
        DataTable dtDriver = new DataTable();
        Driver refDriver = new ParkingPrj.DataAccessLayer.Driver();
        DataTable dtPrint = new DataTable();
        DataTable dtTariffDay = new DataTable();
        TariffDay refTariffDay = new ParkingPrj.DataAccessLayer.TariffDay();
        DataTable dtCard = new DataTable();
        Card refCard = new ParkingPrj.DataAccessLayer.Card();
        /// <summary>
        /// Result of refPayDriver.Validate for the entry date and driver. FindeCodeDriver, HasError
        /// and lblValidateEnd_TextChanged all treat an empty result as an expired subscription.
        /// </summary>
        DataTable dtPayDriver = new DataTable();
        PayDriver refPayDriver = new ParkingPrj.DataAccessLayer.PayDriver();
        /// <summary>
        /// Row for the receipt's card in the free-card table; CalStop zeroes the price when that
        /// row is active and the exit date lies inside its validity range.
        /// </summary>
        DataTable dtFreeCard = new DataTable();
        FreeCard refFreeCard = new ParkingPrj.DataAccessLayer.FreeCard();
        /// <summary>
        /// Result of tblTrans_ValidDriver. Its Valid column in row 0 is read as the driver's
        /// remaining credit: lblValidateEnd shows it and HasError requires it to be above zero.
        /// </summary>
        DataTable dtTrans = new DataTable();
        Trans refTrans = new ParkingPrj.DataAccessLayer.Trans();
        ParkingPrj.DataAccessLayer.Reports refReport = new ParkingPrj.DataAccessLayer.Reports();
        /// <summary>
        /// Report object whose FileName and parameter feed the form-level ReportDocument rd in
        /// PrintDoc; Print builds its own ReportDocument instead.
        /// </summary>
        ParkingPrj.Reports.PrintReceipt8Cm refPrintReceipt8Cm = new Reports.PrintReceipt8Cm();
        ReportDocument rd = new ReportDocument();


        
        #endregion

        #region function
        /// <summary>
        /// Backing fields for the properties below. Ids are kept as strings, and the code treats
        /// null, "" and "0" as "not set" in different places, so a test for a missing id has to
        /// cover all three.
        /// </summary>
        string _idCard, _idDriver, _idUser, _idReceipt, _operation, _stopMinute, _pauseDay, _pauseHour, _pauseMinute, _idUserEnter, _idUserExit, _idCarType;
        /// <summary>
        /// Set by txtCardNo_Validating from the card table, or to "" when the box is cleared or the
        /// card is invalid. HasError turns null or "" into "0" when a driver other than "1" is
        /// chosen, and SaveReceipt stores that value.
        /// </summary>
        public string idCard
        {
            get { return _idCard; }
            set { _idCard = value; }
        }
        /// <summary>
        /// Set by FindeCodeDriver to the idDriver of the row found for txtDriverCode, or to "" when
        /// none is found; HasError rejects "", "0" and null.
        /// </summary>
        public string idDriver
        {
            get { return _idDriver; }
            set { _idDriver = value; }
        }
        /// <summary>
        /// Current user id, supplied by the caller. It is stored on every insert and update, used
        /// as the user of the change record, and copied to idUserEnter for new receipts.
        /// </summary>
        public string idUser
        {
            get { return _idUser; }
            set { _idUser = value; }
        }  
        /// <summary>
        /// Set by SaveReceipt after a successful save: the new row's LastId for an insert, the Tag
        /// for an update. Print and PrintDoc read it, so they must run after SaveReceipt.
        /// </summary>
        public string idReceipt
        {
            get { return _idReceipt; }
            set { _idReceipt = value; }
        }
        /// <summary>
        /// Mode of the form: "New" for an entry, "Exit" for closing a parked receipt, "Edit" for
        /// changing an existing one. Load, HasError, IsChange and txtPrice_TextChanged branch on it
        /// with case-sensitive comparisons. The choice between insert and update follows the form's
        /// Tag, not this value.
        /// </summary>
        public string Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }
        /// <summary>
        /// Minutes between entry and exit, as text. CalStop writes it from fStopMinute; the tariff
        /// branches and the update call read it.
        /// </summary>
        public string StopMinute
        {
            get { return _stopMinute; }
            set { _stopMinute = value; }
        }
        /// <summary>
        /// Whole days of the stop, written by DayHourMinute. PauseHour and PauseMinute below hold
        /// the remaining hours (0-23) and minutes (0-59) for a non-negative stop. All three are
        /// strings, and every tariff branch parses them again.
        /// </summary>
        public string PauseDay
        {
            get { return _pauseDay; }
            set { _pauseDay = value; }
        }
        public string PauseHour
        {
            get { return _pauseHour; }
            set { _pauseHour = value; }
        }  
        public string PauseMinute
        {
            get { return _pauseMinute; }
            set { _pauseMinute = value; }
        }
        /// <summary>
        /// User who recorded the entry. Load sets it to idUser for new receipts and sets idUserExit
        /// to "0" at the same time.
        /// </summary>
        public string idUserEnter
        {
            get { return _idUserEnter; }
            set { _idUserEnter = value; }
        }
        public string idUserExit
        {
            get { return _idUserExit; }
            set { _idUserExit = value; }
        }
        public string idCarType
        {
            get { return _idCarType; }
            set { _idCarType = value; }
        }

        /// <summary>
        /// Tariff type text of the selected car type. CalStop reloads it before most branches and
        /// picks its pricing rules by the substrings the text contains.
        /// </summary>
        public string TarrifType = "";
        #endregion
      
        #region evenet
        public static string PathCap="";
        /// <summary>
        /// Static flag shared by every instance; Load clears it for new receipts when no form named
        /// MainForm is open.
        /// </summary>
        public static bool TakePic = false;
        /// <summary>
        /// Number of digit positions on the price display. SegmentShow and SegmentIsReady replace
        /// it with the PriceDigitCount setting and raise values below 4 to 5.
        /// </summary>
        public int PriceDigitCount = 5;
        public frmReceiptEdit()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the return amount to prepayment minus price: a prepayment of 50000 against a price
        /// of 32000 shows 18000, and a price above the prepayment gives a negative value. Its
        /// callers run it only when both the PrintAuto and PrePayment settings are true.
        /// </summary>
        void RPey()
        {
            txtReturnPayment.Text = (txtPrePayment.TextValue - txtPrice.TextValue).ToString();
        }
      
        /// <summary>
        /// Sets the form up for the mode in Tag and Operation. Tag must be set before the form
        /// loads, because Tag.ToString() on a null Tag throws. Filling cmbCarType and setting its
        /// Text raises cmbCarType_SelectedIndexChanged, so CalStop and, for new receipts, the
        /// serial lookup already run inside the car type loop.
        /// </summary>
        private void frmReceiptEdit_Load(object sender, EventArgs e)
        {            
            dtSetting = refSetting.SelectAll();
            // New receipts ask the main form for a camera image here; the "New" operation block
            // further down makes the same request again.
            if(this.Tag.ToString()=="New")
            {
                btnNewRecImg_Click(sender, e);
                var openForm = Application.OpenForms["MainForm"];
                if (openForm == null) TakePic = false;//شرط برای اینکه در برخی شرایط امکان فشردن کلید تصویر برداری را نداشته باشد
            }
            // Prepayment entry is open only when both the PrintAuto and PrePayment settings are
            // true; for the "New" operation, the AEditReceipt right read further down replaces
            // this choice.
            if ((bool)refSetting.SelectAll().Rows[0]["PrintAuto"] && (bool)refSetting.SelectAll().Rows[0]["PrePayment"])
            {
                txtPrePayment.Enabled = true;                
            }
            else
            {
                txtPrePayment.Enabled = false;                
            }

            int count = 0;
            dtCarType = refCarType.SelectAll();
            for (int i = 0; i < dtCarType.Rows.Count; i++)
            {
                // Ids and names are added in the same order, so item index i and idCarTypeList[i]
                // describe the same row.
                idCarTypeList[i] = Convert.ToInt32(dtCarType.Rows[i]["idCarType"].ToString());
                cmbCarType.Items.Add(dtCarType.Rows[i]["CarType"].ToString());
                // For an existing receipt, the combo is set to the type whose id the caller put in
                // idCarType. The combo is a DropDownList, so setting Text selects the matching
                // item and raises SelectedIndexChanged.
                if (this.Tag.ToString() != "New" && dtCarType.Rows[i]["idCarType"].ToString() == idCarType)
                    cmbCarType.Text = dtCarType.Rows[i]["CarType"].ToString();
            }
            // New receipts default to the first car type. idCarType is assigned before Text, and
            // the handler raised by setting Text assigns the same id again from index 0.
            if (this.Tag.ToString() == "New" && dtCarType.Rows.Count > 0)
            {
                idCarType = idCarTypeList[0].ToString();
                cmbCarType.Text = dtCarType.Rows[0]["CarType"].ToString();
            }

            // Car names and colours already used on receipts become the drop-down choices, with
            // the text in column 0 of each result. For new receipts the first entry becomes the
            // default.
            dtReceipt = refReceipt.ListCarName();
            count = dtReceipt.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                cmbCarName.Items.Add(dtReceipt.Rows[i][0].ToString());
            }
            if (Operation == "New")
                if (dtReceipt.Rows.Count > 0)
                    cmbCarName.Text = cmbCarName.Items[0].ToString();

            dtReceipt = refReceipt.ListCarColor();
            count = dtReceipt.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                cmbCarColor.Items.Add(dtReceipt.Rows[i][0].ToString());
            }
            if (Operation == "New")
                if (dtReceipt.Rows.Count > 0)
                    cmbCarColor.Text = cmbCarColor.Items[0].ToString();

            // New: the entry fields follow the user's AEditReceipt right, read from row 0 of the
            // table kept in the open frmMain form's Tag, so that form must be open or this throws.
            // The exit fields and the payment box are then disabled because the vehicle has not
            // left.
            if (Operation == "New")
            {
                DataTable dtUser = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
                txtEnterDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];//محل ويرايش تاريخ و ساعت و شماره پلاك در ورود
                txtEnterTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtPrePayment.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                

                PersianDate pd = new PersianDate();
                txtEnterDate.Text = pd.GetPersianNow();
                // Hour and minute are zero-padded to two digits to fit the box's __:__ mask, so
                // 9:05 becomes "09:05".
                string nm = DateTime.Now.Hour.ToString();
                if (nm.Length == 1) nm = "0" + nm;
                string tm = DateTime.Now.Minute.ToString();
                if (tm.Length == 1) tm = "0" + tm;
                txtEnterTime.Text = nm + ":" + tm;
                txtExitDate.Enabled = false;
                txtExitTime.Enabled = false;
                txtPricePayment.Enabled = false;
                // Serials run per car type: the next one is the last serial recorded for idCarType
                // plus 1.
                txtSerialreceipt.Text = (refReceipt.LastSerialReceipt(idCarType) + 1).ToString();
                // Driver code "1" is the default for new receipts. Elsewhere in this form that
                // code is exempt from the subscription and credit checks and is shown as
                // unlimited.
                txtDriverCode.Text = "1";
                FindeCodeDriver();
                // The save-and-display button is off for new receipts; on exits, Activated moves
                // focus to it.
                btnAllAction.Enabled = false;
                
                btnNewRecImg_Click(sender, e);

                idUserEnter = idUser;
                idUserExit = "0";
            }
            // Exit: editing rights again follow AEditReceipt. The plain save buttons are tied to
            // that right only when the DisplayFunction setting lacks the marker tested here;
            // otherwise they keep the enabled state they were created with.
            if (Operation == "Exit")
            {
                DataTable dtUser = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
                txtEnterDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtEnterTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                if (!dtSetting.Rows[0]["DisplayFunction"].ToString().Contains("تفاوت"))
                {
                    btnSave.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                    btnSaveAndPrint.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                }

                // A stored image path is loaded into the picture box. If the file cannot be
                // opened, the user is told and the path is cleared, so the receipt is then saved
                // without an image path.
                if (txtEnterPic.Text != "")
                {
                    try
                    {
                        pcbFrame.Image = Image.FromFile(txtEnterPic.Text);                       
                    }
                    catch
                    {
                        MessageBox.Show("فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد", txtEnterPic.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtEnterPic.Text = "";
                    }
                }

                // Exit date and time default to now, zero-padded the same way as the entry fields.
                PersianDate pd = new PersianDate();
                txtExitDate.Text = pd.GetPersianNow();
                string nm = DateTime.Now.Hour.ToString();
                if (nm.Length == 1) nm = "0" + nm;
                string tm = DateTime.Now.Minute.ToString();
                if (tm.Length == 1) tm = "0" + tm;
                txtExitTime.Text = nm + ":" + tm;
                // The card cannot be changed while an exit is being recorded.
                txtCardNo.Enabled = false;
                
                // CalStop must run before the Tag snapshots below so that the original pause and
                // price they record are the computed ones; FindeCodeDriver then refreshes the
                // driver details and validity.
                CalStop();
                FindeCodeDriver();

                // These Tags keep the values shown when the form opened, and IsChange compares the
                // current values with them to build the change text. IsChange calls Tag.ToString()
                // on every control it compares, so the Tags of the other compared controls must
                // already hold their original values.
                txtExitDate.Tag = txtExitDate.Text;
                txtExitTime.Tag = txtExitTime.Text;
                txtPause.Tag = txtPause.Text;
                txtPrice.Tag = txtPrice.TextValue;
                txtPricePayment.Tag = txtPricePayment.TextValue;
            }
            // Edit: the card box is locked unless the receipt has no exit yet, which is detected
            // by the exit time still holding its __:__ mask.
            if (Operation == "Edit")
            {
                txtCardNo.Enabled = false;
                           
                if (txtEnterPic.Text != "")
                {
                    try
                    {
                        pcbFrame.Image = Image.FromFile(txtEnterPic.Text);
                    }
                    catch
                    {
                        MessageBox.Show("فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد", txtEnterPic.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtEnterPic.Text = "";
                    }
                }
                // An open receipt keeps the exit and payment boxes closed and allows card changes.
                // The AEditReceipt lines after this block run last, so they decide the final
                // Enabled state of the four date and time boxes.
                if (txtExitTime.Text == "__:__")
                {
                    txtExitTime.Enabled = false;
                    txtExitDate.Enabled = false;
                    txtPricePayment.Enabled = false;
                    txtCardNo.Enabled = true;
                }
                DataTable dtUser = (DataTable)System.Windows.Forms.Application.OpenForms["frmMain"].Tag;
                txtEnterDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtEnterTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitDate.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                txtExitTime.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                btnSaveAndPrint.Enabled = (bool)dtUser.Rows[0]["AEditReceipt"];
                
            }
            // Runs for every mode, so New and Exit look the driver up twice; each lookup also
            // moves focus to the entry date box, or to the plate box.
            FindeCodeDriver();
        }
        /// <summary>
        /// Computes the stop length and price from the four date and time boxes and the tariff of
        /// idCarType. It writes txtPause and txtPrice, and through txtPrice_TextChanged the payment
        /// fields that depend on them. It returns false when a box still holds a mask underscore or
        /// a tariff lookup fails, and true otherwise. The tariff branches are separate if
        /// statements, not else-if, so a type text that matches several markers runs each matching
        /// branch, and the last branch to write txtPrice decides the price.
        /// </summary>
        bool CalStop()
        {
            // The type is read before the underscore check, so idCarType must name an existing car
            // type row; Rows[0] on an empty result throws.
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            if (txtEnterDate.Text.Contains("_") || txtEnterTime.Text.Contains("_") || txtExitDate.Text.Contains("_") || txtExitTime.Text.Contains("_"))
                return false;
            // StopMinute and the Pause values are set before any branch, since every branch reads
            // them; DayHourMinute fills PauseDay, PauseHour and PauseMinute as a side effect.
            StopMinute = fStopMinute(txtEnterDate.Text, txtEnterTime.Text, txtExitDate.Text, txtExitTime.Text).ToString();
            txtPause.Text = DayHourMinute(Convert.ToInt32(StopMinute));

            // Day counts for the two dates: the year times 365, plus 31 days for each earlier
            // month among the first six, or 186 plus 30 days for each month from month seven, plus
            // the day of the month. For 1402/08/10 that gives 1402 * 365 + 30 + 10 + 186 = 511956.
            // The text must be yyyy/mm/dd, because year, month and day are cut at fixed positions,
            // and the same computation is repeated in several branches.
            Int32 ExitDateStick;
            Int32 EnterDateStick;
            if (TarrifType.Contains("مان"))//روزي
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;

                // Day-based tariff: the tariff-day rows for this car type, each with FromDay,
                // ToDay, Price and PrePrice columns.
                dtTariffDay = refTariffDay.SelectRowsByIdCarType(idCarType);
                if (dtTariffDay.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ديماند تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                Int32 BasePrice = 0;
                Int32 PlusPrice = 0;

                // The stop counts as day PauseDay + 1, so any part of a day is charged. Rows
                // before the one whose range holds that day add their PrePrice, and the matching
                // row adds Price for each day from its FromDay up to the stop day. With rows 1-3
                // (PrePrice 300) and 4-10 (Price 80), a stop of 4 full days is day 5, costing 300
                // + (5 - 4 + 1) * 80 = 460. The order in which rows are returned decides which
                // PrePrice values are added.
                int i;
                for (i = 0; i < dtTariffDay.Rows.Count; i++)
                {
                    if (Convert.ToInt32(PauseDay) + 1 >= Convert.ToInt32(dtTariffDay.Rows[i]["FromDay"]) && Convert.ToInt32(PauseDay) + 1 <= Convert.ToInt32(dtTariffDay.Rows[i]["ToDay"]))

                    {
                        PlusPrice = (Convert.ToInt32(PauseDay) + 1 - Convert.ToInt32(dtTariffDay.Rows[i]["FromDay"]) + 1) * Convert.ToInt32(dtTariffDay.Rows[i]["Price"]);
                        break;
                    }
                    else
                    {
                        BasePrice += Convert.ToInt32(dtTariffDay.Rows[i]["PrePrice"]);
                        continue;
                    }
                }
                // The loop only runs to the end without a break when no row covers the stop day;
                // the price is then set to 0 and the method fails.
                if (i >= dtTariffDay.Rows.Count)
                {
                    txtPrice.Text = "0";
                    MessageBox.Show("تعداد روز توقف  خارج از محدوده تعرفه تعريف شده ميباشد.لطفا از بخش تعريف تعرفه ديماند آنرا اصلاح نماييد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                txtPrice.Text = (BasePrice + PlusPrice).ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            Int32 TotalPrice;
            Int32 temp1;
            // Hourly tariff. Once PauseHour reaches HourStayEqualday, HourStayDay is charged per
            // started day. Below that, HourStay1 covers the first hour and HourStayMore1 each
            // further hour, and the leftover minutes add an hour only when they reach OffTime.
            // With HourStay1 1000, HourStayMore1 500, OffTime 15 and MinuteOff 0, a stop of 2 h 20
            // min costs 1000 + 2 * 500 = 2000, and 2 h 10 min costs 1000 + 1 * 500 = 1500.
            if (TarrifType.Contains("1"))//يك ساعت
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                TotalPrice = 0;

                if (Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    TotalPrice = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                else
                {
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) == 0) TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    // With whole days, each day costs HourStayDay and the remaining hours are
                    // added at HourStayMore1, plus one more hour when the minutes reach OffTime.
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    // These later checks override the result above. On a multi-day stop with
                    // PauseHour at most Offer24Hour, only the days are charged. A stop within
                    // MinuteOff minutes is free. A longer stop has MinuteOff / 60 whole hours of
                    // HourStayMore1 taken off, so a MinuteOff of 90 removes one hour.
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseHour) <= Convert.ToInt32(dtCarType.Rows[0]["Offer24Hour"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                    if (Convert.ToInt32(StopMinute) <= Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) && Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > 0)
                    {
                        TotalPrice = 0;
                    }
                    if (Convert.ToInt32(StopMinute) > Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) && Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > 0)
                    {
                        temp1 = Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) / 60;
                        if (temp1 > 0)
                            TotalPrice = TotalPrice - temp1 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }



                }

                txtPrice.Text = TotalPrice.ToString();
            }
            // Two-hour tariff: HourStay1 covers the first two hours. When the leftover minutes are
            // below OffTime, each hour past two adds HourStayMore1; at or above OffTime, each hour
            // past one does. With HourStay1 1000, HourStayMore1 500 and OffTime 15, 3 h 10 min
            // costs 1000 + (3 - 2) * 500 = 1500, and 3 h 20 min costs 1000 + (3 - 1) * 500 = 2000.
            if (TarrifType.Contains("2"))//دو ساعت
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                TotalPrice = 0;

                if (Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    TotalPrice = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                else
                {
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) < 2)
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 2) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) < 2)
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                }

                txtPrice.Text = TotalPrice.ToString();
            }
            // Tariff worked on total minutes. UntilEnter minutes are taken off the stop first, and
            // a stop that fits within them pays only PriceEnter.
            if (TarrifType.Contains("خاص"))
            {
                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int HourStay1;
                int HourStayMore1;
                int HourStayDay;
                int OffTime;
                int HourStayEqualday;
                int MinuteOff;
                int Stop;
                int PriceEnter;
                int TillEnter;
                int TotalPrePrice;
                HourStay1 = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                HourStayMore1 = Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                HourStayDay = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                OffTime = Convert.ToInt32(dtCarType.Rows[0]["OffTime"]);
                HourStayEqualday = Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]);
                MinuteOff = Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]);
                Stop = Convert.ToInt32(StopMinute);
                PriceEnter = Convert.ToInt32(dtCarType.Rows[0]["PriceEnter"]);
                TillEnter = Convert.ToInt32(dtCarType.Rows[0]["UntilEnter"]);
                TotalPrePrice = 0;
                Stop = Stop - TillEnter;
                if (Stop <= 0)
                {
                    TotalPrePrice = TotalPrePrice + PriceEnter;
                }
                else
                {
                    // Otherwise a stop within MinuteOff pays no time charge but still pays
                    // PriceEnter, which is added after this if-else.
                    if (MinuteOff - Stop >= 0)
                        TotalPrePrice = 0;
                    else
                    {
                        // Once the stop reaches OffTime + 60 minutes, each full day costs
                        // HourStayDay, and a remainder of at least HourStayEqualday hours counts
                        // as one more day. The rest is billed as HourStay1 plus (Stop - OffTime -
                        // 60) / 60 + 1 units of HourStayMore1. With UntilEnter 0, MinuteOff 5,
                        // OffTime 10, HourStayEqualday 10, HourStay1 1000, HourStayMore1 500 and
                        // PriceEnter 200, a 150-minute stop costs 1000 + 2 * 500 + 200 = 2200.
                        // Shorter stops pay HourStay1 only.
                        if (Stop - OffTime - 60 >= 0)
                        {
                            if (Stop >= HourStayEqualday * 60)
                            {
                                TotalPrePrice = Stop / 1440 * HourStayDay;
                                if (Stop % 1440 >= HourStayEqualday * 60) TotalPrePrice = TotalPrePrice + HourStayDay;
                                Stop = Stop % 1440;
                                // On the remainder of a multi-day stop, Stop - OffTime - 60 can be
                                // negative. C# integer division truncates toward zero, so a
                                // 50-minute remainder with OffTime 10 still gives -20 / 60 + 1 = 1
                                // unit of HourStayMore1.
                                if (Stop - OffTime > 0 && Stop < HourStayEqualday * 60)
                                    TotalPrePrice = TotalPrePrice + HourStay1 + ((Stop - OffTime - 60) / 60 + 1) * HourStayMore1;
                            }
                            else
                                TotalPrePrice = TotalPrePrice + HourStay1 + ((Stop - OffTime - 60) / 60 + 1) * HourStayMore1;
                        }
                        else TotalPrePrice = HourStay1;
                    }

                    TotalPrePrice = TotalPrePrice + PriceEnter;
                }

                txtPrice.Text = TotalPrePrice.ToString();
            }
            // Uses the same hourly rules as the first hourly branch, without the Offer24Hour and
            // MinuteOff adjustments. Afterwards, when PersianDateDiff of the exit and entry dates
            // is positive and differs from PauseDay, the price becomes that value times
            // HourStayDay.
            if (TarrifType.Contains("شب"))//يك ساعت در شب يك روز در روز
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله را براي ساعتي تعيين كنيد تا براي شب خواب نيز قابل محاسبه باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                TotalPrice = 0;

                if (Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    TotalPrice = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                else
                {
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        if (Convert.ToInt32(PauseHour) == 0) TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) == 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }
                    if (Convert.ToInt32(PauseDay) > 0 && Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                    }

                }
                PersianDate pd = new PersianDate();
                int pdiff = pd.PersianDateDiff(txtExitDate.Text, txtEnterDate.Text);

                if (pdiff > 0)
                {
                    if (Convert.ToInt32(PauseDay) != pdiff)
                    {
                        TotalPrice = pdiff * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                }
                txtPrice.Text = TotalPrice.ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            dtCarType = refCarType.SelectRow(idCarType);
            // Capped tariff: the first 30 minutes are free, and after that each unit of
            // (StopMinute - 30) / 60 + 1 costs HourStay1, up to 16 units. A 100-minute stop gives
            // 70 / 60 + 1 = 2 units; any stop running 960 or more minutes past the free 30 costs
            // 16 * HourStay1.
            if (TarrifType.Contains("دوازد"))
            {
                TotalPrice = 0;

                if (Convert.ToInt32(StopMinute) > 30)
                {
                    if ((Convert.ToInt32(StopMinute) - 30) < 16 * 60)
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) * (Convert.ToInt32((Convert.ToInt32(StopMinute) - 30) / 60) + 1);
                    else
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) * 16;
                }
                txtPrice.Text = TotalPrice.ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            if (TarrifType.Contains("ساع") && TarrifType.Contains("روز"))//ساعتي تا زمان مشخص روزي پس اين زمان
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                TotalPrice = 0;
                // Same-day stops use the hourly rules, are free under MinuteOff, and are charged
                // one HourStayDay when longer than HourStayEqualDay hours. Multi-day stops cost
                // HourStayDay per started day, or per whole day only when PauseHour is below
                // Offer24Hour: a stop of 2 days 3 h with Offer24Hour 4 costs 2 * HourStayDay.
                if (Convert.ToInt32(PauseDay) == 0)
                {
                    if (Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                    {
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                    else
                    {
                        if (Convert.ToInt32(PauseMinute) < Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                        {
                            if (Convert.ToInt32(PauseHour) == 0) TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                            else TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + (Convert.ToInt32(PauseHour) - 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                        if (Convert.ToInt32(PauseMinute) >= Convert.ToInt32(dtCarType.Rows[0]["OffTime"]))
                        {
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Convert.ToInt32(PauseHour) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                    }
                    if (Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]) > Convert.ToInt32(StopMinute))
                        TotalPrice = 0;
                    if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualDay"]) < Convert.ToInt32(PauseHour))
                        TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                }
                else
                {
                    TotalPrice = (Convert.ToInt32(PauseDay) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    if (Convert.ToInt32(PauseHour) < Convert.ToInt32(dtCarType.Rows[0]["Offer24Hour"]))
                    {
                        TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    }
                }
                txtPrice.Text = TotalPrice.ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            if (TarrifType.Contains("ورو") && TarrifType.Contains("روز"))//ورودي تا زمان مشخص روزي با شب خواب
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                TotalPrice = 0;

                // A same-day stop pays one HourStayDay whatever its length. Longer stops pay
                // HourStayDay per whole day plus HourStayMore1 for PauseHour + 1 hours, so 1 day 2
                // h costs HourStayDay + 3 * HourStayMore1.
                if (Convert.ToInt32(PauseDay) == 0)
                {
                    TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);

                }
                else
                {
                    TotalPrice = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + (Convert.ToInt32(PauseHour) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                }

                txtPrice.Text = TotalPrice.ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();
            dtCarType = refCarType.SelectRow(idCarType);
            // Split-rate tariff built on Fin21_7. Hours starting between 21:00 and 07:00 are
            // charged at the value of the OffTime column, and other hours at HourStayMore1. A
            // same-day stop skips its first 60 minutes, which HourStay1 pays for. A longer stop
            // adds PauseDay times HourStayDay and counts from the entry time itself.
            if (TarrifType.Contains("وابسط"))
            {
                int pp = 0;
                if (PauseDay == "0")
                {
                    Fin21_7(60);
                    pp = In21_7 * Convert.ToInt32(dtCarType.Rows[0]["offtime"]) + No21_7 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]) + Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                }
                else
                {
                    Fin21_7(0);
                    pp = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) + In21_7 * Convert.ToInt32(dtCarType.Rows[0]["offtime"]) + No21_7 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                }
                txtPrice.Text = (pp).ToString();

            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();

            // Three-hour block tariff that ignores minutes. A same-day stop under HourStayEqualday
            // hours pays HourStay1 plus HourStayMore1 per full three hours, so 7 hours gives 7 / 3
            // = 2 blocks: HourStay1 + 2 * HourStayMore1. A multi-day stop pays HourStayDay per day
            // plus PauseHour / 3 + 1 blocks, or one more HourStayDay instead once PauseHour
            // reaches HourStayEqualday.
            if (TarrifType.Contains("موتور"))
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;


                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                TotalPrice = 0;

                if (Convert.ToInt32(PauseDay) > 0 || Convert.ToInt32(PauseHour) >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]))
                {
                    if (Convert.ToInt32(PauseDay) == 0)
                    {
                        if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]) > Convert.ToInt32(PauseHour))
                        {
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1) + ((Convert.ToInt32(PauseHour) + 1) / 3) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                        else
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1);
                    }
                    else
                    {
                        if (Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualday"]) > Convert.ToInt32(PauseHour))
                        {
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay)) + ((Convert.ToInt32(PauseHour) / 3) + 1) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        }
                        else
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]) * (Convert.ToInt32(PauseDay) + 1);
                    }
                }
                else
                {
                    if (Convert.ToInt32(PauseDay) == 0)
                    {
                        if (Convert.ToInt32(PauseHour) < 3)
                            TotalPrice = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        else TotalPrice = (Convert.ToInt32(PauseHour) / 3) * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]) + Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                    }

                }

                txtPrice.Text = TotalPrice.ToString();
            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();

            // Half-hour stepped tariff, free within MinuteOff minutes. The minutes past the last
            // whole day (StopMinute % 1440) are counted in 30-minute steps after OffTime, and on
            // same-day stops after a further first hour. Reaching HourStayEqualDay (Stay2 / 2 + 1)
            // charges a day instead. With OffTime 10, HourStay1 1000, HourStayMore1 300 and
            // HourStayEqualDay 10, a 130-minute stop gives (130 - 60 - 10) / 30 + 1 = 3 steps and
            // costs 1000 + 3 * 300 = 1900.
            if (TarrifType.Contains("30"))//پله اي
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;

                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                TotalPrice = 0;
                int temp;
                int temp2 = 0;
                int Stay;
                int Stay2 = 0;
                if (Convert.ToInt32(StopMinute) <= Convert.ToInt32(dtCarType.Rows[0]["MinuteOff"]))
                {
                    TotalPrice = 0;
                }
                else
                {
                    temp = (Convert.ToInt32(StopMinute) % (1440));
                    Stay = Convert.ToInt32(PauseDay) * Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);
                    // Stay is positive only when there are whole days and HourStayDay is positive;
                    // otherwise the same-day step rule applies.
                    if (Stay > 0)
                        Stay2 = (temp - Convert.ToInt32(dtCarType.Rows[0]["OffTime"])) / 30 + 1;
                    else
                    {
                        if (temp <= 60)
                            temp2 = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]);
                        if (temp > 60)
                            Stay2 = (temp - 60 - Convert.ToInt32(dtCarType.Rows[0]["OffTime"])) / 30 + 1;
                    }
                    // A negative step count, which occurs only when the remainder is far enough
                    // below OffTime, is raised to one; a count of zero is kept.
                    if (Stay2 < 0) Stay2 = 1;
                    if (Stay2 / 2 + 1 >= Convert.ToInt32(dtCarType.Rows[0]["HourStayEqualDay"]))
                        Stay = Stay + Convert.ToInt32(dtCarType.Rows[0]["HourStayDay"]);

                    else
                    {
                        // Under a day, the first hour's HourStay1 is added to the steps; past a
                        // day, only the steps are added on top of the day rates.
                        if (Convert.ToInt32(StopMinute) <= 60)
                            temp2 = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Stay2 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                        else
                            if (Convert.ToInt32(StopMinute) < 1440)
                                temp2 = Convert.ToInt32(dtCarType.Rows[0]["HourStay1"]) + Stay2 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
                            else
                                temp2 = Stay2 * Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);

                    }
                    TotalPrice = Stay + temp2;
                }

                txtPrice.Text = TotalPrice.ToString();

            }
            TarrifType = refCarType.SelectRow(idCarType).Rows[0]["TariffType"].ToString();

            // Two-period tariff split at the time of day in taSat1, read as HH:mm. A stop wholly
            // before the split pays Price1, one wholly after it pays Price2, and one spanning it
            // pays both; each whole day adds Price1 + Price2, and PriceEnter is added at the end.
            // With the split at 18:00, a same-day stay from 10:00 to 20:00 pays PriceEnter +
            // Price1 + Price2, and one from 08:00 to 12:00 pays PriceEnter + Price1.
            if (TarrifType.Contains("فت"))
            {
                ExitDateStick = 0;
                EnterDateStick = 0;
                if (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) <= 6)
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2));
                else
                    ExitDateStick = Convert.ToInt32(txtExitDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtExitDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtExitDate.Text.Substring(8, 2)) + 186;

                if (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) <= 6)
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 1) * 31 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2));
                else
                    EnterDateStick = Convert.ToInt32(txtEnterDate.Text.Substring(0, 4)) * 365 + (Convert.ToInt32(txtEnterDate.Text.Substring(5, 2)) - 7) * 30 + Convert.ToInt32(txtEnterDate.Text.Substring(8, 2)) + 186;

                dtCarType = refCarType.SelectRow(idCarType);
                if (dtCarType.Rows.Count == 0)
                {
                    MessageBox.Show("تعرفه اين نوع وسيله براي ساعتي تعريف نشده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                int Price1;
                int Price2;
                int SP1;
                int CE;
                int CK;
                int fp;
                Price1 = Convert.ToInt32(dtCarType.Rows[0]["Price1"]);
                Price2 = Convert.ToInt32(dtCarType.Rows[0]["Price2"]);
                SP1 = Convert.ToInt32(dtCarType.Rows[0]["taSat1"].ToString().Substring(0, 2)) * 60 + Convert.ToInt32(dtCarType.Rows[0]["taSat1"].ToString().Substring(3, 2));
                CE = Convert.ToInt32(txtEnterTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtEnterTime.Text.Substring(3, 2));
                CK = Convert.ToInt32(txtExitTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtExitTime.Text.Substring(3, 2));
                fp = 0;

                if (SP1 >= CE && SP1 <= CK || SP1 <= CE && SP1 >= CK) fp = Price1 + Price2;
                if (SP1 >= CE && SP1 > CK) fp = Price1;
                if (SP1 <= CE && SP1 < CK) fp = Price2;
                // When the exit clock time is earlier than the entry clock time: on the same date
                // the charge becomes both periods, and on different dates both periods are added
                // to what the checks above gave.
                if (CE > CK)
                {
                    if (txtEnterDate.Text == txtExitDate.Text) fp = Price1 + Price2; else fp = fp + Price1 + Price2;
                }
                if (Convert.ToInt32(PauseDay) > 0) fp += Convert.ToInt32(PauseDay) * (Price1 + Price2);
                // When the difference between the two day counts is not equal to PauseDay, a stay
                // that both enters and leaves after the split time adds one more period price.
                if (ExitDateStick - EnterDateStick != Convert.ToInt32(PauseDay))
                {
                    if (CK > SP1 && CE >= SP1)
                    {
                        if (SP1 > CE) fp += Price1; else fp += Price2;
                    }
                }
                txtPrice.Text = (Convert.ToInt32(dtCarType.Rows[0]["PriceEnter"]) + fp).ToString();
            }
            // A driver other than the default "1" whose TypeSharing lacks the credit marker pays
            // nothing. Credit drivers, whose balance comes from tblTrans_ValidDriver, keep the
            // computed price.
            if (txtDriverCode.Text != "1" && txtDriverCode.Text != "")
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    txtPrice.Text = "0";
                }
                   
            }

            // An active free card whose validity range strictly contains the exit date makes the
            // stop free and writes the owner into the details; a date equal to either bound counts
            // as outside. The dates are compared as strings, which follows date order when both
            // sides are equal-width yyyy/mm/dd text.
            dtFreeCard = refFreeCard.SelectRowByIdCard(idCard);
            if (dtFreeCard.Rows.Count > 0)
            {
                if ((bool)dtFreeCard.Rows[0]["ValidateState"])
                {
                    string FDate;
                    string TDate;

                    FDate = dtFreeCard.Rows[0]["FromValidDate"].ToString();
                    TDate = dtFreeCard.Rows[0]["toValidDate"].ToString();
                    if (txtExitDate.Text.CompareTo(FDate) > 0 && txtExitDate.Text.CompareTo(TDate) < 0)
                    {
                        txtPrice.Text = "0";
                        txtDetails.Text = "دارنده كارت مهمان " + dtFreeCard.Rows[0]["Owner"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("مدت اعتبار كارت مهمان به پايان رسيده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("كارت مهمان فعال نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            // With ActiveTax on, the tax percent comes from settings, the tax amount is that
            // percent of the price before tax, and the price is raised by the tax amount. Each
            // assignment to txtPrice raises txtPrice_TextChanged, so the payment and return fields
            // follow the taxed price.
            if ((bool)dtSetting.Rows[0]["ActiveTax"])
            {
                txtTax.Text = dtSetting.Rows[0]["Tax"].ToString();
                txtTaxPrice.Text = (txtTax.TextValue / 100 * txtPrice.TextValue).ToString();
                txtPrice.Text = (txtPrice.TextValue + txtTaxPrice.TextValue).ToString();
            }
            else
            {
                txtTax.Text = "0";
                txtTaxPrice.Text = "0";
            }
            return true;

        }
        /// <summary>
        /// Splits a minute count into days, hours and minutes, stores them in PauseDay, PauseHour
        /// and PauseMinute, and returns the Persian text for txtPause: 1595 minutes gives 1 day, 2
        /// hours and 35 minutes. Integer division truncates toward zero, so -30 gives 0 days, 0
        /// hours and -30 minutes, while -90 gives hour -1 and minute -30.
        /// </summary>
        private string DayHourMinute(int Value)
        {
            PauseDay = Convert.ToInt32(Value / 1440).ToString();
            PauseHour = Convert.ToInt32((Value - (Convert.ToInt32(PauseDay) * 24 * 60)) / 60).ToString();
            PauseMinute = (Value - (Convert.ToInt32(PauseDay) * 24 * 60 + Convert.ToInt32(PauseHour) * 60)).ToString();
            return PauseDay + "روز و" + PauseHour + "ساعت و" + PauseMinute + "دقيقه";

        }

        /// <summary>
        /// Hour counts written by Fin21_7 for the split-rate tariff: In21_7 counts hours starting
        /// between 21:00 and 07:00, No21_7 the others.
        /// </summary>
        int In21_7 = 0, No21_7 = 0;
        int Fvorodi()
        {
            int iEnter, iExit;
            iEnter = Convert.ToInt32(txtEnterTime.Text.Substring(0, 2));
            iExit = Convert.ToInt32(txtExitTime.Text.Substring(0, 2));
            if (iEnter == iExit) return 0;
            if (iEnter < 21 && iEnter >= 7) return Convert.ToInt32(dtCarType.Rows[0]["HourStayMore1"]);
            else return Convert.ToInt32(dtCarType.Rows[0]["OffTime"]);
        
        }
        /// <summary>
        /// Counts the stop's hours by the clock time at which each one starts. Both times become
        /// minutes of the day, with the entry shifted by vorodi; an exit earlier than the entry is
        /// moved 1440 minutes later. Each 60-minute step from the entry counts in In21_7 when it
        /// starts in 1260-1440 or 0-420, or their next-day equivalents 2700-2880 and 1440-1860, and
        /// in No21_7 otherwise. From 20:00 to 23:30 the steps start at 20:00, 21:00, 22:00 and
        /// 23:00, giving No21_7 1 and In21_7 3; only the clock span is walked, never whole days.
        /// </summary>
        void Fin21_7(int vorodi)
        {
            int iEnter, iExit;
            iEnter = Convert.ToInt32(txtEnterTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtEnterTime.Text.Substring(3, 2)) + vorodi;
            iExit = Convert.ToInt32(txtExitTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtExitTime.Text.Substring(3, 2));
            // An exit at or before the entry clock time, when PauseHour is "0", yields no counted
            // hours.
            if ((iExit - iEnter <= 0) && PauseHour == "0")
            {
                In21_7 = 0;
                No21_7 = 0;
            }
            else
            {
                if (iExit < iEnter) iExit = 1440 + iExit;
                int i21 = 0, in21 = 0;
                while (iExit > iEnter)
                {
                    if ((iEnter >= 1260 && iEnter <= 1440) || (iEnter >= 2700 && iEnter <= 2880) || (iEnter >= 0 && iEnter < 420) || (iEnter >= 1440 && iEnter < 1860))
                        i21++;
                    else
                        in21++;
                    iEnter = iEnter + 60;
                }
                In21_7 = i21;
                No21_7 = in21;
            }
        }
        /// <summary>
        /// Returns 0 while any of the four strings still has a mask underscore. Otherwise it
        /// returns the minutes from the moment in the entry boxes to the moment in the exit boxes,
        /// both measured with fTimeTo.
        /// </summary>
        int fStopMinute(string StartDate,string StartTime,string EndDate,string EndTime)
        {
            if (StartDate.Contains("_") || StartTime.Contains("_") || EndDate.Contains("_") || EndTime.Contains("_"))
                return 0;
            return (fTimeTo(txtExitDate.Text, txtExitTime.Text) - fTimeTo(txtEnterDate.Text, txtEnterTime.Text));
        }
        /// <summary>
        /// Converts a yyyy/mm/dd date and an HH:mm time to minutes on a fixed scale: 525600 per
        /// year of the two-digit year at positions 2-3, 31-day months for the first six months and
        /// 30-day months after them (4464 hours before month seven), 1440 per day of the month and
        /// 60 per hour. 1402/07/05 10:30 gives 2 * 525600 + 4464 * 60 + 5 * 1440 + 630 = 1326870.
        /// Leap days are not counted, so only the difference between two results is used.
        /// </summary>
        int fTimeTo(string DT, string TM)
        {
            int Sumdt = 0, Day = 0;
            int Sumyear = (365 * 24 * 60) * Convert.ToInt32(DT.Substring(2, 2));
            Day = Convert.ToInt32(DT.Substring(5, 2));
            if (Day <= 6)
            { Day = (Day - 1) * 24 * 31; }
            else
            { Day = (4464 + (Day - 7) * 24 * 30); }
            Day *= 60;
            int DDay = Convert.ToInt32(DT.Substring(8, 2)) * 24 * 60;
            int HH = Convert.ToInt32(TM.Substring(0, 2)) * 60;
            int MM = Convert.ToInt32(TM.Substring(3, 2));
            return Sumyear + Day + DDay + HH + MM;
        }
    

        /// <summary>
        /// Keeps idCarType in step with the selected item and recomputes the price under the new
        /// type's tariff. For new receipts it also proposes the next serial for that type, since
        /// serials are counted per car type.
        /// </summary>
        private void cmbCarType_SelectedIndexChanged(object sender, EventArgs e)
        {

            idCarType = idCarTypeList[cmbCarType.SelectedIndex].ToString();
            CalStop();
            if (this.Tag.ToString() == "New") txtSerialreceipt.Text = (refReceipt.LastSerialReceipt(idCarType) + 1).ToString();
        }

        /// <summary>
        /// Opens the driver editor for a new record. Afterwards, a Tag that is no longer "New" is
        /// taken as a saved driver, whose code is copied in and looked up; otherwise nothing
        /// changes.
        /// </summary>
        private void btnAddDriver_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmDriverEdit fnd = new ParkingPrj.UserInterFace.frmDriverEdit();
            fnd.Tag = "New";
            fnd.RefrenceWith = this.Name;
            fnd.ShowDialog();
            if (fnd.Tag.ToString() != "New")
            {
                txtDriverCode.Text = fnd.txtDriverCode.Text;
                FindeCodeDriver();
                if (txtEnterDate.Enabled) txtEnterDate.Focus();
                else
                    txtTagNo.Focus();
            }
        }

        /// <summary>
        /// Validates the form and lists every problem found in one message box; returns true when
        /// there is any. Each check appends a line rather than returning early. It also has side
        /// effects: FindeCodeDriver reloads the driver and moves focus, CalStop recomputes the
        /// price on exits, and idCard may be set to "0".
        /// </summary>
        bool HasError()
        {
            string st="";
            // F2-F4 save without leaving the driver code box, so the code is looked up here too.
            FindeCodeDriver();
            if (idDriver == ""||idDriver=="0"||idDriver==null ) st += "راننده ثبت نشده است\n";
            // A plate needs at least five characters.
            if (txtTagNo.Text.Length < 5) st += "شماره پلاك نا معتبر است\n";
            if (idCarType == null) st += "نوع وسيله نا مشخص است\n";

            // Card checks run only when a card is set and the card box holds a non-zero number. A
            // new receipt may not use a card already found on a receipt; an edited receipt may,
            // when the receipt found is this one, whose id is in the Tag.
            if (idCard != "" && idCard != "0" && txtCardNo.TextValue != 0)
            {
                dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
                if (dtCard.Rows.Count == 0)
                {
                    st += "شماره كارت وجود ندارد\n";
                }
                if (dtCard.Rows.Count != 0)
                {
                    if (!Convert.ToBoolean(dtCard.Rows[0]["Valid"]))
                    {
                        st += "شماره كارت نا معتبر است\n";
                    }
                }
                if (this.Tag.ToString() == "New" && txtCardNo.TextValue!=0)
                {
                    dtReceipt = refReceipt.tblReceipt_SelectRowByIdCard(idCard);
                    if (dtReceipt.Rows.Count > 0) st += "اين شماره كارت براي وسيله ديگري ثبت شده است\n";
                }
                if (Operation == "Edit")
                {
                    dtReceipt = refReceipt.tblReceipt_SelectRowByIdCard(idCard);
                    if (dtReceipt.Rows.Count > 0)
                    {
                        if (this.Tag.ToString() != dtReceipt.Rows[0]["idReceipt"].ToString())
                        {
                            st += "اين شماره كارت براي وسيله ديگري ثبت شده است\n";
                        }
                    }
                }


            }
            if (txtEnterTime.Text.Contains("_") || txtEnterDate.Text.Contains("_")) st += "تاريخ يا ساعت ورود نا معتبر است\n";
            // A serial of zero means none was entered. Any other serial must be unique within the
            // car type, and on edits the row found may be the receipt itself.
            if (txtSerialreceipt.TextValue == 0)
            {
                st += "شماره سريال قبض وارد نشده است\n";
            }
            else
            {
                dtReceipt = refReceipt.SelectRowBySerialReceipt(txtSerialreceipt.TextValue.ToString(), idCarType);
                if (this.Tag.ToString() == "New")
                {
                    if (dtReceipt.Rows.Count > 0) st += "شماره قبض تكراري است\n";
                }
                else
                {
                    if (dtReceipt.Rows.Count > 0)
                    {
                        if (this.Tag.ToString() != dtReceipt.Rows[0]["idReceipt"].ToString())
                        {
                            st += "شماره قبض تكراري است\n";
                        }
                    }
                }
            }
            // Exit date and time are required only once there is a price, so an open receipt with
            // price 0 can be saved with its exit fields still masked.
            if (txtPrice.TextValue != 0)
            {
                if (txtExitTime.Text.Contains("_") || txtExitDate.Text.Contains("_")) st += "تاريخ يا ساعت خروج نا معتبر است\n";

            }



            // Date order is checked only when nothing else has failed. Removing the slashes turns
            // yyyy/mm/dd into a number that sorts like the date, so 1402/07/05 becomes 14020705;
            // only the dates are compared here.
            if (st == "" && txtPrice.TextValue != 0)
            {
                if (Convert.ToInt32(txtEnterDate.Text.Replace("/", "")) > Convert.ToInt32(txtExitDate.Text.Replace("/", ""))) st += "تاريخ ورود بايد قبل از تاريخ خروج باشد\n"; 
                
            }
            // On exits the price is recomputed, and a false result means the masks or the tariff
            // data stopped the calculation.
            if (Operation == "Exit")
            {
                if (!CalStop()) st += "مدت توقف مشخص نشد.لطفا زمانهاي ورود خروج را صحيح وارد نماييد\n";
            }
            // For any driver other than the default "1": the driver's card must equal the
            // receipt's card, with an unset card compared as "0". Subscription drivers need a
            // PayDriver row valid on the entry date; credit drivers need a positive Valid balance,
            // and a balance that has run out is also shown in lblValidateEnd.
            if (txtDriverCode.Text != "1" && txtDriverCode.Text != "")
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                if (idCard == null || idCard == "") idCard = "0";
                if (idCard != dtDriver.Rows[0]["idCard"].ToString())
                {
                    st += "شماره كارت اشتراك راننده با شماره كارت همخواني ندارد\n";
                }
                if(!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    dtPayDriver = refPayDriver.Validate(txtEnterDate.Text,idDriver);
                    if(dtPayDriver.Rows.Count==0)
                    {
                        st += " اشتراك راننده فوق منقضي شده است\n";
                    }
                }
                else
                {
                    dtTrans = refTrans.tblTrans_ValidDriver(dtDriver.Rows[0]["idDriver"].ToString());
                    if (!(Convert.ToInt32(dtTrans.Rows[0]["Valid"].ToString()) > 0))
                    {
                        lblValidateEnd.Text = dtTrans.Rows[0]["Valid"].ToString();
                        st += " اعتبار راننده فوق به پایان رسیده است\n";
                    }
                }
              



            }
            if (st != "")
            {
                MessageBox.Show(st, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            else return false;

        }
        /// <summary>
        /// Closes the form only after a successful save; on failure the form stays open with its
        /// input, after HasError has listed the problems.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if(SaveReceipt())
            {
                MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Saves the receipt once HasError passes and returns true on success. The form's Tag
        /// decides the call: "New" inserts, and any other value is the id of the row to update. An
        /// insert stores "0" for the three pause parts, while an update stores PauseDay, PauseHour,
        /// PauseMinute and the exit plate. A data-layer result below 1 counts as failure. On
        /// success idReceipt is set for printing, and an update with a non-empty IsChange text is
        /// recorded through refSecure with the user, the Persian date and an HH:mm:ss time.
        /// </summary>
        bool SaveReceipt()
        {
            if (HasError()) return false;
            if(this.Tag.ToString()=="New")
            {
                if (refReceipt.Insert(txtSerialreceipt.Text, idCard, txtEnterDate.Text, txtEnterTime.Text, idDriver,
                    txtTagNo.Text, idCarType, cmbCarName.Text, cmbCarColor.Text, txtExitDate.Text, txtExitTime.Text, StopMinute,
                    "0", "0", "0", txtPrice.TextValue.ToString(), txtEnterPic.Text, "", txtPricePayment.TextValue.ToString(), idUser, txtDetails.Text, chkESC.Checked.ToString(), txtPrePayment.TextValue.ToString(), txtReturnPayment.TextValue.ToString(), idUserEnter,
                    idUserExit, txtTax.TextValue.ToString(), txtTaxPrice.TextValue.ToString()) < 1)
                {
                    return false;
                }
                else
                {
                    // LastId is read right after the insert to learn the new row's id.
                    idReceipt = refReceipt.LastId().ToString();
                    return true;
                }
            }
            else
            {
                if (refReceipt.Update(this.Tag.ToString(), txtSerialreceipt.Text, idCard, txtEnterDate.Text, txtEnterTime.Text, idDriver,
                    txtTagNo.Text, idCarType, cmbCarName.Text, cmbCarColor.Text, txtExitDate.Text, txtExitTime.Text,
                    StopMinute, PauseDay, PauseHour, PauseMinute, txtPrice.TextValue.ToString(), txtEnterPic.Text, "", txtPricePayment.TextValue.ToString(), idUser, txtDetails.Text, chkESC.Checked.ToString(), txtExitTag.Text, txtPrePayment.TextValue.ToString(), txtReturnPayment.TextValue.ToString(), idUserEnter,
                        idUserExit, txtTax.TextValue.ToString(), txtTaxPrice.TextValue.ToString()) < 1)
                {
                    return false;
                }
                else
                {
                    string x = IsChange();
                    if (x != "")
                    {
                        string Hour;
                        Hour = DateTime.Now.Hour.ToString();
                        if (Hour.Length == 1) Hour = "0" + Hour;
                        string Minute;
                        Minute = DateTime.Now.Minute.ToString();
                        if (Minute.Length == 1) Minute = "0" + Minute;
                        string Second;
                        Second = DateTime.Now.Second.ToString();
                        if (Second.Length == 1) Second = "0" + Second;
                        string timer;
                        timer = Hour + ":" + Minute + ":" + Second;
                        string reason;
                        reason = x;
                        refSecure.Insert(idUser, pd.GetPersianNow(), timer, reason, "1");

                    }
                    idReceipt = this.Tag.ToString();
                    return true;
                }
            }
        }

        /// <summary>
        /// Builds the change text for a save. For Edit and Exit it compares each tracked field with
        /// the value held in its Tag since the form opened, appends a from/to phrase for each
        /// difference, and puts the receipt serial in front. Other operations, and saves with no
        /// difference, give "". Prices are compared as numbers, so a Tag of "1000" and a value of
        /// 1000 count as equal.
        /// </summary>
        string IsChange()
        {
            string st="";
            if(Operation=="Edit")
            {
                if (txtCardNo.Text != txtCardNo.Tag.ToString())
                {
                    st=st + " تغییر شماره کارت از " + txtCardNo.Tag + " به شماره" + txtCardNo.Text;
                }
                if (txtDriverCode.Text != txtDriverCode.Tag.ToString())
                {
                    st = st+" تغییر کد راننده از " + txtDriverCode.Tag + " به کد" + txtDriverCode.Text;
                }
                if (txtEnterDate.Text != txtEnterDate.Tag.ToString())
                {
                    st = st + " تغییر تاریخ ورود از " + txtEnterDate.Tag + " به " + txtEnterDate.Text ;
                }
                if (txtEnterPic.Text != txtEnterPic.Tag.ToString())
                {
                    st=st+" تغییر عکس ورود از " + txtEnterPic.Tag + " به " + txtEnterPic.Text;
                }
                if (txtEnterTime.Text != txtEnterTime.Tag.ToString())
                {
                    st = st+" تغییر ساعت ورود از " + txtEnterTime.Tag + " به " + txtEnterTime.Text;
                }
                if (txtExitDate.Text != txtExitDate.Tag.ToString())
                {
                    st = st+" تغییر تاریخ خروج از " + txtExitDate.Tag + " به " + txtExitDate.Text;
                }
                if (txtExitTime.Text != txtExitTime.Tag.ToString())
                {
                    st = st+" تغییر ساعت خروج از " + txtExitTime.Tag + " به " + txtExitTime.Text;
                }
                if (txtPause.Text != txtPause.Tag.ToString())
                {
                    st = st+" تغییر مدت توقف از " + txtPause.Tag + " به " + txtPause.Text;
                }
                if (txtPrice.TextValue != Convert.ToDouble(txtPrice.Tag.ToString()))
                {
                    st = st+" تغییر مبلغ قابل پرداخت از " + txtPrice.Tag + " به " + txtPrice.TextValue.ToString();
                }
                if (txtPricePayment.TextValue != Convert.ToDouble(txtPricePayment.Tag.ToString()))
                {
                    st =st+ " تغییر مبلغ پرداختی از " + txtPricePayment.Tag + " به " + txtPricePayment.TextValue.ToString();
                }
                if (txtTagNo.Text != txtTagNo.Tag.ToString())
                {
                    st = st+" تغییر شماره پلاک از " + txtTagNo.Tag + " به " + txtTagNo.Text;
                }
                if (cmbCarType.Text != cmbCarType.Tag.ToString())
                {
                    st = st+" تغییر نوع خودرو از " + cmbCarType.Tag + " به " + cmbCarType.Text;
                }
                if (st != "") st = "ویرایش قبض شماره " + txtSerialreceipt.Text + ":" + st;
            }
            // Exits compare the same fields as edits; only the heading and the order of the
            // phrases differ.
            if(Operation=="Exit")
            {
                if (txtCardNo.Text != txtCardNo.Tag.ToString())
                {
                    st = st + " تغییر شماره کارت از " + txtCardNo.Tag + " به شماره" + txtCardNo.Text;
                }
                if (txtDriverCode.Text != txtDriverCode.Tag.ToString())
                {
                    st = st + " تغییر کد راننده از " + txtDriverCode.Tag + " به کد" + txtDriverCode.Text;
                }
                if (txtEnterDate.Text != txtEnterDate.Tag.ToString())
                {
                    st = st + " تغییر تاریخ ورود از " + txtEnterDate.Tag + " به " + txtEnterDate.Text;
                }
                if (txtEnterPic.Text != txtEnterPic.Tag.ToString())
                {
                    st = st + " تغییر عکس ورود از " + txtEnterPic.Tag + " به " + txtEnterPic.Text;
                }
                if (txtEnterTime.Text != txtEnterTime.Tag.ToString())
                {
                    st = st + " تغییر ساعت ورود از " + txtEnterTime.Tag + " به " + txtEnterTime.Text;
                }
                
                if (txtTagNo.Text != txtTagNo.Tag.ToString())
                {
                    st = st + " تغییر شماره پلاک از " + txtTagNo.Tag + " به " + txtTagNo.Text;
                }
                if (cmbCarType.Text != cmbCarType.Tag.ToString())
                {
                    st = st + " تغییر نوع خودرو از " + cmbCarType.Tag + " به " + cmbCarType.Text;
                }
                if (txtExitDate.Text != txtExitDate.Tag.ToString())
                {
                    st = st + " تغییر تاریخ خروج از " + txtExitDate.Tag + " به " + txtExitDate.Text;
                }
                if (txtExitTime.Text != txtExitTime.Tag.ToString())
                {
                    st = st + " تغییر ساعت خروج از " + txtExitTime.Tag + " به " + txtExitTime.Text;
                }
                if (txtPause.Text != txtPause.Tag.ToString())
                {
                    st = st + " تغییر مدت توقف از " + txtPause.Tag + " به " + txtPause.Text;
                }
                if (txtPrice.TextValue != Convert.ToDouble(txtPrice.Tag.ToString()))
                {
                    st = st + " تغییر مبلغ قابل پرداخت از " + txtPrice.Tag + " به " + txtPrice.TextValue.ToString();
                }
                if (txtPricePayment.TextValue != Convert.ToDouble(txtPricePayment.Tag.ToString()))
                {
                    st = st + " تغییر مبلغ پرداختی از " + txtPricePayment.Tag + " به " + txtPricePayment.TextValue.ToString();
                }
                if (st != "") st = "ثبت خروج قبض شماره " + txtSerialreceipt.Text + ":" + st;
            }


            return st;
        }

        /// <summary>
        /// Opens the driver list as a picker. Its select and close buttons get the OK and Cancel
        /// results, so ShowDialog reports which one was used. On OK the DriverCode of the current
        /// grid row is looked up; an empty grid clears the driver instead.
        /// </summary>
        private void btnBrowsDriver_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmDriverList f = new ParkingPrj.UserInterFace.frmDriverList();
            f.btnSelect.Visible = true;
            f.AcceptButton = f.btnSelect;
            f.CancelButton = f.btnClose;
            f.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
            f.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (f.dgv.Rows.Count == 0)
                {
                    MessageBox.Show("موردي انتخاب نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDriverCode.Text = "";
                    FindeCodeDriver();
                }
                else
                {
                    txtDriverCode.Text = f.dgv["DriverCode", f.dgv.CurrentRow.Index].Value.ToString();
                    FindeCodeDriver();
                    if (txtEnterDate.Enabled) txtEnterDate.Focus();
                    else
                        txtTagNo.Focus();
                }

            }
        }

        /// <summary>
        /// Shared Validated handler of the entry and exit date and time boxes. It recomputes the
        /// price and refreshes the validity display, which depends on the entry date.
        /// </summary>
        private void txtEnterDate_Validated(object sender, EventArgs e)
        {
            CalStop();
            lblValidateEnd_TextChanged(sender, e);
        }

        /// <summary>
        /// Reloads settings on every change. lblPrice gets txtPrice.NumberToChar; on exits the
        /// amount paid follows the price, and with PrintAuto and PrePayment both on, the return
        /// amount is refreshed.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            lblPrice.Text = txtPrice.NumberToChar;
            if (Operation == "Exit")
                txtPricePayment.Text = txtPrice.Text;
            if ((bool)dtSetting.Rows[0]["PrintAuto"] && (bool)dtSetting.Rows[0]["PrePayment"])
                RPey();
        }

        private void txtPricePayment_TextChanged(object sender, EventArgs e)
        {
            lblPricePayment.Text = txtPricePayment.NumberToChar;
        }

        /// <summary>
        /// Looks up txtDriverCode and fills the driver labels and idDriver, or clears them. Writing
        /// lblValidateEnd.Text raises lblValidateEnd_TextChanged whenever the text changes, and
        /// that handler re-reads the validity and shows or hides the expiry warning. The code box
        /// is rewritten with the stored DriverCode, and focus moves to the entry date, or to the
        /// plate when the date is locked, so every caller, HasError included, shifts focus.
        /// </summary>
        private void FindeCodeDriver()
        {
            if (txtDriverCode.Text != "")
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                if (dtDriver.Rows.Count == 0)//پيدا نشد
                {
                    MessageBox.Show("كد راننده وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    idDriver = "";
                    lblCompanyName.Text = "";
                    lblCompanytel.Text = "";
                    lblDetails.Text = "";
                    lblDriverName.Text = "";
                    lblMobile.Text = "";
                    txtDriverCode.Text = "";
                    lblValidateEnd.Text = "____/__/__";
                    grpValidate.Visible = false;
                }
                else//پيدا شد
                {
                    idDriver = dtDriver.Rows[0]["idDriver"].ToString();
                    lblCompanyName.Text = dtDriver.Rows[0]["CompanyName"].ToString();
                    lblCompanytel.Text = dtDriver.Rows[0]["CompanyTel"].ToString();
                    lblDetails.Text = dtDriver.Rows[0]["Details"].ToString();
                    lblDriverName.Text = dtDriver.Rows[0]["DriverName"].ToString();
                    lblMobile.Text = dtDriver.Rows[0]["Moblie"].ToString();
                    // Drivers other than "1" show either the last valid date of their subscription
                    // from PayDriver or their remaining credit from tblTrans_ValidDriver,
                    // depending on TypeSharing.
                    if (txtDriverCode.Text != "1")
                    {
                        dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                        if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                        {
                            dtPayDriver = refPayDriver.Validate(txtEnterDate.Text, idDriver);
                            if (dtPayDriver.Rows.Count == 0)
                            {
                                lblValidateEnd.Text = "منقضي شده";
                                grpValidate.Visible = false;
                            }
                            else
                            {
                                lblValidateEnd.Text = dtPayDriver.Rows[0]["TaDate"].ToString();
                            }
                        }
                        else
                        {
                            dtTrans = refTrans.tblTrans_ValidDriver(dtDriver.Rows[0]["idDriver"].ToString());
                            lblValidateEnd.Text = dtTrans.Rows[0]["Valid"].ToString();
                        }
                    }
                    else
                    {
                        lblValidateEnd.Text = "نا محدود";
                        grpValidate.Visible = false;
                    }
                    txtDriverCode.Text = dtDriver.Rows[0]["DriverCode"].ToString();
                    if (txtEnterDate.Enabled) txtEnterDate.Focus();
                    else
                        txtTagNo.Focus();
                }
            }
            else
            {
                idDriver = "";
                lblCompanyName.Text = "";
                lblCompanytel.Text = "";
                lblDetails.Text = "";
                lblDriverName.Text = "";
                lblMobile.Text = "";
                txtDriverCode.Text = "";
            }
        }
        /// <summary>
        /// Runs the lookup when focus leaves the code box. It never cancels, so an unknown code is
        /// cleared rather than holding focus.
        /// </summary>
        private void txtDriverCode_Validating(object sender, CancelEventArgs e)
        {
            FindeCodeDriver();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves, then prints with the layout chosen by the SizePrintReceipt setting: "A5" opens a
        /// viewer dialog through Print, and any other value sends the 8 cm report straight to the
        /// printer through PrintDoc. Both read idReceipt, which SaveReceipt has just set.
        /// </summary>
        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            if (SaveReceipt())
            {
                dtSetting = refSetting.SelectAll();
                if (dtSetting.Rows[0]["SizePrintReceipt"].ToString() == "A5") Print();
                else PrintDoc();
                
                MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void PrintDoc()
        {
            dtPrint = refReport.Print8Cm(idReceipt);
            refPrintReceipt8Cm.SetParameterValue("@idReceipt", idReceipt);
            ParkingPrj.Reports.frmPrint frm = new ParkingPrj.Reports.frmPrint();
            rd.FileName = refPrintReceipt8Cm.FileName;
            CrystalDecisions.Shared.ParameterFields paramFields = new CrystalDecisions.Shared.ParameterFields();
            rd.SetDataSource(dtPrint);

            rd.SetParameterValue("@idReceipt", idReceipt);
            rd.PrintToPrinter(1, false, 0, 0);
            rd.Refresh();
            rd.Close();
        }
        /// <summary>
        /// Shows the receipt in a report viewer dialog. A local ReportDocument loads the
        /// PrintReceipt report file and the row from refReceipt.SelectRow(idReceipt), and the
        /// viewer gets a "test" parameter with an empty value. An exception while the dialog is
        /// shown is reported in a message box, and both report objects are closed afterwards.
        /// </summary>
        void Print()
        {
            ReportDocument rd = new ReportDocument();
            ParkingPrj.Reports.PrintReceipt prt = new ParkingPrj.Reports.PrintReceipt();
            prt.SetParameterValue("test", "");
            ParkingPrj.Reports.frmPrint frm = new ParkingPrj.Reports.frmPrint();


            rd.FileName = prt.FileName;
            CrystalDecisions.Shared.ParameterFields paramFields = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField paramField1 = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
            paramField1.Name = "test";
            paramDiscreteValue1.Value = "";
            paramField1.CurrentValues.Add(paramDiscreteValue1);
            paramFields.Add(paramField1); 


            dtPrint = refReceipt.SelectRow(idReceipt);
            rd.SetDataSource(dtPrint);
            rd.Refresh();
            frm.crystalReportViewer1.RefreshReport();
            frm.crystalReportViewer1.ParameterFieldInfo = paramFields;            
            frm.crystalReportViewer1.ReportSource = rd;
            frm.crystalReportViewer1.Show();
            
            
            try
            {
                frm.ShowDialog();
            }
            catch
            { MessageBox.Show("چاپ گزارش انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            rd.Close();
            prt.Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. F2, F3 and F4 run the
        /// matching button only while it is enabled, so the rights that disable a button also block
        /// its shortcut; Escape always closes.
        /// </summary>
        private void frmReceiptEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2 && btnSave.Enabled) btnSave_Click(sender, e);
            if (e.KeyData == Keys.F3 && btnSaveAndPrint.Enabled) btnSaveAndPrint_Click(sender, e);
            if (e.KeyData == Keys.F4 && btnAllAction.Enabled) btnAllAction_Click(sender, e);
            if (e.KeyData == Keys.Escape) Close();
        }

        /// <summary>
        /// Enter moves to the next control; this handler also serves the car name and car type
        /// combos.
        /// </summary>
        private void txtTagNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                System.Windows.Forms.SendKeys.Send("{Tab}");
        }

        /// <summary>
        /// Enter in the details box saves and prints, when that button is enabled.
        /// </summary>
        private void txtDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter && btnSaveAndPrint.Enabled)
                btnSaveAndPrint_Click(sender, e);
        }

        /// <summary>
        /// Saves and shows the price on the serial display. The DisplayFunction setting decides
        /// what happens when the display does not answer: with the first marker nothing is checked,
        /// with the exit marker the whole application quits, and with the error marker the save is
        /// refused. After a successful save the display is updated on a separate thread, and credit
        /// drivers also get their remaining balance sent to a second display.
        /// </summary>
        private void btnAllAction_Click(object sender, EventArgs e)
        {
            string DF = refSetting.SelectAll().Rows[0]["DisplayFunction"].ToString();
            if (!DF.Contains("تفا"))
            {
                if (DF.Contains("خروج"))
                {
                    if (!SegmentIsReady())
                    {
                        MessageBox.Show("خروج از نرم افزار بعلت عدم اتصال سیگمنت نمایش مبلغ", "خروج", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Application.Exit();
                        return;
                    }
                    
                }
                if (DF.Contains("خطا"))
                {
                    if (!SegmentIsReady())
                    {
                        MessageBox.Show("عدم اتصال سیگمنت نمایش مبلغ به نرم افزار.لطفا اتصالات را بررسی نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                
                }
            }
            if (SaveReceipt())
            {

                Thread SegmentThread;
                SegmentThread = new Thread(SegmentShow);
                SegmentThread.Start();
                // dtDriver holds the row from the latest driver lookup, which HasError refreshed
                // during SaveReceipt; driver code "1" skips the balance display.
                if (txtDriverCode.Text != "1")
                {
                    if (dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                    {
                        Thread SegmentValidThread;

                        SegmentValidThread = new Thread(SegmentValidShow);
                        SegmentValidThread.Start();
                    }
                }

                MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the price to the display on COM port PricePort at 2400 baud, 8 data bits, no
        /// parity and one stop bit. A price that fits PriceDigitCount digits is left-padded with
        /// 'B' to that width, right-padded to seven characters for widths 4 to 6, and sent after an
        /// 'A', so price 3500 with five digits becomes "AB3500BB". A longer price makes the display
        /// alternate two fixed frames seven times, 200 ms apart. Any failure, a missing port
        /// included, only shows a message.
        /// </summary>
        void SegmentShow()
        {
            DataTable dtSetting = new DataTable();
            Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();

           
            // Values below 4 are raised to 5, the same default the field starts with.
            PriceDigitCount = Convert.ToInt32(refSetting.SelectAll().Rows[0]["PriceDigitCount"].ToString());
            if (PriceDigitCount < 4) PriceDigitCount = 5;
            string SegmentPrice = refSetting.SelectAll().Rows[0]["PricePort"].ToString();
            try
            {
                System.IO.Ports.SerialPort SegmentP = new System.IO.Ports.SerialPort("COM" + SegmentPrice, 2400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                SegmentP.Open();
                string Price = txtPrice.TextValue.ToString();
                if (Price.Length <= PriceDigitCount)
                {
                    for (int i = Price.Length; i < PriceDigitCount; i++)
                        Price = "B" + Price;
                    if (PriceDigitCount == 4) Price = Price + "BBB";
                    if (PriceDigitCount == 5) Price = Price + "BB";
                    if (PriceDigitCount == 6) Price = Price + "B";
                    SegmentP.Write("A" + Price);
                    SegmentP.Close();
                }
                else
                {
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    SegmentP.Close();
                }
            }
            catch
            {
                MessageBox.Show("پورت سيگمنت نمايش مبلغ در دسترس نيست", "", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }


        void ManageDisplayFunction(Boolean isOk)
        {
            string DF = refSetting.SelectAll().Rows[0]["DisplayFunction"].ToString();
            if (DF.Contains("تفا")) return;
            if (DF.Contains("خروج"))
            {
                Application.Exit();
                MessageBox.Show("خروج از نرم افزار بعلت عدم اتصال سیگمنت نمایش مبلغ", "خروج", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
            else if (DF.Contains("خطا"))
            {
                MessageBox.Show("عدم اتصال سیگمنت نمایش مبلغ به نرم افزار.لطفا اتصالات را بررسی نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Probes the price display: it writes "ABBBBBBB", waits 150 ms, and treats the display as
        /// ready only when exactly "XBBBBBBB" has arrived. The port is closed before returning, and
        /// any exception, such as a missing or busy port, counts as not ready.
        /// </summary>
        bool SegmentIsReady()
        {
            DataTable dtSetting = new DataTable();
            Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();
            PriceDigitCount = Convert.ToInt32(refSetting.SelectAll().Rows[0]["PriceDigitCount"].ToString());
            if (PriceDigitCount < 4) PriceDigitCount = 5;
            string SegmentPrice = refSetting.SelectAll().Rows[0]["PricePort"].ToString();
            try
            {
                System.IO.Ports.SerialPort SegmentD = new System.IO.Ports.SerialPort("COM" + SegmentPrice, 2400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                SegmentD.Open();
                string s = "";
                SegmentD.Write("ABBBBBBB");             
             
                System.Threading.Thread.Sleep(150);
                s = SegmentD.ReadExisting();
                System.Threading.Thread.Sleep(150);
                SegmentD.Close();
                System.Threading.Thread.Sleep(200);
                if (s == "XBBBBBBB") return true;
                else return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the credit left after this receipt on the display at ValidPort: the balance in
        /// lblValidateEnd minus the price, left-padded with 'B' to seven characters, so a balance
        /// of 50000 and a price of 12000 send "ABB38000". It sends "ABBBBBBB" first and waits 300
        /// ms. A longer result makes the display alternate two fixed frames; a label that is not a
        /// whole number throws inside the try and ends in the error message.
        /// </summary>
        void SegmentValidShow()
        {
            DataTable dtSetting = new DataTable();
            Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();
            string SegmentValid = refSetting.SelectAll().Rows[0]["ValidPort"].ToString();
            try
            {
                System.IO.Ports.SerialPort SegmentP = new System.IO.Ports.SerialPort("COM" + SegmentValid, 2400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                SegmentP.Open();
                SegmentP.Write("ABBBBBBB");
                System.Threading.Thread.Sleep(300);
                string ValidMojodi = (Convert.ToInt32(lblValidateEnd.Text) - txtPrice.TextValue).ToString();
                if (ValidMojodi.Length <= 7)
                {
                    for (int i = ValidMojodi.Length; i < 7; i++)
                        ValidMojodi = "B" + ValidMojodi;
                   

                    SegmentP.Write("A" + ValidMojodi);
                    SegmentP.Close();
                }
                else
                {
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    SegmentP.Write("A8888888");
                    SegmentP.Close();
                }

            }
            catch
            {
                MessageBox.Show("پورت نمایش اعتبار باقیمانده در دسترس نيست", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Resolves the card number when focus leaves the box. An unknown or invalid card cancels
        /// validation, so focus stays there with the text selected for retyping. A valid card sets
        /// idCard: if a driver owns it, that driver is filled in and the driver controls are
        /// locked, otherwise they stay open. With the AutoType setting, a card bound to a car type
        /// selects that type and locks the combo. Clearing the box unlocks the driver controls and
        /// clears idCard.
        /// </summary>
        private void txtCardNo_Validating(object sender, CancelEventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            if (txtCardNo.Text != "")
            {
                dtCard = refCard.SelectRowByCardNo(txtCardNo.Text);
                if (dtCard.Rows.Count == 0)
                {
                    MessageBox.Show("شماره كارت وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    txtCardNo.SelectionStart = 0;
                    txtCardNo.SelectionLength = txtCardNo.Text.Length;
                }
                if (dtCard.Rows.Count != 0)
                {
                    if (!Convert.ToBoolean(dtCard.Rows[0]["Valid"]))
                    {
                        MessageBox.Show("شماره كارت نا معتبر است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        txtCardNo.SelectionStart = 0;
                        txtCardNo.SelectionLength = txtCardNo.Text.Length;
                        idCard = "";
                    }
                    else
                    {
                        idCard = dtCard.Rows[0]["idCard"].ToString();
                        dtDriver = refDriver.SelectRowByIdCard(idCard);
                        if (dtDriver.Rows.Count > 0)
                        {
                            txtCardNo.Text = dtCard.Rows[0]["CardNo"].ToString();
                            txtDriverCode.Text = dtDriver.Rows[0]["DriverCode"].ToString();
                            // The driver code handler is called directly because the code box is
                            // filled in code and does not go through its own focus change here.
                            txtDriverCode_Validating(sender, e);
                            txtDriverCode.Enabled = false;
                            btnAddDriver.Enabled = false;
                            btnBrowsDriver.Enabled = false;
                            idDriver = dtDriver.Rows[0]["idDriver"].ToString();
                        }
                        else
                        {
                            txtDriverCode.Enabled = true;
                            btnAddDriver.Enabled = true;
                            btnBrowsDriver.Enabled = true;
                           
                        }
                        if(Convert.ToBoolean(dtSetting.Rows[0]["AutoType"]))
                        {
                            if (dtCard.Rows[0]["idCarType"].ToString()!="" && dtCard.Rows[0]["idCarType"].ToString() != "0")
                            {
                                idCarType = dtCard.Rows[0]["idCarType"].ToString();
                                // Setting Text selects the matching item and raises
                                // SelectedIndexChanged, which recomputes the price and, for new
                                // receipts, the serial.
                                cmbCarType.Text = refCarType.SelectRow(idCarType).Rows[0]["CarType"].ToString();
                                cmbCarType.Enabled = false;
                            }
                            else
                            {
                                cmbCarType.Enabled = true;
                            }
                                
                        }

                    }
                }

            }
            else
            {
                txtDriverCode.Enabled = true;
                btnAddDriver.Enabled = true;
                btnBrowsDriver.Enabled = true;
                idCard = "";
                
            }
        }

        /// <summary>
        /// On every activation, exits focus the save-and-display button and new receipts focus the
        /// plate box.
        /// </summary>
        private void frmReceiptEdit_Activated(object sender, EventArgs e)
        {
            if (Operation == "Exit")
            {
                btnAllAction.Focus();
            }
            if (this.Tag.ToString() == "New")
            {
                txtTagNo.Focus();
            }
         }

        /// <summary>
        /// The full-screen form receives the same Image object and is shown modally.
        /// </summary>
        private void btnZoom_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmFullScreen FS = new frmFullScreen();
            FS.pcbFrame.Image = pcbFrame.Image;
            FS.ShowDialog();
           
        }

        private void pcbFrame_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnZoom_Click(sender, e);
        }

        /// <summary>
        /// Asks the main form for a camera image: it stores this form's Name in the Tag of
        /// frmMain's txtPathTakePic control and sets MainForm.TakePic. frmMain must be open with
        /// that control, or this throws.
        /// </summary>
        private void btnNewRecImg_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.OpenForms["frmMain"].Controls["txtPathTakePic"].Tag = this.Name;
            MainForm.TakePic = true;

        }

        /// <summary>
        /// Shows the image at the new path whenever the path changes. A file that cannot be opened
        /// brings a message and clears the path, which raises this handler once more with an empty
        /// path that loads nothing.
        /// </summary>
        private void txtEnterPic_TextChanged(object sender, EventArgs e)
        {
            if (txtEnterPic.Text != "")
            {
                try
                {
                    pcbFrame.Image = Image.FromFile(txtEnterPic.Text);                    
                }
                catch
                {
                    MessageBox.Show("فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد", txtEnterPic.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtEnterPic.Text = "";
                }
            }
            if (this.Tag.ToString() == "New")
            try
            {
                // New receipts only: plate text comes from the main form's lblNewCar Tag. Persian
                // digits are changed to ASCII digits. Failures are ignored because the label may be
                // missing or have no Tag.
                txtTagNo.Text = System.Windows.Forms.Application.OpenForms["frmMain"].Controls["lblNewCar"].Tag.ToString().Replace('۰', '0').Replace('۱', '1').Replace('۲', '2').Replace('۳', '3').Replace('۴', '4').Replace('۵', '5').Replace('۶', '6').Replace('۷', '7').Replace('۸', '8').Replace('۹', '9');
                
                
            }
            catch
            {
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blinks the remaining-days number between red and yellow every 500 ms, and stops the
        /// timer once the group is hidden.
        /// </summary>
        private void tmrValidate_Tick(object sender, EventArgs e)
        {
            if (lblRemainValidate.ForeColor == Color.Red)
                lblRemainValidate.ForeColor = Color.Yellow;
            else
                lblRemainValidate.ForeColor = Color.Red;
            if (!grpValidate.Visible)
                tmrValidate.Enabled = false;
        }

        /// <summary>
        /// Keeps the blink timer running exactly while the expiry warning is visible.
        /// </summary>
        private void grpValidate_VisibleChanged(object sender, EventArgs e)
        {
            if (grpValidate.Visible)
                tmrValidate.Enabled = true;
            else
                tmrValidate.Enabled = false;
        }

        /// <summary>
        /// Refreshes the validity text for the current driver and decides whether to show the
        /// expiry warning. Its own writes to the label raise this handler again, but that second
        /// pass writes the same value, so no further event follows. A date in the label (one
        /// containing '/') is compared with the entry date through PersianDateDiff, and the warning
        /// with that count is shown when the count is at most the RecallExpire setting. Credit
        /// balances and the text set for driver "1" contain no '/', so they hide the warning.
        /// </summary>
        private void lblValidateEnd_TextChanged(object sender, EventArgs e)
        {
            if (txtDriverCode.Text == "") return;
            dtSetting = refSetting.SelectAll();
            if (txtDriverCode.Text == "1")
            {
                lblValidateEnd.Text = "نا محدود";
                grpValidate.Visible = false;
            }
            else
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    dtPayDriver = refPayDriver.Validate(txtEnterDate.Text, idDriver);

                    if (dtPayDriver.Rows.Count == 0)
                    {
                        lblValidateEnd.Text = "منقضي شده";
                        grpValidate.Visible = false;
                    }
                    else
                    {
                        lblValidateEnd.Text = dtPayDriver.Rows[0]["TaDate"].ToString();
                    }
                }
                else
                {
                    dtTrans = refTrans.tblTrans_ValidDriver(dtDriver.Rows[0]["idDriver"].ToString());
                    lblValidateEnd.Text = dtTrans.Rows[0]["Valid"].ToString();
                }
            }
            
            if (lblValidateEnd.Text.Contains("/") && !txtEnterDate.Text.Contains("_"))
            {
                PersianDate pd = new PersianDate();
                int diff = pd.PersianDateDiff(lblValidateEnd.Text, txtEnterDate.Text);
                if (Convert.ToInt32(dtSetting.Rows[0]["RecallExpire"]) >= diff)
                {
                    lblRemainValidate.Text = diff.ToString();
                    grpValidate.Visible = true;
                }
                else
                {
                    lblRemainValidate.Text = diff.ToString();
                    grpValidate.Visible = false;
                }
            }
            else
            {
                grpValidate.Visible = false;
            }
        }

        /// <summary>
        /// Refreshes the validity display after the code box has been validated and looked up.
        /// </summary>
        private void txtDriverCode_Validated(object sender, EventArgs e)
        {
            lblValidateEnd_TextChanged(sender, e);
        }

        /// <summary>
        /// Blinks the check box text between red and yellow while the box is checked.
        /// </summary>
        private void tmrESC_Tick(object sender, EventArgs e)
        {
            if (chkESC.ForeColor == Color.Red) chkESC.ForeColor = Color.Yellow;
            else chkESC.ForeColor = Color.Red;
        }

        /// <summary>
        /// Unchecking stops the blink and leaves the text red.
        /// </summary>
        private void chkESC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkESC.Checked)
            {
                tmrESC.Enabled = true;
            }
            else
            {
                chkESC.ForeColor = Color.Red;
                tmrESC.Enabled = false;
            }
        }

        /// <summary>
        /// Keyboard focus passes straight on to the next control as soon as it reaches the check
        /// box, so the box is changed with the mouse.
        /// </summary>
        private void chkESC_Enter(object sender, EventArgs e)
        {
            SendKeys.Send("{Tab}");
        }

        private void txtTagNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// With PrintAuto and PrePayment both on, the return amount follows each change to the
        /// prepayment.
        /// </summary>
        private void txtPrePayment_TextChanged(object sender, EventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            if ((bool)dtSetting.Rows[0]["PrintAuto"] && (bool)dtSetting.Rows[0]["PrePayment"])
                RPey();
        }

      
    }
    #endregion

}
