/*
 * Wraps a Crystal Reports layout loaded from an embedded resource, giving typed access to its
 * parameter fields and sections by fixed position. A companion component lets a report cache build
 * fresh copies of it. Callers fill the parameter properties before running the report. Each
 * CreateReport call returns a new document that carries the component's Site.
 */
namespace ParkingPrj.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    /// <summary>
    /// Typed wrapper over the embedded driver usage report, indexed by position as rptReceiptTagEQ is.
    /// </summary>
    public class rptKarKardMoshtarek : ReportClass {
        /// <summary>
        /// The full name adds the namespace to ResourceName, and the empty setter discards
        /// assignments, so the layout always loads from this one resource.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ParkingPrj.Reports.rptKarKardMoshtarek.rpt";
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
                return "rptKarKardMoshtarek.rpt";
            }
            set {
            }
        }

        /// <summary>
        /// Parameters are read by position, not by name: idDriver 0, StartDate 1, EndDate 2, AzDate
        /// 3, TaDate 4, DriverCode 5, DriverName 6. The properties are declared alphabetically, so
        /// their order here says nothing about their index. Reordering parameters in the layout
        /// silently changes which field each property returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_AzDate {
            get {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Index 5 belongs to DriverCode, between TaDate at 4 and DriverName at 6, matching the
        /// layout's parameter order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DriverCode {
            get {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DriverName {
            get {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDate {
            get {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_idDriver {
            get {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_StartDate {
            get {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaDate {
            get {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        /// <summary>
        /// Sections are also taken by position 0 to 4, so these properties assume the layout keeps
        /// at least five sections in this order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return base.ReportDefinition.Sections[4];
            }
        }
    }

    /// <summary>
    /// Lets report caching infrastructure create and cache instances of the report instead of using
    /// the typed class directly.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptKarKardMoshtarek : Component, ICachedReport {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }

        /// <summary>
        /// Returns false, so database logon information is not shared among cached copies; the
        /// setter ignores assignments.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }

        /// <summary>
        /// A new document is built on every call, so copies never share parameter values. Copying
        /// Site passes this component's hosting context to the report.
        /// </summary>
        public virtual ReportDocument CreateReport() {
            rptKarKardMoshtarek document = new rptKarKardMoshtarek();
            document.Site = this.Site;
            return document;
        }

        /// <summary>
        /// Returning null leaves the cache to use its default key rather than one customized from
        /// the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
