/*
 * Shows the lab orders the caller passes in as a table in the left grid. Each time the selected
 * order changes, it queries lab_order for that order's number and binds the item name, result and
 * normal value to the right grid with Thai headers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The patient's lab orders (HOSxP lab_head rows the screen gives: department, form_name,
    /// order and report dates, lab_order_number ...). Picking an order lists its results
    /// (lab_order) on the right.
    /// </summary>
    public partial class f_lab : Form
    {
        /// <summary>
        /// Bound to the grid as it is on Load, so it must hold a lab_order_number column for the
        /// result lookup.
        /// </summary>
        DataTable dthead;

        public f_lab(DataTable dt)
        {
            InitializeComponent();
            dthead = dt;
        }

        private void f_lab_Load(object sender, EventArgs e)
        {
            dgv_head.DataSource = dthead;
            // The column is hidden only when the caller's table has it, so tables without it still
            // bind.
            if (dgv_head.Columns.Contains("result_rtf"))
            {
                dgv_head.Columns["result_rtf"].Visible = false;
            }
        }

        private void dgv_head_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged can fire when no row is current, and then there is nothing to look
            // up.
            if (dgv_head.CurrentRow == null) return;
            DataTable dt = oi.C_hos.table(@"select lab_items_name_ref, lab_order_result, lab_items_normal_value_ref
from lab_order
where lab_order_number = @n
order by lab_items_code", new Dictionary<string, object> { { "@n", dgv_head.CurrentRow.Cells["lab_order_number"].Value.ToString() } });
            dgv_result.DataSource = dt;
            if (dt == null) return;
            // Headers are set by position, in the select's column order: item name, result, normal
            // value.
            string[] header = { "รายการ", "ผล", "ค่าปกติ" };
            for (int i = 0; i < header.Length; i++)
            {
                dgv_result.Columns[i].HeaderText = header[i];
            }
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
