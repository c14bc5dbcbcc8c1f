using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks which wards to report on, ticked from the hospital ward table. OK sets wardid to the
    /// ticked ward codes joined by "," (e.g. "01,05"); no ticks, Cancel or closing leave it "",
    /// which the callers read as every ward.
    /// </summary>
    public partial class f_ward_list : Form
    {
        public static string wardid = "";

        public f_ward_list()
        {
            InitializeComponent();
            wardid = "";
        }

        private void f_ward_list_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select ward, name from ward order by ward");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(false, dr["ward"].ToString(), dr["name"].ToString());
            }
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            List<string> codes = new List<string>();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(row.Cells["chk"].Value))
                {
                    codes.Add(row.Cells["ward"].Value.ToString());
                }
            }
            wardid = string.Join(",", codes);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
