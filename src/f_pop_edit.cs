using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows the alerts of the drugs on a received prescription (the drug name, then its alert text)
    /// in richTextBox1; shown modally by f_recive.chk_drugalert.
    /// </summary>
    public partial class f_pop_edit : Form
    {
        public f_pop_edit()
        {
            InitializeComponent();
        }
    }
}
