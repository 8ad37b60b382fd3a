/*
 * Edit dialog for one entry in the list of banned plates, holding a plate number, reason, organ
 * and details. Save validates the plate number, then writes through a StopTag object, choosing
 * insert or update from the form's Tag, which the opener sets. On success it confirms and closes.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;

#endregion

namespace ParkingPrj.UserInterFace
{
    public class frmStopTagEdit : Form
    {
        public TextBoxtest.TxtProNet txtTagNo;
        /// <summary>
        /// Data-access object used by both save paths; each form creates its own instance.
        /// </summary>
        readonly StopTag refStopTag = new StopTag();

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public TextBoxtest.TxtProNet txtReason;
        public TextBoxtest.TxtProNet txtDetails;
        private System.Windows.Forms.Label label5;
        public TextBoxtest.TxtProNet txtOrgan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private readonly DataTable dtStopTag = new DataTable();

        private System.ComponentModel.IContainer components = null;

        public frmStopTagEdit()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtTagNo = new TextBoxtest.TxtProNet();
            this.label7 = new System.Windows.Forms.Label();
            this.txtReason = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDetails = new TextBoxtest.TxtProNet();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOrgan = new TextBoxtest.TxtProNet();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtTagNo
            // 
            this.txtTagNo.AutoSprator = false;
            this.txtTagNo.EnterToTab = true;
            this.txtTagNo.EscToClose = true;
            this.txtTagNo.FocusBackColor = Color.Yellow;
            this.txtTagNo.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtTagNo.FocusForeColor = Color.Blue;
            this.txtTagNo.FocusTextSelect = true;
            this.txtTagNo.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtTagNo.Location = new Point(504, 10);
            this.txtTagNo.MaxLength = 13;
            this.txtTagNo.MessageEmptyShowDialog = false;
            this.txtTagNo.MessegeEmpty = "";
            this.txtTagNo.MessegeEmptyInFormRight = true;
            this.txtTagNo.MessegeEmptyShowInForm = false;
            this.txtTagNo.Name = "txtTagNo";
            this.txtTagNo.Size = new Size(210, 32);
            this.txtTagNo.TabIndex = 0;
            this.txtTagNo.TextAlign = HorizontalAlignment.Center;
            this.txtTagNo.TypeAllChar = false;
            this.txtTagNo.TypeDateShamsi = false;
            this.txtTagNo.TypeEnglishOnly = false;
            this.txtTagNo.TypeFarsiOnly = true;
            this.txtTagNo.TypeNumricOnly = true;
            this.txtTagNo.TypeOtherChar = "*";
            this.txtTagNo.TypeTime = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new Point(720, 14);
            this.label7.Name = "label7";
            this.label7.Size = new Size(72, 25);
            this.label7.TabIndex = 174;
            this.label7.Text = "شماره پلاک";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtReason
            // 
            this.txtReason.AutoSprator = false;
            this.txtReason.EnterToTab = true;
            this.txtReason.EscToClose = true;
            this.txtReason.FocusBackColor = Color.Yellow;
            this.txtReason.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtReason.FocusForeColor = Color.Blue;
            this.txtReason.FocusTextSelect = true;
            this.txtReason.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtReason.Location = new Point(238, 11);
            this.txtReason.MaxLength = 50;
            this.txtReason.MessageEmptyShowDialog = false;
            this.txtReason.MessegeEmpty = "";
            this.txtReason.MessegeEmptyInFormRight = true;
            this.txtReason.MessegeEmptyShowInForm = false;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new Size(192, 32);
            this.txtReason.TabIndex = 1;
            this.txtReason.TextAlign = HorizontalAlignment.Center;
            this.txtReason.TypeAllChar = true;
            this.txtReason.TypeDateShamsi = false;
            this.txtReason.TypeEnglishOnly = false;
            this.txtReason.TypeFarsiOnly = false;
            this.txtReason.TypeNumricOnly = false;
            this.txtReason.TypeOtherChar = "";
            this.txtReason.TypeTime = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(428, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(70, 25);
            this.label6.TabIndex = 173;
            this.label6.Text = "علت توقیف";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDetails
            // 
            this.txtDetails.AutoSprator = false;
            this.txtDetails.EnterToTab = true;
            this.txtDetails.EscToClose = true;
            this.txtDetails.FocusBackColor = Color.Yellow;
            this.txtDetails.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtDetails.FocusForeColor = Color.Blue;
            this.txtDetails.FocusTextSelect = true;
            this.txtDetails.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtDetails.Location = new Point(12, 46);
            this.txtDetails.MaxLength = 255;
            this.txtDetails.MessageEmptyShowDialog = false;
            this.txtDetails.MessegeEmpty = "";
            this.txtDetails.MessegeEmptyInFormRight = true;
            this.txtDetails.MessegeEmptyShowInForm = false;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new Size(702, 32);
            this.txtDetails.TabIndex = 3;
            this.txtDetails.TextAlign = HorizontalAlignment.Center;
            this.txtDetails.TypeAllChar = true;
            this.txtDetails.TypeDateShamsi = false;
            this.txtDetails.TypeEnglishOnly = false;
            this.txtDetails.TypeFarsiOnly = false;
            this.txtDetails.TypeNumricOnly = false;
            this.txtDetails.TypeOtherChar = "";
            this.txtDetails.TypeTime = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(720, 49);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 25);
            this.label5.TabIndex = 170;
            this.label5.Text = "توضيحات";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtOrgan
            // 
            this.txtOrgan.AutoSprator = false;
            this.txtOrgan.EnterToTab = true;
            this.txtOrgan.EscToClose = true;
            this.txtOrgan.FocusBackColor = Color.Yellow;
            this.txtOrgan.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtOrgan.FocusForeColor = Color.Blue;
            this.txtOrgan.FocusTextSelect = true;
            this.txtOrgan.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtOrgan.Location = new Point(12, 10);
            this.txtOrgan.MaxLength = 50;
            this.txtOrgan.MessageEmptyShowDialog = false;
            this.txtOrgan.MessegeEmpty = "";
            this.txtOrgan.MessegeEmptyInFormRight = true;
            this.txtOrgan.MessegeEmptyShowInForm = false;
            this.txtOrgan.Name = "txtOrgan";
            this.txtOrgan.Size = new Size(164, 32);
            this.txtOrgan.TabIndex = 2;
            this.txtOrgan.TextAlign = HorizontalAlignment.Center;
            this.txtOrgan.TypeAllChar = true;
            this.txtOrgan.TypeDateShamsi = false;
            this.txtOrgan.TypeEnglishOnly = false;
            this.txtOrgan.TypeFarsiOnly = false;
            this.txtOrgan.TypeNumricOnly = false;
            this.txtOrgan.TypeOtherChar = "";
            this.txtOrgan.TypeTime = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(182, 13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 25);
            this.label3.TabIndex = 169;
            this.label3.Text = "ارگان";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Location = new Point(148, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(130, 36);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new Point(12, 87);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(130, 36);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmStopTagEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(799, 131);
            this.Controls.Add(this.txtTagNo);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtDetails);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtOrgan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmStopTagEdit";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش پلاکهای ممنوع";
            this.Load += new EventHandler(this.frmStopTagEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmStopTagEdit_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds one message string and returns true after showing it. The only check is that the
        /// plate number is exactly 13 characters, matching the box's MaxLength, so shorter entries
        /// are rejected.
        /// </summary>
        private bool HasError()
        {
            string error = "";
            if (txtTagNo.Text.Length != 13)
                error += "قالب پلاک نا معتبر است\n";

            if (error != "")
            {
                MessageBox.Show(error, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (HasError()) return;

            int result;
            // The caller must set Tag before Save is clicked: the text New inserts a row, and any
            // other value is passed to Update as the key of the row to change.
            if (Tag.ToString() == "New")
                result = refStopTag.Insert(txtTagNo.Text, txtReason.Text, txtOrgan.Text, txtDetails.Text, "0");
            else
                result = refStopTag.Update(Tag.ToString(), txtTagNo.Text, txtReason.Text, txtOrgan.Text, txtDetails.Text);

            // A count below 1 means nothing was saved; the form stays open so the user can correct
            // the fields and retry.
            if (result < 1)
            {
                MessageBox.Show("اطلاعات ذخيره نشد.لطفا صحت اطلاعات را بررسي كنيد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("ذخيره اطلاعات موفقيت آميز بود", "ذخيره شد", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
