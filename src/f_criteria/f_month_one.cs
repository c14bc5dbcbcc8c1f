using System;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks for one month. OK sets m (MM), y (yyyy, Gregorian) and ym (yyyy-MM); Cancel or
    /// closing leaves all three "", so the caller's "= ym" matches no rows.
    /// </summary>
    public partial class f_month_one : Form
    {
        public static string m = "";
        public static string y = "";
        public static string ym = "";

        private static readonly CultureInfo en = new CultureInfo("en-US");

        public f_month_one()
        {
            InitializeComponent();
            // Start from the last month picked, else from this month.
            DateTime v;
            dt1.Value = DateTime.TryParseExact(ym, "yyyy-MM", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            m = "";
            y = "";
            ym = "";
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            m = dt1.Value.ToString("MM", en);
            y = dt1.Value.ToString("yyyy", en);
            ym = y + "-" + m;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
