using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded summary_opd.rpt layout, made by its Cachedsummary_opd wrapper.
    /// </summary>
    public class summary_opd : ReportClass
    {
        public summary_opd()
        {
        }

        public override string ResourceName
        {
            get { return "summary_opd.rpt"; }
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
            get { return "PharMS.cr_opd.summary_opd.rpt"; }
            set { }
        }
    }
}
