// Stand-in for the Crystal Reports viewer control: shows the text rendering of its ReportSource
// (see CrystalReports.cs), with ParameterFieldInfo in place of the report's own parameter values.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        private ParameterFields parameterFieldInfo = new ParameterFields();
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(page);
        }

        public ParameterFields ParameterFieldInfo
        {
            get { return parameterFieldInfo; }
            set { parameterFieldInfo = value; RefreshReport(); }
        }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; RefreshReport(); }
        }

        public void RefreshReport()
        {
            ReportDocument report = reportSource as ReportDocument;
            page.Text = report == null ? "" : report.ToText(parameterFieldInfo);
        }
    }
}
