/*
 * Ties the narrower PrintReceipt8Cm.rpt resource to Crystal Reports. The resource names are fixed,
 * and assignments to them are discarded. Parameter_idReceipt gives callers the first parameter
 * field, so they can choose the receipt to print.
 */
namespace ParkingPrj.Reports
{
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.CrystalReports.Engine;

    public class PrintReceipt8Cm : ReportClass
    {
        public PrintReceipt8Cm()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "PrintReceipt8Cm.rpt";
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
                // Must equal the namespace-qualified name of the embedded .rpt, or loading fails.
                return "ParkingPrj.Reports.PrintReceipt8Cm.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The report's only parameter, "@idReceipt".
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_idReceipt
        {
            get
            {
                // Index 0 assumes the layout keeps that parameter first.
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }
}
