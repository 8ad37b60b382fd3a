using ParkingPrj.DataAccessLayer;

namespace ParkingPrj.UserInterFace
{
    partial class frmGetFlag
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Data.DataTable dtCarType = new System.Data.DataTable();
        private CarType refCarType = new CarType();
        private ParkingPrj.DataAccessLayer.Receipt refReceipt = new Receipt();
        int[] idCarTypeList = new int[100];

        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtTagNo = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbCarType = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnZoom = new System.Windows.Forms.Button();
            this.btnNewRecImg = new System.Windows.Forms.Button();
            this.pcbFrame = new System.Windows.Forms.PictureBox();
            this.txtEnterPic = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTagNo
            // 
            this.txtTagNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTagNo.Location = new System.Drawing.Point(12, 36);
            this.txtTagNo.MaxLength = 20;
            this.txtTagNo.Name = "txtTagNo";
            this.txtTagNo.Size = new System.Drawing.Size(180, 27);
            this.txtTagNo.TabIndex = 0;
            this.txtTagNo.Text = "12345";
            this.txtTagNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTagNo.EnabledChanged += new System.EventHandler(this.txtTagNo_EnabledChanged);
            this.txtTagNo.Leave += new System.EventHandler(this.txtTagNo_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label14.Location = new System.Drawing.Point(74, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 27);
            this.label14.TabIndex = 258;
            this.label14.Text = "شماره پلاك";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSave
            // 
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Location = new System.Drawing.Point(12, 145);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(180, 36);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ذخيره";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cmbCarType
            // 
            this.cmbCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarType.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCarType.FormattingEnabled = true;
            this.cmbCarType.Location = new System.Drawing.Point(12, 93);
            this.cmbCarType.Name = "cmbCarType";
            this.cmbCarType.Size = new System.Drawing.Size(180, 35);
            this.cmbCarType.TabIndex = 1;
            this.cmbCarType.SelectedIndexChanged += new System.EventHandler(this.cmbCarType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new System.Drawing.Point(58, 65);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 27);
            this.label21.TabIndex = 261;
            this.label21.Text = "نوع وسيله نقليه";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnZoom
            // 
            this.btnZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnZoom.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnZoom.Location = new System.Drawing.Point(339, 540);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(236, 36);
            this.btnZoom.TabIndex = 276;
            this.btnZoom.Text = "بزرگنمايي تصوير";
            this.btnZoom.UseVisualStyleBackColor = true;
            this.btnZoom.Click += new System.EventHandler(this.btnZoom_Click);
            // 
            // btnNewRecImg
            // 
            this.btnNewRecImg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewRecImg.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnNewRecImg.Location = new System.Drawing.Point(581, 540);
            this.btnNewRecImg.Name = "btnNewRecImg";
            this.btnNewRecImg.Size = new System.Drawing.Size(398, 36);
            this.btnNewRecImg.TabIndex = 275;
            this.btnNewRecImg.Text = "ثبت تصوير جديد از دوربين";
            this.btnNewRecImg.UseVisualStyleBackColor = true;
            this.btnNewRecImg.Click += new System.EventHandler(this.btnNewRecImg_Click);
            // 
            // pcbFrame
            // 
            this.pcbFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcbFrame.Location = new System.Drawing.Point(199, 12);
            this.pcbFrame.Name = "pcbFrame";
            this.pcbFrame.Size = new System.Drawing.Size(781, 522);
            this.pcbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbFrame.TabIndex = 274;
            this.pcbFrame.TabStop = false;
            this.pcbFrame.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pcbFrame_MouseDoubleClick);
            // 
            // txtEnterPic
            // 
            this.txtEnterPic.Enabled = false;
            this.txtEnterPic.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtEnterPic.Location = new System.Drawing.Point(45, 581);
            this.txtEnterPic.MaxLength = 255;
            this.txtEnterPic.Name = "txtEnterPic";
            this.txtEnterPic.Size = new System.Drawing.Size(838, 34);
            this.txtEnterPic.TabIndex = 277;
            this.txtEnterPic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnterPic.TextChanged += new System.EventHandler(this.txtEnterPic_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Roya", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(890, 584);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 27);
            this.label4.TabIndex = 278;
            this.label4.Text = "مسير فايل تصوير";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("B Roya", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnCancel.Location = new System.Drawing.Point(12, 187);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 36);
            this.btnCancel.TabIndex = 279;
            this.btnCancel.Text = "انصراف  [ESC]";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmGetFlag
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(992, 616);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtEnterPic);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnNewRecImg);
            this.Controls.Add(this.pcbFrame);
            this.Controls.Add(this.cmbCarType);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTagNo);
            this.Controls.Add(this.label14);
            this.MaximizeBox = false;
            this.Name = "frmGetFlag";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود شماره پلاك";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGetFlag_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGetFlag_FormClosed);
            this.Load += new System.EventHandler(this.frmGetFlag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public System.Windows.Forms.TextBox txtTagNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.ComboBox cmbCarType;
        private System.Windows.Forms.Label label21;
        private ParkingPrj.DataAccessLayer.Card refCard = new ParkingPrj.DataAccessLayer.Card();
        private System.Windows.Forms.Button btnZoom;
        private System.Windows.Forms.Button btnNewRecImg;
        public System.Windows.Forms.PictureBox pcbFrame;
        public System.Windows.Forms.TextBox txtEnterPic;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timer1;
        private System.Data.DataTable dtCard = new System.Data.DataTable();
        DataAccessLayer.Setting refSetting = new DataAccessLayer.Setting();
        System.Data.DataTable dtSetting = new System.Data.DataTable();
        string _idCard;
        public string idCard
        {
            set { _idCard = value; }
            get { return _idCard; }
        }
        string _idCarType;
        public string idCarType
        {
            set { _idCarType = value; }
            get { return _idCarType; }
        }
        string _serialReceipt;
        public string SerialReceipt
        {
            set { _serialReceipt = value; }
            get { return _serialReceipt; }
        }
        bool _takePic;
        public bool TakePic
        {
            set { _takePic = value; }
            get { return _takePic; }
        }
        bool _printAuto;
        public bool PrintAuto
        {
            set { _printAuto = value; }
            get { return _printAuto; }
        }
        bool _runCam;
        public bool RunCam
        {
            set { _runCam = value; }
            get { return _runCam; }
        }
        bool _f1Request;
        public bool F1Request
        {
            set { _f1Request = value; }
            get { return _f1Request; }
        }

    }
}
