using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Warns, before a potassium drug is dispensed, with the patient's latest K value (the caller
    /// puts it in label1).
    /// </summary>
    public partial class f_pop_lab_critical : Form
    {
        public f_pop_lab_critical()
        {
            InitializeComponent();
        }
    }
}
