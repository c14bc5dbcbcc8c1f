/*
 * Links drug groups to a named check list and stores, for each link, how many days back it checks.
 * On load the form fills the group and check-list combo boxes, then the grid. The grid is only
 * filled once a check list is chosen, so it starts empty. Adding or deleting a link writes through
 * ConnectionStr and then reloads the grid for the chosen list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
namespace PharMS
{
    public partial class f_druggroupcombine : Form
    {
        public f_druggroupcombine()
        {
            InitializeComponent();
        }

        private void f_druggroupcombine_Load(object sender, EventArgs e)
        {
            loadgroupdrug();
            loadnamegroupcombine();
            loaddata();
        }

        static string sqltext(string value)
        {
            // Doubles backslashes and single quotes so the value can sit inside a quoted SQL
            // literal, for example a'b becomes a''b; a null input returns null.
            return value?.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void loadgroupdrug()
        {
            DataTable dt;
            string sql;
           
            // Unbinding first means an empty result leaves the list empty instead of showing the
            // previous rows.
            cbgropdrug.DataSource = null;

            sql = @"select * from drugitem_group where std = 'N' ";
            dt = ConnectionStr.executsql_intra(sql);

            if (dt.Rows.Count > 0)
            {
                cbgropdrug.DataSource = dt;
                cbgropdrug.DisplayMember = "drug_group";
                cbgropdrug.ValueMember = "drug_group_id";
                // No group starts selected, so button1_Click does nothing until the user picks
                // one.
                cbgropdrug.SelectedIndex = -1;
            }
        }
        private void loaddata()
        {
            // Without a chosen check list the grid is left as it is, not cleared.
            if(cbnamecombine.SelectedIndex== -1)
            {
                return;
            }
            dataGridView1.Rows.Clear();
            DataTable dt;
            string sql = "";

            sql = @"select * from drug_group_combind where drug_group_combine_id = '" + sqltext(cbnamecombine.SelectedValue?.ToString())+"'";
            dt = ConnectionStr.executsql_intra(sql);

            if  (dt.Rows.Count > 0)
            {
                foreach(DataRow dr in dt.Rows)
                {
                    // Each row shows the link id, the group name and the day count; the name costs
                    // one extra query per row and is empty if the group is not found.
                    dataGridView1.Rows.Add(dr["id"].ToString(),getnamecombine(dr["drug_group_id"].ToString()), dr["day_check"].ToString());
                }
            }
        }

        string getnamecombine(string id)
        {
            DataTable dt;
            string sql;
            sql = @"select * from drugitem_group where drug_group_id = '"+sqltext(id) + @"' ";
            dt = ConnectionStr.executsql_intra(sql); ;
            if(dt.Rows.Count > 0)
            {
                return dt.Rows[0]["drug_group"].ToString();
            }
            else
            {
                return "";
            }
        }
        void loadnamegroupcombine()
        {
            DataTable dt;
            string sql;
            sql = $@"SELECT drug_group_combine_id,drug_group_combine_name
FROM
drug_group_combine_name";

            dt = ConnectionStr.executsql_intra(sql);
            if(dt.Rows.Count > 0)
            {
                cbnamecombine.DataSource = dt;
                cbnamecombine.DisplayMember = "drug_group_combine_name";
                cbnamecombine.ValueMember = "drug_group_combine_id";
                // Resetting to no selection makes the loaddata call that follows return early.
                cbnamecombine.SelectedIndex = -1;
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            f_druggroupnamecombine f = new f_druggroupnamecombine();
            f.ShowDialog();
            loadgroupdrug();
            loadnamegroupcombine();
            loaddata();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if(cbnamecombine.SelectedIndex == -1)
            {                
                return;
            }
            if(cbgropdrug.SelectedIndex == -1)
            {
                return;
            }
            string sql = "";
            // NULLIF stores NULL when the day box is left empty, instead of an empty string.
            sql = @"INSERT INTO `db_phar`.`drug_group_combind` 
( `drug_group_id`, `drug_group_combine_id`, `day_check`) 
VALUES ( '" + sqltext(cbgropdrug.SelectedValue?.ToString()) + @"', '" + sqltext(cbnamecombine.SelectedValue?.ToString())+@"', NULLIF('" + sqltext(textBox1.Text.Trim()) + @"', ''));";
            ConnectionStr.ins_phar_ok(sql);
            loaddata();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Cell 0 is the ID column, which holds the link row's id.
            string sql = "delete from drug_group_combind where id = '"+sqltext(dataGridView1.CurrentRow.Cells[0].Value.ToString())+"'";
            ConnectionStr.ins_phar_ok(sql);
            loaddata();
        }

        private void cbnamecombine_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // This event fires only on a user's choice, so the SelectedIndex changes made while
            // binding do not reload the grid.
            loaddata();
        }
    }
}
