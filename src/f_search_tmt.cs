/*
 * Runs a query on demand through ConnectionStr.executsql_intra and lets the user pick one row from
 * the grid. The search handler only fills the grid. pick writes both static results and closes the
 * form with OK. The constructor resets the statics, so a caller must read them after ShowDialog
 * and before it makes the next instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Search-and-pick dialog over the TMT list (db_phar tmt_drug): the list shows the products
    /// whose TPU code or active ingredient contains the typed text. Picking a row (double-click,
    /// Enter, OK) sets tpucode and drugname (the active ingredient); closing without a pick leaves
    /// tpucode "".
    /// </summary>
    public partial class f_search_tmt : Form
    {
        /// <summary>
        /// Static, so every instance shares one value.
        /// </summary>
        public static string tpucode = "";
        public static string drugname = "";

        public f_search_tmt()
        {
            InitializeComponent();
            // Cleared here so a pick from an earlier dialog is not read as this one's result.
            tpucode = "";
            drugname = "";
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            // One @t pattern is tested against both TPUCode and ActiveIngredient: for "para" it is
            // "%para%". Results are capped at 200 and sorted by ingredient, then strength. An
            // empty box gives "%%", which matches any non-null value.
            DataTable dt = ConnectionStr.executsql_intra("select TPUCode, ActiveIngredient, Strength, dosageform, DispUnit from tmt_drug"
                + " where TPUCode like @t or ActiveIngredient like @t order by ActiveIngredient, Strength limit 200",
                new Dictionary<string, object> { { "@t", "%" + textBox1.Text.Trim() + "%" } });
            // A null result leaves the grid as it was.
            if (dt == null) return;
            dataGridView1.DataSource = dt;
            // The grid is already bound to the empty table when this shows, so the old rows are
            // gone.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
        }

        private void pick(DataGridViewRow row)
        {
            if (row == null) return;
            tpucode = Convert.ToString(row.Cells["TPUCode"].Value);
            drugname = Convert.ToString(row.Cells["ActiveIngredient"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Enter in the text box runs the same search as the button rather than picking a
                // row.
                bt_search_Click(sender, e);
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
            // Without a current row pick returns and the dialog stays open.
            pick(dataGridView1.CurrentRow);
        }
    }
}
