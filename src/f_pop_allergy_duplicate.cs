using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs prescribed today that are in the same drug group as a drug the patient is allergic to
    /// (f_main_opd.allergy_duplicate): the caller puts one line per match in label1.
    /// </summary>
    public partial class f_pop_allergy_duplicate : Form
    {
        public f_pop_allergy_duplicate()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
