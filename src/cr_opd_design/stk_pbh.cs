using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd_design
{
    /// <summary>
    /// Typed report over the embedded stk_pbh.rpt layout, made by its Cachedstk_pbh wrapper.
    /// </summary>
    public class stk_pbh : ReportClass
    {
        public stk_pbh()
        {
        }

        public override string ResourceName
        {
            get { return "stk_pbh.rpt"; }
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
            get { return "PharMS.cr_opd_design.stk_pbh.rpt"; }
            set { }
        }
    }
}
