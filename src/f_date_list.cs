using System;
using System.Globalization;
using System.Windows.Forms;
using PharMS.f_criteria;

namespace PharMS
{
    /// <summary>
    /// Asks for a date and time range. OK sets class_criteria.d1/d2 (yyyy-MM-dd),
    /// class_criteria.datetime1/datetime2 and this form's datetime1/datetime2
    /// (yyyy-MM-dd HH:mm:ss, the end minute included). Cancel or closing leaves all of them "",
    /// so the caller's range matches no rows.
    /// </summary>
    public partial class f_date_list : Form
    {
        public static string datetime1 = "";
        public static string datetime2 = "";

        private static readonly CultureInfo en = new CultureInfo("en-US");

        public f_date_list()
        {
            InitializeComponent();
            // Start from the last range picked, else from today 00:00 to 23:59.
            DateTime v;
            dt1.Value = DateTime.TryParseExact(datetime1, "yyyy-MM-dd HH:mm:ss", en, DateTimeStyles.None, out v) ? v : DateTime.Today;
            dt2.Value = DateTime.TryParseExact(datetime2, "yyyy-MM-dd HH:mm:ss", en, DateTimeStyles.None, out v) ? v : DateTime.Today.AddDays(1).AddMinutes(-1);
            set_range("", "", "", "");
        }

        private static void set_range(string d1, string d2, string t1, string t2)
        {
            class_criteria.d1 = d1;
            class_criteria.d2 = d2;
            class_criteria.datetime1 = t1;
            class_criteria.datetime2 = t2;
            datetime1 = t1;
            datetime2 = t2;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            DateTime v1 = dt1.Value;
            DateTime v2 = dt2.Value;
            if (v2 < v1)
            {
                DateTime t = v1;
                v1 = v2;
                v2 = t;
            }
            set_range(v1.ToString("yyyy-MM-dd", en), v2.ToString("yyyy-MM-dd", en),
                v1.ToString("yyyy-MM-dd HH:mm", en) + ":00", v2.ToString("yyyy-MM-dd HH:mm", en) + ":59");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
