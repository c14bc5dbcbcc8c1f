using System;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks for a range of months. OK sets m1 and m2 (yyyy-MM, m1 not after m2); Cancel or
    /// closing leaves both "", so the caller's "between m1 and m2" matches no rows.
    /// </summary>
    public partial class f_month : Form
    {
        public static string m1 = "";
        public static string m2 = "";

        private static readonly CultureInfo en = new CultureInfo("en-US");

        public f_month()
        {
            InitializeComponent();
            // Start from the last range picked, else from this month.
            DateTime v;
            dt1.Value = DateTime.TryParseExact(m1, "yyyy-MM", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            dt2.Value = DateTime.TryParseExact(m2, "yyyy-MM", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            m1 = "";
            m2 = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            string a = dt1.Value.ToString("yyyy-MM", en);
            string b = dt2.Value.ToString("yyyy-MM", en);
            if (string.CompareOrdinal(b, a) < 0)
            {
                string t = a;
                a = b;
                b = t;
            }
            m1 = a;
            m2 = b;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
