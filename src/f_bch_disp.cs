using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Allergy findings of the BCH (ward batch) dispensing: oi.drugallergy.allert_alg_duplicate
    /// with type "BCH" opens no dialog and puts its findings (hn, name, allergy, matching drugs)
    /// in bch_alg instead; the form shows them.
    /// </summary>
    public partial class f_bch_disp : Form
    {
        public static string bch_alg = "";

        public f_bch_disp()
        {
            InitializeComponent();
        }

        private void f_bch_disp_Load(object sender, EventArgs e)
        {
            richTextBox1.Text = bch_alg;
        }
    }
}
