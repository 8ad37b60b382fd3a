/*
 * Event handlers and helpers for the main parking form; the date and time text boxes use "_" to
 * mark an unfilled position. fTimeTo turns a date and time into minutes, fStopMinute takes the
 * stay length from that, DayHourMinute splits it into days, hours and minutes, and Fin21_7 splits
 * the stay into night and day hours. Timers blink or hide status labels and retry a serial display
 * reset. Other handlers route a captured picture path, look up a driver and its validity, and
 * apply organisation discounts by shortcut key. State shared between handlers includes the first
 * dtSetting row, PauseHour, idDriver, idReceipt and IsFocusTxtCardFast. On a driver code change,
 * the entry date is set first, then the driver is looked up, then validity is checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Data;
using System.Drawing;
namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Counts how many whole-hour slots of the stay start in night hours (In21_7) and how many
        /// start in day hours (No21_7). Both times are "HH:MM" minutes of the day, and vorodi
        /// shifts the entry time forward. Example with vorodi 0, entry 20:30 and exit 23:00: enter
        /// is 1230 and exit is 1380. Slots start at 1230 (day), 1290 (night) and 1350 (night), so
        /// In21_7 is 2 and No21_7 is 1.
        /// </summary>
        private void Fin21_7(int vorodi)
        {
            // Characters 0-1 are the hours and 3-4 are the minutes, so "08:30" gives 8*60+30 =
            // 510, plus vorodi.
            int enterValue = Convert.ToInt32(txtEnterTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtEnterTime.Text.Substring(3, 2)) + vorodi;
            int exitValue = Convert.ToInt32(txtExitTime.Text.Substring(0, 2)) * 60 + Convert.ToInt32(txtExitTime.Text.Substring(3, 2));
            // PauseHour comes from the last DayHourMinute call. When it is "0", an exit at or
            // before the entry time counts as no time at all instead of as a crossing of midnight.
            if (exitValue - enterValue <= 0 && PauseHour == "0")
            {
                In21_7 = 0;
                No21_7 = 0;
            }
            else
            {
                // An exit clock time earlier than the entry is taken as the next day, so 1440 is
                // added. For example, exit 01:00 becomes 1500.
                if (exitValue < enterValue)
                    exitValue = 24 * 60 + exitValue;
                int tCount = 0;
                int nCount = 0;
                // Each pass covers one 60-minute slot starting at enterValue, so a final partial
                // hour still counts as a full slot.
                while (exitValue > enterValue)
                {
                    // Night windows in minutes: 21:00-24:00 (1260-1440) and 00:00-07:00 (0-420) on
                    // the first day, and the same windows one day later (2700-2880 and 1440-1860)
                    // after the midnight shift. Any other slot start counts as day.
                    if (enterValue >= 1260 && enterValue <= 1440 || enterValue >= 2700 && enterValue <= 2880 || enterValue >= 0 && enterValue < 420 || enterValue >= 1440 && enterValue < 1860)
                        tCount++;
                    else
                        nCount++;
                    enterValue += 60;
                }
                In21_7 = tCount;
                No21_7 = nCount;
            }
        }
        /// <summary>
        /// Splits a minute total into days, hours and minutes, using integer division. For example,
        /// 1500 gives 1 day (1500/1440), 1 hour (60/60) and 0 minutes. The parts are stored in
        /// PauseDay, PauseHour and PauseMinute, which Fin21_7 reads. It returns the parts joined
        /// with Persian unit labels.
        /// </summary>
        private string DayHourMinute(int Value)
        {
            PauseDay = Convert.ToInt32(Value / 1440).ToString();
            PauseHour = Convert.ToInt32((Value - Convert.ToInt32(PauseDay) * 24 * 60) / 60).ToString();
            PauseMinute = (Value - (Convert.ToInt32(PauseDay) * 24 * 60 + Convert.ToInt32(PauseHour) * 60)).ToString();
            return PauseDay + "روز و" + PauseHour + "ساعت و" + PauseMinute + "دقيقه";
        }
        /// <summary>
        /// Returns 0 when any of the four strings still holds a "_" mask placeholder. Otherwise it
        /// returns the exit minus the entry in minutes, using the values in txtExitDate,
        /// txtExitTime, txtEnterDate and txtEnterTime.
        /// </summary>
        private int fStopMinute(string StartDate, string StartTime, string EndDate, string EndTime)
        {
            if (StartDate.Contains("_") || StartTime.Contains("_") || EndDate.Contains("_") || EndTime.Contains("_"))
                return 0;
            else
            {
                return fTimeTo(txtExitDate.Text, txtExitTime.Text) - fTimeTo(txtEnterDate.Text, txtEnterTime.Text);
            }
        }
        /// <summary>
        /// Converts a "YYYY/MM/DD" date and an "HH:MM" time into a minute count. The count is only
        /// useful for subtracting two such values, as fStopMinute does.
        /// </summary>
        private int fTimeTo(string DT, string TM)
        {
            int year = 0;
            int month = 0;
            int day = 0;
            int hour = 0;
            int minute = 0;
            // Only the last two digits of the year are used (characters 2-3), and each year counts
            // as 8760 hours (365 days).
            year = 8760 * Convert.ToInt32(DT.Substring(2, 2)) * 60;
            month = Convert.ToInt32(DT.Substring(5, 2));
            // Months 1-6 count as 31 days and months 7 onward as 30 days, matching the Persian
            // calendar the form uses elsewhere. Month 3 adds 2*31*24 = 1488 hours. Month 7 adds
            // 4464 hours, which is six 31-day months.
            if (!(month > 6))
            {
                month = (month - 1) * 24 * 31;
            }
            else
            {
                month = 4464 + (month - 7) * 24 * 30;
            }
            month *= 60;
            // The day of the month is not reduced by one, which makes no difference when two
            // values are subtracted.
            day = Convert.ToInt32(DT.Substring(8, 2)) * 24 * 60;
            hour = Convert.ToInt32(TM.Substring(0, 2)) * 60;
            minute = Convert.ToInt32(TM.Substring(3, 2));
            return year + month + day + hour + minute;
        }

        /// <summary>
        /// Opens the price display's serial port (COM plus PricePort, 2400 baud, 8 data bits, no
        /// parity, 1 stop bit), sends a fixed control string and closes the port.
        /// </summary>
        private void tmrResetSegment_Tick(object sender, EventArgs e)
        {
            SerialPort COMMPriceTicket = null;
            try
            {
                COMMPriceTicket = new SerialPort("COM" + PricePort, 2400, Parity.None, 8, StopBits.One);
                COMMPriceTicket.Open();
                string DataCtrl = "ABBBB0BB";
                COMMPriceTicket.Write(DataCtrl);
                COMMPriceTicket.Close();
            }
            catch
            {
                // On any failure the port is closed if it was created, and the method returns
                // before the timer is disabled, so the send is tried again on the next tick.
                if (COMMPriceTicket != null) COMMPriceTicket.Close();
                return;
            }
            // The timer is turned off only after a successful write.
            tmrResetSegment.Enabled = false;

        }

        /// <summary>
        /// A one-shot timer: its first tick turns itself off and hides groupBox2, which runs
        /// groupBox2_VisibleChanged.
        /// </summary>
        private void tmrView_Tick(object sender, EventArgs e)
        {
            tmrView.Enabled = false;
            groupBox2.Visible = false;
        }

        /// <summary>
        /// A one-shot timer that clears the scanned card serial.
        /// </summary>
        private void tmrSerialCardChange_Tick(object sender, EventArgs e)
        {
            txtSerialCard.Text = "";
            tmrSerialCardChange.Enabled = false;
        }

        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            // NumberToChar is a property of the custom price control and is shown as the price
            // caption.
            lblPrice.Text = this.txtPrice.NumberToChar;
            // When the PrintAuto and PrePayment settings are both on, every change of the price,
            // including a discount written by frmMain_KeyDown, calls RPey.
            if ((bool)dtSetting.Rows[0]["PrintAuto"] && (bool)dtSetting.Rows[0]["PrePayment"]) RPey();
        }

        private void txtPricePayment_TextChanged(object sender, EventArgs e)
        {
            lblPricePayment.Text = this.txtPricePayment.NumberToChar;
        }

        /// <summary>
        /// Runs on both show and hide. The status label says exit when the exit date is filled in,
        /// and entry when it still has "_". A negative price then overrides either choice as
        /// invalid.
        /// </summary>
        private void groupBox2_VisibleChanged(object sender, EventArgs e)
        {
            btnPrint.Enabled = true;
            if (!txtExitDate.Text.Contains("_"))
            {
                lblStatusCard.Text = "ثبت خروج";
                lblStatusCard.ForeColor = Color.Yellow;


            }
            if (txtExitDate.Text.Contains("_"))
            {
                lblStatusCard.Text = "ثبت ورود";
                lblStatusCard.ForeColor = Color.White;



            }
            if (txtPrice.TextValue < 0)
            {
                lblStatusCard.Text = "ثبت نا معتبر";
                lblStatusCard.ForeColor = Color.Red;
            }
            // On hiding, and only with the AutoTag setting on, the plate labels are reset to
            // placeholder text with black text on white, and the plate picture is taken from
            // pcbKhososi.
            if (groupBox2.Visible == false && (bool)dtSetting.Rows[0]["AutoTag"])//اگر تصوير خروج ريسه شده باشد
            {
                lblTagIran.Text = "00";
                lblTagLeft.Text = "00";
                lblTagMid.Text = "?";
                lblTagRight.Text = "000";
                pcbTag.Image = pcbKhososi.Image;
                Color WhiteColor = new Color();
                Color BlackColor = new Color();
                lblTagMid.Visible = true;
                WhiteColor = Color.FromArgb(255, 255, 255);
                BlackColor = Color.FromArgb(0, 0, 0);


                lblTagLeft.BackColor = WhiteColor;
                lblTagIran.BackColor = WhiteColor;
                lblTagMid.BackColor = WhiteColor;
                lblTagRight.BackColor = WhiteColor;
                lblTagIran.ForeColor = BlackColor;
                lblTagLeft.ForeColor = BlackColor;
                lblTagMid.ForeColor = BlackColor;
                lblTagRight.ForeColor = BlackColor;



            }





        }

        /// <summary>
        /// A one-shot timer that hides lblStatusCard2, which also stops tmrBlink through
        /// lblStatusCard2_VisibleChanged.
        /// </summary>
        private void tmrCard_Tick(object sender, EventArgs e)
        {
            tmrCard.Enabled = false;
            lblStatusCard2.Visible = false;
        }

        /// <summary>
        /// White moves to red, and after that red and yellow alternate. Any other starting colour
        /// is left unchanged, so the label only blinks if it starts white, red or yellow.
        /// </summary>
        private void tmrBlink_Tick(object sender, EventArgs e)
        {
            if (lblStatusCard2.ForeColor == Color.White)
            {
                lblStatusCard2.ForeColor = Color.Red;
            }
            else if (lblStatusCard2.ForeColor == Color.Red)
            {
                lblStatusCard2.ForeColor = Color.Yellow;
            }
            else if (lblStatusCard2.ForeColor == Color.Yellow)
            {
                lblStatusCard2.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Blinking runs only while lblStatusCard2 is visible.
        /// </summary>
        private void lblStatusCard2_VisibleChanged(object sender, EventArgs e)
        {
            if (lblStatusCard2.Visible)
                tmrBlink.Enabled = true;
            else
                tmrBlink.Enabled = false;
        }

        /// <summary>
        /// Records this form's name in txtPathTakePic.Tag, so that txtPathTakePic_TextChanged can
        /// tell where the picture belongs. It then sets TakePic on frmViewCam, or on MainForm when
        /// the Tagreader setting is on.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!(bool)dtSetting.Rows[0]["Tagreader"])
            {
                txtPathTakePic.Tag = this.Name;
                frmViewCam.TakePic = true;

            }
            else
            {
                txtPathTakePic.Tag = this.Name;
                MainForm.TakePic = true;
            }
        }

        /// <summary>
        /// Receives either a picture path or an error text in txtPathTakePic. Tag must already hold
        /// a form name, as button2_Click sets it.
        /// </summary>
        private void txtPathTakePic_TextChanged(object sender, EventArgs e)
        {
            // "Error" is the value this handler writes itself. Returning here stops that write
            // from being logged and shown again.
            if (txtPathTakePic.Text == "Error") return;
            if (!txtPathTakePic.Text.Contains(".jpg"))
            {
                // Text without ".jpg" is treated as an error message. It is added to lstError with
                // a running number and an hour:minute:second:millisecond stamp, and the new item
                // is selected so it is in view.
                lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count.ToString() + " = " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString() + " " + txtPathTakePic.Text);
                lstError.SelectedIndex = lstError.Items.Count - 1;
                MessageBox.Show(txtPathTakePic.Text, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPathTakePic.Text = "Error";
            }
            else
            {
                // If the request came from this form, the picture goes straight into pcbFrame.
                if (txtPathTakePic.Tag.ToString() == this.Name)
                    pcbFrame.Image = Image.FromFile(txtPathTakePic.Text);
                if (txtPathTakePic.Tag.ToString() != this.Name.ToString())
                {
                    try
                    {
                        // Otherwise the path goes to the txtEnterPic of the open form named in
                        // Tag. If that form or control cannot be found, the path goes to this
                        // form's own txtEnterPic.
                        Application.OpenForms[txtPathTakePic.Tag.ToString()].Controls["txtEnterPic"].Text = txtPathTakePic.Text;
                    }
                    catch
                    {
                        txtEnterPic.Text = txtPathTakePic.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Previews the entry picture only when the FullScreenView setting is on.
        /// </summary>
        private void txtEnterPic_TextChanged(object sender, EventArgs e)
        {
            if ((bool)dtSetting.Rows[0]["FullScreenView"] == false)
                return;
            if (txtEnterPic.Text != "")
            {
                try
                {
                    // Image.FromFile throws when the file is missing or unreadable. That case
                    // shows a message, logs it, and clears the path.
                    pcbFrame.Image = Image.FromFile(txtEnterPic.Text);
                }
                catch
                {
                    MessageBox.Show("فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد", txtEnterPic.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count.ToString() + " = " + System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString() + " فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد" );
                    lstError.SelectedIndex = lstError.Items.Count - 1;
                    // Clearing the text runs this handler again with an empty string, which
                    // empties pcbFrame.
                    txtEnterPic.Text = "";
                }
            }
            else
            {
                pcbFrame.Image = null;
            }
        }

        /// <summary>
        /// A double click does the same as the zoom button.
        /// </summary>
        private void pcbFrame_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnZoom_Click(sender, e);
        }

        private void btnZoom_Click(object sender, EventArgs e)
        {
            // Shows the same Image object in a modal full-screen window and disposes of the window
            // once it closes.
            frmFullScreen fFullS = new frmFullScreen();
            fFullS.pcbFrame.Image = pcbFrame.Image;
            fFullS.ShowDialog();
            fFullS.Dispose();
        }

        /// <summary>
        /// Flips the remaining-days label between red and yellow, and turns the timer off once
        /// grpValidate is hidden.
        /// </summary>
        private void tmrValidate_Tick(object sender, EventArgs e)
        {
            if (lblRemainValidate.ForeColor == Color.Red)
                lblRemainValidate.ForeColor = Color.Yellow;
            else lblRemainValidate.ForeColor = Color.Red;
            if (grpValidate.Visible == false)
                tmrValidate.Enabled = false;

        }

        /// <summary>
        /// The validity warning blinks only while its group is visible.
        /// </summary>
        private void grpValidate_VisibleChanged(object sender, EventArgs e)
        {
            if (grpValidate.Visible)
                tmrValidate.Enabled = true;
            else
                tmrValidate.Enabled = false;
        }

        /// <summary>
        /// Fills lblValidateEnd with the end of the current driver's validity and shows grpValidate
        /// when that end is close. txtDriverCode_TextChanged also calls this directly, so the check
        /// runs even when the label text stays the same. Because the label's own text is set in
        /// here, this handler can run again before the current pass ends.
        /// </summary>
        private void lblValidateEnd_TextChanged(object sender, EventArgs e)
        {
            // Driver code "1" gets the unlimited label and no warning.
            if (txtDriverCode.Text == "1")
            {
                lblValidateEnd.Text = "نا محدود";
                grpValidate.Visible = false;
            }
            else if (txtDriverCode.Text.Length > 0)
            {
                dtDriver = refDriver.SelectRowByDriverCode(txtDriverCode.Text);
                // Drivers whose TypeSharing lacks this keyword are checked against payment records
                // for the entry date, using idDriver set by FindeCodeDriver. Other drivers take
                // the Valid value from refTrans.
                if (!dtDriver.Rows[0]["TypeSharing"].ToString().Contains("اعتبار"))
                {
                    dtPayDriver = refPayDriver.Validate(txtEnterDate.Text, idDriver);
                    // No payment row valid on the entry date means the expired label is shown and
                    // no warning.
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

            // Only a label holding a date (it contains "/"), together with a filled entry date,
            // leads to a day count. The unlimited, expired and placeholder labels all hide the
            // group.
            if (lblValidateEnd.Text.Contains("/") && !txtEnterDate.Text.Contains("_"))
            {
                ParkingPrj.Class.PersianDate fDate = new ParkingPrj.Class.PersianDate();
                int dDate = fDate.PersianDateDiff(lblValidateEnd.Text, txtEnterDate.Text);
                // Settings are read again here, so the RecallExpire threshold is current. This
                // also replaces dtSetting for every other handler.
                dtSetting = refSetting.SelectAll();
                // The warning shows when the days left are at or under RecallExpire. For example,
                // with RecallExpire 5 and 3 days left, the group shows "3". The count is written
                // to the label in both cases.
                if (Convert.ToInt32(dtSetting.Rows[0]["RecallExpire"]) >= dDate)
                {
                    lblRemainValidate.Text = dDate.ToString();
                    grpValidate.Visible = true;
                }
                else
                {
                    lblRemainValidate.Text = dDate.ToString();
                    grpValidate.Visible = false;
                }
            }
            else
            {
                grpValidate.Visible = false;
            }
        }
        /// <summary>
        /// Looks up the driver code in txtDriverCode, fills the driver labels and idDriver, and
        /// sets the validity end the same way lblValidateEnd_TextChanged does.
        /// </summary>
        private void FindeCodeDriver()
        {
            if (this.txtDriverCode.Text != "")
            {
                dtDriver = refDriver.SelectRowByDriverCode(this.txtDriverCode.Text);
                if (dtDriver.Rows.Count == 0)
                {
                    // An unknown code clears every driver field and resets the validity label to
                    // its blank date mask. Clearing txtDriverCode runs txtDriverCode_TextChanged
                    // again, which takes the empty-code branch.
                    MessageBox.Show("كد راننده وجود ندارد", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    idDriver = "";
                    this.lblCompanyName.Text = "";
                    this.lblCompanytel.Text = "";
                    this.lblDetails.Text = "";
                    this.lblDriverName.Text = "";
                    this.lblMobile.Text = "";
                    this.txtDriverCode.Text = "";
                    lblValidateEnd.Text = "____/__/__";
                    grpValidate.Visible = false;
                    return;
                }
                else
                {
                    idDriver = dtDriver.Rows[0]["idDriver"].ToString();
                    lblCompanyName.Text = dtDriver.Rows[0]["CompanyName"].ToString();
                    lblCompanytel.Text = dtDriver.Rows[0]["CompanyTel"].ToString();
                    lblDetails.Text = dtDriver.Rows[0]["Details"].ToString();
                    lblDriverName.Text = dtDriver.Rows[0]["DriverName"].ToString();
                    lblMobile.Text = dtDriver.Rows[0]["Moblie"].ToString();
                    // Codes other than "1" look the driver up again and then check validity by
                    // payment or by transaction, depending on TypeSharing.
                    if (this.txtDriverCode.Text != "1")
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
                    // Writes back the code as stored. If it differs from what was typed,
                    // txtDriverCode_TextChanged and this lookup run once more.
                    this.txtDriverCode.Text = dtDriver.Rows[0]["DriverCode"].ToString();
                    // Focus moves to the entry date when it can be edited, and to the tag number
                    // otherwise.
                    if (txtEnterDate.Enabled)
                        txtEnterDate.Focus();
                    else
                        txtTagNo.Focus();
                }
            }
            else
            {
                // An empty code clears idDriver and the driver labels.
                idDriver = "";
                lblCompanyName.Text = "";
                lblCompanytel.Text = "";
                lblDetails.Text = "";
                lblDriverName.Text = "";
                lblMobile.Text = "";
                this.txtDriverCode.Text = "";
            }
        }

        /// <summary>
        /// The entry date must be set to today before the lookup, because the payment validity
        /// check reads txtEnterDate.
        /// </summary>
        private void txtDriverCode_TextChanged(object sender, EventArgs e)
        {
            ParkingPrj.Class.PersianDate fDate = new ParkingPrj.Class.PersianDate();
            txtEnterDate.Text = fDate.GetPersianNow();
            FindeCodeDriver();

            // Called directly because lblValidateEnd's text may not change, and then its
            // TextChanged would not run.
            lblValidateEnd_TextChanged(sender, e);
        }

        /// <summary>
        /// Refreshes the volume shown on the display on each tick.
        /// </summary>
        private void tmrVolume_Tick(object sender, EventArgs e)
        {
            SegmentShowVolume();
        }

        /// <summary>
        /// Handles keys pressed on the form, which needs KeyPreview on to see keys typed in its
        /// child controls.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 with the TagReader and PrintAuto settings on creates a receipt. PrintAuto and
            // txtF1Request read true only while CreateNewReceipt runs.
            if (e.KeyCode == Keys.F1 && (bool)dtSetting.Rows[0]["TagReader"] && (bool)dtSetting.Rows[0]["PrintAuto"])
            {
                this.txtF1Request.Text = "true";
                PrintAuto = true;
                CreateNewReceipt();
                PrintAuto = false;
                this.txtF1Request.Text = "false";

            }
            // A digit typed while txtCardNoFast is not focused moves the focus there and starts
            // its text with that digit. Top-row key codes 48-57 and numpad codes 96-105 map to
            // 0-9, so KeyValue 53 and KeyValue 101 both give "5".
            if (e.KeyValue >= 48 && e.KeyValue <= 57)//numberic keyboard
            {
                if (IsFocusTxtCardFast == false)
                {
                    this.txtCardNoFast.Focus();
                    txtCardNoFast.Text = (e.KeyValue - 48).ToString();
                    // The caret goes after the digit, so further digits are appended.
                    txtCardNoFast.SelectionStart = txtCardNoFast.Text.Length;
                }

            }
            else if (e.KeyValue >= 96 && e.KeyValue <= 105)//Number pad keyboard
            {
                if (IsFocusTxtCardFast == false)
                {
                    this.txtCardNoFast.Focus();
                    txtCardNoFast.Text = (e.KeyValue - 96).ToString();
                    txtCardNoFast.SelectionStart = txtCardNoFast.Text.Length;
                }
            }
            else
            {
                // Other keys are organisation shortcuts. They apply only for driver code "1" and
                // when the status label holds the exit status set in groupBox2_VisibleChanged.
                if (lblStatusCard.Text.Contains("خروج") && txtDriverCode.Text == "1")
                {
                    DataTable dtTemp = new DataTable();
                    dtOrgan = refOrgan.SelectAll();
                    // The filter compares ShortCutKey with the key's text, modifiers included, and
                    // exactly one matching organisation must exist.
                    dtOrgan.DefaultView.RowFilter = "ShortCutKey = '" + e.KeyData + "'";
                    dtTemp = dtOrgan.DefaultView.ToTable();
                    if (dtTemp.Rows.Count == 1)
                    {
                        // An organisation with 0% offer only asks for details. The dialog is
                        // prefilled from earlier receipts of this tag, and refOrgan is updated
                        // with the unchanged price.
                        if (dtTemp.Rows[0]["Offer"].ToString() == "0")
                        {
                            frmGetDetails fGetDetails = new frmGetDetails();
                            dtTemp2 = refReceipt.FoundTagNo(this.txtTagNo.Text, "0");
                            if (dtTemp2.Rows.Count > 0)
                            {
                                fGetDetails.txtDetails.Text = dtTemp2.Rows[0]["Column1"].ToString();
                                fGetDetails.lblInfo.Text = "تعداد ورود به پارکینگ: " + dtTemp2.Rows.Count.ToString();
                                fGetDetails.lblInfo.Text += "\nتاریخ آخرین ورود به پارکینگ: " + dtTemp2.Rows[0]["EnterDate"].ToString() + "در ساعت " + dtTemp2.Rows[0]["EnterTime"].ToString() + " می باشد ";
                                fGetDetails.lblInfo.Text += "\nتاریخ آخرین خروج از پارکینگ: " + dtTemp2.Rows[0]["ExitDate"].ToString() + "در ساعت " + dtTemp2.Rows[0]["ExitTime"].ToString() + " می باشد ";
                            }
                            fGetDetails.Lentxt = 50;
                            fGetDetails.lblTitle.Text = "جزئیات بیشتر را اضافه کنید";
                            fGetDetails.Text = "دریافت جزئیات بیشتر";
                            if (fGetDetails.ShowDialog() == DialogResult.OK)
                            {
                                this.txtDetails.Text = " شرح جزئیات " + fGetDetails.txtDetails.Text;
                                // The amount stored is price - offer*price/100, which with offer 0
                                // is the original price.
                                refOrgan.UpdateOrgan(idReceipt, this.txtDetails.Text, dtTemp.Rows[0]["idOrgan"].ToString(), (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString());
                                tmrOrgan.Enabled = true;
                                lblOrgan.Text = "شرح جزئیات بیشتر آخرین کارت وارد شد" + dtTemp.Rows[0]["NameOrgan"].ToString() + " با " + dtTemp.Rows[0]["Offer"].ToString() + "% تخفیف مطابق سند [" + fGetDetails.txtDetails.Text + "]";
                                lblOrgan.Visible = true;


                            }
                            // Returning keeps the entry-status branch below from running for the
                            // same key.
                            return;
                        }
                        else
                        {
                            // For a real discount, CalStop is called before the price is read.
                            CalStop();
                            if (!Convert.ToBoolean(dtTemp.Rows[0]["EnterDetails"]))
                            {
                                // The details text records the price before the discount. For
                                // example, with offer 20 and price 50000, the stored and displayed
                                // amount becomes 50000 - 20*50000/100 = 40000.
                                this.txtDetails.Text = dtTemp.Rows[0]["Offer"].ToString() + "%تخفیف از مبلغ" + txtPrice.TextValue.ToString() + " " + dtSetting.Rows[0]["MonyUnit"].ToString();
                                refOrgan.UpdateOrgan(idReceipt, this.txtDetails.Text, dtTemp.Rows[0]["idOrgan"].ToString(), (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString());
                                // Setting txtPrice runs txtPrice_TextChanged, which may call RPey.
                                this.txtPrice.Text = (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString();
                                tmrOrgan.Enabled = true;
                                lblOrgan.Text = "بروز رسانی آخرین کارت خروجی انجام شد ارگان:" + dtTemp.Rows[0]["NameOrgan"].ToString() + " با " + dtTemp.Rows[0]["Offer"].ToString() + "% تخفیف";
                                lblOrgan.Visible = true;
                            }
                            else
                            {
                                // Organisations with EnterDetails on apply the discount only after
                                // the details dialog is confirmed with OK.
                                frmGetDetails fGetDetails = new frmGetDetails();
                                fGetDetails.Lentxt = 50;
                                if (fGetDetails.ShowDialog() == DialogResult.OK)
                                {
                                    this.txtDetails.Text = dtTemp.Rows[0]["Offer"].ToString() + "%تخفیف از مبلغ" + txtPrice.TextValue.ToString() + " " + dtSetting.Rows[0]["MonyUnit"].ToString() + " مطابق سند [" + fGetDetails.txtDetails.Text + "]";
                                    refOrgan.UpdateOrgan(idReceipt, this.txtDetails.Text, dtTemp.Rows[0]["idOrgan"].ToString(), (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString());
                                    this.txtPrice.Text = (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString();
                                    tmrOrgan.Enabled = true;
                                    lblOrgan.Text = "بروز رسانی آخرین کارت خروجی انجام شد ارگان:" + dtTemp.Rows[0]["NameOrgan"].ToString() + " با " + dtTemp.Rows[0]["Offer"].ToString() + "% تخفیف مطابق سند [" + fGetDetails.txtDetails.Text + "]";
                                    lblOrgan.Visible = true;
                                }

                            }

                        }
                    }
                }
                // With the entry status, the matched organisation is recorded with its discounted
                // amount, but txtPrice itself is not changed.
                if (lblStatusCard.Text.Contains("ورود") && txtDriverCode.Text == "1")
                {
                    DataTable dtTemp = new DataTable();
                    dtOrgan = refOrgan.SelectAll();
                    dtOrgan.DefaultView.RowFilter = "ShortCutKey = '" + e.KeyData + "'";
                    dtTemp = dtOrgan.DefaultView.ToTable();
                    if (dtTemp.Rows.Count == 1)
                    {
                        frmGetDetails fGetDetails = new frmGetDetails();
                        // This lookup passes idReceipt as the second argument, where the exit
                        // branch passes "0".
                        dtTemp2 = refReceipt.FoundTagNo(this.txtTagNo.Text, idReceipt);
                        if (dtTemp2.Rows.Count > 0)
                        {
                            fGetDetails.txtDetails.Text = dtTemp2.Rows[0]["Column1"].ToString();
                            fGetDetails.lblInfo.Text = "تعداد ورود به پارکینگ: " + dtTemp2.Rows.Count.ToString();
                            fGetDetails.lblInfo.Text += "\nتاریخ آخرین ورود به پارکینگ: " + dtTemp2.Rows[0]["EnterDate"].ToString() + "در ساعت " + dtTemp2.Rows[0]["EnterTime"].ToString() + " می باشد ";
                            fGetDetails.lblInfo.Text += "\nتاریخ آخرین خروج از پارکینگ: " + dtTemp2.Rows[0]["ExitDate"].ToString() + "در ساعت " + dtTemp2.Rows[0]["ExitTime"].ToString() + " می باشد ";
                        }
                        fGetDetails.Lentxt = 50;
                        fGetDetails.lblTitle.Text = "جزئیات راننده ورودی را وارد کنید";
                        fGetDetails.Text = "دریافت جزئیات راننده";
                        if (fGetDetails.ShowDialog() == DialogResult.OK)
                        {
                            this.txtDetails.Text = " شرح جزئیات " + fGetDetails.txtDetails.Text;
                            refOrgan.UpdateOrgan(idReceipt, this.txtDetails.Text, dtTemp.Rows[0]["idOrgan"].ToString(), (this.txtPrice.TextValue - (Convert.ToInt32(dtTemp.Rows[0]["Offer"].ToString()) * this.txtPrice.TextValue / 100)).ToString());
                            tmrOrgan.Enabled = true;
                            lblOrgan.Text = "شرح جزئیات آخرین کارت وارد شد" + dtTemp.Rows[0]["NameOrgan"].ToString() + " با " + dtTemp.Rows[0]["Offer"].ToString() + "% تخفیف مطابق سند [" + fGetDetails.txtDetails.Text + "]";
                            lblOrgan.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IsFocusTxtCardFast is true from the moment the box gets focus until it validates on
        /// leaving, and frmMain_KeyDown reads it.
        /// </summary>
        private void txtCardNoFast_Enter(object sender, EventArgs e)
        {
            IsFocusTxtCardFast = true;
        }

        private void txtCardNoFast_Validated(object sender, EventArgs e)
        {
            IsFocusTxtCardFast = false;
        }

        /// <summary>
        /// On Return, resolves the typed value to a card and puts that card's serial into
        /// txtSerialCard. With the UserSoft setting "RFID" or "Mifare", the value is looked up as a
        /// card number; otherwise it is looked up as a serial.
        /// </summary>
        private void txtCardNoFast_KeyDown(object sender, KeyEventArgs e)
        {

            #region کارت با شماره
            // An empty box ignores every key.
            if (txtCardNoFast.Text.Length == 0) return;
            if (e.KeyData == Keys.Return)
            {
                if (dtSetting.Rows[0]["UserSoft"].ToString() == "RFID" || dtSetting.Rows[0]["UserSoft"].ToString() == "Mifare")
                {
                    dtCard = refCard.SelectRowByCardNo(this.txtCardNoFast.Text);
                    if (dtCard.Rows.Count > 0)
                    {
                        txtSerialCard.Text = dtCard.Rows[0]["CardSerial"].ToString();
                        txtCardNoFast.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("چنين شماره كارتي در سيستم ثبت نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCardNoFast.Text = "";
                    }
                }
                else
                {
                    dtCard = refCard.tblCard_SelectRowByCardSerial(this.txtCardNoFast.Text);
                    if (dtCard.Rows.Count > 0)
                    {
                        txtSerialCard.Text = dtCard.Rows[0]["CardSerial"].ToString();
                        txtCardNoFast.Text = "";
                    }
                    else
                    {groupBox2.Visible = false;
                        MessageBox.Show("چنين شماره كارتي در سيستم ثبت نشده است", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCardNoFast.Text = "";
                    }
                }
                 
            }

            #endregion کارت با شماره



        }

        private void btnReceiptESC_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After a confirmation whose default answer is No, marks the current receipt as escaped
        /// for this user, passing the string "True".
        /// </summary>
        private void btnEsc_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("جهت ثبت خودروي فوق بصورت فراري اطمينان داريد؟ ادامه ميدهيد؟", "گزارش فرار كارت" + txtCardNo.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                refReceipt.tblReceipt_ESCEnableDisable(idReceipt, true.ToString(), this.idUser);
                if (txtCardNo.Text != "")
                {
                    // Disables the car's card, if one is shown, with a reason that names the
                    // logged-in user. It stays disabled until re-enabled by hand, as the message
                    // explains.
                    refCard.tblCard_DisableEnable(idCard, false.ToString(), "ثبت فرار هنگام كشيدن كارت خروج توسط كاربر " + tsslUser.Text);
                    MessageBox.Show("كارت خودروي فراري غير فعال شد. براي فعال سازي كارت از بخش قبوض فرار شماره كارت را از روي قبض حذف كرده و سپس شماره كارت را از بخش كارتهاي ثبت شده فعال كنيد", "كارت غيرفعال شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnFreeCard_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares the zero-padded clock time with "23:59", so the work runs on every tick that
        /// falls inside that minute.
        /// </summary>
        private void tmrDeleter_Tick(object sender, EventArgs e)
        {
            String HH = "";
            String MM = "";
            HH = System.DateTime.Now.Hour.ToString();
            MM = System.DateTime.Now.Minute.ToString();
            if (HH.Length == 1) HH = "0" + HH;
            if (MM.Length == 1) MM = "0" + MM;
            if (HH + ":" + MM == "23:59")
            {
                ParkingPrj.Class.PersianDate data = new ParkingPrj.Class.PersianDate();
                string Test = "";
                try
                {
                    // A missing or unreadable log file leaves Test empty, so the file is started
                    // fresh.
                    Test = File.ReadAllText(Application.StartupPath.ToString() + "\\DP.dll");
                }
                catch

                {

                }
                // Runs the receipt deleter for today's Persian date and puts a new entry in front
                // of the old text: the date, "P:" and the deleter's result, so the newest entry
                // comes first.
                Test = "  " + data.GetPersianNow().ToString() + "  P: " + refReceipt.tblReceipt_Deleter(data.GetPersianNow()).ToString() + "  " + Test;
                File.WriteAllText(Application.StartupPath.ToString() + "\\DP.dll", Test);

            }
        }
    }
}
