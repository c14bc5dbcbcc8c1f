using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded covidstk.rpt layout, made by its Cachedcovidstk wrapper.
    /// </summary>
    public class covidstk : ReportClass
    {
        public covidstk()
        {
        }

        public override string ResourceName
        {
            get { return "covidstk.rpt"; }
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
            get { return "PharMS.cr_opd.covidstk.rpt"; }
            set { }
        }
    }
}
