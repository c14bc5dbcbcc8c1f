using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Search-and-pick dialog over one hospital list, chosen by namesql before the form is made:
    /// "opdusername" the user names (opduser.name), "drugitems" and "s_drugitems" the drug names
    /// as "name strength units". The caller puts the typed text in textBox1; the list shows the
    /// names that contain the text. Picking a row (double-click, Enter, OK) sets txt to the name;
    /// Cancel or closing set txt to "".
    /// </summary>
    public partial class f_search : Form
    {
        public static string txt = "";
        public static string namesql = "";

        private bool loaded;
        private bool failed;

        public f_search()
        {
            InitializeComponent();
            txt = "";
        }

        private static string list_sql(string name)
        {
            switch (name)
            {
                case "opdusername":
                    return "select name from opduser where name like @t order by name limit 200";
                case "drugitems":
                    return "select trim(concat_ws(' ', name, strength, units)) as drugname from drugitems"
                        + " where concat_ws(' ', name, strength, units) like @t order by drugname limit 200";
                case "s_drugitems":
                    return "select trim(concat_ws(' ', name, strength, units)) as drugname from s_drugitems"
                        + " where concat_ws(' ', name, strength, units) like @t order by drugname limit 200";
                default:
                    return null;
            }
        }

        private void search()
        {
            string sql = list_sql(namesql);
            if (sql == null || failed) return;
            DataTable dt = new DataTable();
            ConnectionStr.addsql(sql);
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                using (MySqlDataAdapter ada = new MySqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@t", "%" + textBox1.Text.Trim() + "%");
                    ada.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                // Shown once; the list then stays as it is while the user types.
                failed = true;
                MessageBox.Show("SQL Error db hosxp \n " + ex.Message);
                return;
            }
            dataGridView1.DataSource = dt;
        }

        private void pick(DataGridViewRow row)
        {
            if (row == null) return;
            txt = Convert.ToString(row.Cells[0].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void f_search_Load(object sender, EventArgs e)
        {
            search();
            loaded = true;
            ActiveControl = textBox1;
            textBox1.Select(textBox1.Text.Length, 0);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (loaded) search();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && dataGridView1.Rows.Count > 0)
            {
                dataGridView1.Focus();
                e.Handled = true;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                pick(dataGridView1.CurrentRow);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) pick(dataGridView1.Rows[e.RowIndex]);
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0) return;
            pick(dataGridView1.CurrentRow ?? dataGridView1.Rows[0]);
        }
    }
}
