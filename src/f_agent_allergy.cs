/*
 * Lists each distinct allergy agent found in opd_allergy and keeps a matching pt_allergy row in
 * the intra database that holds the TPU code chosen for that agent. agent() builds the grid and
 * runs again after the bulk match. The context-menu handlers act on the grid's current row. Grid
 * columns are positional: 0 running number, 1 agent text, 2 TPU code, 3 blank, 4 active
 * ingredient.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PharMS.f_criteria;

namespace PharMS
{
    public partial class f_agent_allergy : Form
    {
        public f_agent_allergy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and puts a backslash before each single quote so the value can sit
        /// inside a single-quoted MySQL literal, for example O'Neil becomes O\'Neil; null becomes
        /// an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private void f_agent_allergy_Load(object sender, EventArgs e)
        {
            agent();
        }

        private void agent()
        {
            // Clearing rows first lets button1_Click call this again to rebuild the grid. Five
            // columns are needed because rows are added with four values and column 4 is filled in
            // the second pass.
            dataGridView1.Rows.Clear();
            dataGridView1.ColumnCount = 5;

            string sql = "select agent\n" +
                            "from\n" +
                            "opd_allergy\n" +
                            "GROUP BY agent\n" +
                            "ORDER BY agent";
            MySqlConnector.MySqlDataReader dt = ConnectionStr.HosxpReader(sql);
            if (dt.HasRows)
            {
                var i = 0;
                while (dt.Read())
                {
                    i++;
                    var xx = EscapeSql(dt["agent"].ToString());
                    sql = "select * from pt_allergy where agent = '" + xx + "'";
                    DataTable dt2 = ConnectionStr.executsql_intra(sql);
                    if (dt2.Rows.Count > 0)
                    {
                        dataGridView1.Rows.Add(i.ToString(), dt["agent"].ToString(), dt2.Rows[0]["tpu"].ToString(), "");
                    }
                    else
                    {
                        // An agent with no pt_allergy row gets one inserted with an empty tpu, so
                        // later updates by agent have a row to change and the next load takes the
                        // branch above.
                        dataGridView1.Rows.Add(i.ToString(), dt["agent"].ToString(), "", "");
                        sql = "insert into pt_allergy (agent,tpu) values ('" + xx + "', '') ";
                        ConnectionStr.executsql_intra(sql);
                    }
                }
            }
            dt.Dispose();

            if (dataGridView1.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Rows without a TPU code keep column 4 empty; for the others, the first
                    // tmt_drug match supplies the ingredient.
                    if (dr.Cells[2].Value.ToString() == "")
                        continue;
                    else
                    {
                        sql = "select * from tmt_drug where TPUCode = '" + EscapeSql(dr.Cells[2].Value.ToString()) + "'";
                        DataTable dt1 = ConnectionStr.executsql_intra(sql);

                        if (dt1.Rows.Count > 0)
                        {

                            dr.Cells[4].Value = dt1.Rows[0]["ActiveIngredient"].ToString();
                        }
                    }

                }
            }


            dataGridView1.Columns[0].Width = 60;
            dataGridView1.Columns[1].Width = 300;
            dataGridView1.Columns[2].Width = 60;
            dataGridView1.Columns[3].Width = 60;
            dataGridView1.Columns[4].Width = 300;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    // Matches the agent text against generic_name among category 1 drug items. The
                    // if() uses tpu_code_list unless it is empty, then sks_drug_code. Sorting
                    // descending with limit 1 ranks an item with a non-empty list above one with
                    // an empty list.
                    var sql = "select if(tpu_code_list = '',sks_drug_code,tpu_code_list) as xx\n" +
                    "from\n" +
                    "drugitems d\n" +
                    "LEFT OUTER JOIN drugitems_register r on r.std_code=d.did\n" +
                    "and istatus = 'Y'\n" +
                    "where generic_name = '" + EscapeSql(dr.Cells[1].Value.ToString().Trim()) + "'   and sks_product_category_id = 1  \n" +
                    "order by tpu_code_list desc limit 1 ";

                    DataTable dt1 = ConnectionStr.executsql(sql);
                    // A null result is skipped, and so is a row that already has a code in column
                    // 2, so existing matches are never overwritten here.
                    if (dt1 == null)
                        continue;
                    else if (dt1.Rows.Count > 0)
                    {
                        if (dr.Cells[2].Value.ToString() == "")
                        {
                            sql = "update pt_allergy  set tpu = '" + EscapeSql(dt1.Rows[0][0].ToString()) + "'  where agent = '" + EscapeSql(dr.Cells[1].Value.ToString().Trim()) + "'";
                            ConnectionStr.executsql_intra(sql);
                        }
                    }

                }
            }
            agent();
        }

        private void mntmt_Click(object sender, EventArgs e)
        {
            // The dialog returns its choice through the static tpucode and drugname on
            // f_search_tmt; an empty tpucode leaves the row unchanged.
            f_search_tmt f_Search_Tmt = new f_search_tmt();
            f_Search_Tmt.ShowDialog();

            if (f_search_tmt.tpucode == "")
                return;

            var sql = "update pt_allergy  set tpu = '" + EscapeSql(f_search_tmt.tpucode) + "'  where agent = '" + EscapeSql(dataGridView1.CurrentRow.Cells[1].Value.ToString()) + "'";
            ConnectionStr.executsql_intra(sql);

            // The grid is updated in place rather than by calling agent(), so only the current row
            // changes.
            dataGridView1.CurrentRow.Cells[2].Value = f_search_tmt.tpucode;
            dataGridView1.CurrentRow.Cells[4].Value = f_search_tmt.drugname;
        }

        private void mnseart_Click(object sender, EventArgs e)
        {
            // Finds patients whose opd_allergy rows carry the current row's exact agent text,
            // joins their name parts into pname, and shows the table in an f_dgv dialog.
            var sql = "select concat(p.pname,p.fname,' ',p.lname) as pname, o.*\n" +

            "from\n" +
            "opd_allergy o\n" +
            "join patient p on p.hn=o.hn\n" +
            "where agent = '" + EscapeSql(dataGridView1.CurrentRow.Cells[1].Value.ToString()) + "'";

            DataTable dt = ConnectionStr.executsql(sql);
            f_dgv dgv = new f_dgv();
            dgv.dataGridView1.DataSource = dt;
            dgv.ShowDialog();


        }
    }
}
