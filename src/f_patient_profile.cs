/*
 * Fills the form once on Load for the patient whose hn is in oi.c_value.hn. Demographics come from
 * oi.opdipd.dtptname, and allergies and admissions come from hos queries. Each query opens its own
 * connection, and rows are appended to the grids without clearing them first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Shows the patient on the IPD screen (oi.c_value.hn): name, age, sex, card number, address,
    /// drug allergies (opd_allergy) and admissions (ipt).
    /// </summary>
    public partial class f_patient_profile : Form
    {
        public f_patient_profile()
        {
            InitializeComponent();
        }

        private void f_patient_profile_Load(object sender, EventArgs e)
        {
            // Null becomes "", so the label and the @hn parameter never receive null.
            string hn = oi.c_value.hn ?? "";
            lblhn.Text = hn;
            DataTable pt = oi.opdipd.dtptname(hn);
            if (pt.Rows.Count > 0)
            {
                lblname.Text = pt.Rows[0]["ptname"].ToString();
                lblage.Text = pt.Rows[0]["age_y"].ToString() + " ปี";
                // Code "1" gives male, "2" gives female, and any other value gives an empty label.
                lblsex.Text = pt.Rows[0]["sex"].ToString() == "1" ? "ชาย" : pt.Rows[0]["sex"].ToString() == "2" ? "หญิง" : "";
                lblcid.Text = pt.Rows[0]["cid"].ToString();
                string moo = pt.Rows[0]["moopart"].ToString();
                // Example: addrpart "12", moopart "3", full_name "X" gives "12 หมู่ 3 X". An empty
                // moopart gives "12 X", and Trim drops any edge spaces left by empty parts.
                lbladdress.Text = (pt.Rows[0]["addrpart"].ToString() + (moo == "" ? "" : " หมู่ " + moo) + " " + pt.Rows[0]["full_name"].ToString()).Trim();
            }
            foreach (DataRow dr in hos("select agent, symptom, date_format(report_date,'%Y-%m-%d') as report_date from opd_allergy where hn = @hn order by report_date", hn).Rows)
            {
                dgv_allergy.Rows.Add(dr["agent"].ToString(), dr["symptom"].ToString(), dr["report_date"].ToString());
            }
            // The left join keeps admissions without a ward match; wardname is then DBNull, which
            // shows as "". The newest an is listed first.
            foreach (DataRow dr in hos(@"select i.an, date_format(i.regdate,'%Y-%m-%d') as regdate, date_format(i.dchdate,'%Y-%m-%d') as dchdate, w.name as wardname
from ipt i left outer join ward w on w.ward = i.ward
where i.hn = @hn order by i.an desc", hn).Rows)
            {
                dgv_admit.Rows.Add(dr["an"].ToString(), dr["regdate"].ToString(), dr["dchdate"].ToString(), dr["wardname"].ToString());
            }
        }

        private static DataTable hos(string sql, string hn)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@hn", hn);
                da.Fill(dt);
            }
            return dt;
        }
    }
}
