/*
 * Runs the entry dialog where a plate number and vehicle type are confirmed, along with the next
 * receipt serial for that type. On load it fills the type list from the car type table and keeps a
 * parallel array of type ids, so a list index maps to its id. It then asks the capturing form for
 * a picture, which comes back through the public txtEnterPic box; that box's change handler shows
 * the image and may fill the plate from frmMain. When the settings leave nothing to type, the
 * dialog sends Enter, which clicks btnSave, the accept button whose result is OK.
 */
using System;
using System.Windows.Forms;
using ParkingPrj.Class;

namespace ParkingPrj.UserInterFace
{
    public partial class frmGetFlag : Form
    {
        public frmGetFlag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs at least one car type row, since row 0 is read unconditionally, and no more rows
        /// than the 100 slots of idCarTypeList. Setting cmbCarType.Text on this drop-down list
        /// selects the matching item and so runs cmbCarType_SelectedIndexChanged, which keeps
        /// idCarType and SerialReceipt in step.
        /// </summary>
        private void frmGetFlag_Load(object sender, EventArgs e)
        {
            dtSetting = refSetting.SelectAll();
            dtCarType = refCarType.SelectAll();
            for (int i = 0; i < dtCarType.Rows.Count; i++)
            {
                idCarTypeList[i] = Convert.ToInt32(dtCarType.Rows[i]["idCarType"].ToString());
                cmbCarType.Items.Add(dtCarType.Rows[i]["CarType"].ToString());
                cmbCarType.Text = dtCarType.Rows[i]["CarType"].ToString();
            }
            idCarType = idCarTypeList[0].ToString();
            cmbCarType.Text = dtCarType.Rows[0]["CarType"].ToString();
            SerialReceipt = (refReceipt.LastSerialReceipt(idCarType) + 1).ToString();

            // Requests the entry picture before the tag and type decisions below; the image
            // arrives later through txtEnterPic.
            btnNewRecImg_Click(sender, e);
            dtSetting = refSetting.SelectAll();
            if (Convert.ToBoolean(dtSetting.Rows[0]["AutoType"]))
            {
                // With AutoType on, the card's own type wins. An empty or "0" idCarType leaves the
                // list open; otherwise the list is set to that type and locked, and setting the
                // text again passes through the index handler.
                dtCard = refCard.SelectRow(idCard);
                if (dtCard.Rows[0]["idCarType"].ToString() != "" && dtCard.Rows[0]["idCarType"].ToString() != "0")
                {
                    idCarType = dtCard.Rows[0]["idCarType"].ToString();
                    try
                    {
                        cmbCarType.Text = refCarType.SelectRow(idCarType).Rows[0]["CarType"].ToString();
                    }
                    catch
                    {
                        MessageBox.Show("error id car type");
                    }

                    cmbCarType.Enabled = false;
                }
                else
                {
                    cmbCarType.Enabled = true;
                }
            }

            if(!PrintAuto) txtTagNo.Enabled = Convert.ToBoolean(dtSetting.Rows[0]["EnterTag"]);

            // No picture can arrive if the capturing form (MainForm with a tag reader, frmViewCam
            // without) is not open, so TakePic is cleared and later steps do not wait for it.
            if (!(Boolean)dtSetting.Rows[0]["TagReader"])
            {
                Form f = Application.OpenForms["frmViewCam"];
                if (f == null) TakePic = false;
            }
            else
            {
                Form f = Application.OpenForms["MainForm"];
                if (f == null) TakePic = false;
            }
            // Type locked, no tag to enter and no picture awaited: with PrintAuto set and no
            // camera running the form stays as is; otherwise the tag box is opened, or with RunCam
            // the dialog is accepted at once.
            if (!Convert.ToBoolean(dtSetting.Rows[0]["EnterTag"]) && !cmbCarType.Enabled && !TakePic)
            {
                if (Convert.ToBoolean(dtSetting.Rows[0]["PrintAuto"]) && !RunCam) return;
                if (!RunCam)
                {
                    txtTagNo.Enabled = true;
                }
                else
                    SendKeys.Send("{Enter}");
            }
        }

        /// <summary>
        /// SelectedIndex follows the order rows were added in Load, e.g. the third entry uses
        /// idCarTypeList[2]. The serial is that type's last serial plus one, so each type numbers
        /// its own receipts.
        /// </summary>
        private void cmbCarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            idCarType = idCarTypeList[cmbCarType.SelectedIndex].ToString();
            SerialReceipt = (refReceipt.LastSerialReceipt(idCarType) + 1).ToString();
        }

        private void btnNewRecImg_Click(object sender, EventArgs e)
        {
            // Requires an open form named frmMain with a txtPathTakePic control; its Tag records
            // this form's name, and the static TakePic flag on the capturing form starts the
            // capture.
            Application.OpenForms["frmMain"].Controls["txtPathTakePic"].Tag = this.Name;
            if ((Boolean)dtSetting.Rows[0]["TagReader"])
            {
                MainForm.TakePic = true;
            }
            else
            {
                frmViewCam.TakePic = true;
            }
        }

        private void btnZoom_Click(object sender, EventArgs e)
        {
            frmFullScreen refFullScreen = new frmFullScreen();
            refFullScreen.pcbFrame.Image = pcbFrame.Image;
            // Opacity 0 hides this top-most dialog while the full-screen copy is shown modally,
            // and 0.95 restores the designer value.
            Opacity = 0;
            refFullScreen.ShowDialog();
            refFullScreen.Dispose();
            Opacity = 0.95;
        }

        private void txtEnterPic_TextChanged(object sender, EventArgs e)
        {
            if (txtEnterPic.Text != "")
            {
                try
                {
                    // The picture shown before is released once the new one is in.
                    System.Drawing.Image old = pcbFrame.Image;
                    pcbFrame.Image = System.Drawing.Image.FromFile(txtEnterPic.Text);
                    if (old != null) old.Dispose();
                }
                catch
                {
                    // Clearing the path reruns this handler with empty text, which does nothing;
                    // the code below still runs, so the plate may be filled and Enter sent without
                    // a picture.
                    MessageBox.Show("فايل تصوير از مسير ذكر شده توسط كاربر حذف شده است.در صورت ذخيره قبض بدون اين مسير ذخيره خواهد شد", txtEnterPic.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtEnterPic.Text = "";
                }

                if ((Boolean)dtSetting.Rows[0]["TagReader"])
                {
                    // The ten characters 1776 to 1785 become ASCII '0' to '9'. Only a plate
                    // containing '0', with lblNewCar's text differing from its default name, is
                    // checked against the reading held in lblNewCar's Tag.
                    txtTagNo.Text = Application.OpenForms["frmMain"].Controls["txtTG"].Text.Replace((char)1776, '0').Replace((char)1777, '1').Replace((char)1778, '2').Replace((char)1779, '3').Replace((char)1780, '4').Replace((char)1781, '5').Replace((char)1782, '6').Replace((char)1783, '7').Replace((char)1784, '8').Replace((char)1785, '9');
                    if (txtTagNo.Text.Contains("0"))
                        if (Application.OpenForms["frmMain"].Controls["lblNewCar"].Text != "lblNewCar")
                        {
                            // Zero-padding does not change the parsed numbers; the sum runs from 0
                            // to 86399.
                            string h = DateTime.Now.Hour.ToString();
                            if (h.Length == 1) h = "0" + h;
                            string m = DateTime.Now.Minute.ToString();
                            if (m.Length == 1) m = "0" + m;
                            string s = DateTime.Now.Second.ToString();
                            if (s.Length == 1) s = "0" + s;
                            int CurrentTime = Convert.ToInt32(h) * 3600 + Convert.ToInt32(m) * 60 + Convert.ToInt32(s);
                            // lblNewCar holds a time of day in seconds since midnight; a reading
                            // counts only if it is under 30 seconds old, e.g. 10:00:20 gives
                            // 36020, so a stamp of 35995 qualifies. A stamp later than now is
                            // from an earlier day and does not count.
                            if (CurrentTime - Convert.ToInt32(Application.OpenForms["frmMain"].Controls["lblNewCar"].Text) < 30
                                && CurrentTime >= Convert.ToInt32(Application.OpenForms["frmMain"].Controls["lblNewCar"].Text))
                            {
                                txtTagNo.Text = Application.OpenForms["frmMain"].Controls["lblNewCar"].Tag.ToString().Replace((char)1776, '0').Replace((char)1777, '1').Replace((char)1778, '2').Replace((char)1779, '3').Replace((char)1780, '4').Replace((char)1781, '5').Replace((char)1782, '6').Replace((char)1783, '7').Replace((char)1784, '8').Replace((char)1785, '9');
                            }
                        }
                }
                // Selects the whole plate so typing replaces it.
                txtTagNo.SelectionStart = 0;
                txtTagNo.SelectionLength = txtTagNo.Text.Length;
                // Accepts automatically once the awaited picture is in, when neither tag nor type
                // needs input and PrintAuto is off.
                if (!Convert.ToBoolean(dtSetting.Rows[0]["EnterTag"]) && !cmbCarType.Enabled && TakePic && !PrintAuto)
                {
                    SendKeys.Send("{Enter}");
                }
            }
        }

        private void pcbFrame_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Takes the zoom button's path.
            Opacity = 0;
            btnZoom_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

        }

        private void txtTagNo_Leave(object sender, EventArgs e)
        {
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void frmGetFlag_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void frmGetFlag_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void txtTagNo_EnabledChanged(object sender, EventArgs e)
        {
            // When the tag box is disabled under PrintAuto, Enter makes the accept button close
            // the dialog with OK.
            if (!txtTagNo.Enabled && PrintAuto)
            {
                SendKeys.Send("{Enter}");
            }

        }
    }
}
