using System.Drawing;
using System.Windows.Forms;

namespace ParkingPrj.Reports
{
    partial class frmReportBase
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
            this.label6 = new Label();
            this.txtStartDate = new TextBoxtest.TxtProNet();
            this.label2 = new Label();
            this.txtEndDate = new TextBoxtest.TxtProNet();
            this.lblFilter = new Label();
            this.cmbFilter = new ComboBox();
            this.dgv = new DataGridView();
            this.lblSum = new Label();
            this.btnPrint = new Button();
            this.btnView = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(721, 14);
            this.label6.Name = "label6";
            this.label6.Text = "از تاريخ:";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartDate.EnterToTab = true;
            this.txtStartDate.EscToClose = true;
            this.txtStartDate.FocusBackColor = Color.Yellow;
            this.txtStartDate.FocusForeColor = Color.Blue;
            this.txtStartDate.FocusTextSelect = true;
            this.txtStartDate.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtStartDate.Location = new Point(589, 11);
            this.txtStartDate.MaxLength = 10;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(126, 32);
            this.txtStartDate.TabIndex = 0;
            this.txtStartDate.Text = "13__/__/__";
            this.txtStartDate.TextAlign = HorizontalAlignment.Center;
            this.txtStartDate.TypeDateShamsi = true;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(528, 14);
            this.label2.Name = "label2";
            this.label2.Text = "تا تاريخ:";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndDate.EnterToTab = true;
            this.txtEndDate.EscToClose = true;
            this.txtEndDate.FocusBackColor = Color.Yellow;
            this.txtEndDate.FocusForeColor = Color.Blue;
            this.txtEndDate.FocusTextSelect = true;
            this.txtEndDate.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtEndDate.Location = new Point(396, 11);
            this.txtEndDate.MaxLength = 10;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(126, 32);
            this.txtEndDate.TabIndex = 1;
            this.txtEndDate.Text = "13__/__/__";
            this.txtEndDate.TextAlign = HorizontalAlignment.Center;
            this.txtEndDate.TypeDateShamsi = true;
            // 
            // lblFilter
            // 
            this.lblFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblFilter.AutoSize = true;
            this.lblFilter.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblFilter.Location = new Point(329, 14);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Visible = false;
            // 
            // cmbFilter
            // 
            this.cmbFilter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFilter.Font = new Font("B Roya", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbFilter.Location = new Point(175, 9);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new Size(148, 35);
            this.cmbFilter.TabIndex = 2;
            this.cmbFilter.Visible = false;
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new Point(2, 52);
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RightToLeft = RightToLeft.Yes;
            this.dgv.Size = new Size(780, 257);
            this.dgv.TabIndex = 6;
            // 
            // lblSum
            // 
            this.lblSum.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.lblSum.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.lblSum.Location = new Point(410, 320);
            this.lblSum.Name = "lblSum";
            this.lblSum.RightToLeft = RightToLeft.Yes;
            this.lblSum.Size = new Size(372, 28);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrint.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Location = new Point(274, 315);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(130, 36);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ گزارش";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnView.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnView.Location = new Point(138, 315);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(130, 36);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "نمايش اطلاعات";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new Point(2, 315);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(130, 36);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReportBase
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 361);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.lblFilter);
            this.Controls.Add(this.cmbFilter);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Name = "frmReportBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected Label label6;
        public TextBoxtest.TxtProNet txtStartDate;
        protected Label label2;
        public TextBoxtest.TxtProNet txtEndDate;
        public Label lblFilter;
        public ComboBox cmbFilter;
        public DataGridView dgv;
        public Label lblSum;
        public Button btnPrint;
        public Button btnView;
        public Button btnClose;
    }
}
