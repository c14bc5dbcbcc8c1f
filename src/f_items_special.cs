using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The special items (db_phar items_special): at the prescription receipt f_recive counts each
    /// of them ordered today as one more item (count_item_special). Add takes a code of the
    /// hospital's drug and supply list; Delete removes the selected row.
    /// </summary>
    public partial class f_items_special : Form
    {
        public f_items_special()
        {
            InitializeComponent();
        }

        private void f_items_special_Load(object sender, EventArgs e)
        {
            loaddata();
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra("select icode from items_special order by icode");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["icode"].ToString(), oi.opdipd.Get_drugname(dr["icode"].ToString()));
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            string icode = txticode.Text.Trim();
            if (oi.opdipd.Get_drugname(icode) == "")
            {
                MessageBox.Show("ไม่พบรหัสยา " + icode);
                return;
            }
            ConnectionStr.phar_insert("insert ignore into items_special (icode) values (@icode)", new Dictionary<string, object> { { "@icode", icode } });
            txticode.Clear();
            loaddata();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            ConnectionStr.phar_insert("delete from items_special where icode = @icode", new Dictionary<string, object> { { "@icode", dataGridView1.CurrentRow.Cells["g_icode"].Value.ToString() } });
            loaddata();
        }
    }
}
