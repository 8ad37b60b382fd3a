namespace ParkingPrj.UserInterFace
{
    partial class frmCarTypeEdit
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
            this.txtCarType = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTariffType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHourStay1 = new TextBoxtest.TxtProNet();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHourStay2_20 = new TextBoxtest.TxtProNet();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHourStayDay = new TextBoxtest.TxtProNet();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHourStayEqualDay = new TextBoxtest.TxtProNet();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOffTime = new TextBoxtest.TxtProNet();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMinuteOff = new TextBoxtest.TxtProNet();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOffer24Hour = new TextBoxtest.TxtProNet();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPriceEnter = new TextBoxtest.TxtProNet();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUntilEnter = new TextBoxtest.TxtProNet();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAzSat1 = new TextBoxtest.TxtProNet();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTaSat1 = new TextBoxtest.TxtProNet();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPrice1 = new TextBoxtest.TxtProNet();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAzSat2 = new TextBoxtest.TxtProNet();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTaSat2 = new TextBoxtest.TxtProNet();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPrice2 = new TextBoxtest.TxtProNet();
            this.label17 = new System.Windows.Forms.Label();
            this.grpTariffDay = new System.Windows.Forms.GroupBox();
            this.dgvTariffDay = new System.Windows.Forms.DataGridView();
            this.btnAddDay = new System.Windows.Forms.Button();
            this.btnRemoveDay = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpTariffDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTariffDay)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCarType
            // 
            this.txtCarType.EnterToTab = true;
            this.txtCarType.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtCarType.Location = new System.Drawing.Point(540, 12);
            this.txtCarType.MaxLength = 50;
            this.txtCarType.Name = "txtCarType";
            this.txtCarType.Size = new System.Drawing.Size(200, 32);
            this.txtCarType.TabIndex = 0;
            this.txtCarType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCarType.TypeAllChar = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(746, 15);
            this.label1.Name = "label1";
            this.label1.Text = "نوع وسيله";
            // 
            // cmbTariffType
            // 
            this.cmbTariffType.Items.AddRange(new object[] {
            "دیماند",
            "ساعتی 1 ساعت اول",
            "ساعتی 2 ساعت اول",
            "خاص",
            "شب خواب",
            "دوازده ساعته",
            "ساعتی تا سقف روزانه",
            "ورودی روزانه",
            "وابسطه",
            "موتور سیکلت",
            "پله ای 30 دقیقه",
            "شیفتی"});
            this.cmbTariffType.Location = new System.Drawing.Point(540, 50);
            this.cmbTariffType.Name = "cmbTariffType";
            this.cmbTariffType.Size = new System.Drawing.Size(200, 32);
            this.cmbTariffType.TabIndex = 1;
            this.cmbTariffType.TextChanged += new System.EventHandler(this.cmbTariffType_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(746, 53);
            this.label2.Name = "label2";
            this.label2.Text = "نوع تعرفه";
            // 
            // txtHourStay1
            // 
            this.txtHourStay1.EnterToTab = true;
            this.txtHourStay1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtHourStay1.Location = new System.Drawing.Point(620, 88);
            this.txtHourStay1.MaxLength = 9;
            this.txtHourStay1.Name = "txtHourStay1";
            this.txtHourStay1.Size = new System.Drawing.Size(120, 32);
            this.txtHourStay1.TabIndex = 2;
            this.txtHourStay1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHourStay1.TypeNumricOnly = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(746, 91);
            this.label3.Name = "label3";
            this.label3.Text = "مبلغ ساعت اول";
            // 
            // txtHourStay2_20
            // 
            this.txtHourStay2_20.EnterToTab = true;
            this.txtHourStay2_20.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtHourStay2_20.Location = new System.Drawing.Point(620, 126);
            this.txtHourStay2_20.MaxLength = 9;
            this.txtHourStay2_20.Name = "txtHourStay2_20";
            this.txtHourStay2_20.Size = new System.Drawing.Size(120, 32);
            this.txtHourStay2_20.TabIndex = 3;
            this.txtHourStay2_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHourStay2_20.TypeNumricOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(746, 129);
            this.label4.Name = "label4";
            this.label4.Text = "مبلغ هر ساعت بعدي";
            // 
            // txtHourStayDay
            // 
            this.txtHourStayDay.EnterToTab = true;
            this.txtHourStayDay.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtHourStayDay.Location = new System.Drawing.Point(620, 164);
            this.txtHourStayDay.MaxLength = 9;
            this.txtHourStayDay.Name = "txtHourStayDay";
            this.txtHourStayDay.Size = new System.Drawing.Size(120, 32);
            this.txtHourStayDay.TabIndex = 4;
            this.txtHourStayDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHourStayDay.TypeNumricOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(746, 167);
            this.label5.Name = "label5";
            this.label5.Text = "مبلغ توقف روزانه";
            // 
            // txtHourStayEqualDay
            // 
            this.txtHourStayEqualDay.EnterToTab = true;
            this.txtHourStayEqualDay.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtHourStayEqualDay.Location = new System.Drawing.Point(620, 202);
            this.txtHourStayEqualDay.MaxLength = 9;
            this.txtHourStayEqualDay.Name = "txtHourStayEqualDay";
            this.txtHourStayEqualDay.Size = new System.Drawing.Size(120, 32);
            this.txtHourStayEqualDay.TabIndex = 5;
            this.txtHourStayEqualDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHourStayEqualDay.TypeNumricOnly = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(746, 205);
            this.label6.Name = "label6";
            this.label6.Text = "ساعات معادل يك روز";
            // 
            // txtOffTime
            // 
            this.txtOffTime.EnterToTab = true;
            this.txtOffTime.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtOffTime.Location = new System.Drawing.Point(620, 240);
            this.txtOffTime.MaxLength = 9;
            this.txtOffTime.Name = "txtOffTime";
            this.txtOffTime.Size = new System.Drawing.Size(120, 32);
            this.txtOffTime.TabIndex = 6;
            this.txtOffTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOffTime.TypeNumricOnly = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(746, 243);
            this.label7.Name = "label7";
            this.label7.Text = "دقايق تخفيف هر ساعت";
            // 
            // txtMinuteOff
            // 
            this.txtMinuteOff.EnterToTab = true;
            this.txtMinuteOff.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtMinuteOff.Location = new System.Drawing.Point(620, 278);
            this.txtMinuteOff.MaxLength = 9;
            this.txtMinuteOff.Name = "txtMinuteOff";
            this.txtMinuteOff.Size = new System.Drawing.Size(120, 32);
            this.txtMinuteOff.TabIndex = 7;
            this.txtMinuteOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinuteOff.TypeNumricOnly = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(746, 281);
            this.label8.Name = "label8";
            this.label8.Text = "دقايق رايگان";
            // 
            // txtOffer24Hour
            // 
            this.txtOffer24Hour.EnterToTab = true;
            this.txtOffer24Hour.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtOffer24Hour.Location = new System.Drawing.Point(620, 316);
            this.txtOffer24Hour.MaxLength = 9;
            this.txtOffer24Hour.Name = "txtOffer24Hour";
            this.txtOffer24Hour.Size = new System.Drawing.Size(120, 32);
            this.txtOffer24Hour.TabIndex = 8;
            this.txtOffer24Hour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOffer24Hour.TypeNumricOnly = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(746, 319);
            this.label9.Name = "label9";
            this.label9.Text = "ساعات تخفيف پس از هر روز";
            // 
            // txtPriceEnter
            // 
            this.txtPriceEnter.EnterToTab = true;
            this.txtPriceEnter.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPriceEnter.Location = new System.Drawing.Point(180, 12);
            this.txtPriceEnter.MaxLength = 9;
            this.txtPriceEnter.Name = "txtPriceEnter";
            this.txtPriceEnter.Size = new System.Drawing.Size(120, 32);
            this.txtPriceEnter.TabIndex = 9;
            this.txtPriceEnter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPriceEnter.TypeNumricOnly = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(306, 15);
            this.label10.Name = "label10";
            this.label10.Text = "مبلغ ورودیه";
            // 
            // txtUntilEnter
            // 
            this.txtUntilEnter.EnterToTab = true;
            this.txtUntilEnter.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtUntilEnter.Location = new System.Drawing.Point(180, 50);
            this.txtUntilEnter.MaxLength = 9;
            this.txtUntilEnter.Name = "txtUntilEnter";
            this.txtUntilEnter.Size = new System.Drawing.Size(120, 32);
            this.txtUntilEnter.TabIndex = 10;
            this.txtUntilEnter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUntilEnter.TypeNumricOnly = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(306, 53);
            this.label11.Name = "label11";
            this.label11.Text = "دقايق ورودیه";
            // 
            // txtAzSat1
            // 
            this.txtAzSat1.EnterToTab = true;
            this.txtAzSat1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtAzSat1.Location = new System.Drawing.Point(180, 88);
            this.txtAzSat1.MaxLength = 5;
            this.txtAzSat1.Name = "txtAzSat1";
            this.txtAzSat1.Size = new System.Drawing.Size(120, 32);
            this.txtAzSat1.TabIndex = 11;
            this.txtAzSat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAzSat1.TypeTime = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(306, 91);
            this.label12.Name = "label12";
            this.label12.Text = "از ساعت (دوره اول)";
            // 
            // txtTaSat1
            // 
            this.txtTaSat1.EnterToTab = true;
            this.txtTaSat1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtTaSat1.Location = new System.Drawing.Point(180, 126);
            this.txtTaSat1.MaxLength = 5;
            this.txtTaSat1.Name = "txtTaSat1";
            this.txtTaSat1.Size = new System.Drawing.Size(120, 32);
            this.txtTaSat1.TabIndex = 12;
            this.txtTaSat1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaSat1.TypeTime = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(306, 129);
            this.label13.Name = "label13";
            this.label13.Text = "تا ساعت (دوره اول)";
            // 
            // txtPrice1
            // 
            this.txtPrice1.EnterToTab = true;
            this.txtPrice1.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPrice1.Location = new System.Drawing.Point(180, 164);
            this.txtPrice1.MaxLength = 9;
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(120, 32);
            this.txtPrice1.TabIndex = 13;
            this.txtPrice1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice1.TypeNumricOnly = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(306, 167);
            this.label14.Name = "label14";
            this.label14.Text = "مبلغ دوره اول";
            // 
            // txtAzSat2
            // 
            this.txtAzSat2.EnterToTab = true;
            this.txtAzSat2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtAzSat2.Location = new System.Drawing.Point(180, 202);
            this.txtAzSat2.MaxLength = 5;
            this.txtAzSat2.Name = "txtAzSat2";
            this.txtAzSat2.Size = new System.Drawing.Size(120, 32);
            this.txtAzSat2.TabIndex = 14;
            this.txtAzSat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAzSat2.TypeTime = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(306, 205);
            this.label15.Name = "label15";
            this.label15.Text = "از ساعت (دوره دوم)";
            // 
            // txtTaSat2
            // 
            this.txtTaSat2.EnterToTab = true;
            this.txtTaSat2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtTaSat2.Location = new System.Drawing.Point(180, 240);
            this.txtTaSat2.MaxLength = 5;
            this.txtTaSat2.Name = "txtTaSat2";
            this.txtTaSat2.Size = new System.Drawing.Size(120, 32);
            this.txtTaSat2.TabIndex = 15;
            this.txtTaSat2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaSat2.TypeTime = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(306, 243);
            this.label16.Name = "label16";
            this.label16.Text = "تا ساعت (دوره دوم)";
            // 
            // txtPrice2
            // 
            this.txtPrice2.EnterToTab = true;
            this.txtPrice2.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtPrice2.Location = new System.Drawing.Point(180, 278);
            this.txtPrice2.MaxLength = 9;
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new System.Drawing.Size(120, 32);
            this.txtPrice2.TabIndex = 16;
            this.txtPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice2.TypeNumricOnly = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(306, 281);
            this.label17.Name = "label17";
            this.label17.Text = "مبلغ دوره دوم";
            // 
            // grpTariffDay
            // 
            this.grpTariffDay.Controls.Add(this.dgvTariffDay);
            this.grpTariffDay.Controls.Add(this.btnAddDay);
            this.grpTariffDay.Controls.Add(this.btnRemoveDay);
            this.grpTariffDay.Location = new System.Drawing.Point(12, 350);
            this.grpTariffDay.Name = "grpTariffDay";
            this.grpTariffDay.Size = new System.Drawing.Size(876, 156);
            this.grpTariffDay.TabIndex = 17;
            this.grpTariffDay.TabStop = false;
            this.grpTariffDay.Text = "تعرفه ديماند بر اساس روز";
            // 
            // dgvTariffDay
            // 
            this.dgvTariffDay.AllowUserToAddRows = false;
            this.dgvTariffDay.AllowUserToDeleteRows = false;
            this.dgvTariffDay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTariffDay.Location = new System.Drawing.Point(6, 30);
            this.dgvTariffDay.Name = "dgvTariffDay";
            this.dgvTariffDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTariffDay.Size = new System.Drawing.Size(790, 120);
            this.dgvTariffDay.TabIndex = 0;
            // 
            // btnAddDay
            // 
            this.btnAddDay.Location = new System.Drawing.Point(802, 30);
            this.btnAddDay.Name = "btnAddDay";
            this.btnAddDay.Size = new System.Drawing.Size(60, 36);
            this.btnAddDay.TabIndex = 1;
            this.btnAddDay.Text = "+";
            this.btnAddDay.UseVisualStyleBackColor = true;
            this.btnAddDay.Click += new System.EventHandler(this.btnAddDay_Click);
            // 
            // btnRemoveDay
            // 
            this.btnRemoveDay.Location = new System.Drawing.Point(802, 72);
            this.btnRemoveDay.Name = "btnRemoveDay";
            this.btnRemoveDay.Size = new System.Drawing.Size(60, 36);
            this.btnRemoveDay.TabIndex = 2;
            this.btnRemoveDay.Text = "_";
            this.btnRemoveDay.UseVisualStyleBackColor = true;
            this.btnRemoveDay.Click += new System.EventHandler(this.btnRemoveDay_Click);
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(148, 512);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(130, 36);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.Location = new System.Drawing.Point(12, 512);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 36);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCarTypeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.txtCarType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTariffType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtHourStay1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHourStay2_20);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtHourStayDay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtHourStayEqualDay);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtOffTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMinuteOff);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtOffer24Hour);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtPriceEnter);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtUntilEnter);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtAzSat1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTaSat1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPrice1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtAzSat2);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtTaSat2);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtPrice2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.grpTariffDay);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("B Roya", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "frmCarTypeEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ويرايش تعرفه وسايل نقليه";
            this.Load += new System.EventHandler(this.frmCarTypeEdit_Load);
            this.grpTariffDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTariffDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public TextBoxtest.TxtProNet txtCarType;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbTariffType;
        private System.Windows.Forms.Label label2;
        public TextBoxtest.TxtProNet txtHourStay1;
        private System.Windows.Forms.Label label3;
        public TextBoxtest.TxtProNet txtHourStay2_20;
        private System.Windows.Forms.Label label4;
        public TextBoxtest.TxtProNet txtHourStayDay;
        private System.Windows.Forms.Label label5;
        public TextBoxtest.TxtProNet txtHourStayEqualDay;
        private System.Windows.Forms.Label label6;
        public TextBoxtest.TxtProNet txtOffTime;
        private System.Windows.Forms.Label label7;
        public TextBoxtest.TxtProNet txtMinuteOff;
        private System.Windows.Forms.Label label8;
        public TextBoxtest.TxtProNet txtOffer24Hour;
        private System.Windows.Forms.Label label9;
        public TextBoxtest.TxtProNet txtPriceEnter;
        private System.Windows.Forms.Label label10;
        public TextBoxtest.TxtProNet txtUntilEnter;
        private System.Windows.Forms.Label label11;
        public TextBoxtest.TxtProNet txtAzSat1;
        private System.Windows.Forms.Label label12;
        public TextBoxtest.TxtProNet txtTaSat1;
        private System.Windows.Forms.Label label13;
        public TextBoxtest.TxtProNet txtPrice1;
        private System.Windows.Forms.Label label14;
        public TextBoxtest.TxtProNet txtAzSat2;
        private System.Windows.Forms.Label label15;
        public TextBoxtest.TxtProNet txtTaSat2;
        private System.Windows.Forms.Label label16;
        public TextBoxtest.TxtProNet txtPrice2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox grpTariffDay;
        private System.Windows.Forms.DataGridView dgvTariffDay;
        private System.Windows.Forms.Button btnAddDay;
        private System.Windows.Forms.Button btnRemoveDay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
