using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Drug-related problems that the community drug stores sent back (opened from
    /// f_drugstroe_monitor): the rounds in the internet database drugstroe_order, sent within the
    /// dates picked, whose store notes (medication reconciliation, ADR or other note) are filled.
    /// </summary>
    public partial class f_drugstroe_drp : Form
    {
        public f_drugstroe_drp()
        {
            InitializeComponent();
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strconinter))
            using (MySqlDataAdapter ada = new MySqlDataAdapter("select hn as 'HN', vn as 'VN', ptname as 'ชื่อผู้ป่วย', pttel as 'เบอร์ผู้ป่วย'"
                + ", drugstroename as 'ร้านยา', seq as 'ครั้งที่', datesend as 'วันที่ส่งยา', datedispens as 'วันที่ร้านจ่ายยา'"
                + ", mr_text as 'MR', adr_text as 'ADR', note_text as 'หมายเหตุ'"
                + " from drugstroe_order"
                + " where datesend between @d1 and @d2"
                + " and (coalesce(mr_text,'') <> '' or coalesce(adr_text,'') <> '' or coalesce(note_text,'') <> '')"
                + " order by datesend, hn", conn))
            {
                ada.SelectCommand.Parameters.AddWithValue("@d1", dt1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")));
                ada.SelectCommand.Parameters.AddWithValue("@d2", dt2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")));
                ada.Fill(dt);
            }
            dataGridView1.DataSource = dt;
        }
    }
}
