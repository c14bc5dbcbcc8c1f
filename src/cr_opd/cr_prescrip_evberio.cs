using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded cr_prescrip_evberio.rpt layout, made by its Cachedcr_prescrip_evberio wrapper.
    /// </summary>
    public class cr_prescrip_evberio : ReportClass
    {
        public cr_prescrip_evberio()
        {
        }

        public override string ResourceName
        {
            get { return "cr_prescrip_evberio.rpt"; }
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
            get { return "PharMS.cr_opd.cr_prescrip_evberio.rpt"; }
            set { }
        }
    }
}
