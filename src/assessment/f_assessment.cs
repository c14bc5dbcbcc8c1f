using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.assessment
{
    /// <summary>
    /// Records a pharmacist's assessment of one drug of the visit in db_phar t_assessment (menu
    /// mnspcdrug of f_main_opd, which sets hn, vn, an, idhead and the patient's name); the list
    /// shows the patient's earlier assessments. oapp gives the appointments made at a visit, which
    /// f_main_opd's follow-up list also stores with its t_assessment row.
    /// </summary>
    public partial class f_assessment : Form
    {
        public string hn = "";
        public string vn = "";
        public string an = "";
        /// <summary>
        /// Kind of assessment (t_assessment.id_head); "" stores none (NULL). f_main_opd's
        /// follow-up list stores 4.
        /// </summary>
        public string idhead = "";

        public f_assessment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The appointments given at visit vn, "dd/MM/yyyy department" joined with ", "; "" when
        /// there are none.
        /// </summary>
        public static string oapp(string vn)
        {
            return oi.opdipd.oapp_next_from_vn(vn);
        }

        private void f_assessment_Load(object sender, EventArgs e)
        {
            lbloapp.Text = oapp(vn);
            DataTable dt = oi.C_hos.table(@"select o.icode, trim(concat_ws(' ', s.name, s.strength, s.units)) as drug
from opitemrece o
left outer join s_drugitems s on s.icode = o.icode
where o.vn = @vn
order by o.icode", new Dictionary<string, object> { { "@vn", vn } });
            cb_drug.DataSource = dt;
            cb_drug.DisplayMember = "drug";
            cb_drug.ValueMember = "icode";
            loadhistory();
        }

        private void loadhistory()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select date_format(date_assessment, '%d/%m/%Y') as d, icode, sum_result_assessment, follow, comment, user_assessment
from t_assessment
where hn = @hn
order by idassessment desc", new Dictionary<string, object> { { "@hn", hn } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["d"].ToString(), oi.opdipd.Get_drugname(dr["icode"].ToString()), dr["sum_result_assessment"].ToString(),
                    dr["follow"].ToString() == "1" ? "Y" : "", dr["comment"].ToString(), dr["user_assessment"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (txtresult.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกผลการประเมิน");
                return;
            }
            ConnectionStr.phar_insert(@"insert into t_assessment (idassessment, id_head, seq_assessment, user_assessment
, date_assessment, time_assessment, sum_result_assessment, result_type, follow, hn, vn, an, icode, oapp, comment)
values (@id, @head, 1, @user, @d, @t, @result, NULL, @follow, @hn, @vn, @an, @icode, @oapp, @comment)", new Dictionary<string, object> {
                { "@id", oi.opdipd.id_auto() },
                { "@head", idhead == "" ? null : idhead },
                { "@user", f_login.loginname_st ?? "" },
                { "@d", oi.opdipd.date_server() },
                { "@t", oi.opdipd.time_server() },
                { "@result", txtresult.Text.Trim() },
                { "@follow", chk_follow.Checked ? 1 : 0 },
                { "@hn", hn },
                { "@vn", vn },
                { "@an", an },
                { "@icode", cb_drug.SelectedValue == null ? "" : cb_drug.SelectedValue.ToString() },
                { "@oapp", oapp(vn) },
                { "@comment", txtcomment.Text.Trim() } });
            txtresult.Clear();
            txtcomment.Clear();
            chk_follow.Checked = false;
            loadhistory();
        }
    }
}
