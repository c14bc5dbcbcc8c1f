using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks which users to report on, ticked from the hospital user table (opduser); opened by
    /// class_criteria.op_f_user_list. OK sets class_criteria.userin to the ticked login names,
    /// quoted for SQL and joined by "," (e.g. 'a','b'); no ticks, Cancel or closing leave it "",
    /// which the callers read as every user.
    /// </summary>
    public partial class f_user_list : Form
    {
        public f_user_list()
        {
            InitializeComponent();
            class_criteria.userin = "";
        }

        private void f_user_list_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select loginname, name from opduser order by name");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(false, dr["loginname"].ToString(), dr["name"].ToString());
            }
        }

        private static string sql_text(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            List<string> users = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["chk"].Value))
                {
                    // The list goes into the caller's "c_user in (...)" as it is.
                    users.Add("'" + sql_text(row.Cells["loginname"].Value.ToString()) + "'");
                }
            }
            class_criteria.userin = string.Join(",", users);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
