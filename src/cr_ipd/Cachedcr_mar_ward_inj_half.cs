using System;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;

namespace PharMS.cr_ipd
{


	using System.ComponentModel;
	/// <summary>
	/// Summary description for CachedX_report.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions),"report.bmp")]
	public class Cachedcr_mar_ward_inj_half : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedcr_mar_ward_inj_half()
		{
		}
    
		/// <summary>
		/// Indicates if the report should be cached on first retrieval.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get
			{
                return true;
			}
			// Assignments are ignored; caching stays on.
			set{}
		}

		/// <summary>
		/// Indicates if the same cached report instance should be returned to every user
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				// Always false, whatever is assigned.
				return false;
			}
			set {}
		}
		/// <summary>
		/// Indicates how long the report should be cached for before expiring
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get
			{
				// Always the library default timeout. The setter discards values, so a different
				// expiry needs a change here.
				return CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set {}
		}
		/// <summary>
		/// When overridden in a derived class, creates an instance of the formatted
		/// report.
		/// </summary>
		/// <returns>The formatted report</returns>

		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			// get an instance of the report
			CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new cr_mar_ward_inj_half() ;

			// Copies this component's site onto the report so it shares the same container. A new
			// report object is built on every call.
			rpt.Site = this.Site ;
			
			// return the intance of the report
			return rpt ;
		}


		/// <summary>
		/// Gets the customized cache key for a particular report request
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			// Default cach key will be generated
			string cacheKey = null;
			return cacheKey;
		}
	}
}
