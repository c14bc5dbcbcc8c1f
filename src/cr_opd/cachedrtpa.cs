/*
 * Lets Crystal Reports cache rtpa reports through ICachedReport. Caching is fixed on, database
 * logon info is not shared, and the timeout is the shared default. CreateReport returns a new rtpa
 * for each call, and GetCustomizedCacheKey adds no key of its own. The setters are empty, so
 * values assigned by a designer or caller change nothing.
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
    public class Cachedrtpa : Component, ICachedReport
    {

        public Cachedrtpa()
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
                // This is always false; setting it to true has no effect.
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
            rtpa report = new rtpa();
            // The new report inherits this component's Site, so it lives in the same container
            // context as the factory.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returning null gives no custom key for any request.
            string key = null;
            return key;
        }
    }
}
