/*
 * Loads the plate-mismatch receipts for the date range from refReports into the grid, gives two
 * columns Persian headers, and prints through rptReceiptTagEQ fed the same dates.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// Receipts closed between the dates whose exit plate differs from the entry plate.
    /// </summary>
    public class frmReportTagEQ : frmReportBase
    {
        public frmReportTagEQ()
        {
            Text = "تطبیق پلاک ورود و خروج";
        }

        protected override DataTable LoadData()
        {
            return refReports.TagEQ(txtStartDate.Text, txtEndDate.Text);
        }

        protected override void ShowColumns()
        {
            dgv.Columns["SerialReceipt"].HeaderText = "شماره قبض";
            dgv.Columns["TagNo"].HeaderText = "پلاک ورود";
        }

        protected override ReportDocument Report()
        {
            rptReceiptTagEQ report = new rptReceiptTagEQ();
            // Parameters are set by name and only the two exit dates are given; AzDate and TaDate
            // are not set here.
            report.SetParameterValue("FromExitDate", txtStartDate.Text);
            report.SetParameterValue("ToExitDate", txtEndDate.Text);
            return report;
        }
    }
}
