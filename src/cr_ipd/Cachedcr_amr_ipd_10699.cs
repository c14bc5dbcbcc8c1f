/*
 * Implements Crystal Reports' ICachedReport for the cr_amr_ipd_10699 report. CreateReport builds a
 * new report instance that is attached to this component's Site. The property getters return fixed
 * values: cacheable, database logon not shared, and the library's default cache timeout.
 */
namespace PharMS.cr_ipd
{
	
	
	/// <summary>
	/// This is a cached report object.  It is used internally by the CachedReportSource(ID) class.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedcr_amr_ipd_10699 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedcr_amr_ipd_10699()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Always true, and the empty setter below discards any assigned value, so caching
				// cannot be switched off through this property.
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
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			cr_amr_ipd_10699 rpt = new cr_amr_ipd_10699();
            // Hands this component's Site to the new report, so both sit in one container; when
            // the component is unsited the report gets null.
            rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The request is never read, so every call returns null.
			string key = null;
			
			return key;
		}
	}
}
