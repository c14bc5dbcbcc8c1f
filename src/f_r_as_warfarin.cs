using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The warfarin assessments saved on f_main_opd's warfarin tab (db_phar my_tbl_as_warfarin)
    /// between two dates, one row per assessment with all its answers.
    /// </summary>
    public partial class f_r_as_warfarin : Form
    {
        public f_r_as_warfarin()
        {
            InitializeComponent();
        }

        private void bt_show_Click(object sender, EventArgs e)
        {
            CultureInfo en = new CultureInfo("en-US");
            DataTable dt = ConnectionStr.executsql_intra(@"select * from my_tbl_as_warfarin
where savedate between @d1 and @d2
order by savedate, hn", new Dictionary<string, object> {
                { "@d1", dt1.Value.ToString("yyyy-MM-dd", en) },
                { "@d2", dt2.Value.ToString("yyyy-MM-dd", en) } });
            dataGridView1.DataSource = dt;
            lblcount.Text = (dt == null ? 0 : dt.Rows.Count).ToString() + " รายการ";
        }
    }
}
