using System;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks for a range of numbers (e.g. item counts). OK sets txt1 and txt2 to the two numbers
    /// as typed, txt1 the smaller; Cancel or closing leave both "".
    /// </summary>
    public partial class f_between_value : Form
    {
        public static string txt1 = "";
        public static string txt2 = "";

        public f_between_value()
        {
            InitializeComponent();
            txt1 = "";
            txt2 = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            decimal a;
            decimal b;
            if (!decimal.TryParse(tb_value1.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out a)
                || !decimal.TryParse(tb_value2.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out b))
            {
                MessageBox.Show("กรุณาระบุตัวเลข");
                return;
            }
            bool swap = b < a;
            txt1 = (swap ? tb_value2 : tb_value1).Text.Trim();
            txt2 = (swap ? tb_value1 : tb_value2).Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
