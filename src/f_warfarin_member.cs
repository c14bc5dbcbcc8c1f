/*
 * Shows and edits one patient's warfarin clinic membership. Load binds the clinic types to the
 * combo box, prefills type and diagnosis from the patient's existing membership, then loaddata
 * fills the grid. Save and Remove write to my_tbl_on_warfarin through phar_insert and then call
 * loaddata again, so the grid shows the change. member, the lookup by hnst, serves both the
 * prefill and Save's choice between update and insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The warfarin clinic members (db_phar my_tbl_on_warfarin, types in my_tbl_warfarin_type),
    /// opened from f_main_opd (menu mnpatientwafarin) for the patient hnst. Save puts the patient
    /// in the chosen clinic type with the diagnosis, or changes them when already a member, as the
    /// screen's own warfarin tab does; Remove takes the patient out. The list shows every member.
    /// </summary>
    public partial class f_warfarin_member : Form
    {
        /// <summary>
        /// Must be set before the form loads, because Load and every query read it.
        /// </summary>
        public string hnst = "";

        public f_warfarin_member()
        {
            InitializeComponent();
        }

        private void f_warfarin_member_Load(object sender, EventArgs e)
        {
            lblhn.Text = hnst;
            lblname.Text = oi.opdipd.namept(hnst);
            DataTable types = ConnectionStr.executsql_intra("select idwarfarin, name_warfarin from my_tbl_warfarin_type order by idwarfarin");
            clinic_war.DataSource = types;
            clinic_war.DisplayMember = "name_warfarin";
            clinic_war.ValueMember = "idwarfarin";
            // Clears the selection left by the binding, so SelectedValue stays null until a type
            // is picked or a membership prefills it; bt_save_Click relies on that null.
            clinic_war.SelectedIndex = -1;
            DataTable dt = member();
            // If several rows share the hn, only the first prefills the inputs.
            if (dt != null && dt.Rows.Count > 0)
            {
                clinic_war.SelectedValue = dt.Rows[0]["idwarfarin"];
                dxwarfarin.Text = dt.Rows[0]["diag"].ToString();
            }
            loaddata();
        }

        private DataTable member()
        {
            return ConnectionStr.executsql_intra("select idwarfarin, diag from my_tbl_on_warfarin where hn = @hn",
                new Dictionary<string, object> { { "@hn", hnst } });
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            // The left outer join keeps members whose idwarfarin has no type row; their clinic
            // cell shows empty.
            DataTable dt = ConnectionStr.executsql_intra(@"select o.hn, w.name_warfarin, o.diag, date_format(o.date_on, '%d/%m/%Y') as d
from my_tbl_on_warfarin o
left outer join my_tbl_warfarin_type w on w.idwarfarin = o.idwarfarin
order by o.date_on desc, o.hn");
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                // namept is called once for each member row to get the name column.
                dataGridView1.Rows.Add(dr["hn"].ToString(), oi.opdipd.namept(dr["hn"].ToString()), dr["name_warfarin"].ToString(), dr["diag"].ToString(), dr["d"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (clinic_war.SelectedValue == null)
            {
                MessageBox.Show("กรุณาเลือกประเภทคลินิก Warfarin");
                return;
            }
            Dictionary<string, object> p = new Dictionary<string, object> {
                { "@hn", hnst },
                { "@id", clinic_war.SelectedValue.ToString() },
                { "@diag", dxwarfarin.Text.Trim() } };
            DataTable dt = member();
            // An existing member is updated without touching date_on; only a new member is stamped
            // with curdate().
            if (dt != null && dt.Rows.Count > 0)
            {
                ConnectionStr.phar_insert("update my_tbl_on_warfarin set idwarfarin = @id, diag = @diag where hn = @hn", p);
            }
            else
            {
                ConnectionStr.phar_insert("insert into my_tbl_on_warfarin (hn, idwarfarin, diag, date_on) values (@hn, @id, @diag, curdate())", p);
            }
            loaddata();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            // Deletes every row for this hn and clears the inputs, so a later Save inserts again
            // with today's date.
            ConnectionStr.phar_insert("delete from my_tbl_on_warfarin where hn = @hn", new Dictionary<string, object> { { "@hn", hnst } });
            clinic_war.SelectedIndex = -1;
            dxwarfarin.Clear();
            loaddata();
        }
    }
}
