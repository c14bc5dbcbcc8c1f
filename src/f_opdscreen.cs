using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// All screening rows of the patient for the visit date when there is more than one
    /// (f_main_opd.loadscreen): the caller adds one row per screening (CC, PE, HPI, PMH, diagnosis text).
    /// </summary>
    public partial class f_opdscreen : Form
    {
        public f_opdscreen()
        {
            InitializeComponent();
        }
    }
}
