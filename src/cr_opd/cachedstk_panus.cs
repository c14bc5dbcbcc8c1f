/*
 * Lets Crystal Reports cache stk_panus reports through ICachedReport. The cache settings are
 * constants: IsCacheable is true, ShareDBLogonInfo is false, and CacheTimeOut is the shared
 * default. Any value written to these properties is ignored. CreateReport makes a new stk_panus
 * that shares this component's Site, and GetCustomizedCacheKey gives no custom key.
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
    public class Cachedstk_panus : Component, ICachedReport
    {

        public Cachedstk_panus()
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
                // Database logon info is not shared, and this cannot be changed through the
                // setter.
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
            stk_panus report = new stk_panus();
            // Setting Site puts the new report in the same container context as this factory.
            report.Site = this.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null is returned whatever the request holds, so no request-specific key is supplied.
            string key = null;
            return key;
        }
    }
}
