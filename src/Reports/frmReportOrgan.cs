/*
 * Shows an organisation discount report for a chosen organisation and date range, and can print
 * it. Load fills the combo box with organisations plus a final "all" item and builds idOrganList
 * in the same order, so a combo index maps to an organisation id. Selecting an item updates
 * idOrgan. View passes idOrgan and the raw date texts to ReportOrgan, rebinds the grid and
 * restores the previous sort. Print runs View first and then sends the sorted rows to a Crystal
 * viewer together with the organisation name and both dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ParkingPrj.Reports
{
    public class frmReportOrgan : Form
    {
        public ComboBox cmbOrgan;
        private Label label21;
        public DataGridView dgv;
        private Button btnPrint;
        public TextBoxtest.TxtProNet txtStartDate;
        private Label label6;
        public TextBoxtest.TxtProNet txtEndDate;
        private Label label2;
        private Button btnView;
        private Button btnClose;

        private IContainer components = null;

        /// <summary>
        /// Backing field for idOrgan, which holds the selected organisation id as text; "0" stands
        /// for the "all" item.
        /// </summary>
        private string selectedOrganId;

        public string idOrgan
        {
            get { return selectedOrganId; }
            set { selectedOrganId = value; }
        }

        private DataAccessLayer.Organ refOrgan = new DataAccessLayer.Organ();
        private DataTable dtOrgan = new DataTable();
        /// <summary>
        /// Parallel to cmbOrgan.Items: combo index i holds the id of item i. This initial 100-slot
        /// array is replaced in Load by one sized exactly to the item count.
        /// </summary>
        private int[] idOrganList = new int[100];
        /// <summary>
        /// Starts as an empty table so that btnView_Click can read DefaultView.Sort on the first
        /// click, before any query has run.
        /// </summary>
        private DataTable dtReport = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmReportOrgan()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SelectedIndexChanged on cmbOrgan is wired to cmbCarType_SelectedIndexChanged. The
        /// placeholder 13__/__/__ text in the date boxes is replaced with today's date in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbOrgan = new ComboBox();
            this.label21 = new Label();
            this.dgv = new DataGridView();
            this.btnPrint = new Button();
            this.txtStartDate = new TextBoxtest.TxtProNet();
            this.label6 = new Label();
            this.txtEndDate = new TextBoxtest.TxtProNet();
            this.label2 = new Label();
            this.btnView = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbOrgan
            // 
            this.cmbOrgan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbOrgan.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOrgan.Font = new Font("B Roya", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.cmbOrgan.FormattingEnabled = true;
            this.cmbOrgan.Location = new Point(195, 9);
            this.cmbOrgan.Name = "cmbOrgan";
            this.cmbOrgan.Size = new Size(128, 35);
            this.cmbOrgan.TabIndex = 212;
            this.cmbOrgan.SelectedIndexChanged += new EventHandler(this.cmbCarType_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new Point(329, 12);
            this.label21.Name = "label21";
            this.label21.Size = new Size(59, 25);
            this.label21.TabIndex = 213;
            this.label21.Text = "نام ارگان";
            this.label21.TextAlign = ContentAlignment.MiddleLeft;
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
            this.dgv.TabIndex = 208;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.Location = new Point(274, 315);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(130, 36);
            this.btnPrint.TabIndex = 206;
            this.btnPrint.Text = "چاپ گزارش";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartDate.AutoSprator = false;
            this.txtStartDate.EnterToTab = true;
            this.txtStartDate.EscToClose = true;
            this.txtStartDate.FocusBackColor = Color.Yellow;
            this.txtStartDate.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtStartDate.FocusForeColor = Color.Blue;
            this.txtStartDate.FocusTextSelect = true;
            this.txtStartDate.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtStartDate.Location = new Point(589, 11);
            this.txtStartDate.MaxLength = 10;
            this.txtStartDate.MessageEmptyShowDialog = false;
            this.txtStartDate.MessegeEmpty = "";
            this.txtStartDate.MessegeEmptyInFormRight = true;
            this.txtStartDate.MessegeEmptyShowInForm = false;
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(126, 32);
            this.txtStartDate.TabIndex = 202;
            this.txtStartDate.Text = "13__/__/__";
            this.txtStartDate.TextAlign = HorizontalAlignment.Center;
            this.txtStartDate.TypeAllChar = false;
            this.txtStartDate.TypeDateShamsi = true;
            this.txtStartDate.TypeEnglishOnly = false;
            this.txtStartDate.TypeFarsiOnly = false;
            this.txtStartDate.TypeNumricOnly = false;
            this.txtStartDate.TypeOtherChar = "";
            this.txtStartDate.TypeTime = false;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(721, 14);
            this.label6.Name = "label6";
            this.label6.RightToLeft = RightToLeft.Yes;
            this.label6.Size = new Size(56, 25);
            this.label6.TabIndex = 211;
            this.label6.Text = "از تاريخ:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndDate.AutoSprator = false;
            this.txtEndDate.EnterToTab = true;
            this.txtEndDate.EscToClose = true;
            this.txtEndDate.FocusBackColor = Color.Yellow;
            this.txtEndDate.FocusFont = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtEndDate.FocusForeColor = Color.Blue;
            this.txtEndDate.FocusTextSelect = true;
            this.txtEndDate.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.txtEndDate.Location = new Point(396, 11);
            this.txtEndDate.MaxLength = 10;
            this.txtEndDate.MessageEmptyShowDialog = false;
            this.txtEndDate.MessegeEmpty = "";
            this.txtEndDate.MessegeEmptyInFormRight = true;
            this.txtEndDate.MessegeEmptyShowInForm = false;
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(126, 32);
            this.txtEndDate.TabIndex = 203;
            this.txtEndDate.Text = "13__/__/__";
            this.txtEndDate.TextAlign = HorizontalAlignment.Center;
            this.txtEndDate.TypeAllChar = false;
            this.txtEndDate.TypeDateShamsi = true;
            this.txtEndDate.TypeEnglishOnly = false;
            this.txtEndDate.TypeFarsiOnly = false;
            this.txtEndDate.TypeNumricOnly = false;
            this.txtEndDate.TypeOtherChar = "";
            this.txtEndDate.TypeTime = false;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("B Roya", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(528, 19);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(55, 25);
            this.label2.TabIndex = 209;
            this.label2.Text = "تا تاريخ:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnView
            // 
            this.btnView.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnView.Cursor = Cursors.Hand;
            this.btnView.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnView.Location = new Point(138, 315);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(130, 35);
            this.btnView.TabIndex = 205;
            this.btnView.Text = "نمايش اطلاعات";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Font = new Font("B Traffic", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.Location = new Point(2, 315);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(130, 36);
            this.btnClose.TabIndex = 207;
            this.btnClose.Text = "خروج";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // frmReportOrgan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 361);
            this.Controls.Add(this.cmbOrgan);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtStartDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEndDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnClose);
            this.Name = "frmReportOrgan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش تخفیف ارگانها";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmReportOrgan_Load);
            ((ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Fills the combo box and id map, selects "all", applies the skin and sets both dates to
        /// today, so the first view covers a single day across every organisation.
        /// </summary>
        private void frmReportOrgan_Load(object sender, EventArgs e)
        {
            dtOrgan = refOrgan.SelectAll();
            // The extra slot is for the "all" item. For example, 3 organisations give an array of
            // 4: indexes 0 to 2 hold ids and index 3 holds 0.
            idOrganList = new int[dtOrgan.Rows.Count + 1];
            int i = 0;
            for (; i < dtOrgan.Rows.Count; i++)
            {
                idOrganList[i] = Convert.ToInt32(dtOrgan.Rows[i]["idOrgan"].ToString());
                cmbOrgan.Items.Add(dtOrgan.Rows[i]["NameOrgan"].ToString());
            }
            // After the loop, i equals Rows.Count, so this is the final slot, paired with the
            // "همه" (all) item added next.
            idOrganList[i] = 0;
            cmbOrgan.Items.Add("همه");
            idOrgan = idOrganList[i].ToString();
            // Selecting the last item makes "all" the default; idOrgan was already set to match it
            // on the line above.
            cmbOrgan.Text = cmbOrgan.Items[i].ToString();

            CSI.LoadSkin(this);

            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        private void LoadData()
        {
            // The date texts are passed as typed, without checks. The grid then binds to the new
            // table, which replaces the one btnView_Click read the sort from.
            dtReport = refReports.ReportOrgan(idOrgan, txtStartDate.Text, txtEndDate.Text);
            dgv.DataSource = dtReport;

            // The column lookups below assume ReportOrgan's table contains every named column.
            dgv.Columns["idreceipt"].Visible = false;
            dgv.Columns["Serialreceipt"].Visible = false;
            dgv.Columns["idCard"].Visible = false;
            dgv.Columns["idDriver"].Visible = false;
            dgv.Columns["idCarType"].Visible = false;
            dgv.Columns["CarName"].Visible = false;
            dgv.Columns["carColor"].Visible = false;
            dgv.Columns["StopMinute"].Visible = false;
            dgv.Columns["PauseDay"].Visible = false;
            dgv.Columns["PauseHour"].Visible = false;
            dgv.Columns["PauseMinute"].Visible = false;
            dgv.Columns["EnterPic"].Visible = false;
            dgv.Columns["ExitPic"].Visible = false;
            dgv.Columns["PricePayment"].Visible = false;
            dgv.Columns["idCarType"].Visible = false;
            dgv.Columns["idUser"].Visible = false;
            dgv.Columns["idOrgan"].Visible = false;
            dgv.Columns["esc"].Visible = false;
            dgv.Columns["PricePayment"].Visible = false;

            dgv.Columns["EnterDate"].HeaderText = "تاریخ ورود";
            dgv.Columns["EnterTime"].HeaderText = "ساعت ورود";
            dgv.Columns["TagNo"].HeaderText = "پلاک";
            dgv.Columns["ExitDate"].HeaderText = "تاریخ خروج";
            dgv.Columns["ExitTime"].HeaderText = "ساعت خروج";
            dgv.Columns["Price"].HeaderText = "مبلغ دریافتی";
            dgv.Columns["Details"].HeaderText = "شرح جزئیات";
            dgv.Columns["RealPrice"].HeaderText = "مبلغ واقعی";
            dgv.Columns["OffPrice"].HeaderText = "تخفیف";
            dgv.Columns["NameOrgan"].HeaderText = "نام ارگان";

            // The "##,##" format groups thousands, so 1500000 displays as 1,500,000. Because the
            // format has no zero placeholder, a value of 0 displays as an empty cell.
            dgv.Columns["Price"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["RealPrice"].DefaultCellStyle.Format = "##,##";
            dgv.Columns["OffPrice"].DefaultCellStyle.Format = "##,##";

            dgv.Columns["EnterDate"].Width = 100;
            dgv.Columns["EnterTime"].Width = 60;
            dgv.Columns["TagNo"].Width = 100;
            dgv.Columns["ExitDate"].Width = 100;
            dgv.Columns["ExitTime"].Width = 60;
            dgv.Columns["Price"].Width = 120;
            dgv.Columns["Details"].Width = 450;
            dgv.Columns["OffPrice"].Width = 100;
            dgv.Columns["RealPrice"].Width = 100;
            dgv.Columns["NameOrgan"].Width = 100;
        }

        /// <summary>
        /// Saves the current sort, such as "Price ASC" after a header click, because LoadData binds
        /// a new table whose view is unsorted. The sort is applied again after the reload.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            string sort = dtReport.DefaultView.Sort.ToString();
            LoadData();
            CSI.GridViewColoring(dgv);
            dtReport.DefaultView.Sort = sort;
        }

        /// <summary>
        /// Reloads first so the printout matches the current organisation and dates, then prints.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            btnView_Click(sender, e);
            Print();
        }

        /// <summary>
        /// Loads the layout from rptOrgan's file into a separate ReportDocument and passes
        /// OrganName, AzDate and TaDate to the viewer as discrete parameter values.
        /// </summary>
        private void Print()
        {
            ReportDocument reportDocument = new ReportDocument();
            rptOrgan report = new rptOrgan();
            report.SetParameterValue("OrganName", cmbOrgan.Text);
            frmPrint printForm = new frmPrint();
            reportDocument.FileName = report.FileName;

            ParameterFields parameterFields = new ParameterFields();

            ParameterField organNameField = new ParameterField();
            ParameterDiscreteValue organNameValue = new ParameterDiscreteValue();
            organNameField.Name = "OrganName";
            organNameValue.Value = cmbOrgan.Text;
            organNameField.CurrentValues.Add(organNameValue);
            parameterFields.Add(organNameField);

            ParameterField fromDateField = new ParameterField();
            ParameterDiscreteValue fromDateValue = new ParameterDiscreteValue();
            fromDateField.Name = "AzDate";
            fromDateValue.Value = txtStartDate.Text;
            fromDateField.CurrentValues.Add(fromDateValue);
            parameterFields.Add(fromDateField);

            ParameterField toDateField = new ParameterField();
            ParameterDiscreteValue toDateValue = new ParameterDiscreteValue();
            toDateField.Name = "TaDate";
            toDateValue.Value = txtEndDate.Text;
            toDateField.CurrentValues.Add(toDateValue);
            parameterFields.Add(toDateField);

            // ToTable on the default view copies the rows in the grid's current sort order, so the
            // printout keeps the order the user chose.
            reportDocument.SetDataSource(dtReport.DefaultView.ToTable());
            reportDocument.Refresh();
            printForm.crystalReportViewer1.RefreshReport();
            printForm.crystalReportViewer1.ParameterFieldInfo = parameterFields;
            printForm.crystalReportViewer1.ReportSource = reportDocument;
            printForm.crystalReportViewer1.Show();
            // If showing the viewer throws, an error box reports that printing failed. The
            // disposals below run in either case.
            try
            {
                printForm.ShowDialog();
            }
            catch
            {
                MessageBox.Show("چاپ گزارش انجام نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            printForm.Dispose();
            reportDocument.Dispose();
            report.Dispose();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works because items were added in the same order as idOrganList. The last index yields
        /// 0, the "all" id.
        /// </summary>
        private void cmbCarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            idOrgan = idOrganList[cmbOrgan.SelectedIndex].ToString();
        }
    }
}
