using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.trigger
{
    /// <summary>
    /// Records the management of one ADE / Trigger / Drug-Lab alert (db_phar lab_drug_result),
    /// opened from f_manage_lab_drug. The first tab rates the alert (appropriate and its detail,
    /// the management text); the second tab is the responsible user's follow-up, kept as rows of
    /// lab_drug_manager (management text and the DRP / ADR / ME / consult outcomes).
    /// lblid holds the alert id, or with editmanage the id_manage of the follow-up row to edit;
    /// tabselect opens the follow-up tab.
    /// </summary>
    public partial class f_manage : Form
    {
        public bool tabselect;
        public bool editmanage;
        string id_alert = "";

        // Codes are the index in the combo boxes; index 0 (blank) saves NULL.
        static readonly string[] sub_y = { "", "ขนาด/interval เหมาะสม", "ใช้อื่นๆเหมาะสม", "อื่นๆ" };
        static readonly string[] sub_n = { "", "Consult", "ไม่ Consult", "อื่นๆ" };

        public f_manage()
        {
            InitializeComponent();
        }

        private void f_manage_Load(object sender, EventArgs e)
        {
            id_alert = lblid.Text;
            if (editmanage)
            {
                DataTable dm = ConnectionStr.executsql_intra("select * from lab_drug_manager where id_manage = @id",
                    new Dictionary<string, object> { { "@id", lblid.Text } });
                if (dm.Rows.Count > 0)
                {
                    DataRow r = dm.Rows[0];
                    id_alert = r["id"].ToString();
                    txt_manage.Text = r["txt_manage"].ToString();
                    setcode(cb_drp, r["drp"]);
                    setcode(cb_adr, r["adr"]);
                    setcode(cb_me, r["me"]);
                    setcode(cb_consult, r["consult"]);
                    setcode(cb_consult_result, r["consult_result"]);
                }
            }
            DataTable dt = ConnectionStr.executsql_intra("select * from lab_drug_result where id = @id",
                new Dictionary<string, object> { { "@id", id_alert } });
            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                lbl_detail.Text = r["hn"] + "  " + r["drug"] + "  " + r["lab"] + " = " + r["lab_now"];
                txt_manage_first.Text = r["manage"].ToString();
                setcode(cb_app, r["appropriate"]);
                if (cb_app.SelectedIndex == 1)
                {
                    setcode(cb_app_sub, r["appropriate_y"]);
                    txt_app_note.Text = r["appropriate_y_3"].ToString();
                }
                else if (cb_app.SelectedIndex == 2)
                {
                    setcode(cb_app_sub, r["appropriate_n"]);
                    txt_app_note.Text = r["appropriate_n"].ToString() == "3" ? r["appropriate_n_3"].ToString() : r["appropriate_n_2"].ToString();
                }
            }
            if (tabselect)
            {
                tabControl1.SelectedTab = tabPage2;
            }
        }

        private static void setcode(ComboBox cb, object value)
        {
            int i;
            cb.SelectedIndex = int.TryParse(value.ToString(), out i) && i > 0 && i < cb.Items.Count ? i : 0;
        }

        private static object code(ComboBox cb)
        {
            return cb.SelectedIndex > 0 ? (object)cb.SelectedIndex.ToString() : DBNull.Value;
        }

        private void cb_app_SelectedIndexChanged(object sender, EventArgs e)
        {
            cb_app_sub.Items.Clear();
            if (cb_app.SelectedIndex == 1)
            {
                cb_app_sub.Items.AddRange(sub_y);
            }
            else if (cb_app.SelectedIndex == 2)
            {
                cb_app_sub.Items.AddRange(sub_n);
            }
            else
            {
                cb_app_sub.Items.Add("");
            }
            cb_app_sub.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the rating of the alert. With "appropriate" the detail goes to appropriate_y and
        /// the note to appropriate_y_3; with "inappropriate" to appropriate_n and the note to
        /// appropriate_n_2 (no consult) or appropriate_n_3 (other).
        /// </summary>
        private void bt_save_first_Click(object sender, EventArgs e)
        {
            if (cb_app.SelectedIndex <= 0)
            {
                MessageBox.Show("กรุณาเลือกการประเมิน");
                return;
            }
            int app = cb_app.SelectedIndex;
            int sub = cb_app_sub.SelectedIndex;
            oi.C_time.Settimefromsever();
            var p = new Dictionary<string, object>
            {
                { "@appropriate", app.ToString() },
                { "@app_y", app == 1 ? code(cb_app_sub) : DBNull.Value },
                { "@app_y_3", app == 1 ? (object)txt_app_note.Text : DBNull.Value },
                { "@app_n", app == 2 ? code(cb_app_sub) : DBNull.Value },
                { "@app_n_2", app == 2 && sub == 2 ? (object)txt_app_note.Text : DBNull.Value },
                { "@app_n_3", app == 2 && sub == 3 ? (object)txt_app_note.Text : DBNull.Value },
                { "@manage", txt_manage_first.Text },
                { "@user", f_login.loginname_st },
                { "@now", oi.C_time.datetimesever },
                { "@id", id_alert }
            };
            ConnectionStr.phar_insert(@"update lab_drug_result set appropriate = @appropriate
, appropriate_y = @app_y, appropriate_y_3 = @app_y_3
, appropriate_n = @app_n, appropriate_n_2 = @app_n_2, appropriate_n_3 = @app_n_3
, manage = @manage, user_send = @user, status_follow = 'N', date_time_send = @now, date_time_follow = @now
where id = @id", p);
            Close();
        }

        /// <summary>
        /// Saves the follow-up: a new lab_drug_manager row for the alert (its hn, an, vn, drug and
        /// lab), or with editmanage the row being edited. The outcomes are also put on the alert,
        /// with the user as the one following it.
        /// </summary>
        private void bt_save_manage_Click(object sender, EventArgs e)
        {
            if (txt_manage.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกการจัดการ");
                return;
            }
            oi.C_time.Settimefromsever();
            var p = new Dictionary<string, object>
            {
                { "@txt", txt_manage.Text },
                { "@drp", code(cb_drp) },
                { "@adr", code(cb_adr) },
                { "@me", code(cb_me) },
                { "@consult", code(cb_consult) },
                { "@consult_result", code(cb_consult_result) },
                { "@user", f_login.loginname_st },
                { "@now", oi.C_time.datetimesever },
                { "@id", id_alert },
                { "@id_manage", lblid.Text }
            };
            if (editmanage)
            {
                ConnectionStr.phar_insert(@"update lab_drug_manager set txt_manage = @txt, drp = @drp, adr = @adr, me = @me
, consult = @consult, consult_result = @consult_result, last_update = @now, user_last_update = @user
where id_manage = @id_manage", p);
            }
            else
            {
                ConnectionStr.phar_insert(@"insert into lab_drug_manager (id, hn, an, vn, drug, lab, txt_manage, drp, adr, me
, consult, consult_result, last_update, user_last_update)
select id, hn, an, vn, drug, lab, @txt, @drp, @adr, @me, @consult, @consult_result, @now, @user
from lab_drug_result where id = @id", p);
            }
            ConnectionStr.phar_insert(@"update lab_drug_result set drp = @drp, adr = @adr, me = @me, consult = @consult
, consult_result = @consult_result, user_follow = @user where id = @id", p);
            Close();
        }
    }
}
