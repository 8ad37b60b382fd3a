namespace ParkingPrj.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptKarKardMoshtarek : Component, ICachedReport {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Setter is empty on purpose so designer or caller assignments are discarded and the
            // default timeout always applies.
            set {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // Assignments are ignored; this report is always reported as cacheable.
            set {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                // Each report keeps its own database logon rather than sharing one across reports.
                return false;
            }
            set {
            }
        }

        public virtual ReportDocument CreateReport() {
            rptKarKardMoshtarek document = new rptKarKardMoshtarek();
            // Passing the component's Site lets the report resolve designer and container services
            // the same way this component does.
            document.Site = this.Site;
            return document;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Returning null supplies no custom cache key for any request.
            return null;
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

        public virtual ReportDocument CreateReport() {
            rptReceiptTagEQ rreceiptTagEQ = new rptReceiptTagEQ();
            // Shares this component's Site with the new report, as in the other wrapper.
            rreceiptTagEQ.Site = this.Site;
            return rreceiptTagEQ;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request) {
            return null;
        }
    }
}
