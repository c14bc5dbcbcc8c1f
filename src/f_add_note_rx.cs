using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Writes one IPD Rx note (db_phar my_tbl_note) for f_note_rx. typenote "add" makes a new
    /// note for hnnote, the patient of the f_note_rx that opens it (trigger id of the IPD screen,
    /// f_main_ipd.trigger_id); "edit_head" changes the text of note idnote; "edit_ans" writes the
    /// answer to it. Each save also keeps close_note (dc_close), note_end (null: no end date) and
    /// manager_user. Each open f_note_rx is reloaded afterwards for its own HN.
    /// </summary>
    public partial class f_add_note_rx : Form
    {
        public string typenote, idnote, vn, hnnote, close_note, note_end, manager_user;

        public f_add_note_rx()
        {
            InitializeComponent();
        }

        private void f_add_note_rx_Load(object sender, EventArgs e)
        {
            if (typenote == "edit_ans")
            {
                Text = "ตอบ Rx Note";
            }
            else if (typenote == "edit_head")
            {
                Text = "แก้ไข Rx Note";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกข้อความ");
                return;
            }
            var p = new Dictionary<string, object>
            {
                { "@text", textBox1.Text },
                { "@close", close_note },
                { "@note_end", (object)note_end ?? DBNull.Value },
                { "@manager", manager_user ?? "" },
                { "@user", f_login.loginname_st },
                { "@id", idnote }
            };
            if (typenote == "add")
            {
                p.Add("@hn", hnnote);
                p.Add("@vn", vn);
                p.Add("@depart", f_login.depcode_st);
                p.Add("@trigger", f_main_ipd.trigger_id ?? "");
                ConnectionStr.phar_insert(@"insert into my_tbl_note (hn, vn, note, note_start, note_time, note_end, depart, user_note
, manager_user, triggerid, dc_close, status)
values (@hn, @vn, @text, curdate(), curtime(), @note_end, @depart, @user, @manager, @trigger, @close, 'Y')", p);
            }
            else if (typenote == "edit_head")
            {
                ConnectionStr.phar_insert(@"update my_tbl_note set note = @text, note_end = @note_end, dc_close = @close
, manager_user = @manager where idnote = @id", p);
            }
            else if (typenote == "edit_ans")
            {
                ConnectionStr.phar_insert(@"update my_tbl_note set ans_note = @text, user_ans_note = @user, note_ans_date = now()
, note_end = @note_end, dc_close = @close, manager_user = @manager where idnote = @id", p);
            }
            foreach (Form f in Application.OpenForms)
            {
                if (f is f_note_rx)
                {
                    ((f_note_rx)f).load_rx_note(((f_note_rx)f).hnnote);
                }
            }
            Close();
        }
    }
}
