using System;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks for one line of text (a reason, a password); the caller may set Text as the
    /// question. OK sets txtsearch to the text as typed; Cancel or closing leaves it "".
    /// </summary>
    public partial class f_text : Form
    {
        public static string txtsearch = "";

        public f_text()
        {
            InitializeComponent();
            txtsearch = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            txtsearch = textBox1.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
