/*
 * Implements Crystal Reports' ICachedReport for the cr_dmr_10709 report. CreateReport returns a
 * new report each time, attached to this component's Site. The getters give fixed answers:
 * cacheable, database logon not shared, and the library's default cache timeout.
 */
namespace PharMS.cr_ipd
{
	
	
	/// <summary>
	/// This is a cached report object.  It is used internally by the CachedReportSource(ID) class.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedcr_dmr_10709 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedcr_dmr_10709()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Returns true no matter what was set, because the setter body is empty.
				return true;
			}
			set
			{
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
                // The library's default timeout is returned unchanged, and any value passed to the
                // setter has no effect.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			cr_dmr_10709 rpt = new cr_dmr_10709();
            // Passing on Site puts the report in this component's container; an unsited component
            // passes null.
            rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request is left unread, so the returned key is always null.
			string key = null;
			
			return key;
		}
	}
}
