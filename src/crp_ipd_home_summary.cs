using CrystalDecisions.CrystalReports.Engine;

namespace PharMS
{
    /// <summary>
    /// Typed report over the embedded crp_ipd_home_summary.rpt layout: the report that
    /// r_ipd_home_sum shows in its viewer.
    /// </summary>
    public class crp_ipd_home_summary : ReportClass
    {
        public crp_ipd_home_summary()
        {
        }

        public override string ResourceName
        {
            get { return "crp_ipd_home_summary.rpt"; }
            // The resource name is fixed; a set is ignored.
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Namespace, folder and .rpt file name of the embedded layout.
            get { return "PharMS.crp_ipd_home_summary.rpt"; }
            set { }
        }
    }
}
