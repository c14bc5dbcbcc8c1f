/*
 * Lists the prescriptions for the picked date at the logged-in service point, by queue number. It
 * reloads on open and whenever the date changes, and shows the count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The prescriptions received at this service point on a day (db_phar rx_dispensing_101), by
    /// queue number, with the time each was received and dispensed (blank: not yet).
    /// </summary>
    public partial class f_list_opd : Form
    {
        public f_list_opd()
        {
            InitializeComponent();
        }

        private void f_list_opd_Load(object sender, EventArgs e)
        {
            loaddata();
        }

        private void dt_list_ValueChanged(object sender, EventArgs e)
        {
            loaddata();
        }

        private void loaddata()
        {
            // Clearing first makes a date change replace the list rather than append to it. If the
            // query returns null, the grid stays empty and the count label keeps its old text.
            dataGridView1.Rows.Clear();
            // The date goes out as yyyy-MM-dd under en-US so the year is Gregorian even where the
            // machine's culture uses another calendar. With no service point the filter is "" and
            // matches only rows with an empty dep_code.
            DataTable dt = ConnectionStr.executsql_intra(@"select q, hn, vn, time_format(rx_start, '%H:%i') as rx_start, time_format(rx_dispens, '%H:%i') as rx_dispens
from rx_dispensing_101
where rx_date = @d and dep_code = @dep
order by q", new Dictionary<string, object> {
                { "@d", dt_list.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) },
                { "@dep", f_login.depcode_st ?? "" } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                // A NULL time gives DBNull, whose ToString is "", so an undispensed prescription
                // shows a blank.
                dataGridView1.Rows.Add(dr["q"].ToString(), dr["hn"].ToString(), oi.opdipd.namept(dr["hn"].ToString()), dr["vn"].ToString(),
                    dr["rx_start"].ToString(), dr["rx_dispens"].ToString());
            }
            lblcount.Text = dt.Rows.Count.ToString() + " ราย";
        }
    }
}
