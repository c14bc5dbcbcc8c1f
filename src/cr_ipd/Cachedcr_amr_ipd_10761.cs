/*
 * Implements Crystal Reports' ICachedReport for the cr_amr_ipd_10761 report. CreateReport returns
 * a new report instance that shares this component's Site. The getters return constants:
 * cacheable, database logon not shared, and the library's default cache timeout.
 */
namespace PharMS.cr_ipd
{
	
	
	/// <summary>
	/// This is a cached report object.  It is used internally by the CachedReportSource(ID) class.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedcr_amr_ipd_10761 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedcr_amr_ipd_10761()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Constant true, and the setter is empty, so assigning false leaves the report
				// cacheable.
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
                // Reads the library's default timeout on every call, and values passed to the
                // setter are dropped.
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			cr_amr_ipd_10761 rpt = new cr_amr_ipd_10761();
            // The new report takes this component's Site, which is null if the component was never
            // sited.
            rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// The key is null for every request, since the request argument is not consulted.
			string key = null;
			
			return key;
		}
	}
}
