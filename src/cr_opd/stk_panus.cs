using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded stk_panus.rpt layout, made by its Cachedstk_panus wrapper.
    /// </summary>
    public class stk_panus : ReportClass
    {
        public stk_panus()
        {
        }

        public override string ResourceName
        {
            get { return "stk_panus.rpt"; }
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
            get { return "PharMS.cr_opd.stk_panus.rpt"; }
            set { }
        }
    }
}
