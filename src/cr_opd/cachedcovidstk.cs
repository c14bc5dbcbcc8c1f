/*
 * Lets Crystal Reports cache covidstk reports through the ICachedReport interface. The caller
 * reads IsCacheable, ShareDBLogonInfo and CacheTimeOut, then calls CreateReport for a new report
 * and GetCustomizedCacheKey for a key. Each property returns a fixed value, and its setter ignores
 * any assignment.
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
    public class Cachedcovidstk : Component, ICachedReport
    {

        public Cachedcovidstk()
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
                // The timeout is the shared CachedReportConstants default, not a value set for
                // this report.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a new report. Copying this component's Site gives the report the
            // same container context as this factory.
            covidstk report = new covidstk();
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null means no custom key is offered, whatever the request holds.
            string key = null;
            return key;
        }
    }
}
