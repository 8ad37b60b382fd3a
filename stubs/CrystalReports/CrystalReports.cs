// Stand-in for the SAP Crystal Reports runtime (a renderer), which cannot be had here. A report
// keeps its file name, data table and parameter values; it renders as plain text: the name, one
// line per parameter, one line per data row. PrintToPrinter writes that text to standard output.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private DataTable data;

        public string FileName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();

        /// <summary>
        /// Only a DataTable is accepted here, while the runtime also has overloads for a DataSet
        /// and other sources; the table is kept as given, with no check against the report's
        /// fields.
        /// </summary>
        public void SetDataSource(DataTable dataTable)
        {
            data = dataTable;
        }

        /// <summary>
        /// An unknown name is added as a new field here, where the runtime raises an error for a
        /// parameter the report does not define.
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            ParameterField field = DataDefinition.ParameterFields.Find(p => p.Name == name);
            if (field == null)
            {
                field = new ParameterField { Name = name };
                DataDefinition.ParameterFields.Add(field);
            }
            field.CurrentValues.Clear();
            field.CurrentValues.Add(new ParameterDiscreteValue { Value = val });
        }

        /// <summary>
        /// The runtime sends the report to a printer; this writes the text to standard output
        /// nCopies times and ignores collation and the page range.
        /// </summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            for (int i = 0; i < nCopies; i++)
                Console.Write(ToText(new ParameterFields()));
        }

        // The data is held in memory, so there is nothing to read again.
        public void Refresh()
        {
        }

        public void Close()
        {
            FileName = null;
            data = null;
            DataDefinition.ParameterFields.Clear();
        }

        // Fields in 'given' take the place of the report's own fields of the same name.
        internal string ToText(ParameterFields given)
        {
            StringBuilder text = new StringBuilder().AppendLine(FileName);
            List<ParameterField> fields = new List<ParameterField>(given);
            fields.AddRange(DataDefinition.ParameterFields.FindAll(p => !given.Exists(q => q.Name == p.Name)));
            foreach (ParameterField field in fields)
                text.AppendLine(field.Name + " = " + string.Join(", ", field.CurrentValues.ConvertAll(v => v.Value)));
            if (data != null)
                foreach (DataRow row in data.Rows)
                    text.AppendLine(string.Join(" | ", row.ItemArray));
            return text.ToString();
        }
    }

    public class ReportClass : ReportDocument
    {
        public ReportClass()
        {
            FileName = ResourceName;
        }

        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class DataDefinition
    {
        public ParameterFields ParameterFields { get; } = new ParameterFields();
    }
}

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        ParameterValues CurrentValues { get; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields : List<ParameterField>
    {
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
