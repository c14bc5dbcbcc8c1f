using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
    /// <summary>
    /// Typed report over the embedded cr_amr_stk.rpt layout, made by its Cachedcr_amr_stk wrapper.
    /// </summary>
    public class cr_amr_stk : ReportClass
    {
        public cr_amr_stk()
        {
        }

        public override string ResourceName
        {
            get { return "cr_amr_stk.rpt"; }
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
            get { return "PharMS.cr_ipd.cr_amr_stk.rpt"; }
            set { }
        }
    }
}
