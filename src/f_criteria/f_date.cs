using System;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks for a range of days. OK sets d1 and d2 (yyyy-MM-dd, d1 not after d2); Cancel or
    /// closing leaves both "", so the caller's "between d1 and d2" matches no rows.
    /// </summary>
    public partial class f_date : Form
    {
        public static string d1 = "";
        public static string d2 = "";

        private static readonly CultureInfo en = new CultureInfo("en-US");

        public f_date()
        {
            InitializeComponent();
            // Start from the last range picked, else from today.
            DateTime v;
            dt1.Value = DateTime.TryParseExact(d1, "yyyy-MM-dd", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            dt2.Value = DateTime.TryParseExact(d2, "yyyy-MM-dd", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            d1 = "";
            d2 = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            DateTime v1 = dt1.Value.Date;
            DateTime v2 = dt2.Value.Date;
            if (v2 < v1)
            {
                DateTime t = v1;
                v1 = v2;
                v2 = t;
            }
            d1 = v1.ToString("yyyy-MM-dd", en);
            d2 = v2.ToString("yyyy-MM-dd", en);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
