/*
 * Fills a ward list, and each ward choice lists its admissions that have no discharge date, with
 * the patient's name joined from patient. Choose or double-click stores the row's AN in the static
 * an and closes with OK. Cancel leaves an at "".
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Lists the patients still admitted in a ward to pick one. A pick leaves the AN in an; Cancel
    /// or closing leave "".
    /// </summary>
    public partial class f_list_ward : Form
    {
        /// <summary>
        /// Static so the caller can read it after the dialog has closed.
        /// </summary>
        public static string an = "";

        public f_list_ward()
        {
            InitializeComponent();
            // Each new instance clears it, so a Cancel never returns the previous pick.
            an = "";
        }

        private void f_list_ward_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql("select ward, name from ward order by name");
            if (dt == null) return;
            cb_ward.DisplayMember = "name";
            cb_ward.ValueMember = "ward";
            // The members are set before DataSource so SelectedValue is the ward code when binding
            // selects the first ward.
            cb_ward.DataSource = dt;
        }

        private void cb_ward_SelectedIndexChanged(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            // SelectedValue is null when no ward is selected.
            if (cb_ward.SelectedValue == null) return;
            DataTable dt = new DataTable();
            // The left outer join keeps admissions without a patient row. Their concat is NULL,
            // which shows as an empty name.
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter(@"select i.an, i.hn, concat(p.pname, p.fname, ' ', p.lname) as ptname
, date_format(i.regdate,'%Y-%m-%d') as regdate
from ipt i
left outer join patient p on p.hn = i.hn
where i.ward = @ward and i.dchdate is null
order by i.an", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@ward", cb_ward.SelectedValue.ToString());
                da.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["an"].ToString(), dr["hn"].ToString(), dr["ptname"].ToString(), dr["regdate"].ToString());
            }
        }

        private void pick()
        {
            // With no current row nothing is picked and the form stays open.
            if (dataGridView1.CurrentRow == null) return;
            an = dataGridView1.CurrentRow.Cells["g_an"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0) pick();
        }
    }
}
