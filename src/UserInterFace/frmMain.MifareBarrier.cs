/*
 * Polls a Card.txt file beside the executable for a card code and passes a 7- or 8-character first
 * line to SetText. The barrier buttons send commands through API.TCP102_BarrierControl and log a
 * timestamped line to lstError on a nonzero result. After a successful open or close, both buttons
 * stay disabled until tmrBarr ticks once and toggles them back. Two menu handlers open modal
 * dialogs, and Dispose releases the designer components.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
namespace ParkingPrj.UserInterFace
{
    public partial class frmMain : Form
    {
        private void tmrReaderMifreOther_Tick(object sender, EventArgs e)
        {
            // The interval is reset to 200 ms on every tick, so the 2000 ms delay set after an
            // accepted card lasts only one interval before fast polling resumes.
            tmrReaderMifreOther.Interval = 200;
            string path = Application.StartupPath.ToString() + "\\Card.txt";
            string FillText = "";
            if (!File.Exists(path))
                return;
            // A failed read skips this tick; the file is left in place and read again on the next
            // tick.
            try
            {
                StreamReader sr = new StreamReader(path);
                FillText = sr.ReadLine();
                sr.Close();
            }
            catch
            {
                return;
            }
            if (FillText != null)
            {
                // Only a first line of exactly 7 or 8 characters counts as a card; any other
                // content is ignored and the file is not deleted.
                if (FillText.Length == 8 || FillText.Length == 7)
                {
                    ReciveData = FillText;
                    SetText(ReciveData);
                    // ReciveData is cleared right after SetText, so a code is handed on only once.
                    ReciveData = "";
                    tmrReaderMifreOther.Interval = 2000;

                    File.Delete(PathCardReadeMifre);

                }
                if (ReciveData.Length > 8 || ReciveData.Length > 7)
                    ReciveData = "";
            }
        }

        private void tmrBarr_Tick(object sender, EventArgs e)
        {
            // Both buttons were disabled by the open or close handler, so toggling them here
            // enables them again; the timer then stops, which makes this a single tick.
            btnBarrClose.Enabled = !btnBarrClose.Enabled;
            btnBarrOpen.Enabled = !btnBarrOpen.Enabled;
            tmrBarr.Enabled = false;
        }

        private void btnBarrOpen_Click(object sender, EventArgs e)
        {
            // Any result other than 0 is treated as failure; the last argument selects the action,
            // 1 here.
            if (API.TCP102_BarrierControl(BarrierIpAddress, 0, 1, 1).ToString() != "0")
            {
                // The error number is the list's item count before the add, so entries are
                // numbered from 0.
                lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count + " = " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " باز کردن راهبند مقدور نمیباشد");
                lstError.SelectedIndex = lstError.Items.Count - 1;
            }
            else
            {
                btnBarrOpen.Enabled = false;
                btnBarrClose.Enabled = false;
                tmrBarr.Enabled = true;
            }
        }

        private void btnBarrClose_Click(object sender, EventArgs e)
        {
            if (API.TCP102_BarrierControl(BarrierIpAddress, 0, 1, 0).ToString() != "0")
            {
                lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count + " = " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " بستن راهبند مقدور نمیباشد");
                lstError.SelectedIndex = lstError.Items.Count - 1;
            }
            else
            {
                btnBarrOpen.Enabled = false;
                btnBarrClose.Enabled = false;
                tmrBarr.Enabled = true;
            }
        }

        private void btnBarrPause_Click(object sender, EventArgs e)
        {
            // A disabled close button means a lockout is running, so it is cancelled before the
            // pause command is sent.
            if (!btnBarrClose.Enabled)
            {
                btnBarrClose.Enabled = !btnBarrClose.Enabled;
                btnBarrOpen.Enabled = !btnBarrOpen.Enabled;
                tmrBarr.Enabled = false;
            }

            if (API.TCP102_BarrierControl(BarrierIpAddress, 0, 1, 2).ToString() != "0")
            {
                lstError.Items.Add("رخداد خطا شماره" + lstError.Items.Count + " = " + DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + ":" + DateTime.Now.Millisecond + " راهبند برای توقف در دسترس نیست");
                lstError.SelectedIndex = lstError.Items.Count - 1;
            }
        }

       
        private void mnuReportUserMoshtarekin_Click(object sender, EventArgs e)
        {
            Reports.frmReportPayDrivers Rport = new ParkingPrj.Reports.frmReportPayDrivers();
            Rport.ShowDialog();
        }

        private void رندکردنمبالغToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRoundList round = new frmRoundList();
            round.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
