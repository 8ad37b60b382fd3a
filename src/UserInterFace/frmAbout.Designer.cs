namespace ParkingPrj.UserInterFace
{
    partial class frmAbout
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            btnSecure = new System.Windows.Forms.Button();
            label9 = new System.Windows.Forms.Label();
            lblLastUpdate = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            btnRestore = new System.Windows.Forms.Button();
            btnLogin = new System.Windows.Forms.Button();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            openFile = new System.Windows.Forms.OpenFileDialog();
            label8 = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Dubai", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label2.ForeColor = System.Drawing.Color.Goldenrod;
            label2.Location = new System.Drawing.Point(7, 221);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(435, 26);
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label6.ForeColor = System.Drawing.Color.Goldenrod;
            label6.Location = new System.Drawing.Point(9, 15);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(385, 26);
            label6.Text = "مجموعه نمونه";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.BackColor = System.Drawing.Color.Transparent;
            lblVersion.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblVersion.ForeColor = System.Drawing.Color.Goldenrod;
            lblVersion.Location = new System.Drawing.Point(9, 53);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(44, 26);
            lblVersion.Text = "2.0.15";
            lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label3.ForeColor = System.Drawing.Color.Goldenrod;
            label3.Location = new System.Drawing.Point(291, 53);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(103, 26);
            label3.Text = "شماره نسخه:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label4.ForeColor = System.Drawing.Color.Goldenrod;
            label4.Location = new System.Drawing.Point(291, 15);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(103, 26);
            label4.Text = "نام سازمان:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label5.ForeColor = System.Drawing.Color.Goldenrod;
            label5.Location = new System.Drawing.Point(9, 91);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(386, 26);
            label5.Text = "(سبحان الله)";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label7.ForeColor = System.Drawing.Color.Goldenrod;
            label7.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label7.Location = new System.Drawing.Point(348, 347);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 26);
            label7.Text = "تمام حقوق";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSecure
            // 
            btnSecure.Image = ParkingPrj.Properties.Resources.Lock;
            btnSecure.Location = new System.Drawing.Point(13, 127);
            btnSecure.Name = "btnSecure";
            btnSecure.Size = new System.Drawing.Size(75, 82);
            btnSecure.TabIndex = 104;
            btnSecure.UseVisualStyleBackColor = true;
            btnSecure.Click += new System.EventHandler(btnSecure_Click);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label9.ForeColor = System.Drawing.Color.Goldenrod;
            label9.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label9.Location = new System.Drawing.Point(12, 15);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(54, 26);
            label9.Text = "محفوظ";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLastUpdate
            // 
            lblLastUpdate.AutoSize = true;
            lblLastUpdate.BackColor = System.Drawing.Color.Transparent;
            lblLastUpdate.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblLastUpdate.ForeColor = System.Drawing.Color.Goldenrod;
            lblLastUpdate.Location = new System.Drawing.Point(21, 91);
            lblLastUpdate.Name = "lblLastUpdate";
            lblLastUpdate.Size = new System.Drawing.Size(75, 26);
            lblLastUpdate.Text = "1396/08/23";
            lblLastUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label11.ForeColor = System.Drawing.Color.Goldenrod;
            label11.Location = new System.Drawing.Point(338, 91);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(56, 26);
            label11.Text = "تاريخ:";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRestore
            // 
            btnRestore.Image = ParkingPrj.Properties.Resources.database;
            btnRestore.Location = new System.Drawing.Point(180, 127);
            btnRestore.Name = "btnRestore";
            btnRestore.Size = new System.Drawing.Size(75, 82);
            btnRestore.TabIndex = 102;
            btnRestore.UseVisualStyleBackColor = true;
            btnRestore.Click += new System.EventHandler(btnReStore_Click);
            // 
            // btnLogin
            // 
            btnLogin.Image = ParkingPrj.Properties.Resources.Key;
            btnLogin.Location = new System.Drawing.Point(347, 127);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new System.Drawing.Size(95, 82);
            btnLogin.TabIndex = 101;
            btnLogin.UseVisualStyleBackColor = true;
            btnLogin.Click += new System.EventHandler(btnLogin_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label13.ForeColor = System.Drawing.Color.Goldenrod;
            label13.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label13.Location = new System.Drawing.Point(94, 109);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(78, 26);
            label13.Text = "برگرداندن";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.Transparent;
            label14.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label14.ForeColor = System.Drawing.Color.Goldenrod;
            label14.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label14.Location = new System.Drawing.Point(104, 15);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(69, 26);
            label14.Text = "قفــــل";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.BackColor = System.Drawing.Color.Transparent;
            label15.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label15.ForeColor = System.Drawing.Color.Goldenrod;
            label15.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label15.Location = new System.Drawing.Point(283, 109);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(77, 26);
            label15.Text = "رمز عبور";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            label16.BackColor = System.Drawing.Color.Transparent;
            label16.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label16.ForeColor = System.Drawing.Color.Goldenrod;
            label16.Location = new System.Drawing.Point(9, 375);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(120, 26);
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Font = new System.Drawing.Font("Dubai", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label8.ForeColor = System.Drawing.Color.Goldenrod;
            label8.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            label8.Location = new System.Drawing.Point(133, 347);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(209, 26);
            label8.Text = "گروه نرم افزاری نمونه";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAbout
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = ParkingPrj.Properties.Resources.Copy;
            ClientSize = new System.Drawing.Size(455, 370);
            Controls.Add(label7);
            Controls.Add(btnSecure);
            Controls.Add(label9);
            Controls.Add(lblVersion);
            Controls.Add(label5);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label16);
            Controls.Add(lblLastUpdate);
            Controls.Add(label2);
            Controls.Add(label11);
            Controls.Add(btnRestore);
            Controls.Add(btnLogin);
            Controls.Add(label13);
            Controls.Add(label14);
            Controls.Add(label15);
            Controls.Add(label8);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmAbout_FormClosed);
            Load += new System.EventHandler(frmAbout_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button btnSecure;
        public System.Windows.Forms.Button btnRestore;
        public System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblLastUpdate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.OpenFileDialog openFile;
    }
}
