/*
 * Handles each card read into txtSerialCard. The serial is looked up and unknown or invalid cards
 * are refused. A card with no receipt row from tblReceipt_SelectRowByIdCard goes through an entry
 * path, and a card with a receipt row goes through an exit path. The entry path loops: it sets up
 * the form, shows frmGetFlag for the plate, and repeats until SaveReceipt succeeds or the user
 * cancels. The exit path fills the form from the receipt, stamps the current exit time, calls
 * CalStop and saves. Either path may open the barrier. SegmentIsReady probes the price display
 * over a serial port, and OkTag scores how well the entry and exit plates match.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Threading;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;
using TextBoxtest;
using System.IO.Ports;


namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        #region DeviceStaff

        /// <summary>
        /// Sorts the card in three lookups: the serial in tblCard, then the Valid flag, then
        /// receipts by idCard. No receipt rows means the entry branch; otherwise row 0 of the
        /// receipt drives the exit branch. Clearing txtSerialCard.Text to "" inside this method
        /// re-enters this handler, which then stops at the empty check.
        /// </summary>
        private void txtSerialCard_TextChanged(object sender, EventArgs e)
        {
           
            // Switching the timer off and on restarts its interval. The next line then leaves it
            // stopped while the card is handled, and the branches below restart it when they
            // finish.
            tmrSerialCardChange.Enabled = false;
            tmrSerialCardChange.Enabled = true;

            tmrSerialCardChange.Enabled = false;
            // An empty serial comes from clearing the box, so nothing is looked up. The serial is
            // stored in DALBase.ReciveCardData before any check, so unknown and invalid cards also
            // leave it set.
            if (txtSerialCard.Text == "") return;
            DataAccessLayer.DALBase.ReciveCardData = txtSerialCard.Text;


            // idCard becomes "0" for an unknown serial, but that branch returns below before
            // idCard is used.
            dtCard = refCard.tblCard_SelectRowByCardSerial(txtSerialCard.Text);
            if (dtCard.Rows.Count > 0)
                idCard = dtCard.Rows[0]["idCard"].ToString();
            else
                idCard = "0";
            if (dtCard.Rows.Count > 0)
            {
                // A known card whose Valid column is false is refused. The red status label
                // replaces groupBox2, the timers restart, and no receipt is looked up.
                if (!Convert.ToBoolean(dtCard.Rows[0]["Valid"]))
                {
                    lblStatusCard2.Text = "كارت شماره " + dtCard.Rows[0]["CardNo"].ToString() + " نامعتبر است";
                    lblStatusCard2.BackColor = Color.Red;
                    tmrCard.Enabled = true;
                    groupBox2.Visible = false;
                    lblStatusCard2.Visible = true;

                    // The true, false, true sequence leaves each timer running with a freshly
                    // restarted interval, whatever state it was in before.
                    tmrSerialCardChange.Enabled = true;
                    tmrSerialCardChange.Enabled = false;
                    tmrSerialCardChange.Enabled = true;
                    tmrCard.Enabled = true;
                    tmrCard.Enabled = false;
                    tmrCard.Enabled = true;

                    
                    return;
                }
            }
            else
            {
                // The unread serial is appended to the yellow message so the operator sees exactly
                // what the reader sent.
                lblStatusCard2.Text = "سريال كارت در سيستم وجود ندارد" + txtSerialCard.Text;
                lblStatusCard2.BackColor = Color.Yellow;
                tmrCard.Enabled = true;
                groupBox2.Visible = false;
                lblStatusCard2.Visible = true;

                tmrSerialCardChange.Enabled = true;
                tmrSerialCardChange.Enabled = false;
                tmrSerialCardChange.Enabled = true;
                tmrCard.Enabled = true;
                tmrCard.Enabled = false;
                tmrCard.Enabled = true;

               
                return;
            }

            // Any row here means the card already holds a receipt, so this read is treated as an
            // exit. Zero rows means a new entry.
            dtreceipt = refReceipt.tblReceipt_SelectRowByIdCard(idCard);
            // The main form's Tag holds a table whose AEditReceipt column lets a user bypass the
            // one-sided door rules below.
            DataTable dt6 = (DataTable)Application.OpenForms["frmMain"].Tag;

            tmrCard_Tick(sender, e);
            txtPriceRound.Text = "";
                if (dtreceipt.Rows.Count == 0)
                {
                    // With OneSide set, an entry can be registered only when DoorEnter is true,
                    // unless the user has AEditReceipt.
                    if ((Boolean)dtSetting.Rows[0]["OneSide"] && !DoorEnter && !(Boolean)dt6.Rows[0]["AEditReceipt"])
                    {
                        MessageBox.Show("ثبت ورود از درب خروج برای کاربری شما امکان ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    else
                        while (true)
                        {
                            // The loop repeats the whole entry setup and plate dialog whenever
                            // SaveReceipt fails. Break ends it after a save or after the
                            // expired-subscription messages; every other way out is a return.
                            txtExitTag.Text = "";
                            CarEnter = true;
                            tmrView.Enabled = false;
                            tmrView.Enabled = true;
                            tmrView.Enabled = false;
                            // Must run before the checks below, which read lblValidateEnd,
                            // dtDriver, idDriver and txtDriverCode.
                            LoadBase();
                            groupBox2_VisibleChanged(sender, e);
                            groupBox2.Visible = true;
                            txtCardNo.Text = dtCard.Rows[0]["CardNo"].ToString();
                            // An expired subscription shown in lblValidateEnd blocks the entry.
                            // Control then falls through to break, so the loop ends without saving
                            // and GetFlag is left as it was.
                            if (lblValidateEnd.Text.Contains("منقض"))
                            {
                                lblStatusCard.Text = "عدم ثبت ورود";
                                lblStatusCard.ForeColor = Color.Red;
                                MessageBox.Show("اشتراك راننده منقضي شده است.بوسيله كارت اشتراكي ورودي ثبت نميشود", "اشتراك منقضي شده", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                MessageBox.Show("ورودي ثبت نشد", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                
                            }

                            else
                            {
                                // Driver code "1" skips the subscription checks. Other drivers are
                                // checked either by a paid period that covers the entry date, or
                                // by remaining credit when TypeSharing contains the credit
                                // keyword. A code LoadBase did not find is refused on saving.
                                if (txtDriverCode.Text != "1" && dtDriver.Rows.Count > 0)
                                {
                                    if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                                    {
                                        // For period subscriptions, no row from Validate for the
                                        // entry date and idDriver means no paid period covers it.
                                        // The handler then returns without opening the plate
                                        // dialog.
                                        dtPayDriver = refPayDriver.Validate(txtEnterDate.Text, idDriver);
                                        if (dtPayDriver.Rows.Count == 0)
                                        {
                                            MessageBox.Show(" اشتراك راننده فوق منقضي شده است", "");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // For credit subscriptions, row 0 of the driver's
                                        // transaction table is read. A Valid value of zero or less
                                        // is shown in lblValidateEnd and stops the entry.
                                        dtTrans = refTrans.tblTrans_ValidDriver(dtDriver.Rows[0]["idDriver"].ToString());
                                        if (!(Convert.ToInt32(dtTrans.Rows[0]["Valid"].ToString()) > 0))
                                        {
                                            lblValidateEnd.Text = dtTrans.Rows[0]["Valid"].ToString();
                                            MessageBox.Show(" اعتبار راننده فوق به پایان رسیده است");
                                            return;
                                        }

                                    }
                                }
                                try
                                {
                                    // If a plate dialog is already open, the newly read plate is
                                    // pushed into it instead of opening a second dialog. If that
                                    // form is gone, the lookup throws, the catch swallows it, and
                                    // a new dialog opens. With no plate read yet, it keeps its own.
                                    if (GetFlag)
                                    {
                                        Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Text =
                                            (lblNewCar.Tag ?? Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Text).ToString();
                                        return;
                                    }
                                }
                                catch
                                {
                                }
                                // GetFlag is set before ShowDialog so that a card read while this
                                // dialog is open takes the branch above instead of opening another
                                // dialog. GetFlag is cleared on cancel or after a successful save.
                                frmGetFlag frm = new frmGetFlag();
                                GetFlag = true;
                                frm.PrintAuto = PrintAuto;
                                frm.idCard = idCard;
                                frm.TakePic = true;
                                if (lblRunCam.Text == "0")
                                    frm.RunCam = false;
                                else
                                    frm.RunCam = true;
                                // With no plate from the reader, the plate box is enabled so the
                                // plate can be typed by hand.
                                if (lblNewCar.Tag == null)
                                    frm.txtTagNo.Enabled = true;


                                // Cancel clears the serial box and hides the entry panel without
                                // saving. Clearing the box re-enters this handler, which stops at
                                // the empty check.
                                if (frm.ShowDialog() == DialogResult.Cancel)
                                {
                                    txtSerialCard.Text = "";
                                    GetFlag = false;
                                    groupBox2.Visible = false;
                                    return;
                                }
                                else
                                {
                                    tmrSerialCardChange.Enabled = true;
                                    tmrSerialCardChange.Enabled = false;
                                    tmrSerialCardChange.Enabled = true;
                                    tmrView.Enabled = true;
                                    tmrView.Enabled = false;
                                    tmrView.Enabled = true;
                                    // A 13- or 9-character plate switches PrintAuto on. Because
                                    // PrintAuto is a form field, it stays on for later reads and
                                    // is passed to later dialogs.
                                    if (!PrintAuto && (frm.txtTagNo.Text.Length == 13 || frm.txtTagNo.Text.Length == 9))
                                        PrintAuto = true;
                                    if (PrintAuto)
                                    {
                                        // In PrintAuto mode, an 8-character plate gets the fixed
                                        // five-letter word inserted after its sixth character. The
                                        // result has 13 characters: six, then the word, then the
                                        // last two, which is the only length OkTag will score.
                                        if (frm.txtTagNo.Text.Length == 8)
                                            frm.txtTagNo.Text = frm.txtTagNo.Text.Substring(0, 6) + "ایران" + frm.txtTagNo.Text.Substring(6, 2);
                                        // تبدیل ایران خط کشی
                                    }
                                    // The plate, car type, picture and car type id are copied from
                                    // the dialog before SaveReceipt runs, since the save works
                                    // from these form values.
                                    txtTagNo.Text = frm.txtTagNo.Text;
                                    cmbCarType.Text = frm.cmbCarType.Text;
                                    txtEnterPic.Text = frm.txtEnterPic.Text;
                                    idCarType = frm.idCarType;
                                    // A card read while the dialog was open has replaced idCard.
                                    idCard = frm.idCard;
                                    SerialReceipt = frm.SerialReceipt;
                                    // A failed save restarts the loop, redoing the form setup and
                                    // showing a fresh plate dialog. The old dialog has already
                                    // closed by this point.
                                    if (!SaveReceipt("New", SerialReceipt))
                                        continue;
                                    GetFlag = false;
                                    // If CensitiveRead contains the tested keyword, the barrier
                                    // opens without asking. Otherwise the operator is asked first.
                                    // With an empty BarrierIpAddress, neither happens.
                                    if (BarrierIpAddress != "" && dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("خود"))
                                    {
                                        btnBarrOpen_Click(sender, e);
                                        return;
                                    }
                                    if (BarrierIpAddress != "" && !dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("خود"))
                                    {
                                        if (MessageBox.Show("راهبند باز شود؟", "؟", MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) ==
                                            DialogResult.Yes)
                                        {
                                            btnBarrOpen_Click(sender, e);
                                            return;
                                        }
                                    }
                                }
                            }
                            break;
                        }

                }
                else
                {
                    // This mirrors the entry rule: with OneSide set, an exit can be registered
                    // only away from the entry door, unless the user has AEditReceipt.
                    if ((Boolean)dtSetting.Rows[0]["OneSide"] && DoorEnter && !(Boolean)dt6.Rows[0]["AEditReceipt"])
                    {
                        MessageBox.Show("ثبت خروج از درب ورود برای کاربری شما امکان ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                    else
                    {

                        // DisplayFunction is read fresh from the settings table rather than from
                        // dtSetting. If it contains the first keyword, the display probe is
                        // skipped. Otherwise one keyword makes a missing display close the
                        // application, and another only refuses this exit and clears the serial.
                        string DFun = refSetting.SelectAll().Rows[0]["DisplayFunction"].ToString();
                        if (!DFun.Contains("تفا"))
                        {
                            if ((DFun.Contains("خروج")))
                            {
                                if (!SegmentIsReady())
                                {
                                    MessageBox.Show("خروج از نرم افزار بعلت عدم اتصال سیگمنت نمایش مبلغ", "خروج", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    Application.Exit();
                                    return;
                                }
                            }
                            if ((DFun.Contains("خطا")))
                            {
                                if (!SegmentIsReady())
                                {
                                    MessageBox.Show("عدم اتصال سیگمنت نمایش مبلغ به نرم افزار.لطفا اتصالات را بررسی نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    txtSerialCard.Text = "";
                                    return;
                                }
                            }
                        }

                        // All receipt fields are copied to the form first. The exit date and time
                        // shown from the receipt are then overwritten with the current moment
                        // below.
                        CarEnter = false;
                        groupBox2.Visible = true;
                        txtDetails.Text = dtreceipt.Rows[0]["Details"].ToString();
                        txtDriverCode.Text = dtreceipt.Rows[0]["DriverCode"].ToString();
                        txtEnterDate.Text = dtreceipt.Rows[0]["EnterDate"].ToString();
                        txtEnterTime.Text = dtreceipt.Rows[0]["EnterTime"].ToString();
                        txtExitDate.Text = dtreceipt.Rows[0]["ExitDate"].ToString();
                        txtExitTime.Text = dtreceipt.Rows[0]["ExitTime"].ToString();
                        txtPrice.Text = dtreceipt.Rows[0]["Price"].ToString();
                        txtPricePayment.Text = dtreceipt.Rows[0]["PricePayment"].ToString();
                        txtEnterPic.Text = dtreceipt.Rows[0]["EnterPic"].ToString();
                        SerialReceipt = dtreceipt.Rows[0]["SerialReceipt"].ToString();
                        txtPause.Text = dtreceipt.Rows[0]["Pause"].ToString();
                        txtTagNo.Text = dtreceipt.Rows[0]["TagNo"].ToString();
                        lblCompanyName.Text = dtreceipt.Rows[0]["CompanyName"].ToString();
                        lblCompanytel.Text = dtreceipt.Rows[0]["CompanyTel"].ToString();
                        lblDetails.Text = dtreceipt.Rows[0]["Details"].ToString();
                        lblDriverName.Text = dtreceipt.Rows[0]["DriverName"].ToString();
                        lblMobile.Text = dtreceipt.Rows[0]["Moblie"].ToString();
                        cmbCarName.Text = dtreceipt.Rows[0]["CarName"].ToString();
                        cmbCarType.Text = dtreceipt.Rows[0]["CarType"].ToString();
                        cmbCarColor.Text = dtreceipt.Rows[0]["CarColor"].ToString();
                        idCard = dtreceipt.Rows[0]["idCard"].ToString();
                        txtCardNo.Text = dtreceipt.Rows[0]["CardNo"].ToString();
                        cmbCarType.Text = dtreceipt.Rows[0]["CarType"].ToString();
                        idCarType = dtreceipt.Rows[0]["idCarType"].ToString();
                        idDriver = dtreceipt.Rows[0]["idDriver"].ToString();
                        StopMinute = dtreceipt.Rows[0]["StopMinute"].ToString();
                        PauseDay = dtreceipt.Rows[0]["PauseDay"].ToString();
                        PauseHour = dtreceipt.Rows[0]["PauseHour"].ToString();
                        PauseMinute = dtreceipt.Rows[0]["PauseMinute"].ToString();
                        txtPrePayment.Text = dtreceipt.Rows[0]["PrePayMent"].ToString();

                        PersianDate p = new PersianDate();// تاريخ خروج برابر با امروز گذاشته شدتا اگر خودش زد ويرايش نكند
                        txtExitDate.Text = p.GetPersianNow();
                        string hh, mm;
                        // The hour and minute are zero-padded to two digits, so 9:05 becomes
                        // "09:05" rather than "9:5".
                        hh = DateTime.Now.Hour.ToString();
                        if (hh.Length == 1)
                            hh = "0" + hh;
                        mm = DateTime.Now.Minute.ToString();
                        if (mm.Length == 1)
                            mm = "0" + mm;
                        txtExitTime.Text = hh + ":" + mm;


                        // CalStop runs after the exit date and time are set to now, and before the
                        // price is read for the full-screen view and saved.
                        CalStop();

                        // Plates are compared only when Matching is "1" or "2", CamNo is "0" and
                        // TagReader is on. The last plate read, from lblNewCar.Tag or "0" if there
                        // is none, becomes the exit plate.
                        if ((dtSetting.Rows[0]["Matching"].ToString() == "2" || dtSetting.Rows[0]["Matching"].ToString() == "1") &&
                            dtSetting.Rows[0]["CamNo"].ToString() == "0" &&
                            (Boolean)dtSetting.Rows[0]["TagReader"])
                        {
                            string TagEnter = "0";
                            if (lblNewCar.Tag != null)
                                TagEnter = lblNewCar.Tag.ToString();
                            // The score is computed only if lblTagError is already visible. OkTag
                            // returns 0 unless both plates have 13 characters, so a "0" exit plate
                            // scores 0 and the label keeps its previous colour.
                            if (lblTagError.Visible)
                            {
                                TagExit = TagEnter;
                                txtExitTag.Text = TagExit;
                                lblTagError.Text = "تطابق پلاک" + OkTag(txtTagNo.Text, TagExit) + "درصد";
                                lblTagError.Visible = true;
                            }
                        }

                        if ((Boolean)dtSetting.Rows[0]["FullScreenView"])
                        {
                            // The full-screen form copies its colours from lblTagError, so its
                            // background reflects the plate-match band when a score was computed.
                            frmFullScreen fs = new frmFullScreen();
                            fs.lblDetails.BackColor = lblTagError.BackColor;
                            fs.lblPrice.BackColor = lblTagError.BackColor;
                            fs.lblPriceValue.BackColor = lblTagError.BackColor;
                            fs.BackColor = lblTagError.BackColor;
                            fs.pcbFrame.Image = pcbFrame.Image;
                            DataTable dt = new DataTable();
                            dt.Columns.Add("Price");
                            dt.Columns.Add("Details");

                            // With rounding on, the price is replaced by the PriceRound value from
                            // refRound. txtPrice.Tag and txtPriceRound then hold the displayed
                            // figure, while txtPrice keeps the unrounded amount.
                            string Price = txtPrice.TextValue.ToString();
                            if (isRound)
                                Price = refRound.isPriceRound(Price).Rows[0]["PriceRound"].ToString();
                            txtPrice.Tag = Price;
                            txtPriceRound.Text = Price;
                            if (isRound)
                                dt.Rows.Add(txtPrice.Tag.ToString(),
                                    "مدت توقف : " + txtPause.Text + "               شماره پلاك خودرو :  " +
                                    txtTagNo.Text);
                            else
                                dt.Rows.Add(txtPrice.Text,
                                    "مدت توقف : " + txtPause.Text + "               شماره پلاك خودرو :  " +
                                    txtTagNo.Text);
                            // The table sits on fs.Tag only while Show runs, which is when the
                            // form first loads. It is cleared straight after.
                            fs.Tag = dt;
                            fs.Show();
                            fs.Tag = null;
                        }
                        // The exit is saved against the existing idReceipt. The timers, display
                        // threads and barrier steps below run whatever SaveReceipt returns.
                        SaveReceipt(dtreceipt.Rows[0]["idReceipt"].ToString(), SerialReceipt);
                        tmrView.Enabled = true;
                        tmrView.Enabled = false;
                        tmrView.Enabled = true;
                        tmrResetSegment.Enabled = true;
                        tmrResetSegment.Enabled = false;
                        tmrResetSegment.Enabled = true;
                        tmrSerialCardChange.Enabled = true;
                        tmrSerialCardChange.Enabled = false;
                        tmrSerialCardChange.Enabled = true;
                        groupBox2_VisibleChanged(sender, e);
                        // SegmentShow runs on its own thread so the display update does not hold
                        // up the form. Credit-subscription drivers also get SegmentValidShow on a
                        // second thread.
                        Thread tSeg = new Thread(SegmentShow);
                        tSeg.Start();
                        if (txtDriverCode.Text != "1")
                        {
                            if (dtDriver.Rows.Count > 0 && dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                            {
                                Thread tSegM2 = new Thread(SegmentValidShow);
                                tSegM2.Start();
                            }
                        }
                        // The barrier choice works the same way as on the entry path.
                        if (BarrierIpAddress != "" && dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("خود"))
                        {
                            btnBarrOpen_Click(sender, e);
                            return;
                        }
                        if (BarrierIpAddress != "" && !dtSetting.Rows[0]["CensitiveRead"].ToString().Contains("خود"))
                        {
                            if (MessageBox.Show("راهبند باز شود؟", "؟", MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) ==
                                DialogResult.Yes)
                            {
                                btnBarrOpen_Click(sender, e);
                                return;
                            }
                        }
                    }

                }
             }

        /// <summary>
        /// Opens COM plus PricePort at 2400 baud, 8 data bits, no parity and one stop bit, then
        /// writes "ABBBBBBB". It reports ready only if the bytes that arrive equal "XBBBBBBB"
        /// exactly. Any exception, such as a missing or busy port, closes the port if one was
        /// created and returns false. It also refreshes the PriceDigitCount field, raising values
        /// below 4 to 5.
        /// </summary>
        private bool SegmentIsReady()
        {
            Setting refSetting = new Setting();
            PriceDigitCount = Convert.ToInt32(refSetting.SelectAll().Rows[0]["PriceDigitCount"].ToString());
            if (PriceDigitCount < 4)
                PriceDigitCount = 5;
            string PricePort = refSetting.SelectAll().Rows[0]["PricePort"].ToString();
            string buff;
            SerialPort serialPort1 = null;
            try
            {
                serialPort1 = new SerialPort("COM" + (PricePort), 2400, Parity.None, 8, StopBits.One);
                serialPort1.Open();
                buff = "";
                serialPort1.Write("ABBBBBBB");
                // The fixed sleeps give the display time to answer and the port time to release. A
                // reply that arrives after the first 150 ms is missed and counts as not ready.
                Thread.Sleep(150);
                buff = serialPort1.ReadExisting();
                Thread.Sleep(150);
                serialPort1.Close();
                Thread.Sleep(200);
                if (buff == "XBBBBBBB")
                    return true;
                else
                    return false;
            }
            catch
            {
                if (serialPort1 != null) serialPort1.Close();
                return false;
            }
        }
        
        /// <summary>
        /// Scores plate agreement out of 100 over positions 0 to 5, 11 and 12; positions 6 to 10
        /// are never compared. Each exact match adds 13, so eight matches give 104, which is
        /// clamped to 100. Plates that are not both 13 characters long score 0 without touching
        /// lblTagError.
        /// </summary>
        private int OkTag(string EnTag, string ExTag)
        {
            if (ExTag.Length != 13 || EnTag.Length != 13)
                return 0;
            else
            {
                int result = 0;
                if (EnTag[0] == ExTag[0])
                    result = result + 13;
                else
                {
                    // For unequal characters, the code pair 50 and 55 earns 7, and so does the
                    // pair 50 and 51, but 51 against 55 earns nothing. Only one test can hold for
                    // a given unequal pair, so a position scores 13, 7 or 0. For example, seven
                    // exact matches plus one such near miss give 91 + 7 = 98.
                    if (((int)EnTag[0] == 55 || (int)EnTag[0] == 50) && ((int)ExTag[0] == 50 || (int)ExTag[0] == 55))
                        result = result + 7;
                    if (((int)EnTag[0] == 51 || (int)EnTag[0] == 50) && ((int)ExTag[0] == 50 || (int)ExTag[0] == 51))
                        result = result + 7;

                }
                if (EnTag[1] == ExTag[1])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[1] == 55 || (int)EnTag[1] == 50) && ((int)ExTag[1] == 50 || (int)ExTag[1] == 55))
                        result = result + 7;
                    if (((int)EnTag[1] == 51 || (int)EnTag[1] == 50) && ((int)ExTag[1] == 50 || (int)ExTag[1] == 51))
                        result = result + 7;
                }
                if (EnTag[2] == ExTag[2])
                    result = result + 13;
                else
                {
                    // Position 2 uses its own groups of interchangeable codes, worth 6, 5, 8 and 5
                    // points. A pair that falls outside every group earns nothing.
                    if (((int)EnTag[2] == 1606 || (int)EnTag[2] == 1602 || (int)EnTag[2] == 1578) &&
                       ((int)ExTag[2] == 1606 || (int)ExTag[2] == 1602 || (int)ExTag[2] == 1578))
                        result = result + 6;

                    if (((int)EnTag[2] == 1589 || (int)EnTag[2] == 1587) &&
                      ((int)ExTag[2] == 1589 || (int)ExTag[2] == 1587))
                        result = result + 5;

                    if (((int)EnTag[2] == 1576 || (int)EnTag[2] == 1662) &&
                       ((int)ExTag[2] == 1576 || (int)ExTag[2] == 1662))
                        result = result + 8;

                    if (((int)EnTag[2] == 1705 || (int)EnTag[2] == 1740) &&
                        ((int)ExTag[2] == 1705 || (int)ExTag[2] == 1740))
                        result = result + 5;


                }
                if (EnTag[3] == ExTag[3])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[3] == 55 || (int)EnTag[3] == 50) && ((int)ExTag[3] == 50 || (int)ExTag[3] == 55))
                        result = result + 7;
                    if (((int)EnTag[3] == 51 || (int)EnTag[3] == 50) && ((int)ExTag[3] == 50 || (int)ExTag[3] == 51))
                        result = result + 7;
                }
                if (EnTag[4] == ExTag[4])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[4] == 55 || (int)EnTag[4] == 50) && ((int)ExTag[4] == 50 || (int)ExTag[4] == 55))
                        result = result + 7;
                    if (((int)EnTag[4] == 51 || (int)EnTag[4] == 50) && ((int)ExTag[4] == 50 || (int)ExTag[4] == 51))
                        result = result + 7;
                }
                if (EnTag[5] == ExTag[5])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[5] == 55 || (int)EnTag[5] == 50) && ((int)ExTag[5] == 50 || (int)ExTag[5] == 55))
                        result = result + 7;
                    if (((int)EnTag[5] == 51 || (int)EnTag[5] == 50) && ((int)ExTag[5] == 50 || (int)ExTag[5] == 51))
                        result = result + 7;
                }
                if (EnTag[11] == ExTag[11])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[11] == 55 || (int)EnTag[11] == 50) && ((int)ExTag[11] == 50 || (int)ExTag[11] == 55))
                        result = result + 7;
                    if (((int)EnTag[11] == 51 || (int)EnTag[11] == 50) && ((int)ExTag[11] == 50 || (int)ExTag[11] == 51))
                        result = result + 7;
                }
                if (EnTag[12] == ExTag[12])
                    result = result + 13;
                else
                {
                    if (((int)EnTag[12] == 55 || (int)EnTag[12] == 50) && ((int)ExTag[12] == 50 || (int)ExTag[12] == 55))
                        result = result + 7;
                    if (((int)EnTag[12] == 51 || (int)EnTag[12] == 50) && ((int)ExTag[12] == 50 || (int)ExTag[12] == 51))
                        result = result + 7;
                }
                // Examples: seven exact matches and one unrelated mismatch give 91, which is
                // yellow. Six exact matches and two unrelated mismatches give 78, which is red.
                if (result > 100)
                    result = 100;


                // The colour bands are 95 and up green, 90 to 94 yellow, 85 to 89 orange, and
                // below 85 red.
                if (result >= 95)
                    lblTagError.BackColor = Color.Green;
                if (result >= 90 && result < 95)
                    lblTagError.BackColor = Color.Yellow;
                if (result >= 85 && result < 90)
                    lblTagError.BackColor = Color.Orange;
                if (result < 85)
                    lblTagError.BackColor = Color.Red;
                // The low-score warning is shown only when the PrintAuto setting is off and Shiraz
                // is set. The red colour is applied regardless.
                if (result < 85 && !(Boolean)dtSetting.Rows[0]["PrintAuto"] && Shiraz)
                    MessageBox.Show("تطابق پلاک ورودی و خروجی کمتر از 85 درصد است.لطفا توجه فرمایید", "عدم تطابق پلاک", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return result;
            }



        }
        #endregion

    }

}
