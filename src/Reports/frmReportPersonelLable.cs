/*
 * Lists personnel with their labels; the date labels and boxes are hidden because LoadData passes
 * no dates to refReports.
 */
using System;
using System.Data;

namespace ParkingPrj.Reports
{
    /// <summary>The personnel and their labels; no dates.</summary>
    public class frmReportPersonelLable : frmReportBase
    {
        public frmReportPersonelLable()
        {
            Text = "گزارش پرسنل و برچسبها";
            label6.Visible = label2.Visible = txtStartDate.Visible = txtEndDate.Visible = false;
        }

        protected override DataTable LoadData()
        {
            return refReports.ReportPersonelLable();
        }
    }
}
