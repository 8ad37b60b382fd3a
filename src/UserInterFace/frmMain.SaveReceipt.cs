/*
 * Keeps the parking entry form and its serial hardware in step: it validates and saves receipts,
 * loads driver details for a scanned card, and shows counts and remaining credit on serial segment
 * displays. Card bytes arrive on a serial event thread and are buffered until a full code is seen,
 * then passed to the UI thread. SetText and SetList are the thread-safe ways into controls for
 * code running off the UI thread. LoadBase fills idDriver and the driver fields that HasError
 * later checks, so it must run before SaveReceipt, which calls HasError first and stops on any
 * error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.Class;
using System.Drawing.Imaging;

namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Reads the current counts from refReceipt.Mojodi3(): rows 0 to 5 give per-type "det:CNT"
        /// pairs for the label, and row 6 holds the figure sent to the volume display. The display
        /// is written only when that figure differs from lblVolume, so repeated calls with no
        /// change open no port.
        /// </summary>
        private void SegmentShowVolume()
        {
            string PortVolume = dtSetting.Rows[0]["VolumePort"].ToString();
            string Count = "";
            try
            {
                // Any error while building the label is swallowed, so the label keeps its old
                // text.
                dtReceiptTemp = refReceipt.Mojodi3();
                string text = "";
                Count = dtReceiptTemp.Rows[6]["CNT"].ToString();
                for (int i = 0; i < 6; i++)
                {
                    text = text + dtReceiptTemp.Rows[i]["det"] + ":" + dtReceiptTemp.Rows[i]["CNT"] + " ";
                }
                text = "(" + text + ")";
                lblMojodi.Text = text;
                lblMojodi.Visible = true;
            }
            catch { }
            if (System.Convert.ToInt32(lblVolume.Text) ==  System.Convert.ToInt32(Count))return;
            lblVolume.Text = Count;
            // The label gets the raw figure, but a negative value is sent to the display as 0.
            if (System.Convert.ToInt32(Count) < 0) Count = "0";
            // A port setting of "0" turns the volume display off, though lblVolume is still
            // updated.
            if (PortVolume == "0") return;
            SerialPort DisPlay = null;
            try
            {
                // Shiraz is cleared just before the test, so the A-prefixed eight-character frame
                // below is the one that gets written.
                Shiraz = false;
                DisPlay = new SerialPort("COM" + PortVolume, 38400, Parity.None, 8, StopBits.One);
                DisPlay.Open();
                if (!Shiraz)
                {
                    if (Count.Length <= 3)
                    {
                        // Left-pads with 'B' to three characters, then adds four more 'B's to make
                        // an eight-character frame: "42" becomes "B42" and the frame is
                        // "AB42BBBB".
                        for (int i = Count.Length;i < 3; i++) Count = "B" + Count;
                        DisPlay.Write("A" + Count + "BBBB");
                        DisPlay.Close();
                    }
                    else
                    {
                        // A figure longer than three digits can't fit, so the display alternates
                        // all-eights and all-B frames seven times, 200 ms apart, ending on the
                        // eights.
                        DisPlay.Write("A8888888"); Thread.Sleep(200);
                        DisPlay.Write("ABBBBBBB"); Thread.Sleep(200);
                        DisPlay.Write("A8888888"); Thread.Sleep(200);
                        DisPlay.Write("ABBBBBBB"); Thread.Sleep(200);
                        DisPlay.Write("A8888888"); Thread.Sleep(200);
                        DisPlay.Write("ABBBBBBB"); Thread.Sleep(200);
                        DisPlay.Write("A8888888"); ;
                        DisPlay.Close();
                    }
                }
                else
                {
                    DisPlay.Write("QUAREVO;CAP;" + Count + ";");
                    DisPlay.Close();
                }
            }
            catch { if (DisPlay != null) DisPlay.Close(); }
        }

        /// <summary>
        /// Shows the driver's credit left after this receipt, lblValidateEnd minus txtPrice, on the
        /// credit display port at 2400 baud. Settings are read fresh here rather than from
        /// dtSetting.
        /// </summary>
        private void SegmentValidShow()
        {
            ParkingPrj.DataAccessLayer.Setting refSetting = new ParkingPrj.DataAccessLayer.Setting();
            string PortValid = refSetting.SelectAll().Rows[0]["ValidPort"].ToString();
            SerialPort Valid = null;
            try
            {
                Valid = new SerialPort("COM" + PortValid, 2400, Parity.None, 8, StopBits.One);
                Valid.Open();
                // Sends an all-B frame and waits 300 ms before the value is written.
                Valid.Write("ABBBBBBB");
                Thread.Sleep(300);
                // Example: 15000 - 2000 = 13000 is padded to "BB13000" and sent as "AB13000". A
                // negative result counts its minus sign toward the seven-character limit.
                string ValidMojodi = (System.Convert.ToInt32(lblValidateEnd.Text) - txtPrice.TextValue).ToString();
                if (ValidMojodi.Length <= 7)
                {
                    for (int i = ValidMojodi.Length; i < 7; i++) ValidMojodi = "B" + ValidMojodi;
                    Valid.Write("A" + ValidMojodi);
                    Valid.Close();
                }
                else
                {
                    // A value longer than seven characters shows the same blinking all-eights
                    // pattern used for the volume display.
                    Valid.Write("A8888888"); Thread.Sleep(200);
                    Valid.Write("ABBBBBBB"); Thread.Sleep(200);
                    Valid.Write("A8888888"); Thread.Sleep(200);
                    Valid.Write("ABBBBBBB"); Thread.Sleep(200);
                    Valid.Write("A8888888"); Thread.Sleep(200);
                    Valid.Write("ABBBBBBB"); Thread.Sleep(200);
                    Valid.Write("A8888888");
                    Valid.Close();
                }
            }
            catch
            {
                if (Valid != null) Valid.Close();
                // Errors go to the on-screen error list rather than a message box.
                SetList("پورت نمایش اعتبار باقیمانده در دسترس نيست");
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Turning the timer off and on again restarts its interval, so the segment reset is
            // pushed back by a full period from this click.
            tmrResetSegment.Enabled = true;
            tmrResetSegment.Enabled = false;
            tmrResetSegment.Enabled = true ;
            // SegmentShow runs on a new thread, so this handler returns without waiting for it.
            Thread t = new Thread(SegmentShow);
            t.Start();


        }

        /// <summary>
        /// May be called from the serial event thread. In that case it re-enters itself through
        /// Invoke on the UI thread before touching txtSerialCard.
        /// </summary>
        private void SetText(string text)
        {
            if (this.txtSerialCard.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.txtSerialCard.Text = text;
            }

        }

        /// <summary>
        /// Thread-safe logger for lstError, marshalled to the UI thread the same way as SetText.
        /// </summary>
        private void SetList(string text)
        {
            if (this.lstError.InvokeRequired)
            {
                SetListCallBack d = new SetListCallBack(SetList);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // Each entry is numbered with the item count before it is added, so the first is
                // 0. It is stamped hour:minute:second:millisecond without zero padding, for
                // example "9:5:3:42".
                this.lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count.ToString() + " = " + System.DateTime.Now.Hour.ToString()
                    + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString() + " " + text);
                // Selecting the new last item keeps the latest error in view.
                lstError.SelectedIndex = lstError.Items.Count - 1;
            }

        }

        /// <summary>
        /// Runs on the serial port's event thread. Pieces are appended to ReciveData until exactly
        /// 10 characters have arrived, then the code goes to txtSerialCard via SetText.
        /// </summary>
        private void portCard_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort portCard = (SerialPort)sender;
            string RecivePiece = portCard.ReadExisting();
            ReciveData = ReciveData + RecivePiece;
            if (ReciveData.Length == 10)
            {
                SetText(ReciveData);
                ReciveData = "";
            }
            // Overshooting drops the whole buffer: pieces of 6 and 4 make a valid code, but 6 and
            // 6 give 12 and are discarded.
            if (ReciveData.Length > 10) ReciveData = "";

        }
        #region Base_________________________________________________________

        /// <summary>
        /// Collects every failed check into one message, shows and logs it once, and returns true
        /// if there was any.
        /// </summary>
        private bool HasError()
        {
            string message = "";

            // The plate format is checked only when the getFlagOk setting is on and a car is
            // entering.
            if ((bool)dtSetting.Rows[0]["getFlagOk"] && CarEnter) if (!IsTagOk()) message = message + "شماره پلاك نا معتبر است\n";
            if (idCarType == null) message = message + "نوع وسيله نا مشخص است\n";
            string strCode = txtDriverCode.Text;
            // Driver code "1" is the casual, non-subscriber driver and skips every card and
            // subscription check. A code with no driver row (LoadBase leaves "") is an error.
            if (strCode != "1" && refDriver.SelectRowByDriverCode(strCode).Rows.Count == 0) message = message + "كد راننده وجود ندارد\n";
            else if (strCode != "1")
            {
                dtDriver = refDriver.SelectRowByDriverCode(strCode);
                // A missing card is treated as "0" before comparing it with the driver's stored
                // idCard.
                if (idCard == null || idCard == "") idCard = "0";
                if (idCard != dtDriver.Rows[0]["idCard"].ToString())
                {
                    message = message + "شماره كارت اشتراك راننده با شماره كارت همخواني ندارد\n";
                }

                // Drivers whose TypeSharing doesn't contain the credit term need a payment valid
                // on the entry date. The lookup uses the idDriver set by LoadBase, not the row
                // just read.
                if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    dtPayDriver = refPayDriver.Validate(txtEnterDate.Text, idDriver);
                    if (dtPayDriver.Rows.Count == 0)
                    {
                        message = message + " اشتراك راننده فوق منقضي شده است\n";
                    }
                }
                else
                {
                    // Credit drivers need a positive Valid balance. On failure the balance is
                    // copied to lblValidateEnd.
                    dtTrans = refTrans.tblTrans_ValidDriver(dtDriver.Rows[0]["idDriver"].ToString());
                    if (System.Convert.ToInt32(dtTrans.Rows[0]["Valid"].ToString()) > 0)
                    {
                    }
                    else
                    {
                        this.lblValidateEnd.Text = dtTrans.Rows[0]["Valid"].ToString();
                        message = message + " اعتبار راننده فوق به پایان رسیده است\n";
                    }

                }

            }
            if (message != "")
            {
                MessageBox.Show(message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetList(message);
                return true;
            }

            else return false;
        }
        /// <summary>
        /// tag is "New" to insert a receipt; any other value is taken as the id of an existing
        /// receipt to update. Returns false on a validation error or when the data layer reports
        /// fewer than one row affected.
        /// </summary>
        private bool SaveReceipt(string tag, string SerialReceipt)
        {
            if (HasError()) return false;
            if (tag == "New")
            {
                DataTable dtEsc = refReceipt.tblReceipt_TagEsc(txtTagNo.Text);

                // A match for an escaped car only raises a warning; the receipt is still saved.
                if (dtEsc.Rows.Count > 0)
                {
                    MessageBox.Show("شماره پلاك وارد شده خودروي فراري ميباشد.جهت كسب اطلاعات بيشتر به بخش قبوض فراري مراجعه نماييد", "گزارش خودروي فراري", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                idUserEnter = idUser;
                idUserExit = "0";
                int priceDepiste = 0;
                // A fixed prepayment from InputPricePersian is charged only when both PrintAuto
                // and PrePayment are on; otherwise the deposit is 0.
                if ((bool)dtSetting.Rows[0]["PrintAuto"] && (bool)dtSetting.Rows[0]["PrePayment"])
                {
                    priceDepiste = System.Convert.ToInt32(dtSetting.Rows[0]["InputPricePersian"].ToString());
                    txtPrePayment.Text = priceDepiste.ToString();
                }
                txtTax.Text = "0";
                txtTaxPrice.Text = "0";
                // The plate is stored with Persian digits (U+06F0 to U+06F9) changed to ASCII 0 to
                // 9, so the same plate matches however it was typed.
                if (
                    refReceipt.Insert(SerialReceipt, idCard, txtEnterDate.Text, txtEnterTime.Text, idDriver, txtTagNo.Text.Replace((char)(1776), '0').Replace((char)(1777), '1').Replace((char)(1778), '2').Replace((char)(1779), '3').Replace((char)(1780), '4').Replace((char)(1781), '5').Replace((char)(1782), '6').Replace((char)(1783), '7').Replace((char)(1784), '8').Replace((char)(1785), '9'), idCarType, cmbCarName.Text, cmbCarColor.Text, txtExitDate.Text, txtExitTime.Text, "0", "0", "0", "0", txtPrice.TextValue.ToString(), txtEnterPic.Text, "", txtPricePayment.TextValue.ToString(), idUser, txtDetails.Text, chkESC.Checked.ToString(), priceDepiste.ToString(), "0", idUserEnter, idUserExit, txtTax.TextValue.ToString(), txtTaxPrice.TextValue.ToString()) < 1)
                {
                    SetList("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد");
                    return false;
                }
                else
                {
                    // Remembers the new receipt id and plate for later steps of the entry flow.
                    idReceipt = refReceipt.LastId().ToString();
                    InsertReceipt = true;
                    LTag = txtTagNo.Text;
                    return true;
                }

            }
            else
            {
                idUserExit = idUser;
                // The entering user comes from the loaded receipt row and the current user is
                // recorded as the exit user.
                idUserEnter = dtreceipt.Rows[0]["idUserEnter"].ToString();

                // The last computed amount is prepayment minus price: 5000 - 3000 gives 2000, and
                // a price above the prepayment gives a negative value.
                if (refReceipt.Update(tag, SerialReceipt, idCard, txtEnterDate.Text, txtEnterTime.Text, idDriver, txtTagNo.Text.Replace((char)(1776), '0').Replace((char)(1777), '1').Replace((char)(1778), '2').Replace((char)(1779), '3').Replace((char)(1780), '4').Replace((char)(1781), '5').Replace((char)(1782), '6').Replace((char)(1783), '7').Replace((char)(1784), '8').Replace((char)(1785), '9'), idCarType, cmbCarName.Text, cmbCarColor.Text, txtExitDate.Text, txtExitTime.Text, StopMinute, PauseDay, PauseHour, PauseMinute, txtPrice.TextValue.ToString(), txtEnterPic.Text, "", txtPricePayment.TextValue.ToString(), idUser, txtDetails.Text, chkESC.Checked.ToString(), TagExit, txtPrePayment.TextValue.ToString(), (txtPrePayment.TextValue - txtPrice.TextValue).ToString(), idUserEnter, idUserExit, txtTax.TextValue.ToString(), txtTaxPrice.TextValue.ToString()) < 1)
                {
                    SetList("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد");
                    return false;
                }
                else
                {
                    idReceipt = tag;
                    return true;
                }
            }
        }
        private void LoadBase()
        {
            // Finds the driver for the scanned card, falling back to code "1" when the card
            // belongs to nobody.
            dtDriver = refDriver.SelectRowByIdCard(idCard);
            if (dtDriver.Rows.Count > 0)
            {
                txtDriverCode.Text = dtDriver.Rows[0]["DriverCode"].ToString();

            }
            else
            {
                txtDriverCode.Text = "1";
            }
         
            // Reloads by driver code. If that fails, every driver field and idDriver are emptied,
            // which HasError then reports.
            dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
            if (dtDriver.Rows.Count == 0)
            {
                MessageBox.Show("كد راننده وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetList("كد راننده موجود نبود");
                idDriver = "";
                lblCompanyName.Text = "";
                lblCompanytel.Text = "";
                lblDetails.Text = "";
                lblDriverName.Text = "";
                lblMobile.Text = "";
                txtDriverCode.Text = "";
            }
            else
            {

                idDriver = dtDriver.Rows[0]["idDriver"].ToString();
                lblCompanyName.Text = dtDriver.Rows[0]["CompanyName"].ToString();
                lblCompanytel.Text = dtDriver.Rows[0]["CompanyTel"].ToString();
                lblDetails.Text = dtDriver.Rows[0]["Details"].ToString();
                lblDriverName.Text = dtDriver.Rows[0]["DriverName"].ToString();
                lblMobile.Text = dtDriver.Rows[0]["Moblie"].ToString();
                txtDriverCode.Text = dtDriver.Rows[0]["DriverCode"].ToString();


                PersianDate testDate = new PersianDate();
                txtEnterDate.Text = testDate.GetPersianNow();
                // Hour and minute are zero-padded, so 9:05 is shown as "09:05".
                string hour = System.DateTime.Now.Hour.ToString();
                if (hour.Length == 1) hour = "0" + hour;
                string minute = System.DateTime.Now.Minute.ToString();
                if (minute.Length == 1) minute = "0" + minute;
                txtEnterTime.Text = hour + ":" + minute;
                // The exit fields are reset to their blank mask patterns until the car leaves.
                txtExitDate.Text = "13__/__/__";
                txtExitTime.Text = "__:__";
                txtDetails.Text = "";
                txtPause.Text = "";
                txtPrice.Text = "0";
                txtPricePayment.Text = "0";
                cmbCarColor.Text = "";
                cmbCarName.Text = "";
                lblPrice.Text = "";
                lblPricePayment.Text = "";
            }

        }

        #endregion

        /// <summary>
        /// Accepts only 13- or 8-character plates. Character 2 must be one of the listed letters;
        /// for 13-character plates, the three characters at index 8 must also equal the fixed
        /// three-letter string, since a three-character substring is contained in it only when
        /// identical.
        /// </summary>
        private bool IsTagOk()
        {
            if (txtTagNo.Text.Length == 13||txtTagNo.Text.Length==8)
            {
                if (txtTagNo.Text.Length == 13)
                {
                if ("پهG*ﻫعقصسیبلاجتنمکودط".Contains(txtTagNo.Text.Substring(2, 1).ToString()))
                {
                    if ("ران".Contains(txtTagNo.Text.Substring(8, 3).ToString()))
                    {
                        return true;
                    }
                    else return false;
                }
                else
                {
                    return false;
                }
                }
                if (txtTagNo.Text.Length == 8)
                {
                    if ("پهعقصسیجG*ﻫبلاتنمکودط".Contains(txtTagNo.Text.Substring(2, 1).ToString()))
                    {
                        return true;
                    }
                    else return false;
                }
            }
            else return false;
            return true;
        }
    }
}
