using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The patient's appointments (HOSxP oapp): the screen binds its query to dataGridView1 and
    /// shows the form.
    /// </summary>
    public partial class f_oapp : Form
    {
        public f_oapp()
        {
            InitializeComponent();
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
