using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_dis
{
    /// <summary>
    /// Typed report over the embedded ot_ipd1.rpt layout, made by its Cachedot_ipd1 wrapper.
    /// </summary>
    public class ot_ipd1 : ReportClass
    {
        public ot_ipd1()
        {
        }

        public override string ResourceName
        {
            get { return "ot_ipd1.rpt"; }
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
            get { return "PharMS.cr_dis.ot_ipd1.rpt"; }
            set { }
        }
    }
}
