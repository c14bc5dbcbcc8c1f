using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.consult
{
    /// <summary>
    /// Typed report over the embedded cr_consult_detail.rpt layout, made by its Cachedcr_consult_detail wrapper.
    /// </summary>
    public class cr_consult_detail : ReportClass
    {
        public cr_consult_detail()
        {
        }

        public override string ResourceName
        {
            get { return "cr_consult_detail.rpt"; }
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
            get { return "PharMS.consult.cr_consult_detail.rpt"; }
            set { }
        }
    }
}
