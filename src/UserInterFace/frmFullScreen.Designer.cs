namespace ParkingPrj.UserInterFace
{
    partial class frmFullScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.pcbFrame = new System.Windows.Forms.PictureBox();
            this.lblPriceValue = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblDetails = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).BeginInit();
            this.SuspendLayout();
            // 
            // pcbFrame
            // 
            this.pcbFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pcbFrame.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcbFrame.Location = new System.Drawing.Point(12, 99);
            this.pcbFrame.Name = "pcbFrame";
            this.pcbFrame.Size = new System.Drawing.Size(976, 589);
            this.pcbFrame.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbFrame.TabIndex = 270;
            this.pcbFrame.TabStop = false;
            this.pcbFrame.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pcbFrame_MouseClick);
            this.pcbFrame.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pcbFrame_MouseDoubleClick);
            // 
            // lblPriceValue
            // 
            this.lblPriceValue.Font = new System.Drawing.Font("B Titr", 60F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPriceValue.ForeColor = System.Drawing.Color.White;
            this.lblPriceValue.Location = new System.Drawing.Point(12, 80);
            this.lblPriceValue.Name = "lblPriceValue";
            this.lblPriceValue.Size = new System.Drawing.Size(330, 126);
            this.lblPriceValue.TabIndex = 272;
            this.lblPriceValue.Text = "15/600";
            this.lblPriceValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPriceValue.Visible = false;
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("B Titr", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblPrice.ForeColor = System.Drawing.Color.White;
            this.lblPrice.Location = new System.Drawing.Point(12, 9);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrice.Size = new System.Drawing.Size(323, 87);
            this.lblPrice.TabIndex = 271;
            this.lblPrice.Text = "قابل پرداخت";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrice.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblDetails
            // 
            this.lblDetails.Font = new System.Drawing.Font("B Titr", 28F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDetails.ForeColor = System.Drawing.Color.White;
            this.lblDetails.Location = new System.Drawing.Point(341, 3);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(657, 203);
            this.lblDetails.TabIndex = 273;
            this.lblDetails.Text = "مبلغ قابل پرداخت";
            this.lblDetails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDetails.Visible = false;
            // 
            // frmFullScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.lblDetails);
            this.Controls.Add(this.lblPriceValue);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.pcbFrame);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmFullScreen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تصوير ورودي";
            this.Load += new System.EventHandler(this.frmFullScreen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFullScreen_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pcbFrame)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PictureBox pcbFrame;
        private System.Windows.Forms.Timer timer1;
       public System.Windows.Forms.Label lblDetails;
       public  System.Windows.Forms.Label lblPriceValue;
       public System.Windows.Forms.Label lblPrice;
    }
}
