namespace ParkingPrj.UserInterFace
{
    partial class frmReports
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
            this.btnUserReport = new System.Windows.Forms.Button();
            this.ptnParkingReport = new System.Windows.Forms.Button();
            this.btnChartDay = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnChartMounth = new System.Windows.Forms.Button();
            this.btnEnterExit = new System.Windows.Forms.Button();
            this.btnAvailable = new System.Windows.Forms.Button();
            this.btnSummaryCount = new System.Windows.Forms.Button();
            this.btnSummaryPrice = new System.Windows.Forms.Button();
            this.btnChartTimeCount = new System.Windows.Forms.Button();
            this.btnChartEnterExit = new System.Windows.Forms.Button();
            this.btnHesabKolMoshtarekin = new System.Windows.Forms.Button();
            this.btnKarkardMoshtarekin = new System.Windows.Forms.Button();
            this.btnChartFullEmpty = new System.Windows.Forms.Button();
            this.btnUserReportGroup = new System.Windows.Forms.Button();
            this.btnPersonelLable = new System.Windows.Forms.Button();
            this.btnReportSecure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnUserReport
            // 
            this.btnUserReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUserReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUserReport.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUserReport.Location = new System.Drawing.Point(12, 13);
            this.btnUserReport.Name = "btnUserReport";
            this.btnUserReport.Size = new System.Drawing.Size(268, 36);
            this.btnUserReport.TabIndex = 0;
            this.btnUserReport.Text = "گزارش كاركرد كاربران";
            this.btnUserReport.UseVisualStyleBackColor = true;
            this.btnUserReport.Click += new System.EventHandler(this.btnUserReport_Click);
            // 
            // ptnParkingReport
            // 
            this.ptnParkingReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ptnParkingReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ptnParkingReport.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ptnParkingReport.Location = new System.Drawing.Point(12, 85);
            this.ptnParkingReport.Name = "ptnParkingReport";
            this.ptnParkingReport.Size = new System.Drawing.Size(268, 36);
            this.ptnParkingReport.TabIndex = 2;
            this.ptnParkingReport.Text = "گزارش كاركرد پاركينگ";
            this.ptnParkingReport.UseVisualStyleBackColor = true;
            this.ptnParkingReport.Click += new System.EventHandler(this.ptnParkingReport_Click);
            // 
            // btnChartDay
            // 
            this.btnChartDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChartDay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartDay.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChartDay.Location = new System.Drawing.Point(12, 481);
            this.btnChartDay.Name = "btnChartDay";
            this.btnChartDay.Size = new System.Drawing.Size(268, 36);
            this.btnChartDay.TabIndex = 13;
            this.btnChartDay.Text = "نمودار به تفكيك روز";
            this.btnChartDay.UseVisualStyleBackColor = true;
            this.btnChartDay.Click += new System.EventHandler(this.btnChart_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new System.Drawing.Point(12, 589);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(268, 36);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnChartMounth
            // 
            this.btnChartMounth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChartMounth.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartMounth.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChartMounth.Location = new System.Drawing.Point(12, 517);
            this.btnChartMounth.Name = "btnChartMounth";
            this.btnChartMounth.Size = new System.Drawing.Size(268, 36);
            this.btnChartMounth.TabIndex = 14;
            this.btnChartMounth.Text = "نمودار به تفكيك ماه";
            this.btnChartMounth.UseVisualStyleBackColor = true;
            this.btnChartMounth.Click += new System.EventHandler(this.btnChartMounth_Click);
            // 
            // btnEnterExit
            // 
            this.btnEnterExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnEnterExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnterExit.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnEnterExit.Location = new System.Drawing.Point(12, 121);
            this.btnEnterExit.Name = "btnEnterExit";
            this.btnEnterExit.Size = new System.Drawing.Size(268, 36);
            this.btnEnterExit.TabIndex = 3;
            this.btnEnterExit.Text = "گزارش ورودي خروجي پاركينگ";
            this.btnEnterExit.UseVisualStyleBackColor = true;
            this.btnEnterExit.Click += new System.EventHandler(this.btnEnterExit_Click);
            // 
            // btnAvailable
            // 
            this.btnAvailable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAvailable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAvailable.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAvailable.Location = new System.Drawing.Point(12, 157);
            this.btnAvailable.Name = "btnAvailable";
            this.btnAvailable.Size = new System.Drawing.Size(268, 36);
            this.btnAvailable.TabIndex = 4;
            this.btnAvailable.Text = "گزارش موجودي پاركينگ";
            this.btnAvailable.UseVisualStyleBackColor = true;
            this.btnAvailable.Click += new System.EventHandler(this.btnAvailable_Click);
            // 
            // btnSummaryCount
            // 
            this.btnSummaryCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSummaryCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSummaryCount.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSummaryCount.Location = new System.Drawing.Point(12, 229);
            this.btnSummaryCount.Name = "btnSummaryCount";
            this.btnSummaryCount.Size = new System.Drawing.Size(268, 36);
            this.btnSummaryCount.TabIndex = 6;
            this.btnSummaryCount.Text = "خلاصه عملكرد تعدادي كاربران";
            this.btnSummaryCount.UseVisualStyleBackColor = true;
            this.btnSummaryCount.Click += new System.EventHandler(this.btnSummaryCount_Click);
            // 
            // btnSummaryPrice
            // 
            this.btnSummaryPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSummaryPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSummaryPrice.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSummaryPrice.Location = new System.Drawing.Point(12, 193);
            this.btnSummaryPrice.Name = "btnSummaryPrice";
            this.btnSummaryPrice.Size = new System.Drawing.Size(268, 36);
            this.btnSummaryPrice.TabIndex = 5;
            this.btnSummaryPrice.Text = "خلاصه عملكرد ريالي كاربران";
            this.btnSummaryPrice.UseVisualStyleBackColor = true;
            this.btnSummaryPrice.Click += new System.EventHandler(this.btnSummaryPrice_Click);
            // 
            // btnChartTimeCount
            // 
            this.btnChartTimeCount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChartTimeCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartTimeCount.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChartTimeCount.Location = new System.Drawing.Point(12, 409);
            this.btnChartTimeCount.Name = "btnChartTimeCount";
            this.btnChartTimeCount.Size = new System.Drawing.Size(268, 36);
            this.btnChartTimeCount.TabIndex = 11;
            this.btnChartTimeCount.Text = "نمودار كاركرد به تفكيك ساعت";
            this.btnChartTimeCount.UseVisualStyleBackColor = true;
            this.btnChartTimeCount.Click += new System.EventHandler(this.btnChartTimeCount_Click);
            // 
            // btnChartEnterExit
            // 
            this.btnChartEnterExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChartEnterExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartEnterExit.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChartEnterExit.Location = new System.Drawing.Point(12, 445);
            this.btnChartEnterExit.Name = "btnChartEnterExit";
            this.btnChartEnterExit.Size = new System.Drawing.Size(268, 36);
            this.btnChartEnterExit.TabIndex = 12;
            this.btnChartEnterExit.Text = "نمودار تردد به تفكيك ساعت";
            this.btnChartEnterExit.UseVisualStyleBackColor = true;
            this.btnChartEnterExit.Click += new System.EventHandler(this.btnChartEnterExit_Click);
            // 
            // btnHesabKolMoshtarekin
            // 
            this.btnHesabKolMoshtarekin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnHesabKolMoshtarekin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHesabKolMoshtarekin.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnHesabKolMoshtarekin.Location = new System.Drawing.Point(12, 301);
            this.btnHesabKolMoshtarekin.Name = "btnHesabKolMoshtarekin";
            this.btnHesabKolMoshtarekin.Size = new System.Drawing.Size(268, 36);
            this.btnHesabKolMoshtarekin.TabIndex = 8;
            this.btnHesabKolMoshtarekin.Text = "گزارش حساب کل مشترکین";
            this.btnHesabKolMoshtarekin.UseVisualStyleBackColor = true;
            this.btnHesabKolMoshtarekin.Click += new System.EventHandler(this.btnHesabKolMoshtarekin_Click);
            // 
            // btnKarkardMoshtarekin
            // 
            this.btnKarkardMoshtarekin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnKarkardMoshtarekin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKarkardMoshtarekin.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnKarkardMoshtarekin.Location = new System.Drawing.Point(12, 265);
            this.btnKarkardMoshtarekin.Name = "btnKarkardMoshtarekin";
            this.btnKarkardMoshtarekin.Size = new System.Drawing.Size(268, 36);
            this.btnKarkardMoshtarekin.TabIndex = 7;
            this.btnKarkardMoshtarekin.Text = "گزارش کارکرد مشترکین";
            this.btnKarkardMoshtarekin.UseVisualStyleBackColor = true;
            this.btnKarkardMoshtarekin.Click += new System.EventHandler(this.btnKarkardMoshtarekin_Click);
            // 
            // btnChartFullEmpty
            // 
            this.btnChartFullEmpty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnChartFullEmpty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChartFullEmpty.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnChartFullEmpty.Location = new System.Drawing.Point(12, 373);
            this.btnChartFullEmpty.Name = "btnChartFullEmpty";
            this.btnChartFullEmpty.Size = new System.Drawing.Size(268, 36);
            this.btnChartFullEmpty.TabIndex = 10;
            this.btnChartFullEmpty.Text = "نمودار جایگاههای پر و خالی";
            this.btnChartFullEmpty.UseVisualStyleBackColor = true;
            this.btnChartFullEmpty.Click += new System.EventHandler(this.btnChartFullEmpty_Click);
            // 
            // btnUserReportGroup
            // 
            this.btnUserReportGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnUserReportGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUserReportGroup.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUserReportGroup.Location = new System.Drawing.Point(12, 49);
            this.btnUserReportGroup.Name = "btnUserReportGroup";
            this.btnUserReportGroup.Size = new System.Drawing.Size(268, 36);
            this.btnUserReportGroup.TabIndex = 1;
            this.btnUserReportGroup.Text = "گزارش گروهبندی کارکرد کاربران";
            this.btnUserReportGroup.UseVisualStyleBackColor = true;
            this.btnUserReportGroup.Click += new System.EventHandler(this.btnUserReportGroup_Click);
            // 
            // btnPersonelLable
            // 
            this.btnPersonelLable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPersonelLable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonelLable.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPersonelLable.Location = new System.Drawing.Point(12, 337);
            this.btnPersonelLable.Name = "btnPersonelLable";
            this.btnPersonelLable.Size = new System.Drawing.Size(268, 36);
            this.btnPersonelLable.TabIndex = 9;
            this.btnPersonelLable.Text = "گزارش پرسنل و برچسبها";
            this.btnPersonelLable.UseVisualStyleBackColor = true;
            this.btnPersonelLable.Click += new System.EventHandler(this.btnPersonelLable_Click);
            // 
            // btnReportSecure
            // 
            this.btnReportSecure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnReportSecure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReportSecure.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReportSecure.ForeColor = System.Drawing.Color.Red;
            this.btnReportSecure.Location = new System.Drawing.Point(12, 553);
            this.btnReportSecure.Name = "btnReportSecure";
            this.btnReportSecure.Size = new System.Drawing.Size(268, 36);
            this.btnReportSecure.TabIndex = 15;
            this.btnReportSecure.Text = "گزارشات امنیتی";
            this.btnReportSecure.UseVisualStyleBackColor = true;
            this.btnReportSecure.Click += new System.EventHandler(this.btnReportSecure_Click);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 629);
            this.Controls.Add(this.btnReportSecure);
            this.Controls.Add(this.btnPersonelLable);
            this.Controls.Add(this.btnUserReportGroup);
            this.Controls.Add(this.btnHesabKolMoshtarekin);
            this.Controls.Add(this.btnKarkardMoshtarekin);
            this.Controls.Add(this.btnChartFullEmpty);
            this.Controls.Add(this.btnChartEnterExit);
            this.Controls.Add(this.btnChartTimeCount);
            this.Controls.Add(this.btnSummaryCount);
            this.Controls.Add(this.btnSummaryPrice);
            this.Controls.Add(this.btnAvailable);
            this.Controls.Add(this.btnEnterExit);
            this.Controls.Add(this.btnChartMounth);
            this.Controls.Add(this.btnUserReport);
            this.Controls.Add(this.ptnParkingReport);
            this.Controls.Add(this.btnChartDay);
            this.Controls.Add(this.btnClose);
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارشات";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnUserReport;
        private System.Windows.Forms.Button ptnParkingReport;
        private System.Windows.Forms.Button btnChartDay;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnChartMounth;
        private System.Windows.Forms.Button btnEnterExit;
        private System.Windows.Forms.Button btnAvailable;
        private System.Windows.Forms.Button btnSummaryCount;
        private System.Windows.Forms.Button btnSummaryPrice;
        private System.Windows.Forms.Button btnChartTimeCount;
        private System.Windows.Forms.Button btnChartEnterExit;
        private System.Windows.Forms.Button btnHesabKolMoshtarekin;
        private System.Windows.Forms.Button btnKarkardMoshtarekin;
        private System.Windows.Forms.Button btnChartFullEmpty;
        private System.Windows.Forms.Button btnUserReportGroup;
        private System.Windows.Forms.Button btnPersonelLable;
        private System.Windows.Forms.Button btnReportSecure;
    }
}
