using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Sets the rules by which f_recive gives a received prescription its queue line by itself
    /// (f_recive.autoq1): one row per line (group_q) in queue_recieve_auto (by clinic, by number of
    /// items from item_min to item_max, for money still to pay, or as the last resort), and the
    /// clinics of each line in queue_dep_code. Opened from f_recive's button8.
    /// </summary>
    public partial class f_recieve_auto_set : Form
    {
        public f_recieve_auto_set()
        {
            InitializeComponent();
        }

        private void f_recieve_auto_set_Load(object sender, EventArgs e)
        {
            dgv_auto.DataSource = ConnectionStr.executsql_intra("select group_q, check_depcode, check_item, item_min, item_max, check_pay, check_last from queue_recieve_auto order by group_q");
            dgv_dep.DataSource = ConnectionStr.executsql_intra("select group_q, dep_code from queue_dep_code order by group_q, dep_code");
        }

        /// <summary>
        /// Replaces both tables with the rows of the two grids.
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            dgv_auto.EndEdit();
            dgv_dep.EndEdit();
            ConnectionStr.phar_insert("delete from queue_recieve_auto");
            foreach (DataRow r in ((DataTable)dgv_auto.DataSource).Rows)
            {
                if (r.RowState == DataRowState.Deleted || r["group_q"].ToString() == "")
                {
                    continue;
                }
                ConnectionStr.phar_insert("insert into queue_recieve_auto (group_q, check_depcode, check_item, item_min, item_max, check_pay, check_last) values (@group_q, @check_depcode, @check_item, @item_min, @item_max, @check_pay, @check_last)",
                    new Dictionary<string, object>
                    {
                        { "@group_q", r["group_q"].ToString() },
                        { "@check_depcode", r["check_depcode"] == DBNull.Value ? "N" : r["check_depcode"] },
                        { "@check_item", r["check_item"] == DBNull.Value ? "N" : r["check_item"] },
                        { "@item_min", r["item_min"] == DBNull.Value ? 0 : r["item_min"] },
                        { "@item_max", r["item_max"] == DBNull.Value ? 0 : r["item_max"] },
                        { "@check_pay", r["check_pay"] == DBNull.Value ? "N" : r["check_pay"] },
                        { "@check_last", r["check_last"] == DBNull.Value ? "N" : r["check_last"] }
                    });
            }
            ConnectionStr.phar_insert("delete from queue_dep_code");
            foreach (DataRow r in ((DataTable)dgv_dep.DataSource).Rows)
            {
                if (r.RowState == DataRowState.Deleted || r["group_q"].ToString() == "" || r["dep_code"].ToString() == "")
                {
                    continue;
                }
                ConnectionStr.phar_insert("insert into queue_dep_code (group_q, dep_code) values (@group_q, @dep_code)",
                    new Dictionary<string, object> { { "@group_q", r["group_q"].ToString() }, { "@dep_code", r["dep_code"].ToString() } });
            }
            MessageBox.Show("บันทึกเรียบร้อย");
            f_recieve_auto_set_Load(sender, e);
        }
    }
}
