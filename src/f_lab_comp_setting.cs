using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The lab groups (db_phar t_lab_group) that f_main_opd's comparison grid shows after the
    /// vital signs, and in which order: loadcomparenow takes the groups with mr_no above 0, by
    /// mr_no. Save writes every row's number; a blank number is 0 (not shown), any other text
    /// that is not a whole number stops the save before anything is written.
    /// </summary>
    public partial class f_lab_comp_setting : Form
    {
        public f_lab_comp_setting()
        {
            InitializeComponent();
        }

        private void f_lab_comp_setting_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql_intra("select lab_group, lab_group_short, mr_no from t_lab_group order by lab_group");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["lab_group"].ToString(), dr["lab_group_short"].ToString(), dr["mr_no"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            List<int> numbers = new List<int>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                string v = (row.Cells["g_mr_no"].Value ?? "").ToString().Trim();
                int n = 0;
                if (v != "" && !int.TryParse(v, out n))
                {
                    MessageBox.Show("กรุณากรอกลำดับเป็นตัวเลข : " + row.Cells["g_short"].Value);
                    return;
                }
                numbers.Add(n);
            }
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                ConnectionStr.phar_insert("update t_lab_group set mr_no = @n where lab_group = @g",
                    new Dictionary<string, object> { { "@n", numbers[i] }, { "@g", dataGridView1.Rows[i].Cells["g_lab_group"].Value.ToString() } });
            }
            Close();
        }
    }
}
