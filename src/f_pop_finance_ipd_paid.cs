using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Tells the pharmacist that a patient with a paying right already has a receipt printed for
    /// the admission (the caller finds it in rcpt_print).
    /// </summary>
    public partial class f_pop_finance_ipd_paid : Form
    {
        public f_pop_finance_ipd_paid()
        {
            InitializeComponent();
        }
    }
}
