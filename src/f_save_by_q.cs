using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Saves the dispensing when the patient has more than one prescription row today
    /// (f_main_opd.bt_save_disp_Click): lists the rx_dispensing_101 rows of the visit in vn, one
    /// per queue number, and records the picked one as dispensed now by the logged-in user, with
    /// the dispensed items (rxicode_), the order type (f_non_doctororder.orderdoctortype) and, when
    /// given, who prepared (prepare) and who checked (check_) it.
    /// </summary>
    public partial class f_save_by_q : Form
    {
        public string prepare = "";
        public string check_ = "";
        public string rxicode_ = "";

        public f_save_by_q()
        {
            InitializeComponent();
        }

        private void f_save_by_q_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql_intra(@"select id, q, date_format(rx_start, '%H:%i') as rx_start, pay, date_format(rx_dispens, '%H:%i') as rx_dispens
from rx_dispensing_101
where vn = @vn
order by q", new Dictionary<string, object> { { "@vn", vn.Text } });
            if (dt == null) return;
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["id"].Visible = false;
            dataGridView1.Columns["q"].HeaderText = "คิว";
            dataGridView1.Columns["rx_start"].HeaderText = "เวลารับใบสั่งยา";
            dataGridView1.Columns["pay"].HeaderText = "จ่ายแล้ว";
            dataGridView1.Columns["rx_dispens"].HeaderText = "เวลาจ่าย";
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("กรุณาเลือกคิว");
                return;
            }
            ConnectionStr.phar_insert(@"update rx_dispensing_101 set rx_dispens = now(), user_rx_dispens = @user, ot = @ot, pay = 'Y'
, rx_dispens_icode = @icode, orderdoctor = @orderdoctor
, rx_prepare_1 = if(@prepare <> '', now(), rx_prepare_1), user_rx_prepare_1 = if(@prepare <> '', @prepare, user_rx_prepare_1)
, rx_precheck = if(@check <> '', now(), rx_precheck), user_rx_precheck = if(@check <> '', @check, user_rx_precheck)
where id = @id", new Dictionary<string, object>
            {
                { "@user", f_login.doctorcode_st },
                { "@ot", f_login.ot_st },
                { "@icode", rxicode_ },
                { "@orderdoctor", f_non_doctororder.orderdoctortype },
                { "@prepare", prepare ?? "" },
                { "@check", check_ ?? "" },
                { "@id", dataGridView1.CurrentRow.Cells["id"].Value }
            });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
