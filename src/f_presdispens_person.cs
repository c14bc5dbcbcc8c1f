using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks, after an IPD order is saved with "pre-dispensing person" ticked, who prepared the
    /// drugs of the order; the caller gives the admission and order in an and order_no. Save
    /// writes db_phar presdispens_person.
    /// </summary>
    public partial class f_presdispens_person : Form
    {
        public string an = "";
        public string order_no = "";

        public f_presdispens_person()
        {
            InitializeComponent();
        }

        private void f_presdispens_person_Load(object sender, EventArgs e)
        {
            lblorder.Text = "AN " + an + "   ใบสั่งยา " + order_no;
            DataTable dt = oi.opdipd.dtopduser();
            cb_user.DisplayMember = "name";
            cb_user.ValueMember = "loginname";
            cb_user.DataSource = dt;
            if (f_login.loginname_st != null) cb_user.SelectedValue = f_login.loginname_st;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (cb_user.SelectedValue == null) return;
            oi.C_time.Settimefromsever();
            ConnectionStr.phar_insert(@"insert into presdispens_person (an, order_no, loginname, datetime_save, usersave)
values (@an, @order_no, @login, @dt, @user)", new Dictionary<string, object>
            {
                { "@an", an }, { "@order_no", order_no }, { "@login", cb_user.SelectedValue.ToString() },
                { "@dt", oi.C_time.datetimesever }, { "@user", f_login.loginname_st ?? "" }
            });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
