using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ParkingPrj.Reports;
using Xunit;

namespace ParkingPrj.Tests
{
    [Collection("db")]
    public class PrintTests
    {
        [Fact]
        public void PreviewShowsReceiptRowsAndParameters()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SerialReceipt");
            dt.Columns.Add("Tag");
            dt.Rows.Add("5001", "12ب345");
            dt.Rows.Add("5002", "67د890");
            ReportDocument rd = new ReportDocument();
            rd.FileName = new PrintReceipt8Cm().FileName;
            rd.SetDataSource(dt);
            rd.SetParameterValue("@idReceipt", "77");
            ParameterField field = new ParameterField();
            field.Name = "test";
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = "A5" });
            ParameterFields fields = new ParameterFields();
            fields.Add(field);

            frmPrint frm = new frmPrint();
            frm.crystalReportViewer1.RefreshReport();
            frm.crystalReportViewer1.ParameterFieldInfo = fields;
            frm.crystalReportViewer1.ReportSource = rd;
            frm.Show();
            string text = frm.crystalReportViewer1.Controls[0].Text;
            frm.Close();

            Assert.Contains("PrintReceipt8Cm.rpt", text);
            Assert.Contains("@idReceipt = 77", text);
            Assert.Contains("test = A5", text);
            Assert.Contains("5001 | 12ب345", text);
            Assert.Contains("5002 | 67د890", text);
        }
    }
}
