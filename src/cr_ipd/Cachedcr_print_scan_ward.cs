/*
 * Implements Crystal Reports' ICachedReport for the cr_print_scan_ward report. CreateReport
 * creates the report and gives it this component's Site. The three properties return constants
 * whatever is assigned to them: cacheable, database logon not shared, and the library's default
 * timeout.
 */
namespace PharMS.cr_ipd
{
	
	
	/// <summary>
	/// This is a cached report object.  It is used internally by the CachedReportSource(ID) class.
	/// </summary>
	[System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedcr_print_scan_ward : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public Cachedcr_print_scan_ward()
		{
		}
		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
				// Fixed true; the setter below discards what it is given.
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
				// Fixed false, so database logon info is not shared, and setting it changes
				// nothing.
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
			cr_print_scan_ward rpt = new cr_print_scan_ward();
            // The report inherits this component's Site, which may be null when the component has
            // no container.
            rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Null is returned for every request; nothing from the request goes into the key.
			string key = null;
			
			return key;
		}
	}
}
