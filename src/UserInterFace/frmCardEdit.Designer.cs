namespace ParkingPrj.UserInterFace
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCardEdit
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.rdbValid = new System.Windows.Forms.RadioButton();
            this.rdbInvalid = new System.Windows.Forms.RadioButton();
            base.SuspendLayout();
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnClose.Location = new Point(0x10, 0x58);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(180, 0x21);
            this.btnClose.TabIndex = 0x1a;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.DialogResult = DialogResult.OK;
            this.btnSave.Font = new Font("B Traffic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.btnSave.Location = new Point(0x10, 0x31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(180, 0x21);
            this.btnSave.TabIndex = 0x19;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.rdbValid.AutoSize = true;
            this.rdbValid.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.rdbValid.ForeColor = Color.Blue;
            this.rdbValid.Location = new Point(12, 12);
            this.rdbValid.Name = "rdbValid";
            this.rdbValid.RightToLeft = RightToLeft.Yes;
            this.rdbValid.Size = new Size(0x39, 0x1f);
            this.rdbValid.TabIndex = 0x1b;
            this.rdbValid.TabStop = true;
            this.rdbValid.Text = "معتبر";
            this.rdbValid.UseVisualStyleBackColor = true;
            this.rdbInvalid.AutoSize = true;
            this.rdbInvalid.Font = new Font("B Roya", 12f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.rdbInvalid.ForeColor = Color.Red;
            this.rdbInvalid.Location = new Point(0x7e, 12);
            this.rdbInvalid.Name = "rdbInvalid";
            this.rdbInvalid.RightToLeft = RightToLeft.Yes;
            this.rdbInvalid.Size = new Size(0x40, 0x1f);
            this.rdbInvalid.TabIndex = 0x1c;
            this.rdbInvalid.TabStop = true;
            this.rdbInvalid.Text = "نامعتبر";
            this.rdbInvalid.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnClose;
            base.ClientSize = new Size(0xd0, 0x85);
            base.Controls.Add(this.rdbInvalid);
            base.Controls.Add(this.rdbValid);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.Name = "frmCardEdit";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تغيير اعتبار";
            base.Load += new EventHandler(this.frmCardEdit_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
