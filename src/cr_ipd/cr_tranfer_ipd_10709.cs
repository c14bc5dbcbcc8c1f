using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_ipd
{
    /// <summary>
    /// Typed report over the embedded cr_tranfer_ipd_10709.rpt layout, made by its Cachedcr_tranfer_ipd_10709 wrapper.
    /// </summary>
    public class cr_tranfer_ipd_10709 : ReportClass
    {
        public cr_tranfer_ipd_10709()
        {
        }

        public override string ResourceName
        {
            get { return "cr_tranfer_ipd_10709.rpt"; }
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
            get { return "PharMS.cr_ipd.cr_tranfer_ipd_10709.rpt"; }
            set { }
        }
    }
}
