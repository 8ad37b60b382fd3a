/*
 * Subclasses supply LoadData and set sumColumns. Pressing View reloads the grid and keeps the
 * user's sort. It then labels and formats known columns and writes the row count and totals into
 * lblSum. Print runs View first and then shows the same rows in a Crystal report in a modal
 * preview. Subclasses that read idFilter must call FillFilter first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// What the work reports share, as frmReportOrgan lays it out: Persian from/to dates, a filter
    /// list whose last item "همه" stands for id 0, the result grid with its totals, and the print.
    /// </summary>
    public abstract partial class frmReportBase : Form
    {
        protected DataTable dtReport = new DataTable();
        internal DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        /// <summary>
        /// Every name here must be a key of headers, because the totals line looks its caption up
        /// there.
        /// </summary>
        protected string[] sumColumns = new string[0];
        /// <summary>
        /// Kept parallel to cmbFilter.Items: entry n holds the id of item n.
        /// </summary>
        private List<string> idFilterList = new List<string>();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        private static readonly string[] money = { "Price", "PrePayment", "ReturnPayment", "SumPrice", "SumPay", "Remain", "PricePay" };
        private static readonly Dictionary<string, string> headers = new Dictionary<string, string>
        {
            { "SerialReceipt", "سریال قبض" }, { "CardNo", "شماره کارت" }, { "TagNo", "پلاک" }, { "CarType", "نوع وسیله" },
            { "DriverCode", "کد مشترک" }, { "DriverName", "نام مشترک" }, { "EnterDate", "تاریخ ورود" }, { "EnterTime", "ساعت ورود" },
            { "ExitDate", "تاریخ خروج" }, { "ExitTime", "ساعت خروج" }, { "Price", "مبلغ دریافتی" }, { "PrePayment", "پیش پرداخت" },
            { "ReturnPayment", "عودت" }, { "UserName", "کاربر" }, { "EnterCount", "ورود" }, { "ExitCount", "خروج" },
            { "SumPrice", "جمع دریافتی" }, { "SumPay", "جمع پرداخت" }, { "Remain", "مانده" }, { "ReportDate", "تاریخ" },
            { "PayDate", "تاریخ پرداخت" }, { "AzDate", "از تاریخ" }, { "TaDate", "تا تاریخ" }, { "PricePay", "مبلغ پرداختی" },
            { "Detailes", "توضیحات" }, { "Details", "توضیحات" }, { "PersonelName", "نام" }, { "Job", "سمت" },
            { "Lable", "برچسب" }, { "Mobile", "موبایل" }, { "SecureDate", "تاریخ" }, { "SecureTime", "ساعت" }, { "Content", "شرح" },
            { "DateEnter", "تاریخ" }, { "TimeEnter", "ساعت" }, { "TagExit", "پلاک خروج" }
        };

        public frmReportBase()
        {
            InitializeComponent();
            // Becomes the subclass's type name, such as frmEnterExitReport, which Report turns
            // into rptEnterExitReport.rpt.
            Name = GetType().Name;
        }

        protected abstract DataTable LoadData();

        protected string idFilter
        {
            // With an empty list or no selection (-1), the index is out of range.
            get { return idFilterList[cmbFilter.SelectedIndex]; }
        }

        protected void FillFilter(string caption, DataTable dt, string id, string name)
        {
            foreach (DataRow row in dt.Rows)
            {
                idFilterList.Add(row[id].ToString());
                cmbFilter.Items.Add(row[name].ToString());
            }
            idFilterList.Add("0");
            cmbFilter.Items.Add("همه");
            // Preselects the last entry: with 3 rows the combo holds 4 items and index 3 is
            // chosen.
            cmbFilter.SelectedIndex = idFilterList.Count - 1;
            lblFilter.Text = caption;
            lblFilter.Visible = cmbFilter.Visible = true;
        }

        private void frmReportBase_Load(object sender, EventArgs e)
        {
            CSI.LoadSkin(this);
            txtStartDate.Text = txtEndDate.Text = new ParkingPrj.Class.PersianDate().GetPersianNow();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // The new table's view starts unsorted, so the old sort string is saved here and
            // reapplied after binding.
            string sort = dtReport.DefaultView.Sort;
            dtReport = LoadData();
            dgv.DataSource = dtReport;
            dtReport.DefaultView.Sort = sort;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                // Columns starting with "id" are only hidden; they stay in dtReport and in the
                // printed data.
                column.Visible = !column.Name.StartsWith("id");
                if (headers.ContainsKey(column.Name))
                    column.HeaderText = headers[column.Name];
                // With no required digits, a zero shows as an empty cell, and 1234567 shows as
                // 1,234,567.
                if (Array.IndexOf(money, column.Name) >= 0)
                    column.DefaultCellStyle.Format = "##,##";
            }
            ShowColumns();
            lblSum.Text = "تعداد: " + dtReport.Rows.Count;
            foreach (string column in sumColumns)
            {
                // An empty table or an all-null column sums to DBNull, which is shown as 0;
                // PrePayment values 5000 and 12000 give "پیش پرداخت: 17,000".
                object sum = dtReport.Compute("SUM(" + column + ")", "");
                lblSum.Text += "    " + headers[column] + ": " + Convert.ToDecimal(sum is DBNull ? 0 : sum).ToString("#,0");
            }
            CSI.GridViewColoring(dgv);
        }

        /// <summary>A form's own headers or widths, after the shared ones.</summary>
        protected virtual void ShowColumns()
        {
        }

        /// <summary>The layout file named after the form; a form with its own report class gives that.</summary>
        protected virtual ReportDocument Report()
        {
            ReportDocument report = new ReportDocument();
            // Replace changes every "frm" in the name. The layout must declare Title, and also
            // AzDate and TaDate, which are set at print time.
            report.FileName = Name.Replace("frm", "rpt") + ".rpt";
            report.SetParameterValue("Title", Text);
            return report;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Reloads first, so the printout uses the current dates and filter rather than an
            // earlier view.
            btnView_Click(sender, e);
            ReportDocument report = Report();
            report.SetParameterValue("AzDate", txtStartDate.Text);
            report.SetParameterValue("TaDate", txtEndDate.Text);
            // ToTable copies the rows in the grid's current sort order.
            report.SetDataSource(dtReport.DefaultView.ToTable());
            frmPrint printForm = new frmPrint();
            printForm.crystalReportViewer1.ReportSource = report;
            // Any exception raised while the preview is open is caught and ignored.
            try
            {
                printForm.ShowDialog();
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
