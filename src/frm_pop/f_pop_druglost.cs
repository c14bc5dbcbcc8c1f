using System;
using System.Windows.Forms;

namespace PharMS.frm_pop
{
    /// <summary>
    /// Drugs dispensed at the visit chosen in the history that are not in today's prescription
    /// (f_main_opd.chekdruglost): the caller puts the drug names and the date in richTextBox1.
    /// </summary>
    public partial class f_pop_druglost : Form
    {
        public f_pop_druglost()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
