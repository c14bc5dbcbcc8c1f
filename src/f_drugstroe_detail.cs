using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// One round of a drug store referral, opened from f_drugstroe_monitor with the round's vn and
    /// seq: the round as the store answered it (internet database drugstroe_order: dates, what
    /// was dispensed and the store's notes) and the drugs sent with it (drugstroe_detail).
    /// </summary>
    public partial class f_drugstroe_detail : Form
    {
        public string vn = "";
        public string seq = "";

        public f_drugstroe_detail()
        {
            InitializeComponent();
        }

        private void f_drugstroe_detail_Load(object sender, EventArgs e)
        {
            dgv_order.DataSource = internet("select hn as 'HN', ptname as 'ชื่อผู้ป่วย', drugstroename as 'ร้านยา', format_send as 'รูปแบบ'"
                + ", seq as 'ครั้งที่', datesend as 'วันที่ส่งยา', daterecieve as 'วันที่รับยา', datedispens as 'วันที่ร้านจ่ายยา'"
                + ", check_disp as 'ตรวจสอบการจ่าย', mr_text as 'MR', adr_text as 'ADR', note_text as 'หมายเหตุ'"
                + " from drugstroe_order where vn = @vn and seq = @seq");
            dgv_detail.DataSource = internet("select drug_send as 'ยาที่ส่ง', drug_use as 'วิธีใช้', qty_send as 'จำนวน'"
                + ", drug_old as 'ยาเดิม', drug_use_old as 'วิธีใช้เดิม', qty_old as 'จำนวนเดิม', tmt as 'TMT'"
                + " from drugstroe_detail where vn = @vn and seq = @seq order by id");
        }

        private DataTable internet(string sql)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strconinter))
            using (MySqlDataAdapter ada = new MySqlDataAdapter(sql, conn))
            {
                ada.SelectCommand.Parameters.AddWithValue("@vn", vn);
                ada.SelectCommand.Parameters.AddWithValue("@seq", seq);
                ada.Fill(dt);
            }
            return dt;
        }
    }
}
