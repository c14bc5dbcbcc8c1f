/*
 * Shows a patient's pharmacy consults in a grid, adds new consults and records answers to them. On
 * load it fills the topic and answer-type lists from lookup tables, then shows the rows of the
 * caller's dtconsult. After each insert or update, it reloads the table with oi.opdipd.dtconsult
 * for the patient's HN and redraws the grid. The consult_id cell of the current row is what links
 * a grid row to the record an answer updates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The patient's pharmacy consults (db_phar t_consult): the caller fills hn_cs, vn_cs (OPD) or
    /// an and wardname (IPD), ptname_cs, ward, age, and dtconsult (oi.opdipd.dtconsult), and from
    /// the drug-event screen txt_drug_event_id. บันทึก Consult adds a consult on the topic and text
    /// given (c_head, c_detail, with the user, shift, service point, ward and the drug event id as
    /// incident_code); บันทึกการตอบ writes the answer (a_type, a_type_re, a_detail) to the consult
    /// picked in the list.
    /// </summary>
    public partial class f_consult : Form
    {
        /// <summary>
        /// Must carry every column named in showconsult; when null, the grid is left empty.
        /// </summary>
        public DataTable dtconsult;
        public string ward = "";
        public string age = "";

        public f_consult()
        {
            InitializeComponent();
        }

        private void f_consult_Load(object sender, EventArgs e)
        {
            txt_age.Text = age;
            cb_head.DisplayMember = "consultname";
            cb_head.ValueMember = "iderror";
            // The value stored as c_head is iderror, while the list is ordered by idconsult.
            cb_head.DataSource = ConnectionStr.executsql_intra("select iderror, consultname from t_consult_name order by idconsult");
            cb_a_type.DisplayMember = "a_type_name";
            cb_a_type.ValueMember = "a_type";
            cb_a_type.DataSource = ConnectionStr.executsql_intra("select a_type, a_type_name from t_consult_a_type order by a_type");
            cb_a_type_re.DisplayMember = "a_type_re_name";
            cb_a_type_re.ValueMember = "a_type_re";
            cb_a_type_re.DataSource = ConnectionStr.executsql_intra("select a_type_re, a_type_re_name from t_consult_a_type_re order by a_type_re");
            showconsult();
        }

        void showconsult()
        {
            if (dtconsult == null) return;
            string[] shown = { "consult_id", "c_date_c", "consultname", "c_detail", "c_user", "a_type_name", "a_type_re_name", "a_detail", "a_user" };
            string[] header = { "ID", "วันที่", "หัวข้อ", "รายละเอียด", "ผู้ consult", "การตอบ", "ช่องทาง", "รายละเอียดการตอบ", "ผู้ตอบ" };
            // ToTable(false, shown) keeps only these nine columns in this order, so Columns[i]
            // matches header[i]; it throws if dtconsult lacks any of them.
            dgv_consult.DataSource = dtconsult.DefaultView.ToTable(false, shown);
            for (int i = 0; i < shown.Length; i++)
            {
                dgv_consult.Columns[i].HeaderText = header[i];
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the topic table returned no rows.
            if (cb_head.SelectedValue == null)
            {
                MessageBox.Show("เลือกหัวข้อ Consult");
                return;
            }
            // The dates come from the database server's now() and curtime(), not the client clock;
            // null login statics are sent as "".
            ConnectionStr.phar_insert(@"insert into t_consult (vn, an, hn, c_head, c_detail, c_date, c_time, c_user, ot, dep_code, ward, incident_code)
values (@vn, @an, @hn, @c_head, @c_detail, now(), curtime(), @user, @ot, @dep_code, @ward, @incident)", new Dictionary<string, object>
            {
                { "@vn", vn_cs.Text }, { "@an", an.Text }, { "@hn", hn_cs.Text },
                { "@c_head", cb_head.SelectedValue.ToString() }, { "@c_detail", txt_c_detail.Text },
                { "@user", f_login.loginname_st ?? "" }, { "@ot", f_login.ot_st ?? "" }, { "@dep_code", f_login.depcode_st ?? "" },
                { "@ward", ward ?? "" }, { "@incident", txt_drug_event_id.Text }
            });
            txt_c_detail.Text = "";
            // Reloading gives the new row its consult_id, which the answer button needs.
            dtconsult = oi.opdipd.dtconsult(hn_cs.Text);
            showconsult();
        }

        private void bt_answer_Click(object sender, EventArgs e)
        {
            // An answer type is required; the answer channel is optional and is saved as "" when
            // none is picked.
            if (dgv_consult.CurrentRow == null || cb_a_type.SelectedValue == null)
            {
                MessageBox.Show("เลือก Consult และการตอบ");
                return;
            }
            // Overwrites any earlier answer on that consult, including a_user and the answer date
            // and time.
            ConnectionStr.phar_insert(@"update t_consult set a_type = @a_type, a_type_re = @a_type_re, a_detail = @a_detail
, a_date = now(), a_time = curtime(), a_user = @user
where consult_id = @id", new Dictionary<string, object>
            {
                { "@a_type", cb_a_type.SelectedValue.ToString() }, { "@a_type_re", cb_a_type_re.SelectedValue?.ToString() ?? "" },
                { "@a_detail", txt_a_detail.Text }, { "@user", f_login.loginname_st ?? "" },
                { "@id", dgv_consult.CurrentRow.Cells["consult_id"].Value.ToString() }
            });
            txt_a_detail.Text = "";
            dtconsult = oi.opdipd.dtconsult(hn_cs.Text);
            showconsult();
        }
    }
}
