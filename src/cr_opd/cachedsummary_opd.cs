/*
 * Lets Crystal Reports cache summary_opd reports through ICachedReport. CreateReport returns a new
 * summary_opd with this component's Site each time it is called. IsCacheable, ShareDBLogonInfo and
 * CacheTimeOut return fixed values (true, false and the shared default timeout), and assignments
 * to them are dropped. GetCustomizedCacheKey returns null.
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
    public class Cachedsummary_opd : Component, ICachedReport
    {

        public Cachedsummary_opd()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // This is always true; the empty setter means it cannot be switched off.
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
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            summary_opd report = new summary_opd();
            // The report shares this component's Site, so it appears in the same container
            // context.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom key is built, and the request argument is not read.
            string key = null;
            return key;
        }
    }
}
