namespace ParkingPrj.UserInterFace
{
    partial class frmOrganEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblNameOrgan = new System.Windows.Forms.Label();
            this.txtNameOrgan = new TextBoxtest.TxtProNet();
            this.lblOffer = new System.Windows.Forms.Label();
            this.txtOffer = new TextBoxtest.TxtProNet();
            this.lblShortCutKey = new System.Windows.Forms.Label();
            this.txtShortCutKey = new TextBoxtest.TxtProNet();
            this.chkEnterDetails = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNameOrgan
            // 
            this.lblNameOrgan.AutoSize = true;
            this.lblNameOrgan.Location = new System.Drawing.Point(330, 15);
            this.lblNameOrgan.Name = "lblNameOrgan";
            this.lblNameOrgan.TabIndex = 0;
            this.lblNameOrgan.Text = "نام ارگان";
            // 
            // txtNameOrgan
            // 
            this.txtNameOrgan.EnterToTab = true;
            this.txtNameOrgan.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtNameOrgan.Location = new System.Drawing.Point(12, 12);
            this.txtNameOrgan.Name = "txtNameOrgan";
            this.txtNameOrgan.Size = new System.Drawing.Size(310, 32);
            this.txtNameOrgan.TabIndex = 1;
            this.txtNameOrgan.MaxLength = 200;
            this.txtNameOrgan.TypeAllChar = true;
            // 
            // lblOffer
            // 
            this.lblOffer.AutoSize = true;
            this.lblOffer.Location = new System.Drawing.Point(330, 53);
            this.lblOffer.Name = "lblOffer";
            this.lblOffer.TabIndex = 2;
            this.lblOffer.Text = "درصد تخفيف";
            // 
            // txtOffer
            // 
            this.txtOffer.EnterToTab = true;
            this.txtOffer.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtOffer.Location = new System.Drawing.Point(242, 50);
            this.txtOffer.Name = "txtOffer";
            this.txtOffer.Size = new System.Drawing.Size(80, 32);
            this.txtOffer.TabIndex = 3;
            this.txtOffer.MaxLength = 3;
            this.txtOffer.TypeNumricOnly = true;
            this.txtOffer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblShortCutKey
            // 
            this.lblShortCutKey.AutoSize = true;
            this.lblShortCutKey.Location = new System.Drawing.Point(330, 91);
            this.lblShortCutKey.Name = "lblShortCutKey";
            this.lblShortCutKey.TabIndex = 4;
            this.lblShortCutKey.Text = "كليد ميانبر";
            // 
            // txtShortCutKey
            // 
            this.txtShortCutKey.EnterToTab = true;
            this.txtShortCutKey.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtShortCutKey.Location = new System.Drawing.Point(172, 88);
            this.txtShortCutKey.Name = "txtShortCutKey";
            this.txtShortCutKey.Size = new System.Drawing.Size(150, 32);
            this.txtShortCutKey.TabIndex = 5;
            this.txtShortCutKey.ReadOnly = true;
            this.txtShortCutKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtShortCutKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShortCutKey_KeyDown);
            // 
            // chkEnterDetails
            // 
            this.chkEnterDetails.AutoSize = true;
            this.chkEnterDetails.Location = new System.Drawing.Point(150, 128);
            this.chkEnterDetails.Name = "chkEnterDetails";
            this.chkEnterDetails.TabIndex = 6;
            this.chkEnterDetails.Text = "ثبت جزئيات سند هنگام تخفيف";
            this.chkEnterDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(152, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 36);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ذخيره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(16, 170);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 36);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "خروج";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmOrganEdit
            // 
            this.ClientSize = new System.Drawing.Size(430, 220);
            this.Controls.Add(this.lblNameOrgan);
            this.Controls.Add(this.txtNameOrgan);
            this.Controls.Add(this.lblOffer);
            this.Controls.Add(this.txtOffer);
            this.Controls.Add(this.lblShortCutKey);
            this.Controls.Add(this.txtShortCutKey);
            this.Controls.Add(this.chkEnterDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmOrganEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ويرايش ارگانها";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNameOrgan;
        public TextBoxtest.TxtProNet txtNameOrgan;
        private System.Windows.Forms.Label lblOffer;
        public TextBoxtest.TxtProNet txtOffer;
        private System.Windows.Forms.Label lblShortCutKey;
        public TextBoxtest.TxtProNet txtShortCutKey;
        public System.Windows.Forms.CheckBox chkEnterDetails;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnClose;
    }
}
