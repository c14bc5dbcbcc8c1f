/*
 * Implements Crystal Reports' ICachedReport for the cr_amr_stk report. CreateReport produces a
 * fresh report on each call and gives it this component's Site. Every property getter returns a
 * constant: cacheable, database logon not shared, and the library's default timeout.
 */
namespace PharMS.cr_ipd
{
	
	
	/// <summary>
	/// This is a cached report object.  It is used internally by the CachedReportSource(ID) class.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedcr_amr_stk : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedcr_amr_stk()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, and the empty setter ignores assignments, so logon info stays
				// unshared.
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
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			cr_amr_stk rpt = new cr_amr_stk();
            // Copying Site links the report to the same container as this component, or to null
            // when there is none.
            rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// No key is derived from the request, so the result is null on every call.
			string key = null;
			
			return key;
		}
	}
}
