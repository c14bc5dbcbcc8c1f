/*
 * Loads the lookup lists and the counselling history for one HN, then either inserts a new
 * drugcounselling row or writes a follow-up result onto the picked row, and reloads the grid after
 * each write. The grid's column aliases connect the methods: bt_follow_Click reads id and
 * result2_name from it, and the header array depends on its column order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drug counselling of patient hn (db_phar drugcounselling, with the topics of
    /// drugcounselling_head, the results of drugcounselling_result, recipient and history_recieve).
    /// บันทึกใหม่ records a counselling with its first result; บันทึกติดตาม records the result of
    /// the follow-up of the counselling picked in the list (result2, then result3). "ติดตามครั้งต่อไป"
    /// sets follow = 'Y', which makes the IPD screen open this form for the patient.
    /// </summary>
    public partial class f_drugconsult : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; Load copies it into txt_hn, and after that
        /// the text box, not this field, drives search and save.
        /// </summary>
        public string hn = "";

        public f_drugconsult()
        {
            InitializeComponent();
        }

        private void f_drugconsult_Load(object sender, EventArgs e)
        {
            txt_hn.Text = hn ?? "";
            fill(cb_head, "select drugcounselling as v, drugcounsellingname as n from drugcounselling_head order by drugcounselling");
            fill(cb_recipient, "select idrecipient as v, recipient as n from recipient order by idrecipient");
            fill(cb_history, "select idhistory as v, history as n from history_recieve order by idhistory");
            fill(cb_result, "select idresult as v, result as n from drugcounselling_result order by idresult");
            // Index 0 is OPD from the designer's item list; the saved value is
            // cb_type_patient.Text.
            cb_type_patient.SelectedIndex = 0;
            loadlist();
        }

        /// <summary>
        /// Every lookup query aliases its key as v and its label as n, so this one helper can bind
        /// any of them.
        /// </summary>
        static void fill(ComboBox cb, string sql)
        {
            cb.DisplayMember = "n";
            cb.ValueMember = "v";
            cb.DataSource = ConnectionStr.executsql_intra(sql);
        }

        /// <summary>
        /// The optional lookups, recipient and history, go through this so that an empty pick is
        /// stored as NULL; head and result are checked before use instead.
        /// </summary>
        static object value(ComboBox cb)
        {
            return cb.SelectedValue ?? (object)DBNull.Value;
        }

        private void bt_search_Click(object sender, EventArgs e)
        {
            loadlist();
        }

        void loadlist()
        {
            DataTable dt = ConnectionStr.executsql_intra(@"select c.id, date_format(c.date_counselling, '%d/%m/%Y') as date_c, h.drugcounsellingname, c.icode
, r1.result as result1_name, c.note_result1, r2.result as result2_name, c.note_result2, r3.result as result3_name, c.note_result3
, c.follow, c.type_patient
from drugcounselling c
left outer join drugcounselling_head h on h.drugcounselling = c.drugcounselling
left outer join drugcounselling_result r1 on r1.idresult = c.result1
left outer join drugcounselling_result r2 on r2.idresult = c.result2
left outer join drugcounselling_result r3 on r3.idresult = c.result3
where c.hn = @hn
order by c.id desc", new Dictionary<string, object> { { "@hn", txt_hn.Text } });
            // Binding before the null check means a null result also clears the grid.
            dataGridView1.DataSource = dt;
            if (dt == null) return;
            // Twelve headers match the twelve selected columns by position, so adding or
            // reordering a selected column needs the same change here, or Columns[i] runs past the
            // end or mislabels a column.
            string[] header = { "ID", "วันที่", "หัวข้อ", "รหัสยา", "ผลครั้งที่ 1", "หมายเหตุ", "ผลครั้งที่ 2", "หมายเหตุ", "ผลครั้งที่ 3", "หมายเหตุ", "ติดตาม", "ประเภท" };
            for (int i = 0; i < header.Length; i++)
            {
                dataGridView1.Columns[i].HeaderText = header[i];
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (txt_hn.Text == "" || cb_head.SelectedValue == null || cb_result.SelectedValue == null)
            {
                MessageBox.Show("ใส่ HN หัวข้อ และผลการให้คำปรึกษา");
                return;
            }
            // Dates and times come from the database's curdate() and now(), not from the client
            // clock.
            ConnectionStr.phar_insert(@"insert into drugcounselling (drugcounselling, icode, hn, date_counselling, time_counselling
, type_person_counselling, result1, note_result1, result1_user, resul1t_datetime, follow, history_recieve, type_patient)
values (@head, @icode, @hn, curdate(), now(), @recipient, @result, @note, @user, now(), @follow, @history, @type)", new Dictionary<string, object>
            {
                { "@head", cb_head.SelectedValue }, { "@icode", txt_icode.Text }, { "@hn", txt_hn.Text },
                { "@recipient", value(cb_recipient) }, { "@result", cb_result.SelectedValue }, { "@note", txt_note.Text },
                { "@user", f_login.loginname_st ?? "" }, { "@follow", chk_follow.Checked ? "Y" : "N" },
                { "@history", value(cb_history) }, { "@type", cb_type_patient.Text }
            });
            // Only the note is cleared; the other selections stay for the next entry.
            txt_note.Text = "";
            loadlist();
        }

        private void bt_follow_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || cb_result.SelectedValue == null)
            {
                MessageBox.Show("เลือกรายการ และผลการติดตาม");
                return;
            }
            // A NULL result2 from the left join reads back as an empty string, so the first
            // follow-up fills the result2 set (result2, note_result2, result2_user,
            // resul2t_datetime) and every later follow-up writes the result3 set. The column names
            // are built from n, so they must keep this pattern.
            string n = dataGridView1.CurrentRow.Cells["result2_name"].Value.ToString() == "" ? "2" : "3";
            // The follow flag is overwritten with the current checkbox, so leaving it unticked
            // sets the row's follow to N.
            ConnectionStr.phar_insert("update drugcounselling set result" + n + " = @result, note_result" + n + " = @note, result" + n + "_user = @user"
                + ", resul" + n + "t_datetime = now(), follow = @follow where id = @id", new Dictionary<string, object>
            {
                { "@result", cb_result.SelectedValue }, { "@note", txt_note.Text }, { "@user", f_login.loginname_st ?? "" },
                { "@follow", chk_follow.Checked ? "Y" : "N" }, { "@id", dataGridView1.CurrentRow.Cells["id"].Value.ToString() }
            });
            txt_note.Text = "";
            loadlist();
        }
    }
}
