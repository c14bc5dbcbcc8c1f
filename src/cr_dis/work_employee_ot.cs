using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_dis
{
    /// <summary>
    /// Typed report over the embedded work_employee_ot.rpt layout, made by its Cachedwork_employee_ot wrapper.
    /// </summary>
    public class work_employee_ot : ReportClass
    {
        public work_employee_ot()
        {
        }

        public override string ResourceName
        {
            get { return "work_employee_ot.rpt"; }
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
            get { return "PharMS.cr_dis.work_employee_ot.rpt"; }
            set { }
        }
    }
}
