/*
 * Prepares the main parking form when it loads and shuts it down when it closes; it also drives
 * the SMS modem and the serial price display. Load reads the settings table into dtSetting and
 * then works in order: it resets the picture folder, starts external card-reader programs, picks
 * the door and barrier, applies the user's menu permissions, checks the register codes against the
 * processor, tests the price display on a worker thread and opens the card port. PricePort,
 * PriceDigitCount, isRound and DoorEnter are set here and read later by th_SegmentOn and
 * SegmentShow. The SMS methods share the axKylixSMS control, and CheckConnection is the reconnect
 * step they fall back on. Closing kills reader processes, offers a database backup, logs the
 * logout and exits.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using System.Threading;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;
using System.IO;
namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {

        #region Events
        /// <summary>
        /// Every step reads row 0 of dtSetting, or of another table, so these tables must hold at
        /// least one row or the indexing throws. dtSetting is filled first because each later step
        /// depends on it.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            #region Parameter

            dtSetting=refSetting.SelectAll();
            dtRound = refRound.SelectAll();

            // After this block PicTemp always exists and is empty: it is created if missing, or
            // else deleted with its contents and then created again.
            if (Directory.Exists(Application.StartupPath.ToString()+"\\PicTemp") ==false)
                Directory.CreateDirectory(Application.StartupPath.ToString()+"\\PicTemp");
           else 
            {
                // Only the folder's own attributes are reset here, not those of the files inside
                // it.
                File.SetAttributes(Application.StartupPath.ToString() + "\\PicTemp", FileAttributes.Normal);
                Directory.Delete(Application.StartupPath.ToString() + "\\PicTemp", true);
                Directory.CreateDirectory(Application.StartupPath.ToString() + "\\PicTemp");
            }

            // A Matching value of "0" hides the tag error label, and any other text shows it.
            if (dtSetting.Rows[0]["Matching"].ToString() == "0")
                lblTagError.Visible = false;
            else
                lblTagError.Visible = true;

            // Substring tests decide this branch. UserSoft only has to contain "Mif", and a reader
            // counts as off when its setting contains the character 0 anywhere, so a value such as
            // "10" also counts as off.
            if (dtSetting.Rows[0]["UserSoft"].ToString().Contains("Mif") && (!dtSetting.Rows[0]["ReaderMifre2"].ToString().Contains("0") || !dtSetting.Rows[0]["ReaderMifre3"].ToString().Contains("0") || !dtSetting.Rows[0]["ReaderMifre4"].ToString().Contains("0")))
            {
                PathCardReadeMifre = Application.StartupPath.ToString() + "\\Card.txt";
                // Any Card.txt left from an earlier run is removed before the reader programs
                // start.
                File.Delete(PathCardReadeMifre);
                string p2 = Application.StartupPath.ToString() + "\\Reader\\R2\\RFT-230.exe";
                string p3 = Application.StartupPath.ToString() + "\\Reader\\R3\\RFT-230.exe";
                string p4 = Application.StartupPath.ToString() + "\\Reader\\R4\\RFT-230.exe";
                // Each enabled reader starts its own copy of the program from its own folder, so
                // up to three processes may run; frmMain_FormClosed kills them by name.
                if (!dtSetting.Rows[0]["ReaderMifre2"].ToString().Contains("0")) Process.Start(p2);
                if (!dtSetting.Rows[0]["ReaderMifre3"].ToString().Contains("0")) Process.Start(p3);
                if (!dtSetting.Rows[0]["ReaderMifre4"].ToString().Contains("0")) Process.Start(p4);

                tmrReaderMifreOther.Enabled = true;
            }
            // The door is only decided here when Matching is "2" and CamNo is "0"; in any other
            // case DoorEnter keeps its earlier value. If Door() returns "Exit" the form is an exit
            // door, and any other result makes it an entry door. The title gets the matching
            // Persian suffix.
            if (dtSetting.Rows[0]["Matching"].ToString() == "2" && dtSetting.Rows[0]["CamNo"].ToString() == "0")
            {
                if (Door() == "Exit")
                {
                    DoorEnter = false;
                    this.Text = this.Text + " درب خروجی ";
                }
                else
                {
                    DoorEnter = true;
                    this.Text = this.Text + " درب ورودی ";
                }
            }

            // The barrier box is pinned to the form's right edge. Its IP comes from the enter or
            // exit column, depending on DoorEnter.
            grpbBarrier.Left = this.Width - grpbBarrier.Width;
            if (DoorEnter)
                BarrierIpAddress = dtSetting.Rows[0]["ipBarrEnter"].ToString();
            else
                BarrierIpAddress = dtSetting.Rows[0]["ipBarrExit"].ToString();

            // An empty barrier IP hides the barrier controls.
            if (BarrierIpAddress == "")
                grpbBarrier.Visible = false;
            else
                grpbBarrier.Visible = true;


            txtF1Request.Text = "false";
            // These three controls always move left by the plate picture's width, whatever AutoTag
            // says, so this code must run only once per load.
            PcbFree.Left = PcbFree.Left - pcbTag.Width;
            lblTagEn.Left = lblTagEn.Left - pcbTag.Width;
            lblTagFa.Left = lblTagFa.Left - pcbTag.Width;
            // The cast needs AutoTag to hold a boolean; a DBNull value throws
            // InvalidCastException.
            if ((bool)dtSetting.Rows[0]["AutoTag"])
            {
                lblTagIran.Visible = true;
                lblTagLeft.Visible = true;
                lblTagMid.Visible = true;
                lblTagRight.Visible = true;
                pcbTag.Visible = true;
                // These are placeholder plate segments, shown until a real plate is read.
                lblTagIran.Text = "00";
                lblTagLeft.Text = "00";
                lblTagMid.Text = "?";
                lblTagRight.Text = "000";

            }
            else
            {
                lblTagIran.Visible = false;
                lblTagLeft.Visible = false;
                lblTagMid.Visible = false;
                lblTagRight.Visible = false;
                pcbTag.Visible = false;
            }
            #endregion

            DataTable dt = new DataTable();
            DataAccessLayer.Version vr = new DataAccessLayer.Version();

            dt = vr.SelectAll();
            // The version text is the first three characters of VersionNo, joined by commas: "123"
            // becomes "1,2,3". VersionNo must have at least three characters, or Substring throws.
            toolStripStatusLabel1.Text = "شماره نسخه " + dt.Rows[0]["VersionNo"].ToString().Substring(0,1) + "," + dt.Rows[0]["VersionNo"].ToString().Substring(1, 1) + "," + dt.Rows[0]["VersionNo"].ToString().Substring(2, 1); ;
            toolStripStatusLabel2.Text = "تاريخ آخرين بروزرساني " + dt.Rows[0]["LastUpdate"].ToString();


            #region Timer1_Tick
            // The modem is connected once at load; the SMS methods call CheckConnection again when
            // the link is down.
            CheckConnection();
            #endregion

            #region UserChang
            // The user's permission row is read from the Tag of the open form named "frmMain", so
            // that Tag must be set before Load runs. Every flag is cast to bool, which throws on
            // DBNull.
            DataTable dt1 = (DataTable)Application.OpenForms["frmMain"].Tag;
            تنظیماتToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ASetting"];
            ارگانهاToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ASetting"];
            کارتهایرایگانToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ASetting"];
            ثبتکارترایگانToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ASetting"];
            ثبتارگانجدیدToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ASetting"];

            ثبتمشترکجدیدToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ADriver"];
            مشترکینToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["ADriver"];

            کاربرانسیستمToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["AChangePass"];

            مشاهدهوثبتکارتهاToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["AEditCard"];
            گزارشاتToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["AReport"];

            گزارشاتامنیتیToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["AReport"];

            گزارشاتمدیریتیToolStripMenuItem.Enabled = (bool)dt1.Rows[0]["AReport"];
            // A user who has only the report right, with every other listed flag false, has these
            // menus hidden rather than just disabled.
            if (
                (bool)dt1.Rows[0]["AReport"] == true &&
                 (bool)dt1.Rows[0]["ASetting"] == false &&
                 (bool)dt1.Rows[0]["ADriver"] == false &&
                 (bool)dt1.Rows[0]["AEditReceipt"] == false &&
                 (bool)dt1.Rows[0]["ADeleteReceipt"] == false &&
                 (bool)dt1.Rows[0]["AShifting"] == false &&
                 (bool)dt1.Rows[0]["ATemp1"] == false &&
                 (bool)dt1.Rows[0]["ATemp2"] == false
               )
            {
                مشاهدهوثبتکارتهاToolStripMenuItem.Visible = false;
                گزارشاتامنیتیToolStripMenuItem.Visible = false;
                مشترکینToolStripMenuItem.Visible = false;
                ارگانهاToolStripMenuItem.Visible = false;
                toolStripMenuItem1.Visible = false;
                کارتToolStripMenuItem.Visible = false;
                اشخاصToolStripMenuItem.Visible = false;
                تعرفهToolStripMenuItem.Visible = false;
                تنظیماتToolStripMenuItem.Visible = false;

            }

            #endregion

            #region "Round"
            // isRound is read by SegmentShow to decide whether the price goes through refRound
            // before it is shown.
            if ((bool)dtSetting.Rows[0]["isRound"])
                isRound = true;
            else
                isRound = false;


            #endregion

            // Three menu items are enabled only when the user-type status text contains this
            // substring.
            if (tssUserType.Text.Contains("مد"))
            {
                دریافتکنندگانپیامگزارشToolStripMenuItem.Enabled = true;
                تعرفهToolStripMenuItem.Enabled = true;
                پرسنلToolStripMenuItem.Enabled = true;
            }
            else
            {
                دریافتکنندگانپیامگزارشToolStripMenuItem.Enabled = false;
                تعرفهToolStripMenuItem.Enabled = false;
                پرسنلToolStripMenuItem.Enabled = false;
            }

            #region Version

            string R = "";
            string P = "";
            string D, C = "";
            double K = 0;
            int j = 0;
            string Z = "";
            int i = 0;
            string ProcessorIdR = "";
            R = "";

            dt = new DataTable();
            DataAccessLayer.Register rg = new DataAccessLayer.Register();
            dt = rg.SelectAll();

            // Register rows are tried in order, and j moves on by one each pass. The loop ends at
            // the first row whose decoded value equals the processor slice; Load does not go past
            // this point until a row matches.
            do
            {
                R = "";
                P = "";
                D = "";
                C = "";
                K = 0;
                Z = "";
                i = 0;
                R = "";
                // Dashes are removed, the first character is skipped and the next 15 are kept, so
                // the code needs at least 16 characters without its dashes.
                R = dt.Rows[j++]["RegisterCode"].ToString().Replace("-", "");
                R = R.Substring(1, 15);
                // Each of the 15 characters goes through a fixed character-to-digit table. A
                // character not in the table adds nothing, which leaves P shorter than 15 and
                // makes the Substring calls below throw.
                for (i = 1; i <= 15; i++)
                {
                    if (R.Substring(i - 1, 1) == "7") P = P + "0";
                    if (R.Substring(i - 1, 1) == "B") P = P + "1";
                    if (R.Substring(i - 1, 1) == "M") P = P + "2";
                    if (R.Substring(i - 1, 1) == "R") P = P + "3";
                    if (R.Substring(i - 1, 1) == "K") P = P + "4";
                    if (R.Substring(i - 1, 1) == "F") P = P + "5";
                    if (R.Substring(i - 1, 1) == "X") P = P + "6";
                    if (R.Substring(i - 1, 1) == "H") P = P + "7";
                    if (R.Substring(i - 1, 1) == "5") P = P + "8";
                    if (R.Substring(i - 1, 1) == "6") P = P + "9";
                }
                // With i = 2, 4, …, 14, D takes P's 2nd, 4th … 14th digits and C takes the 1st,
                // 3rd … 13th, so each gets seven digits.
                for (i = 2; i <= 15; i += 2)
                {
                    D = D + P.Substring(i - 1, 1);
                    C = C + P.Substring((i - 1) - 1, 1);
                }
                // The 15th digit is added to C, which ends with eight digits.
                C = C + P.Substring(14, 1);
                // Both digit strings are parsed as integers and summed; the sum's text must have
                // at least eight digits for the pair loop below.
                K = Convert.ToInt32(C) + Convert.ToInt32(D);

                // Four two-digit pairs of the sum each become the character with that code, for
                // example 65 becomes 'A', which gives a four-character Z.
                for (i = 0; i <= 7; i += 2)
                    Z += Convert.ToChar(Convert.ToInt32(K.ToString().Substring(i, 2)));

                SerialFinder.Cpu_Bios cpu = new SerialFinder.Cpu_Bios();
                // The ProcessorID from WMI's Win32_Processor is sliced into the character at index
                // 3 plus those at 13–15, four characters to compare with Z.
                string ProcessorId = cpu.GetWmiDeviceSingleValue("Win32_Processor", "ProcessorID");
                ProcessorIdR = ProcessorId.Substring(3, 1) + ProcessorId.Substring(13, 3);
            }
            while (ProcessorIdR != Z);
            #endregion






            #region خواندن مبلغ
            // Settings are queried again for the price port and digit count. A count below 4
            // becomes 5: 3 turns into 5, while 4 stays 4.
            PricePort = refSetting.SelectAll().Rows[0]["PricePort"].ToString();
            PriceDigitCount = Convert.ToInt32(refSetting.SelectAll().Rows[0]["PriceDigitCount"].ToString());
            if (PriceDigitCount < 4)
                PriceDigitCount = 5;
            // The display test sleeps about 200 ms per frame, so it runs on its own thread to keep
            // Load going. It reads PricePort and PriceDigitCount, which must be set before Start.
            Thread t1 = new Thread(th_SegmentOn);
            t1.Start();
            #endregion




            #region خواندن کارت
            // The card port name is "COM" followed by the stored number.
            CardPort = refSetting.SelectAll().Rows[0]["CardPort"].ToString();
            portCard.PortName = "COM" + CardPort;

            // Only the exact text "Mifare" uses the RFT_230 library; any other value, including
            // other "Mif" values accepted above, opens portCard at 9600 baud, 8N1.
            if (dtSetting.Rows[0]["UserSoft"].ToString() != "Mifare")
            {
                portCard.BaudRate = 9600;
                portCard.Parity = System.IO.Ports.Parity.None;
                portCard.StopBits = System.IO.Ports.StopBits.One;
                portCard.DataBits = 8;
                portCard.Handshake = System.IO.Ports.Handshake.None;
                // If the port fails to open, the error is only logged through SetList and loading
                // goes on.
                try
                {
                    portCard.Open();
                }
                catch
                {
                    SetList("پورت كارتخوان در دسترس نيست");
                }
            }
            else
            {
                try
                {
                    // A return of 0 from MF_InitComm counts as success. The LED and buzzer results
                    // are stored but not checked before the two timers start.
                    if (RFT_230.MF_InitComm("Com" + CardPort, 9600) == 0)
                    {
                        label_PortStat.Text = "Port OK";

                        int icdev = RFT_230.MF_ControlLED(0, 1, 0);
                        icdev = RFT_230.MF_ControlBuzzer(0, 45);

                        timer_Time.Enabled = true;
                        timer_Req.Enabled = true;
                        label_Stat.Text = "ON";
                    }
                    else
                    {
                        label_PortStat.Text = "Port Error";
                    }
                }
                catch (Exception exc) {
                    
                    label_PortStat.Text = "Port Error";
                
                }
            }

            #endregion

        }

        /// <summary>
        /// Runs on the worker thread started by Load and tests the price display. Each frame is "A"
        /// plus seven positions, with 'B' as the filler that SegmentShow also pads with. An '8'
        /// steps through positions 1–4 and then 5–7 as PriceDigitCount allows, followed by blank,
        /// all-8 and blank frames. The last frame puts a single '0' in the last used position. For
        /// a count of 5 that means positions 1–5 and then "ABBBB0BB". A count above 7 gets no
        /// closing 0 frame.
        /// </summary>
        void th_SegmentOn()
        {

#region اسان پرداز

            System.IO.Ports.SerialPort com = null;
            try
            {
                com = new System.IO.Ports.SerialPort("COM" + PricePort, 2400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                com.Open();
                com.Write("ABBBBBBB");
                System.Threading.Thread.Sleep(200);
                com.Write("A8BBBBBB");
                System.Threading.Thread.Sleep(200);
                com.Write("AB8BBBBB");
                System.Threading.Thread.Sleep(200);
                com.Write("ABB8BBBB");
                System.Threading.Thread.Sleep(200);
                com.Write("ABBB8BBB");
                System.Threading.Thread.Sleep(200);
                if (PriceDigitCount > 4)
                {
                    com.Write("ABBBB8BB");
                    System.Threading.Thread.Sleep(200);
                }
                if (PriceDigitCount > 5)
                {
                    com.Write("ABBBBB8B");
                    System.Threading.Thread.Sleep(200);
                }
                if (PriceDigitCount > 6)
                {
                    com.Write("ABBBBBB8");
                    System.Threading.Thread.Sleep(200);
                }
                com.Write("ABBBBBBB");
                System.Threading.Thread.Sleep(200);
                com.Write("A8888888");
                System.Threading.Thread.Sleep(200);
                com.Write("ABBBBBBB");
                System.Threading.Thread.Sleep(200);
                if (PriceDigitCount == 4)
                    com.Write("ABBB0BBB");
                if (PriceDigitCount == 5)
                    com.Write("ABBBB0BB");
                if (PriceDigitCount == 6)
                    com.Write("ABBBBB0B");
                if (PriceDigitCount == 7)
                    com.Write("ABBBBBB0");
                com.Close();
            }

            catch
            {
                // A port that failed partway through is closed before the failure is logged.
                if (com != null) com.Close();
                SetList("پورت سيگمنت نمايش مبلغ در دسترس نيست");
            }

#endregion




        }
        /// <summary>
        /// For each substring from "03" through "13" found in the Persian date text, this calls
        /// refReceipt.Locker() and then Application.Exit(). Because the whole text is searched, a
        /// match in the year, month or day is enough. Application.Exit does not end this method, so
        /// several matching checks each call Locker.
        /// </summary>
        private void Locker()
        {
            PersianDate pd = new PersianDate();
            if (pd.GetPersianNow().ToString().Contains("03"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("04"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("05"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("06"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("07"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("08"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("09"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("10"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("11"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("12"))
            {

                refReceipt.Locker();
                Application.Exit();

            }
            if (pd.GetPersianNow().ToString().Contains("13"))
            {

                refReceipt.Locker();

                Application.Exit();
            }

        }



        /// <summary>
        /// Kills the RFT-230 reader processes started at load, offers a backup, logs the exit,
        /// kills any PublicParking processes and then exits.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Process[] processes = Process.GetProcessesByName("RFT-230");
            foreach (Process process in processes)
                process.Kill();

            PersianDate pd = new PersianDate();


            if (MessageBox.Show("آيا اكنون پشتيباني از اطلاعات انجام شود؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)

            {
                // The parts are not zero-padded, so 9:05:07 gives "9_5_7".
                string Sec=DateTime.Now.Hour.ToString() + "_" +
                                DateTime.Now.Minute.ToString() + "_" +
                                DateTime.Now.Second.ToString();
                // Slashes in the Persian date are replaced so the date can appear in a file name.
                string Path = pd.GetPersianNow().Replace('/', '_').ToString() + "_" + Sec + "Parking.bak";

                try
                {
                    // AutoBackUp is tried first. Any exception falls back to BackUp, which writes
                    // into PathBackUp from freshly loaded settings, with the target path wrapped
                    // in single quotes.
                    refSetting.AutoBackUp(Path);
                    MessageBox.Show(Path, "انجام پشتيباني", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {

                    dtSetting = refSetting.SelectAll();
                    string backupDir = dtSetting.Rows[0]["PathBackUp"].ToString() + "\\";
                    try
                    {
                        string sourcePath = Application.StartupPath.ToString() + "\\ParkingDB.mdf";
                        string destPath = backupDir + pd.GetPersianNow().Replace('/', '_').ToString() + "_" + Sec + "ParkingDB.BAK";

                        refSetting.BackUp(sourcePath, "'" + destPath + "'");
                        MessageBox.Show(destPath, "انجام پشتيباني", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception er)
                    {
                     

                        // The raw error is shown first, followed by advice to change the backup
                        // path in settings.
                        MessageBox.Show(er.Message);


                        MessageBox.Show("پشتيباني انجام نشد.لطفا جهت پشتيبان گيري مسير پشتيباني را از بخش تنظيمات تغيير دهيد", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

            }
            // Unlike Sec, the log time is padded to HH:mm:ss, so 9:05:07 is logged as "09:05:07".
            String h = DateTime.Now.Hour.ToString();
            if (h.Length == 1) h = "0" + h;
            String m = DateTime.Now.Minute.ToString();
            if (m.Length == 1) m = "0" + m;
            String s = DateTime.Now.Second.ToString();
            if (s.Length == 1) s = "0" + s;
            string time = h + ":" + m + ":" + s;
            string activ = "خروج از سیستم";
            // The logout is logged for idUser with activity text "exit from system" and type "2".
            refSecure.Insert(idUser, pd.GetPersianNow(), time, activ, "2");

            // If this program's own process is named PublicParking, this kill ends it before
            // Application.Exit is reached.
            Process[] processes1 = Process.GetProcessesByName("PublicParking");
            foreach (Process process in processes1)
                process.Kill();
            Application.Exit();
        }
        /// <summary>
        /// Sets up axKylixSMS for the SIM port at 9600 baud and connects; a result of 1 means
        /// connected. A failed Connect leaves btnSendMessage as it was, and only an exception
        /// disables it. The signal level is shown afterwards in both cases, with a negative level
        /// shown as 0%.
        /// </summary>
        private void CheckConnection()
        {


            #region Parameter
            try
            {
                axKylixSMS.NeedLog = 1;
                axKylixSMS.ConnectionMode = 1;
                axKylixSMS.ConnectionProtocol = 1;
                axKylixSMS.ConnectionParameter = "COM" + refSetting.SelectAll().Rows[0]["SimCardPort"].ToString()+",9600";
                axKylixSMS.AutoDeleteAllReport = 0;
                axKylixSMS.AutoDeleteNewSMS = 1;
                axKylixSMS.RejectIncomingCall = 1;
                if (axKylixSMS.Connect() != 1)
                {

                    lbModemStatus.Text = "عدم برقراری ارتباط";
                    SetList("برقراري ارتباط با دستگاه ارسال پيام ميسر نيست");
                }
                else
                {
                    lbModemStatus.Text = "آماده ارسال پیام";
                    btnSendMessage.Enabled = true;
                    // This plain value is overwritten just below by the same level followed by
                    // "%".
                    lblNetworkInfo.Text = axKylixSMS.GetSignalLevel().ToString();
                }


            }
            catch
            {
                lbModemStatus.Text = "عدم برقراری ارتباط";
                SetList("برقراري ارتباط با دستگاه ارسال پيام ميسر نيست");
                btnSendMessage.Enabled = false;
            }
            if (axKylixSMS.GetSignalLevel() >= 0)
            {
                lblNetworkInfo.Text = axKylixSMS.GetSignalLevel().ToString() + "%";
                pbModemSignal.Value = axKylixSMS.GetSignalLevel();
            }
            else
            {
                lblNetworkInfo.Text = "0%";
                pbModemSignal.Value = 0;
            }
            #endregion
        }
        /// <summary>
        /// A state of 0 or 3 is a lost link, the same codes tmModemStatus labels, and leads to one
        /// reconnect attempt before the state is tested again. Each queued ShiftSMS row is then
        /// marked with wrong number, failed, sent or error. A failure in one row never stops the
        /// loop.
        /// </summary>
        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            if (axKylixSMS.CheckConnection() == 0 || axKylixSMS.CheckConnection() == 3)
                CheckConnection();
            if (axKylixSMS.CheckConnection() == 0 || axKylixSMS.CheckConnection() == 3)
            {
                MessageBox.Show("ارتباط با مودم برقرار نیست");
                SetList("برقراري ارتباط با دستگاه ارسال پيام ميسر نيست");
            }
            else
            {

                DataTable dt = new DataTable();
                ShiftingChar ShiftSMS = new ShiftingChar();
                dt = ShiftSMS.ShiftSMS();
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    try
                    {
                        // Only numbers exactly 11 characters long after trimming are sent. The
                        // length is read from column index 1, while sending uses the Moblie
                        // column.
                        if (dt.Rows[i][1].ToString().Trim().Length < 11 || dt.Rows[i][1].ToString().Trim().Length > 11)
                            ShiftSMS.UpdateSms(dt.Rows[i]["idShiftingChar"].ToString(), "شماره اشتباه");
                        else
                        {
                            // A SendSMS result below 1 counts as a failure, and a space is added
                            // to every message text.
                            if (axKylixSMS.SendSMS(dt.Rows[i]["Moblie"].ToString().Trim(), dt.Rows[i]["Text"].ToString() + " ") < 1)
                                ShiftSMS.UpdateSms(dt.Rows[i]["idShiftingChar"].ToString(), "نا موفق");
                            else
                                ShiftSMS.UpdateSms(dt.Rows[i]["idShiftingChar"].ToString(), "ارسال شد");

                        }
                    }
                    catch (Exception)
                    {

                        ShiftSMS.UpdateSms(dt.Rows[i]["idShiftingChar"].ToString(), "خطا");
                    }
                }
            }


        }

        /// <summary>
        /// Uses the same reconnect check as btnSendMessage_Click, then sends one summary built from
        /// today's receipts to every row of refReportSms. The summary is built before the
        /// empty-recipient check, so its queries run even when there is no one to send to.
        /// </summary>
        private void SendSMStoAdmins()
        {
            #region Parameter
            if (axKylixSMS.CheckConnection() == 0 || axKylixSMS.CheckConnection() == 3)
                CheckConnection();
            if (axKylixSMS.CheckConnection() == 0 || axKylixSMS.CheckConnection() == 3)
            {
                MessageBox.Show("ارتباط با مودم برقرار نیست");
                SetList("برقراري ارتباط با دستگاه ارسال پيام ميسر نيست");
            }
            else
            {
                PersianDate pd = new PersianDate();

                dtReportSms = refReportSms.SelectAll();

                string nowPersianDate = pd.GetPersianNow();

                // The summary holds the exit, entry and free-capacity counts, the number of cars
                // currently inside from SelectAll("Enter"), and today's exit income formatted
                // "#,0", so 1234567 shows as "1,234,567".
                string txt = "Khorujiha=" + refReceipt.SMSRep("Exit", nowPersianDate).Rows[0][0].ToString() + " \nVorudiha=" + refReceipt.SMSRep("Enter", nowPersianDate).Rows[0][0].ToString() + " \nZarFiyate Khali=" + refReceipt.SMSRep("Empty", nowPersianDate).Rows[0][0].ToString() + " \nTedad Mojod=" + refReceipt.SelectAll("Enter").Rows.Count.ToString() + " \nKarkarde Emruz Ta In Lahze=" + string.Format("{0:#,0}", refReceipt.SMSRep("Exit", nowPersianDate).Rows[0][1]) + " Rial\n";


                if (dtReportSms.Rows.Count == 0)
                {
                    return;
                }

                for (int i = 0; i <= dtReportSms.Rows.Count - 1; i++)
                {
                    try
                    {
                        // As for shift messages, only 11-character numbers are sent. Each result
                        // is saved by rewriting columns 0–2 with a status; on an exception the
                        // status includes the error message.
                        if (dtReportSms.Rows[i][1].ToString().Trim().Length < 11 || dtReportSms.Rows[i][1].ToString().Trim().Length > 11)
                            refReportSms.Update(dtReportSms.Rows[i][0].ToString(), dtReportSms.Rows[i][1].ToString(), dtReportSms.Rows[i][2].ToString(), "شماره اشتباه");
                        else
                        {
                            if (axKylixSMS.SendSMS(dtReportSms.Rows[i][1].ToString().Trim(), txt + " ") < 1)
                                refReportSms.Update(dtReportSms.Rows[i][0].ToString(), dtReportSms.Rows[i][1].ToString(), dtReportSms.Rows[i][2].ToString(), "ناموفق");
                            else
                                refReportSms.Update(dtReportSms.Rows[i][0].ToString(), dtReportSms.Rows[i][1].ToString(), dtReportSms.Rows[i][2].ToString(), "ارسال شد");

                        }
                    }
                    catch (Exception er)
                    {
                        refReportSms.Update(dtReportSms.Rows[i][0].ToString(), dtReportSms.Rows[i][1].ToString(), dtReportSms.Rows[i][2].ToString(), " خطا " + er.Message);

                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Settings are reloaded on every tick. The summary goes out when ActiveSms reads "True"
        /// and SmsSendTime equals the padded HH:mm, so 8:05 matches "08:05". Every tick inside that
        /// minute sends again.
        /// </summary>
        private void AutoSmsToAdmins_Tick(object sender, EventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            String h = "";
            String m = "";
            h = DateTime.Now.Hour.ToString();
            m = DateTime.Now.Minute.ToString();
            if (h.Length == 1) h = "0" + h;
            if (m.Length == 1) m = "0" + m;
            if (dtSetting.Rows[0]["ActiveSms"].ToString() == "True" && dtSetting.Rows[0]["SmsSendTime"].ToString() == h + ":" + m)
            {
                SendSMStoAdmins();
            }



        }
        /// <summary>
        /// Maps modem states 0–4 to labels for no link, ready, sending, disconnected and busy. The
        /// send button is disabled only while sending or busy, and any other code leaves the label
        /// and button as they were.
        /// </summary>
        private void tmModemStatus_Tick(object sender, EventArgs e)
        {
            switch (axKylixSMS.CheckConnection())
            {
                case 0:
                    lbModemStatus.Text = "عدم برقراری ارتباط";
                    btnSendMessage.Enabled = true;
                    break;
                case 1:
                    lbModemStatus.Text = "آماده ارسال پیام";
                    btnSendMessage.Enabled = true;
                    break;
                case 2:
                    lbModemStatus.Text = "در حال ارسال پیام ...";
                    btnSendMessage.Enabled = false;
                    break;
                case 3:
                    lbModemStatus.Text = "ارتباط قطع شد";
                    btnSendMessage.Enabled = true;
                    break;
                case 4:
                    lbModemStatus.Text = "مودم مشغول است ...";
                    btnSendMessage.Enabled = false;
                    break;

            }
            // The signal display works the same way as in CheckConnection, with a negative level
            // shown as 0%.
            if (axKylixSMS.GetSignalLevel() >= 0)
            {
                lblNetworkInfo.Text = axKylixSMS.GetSignalLevel().ToString() + "%";
                pbModemSignal.Value = axKylixSMS.GetSignalLevel();
            }
            else
            {
                lblNetworkInfo.Text = "0%";
                pbModemSignal.Value = 0;
            }



        }
        /// <summary>
        /// UserType depends on whether the status text contains this letter, and "Guset" is the
        /// stored value. refSetting.Lock() runs when the Persian date text contains "/10/1", which
        /// matches day 1 and days 10–19 of month 10, or "/11/".
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {
            if (tssUserType.Text.Contains("ر")) UserType = "Admin";
            else UserType = "Guset";
            PersianDate pd = new PersianDate();
            String nowPersianDate = pd.GetPersianNow();
            if (nowPersianDate.Contains("/10/1") || nowPersianDate.Contains("/11/") || nowPersianDate.Contains("/11/")) refSetting.Lock();
        }

        private void frmMain_Deactivate(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads the port from a new Setting query instead of PricePort. The price is rounded
        /// through refRound when isRound is set, and the shown value is stored in txtPrice.Tag.
        /// </summary>
        private void SegmentShow()
        {
            DataTable dt = new DataTable();
            Setting sn = new Setting();
            String PortName = sn.SelectAll().Rows[0]["PricePort"].ToString();
            String Price = txtPrice.TextValue.ToString();
            if (isRound)
            {
                Price = refRound.isPriceRound(Price).Rows[0]["PriceRound"].ToString();    
            }
            txtPrice.Tag = Price;

            System.IO.Ports.SerialPort com = null;
            try
            {
                com = new System.IO.Ports.SerialPort("COM" + PortName, 2400, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                com.Open();
                // A price that fits is left-padded with 'B' to PriceDigitCount, then right-padded
                // to seven positions. With a count of 5, "1200" becomes "B1200", then "B1200BB",
                // and the frame sent is "AB1200BB". A count of 7 gets no right padding.
                if (Price.Length <= PriceDigitCount)
                {
                    for (int i = Price.Length; i < PriceDigitCount; i++)
                        Price = "B" + Price;
                    if (PriceDigitCount == 4)
                        Price = Price + "BBB";
                    if (PriceDigitCount == 5)
                        Price = Price + "BB";
                    if (PriceDigitCount == 6)
                        Price = Price + "B";
                    com.Write("A" + Price);
                    com.Close();

                }
                else
                {
                    // A price longer than PriceDigitCount flashes all-8 and blank frames in turn
                    // and ends on all-8.
                    com.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    com.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    com.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    com.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    com.Write("A8888888");
                    System.Threading.Thread.Sleep(200);
                    com.Write("ABBBBBBB");
                    System.Threading.Thread.Sleep(200);
                    com.Write("A8888888");
                    com.Close();
                }

            }
            catch
            {
                // The port is closed if it was created, and the failure is logged.
                if (com != null) com.Close();
                SetList("پورت سيگمنت نمايش مبلغ در دسترس نيست");
            }




        }

        #endregion
    }



}
