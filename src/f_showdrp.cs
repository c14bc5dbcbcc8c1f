using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The patient's drug related problems recorded in the hospital system (f_main_opd.drphosxp): the
    /// caller adds one row per problem (number, date, drug, code, cause, three interventions,
    /// outcome, follow-up flag, note, recorder).
    /// </summary>
    public partial class f_showdrp : Form
    {
        public f_showdrp()
        {
            InitializeComponent();
        }
    }
}
