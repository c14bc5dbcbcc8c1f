/*
 * Loads the robot flags from drugsetting, then fills the grid either with just the flagged drugs
 * or with active drug items found by name prefix, pre-ticked from those flags. Searching runs on
 * load, on the search button and on Enter, which is the form's accept key. Save upserts the tick
 * of every listed row, then runs the search again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS.robot_pelsato
{
    /// <summary>
    /// Sets which drugs the dispensing robot handles (db_phar drugsetting.robot = '1', read by
    /// opdipd.chk_robot and f_send_robot). It lists the drugs already set, or the hospital's drug
    /// items whose name starts with the text searched; Save writes the ticks of the listed rows.
    /// </summary>
    public partial class f_set_drug_robot : Form
    {
        public f_set_drug_robot()
        {
            InitializeComponent();
        }

        private void f_set_drug_robot_Load(object sender, EventArgs e)
        {
            search();
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            search();
        }

        private void search()
        {
            dataGridView1.Rows.Clear();
            DataTable robot = ConnectionStr.executsql_intra("select icode from drugsetting where robot = '1' order by icode");
            // On a null result the cleared grid stays empty.
            if (robot == null) return;
            // Holds the flagged icodes so that search results can be ticked in one lookup each.
            HashSet<string> set = new HashSet<string>();
            foreach (DataRow dr in robot.Rows) set.Add(dr["icode"].ToString());
            // A blank search lists only flagged drugs, all ticked, with each name fetched by its
            // own call.
            if (txtsearch.Text.Trim() == "")
            {
                foreach (DataRow dr in robot.Rows)
                {
                    dataGridView1.Rows.Add(dr["icode"].ToString(), oi.opdipd.Get_drugname(dr["icode"].ToString()), true);
                }
                return;
            }
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter(@"select icode, concat_ws(' ', name, strength, units) as drugname
from drugitems where name like @n and istatus = 'Y' order by name", conn))
            {
                // The trailing % makes a prefix match: "para" finds names that start with "para".
                da.SelectCommand.Parameters.AddWithValue("@n", txtsearch.Text.Trim() + "%");
                da.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["icode"].ToString(), dr["drugname"].ToString(), set.Contains(dr["icode"].ToString()));
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last tick the user clicked is saved
            // too.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                // Every listed row is written as '1' or '0', so unticking stores '0' and keeps the
                // row; an unset cell converts to false.
                ConnectionStr.phar_insert("insert into drugsetting (icode, robot) values (@i, @r) on duplicate key update robot = @r",
                    new Dictionary<string, object>
                    {
                        { "@i", r.Cells["g_icode"].Value.ToString() },
                        { "@r", Convert.ToBoolean(r.Cells["g_robot"].Value) ? "1" : "0" }
                    });
            }
            search();
        }
    }
}
