using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Sends the patient on the IPD screen to a clinic with a note: a row in db_phar clinic_note,
    /// which the dispensing screens find by HN (their clinic-note button blinks). The caller gives
    /// the patient in an and hn.
    /// </summary>
    public partial class f_send_clinic_new : Form
    {
        public string an = "";
        public string hn = "";

        public f_send_clinic_new()
        {
            InitializeComponent();
        }

        private void f_send_clinic_new_Load(object sender, EventArgs e)
        {
            lblpt.Text = "HN " + hn + "   AN " + an + "   " + oi.opdipd.namept(hn);
            DataTable dt = ConnectionStr.executsql("select clinic, name from clinic order by name");
            if (dt == null) return;
            cb_clinic.DisplayMember = "name";
            cb_clinic.ValueMember = "clinic";
            cb_clinic.DataSource = dt;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (cb_clinic.SelectedValue == null)
            {
                MessageBox.Show("กรุณาเลือกคลินิก");
                return;
            }
            ConnectionStr.phar_insert(@"insert into clinic_note (hn, an, clinic, note, usernote, date_time)
values (@hn, @an, @clinic, @note, @user, now())", new Dictionary<string, object>
            {
                { "@hn", hn }, { "@an", an }, { "@clinic", cb_clinic.SelectedValue.ToString() },
                { "@note", txtnote.Text.Trim() }, { "@user", f_login.loginname_st ?? "" }
            });
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
