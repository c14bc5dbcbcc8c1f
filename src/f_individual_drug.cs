using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The drugs dispensed one patient at a time (db_phar individual_drug): at hospital 10709,
    /// saving a dispense in f_main_opd opens f_individual_disp for each of them ordered. Add takes
    /// a code of the hospital's drug and supply list; Delete removes the selected row.
    /// </summary>
    public partial class f_individual_drug : Form
    {
        public f_individual_drug()
        {
            InitializeComponent();
        }

        private void f_individual_drug_Load(object sender, EventArgs e)
        {
            loaddata();
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra("select icode from individual_drug order by icode");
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
            ConnectionStr.phar_insert("insert ignore into individual_drug (icode) values (@icode)", new Dictionary<string, object> { { "@icode", icode } });
            txticode.Clear();
            loaddata();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            ConnectionStr.phar_insert("delete from individual_drug where icode = @icode", new Dictionary<string, object> { { "@icode", dataGridView1.CurrentRow.Cells["g_icode"].Value.ToString() } });
            loaddata();
        }
    }
}
