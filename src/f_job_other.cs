using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Other work of the pharmacy staff, beside dispensing, kept in db_phar t_job_other: what was
    /// done, for which patient (HN, may be blank), by whom, at this service point. The list shows
    /// today's entries of the service point.
    /// </summary>
    public partial class f_job_other : Form
    {
        public f_job_other()
        {
            InitializeComponent();
        }

        private void f_job_other_Load(object sender, EventArgs e)
        {
            loaddata();
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select time_format(time_job, '%H:%i') as t, hn, job_detail, loginname
from t_job_other
where date_job = curdate() and dep_code = @dep
order by id", new Dictionary<string, object> { { "@dep", f_login.depcode_st ?? "" } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                string hn = dr["hn"].ToString();
                dataGridView1.Rows.Add(dr["t"].ToString(), hn, hn == "" ? "" : oi.opdipd.namept(hn), dr["job_detail"].ToString(), dr["loginname"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (txtjob.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกงานที่ทำ");
                return;
            }
            ConnectionStr.phar_insert(@"insert into t_job_other (date_job, time_job, dep_code, hn, job_detail, loginname)
values (curdate(), curtime(), @dep, @hn, @job, @user)", new Dictionary<string, object> {
                { "@dep", f_login.depcode_st ?? "" },
                { "@hn", oi.opdipd.hn_return(txthn.Text) },
                { "@job", txtjob.Text.Trim() },
                { "@user", f_login.loginname_st ?? "" } });
            txthn.Clear();
            txtjob.Clear();
            loaddata();
        }
    }
}
