using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks the pharmacist to screen the prescription of a drug on the screening list; the caller
    /// puts the drug's icode and name in lblicode and lblname.
    /// </summary>
    public partial class fscreenprescrip : Form
    {
        public fscreenprescrip()
        {
            InitializeComponent();
        }
    }
}
