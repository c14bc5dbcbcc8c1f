using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Non-fatal drug interactions among the drugs ordered: the screen adds one row per pair to
    /// dataGridView1 (the two drugs and the rule's three texts) and shows the form as a dialog.
    /// </summary>
    public partial class f_pop_non_fatal_di : Form
    {
        public f_pop_non_fatal_di()
        {
            InitializeComponent();
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
