/*
 * Keeps the groups of item_union and their drugs in item_union_icode, each shown in its own grid.
 * loadgroup refills the group grid and then calls loaditem, which reads the current group id
 * through groupid and lists only that group's drugs, with names looked up through Get_drugname.
 * Changing the group selection reloads the drug grid. Every add or delete writes through
 * phar_insert and then reloads the grid it touched, so the grids show the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Groups of drugs that are checked together (db_phar item_union, and its drugs in
    /// item_union_icode). f_main_opd.item_union warns when a drug of status 1 is ordered today and
    /// one of status 2 was ordered in the last 30 days; the warning names the group (group_rp).
    /// </summary>
    public partial class f_itemunion : Form
    {
        public f_itemunion()
        {
            InitializeComponent();
        }

        private void f_itemunion_Load(object sender, EventArgs e)
        {
            loadgroup();
        }

        /// <summary>
        /// The group grid is rebuilt from scratch, so the current row may change; loaditem runs
        /// last so the drug grid matches whichever group is current after the refill.
        /// </summary>
        private void loadgroup()
        {
            dgv_group.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra("select id, group_rp from item_union order by id");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dgv_group.Rows.Add(dr["id"].ToString(), dr["group_rp"].ToString());
                }
            }
            loaditem();
        }

        /// <summary>
        /// Gives the id text of the current group row, or "" when no row is current or its id cell
        /// is null; every caller treats "" as no group selected.
        /// </summary>
        private string groupid()
        {
            if (dgv_group.CurrentRow == null) return "";
            return (dgv_group.CurrentRow.Cells["g_id"].Value ?? "").ToString();
        }

        private void loaditem()
        {
            dgv_item.Rows.Clear();
            // With no group selected, the drug grid stays empty and no query runs.
            if (groupid() == "") return;
            DataTable dt = ConnectionStr.executsql_intra("select id, icode, status from item_union_icode where item_union = @g order by id",
                new Dictionary<string, object> { { "@g", groupid() } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dgv_item.Rows.Add(dr["id"].ToString(), dr["icode"].ToString(), oi.opdipd.Get_drugname(dr["icode"].ToString()), dr["status"].ToString());
            }
        }

        private void dgv_group_SelectionChanged(object sender, EventArgs e)
        {
            // The grid also changes its selection while the form is being closed.
            if (Disposing || IsDisposed) return;
            loaditem();
        }

        private void bt_addgroup_Click(object sender, EventArgs e)
        {
            if (txtgroup.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกชื่อกลุ่ม");
                return;
            }
            ConnectionStr.phar_insert("insert into item_union (group_rp) values (@g)", new Dictionary<string, object> { { "@g", txtgroup.Text.Trim() } });
            txtgroup.Clear();
            loadgroup();
        }

        private void bt_delgroup_Click(object sender, EventArgs e)
        {
            if (groupid() == "") return;
            // One parameter set serves both deletes; the group's drugs go first so no
            // item_union_icode row is left pointing at a removed group id.
            Dictionary<string, object> p = new Dictionary<string, object> { { "@g", groupid() } };
            ConnectionStr.phar_insert("delete from item_union_icode where item_union = @g", p);
            ConnectionStr.phar_insert("delete from item_union where id = @g", p);
            loadgroup();
        }

        private void bt_additem_Click(object sender, EventArgs e)
        {
            if (groupid() == "")
            {
                MessageBox.Show("กรุณาเลือกกลุ่ม");
                return;
            }
            string icode = txticode.Text.Trim();
            if (oi.opdipd.Get_drugname(icode) == "")
            {
                MessageBox.Show("ไม่พบรหัสยา " + icode);
                return;
            }
            // The status is "1" when rd_today is checked and "2" otherwise, which covers the only
            // two radio buttons.
            ConnectionStr.phar_insert("insert into item_union_icode (item_union, icode, status) values (@g, @icode, @st)",
                new Dictionary<string, object> { { "@g", groupid() }, { "@icode", icode }, { "@st", rd_today.Checked ? "1" : "2" } });
            txticode.Clear();
            loaditem();
        }

        private void bt_delitem_Click(object sender, EventArgs e)
        {
            if (dgv_item.CurrentRow == null) return;
            // The delete matches the row's own id, not its icode, so only the selected entry goes.
            ConnectionStr.phar_insert("delete from item_union_icode where id = @id", new Dictionary<string, object> { { "@id", dgv_item.CurrentRow.Cells["i_id"].Value.ToString() } });
            loaditem();
        }
    }
}
