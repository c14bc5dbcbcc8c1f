using System;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks the order date and the off date of a continuing order. OK leaves them in d1 and d2 as
    /// yyyy-MM-dd; Cancel or closing leave d2 "", which the caller reads as no change.
    /// </summary>
    public partial class f_off_drug : Form
    {
        public static string d1 = "";
        public static string d2 = "";

        public f_off_drug()
        {
            InitializeComponent();
            d1 = "";
            d2 = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            CultureInfo en = new CultureInfo("en-US");
            d1 = dateTimePicker1.Value.ToString("yyyy-MM-dd", en);
            d2 = dateTimePicker2.Value.ToString("yyyy-MM-dd", en);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
