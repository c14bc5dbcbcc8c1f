using System;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks for one value (the IPD screen asks the quantity of a drug returned). OK leaves the text
    /// in txt; Cancel or closing leave txt "".
    /// </summary>
    public partial class f_txt_insert : Form
    {
        public static string txt = "";

        public f_txt_insert()
        {
            InitializeComponent();
            txt = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            txt = textBox1.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
