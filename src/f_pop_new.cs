using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A warning with a heading and a text (f_main_opd.drugpreg: a patient with a recent pregnancy
    /// given a drug not to be used in pregnancy): the caller sets label1 and richTextBox1.
    /// </summary>
    public partial class f_pop_new : Form
    {
        public f_pop_new()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
