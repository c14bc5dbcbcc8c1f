using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A drug ordered has an ingredient the patient is allergic to (oi.drugallergy): ralg holds
    /// the allergy ingredients, rpres the matching ingredients of the order. จ่ายยาต่อ closes and
    /// leaves the dispensing free to be saved; ไม่จ่ายยา (or closing the window) sets
    /// oi.c_value.cancel_dispens to false, which stops the screen's save.
    /// </summary>
    public partial class f_pop_alg_duplicate : Form
    {
        public f_pop_alg_duplicate()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void f_pop_alg_duplicate_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                oi.c_value.cancel_dispens = false;
            }
        }
    }
}
