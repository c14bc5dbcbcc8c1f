using System;
using System.Windows.Forms;

namespace PharMS.frm_pop
{
    /// <summary>
    /// Plain notice: the caller puts the heading in label1 and the details in richTextBox1 (e.g. the
    /// epoetin codes of this and the last dispensing), then shows the form as a dialog.
    /// </summary>
    public partial class f_pop_std : Form
    {
        public f_pop_std()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
