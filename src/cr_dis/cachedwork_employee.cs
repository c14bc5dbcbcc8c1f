using System;
using System.ComponentModel;
using System.Drawing;

// This class is used to provide on demand report caching
// If there is no cache for the report, the CreateReport function is called
// to create the cached version
namespace PharMS.cr_dis
{   
    /// <summary>
    /// Wrapper that lets the Crystal viewer cache the work_employee report; every property below
    /// returns a fixed value.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class Cachedwork_employee : Component, CrystalDecisions.ReportSource.ICachedReport
	{
		public Cachedwork_employee() 
		{
		}

		// This property controls if the loaded report supports caching
		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsCacheable
		{
			get	{return true;}
			// The setter ignores assignments, so IsCacheable always reads true.
			set	{}
		}

		// This property controls whether the cached copy is shared for all the users
		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get	{return false;}
			// Assigning has no effect; this always reads false.
			set	{}
		}
		
		// This property controls the time to cache the report
		[Browsable(false)] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.TimeSpan CacheTimeOut
		{
			get	{return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;}
			set	{}
		}

		// Description: This function is called automatically when there is no cached report for this report.  
		// Operation: Create a new instance of the RPT document and return it
		// Return: The new loaded report document.
		// Notes: The new ReportDocument object will be cached automatically 
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			work_employee rpt = new work_employee();
			// Passing on Site keeps the new document in the same container as this component.
			rpt.Site = this.Site;
			return rpt;
		}
		
		// Description: This function is called automatically to create unique identifier 
		//            : for each user/security group combination.
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			// Always null, so this class builds no per-user cache key.
			string key = null;
			return key;
		}
	} // End of class
} // End of namespace
