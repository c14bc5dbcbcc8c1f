using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_dis
{
    /// <summary>
    /// Typed report over the embedded cr_sum_work_normal.rpt layout, made by its Cachedcr_sum_work_normal wrapper.
    /// </summary>
    public class cr_sum_work_normal : ReportClass
    {
        public cr_sum_work_normal()
        {
        }

        public override string ResourceName
        {
            get { return "cr_sum_work_normal.rpt"; }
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
            get { return "PharMS.cr_dis.cr_sum_work_normal.rpt"; }
            set { }
        }
    }
}
