/*
 * Lists, adds, changes and deletes the iv_stock rows (drug code and max quantity) for the ward
 * chosen in f_monitor. Every query is keyed by f_monitor.ward_send, so that static must hold the
 * ward before this form loads. Loading fills the header and grid, and clicking a row copies its
 * code and max into the text boxes. Save checks the input, writes the row and reloads; delete
 * removes the selected row and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace IVstockWard
{
    /// <summary>
    /// The IV fluids that the open ward (f_monitor.ward_send) may requisition and the most it keeps
    /// of each (db_phar iv_stock); f_main builds a new requisition from this list.
    /// </summary>
    public partial class f_stock : Form
    {
        public f_stock()
        {
            InitializeComponent();
        }

        private void f_stock_Load(object sender, EventArgs e)
        {
            lbl_ward.Text = f_monitor.ward_send + " " + f_monitor.ward_name;
            load_stock();
        }

        /// <summary>
        /// Returns "name strength units" from the first drug-item row for the code, or "" when none
        /// is found, which bt_save_Click takes to mean the code is unknown.
        /// </summary>
        private static string ivname(string icode)
        {
            DataTable dt = PharMS.oi.opdipd.Get_datatable_drugitems(icode);
            if (dt == null || dt.Rows.Count == 0) return "";
            return dt.Rows[0]["name"] + " " + dt.Rows[0]["strength"] + " " + dt.Rows[0]["units"];
        }

        private void load_stock()
        {
            dgv_stock.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra("select icode, qty_max from iv_stock where ward = @w order by icode",
                new Dictionary<string, object> { { "@w", f_monitor.ward_send } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                // ivname runs one extra lookup for each stock row.
                dgv_stock.Rows.Add(dr["icode"].ToString(), ivname(dr["icode"].ToString()), dr["qty_max"].ToString());
            }
        }

        private void dgv_stock_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1, and that row cannot be indexed.
            if (e.RowIndex < 0) return;
            txt_icode.Text = dgv_stock.Rows[e.RowIndex].Cells["g_icode"].Value.ToString();
            txt_max.Text = dgv_stock.Rows[e.RowIndex].Cells["g_max"].Value.ToString();
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            int max;
            string icode = txt_icode.Text.Trim();
            // The code must resolve to a name and max must parse as an int, so "10" passes but
            // "10.5" or "" fails.
            if (ivname(icode) == "" || !int.TryParse(txt_max.Text.Trim(), out max))
            {
                MessageBox.Show("กรุณาระบุรหัสยาที่มีในระบบและจำนวน Max เป็นตัวเลข");
                return;
            }
            // When the insert meets an existing key, only qty_max is replaced by the new max.
            ConnectionStr.phar_insert("insert into iv_stock (ward, icode, qty_max) values (@w, @i, @m) on duplicate key update qty_max = @m",
                new Dictionary<string, object> { { "@w", f_monitor.ward_send }, { "@i", icode }, { "@m", max } });
            load_stock();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dgv_stock.CurrentRow == null) return;
            ConnectionStr.executsql_intra("delete from iv_stock where ward = @w and icode = @i",
                new Dictionary<string, object> { { "@w", f_monitor.ward_send }, { "@i", dgv_stock.CurrentRow.Cells["g_icode"].Value.ToString() } });
            load_stock();
        }
    }
}
