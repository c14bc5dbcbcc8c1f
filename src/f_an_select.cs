/*
 * Fills a grid with one patient's admissions, newest AN first, and lets the user pick one by
 * button or double-click. The caller creates the form, calls loaddata, shows it, then reads
 * an_select, which the constructor resets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Lists the admissions of a patient (loaddata(hn)) to pick the earlier one whose medication
    /// plan is copied. A pick leaves its AN in an_select; Cancel or closing leave "".
    /// </summary>
    public partial class f_an_select : Form
    {
        /// <summary>
        /// Static so the pick can still be read after the form is closed and disposed.
        /// </summary>
        public static string an_select = "";

        public f_an_select()
        {
            InitializeComponent();
            an_select = "";
        }

        public void loaddata(string hn)
        {
            dataGridView1.Rows.Clear();
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter(@"select i.an, date_format(i.regdate,'%Y-%m-%d') as regdate
, date_format(i.dchdate,'%Y-%m-%d') as dchdate, w.name as wardname
from ipt i
left outer join ward w on w.ward = i.ward
where i.hn = @hn
order by i.an desc", conn))
            {
                // A null hn is sent as an empty string.
                da.SelectCommand.Parameters.AddWithValue("@hn", hn ?? "");
                da.Fill(dt);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // A null date from the query becomes an empty cell, because DBNull.ToString
                // returns "".
                dataGridView1.Rows.Add(dr["an"].ToString(), dr["regdate"].ToString(), dr["dchdate"].ToString(), dr["wardname"].ToString());
            }
        }

        private void pick()
        {
            // With an empty grid there is no current row, so nothing is picked and the form stays
            // open.
            if (dataGridView1.CurrentRow == null) return;
            an_select = dataGridView1.CurrentRow.Cells["an"].Value.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            pick();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does not pick.
            if (e.RowIndex >= 0) pick();
        }
    }
}
