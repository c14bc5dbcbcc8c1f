/*
 * Queries the patient table on demand and lets the user pick one row. search only fills the grid,
 * and pick is the one place that writes the result and closes the form with OK. A search runs only
 * for non-blank text, from Enter in the text box or from the search button. A pick comes from a
 * double-click or the select button.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Patient search opened from the OPD screen's HN box with the space bar
    /// (f_main_opd.txt_hn_KeyDown): finds patients by first and last name, citizen id or HN. The
    /// picked patient's HN is left in f_main_opd.hn_st, which the screen then looks up; closing
    /// without a pick leaves hn_st as it was.
    /// </summary>
    public partial class f_search_pt : Form
    {
        public f_search_pt()
        {
            InitializeComponent();
        }

        private void search()
        {
            // The name test checks whether first name, a space, then last name contains the text,
            // while cid and hn must equal the trimmed text exactly; pname is shown but never
            // searched, and at most 200 rows return.
            string sql = @"select hn, concat(ifnull(pname, ''), fname, ' ', lname) as ptname, cid, date_format(birthday, '%d/%m/%Y') as birthday
from patient
where concat(fname, ' ', lname) like @name or cid = @text or hn = @text
order by fname, lname
limit 200";
            DataTable dt = new DataTable();
            ConnectionStr.addsql(sql);
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                using (MySqlDataAdapter ada = new MySqlDataAdapter(cmd))
                {
                    // For the text "som", @name is "%som%" and @text is "som", so one box serves
                    // all three kinds of key.
                    cmd.Parameters.AddWithValue("@name", "%" + textBox1.Text.Trim() + "%");
                    cmd.Parameters.AddWithValue("@text", textBox1.Text.Trim());
                    ada.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL Error db hosxp \n " + ex.Message);
                // On a query error the grid keeps its previous rows.
                return;
            }
            dataGridView1.DataSource = dt;
            // These names must match the aliases in the query above; renaming one there breaks
            // this lookup.
            dataGridView1.Columns["hn"].HeaderText = "HN";
            dataGridView1.Columns["ptname"].HeaderText = "ชื่อ - สกุล";
            dataGridView1.Columns["cid"].HeaderText = "เลขบัตรประชาชน";
            dataGridView1.Columns["birthday"].HeaderText = "วันเกิด";
        }

        private void pick(DataGridViewRow row)
        {
            if (row == null) return;
            // Reads the hn cell by column name, so the pick does not depend on the grid's column
            // order.
            f_main_opd.hn_st = Convert.ToString(row.Cells["hn"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                // Stops the Enter from also reaching the text box as a key press.
                e.SuppressKeyPress = true;
                if (textBox1.Text.Trim() != "") search();
            }
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() != "") search();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) pick(dataGridView1.Rows[e.RowIndex]);
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            // With no current row, as before any search or after an empty result, pick returns and
            // the form stays open.
            pick(dataGridView1.CurrentRow);
        }
    }
}
