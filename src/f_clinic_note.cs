using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The pharmacy's clinic notes of patient hn (db_phar clinic_note; a patient with a note makes
    /// the screen's clinic-note button blink). Lists them newest first; บันทึก adds the text typed
    /// below, with the user logged in and the time.
    /// </summary>
    public partial class f_clinic_note : Form
    {
        public static string hn = "";

        public f_clinic_note()
        {
            InitializeComponent();
        }

        private void f_clinic_note_Load(object sender, EventArgs e)
        {
            lbl_hn.Text = "HN " + hn + "  " + oi.opdipd.namept(hn);
            loadnote();
        }

        void loadnote()
        {
            DataTable dt = ConnectionStr.executsql_intra(@"select date_format(note_datetime, '%d/%m/%Y %H:%i') as note_datetime, note, note_user
from clinic_note
where hn = @hn
order by id desc", new Dictionary<string, object> { { "@hn", hn } });
            dataGridView1.DataSource = dt;
            if (dt == null) return;
            string[] header = { "วันที่", "บันทึก", "ผู้บันทึก" };
            for (int i = 0; i < header.Length; i++)
            {
                dataGridView1.Columns[i].HeaderText = header[i];
            }
            dataGridView1.Columns[1].Width = 450;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (txt_note.Text.Trim() == "") return;
            ConnectionStr.phar_insert("insert into clinic_note (hn, note, note_user, note_datetime) values (@hn, @note, @user, now())",
                new Dictionary<string, object> { { "@hn", hn }, { "@note", txt_note.Text.Trim() }, { "@user", f_login.loginname_st ?? "" } });
            txt_note.Text = "";
            loadnote();
        }
    }
}
