using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks which of the pharmacy's lab groups (db_phar t_lab_group) to look at. OK sets
    /// labcodeconcat to the lab codes of the ticked groups (t_lab_group_detail), quoted for SQL
    /// and joined by "," (e.g. '101','102'). No ticks, Cancel or closing give "NULL", so the
    /// caller's "lab_items_code in (...)" stays valid and matches no rows.
    /// </summary>
    public partial class f_lab_pharms : Form
    {
        public static string labcodeconcat = "NULL";

        public f_lab_pharms()
        {
            InitializeComponent();
            labcodeconcat = "NULL";
        }

        private void f_lab_pharms_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql_intra("select lab_group, lab_group_short from t_lab_group order by lab_group");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(false, dr["lab_group"].ToString(), dr["lab_group_short"].ToString());
            }
        }

        private static string sql_text(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            List<string> names = new List<string>();
            Dictionary<string, object> p = new Dictionary<string, object>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["chk"].Value))
                {
                    string name = "@g" + p.Count;
                    names.Add(name);
                    p.Add(name, row.Cells["lab_group"].Value.ToString());
                }
            }
            List<string> codes = new List<string>();
            if (names.Count > 0)
            {
                DataTable dt = ConnectionStr.executsql_intra("select distinct lab_code from t_lab_group_detail where lab_group in ("
                    + string.Join(",", names) + ")", p);
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        codes.Add("'" + sql_text(dr["lab_code"].ToString()) + "'");
                    }
                }
            }
            labcodeconcat = codes.Count > 0 ? string.Join(",", codes) : "NULL";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
