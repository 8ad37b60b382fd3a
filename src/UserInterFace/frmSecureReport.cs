/*
 * Shows a small Windows Forms menu whose first three buttons each open a modal report form,
 * passing a string code in idMadule and a window title; the fourth button closes the menu. The
 * handlers share no state: each creates its own report form and disposes it after the dialog
 * returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ParkingPrj.UserInterFace
{
    public class frmSecureReport : Form
    {
        private Button btnEnterExit;
        private Button btnValidateUsers;
        private Button btnChangeReceipt;
        private Button button3;
        private IContainer components = null;

        public frmSecureReport()
        {
            this.InitializeComponent();
        }

        private void btnChangeReceipt_Click(object sender, EventArgs e)
        {
            // The code and title are set before ShowDialog, which blocks until the report closes;
            // a form shown modally is not disposed on close, so Dispose follows.
            ParkingPrj.Reports.frmReportSecure formSecure = new ParkingPrj.Reports.frmReportSecure();
            formSecure.idMadule = "1";
            formSecure.Text = "گزارش امنیتی تغییرات قبوض صادره";
            formSecure.ShowDialog();
            formSecure.Dispose();
        }

        private void btnEnterExit_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmReportSecure formSecure = new ParkingPrj.Reports.frmReportSecure();
            formSecure.idMadule = "2";
            formSecure.Text = "گزارش امنیتی ورود و خروج کاربران";
            formSecure.ShowDialog();
            formSecure.Dispose();
        }

        private void btnValidateUsers_Click(object sender, EventArgs e)
        {
            ParkingPrj.Reports.frmReportSecure formSecure = new ParkingPrj.Reports.frmReportSecure();
            formSecure.idMadule = "3";
            formSecure.Text = "گزارش امنیتی ورود و خروجهای نامعتبر کاربران";
            formSecure.ShowDialog();
            formSecure.Dispose();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Closing this menu returns control to whatever opened it.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null here, so only the base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons are 334 by 36 and stacked at y = 12, 54, 96 and 142.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEnterExit = new Button();
            this.btnValidateUsers = new Button();
            this.btnChangeReceipt = new Button();
            this.button3 = new Button();
            base.SuspendLayout();
            this.btnEnterExit.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnEnterExit.Cursor = Cursors.Hand;
            this.btnEnterExit.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnEnterExit.Location = new Point(0xcb, 12);
            this.btnEnterExit.Name = "btnEnterExit";
            this.btnEnterExit.Size = new Size(0x14e, 0x24);
            this.btnEnterExit.TabIndex = 30;
            this.btnEnterExit.Text = "گزارش ورود و خروج کاربران";
            this.btnEnterExit.UseVisualStyleBackColor = true;
            this.btnEnterExit.Click += new EventHandler(this.btnEnterExit_Click);
            this.btnValidateUsers.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnValidateUsers.Cursor = Cursors.Hand;
            this.btnValidateUsers.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnValidateUsers.Location = new Point(0xcb, 0x36);
            this.btnValidateUsers.Name = "btnValidateUsers";
            this.btnValidateUsers.Size = new Size(0x14e, 0x24);
            this.btnValidateUsers.TabIndex = 0x1f;
            this.btnValidateUsers.Text = "گزارش ورودهای نا معتبر کاربران";
            this.btnValidateUsers.UseVisualStyleBackColor = true;
            this.btnValidateUsers.Click += new EventHandler(this.btnValidateUsers_Click);
            this.btnChangeReceipt.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnChangeReceipt.Cursor = Cursors.Hand;
            this.btnChangeReceipt.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnChangeReceipt.Location = new Point(0xcb, 0x60);
            this.btnChangeReceipt.Name = "btnChangeReceipt";
            this.btnChangeReceipt.Size = new Size(0x14e, 0x24);
            this.btnChangeReceipt.TabIndex = 0x20;
            this.btnChangeReceipt.Text = "گزارش تغییرات قبوض صادره";
            this.btnChangeReceipt.UseVisualStyleBackColor = true;
            this.btnChangeReceipt.Click += new EventHandler(this.btnChangeReceipt_Click);
            this.button3.BackgroundImageLayout = ImageLayout.Zoom;
            this.button3.Cursor = Cursors.Hand;
            this.button3.Font = new Font("B Titr", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.button3.Location = new Point(0xcc, 0x8e);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x14e, 0x24);
            this.button3.TabIndex = 0x21;
            this.button3.Text = "خروج";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Red;
            base.ClientSize = new Size(0x2a2, 0xc2);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.btnChangeReceipt);
            base.Controls.Add(this.btnValidateUsers);
            base.Controls.Add(this.btnEnterExit);
            base.MaximizeBox = false;
            base.Name = "frmSecureReport";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارشات امنیتی";
            base.ResumeLayout(false);
        }
    }
}
