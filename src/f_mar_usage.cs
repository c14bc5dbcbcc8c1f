using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Sets the administration times printed on the MAR for a drug usage code (db_phar
    /// doctor_usage.interval_time, e.g. "06:00,14:00,22:00"); the caller puts the code in druguse.
    /// </summary>
    public partial class f_mar_usage : Form
    {
        public f_mar_usage()
        {
            InitializeComponent();
        }

        private void f_mar_usage_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql_intra("select interval_time from doctor_usage where drugusage = @u",
                new Dictionary<string, object> { { "@u", druguse.Text } });
            if (dt != null && dt.Rows.Count > 0)
            {
                interval_time.Text = dt.Rows[0]["interval_time"].ToString();
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (druguse.Text == "") return;
            ConnectionStr.phar_insert(@"insert into doctor_usage (drugusage, interval_time) values (@u, @t)
on duplicate key update interval_time = @t",
                new Dictionary<string, object> { { "@u", druguse.Text }, { "@t", interval_time.Text.Trim() } });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
