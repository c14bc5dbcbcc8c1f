using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The reason a prescription is left waiting, not dispensed (f_main_opd.bt_wait_disp_Click,
    /// after the screen has made sure the visit has a rx_dispensing_101 row): the caller sets hn,
    /// vn and the user's doctorcode; Save stamps the visit's rows with the reason picked from
    /// rx_reason_dispens_n, the time and the user as not dispensed (pay 'N').
    /// </summary>
    public partial class f_reason : Form
    {
        public string hn = "";
        public string vn = "";
        public string doctorcode = "";

        public f_reason()
        {
            InitializeComponent();
        }

        private void f_reason_Load(object sender, EventArgs e)
        {
            lbl_visit.Text = "HN " + hn + "   VN " + vn;
            DataTable dt = ConnectionStr.executsql_intra("select id, non_dispensing from rx_reason_dispens_n order by id");
            if (dt == null) return;
            cb_reason.DisplayMember = "non_dispensing";
            cb_reason.ValueMember = "id";
            cb_reason.DataSource = dt;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (cb_reason.SelectedValue == null)
            {
                MessageBox.Show("กรุณาเลือกเหตุผล");
                return;
            }
            ConnectionStr.phar_insert("update rx_dispensing_101 set reason = @reason, rx_dispens_c = now(), user_rx_dispens_c = @user, pay = 'N' where vn = @vn",
                new Dictionary<string, object> { { "@reason", cb_reason.SelectedValue }, { "@user", doctorcode }, { "@vn", vn } });
            Close();
        }
    }
}
