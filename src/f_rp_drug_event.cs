using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Filters of the ADE / Trigger / Drug-Lab report of f_manage_lab_drug: alert dates, pharmacy
    /// service point, responsible user, event type and ward. "ALL" means no filter. The choice is
    /// left in the static fields when OK is pressed; f_manage_lab_drug reads them after the
    /// dialog closes.
    /// </summary>
    public partial class f_rp_drug_event : Form
    {
        public static string d1, d2, depcodename, userfollow, drugevent, ward;

        public f_rp_drug_event()
        {
            InitializeComponent();
        }

        private void f_rp_drug_event_Load(object sender, EventArgs e)
        {
            fill(cb_depcode, ConnectionStr.executsql_intra("select depart_phar from depart_phar order by dep_code"), "depart_phar");
            fill(cb_user, oi.opdipd.dtopduser(), "name");
            fill(cb_ward, ConnectionStr.executsql("select name from ward order by ward"), "name");
        }

        private static void fill(ComboBox cb, DataTable dt, string column)
        {
            cb.Items.Clear();
            cb.Items.Add("ALL");
            foreach (DataRow dr in dt.Rows)
            {
                cb.Items.Add(dr[column].ToString());
            }
            cb.SelectedIndex = 0;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            d1 = dtp1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            d2 = dtp2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            depcodename = cb_depcode.Text;
            userfollow = cb_user.Text;
            drugevent = cb_event.Text;
            ward = cb_ward.Text;
            Close();
        }
    }
}
