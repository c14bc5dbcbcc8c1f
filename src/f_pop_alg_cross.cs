using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// A drug ordered is in the same allergy group as a drug the patient is allergic to
    /// (oi.drugallergy, group check): alg holds the allergy ingredients, groupdug the groups and
    /// algconfirm the ordered ingredients found, each ending in ","; textBox1 the lines "กลุ่ม ...
    /// ยา ...". จ่ายยาต่อ closes and leaves the dispensing free to be saved; ไม่จ่ายยา (or closing
    /// the window) sets oi.c_value.cancel_dispens to false, which stops the screen's save.
    /// </summary>
    public partial class f_pop_alg_cross : Form
    {
        public string alg = "";
        public string algconfirm = "";
        public string groupdug = "";

        public f_pop_alg_cross()
        {
            InitializeComponent();
        }

        private void f_pop_alg_cross_Load(object sender, EventArgs e)
        {
            txt_alg.Text = alg;
            txt_group.Text = groupdug.TrimEnd(',');
            txt_drug.Text = algconfirm.TrimEnd(',');
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void f_pop_alg_cross_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                oi.c_value.cancel_dispens = false;
            }
        }
    }
}
