using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ParkingPrj.Reports
{
    /// <summary>
    /// What the security and plate report forms share: grid headers and the print preview.
    /// </summary>
    static class ReportView
    {
        /// <summary>
        /// Pairs of column name and Persian header text.
        /// </summary>
        public static void Headers(DataGridView dgv, params string[] nameText)
        {
            for (int i = 0; i < nameText.Length; i += 2)
                dgv.Columns[nameText[i]].HeaderText = nameText[i + 1];
        }

        /// <summary>
        /// The receipt columns of frmReportTagEQ and frmReportTagTrafic.
        /// </summary>
        public static void ReceiptHeaders(DataGridView dgv)
        {
            Headers(dgv, "SerialReceipt", "شماره قبض", "CardNo", "شماره کارت", "TagNo", "پلاک ورود", "TagExit", "پلاک خروج",
                "EnterDate", "تاریخ ورود", "EnterTime", "ساعت ورود", "ExitDate", "تاریخ خروج", "ExitTime", "ساعت خروج",
                "Price", "مبلغ دریافتی", "UserName", "کاربر");
            dgv.Columns["Price"].DefaultCellStyle.Format = "##,##";
        }

        /// <summary>
        /// Pairs of parameter name and value; the report takes the grid's rows in their shown order.
        /// </summary>
        public static void Print(ReportDocument report, DataTable dt, params string[] nameValue)
        {
            for (int i = 0; i < nameValue.Length; i += 2)
                report.SetParameterValue(nameValue[i], nameValue[i + 1]);
            report.SetDataSource(dt.DefaultView.ToTable());
            frmPrint printForm = new frmPrint();
            printForm.crystalReportViewer1.ReportSource = report;
            printForm.ShowDialog();
        }
    }
}
