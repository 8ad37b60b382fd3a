/*
 * Typed Crystal Reports wrappers for the plate-mismatch report: rptReceiptTagEQ loads its layout
 * from the embedded resource named below and exposes its parameters and sections by position, and
 * CachedrptReceiptTagEQ hands out new rptReceiptTagEQ instances for report caching. Every setter
 * in both classes is empty, so assigned values are ignored and the getters keep returning their
 * fixed values.
 */
namespace ParkingPrj.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    public class rptReceiptTagEQ : ReportClass {
        /// <summary>
        /// Fully qualified name of the embedded .rpt; it has to match the resource's namespace and
        /// file name in the assembly for the layout to load.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ParkingPrj.Reports.rptReceiptTagEQ.rpt";
            }
            set {
            }
        }

        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }

        public override string ResourceName {
            get {
                return "rptReceiptTagEQ.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// The parameter properties index ParameterFields by position: FromExitDate 0, ToExitDate
        /// 1, AzDate 2, TaDate 3; reordering the report's parameters changes what each property
        /// returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AzDate {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_FromExitDate {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaDate {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ToExitDate {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Section1 to Section5 map to indexes 0 to 4 of ReportDefinition.Sections, so the report
        /// must keep five sections for these getters to find them.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3 {
            get {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptReceiptTagEQ : Component, ICachedReport {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }

        /// <summary>
        /// Returns a new report on each call, never a shared instance.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptReceiptTagEQ document = new rptReceiptTagEQ();
            // Shares this component's Site with the new report, as CachedrptKarKardMoshtarek does.
            document.Site = this.Site;
            return document;
        }

        /// <summary>
        /// Null gives no custom cache key, leaving the key to the caching library.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
