using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_opd
{
    /// <summary>
    /// Typed report over the embedded sticker_opd.rpt layout, made by its Cachedsticker_opd wrapper.
    /// </summary>
    public class sticker_opd : ReportClass
    {
        public sticker_opd()
        {
        }

        public override string ResourceName
        {
            get { return "sticker_opd.rpt"; }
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
            get { return "PharMS.cr_opd.sticker_opd.rpt"; }
            set { }
        }
    }
}
