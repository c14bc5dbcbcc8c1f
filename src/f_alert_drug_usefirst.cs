using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drugs on the first-use list newly added to today's prescription, for a patient with no drug
    /// counselling recorded today (f_main_opd.check_drug_use_first): the caller puts the message in
    /// richTextBox1 and the last such drug in drugname, shown under the heading.
    /// </summary>
    public partial class f_alert_drug_usefirst : Form
    {
        public string drugname = "";

        public f_alert_drug_usefirst()
        {
            InitializeComponent();
        }

        private void f_alert_drug_usefirst_Load(object sender, EventArgs e)
        {
            lbl_drug.Text = drugname;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
