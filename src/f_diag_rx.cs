using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows, beside the IPD screen, the prescription diagnoses saved for the admission (rx_diag /
    /// diag); the caller puts the text in richTextBox1.
    /// </summary>
    public partial class f_diag_rx : Form
    {
        public f_diag_rx()
        {
            InitializeComponent();
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
