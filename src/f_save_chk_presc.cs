using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks, when the IPD screen saves with "check prescription" ticked, in which role the user
    /// signs the order; richTextBox1 shows who checked and dispensed it so far. The button pressed
    /// leaves its number in positionnsave: 1 check stat, 2 check cont, 3 second check of cont,
    /// 4 check home medication, 5 dispense stat, 6 dispense old cont, 8 dispense home medication,
    /// 9 dispense new cont; Cancel or closing leave 0 (no save).
    /// </summary>
    public partial class f_save_chk_presc : Form
    {
        public static int positionnsave = 0;

        public f_save_chk_presc()
        {
            InitializeComponent();
            positionnsave = 0;
        }

        private void choose(int position)
        {
            positionnsave = position;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_chk_stat_Click(object sender, EventArgs e)
        {
            choose(1);
        }

        private void bt_chk_cont_Click(object sender, EventArgs e)
        {
            choose(2);
        }

        private void bt_chk_cont2_Click(object sender, EventArgs e)
        {
            choose(3);
        }

        private void bt_chk_hme_Click(object sender, EventArgs e)
        {
            choose(4);
        }

        private void bt_disp_stat_Click(object sender, EventArgs e)
        {
            choose(5);
        }

        private void bt_disp_cont_old_Click(object sender, EventArgs e)
        {
            choose(6);
        }

        private void bt_disp_cont_new_Click(object sender, EventArgs e)
        {
            choose(9);
        }

        private void bt_disp_hme_Click(object sender, EventArgs e)
        {
            choose(8);
        }
    }
}
