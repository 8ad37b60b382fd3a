using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// Management charts between two dates; the caller sets TypeChart.
    /// </summary>
    public partial class frmChart : Form
    {
        private string typeChartValue;

        /// <summary>
        /// "FullEmpty" places full and empty by day, "TimeCount" takings by hour, "EnterExit" entries and
        /// exits by hour, "Day" and "Mounth" count and takings by day or month.
        /// </summary>
        public string TypeChart
        {
            get { return typeChartValue; }
            set { typeChartValue = value; }
        }

        private DataTable dtChart = new DataTable();
        private DataAccessLayer.Reports refReports = new DataAccessLayer.Reports();
        private ParkingPrj.Class.SetInterface CSI = new ParkingPrj.Class.SetInterface();

        public frmChart()
        {
            InitializeComponent();
        }

        private void frmChart_Load(object sender, EventArgs e)
        {
            int i = Array.IndexOf(new[] { "FullEmpty", "TimeCount", "EnterExit", "Day", "Mounth" }, TypeChart);
            Text = new[] { "نمودار جایگاههای پر و خالی", "نمودار کارکرد پارکینگ به تفکیک ساعت", "نمودار تردد پارکینگ به تفکیک ساعت",
                "نمودار تعدادی و ریالی کارکرد به تفکیک روز", "نمودار تعدادی و ریالی کارکرد به تفکیک ماه" }[i];
            CSI.LoadSkin(this);
            ParkingPrj.Class.PersianDate persianDate = new ParkingPrj.Class.PersianDate();
            txtStartDate.Text = persianDate.GetPersianNow();
            txtEndDate.Text = persianDate.GetPersianNow();
        }

        /// <summary>
        /// Each column after the first is one series named by the column; takings get their own
        /// area, since their scale is far above the counts'.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            dtChart = refReports.Chart(TypeChart, txtStartDate.Text, txtEndDate.Text);
            chart1.Series.Clear();
            chart1.ChartAreas.Clear();
            for (int c = 1; c < dtChart.Columns.Count; c++)
            {
                string area = dtChart.Columns[c].ColumnName == "مبلغ" ? "مبلغ" : "تعداد";
                if (chart1.ChartAreas.IndexOf(area) < 0)
                    chart1.ChartAreas.Add(area);
                Series series = chart1.Series.Add(dtChart.Columns[c].ColumnName);
                series.ChartArea = area;
                series.ChartType = TypeChart == "FullEmpty" ? SeriesChartType.StackedColumn : SeriesChartType.Column;
                foreach (DataRow row in dtChart.Rows)
                    series.Points.AddXY(row[0].ToString(), row[c]);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
