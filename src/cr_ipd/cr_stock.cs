using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
    /// <summary>
    /// Typed report over the embedded cr_stock.rpt layout, made by its Cachedcr_stock wrapper.
    /// </summary>
    public class cr_stock : ReportClass
    {
        public cr_stock()
        {
        }

        public override string ResourceName
        {
            get { return "cr_stock.rpt"; }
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
            get { return "PharMS.cr_ipd.cr_stock.rpt"; }
            set { }
        }
    }
}
