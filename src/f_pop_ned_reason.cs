using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Warns that the prescriber gave no reason for a non-essential (NED) drug, or no usage, for a
    /// patient whose scheme requires it (f_main_opd check_ned_reason, drugusage_chk): the caller
    /// puts the message and the drug names in richTextBox1.
    /// </summary>
    public partial class f_pop_ned_reason : Form
    {
        public f_pop_ned_reason()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
