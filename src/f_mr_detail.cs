using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Shows the MR drugs (db_phar mr_detail) of the admission on the IPD screen (oi.mr.an_new) for
    /// the discharge reconciliation: the status and usage of each drug at home are typed in and
    /// saved. Saving leaves hmesave true, which tells the caller to go on and save the home
    /// medication order; closing leaves it false.
    /// </summary>
    public partial class f_mr_detail : Form
    {
        public static bool hmesave = false;

        public f_mr_detail()
        {
            InitializeComponent();
            hmesave = false;
        }

        /// <summary>
        /// icode of a drug named as the hospital system names it ("name strength units").
        /// </summary>
        public static string geticodefromname(string name)
        {
            return oi.opdipd.Get_icode_fromname(name);
        }

        private void f_mr_detail_Load(object sender, EventArgs e)
        {
            string an = oi.mr.an_new ?? "";
            lblan.Text = "AN " + an + "   " + oi.opdipd.namept(oi.mr.hn_new ?? "");
            DataTable dt = ConnectionStr.executsql_intra(@"select id, icode, drugname, qty, `usage`, mr_order_status_amr, mr_order_status_hme, usage_hme
from mr_detail where an = @an order by id", new Dictionary<string, object> { { "@an", an } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                string drugname = dr["drugname"].ToString();
                if (drugname == "") drugname = oi.opdipd.Get_drugname(dr["icode"].ToString());
                dataGridView1.Rows.Add(dr["id"].ToString(), drugname, dr["qty"].ToString(), dr["usage"].ToString(),
                    dr["mr_order_status_amr"].ToString(), dr["mr_order_status_hme"].ToString(), dr["usage_hme"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                ConnectionStr.phar_insert("update mr_detail set mr_order_status_hme = @s, usage_hme = @u, hme = 1 where id = @id",
                    new Dictionary<string, object>
                    {
                        { "@s", Convert.ToString(r.Cells["g_status_hme"].Value) },
                        { "@u", Convert.ToString(r.Cells["g_usage_hme"].Value) },
                        { "@id", r.Cells["g_id"].Value.ToString() }
                    });
            }
            hmesave = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
