/*
 * Shows the names of the drug-group combination lists in a grid and lets the user add a new name
 * or rename the selected one. Load fills the grid through loadname, and clicking a row copies its
 * name into textBox1. button1 inserts the trimmed text as a new name. button2 writes it over the
 * name whose id sits in the current row. Both then clear the box and reload the grid ordered by
 * id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The names of the drug-group combination check lists (db_phar drug_group_combine_name) that
    /// f_druggroupcombine fills with drug groups: add a list or rename the chosen one.
    /// </summary>
    public partial class f_druggroupnamecombine : Form
    {
        public f_druggroupnamecombine()
        {
            InitializeComponent();
        }

        private void f_druggroupnamecombine_Load(object sender, EventArgs e)
        {
            loadname();
        }

        private void loadname()
        {
            // Clearing first makes each reload replace the grid's rows instead of appending
            // duplicates.
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select drug_group_combine_id, drug_group_combine_name
from drug_group_combine_name order by drug_group_combine_id");
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["drug_group_combine_id"].ToString(), dr["drug_group_combine_name"].ToString());
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Cells[1] holds the name and Cells[0] the id, in the order loadname adds them;
            // button2 depends on the same order.
            textBox1.Text = dataGridView1.CurrentRow.Cells[1].Value.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only name is ignored, so nothing is inserted.
            if (textBox1.Text.Trim() == "")
            {
                return;
            }
            ConnectionStr.phar_insert("insert into drug_group_combine_name (drug_group_combine_name) values (@name)",
                new Dictionary<string, object> { { "@name", textBox1.Text.Trim() } });
            textBox1.Clear();
            loadname();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Renaming needs both a current row and a non-blank name; the id is taken from
            // whichever row is current at click time.
            if (dataGridView1.CurrentRow == null || textBox1.Text.Trim() == "")
            {
                return;
            }
            ConnectionStr.phar_insert("update drug_group_combine_name set drug_group_combine_name = @name where drug_group_combine_id = @id",
                new Dictionary<string, object> { { "@name", textBox1.Text.Trim() }, { "@id", dataGridView1.CurrentRow.Cells[0].Value.ToString() } });
            textBox1.Clear();
            loadname();
        }
    }
}
