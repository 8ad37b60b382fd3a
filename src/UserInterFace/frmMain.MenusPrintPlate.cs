/*
 * Handles menu navigation, receipt printing, plate display and card polling for the main parking
 * window. Each menu handler opens a list, edit, report or chart form, mostly modally, passing a
 * mode string, the current user or the door flag. A new plate written into lblNewCar's Tag drives
 * most of the flow. Its text change splits the plate into display labels, colours them and checks
 * the stop list. Depending on the PrintAuto and Olaviat settings, it then creates and prints a
 * receipt at once, or after tmrOlaviat fills a progress bar. The three print paths share the
 * report document rd, and two timer pairs cooperate: tmrCloseCam/tmrCam close and reopen the
 * camera window at minute 0 of even hours, and timer_Time re-enables timer_Req card polling after
 * it pauses on a read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Reopens the camera window when btnViewCam's Tag holds "Click", the flag tmrCloseCam sets
        /// after closing it; the click handler clears the flag, so each close leads to one reopen.
        /// </summary>
        private void tmrCam_Tick(object sender, EventArgs e)
        {
            if ("Click".Equals(btnViewCam.Tag))
                btnViewCam_Click(sender, e);
        }

        /// <summary>
        /// Clears the reopen flag first so tmrCam does not open a second window on its next tick,
        /// then shows the camera form modelessly.
        /// </summary>
        private void btnViewCam_Click(object sender, EventArgs e)
        {
            btnViewCam.Tag = "";
            ParkingPrj.UserInterFace.frmViewCam frm = new frmViewCam();

            frm.Show();
        }

        /// <summary>
        /// Closes the camera form at minute 0 of even hours, e.g. at 14:00 it acts and at 15:00 it
        /// does not. Application.OpenForms returns null when no form has that name, so Close then
        /// throws, the catch swallows it and the Tag is not set, meaning tmrCam only reopens a
        /// window that was actually closed.
        /// </summary>
        private void tmrCloseCam_Tick(object sender, EventArgs e)
        {
            if (Convert.ToInt32(DateTime.Now.Minute.ToString()) == 0 && Convert.ToInt32(DateTime.Now.Hour.ToString()) % 2 == 0)
            {
                try
                {
                    Application.OpenForms["frmViewCam"].Close();
                    btnViewCam.Tag = "Click";
                }
                catch
                { }
            }
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Sends a fixed command string over portCard on each tick, guarded by CardPort being
        /// non-null; any write exception is swallowed so the timer keeps running.
        /// </summary>
        private void tmrBeep_Tick(object sender, EventArgs e)
        {
            if (CardPort == null)
            {
                return;
            }
            else
            {
                try
                {
                    portCard.Write("ABBBB8BB");
                }
                catch
                { }
            }
        }

        /// <summary>
        /// One-shot: hides lblOrgan and disables itself, so the label is hidden one interval after
        /// the timer is enabled.
        /// </summary>
        private void tmrOrgan_Tick(object sender, EventArgs e)
        {
            lblOrgan.Visible = false;
            tmrOrgan.Enabled = false;
        }

        /// <summary>
        /// Opens the update page through the shell, which uses the default browser.
        /// </summary>
        private void بروزرسانینرمافزارToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://updates.example/lastupdatesoft/");
        }

        private void صددورقبضجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The access rights row comes from the main form's Tag, which must hold a DataTable
            // with at least one row, or the cast and indexing throw.
            DataTable dtMainrtaccess = (DataTable)Application.OpenForms["frmMain"].Tag;

            // Refuses only when all three hold: the OneSide setting is on, this station is not the
            // entry door and the user lacks AEditReceipt.
            if ((bool)dtSetting.Rows[0]["OneSide"] == true && DoorEnter == false && (bool)dtMainrtaccess.Rows[0]["AEditReceipt"] == false)
            {
                MessageBox.Show("ثبت ورود از درب خروج برای کاربری شما امکان ندارد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Both Tag and Operation carry "New"; the editor also gets the current user id.
            ParkingPrj.UserInterFace.frmReceiptEdit frm = new frmReceiptEdit();
            frm.Tag = "New";
            frm.Operation = "New";
            frm.idUser = idUser;
            frm.ShowDialog();

        }

        /// <summary>
        /// TypeRecept picks which receipts the list shows ("Enter" here, "Exit" and "ESC" in the
        /// next two handlers); the door flag is passed along too.
        /// </summary>
        private void قبوضصادرهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmReceiptList frm = new frmReceiptList();
            frm.TypeRecept = "Enter";
            frm.DoorEnter = DoorEnter;
            frm.ShowDialog();
        }

        private void قبوضخارجشدهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmReceiptList frm = new frmReceiptList();
            frm.TypeRecept = "Exit";
            frm.DoorEnter = DoorEnter;
            frm.ShowDialog();
        }

        private void قبوضفراریToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmReceiptList frm = new frmReceiptList();
            frm.TypeRecept = "ESC";
            frm.DoorEnter = DoorEnter;
            frm.ShowDialog();
        }

        /// <summary>
        /// Leaves TypeRecept unset, unlike the three handlers above.
        /// </summary>
        private void همهقبوضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmReceiptList frm = new frmReceiptList();
            frm.DoorEnter = DoorEnter;
            frm.ShowDialog();
        }

        private void مشاهدهوثبتکارتهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmCardList frm = new frmCardList();
            // txtSerialCard.Tag is "1" only while the card list dialog is open; ShowDialog blocks
            // until it closes, and then the Tag is cleared.
            txtSerialCard.Tag = "1";
            frm.ShowDialog();
            txtSerialCard.Tag = "";            
        }

        private void کارتهایرایگانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmFreeCardList frm = new frmFreeCardList();
            frm.ShowDialog();
        }

        private void مشاهدهتعرفههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmCarTypeList frm = new frmCarTypeList();
            frm.ShowDialog();
        }

        private void مشترکینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmDriverList frm = new frmDriverList();
            frm.idUser = idUser;
            frm.ShowDialog();
            // Clears the serial and driver code boxes after the subscriber list closes.
            txtSerialCard.Text = "";
            txtDriverCode.Text = "";
        }

        private void ارگانهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmOrganList frm = new frmOrganList();
            frm.ShowDialog();
        }

        private void کاربرانسیستمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmUserList frm = new frmUserList();

            // The current user's id is passed only when the user type label lacks the fragment
            // tested here; otherwise the list form receives no id.
            if (!tssUserType.Text.Contains("مد"))
            {
                frm.idUser = idUser;
            }
            frm.ShowDialog();
        }

        private void دریافتکنندگانپیامگزارشToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmReportSmsList frm = new frmReportSmsList();
            frm.ShowDialog();
        }

        private void تنظیماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmSetting frm = new frmSetting();
            frm.ShowDialog();
            // Reloads the settings table after the dialog so later checks such as PrintAuto and
            // Olaviat see saved changes.
            dtSetting = refSetting.SelectAll();
        }

        private void پرسنلToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmPersonelList frm = new frmPersonelList();
            frm.ShowDialog();
        }

        private void خروجازبرنامهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void کارکردکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmUserReport frm = new ParkingPrj.Reports.frmUserReport();
            frm.Text = "گزارش کارکرد کاربران";
            // ReportType selects the report variant; the next handler uses the same form with
            // "Group".
            frm.ReportType = "User";
            frm.ShowDialog();
        }

        private void کارکردگروهبندیکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmUserReport frm = new ParkingPrj.Reports.frmUserReport();
            frm.Text = "گزارش کارکرد گروهبندی شده کاربران";
            frm.ReportType = "Group";
            frm.ShowDialog();
        }

        private void کارکردکلیکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmUserReport frm = new Reports.frmUserReport();
            frm.Text = "گزارش کارکرد کی کاربران";
            frm.ReportType = "User";
            frm.ShowDialog();
        }

        private void ورودیخروجیپارکینگToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmEnterExitReport frm = new ParkingPrj.Reports.frmEnterExitReport();
            frm.ShowDialog();
        }

        private void موجودیپارکینگToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmAvailableReport frm = new ParkingPrj.Reports.frmAvailableReport();
            frm.ShowDialog();
        }

        private void خلاصهعملکردریالیکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmSummaryPrice frm = new ParkingPrj.Reports.frmSummaryPrice();
            frm.ShowDialog();
        }

        private void خلاصهعملکردتعدادکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmSummaryCount frm = new ParkingPrj.Reports.frmSummaryCount();
            frm.ShowDialog();
        }

        private void کارکردمشترکینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TypeReport picks the subscriber report variant, "KarKard" here and "HesabKol" in the
            // next handler.
            Reports.frmReportMoshtarek frm = new ParkingPrj.Reports.frmReportMoshtarek();
            frm.TypeReport = "KarKard";
            frm.ShowDialog();
        }

        private void حسابکلمشترکینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportMoshtarek frm = new ParkingPrj.Reports.frmReportMoshtarek();
            frm.TypeReport = "HesabKol";
            frm.ShowDialog();
        }

        private void گزارشپرسنلوبرچسبهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportPersonelLable frm = new ParkingPrj.Reports.frmReportPersonelLable();
            frm.ShowDialog();
        }

        private void نمودارتردددرجایگاههاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frmChart is shared by four menu items that differ only in TypeChart.
            Reports.frmChart frm = new ParkingPrj.Reports.frmChart();
            frm.TypeChart = "FullEmpty";
            frm.ShowDialog();
        }

        private void نمودارکارکردپارکینگبهتفکیکساعتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmChart frm = new ParkingPrj.Reports.frmChart();
            frm.TypeChart = "TimeCount";
            frm.ShowDialog();
        }

        private void نمودارترددپارکینگبهتفکیکساعتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmChart frm = new ParkingPrj.Reports.frmChart();
            frm.TypeChart = "EnterExit";
            frm.ShowDialog();
        }

        private void نمودارتعدادیوریالکارکردبهتفکیکروزToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmChart frm = new ParkingPrj.Reports.frmChart();
            frm.TypeChart = "Day";
            frm.ShowDialog();
        }

        private void نمودارتعدادیوریالکارکردبهتفکیکماهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmChart frm = new Reports.frmChart();
            frm.TypeChart = "Mounth";
            frm.ShowDialog();
        }

        private void ورودوخروجکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // idMadule picks which security log the report shows: "2" here, "3" and "1" in the
            // next two handlers.
            Reports.frmReportSecure frm = new ParkingPrj.Reports.frmReportSecure();
            frm.idMadule = "2";
            frm.Text = "گزارش امنیتی ورود و خروج کاربران";
            frm.ShowDialog();
        }

        private void ورودهاینامعتبرکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportSecure frm = new ParkingPrj.Reports.frmReportSecure();
            frm.idMadule = "3";
            frm.Text = "گزارش امنیتی ورود و خروجهای نامعتبر کاربران";
            frm.ShowDialog();
        }

        private void تغییراتقبوضToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportSecure frm = new ParkingPrj.Reports.frmReportSecure();
            frm.idMadule = "1";
            frm.Text = "گزارش امنیتی تغییرات قبوض صادره";
            frm.ShowDialog();
        }

        private void ثبتکارترایگانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Edit forms opened from these menu items get Tag "New" so they start a blank record.
            ParkingPrj.UserInterFace.frmFreeCardEdit frm = new frmFreeCardEdit();
            frm.Tag = "New";
            frm.ShowDialog();
        }

        private void ثبتمشترکجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmDriverEdit frm = new frmDriverEdit();
            frm.Tag = "New";
            frm.ShowDialog();
        }

        private void ثبتارگانجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmOrganEdit frm = new frmOrganEdit();
            frm.Tag = "New";
            frm.ShowDialog();
        }

        private void ثبتتعرفهجدیدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmCarTypeEdit frm = new frmCarTypeEdit();
            frm.Tag = "New";
            frm.ShowDialog();
        }

        private void تخفیفارگانهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportOrgan frm = new ParkingPrj.Reports.frmReportOrgan();
            frm.ShowDialog();
        }

        private void چتآنلاینToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows a message only; no form is opened.
            MessageBox.Show("فعلا خبری نیست. در حال ساخت", "بزودی", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Any edit to the card number hides the organ label, the same label tmrOrgan hides on its
        /// tick.
        /// </summary>
        private void txtCardNo_TextChanged(object sender, EventArgs e)
        {
            lblOrgan.Visible = false;
        }

        /// <summary>
        /// The button stays disabled for the whole print and is re-enabled only when the user type
        /// label contains the tested fragment. Settings are reloaded first so the print path
        /// follows the current configuration.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnPrint.Enabled = false;
            txtCardNo.Focus();
            dtSetting = refSetting.SelectAll();

            // Automatic printing applies only when PrintAuto is on and the card status label
            // contains the tested fragment; otherwise "A5" previews through Print and any other
            // size prints directly through PrintDoc.
            if ((bool)dtSetting.Rows[0]["PrintAuto"] == true && lblStatusCard.Text.Contains("ورو"))
            {
                PrintAuto8Cm();
                if (tssUserType.Text.Contains("مد"))btnPrint.Enabled = true;
            }
            else
            {
                if (dtSetting.Rows[0]["SizePrintreceipt"].ToString() == "A5")
                    Print();
                else
                    PrintDoc();
                if (tssUserType.Text.Contains("مد")) btnPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Prints the automatic receipt directly. The shared document rd is pointed at the report
        /// file, filled with the rows for idReceipt and given the same id as a parameter.
        /// PrintToPrinter(1, false, 0, 0) prints one uncollated copy, and a 0 to 0 page range means
        /// all pages. Close releases the loaded report so the next print can load a different file
        /// into rd.
        /// </summary>
        private void PrintAuto8Cm()
        {
            dtPrint = refReport.Print8CmPrintAuto(idReceipt);
            refPrintReceipt8CmAuto.SetParameterValue("@idReceipt", idReceipt);

            Reports.frmPrint frm123 = new Reports.frmPrint();

            rd.FileName = refPrintReceipt8CmAuto.FileName;

            CrystalDecisions.Shared.ParameterFields newParameterFields = new CrystalDecisions.Shared.ParameterFields();

            rd.SetDataSource(dtPrint);
            rd.SetParameterValue("@idReceipt", idReceipt);  
            rd.PrintToPrinter(1, false, 0, 0);
            rd.Refresh();
            rd.Close();
        }

        /// <summary>
        /// Shows the receipt in a preview dialog instead of printing directly. The "test" parameter
        /// gets an empty value, both on the report object and through the viewer's
        /// ParameterFieldInfo. The data is what refReceipt.SelectRow returns for idReceipt. rd is
        /// left open because the viewer still displays it, and exceptions from the dialog are
        /// swallowed.
        /// </summary>
        private void Print()
        {
            refPrintReceipt.SetParameterValue("test", "");
            Reports.frmPrint frm = new Reports.frmPrint();
            rd.FileName = refPrintReceipt.FileName;

            CrystalDecisions.Shared.ParameterFields newParameterFields = new CrystalDecisions.Shared.ParameterFields();
            CrystalDecisions.Shared.ParameterField newParameterField = new CrystalDecisions.Shared.ParameterField();
            CrystalDecisions.Shared.ParameterDiscreteValue newParameterDiscreteValue = new CrystalDecisions.Shared.ParameterDiscreteValue();

            newParameterField.Name = "test";
            newParameterDiscreteValue.Value = "";
            newParameterField.CurrentValues.Add(newParameterDiscreteValue);

            newParameterFields.Add(newParameterField);

            dtPrint = refReceipt.SelectRow(idReceipt);
            rd.SetDataSource(dtPrint);

            rd.Refresh();
            frm.crystalReportViewer1.RefreshReport();
            frm.crystalReportViewer1.ParameterFieldInfo = newParameterFields;
            frm.crystalReportViewer1.ReportSource = rd;
            frm.crystalReportViewer1.Show();

try
{
    frm.ShowDialog();

}
            catch { }
            

        }

        /// <summary>
        /// Follows the same sequence as PrintAuto8Cm but with the manual 8 cm report and its data
        /// query; it is used when the receipt size setting is anything other than "A5".
        /// </summary>
        private void PrintDoc()
        {
            dtPrint = refReport.Print8Cm(idReceipt);
            refPrintReceipt8Cm.SetParameterValue("@idReceipt", idReceipt);

            Reports.frmPrint frm123 = new Reports.frmPrint();

            rd.FileName = refPrintReceipt8Cm.FileName;

            CrystalDecisions.Shared.ParameterFields newParameterFields = new CrystalDecisions.Shared.ParameterFields();

            rd.SetDataSource(dtPrint);

            rd.SetParameterValue("@idReceipt", idReceipt);
            rd.PrintToPrinter(1, false, 0, 0);
            rd.Refresh();
            rd.Close();
        }

        private void پلاکهایبدونکارتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReprortTagNotEnter frm = new ParkingPrj.Reports.frmReprortTagNotEnter();
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns false, so the txtTagNo check at the top of lblNewCar_TextChanged never returns
        /// early.
        /// </summary>
        bool IsSimul()
        {
            return false;
        }

        /// <summary>
        /// Runs when a new plate arrives. The plate string in lblNewCar.Tag is split into display
        /// labels and checked against the stop list, and a receipt may be created depending on
        /// settings. The Tag is read many times and must be non-null.
        /// </summary>
        private void lblNewCar_TextChanged(object sender, EventArgs e)
        {
            if (IsSimul())
            {
                if (txtTagNo.Visible)
                    return;
            }

            // Replaces one form of the letter with another so later text holds a single form; when
            // this changes the text, TextChanged fires again and the nested call finds nothing
            // more to replace.
            lblNewCar.Text = lblNewCar.Text.Replace("ﻫ", "ه");
            PrintAuto = false;
            try
            {
                // When GetFlag is true, frmGetFlag's plate box is locked and, if it still holds a
                // question mark in either script, filled with the recognised plate. If that form
                // is not open, the lookup returns null and the exception is swallowed.
                if (GetFlag==true)
                    Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Enabled = false;
                
                if (GetFlag==true && (Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Text.Contains("؟") || Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Text.Contains("?")))
                   Application.OpenForms["frmGetFlag"].Controls["txtTagNo"].Text = lblNewCar.Tag.ToString();
                
            }
            catch
            { }

            // Plates without "Free" are sliced at fixed positions, so the Tag must have at least
            // 13 characters or Substring throws here, outside any try. For a 13-character plate,
            // characters 0-1 go to the left label, 2 to the middle label, 3-5 to the right label
            // and 11-12 to the region label; characters 6-10 are not shown. Free-format plates
            // show only their first five characters, in both labels.
            if (lblNewCar.Tag.ToString().Contains("Free") == false)
            {
                pcbTag.Visible = true;
                lblTagLeft.Visible = true;
                lblTagMid.Visible = true;
                lblTagRight.Visible = true;
                lblTagIran.Visible = true;
                PcbFree.Visible = false;
                lblTagEn.Visible = false;
                lblTagFa.Visible = false;

                lblTagLeft.Text = lblNewCar.Tag.ToString().Substring(0, 2);
                lblTagMid.Text = lblNewCar.Tag.ToString().Substring(2, 1);
                lblTagRight.Text = lblNewCar.Tag.ToString().Substring(3, 3);
                lblTagIran.Text = lblNewCar.Tag.ToString().Substring(11, 2);
            }
            else
            {
                pcbTag.Visible = false;
                lblTagLeft.Visible = false;
                lblTagMid.Visible = false;
                lblTagRight.Visible = false;
                lblTagIran.Visible = false;
                PcbFree.Visible = true;
                lblTagEn.Visible = true;
                lblTagFa.Visible = true;

                lblTagFa.Text = lblNewCar.Tag.ToString().Substring(0, 5);
                lblTagEn.Text = lblTagFa.Text;
            }

            // Any row found for this plate in the stop list shows the warning label.
            dtStopTag = refStopTag.Found(lblNewCar.Tag.ToString());

            if (dtStopTag.Rows.Count > 0)
            {
                lblStopTag.Visible = true;
            }
            else
            {
                lblStopTag.Visible = false;
            }

            if (lblNewCar.Tag.ToString().Contains("Free") == false)
                setColorTag();

            // Olaviat is tested for two letters. Only the first creates the receipt at once, only
            // the second starts tmrOlaviat with step 7 and both start it with step 12. With
            // neither, nothing here creates a receipt. Every path requires PrintAuto.
            if ((bool)dtSetting.Rows[0]["PrintAuto"] == true && (dtSetting.Rows[0]["Olaviat"].ToString().Contains("س") == true && dtSetting.Rows[0]["Olaviat"].ToString().Contains("د") == false))
                CreateNewReceipt();

            if ((bool)dtSetting.Rows[0]["PrintAuto"] == true && (dtSetting.Rows[0]["Olaviat"].ToString().Contains("س") == false && dtSetting.Rows[0]["Olaviat"].ToString().Contains("د") == true))
            {
                // At 100 ms per tick with step 7, the bar reaches 98 on the 14th tick, passing 91,
                // so the receipt is created about 1.4 s later.
                prgTag.Value = 0;
                prgTag.Maximum = 100;
                prgTag.Step = 7;
                tmrOlaviat.Interval = 100;
                tmrOlaviat.Enabled = true;
            }

            if ((bool)dtSetting.Rows[0]["PrintAuto"] == true && (dtSetting.Rows[0]["Olaviat"].ToString().Contains("س") == true && dtSetting.Rows[0]["Olaviat"].ToString().Contains("د") == true))
            {
                // Step 12 reaches 96 on the 8th tick, so the delay is about 0.8 s.
                prgTag.Value = 0;
                prgTag.Maximum = 100;
                prgTag.Step = 12;
                tmrOlaviat.Interval = 100;
                tmrOlaviat.Enabled = true;
            }
        }

        /// <summary>
        /// Creates and may print a receipt unless the new plate looks like a repeat read of the
        /// last plate LTag. Unless txtF1Request says "true", w counts the positions where the two
        /// plates match. A count at or below the threshold counts as a different car (isEQ true)
        /// and allows the receipt.
        /// </summary>
        private void CreateNewReceipt()
        {
            #region مقایسه پلاک
            if (txtF1Request.Text != "true")
            {                
                int w=0;
                bool isEQ = false;
                // Plates of 5 or 9 characters compare the first five positions. For example, 4
                // matches give w = 4, which is above 3, so the method returns without a receipt. A
                // 5-character plate paired with a 9-character one also uses this block.
                if ((LTag.Length == 5 || LTag.Length == 9) && (lblNewCar.Tag.ToString().Length == 5 || lblNewCar.Tag.ToString().Length == 9))
                {
                    if (lblNewCar.Tag.ToString()[0] == LTag[0]) w++;
                    if (lblNewCar.Tag.ToString()[1] == LTag[1]) w++;
                    if (lblNewCar.Tag.ToString()[2] == LTag[2]) w++;
                    if (lblNewCar.Tag.ToString()[3] == LTag[3]) w++;
                    if (lblNewCar.Tag.ToString()[4] == LTag[4]) w++;
                    if (w <= 3) isEQ = true; else isEQ = false;
                }
                // Equal 8-character plates compare every position except index 2 and allow at most
                // 5 matches out of 7.
                if (LTag.Length == 8 && lblNewCar.Tag.ToString().Length == 8)
                {
                    if (lblNewCar.Tag.ToString()[0] == LTag[0]) w++;
                    if (lblNewCar.Tag.ToString()[1] == LTag[1]) w++;
                    if (lblNewCar.Tag.ToString()[3] == LTag[3]) w++;
                    if (lblNewCar.Tag.ToString()[4] == LTag[4]) w++;
                    if (lblNewCar.Tag.ToString()[5] == LTag[5]) w++;
                    if (lblNewCar.Tag.ToString()[6] == LTag[6]) w++;
                    if (lblNewCar.Tag.ToString()[7] == LTag[7]) w++;
                    if (w <= 5) isEQ = true; else isEQ = false;
                }
                // 13-character plates compare indexes 0, 1, 3-5, 11 and 12, the positions the
                // labels show except the middle one.
                if (LTag.Length == 13 && lblNewCar.Tag.ToString().Length == 13)
                {
                    if (lblNewCar.Tag.ToString()[0] == LTag[0]) w++;
                    if (lblNewCar.Tag.ToString()[1] == LTag[1]) w++;
                    if (lblNewCar.Tag.ToString()[3] == LTag[3]) w++;
                    if (lblNewCar.Tag.ToString()[4] == LTag[4]) w++;
                    if (lblNewCar.Tag.ToString()[5] == LTag[5]) w++;
                    if (lblNewCar.Tag.ToString()[11] == LTag[11]) w++;
                    if (lblNewCar.Tag.ToString()[12] == LTag[12]) w++;
                    if (w <= 5) isEQ = true; else isEQ = false;
                }

                // Mixed 8 and 13 lengths map the 13-character indexes 11 and 12 onto the
                // 8-character indexes 6 and 7.
                if (LTag.Length == 8 && lblNewCar.Tag.ToString().Length == 13)
                {
                    if (lblNewCar.Tag.ToString()[0] == LTag[0]) w++;
                    if (lblNewCar.Tag.ToString()[1] == LTag[1]) w++;
                    if (lblNewCar.Tag.ToString()[3] == LTag[3]) w++;
                    if (lblNewCar.Tag.ToString()[4] == LTag[4]) w++;
                    if (lblNewCar.Tag.ToString()[5] == LTag[5]) w++;
                    if (lblNewCar.Tag.ToString()[11] == LTag[6]) w++;
                    if (lblNewCar.Tag.ToString()[12] == LTag[7]) w++;
                    if (w <= 5) isEQ = true; else isEQ = false;
                }
                if (LTag.Length == 13 && lblNewCar.Tag.ToString().Length == 8)
                {
                    if (lblNewCar.Tag.ToString()[0] == LTag[0]) w++;
                    if (lblNewCar.Tag.ToString()[1] == LTag[1]) w++;
                    if (lblNewCar.Tag.ToString()[3] == LTag[3]) w++;
                    if (lblNewCar.Tag.ToString()[4] == LTag[4]) w++;
                    if (lblNewCar.Tag.ToString()[5] == LTag[5]) w++;
                    if (lblNewCar.Tag.ToString()[6] == LTag[11]) w++;
                    if (lblNewCar.Tag.ToString()[7] == LTag[12]) w++;
                    if (w <= 5) isEQ = true; else isEQ = false;
                }
                // An empty LTag always allows a receipt. With a non-empty LTag, any length pairing
                // not handled above leaves isEQ false and returns.
                if (LTag.Length == 0) isEQ = true;
                if (isEQ==false) return;
            }
            #endregion مقایسه پلاک

            // The serial text is the first cell of refCard.PrintAuto(), so an empty result table
            // makes Rows[0] throw. PrintAuto8Cm runs only if InsertReceipt is true at this point,
            // and the flag is then cleared so a later call starts from false.
            txtSerialCard.Text = refCard.PrintAuto().Rows[0][0].ToString();
            if ((bool)dtSetting.Rows[0]["PrintAuto"] == true && InsertReceipt == true) PrintAuto8Cm();
            InsertReceipt = false;

        }

        /// <summary>
        /// Picks the plate image and label colours from the middle label's text. The defaults are
        /// the pcbKhososi image with a white background and black text. Each later match overrides
        /// them, and since the tested characters differ, at most one matches. "*" and one of the
        /// letters also hide the middle label.
        /// </summary>
        private void setColorTag()
        {
            Color clr1;
            clr1 = new Color();

            Color clr2;
            clr2 = new Color();

            pcbTag.Image = pcbKhososi.Image;
            lblTagMid.Visible = true;
            clr1 = Color.FromArgb(255, 255, 255);
            clr2 = Color.FromArgb(0, 0, 0);

            if (lblTagMid.Text == "*")
            {
                pcbTag.Image = pcbMalolin.Image;
                lblTagMid.Visible = false;
            }

            if (lblTagMid.Text == "ت" || lblTagMid.Text == "ک" || lblTagMid.Text == "ع")
            {
                pcbTag.Image = pcbOmomi.Image;
                clr1 = Color.FromArgb(253, 197, 16);
                clr2 = Color.FromArgb(0, 0, 0);
            }

            if (lblTagMid.Text == "پ")
            {
                pcbTag.Image = pcbPolice.Image;
                clr1 = Color.FromArgb(0, 86, 41);
                clr2 = Color.FromArgb(255, 255, 255);
            }

            if (lblTagMid.Text == "ا")
            {
                pcbTag.Image = pcbDolati.Image;
                lblTagMid.Visible = false;
                clr1 = Color.FromArgb(238, 27, 33);
                clr2 = Color.FromArgb(255, 255, 255);
            }

            lblTagLeft.BackColor = clr1;
            lblTagIran.BackColor = clr1;
            lblTagMid.BackColor = clr1;
            lblTagRight.BackColor = clr1;

            lblTagIran.ForeColor = clr2;
            lblTagLeft.ForeColor = clr2;
            lblTagMid.ForeColor = clr2;
            lblTagRight.ForeColor = clr2;

        }

        /// <summary>
        /// Previews a typed plate with the same slicing as lblNewCar_TextChanged. Labels are filled
        /// in order until a slice runs past the end of the text, and the catch swallows that. With
        /// fewer than 13 characters some labels keep older text and the colours are not updated.
        /// </summary>
        private void txtTagNo_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblTagLeft.Text = txtTagNo.Text.ToString().Substring(0, 2);
                lblTagMid.Text = txtTagNo.Text.ToString().Substring(2, 1);
                lblTagRight.Text = txtTagNo.Text.ToString().Substring(3, 3);
                lblTagIran.Text = txtTagNo.Text.ToString().Substring(11, 2);
                setColorTag();
            }
            catch
            { }
        }

        /// <summary>
        /// Advances the bar by Step each tick and calls CreateNewReceipt once the value passes 91.
        /// Value must stay at or below Maximum 100 or the assignment throws; this holds for step 7
        /// (last value 98) and step 12 (last value 96).
        /// </summary>
        private void tmrOlaviat_Tick(object sender, EventArgs e)
        {
            prgTag.Visible = true;
            prgTag.Value = prgTag.Value + prgTag.Step;

            if (prgTag.Value > 91)
            {
                prgTag.Visible = false;
                tmrOlaviat.Enabled = false;
                CreateNewReceipt();
            }
        }

        /// <summary>
        /// Double-clicking any plate label or image opens the plate editor.
        /// </summary>
        private void lblTagIran_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        /// <summary>
        /// Copies the current card number into the editor's box before showing it modally.
        /// </summary>
        private void ShowEditTag()
        {
            ParkingPrj.UserInterFace.frmEditTag frm = new frmEditTag();
            frm.txtCardNo.Text = txtCardNo.Text;
            frm.ShowDialog();
        }

        private void lblTagRight_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void lblTagMid_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void lblTagLeft_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void pcbTag_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void تطبیقپلاکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reports.frmReportTagEQ frm = new ParkingPrj.Reports.frmReportTagEQ();
            frm.ShowDialog();
        }

        private void پلاکهایممنوعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.UserInterFace.frmStopTagList frm = new frmStopTagList();
            frm.ShowDialog();
        }

        /// <summary>
        /// A right-click opens plate search prefilled with the four displayed parts; the
        /// free-format handlers below open it empty.
        /// </summary>
        private void lblTagMid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ParkingPrj.UserInterFace.frmTagSeach frm = new frmTagSeach();
                frm.txtt1.Text = lblTagLeft.Text;
                frm.txtt2.Text = lblTagMid.Text;
                frm.txtt3.Text = lblTagRight.Text;
                frm.txtt4.Text = lblTagIran.Text;
                frm.ShowDialog(); 
            }
        }

        /// <summary>
        /// Colours the change box by the sign of its numeric value: red below zero, green above,
        /// white at zero.
        /// </summary>
        private void txtReturnPayment_TextChanged(object sender, EventArgs e)
        {
            if (txtReturnPayment.TextValue < 0)
                txtReturnPayment.BackColor = Color.Red;

            if (txtReturnPayment.TextValue > 0)
                txtReturnPayment.BackColor = Color.Green;

            if (txtReturnPayment.TextValue == 0)
                txtReturnPayment.BackColor = Color.White;
        }

        private void PcbFree_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag(); 
        }

        private void lblTagFa_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void lblTagEn_DoubleClick(object sender, EventArgs e)
        {
            ShowEditTag();
        }

        private void PcbFree_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ParkingPrj.UserInterFace.frmTagSeach frm = new frmTagSeach();
                frm.ShowDialog();
            }
        }

        private void lblTagFa_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ParkingPrj.UserInterFace.frmTagSeach frm = new frmTagSeach();
                frm.ShowDialog();
            }
        }

        private void lblTagEn_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ParkingPrj.UserInterFace.frmTagSeach frm = new frmTagSeach();
                frm.ShowDialog();
            }
        }

        private void پیشپرداختهاوعودتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmReportPrePayment frm = new Reports.frmReportPrePayment();
            frm.ShowDialog();
        }

        private void ترددنامحسوسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmReportTagTrafic frm = new Reports.frmReportTagTrafic();
            frm.ShowDialog();
        }

        private void lblTagLeft_Click(object sender, EventArgs e)
        {

        }

#region Read Card
        /// <summary>
        /// Polls the RFT_230 reader. A zero return from MF_Request leads on to MF_Anticoll, and
        /// polling stops until timer_Time re-enables it. GetCount records Count at each poll so
        /// timer_Time can measure the pause.
        /// </summary>
        private void timer_Req_Tick(object sender, EventArgs e)
        {
            GetCount = Count;
            // Reader exceptions are swallowed; if one occurs after the timer has disabled itself,
            // timer_Time still re-enables it.
            try
            {
                byte[] Snr = new byte[2];

                if (ParkingPrj.Class.RFT_230.MF_Request(0, 0, ref Snr[0]) == 0)//read serial        
                {
                    timer_Req.Enabled = false;
                    int st2;
                    byte[] m = new byte[4];
                    if (ParkingPrj.Class.RFT_230.MF_Anticoll(0, ref m[0]) == 0)
                    {
                        // The four UID bytes are joined in reverse order as unpadded hex, so a
                        // byte below 0x10 yields one digit. E.g. m = {0x1A, 0x2B, 0x3C, 0x04}
                        // gives "4" + "3C" + "2B" + "1A" = "43C2B1A", which has 7 characters and
                        // is accepted. Two such bytes give 6 characters and the read is dropped.
                        string values = m[3].ToString("X") + m[2].ToString("X") + m[1].ToString("X") + m[0].ToString("X");

                        if (values.Length == 8 || values.Length == 7)
                        {
                            ReciveData = values;
                            // Sounds the reader buzzer, hands the UID to SetText, then clears the
                            // buffer.
                            st2 = Class.RFT_230.MF_ControlBuzzer(0, 10);
                            SetText(ReciveData);
                            ReciveData = "";
                        }

                        if (ReciveData.Length > 8 || ReciveData.Length > 7)
                            ReciveData = "";


                        // Counter rises after every successful anticollision, whether or not the
                        // UID length was accepted.
                        Counter++;

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Count rises each tick. Once it is more than 1 ahead of the GetCount saved by the last
        /// poll, two ticks after timer_Req stopped, polling resumes.
        /// </summary>
        private void timer_Time_Tick(object sender, EventArgs e)
        {
            Count++;
            if ((Count - GetCount) > 1)
            {
                timer_Req.Enabled = true;
            }
        }

        #endregion

    }

}
