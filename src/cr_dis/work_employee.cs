using CrystalDecisions.CrystalReports.Engine;

namespace PharMS.cr_dis
{
    /// <summary>
    /// Typed report over the embedded work_employee.rpt layout, made by its Cachedwork_employee wrapper.
    /// </summary>
    public class work_employee : ReportClass
    {
        public work_employee()
        {
        }

        public override string ResourceName
        {
            get { return "work_employee.rpt"; }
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
            get { return "PharMS.cr_dis.work_employee.rpt"; }
            set { }
        }
    }
}
