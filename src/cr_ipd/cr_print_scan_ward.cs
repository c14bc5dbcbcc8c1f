using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
    /// <summary>
    /// Typed report over the embedded cr_print_scan_ward.rpt layout, made by its Cachedcr_print_scan_ward wrapper.
    /// </summary>
    public class cr_print_scan_ward : ReportClass
    {
        public cr_print_scan_ward()
        {
        }

        public override string ResourceName
        {
            get { return "cr_print_scan_ward.rpt"; }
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
            get { return "PharMS.cr_ipd.cr_print_scan_ward.rpt"; }
            set { }
        }
    }
}
