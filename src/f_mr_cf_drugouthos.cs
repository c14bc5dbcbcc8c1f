using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks about an admission whose MR was saved automatically as "no drugs of his own" (mr_head
    /// mr_type 'N', follow_drug 'N', not verified). Confirming verifies the MR (amr_verify 'Y'
    /// with user and time); "has drugs from another hospital" marks it for follow-up (follow_drug
    /// 'Y' with the hospital's name). The admission is the one on the IPD screen (oi.mr.an_new).
    /// </summary>
    public partial class f_mr_cf_drugouthos : Form
    {
        private string an = "";

        public f_mr_cf_drugouthos()
        {
            InitializeComponent();
        }

        private void f_mr_cf_drugouthos_Load(object sender, EventArgs e)
        {
            an = oi.mr.an_new ?? "";
            lblan.Text = "AN " + an + "   " + oi.opdipd.namept(oi.mr.hn_new ?? "");
        }

        private void bt_confirm_Click(object sender, EventArgs e)
        {
            ConnectionStr.phar_insert(@"update mr_head set amr_verify = 'Y', amr_verify_user = @user, amr_verify_datetime = now()
where an = @an and amr_verify is null", new Dictionary<string, object> { { "@user", f_login.loginname_st ?? "" }, { "@an", an } });
            Close();
        }

        private void bt_follow_Click(object sender, EventArgs e)
        {
            if (txthospname.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาระบุโรงพยาบาลที่รับยา");
                return;
            }
            ConnectionStr.phar_insert(@"update mr_head set follow_drug = 'Y', hosname_follow = @hos
where an = @an and amr_verify is null", new Dictionary<string, object> { { "@hos", txthospname.Text.Trim() }, { "@an", an } });
            Close();
        }
    }
}
