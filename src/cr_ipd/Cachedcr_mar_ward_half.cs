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
	public class Cachedcr_mar_ward_half : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedcr_mar_ward_half()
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
			// Assignments are ignored, so caching cannot be switched off from the designer.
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
				// Fixed at false; the setter below discards any assigned value.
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
				// Expiry is always the library default. Changing it means editing this getter,
				// because the setter ignores its value.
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
			CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new cr_mar_ward_half() ;

			// The report inherits this component's site, so services from the hosting form or
			// designer reach it. Every call builds a fresh report object rather than reusing one.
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
