using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Alert found by a check of the dispensing screens (allergy screening, drug with lab, tube
    /// feeding, serial eGFR ...): the caller puts the heading in label1 and the findings in
    /// richTextBox1 (red unless it says otherwise), then shows the form as a dialog.
    /// </summary>
    public partial class f_found_allergy : Form
    {
        public f_found_allergy()
        {
            InitializeComponent();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
