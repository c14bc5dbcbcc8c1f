/*
 * Lets Crystal Reports cache sticker_opd reports through ICachedReport. CreateReport builds a new
 * sticker_opd for each call and gives it this component's Site. The three caching properties
 * return constants: cacheable, no shared database logon, and the default timeout. Their setters
 * discard whatever is assigned, and GetCustomizedCacheKey returns null for every request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace PharMS.cr_opd
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class Cachedsticker_opd : Component, ICachedReport
    {

        public Cachedsticker_opd()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout comes from CachedReportConstants, so every cached report in this
                // namespace shares it.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // The report is never reused between calls; a new instance is made each time.
            sticker_opd report = new sticker_opd();
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}
