using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded cr_prescription_opd_11313.rpt layout, made by its Cachedcr_prescription_opd_11313 wrapper.
    /// </summary>
    public class cr_prescription_opd_11313 : ReportClass
    {
        public cr_prescription_opd_11313()
        {
        }

        public override string ResourceName
        {
            get { return "cr_prescription_opd_11313.rpt"; }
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
            get { return "PharMS.cr_opd.cr_prescription_opd_11313.rpt"; }
            set { }
        }
    }
}
