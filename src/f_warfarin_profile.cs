using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// The warfarin care record of a patient (db_phar warfarin_profile): one row per visit with the
    /// INR, the total weekly dose (TWD) and a note, dated today. f_main_opd opens it for the
    /// patient hn and visit vn (menu mncarewarfarin, and by itself for clinic members and patients
    /// ordered warfarin); its dispense needs this visit's row, and the prescription receipt
    /// (f_recive) looks for today's row of the patient.
    /// </summary>
    public partial class f_warfarin_profile : Form
    {
        public string hn = "";
        public string vn = "";

        public f_warfarin_profile()
        {
            InitializeComponent();
        }

        private void f_warfarin_profile_Load(object sender, EventArgs e)
        {
            lblname.Text = oi.opdipd.namept(hn) + "  HN " + hn;
            loaddata();
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select date_format(date_chk, '%d/%m/%Y') as d, vn, inr, twd, note, user_chk
from warfarin_profile
where hn = @hn
order by date_chk desc, id desc", new Dictionary<string, object> { { "@hn", hn } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["d"].ToString(), dr["vn"].ToString(), dr["inr"].ToString(), dr["twd"].ToString(), dr["note"].ToString(), dr["user_chk"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(vn))
            {
                MessageBox.Show("ไม่พบ VN ของผู้ป่วย");
                return;
            }
            ConnectionStr.phar_insert(@"insert into warfarin_profile (hn, vn, date_chk, inr, twd, note, user_chk)
values (@hn, @vn, @d, @inr, @twd, @note, @user)", new Dictionary<string, object> {
                { "@hn", hn },
                { "@vn", vn },
                { "@d", oi.opdipd.date_server() },
                { "@inr", txtinr.Text.Trim() },
                { "@twd", txttwd.Text.Trim() },
                { "@note", txtnote.Text.Trim() },
                { "@user", f_login.loginname_st ?? "" } });
            txtinr.Clear();
            txttwd.Clear();
            txtnote.Clear();
            loaddata();
        }
    }
}
