/*
 * Binds the embedded PrintReceipt.rpt layout to the Crystal Reports engine. The overridden name
 * properties tell the engine which resource to load, and their setters ignore any value given.
 * Parameter_test exposes the layout's first parameter field.
 */
namespace ParkingPrj.Reports
{
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;

    public class PrintReceipt : ReportClass
    {
        public PrintReceipt()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "PrintReceipt.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // This must match the embedded resource's namespace-qualified name, or the engine
                // cannot find the layout.
                return "ParkingPrj.Reports.PrintReceipt.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The report's only parameter, "test".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_test
        {
            get
            {
                // Relies on the layout defining at least one parameter field.
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }
}
