using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Allergies of the patient that other facilities reported to the district health database
    /// (f_main_opd.anamai_allergy): the caller puts one drug name a line in richTextBox1.
    /// </summary>
    public partial class f_anamai_allergy : Form
    {
        public f_anamai_allergy()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
