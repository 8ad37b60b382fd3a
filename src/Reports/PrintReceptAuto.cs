/*
 * Defines a strongly typed Crystal Reports wrapper for the embedded PrintReceptAuto.rpt layout,
 * plus a cache-aware factory component that creates instances of it. PrintReceptAuto finds its
 * layout through fixed resource names. It exposes the layout's first five sections and its first
 * parameter field by position. CachedPrintReceptAuto reports fixed caching settings to the Crystal
 * caching infrastructure and builds a new PrintReceptAuto whenever a report is requested. The
 * setters on both classes are empty, so assigned values are ignored and the getters keep returning
 * their constants.
 */
namespace ParkingPrj.Reports
{
    using System;
    using System.ComponentModel;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.CrystalReports.Engine;

    public class PrintReceptAuto : ReportClass
    {
        public PrintReceptAuto()
        {
        }

        /// <summary>
        /// Returns the short .rpt file name the report engine loads. Because the setter discards
        /// its value, every instance uses this same layout.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PrintReceptAuto.rpt";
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

        /// <summary>
        /// Namespace-qualified name of the embedded resource. If the .rpt file is moved or renamed,
        /// this string must change with it or the layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ParkingPrj.Reports.PrintReceptAuto.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 to Section5 map to ReportDefinition.Sections indexes 0 to 4 by position only,
        /// so reordering sections in the layout changes which section each property returns.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Returns the parameter at index 0, so the receipt id must remain the first parameter
        /// defined in the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_idReceipt
        {
            get
            {
                return this.DataDefinition.ParameterFields[0];
            }
        }
    }

    /// <summary>
    /// Factory the Crystal caching layer uses to obtain PrintReceptAuto instances; its settings are
    /// constants, not configuration.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedPrintReceptAuto : Component, ICachedReport
    {
        public CachedPrintReceptAuto()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            // False means each report created here uses its own database logon details rather than
            // shared ones.
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Uses the library's default cache lifetime; assigning a different TimeSpan has no
                // effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a fresh report on every call and passes along this component's Site, so container
        /// services reach the new document.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            PrintReceptAuto rpt = new PrintReceptAuto();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returning null leaves the cache key to the default scheme instead of deriving a custom
        /// one from the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
