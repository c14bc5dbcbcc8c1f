using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows a report: the caller sets crystalReportViewer1.ReportSource, then shows the form.
    /// </summary>
    public partial class f_rp_std : Form
    {
        public f_rp_std()
        {
            InitializeComponent();
        }
    }
}
