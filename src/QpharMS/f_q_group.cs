using System;
using System.Windows.Forms;

namespace PharMS.QpharMS
{
    /// <summary>
    /// Asks which queue line (rx_dispensing_101.line, 1 to 6) a waiting-time report covers.
    /// OK sets g to the line chosen, or "ALL" for every line; Cancel or closing leave g "ALL".
    /// </summary>
    public partial class f_q_group : Form
    {
        public static string g = "ALL";

        public f_q_group()
        {
            InitializeComponent();
            g = "ALL";
            cb_line.SelectedIndex = 0;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            g = cb_line.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
