/*
 * Lets a Crystal Reports cache build cr_prescription_opd_11077 reports on demand. CreateReport
 * makes a new report on each call and passes on this component's Site. The cache settings are
 * constants whose setters discard assignments.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;

namespace PharMS.cr_opd {
    /// <summary>
    /// Shows the toolbox icon stored as report.bmp in the assembly that defines ExportOptions.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedcr_prescription_opd_11077 : Component, CrystalDecisions.ReportSource.ICachedReport {
        public Cachedcr_prescription_opd_11077() {
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            set {
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            set {
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut {
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            PharMS.cr_opd.cr_prescription_opd_11077 rpt = new PharMS.cr_opd.cr_prescription_opd_11077();
            rpt.Site = this.Site;
            return rpt;
        }
        /// <summary>
        /// Returns null whatever the request holds, so this class adds nothing request-specific to
        /// the cache key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            string key = null;
            return key;
        }
    }
}
