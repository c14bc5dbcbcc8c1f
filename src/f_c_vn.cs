using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Picks one of the patient's visits of the day when there are several (f_main_opd.hn_start):
    /// the caller sets hn and vstdate (yyyy-MM-dd); the list shows each visit's VN, queue number,
    /// time and clinic. The picked visit comes back in the statics vn and qn (queue number); both
    /// are "" when the form is closed without a pick.
    /// </summary>
    public partial class f_c_vn : Form
    {
        public static string vn = "";
        public static string qn = "";
        public string hn;
        public string vstdate;

        public f_c_vn()
        {
            InitializeComponent();
            vn = "";
            qn = "";
        }

        private void f_c_vn_Load(object sender, EventArgs e)
        {
            string sql = @"select v.vn, o.oqueue, time_format(o.vsttime, '%H:%i') as vsttime, s.name as spclty_name
from vn_stat v
left outer join ovst o on o.vn = v.vn
left outer join spclty s on s.spclty = v.spclty
where v.hn = @hn and v.vstdate = @vstdate
order by o.vsttime, v.vn";
            DataTable dt = new DataTable();
            ConnectionStr.addsql(sql);
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
                using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                using (MySqlDataAdapter ada = new MySqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@hn", hn);
                    cmd.Parameters.AddWithValue("@vstdate", vstdate);
                    ada.Fill(dt);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("SQL Error db hosxp \n " + ex.Message);
                return;
            }
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["vn"].HeaderText = "VN";
            dataGridView1.Columns["oqueue"].HeaderText = "คิว";
            dataGridView1.Columns["vsttime"].HeaderText = "เวลา";
            dataGridView1.Columns["spclty_name"].HeaderText = "แผนก";
        }

        private void pick(DataGridViewRow row)
        {
            if (row == null) return;
            vn = Convert.ToString(row.Cells["vn"].Value);
            qn = Convert.ToString(row.Cells["oqueue"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) pick(dataGridView1.Rows[e.RowIndex]);
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick(dataGridView1.CurrentRow);
        }
    }
}
