using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The patient's notes in HOSxP (ptnote): the screen binds its query to dgv_ptnote and shows
    /// the form.
    /// </summary>
    public partial class f_ptnote : Form
    {
        public f_ptnote()
        {
            InitializeComponent();
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
