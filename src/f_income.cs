using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Which expense categories of the hospital (income) the item list of f_main_opd shows: the
    /// ticked ones are kept in db_phar t_income, which load_mr reads (with none it asks for this
    /// setting). Save replaces t_income with the ticked categories.
    /// </summary>
    public partial class f_income : Form
    {
        public f_income()
        {
            InitializeComponent();
        }

        private void f_income_Load(object sender, EventArgs e)
        {
            List<string> shown = new List<string>();
            DataTable dt = ConnectionStr.executsql_intra("select income from t_income");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows) shown.Add(dr["income"].ToString());
            }
            DataTable di = oi.C_hos.table("select income, name from income order by income");
            foreach (DataRow dr in di.Rows)
            {
                dataGridView1.Rows.Add(shown.Contains(dr["income"].ToString()), dr["income"].ToString(), dr["name"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            ConnectionStr.phar_insert("delete from t_income");
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["g_chk"].Value))
                {
                    ConnectionStr.phar_insert("insert into t_income (income) values (@income)",
                        new Dictionary<string, object> { { "@income", row.Cells["g_income"].Value.ToString() } });
                }
            }
            Close();
        }
    }
}
