using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows the medication-error detail report (cr_me\me_detail.rpt) that f_mederror.me_detail
    /// puts into crystalReportViewer1.
    /// </summary>
    public partial class f_rp_medeeror : Form
    {
        public f_rp_medeeror()
        {
            InitializeComponent();
        }
    }
}
