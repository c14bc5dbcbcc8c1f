using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Notice that today's visit has money to pay (HOSxP vn_stat.paid_money above 0), shown as a
    /// dialog by class_main.finance_disp before the drugs are handed out.
    /// </summary>
    public partial class f_pop_finance_paid : Form
    {
        public f_pop_finance_paid()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
