using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs the patient got at other facilities, from the district health database (oi.anamai.drughis):
    /// the caller adds one row per drug line (date, facility, chief complaint, drug, amount); the
    /// date, facility and complaint are written only on the first line of each visit date.
    /// </summary>
    public partial class f_anamai_drug : Form
    {
        public f_anamai_drug()
        {
            InitializeComponent();
        }
    }
}
