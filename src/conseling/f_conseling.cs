using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.conseling
{
    /// <summary>
    /// Drug counselling of a patient and its follow-up (db_phar drugcounselling_new). Save records
    /// today's counselling, with follow 'Y' when the patient is to be followed up; f_main_opd
    /// opens this form again (load_drugconseling) at a later visit while such a row is open. Save
    /// result writes the outcome on the selected row and closes its follow-up (follow 'N').
    /// f_main_opd sets hn and calls setfromhn (menu mntele and load_drugconseling).
    /// </summary>
    public partial class f_conseling : Form
    {
        public static string hn = "";

        public f_conseling()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the patient hn_ and their counselling rows, newest first.
        /// </summary>
        public void setfromhn(string hn_)
        {
            hn = hn_ ?? "";
            lblhn.Text = hn;
            lblname.Text = oi.opdipd.namept(hn);
            loaddata();
        }

        private void loaddata()
        {
            dataGridView1.Rows.Clear();
            DataTable dt = ConnectionStr.executsql_intra(@"select id, date_format(date_order, '%d/%m/%Y') as d, note, follow, result, user_order
from drugcounselling_new
where hn = @hn
order by date_order desc, id desc", new Dictionary<string, object> { { "@hn", hn } });
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                dataGridView1.Rows.Add(dr["id"].ToString(), dr["d"].ToString(), dr["note"].ToString(), dr["follow"].ToString(), dr["result"].ToString(), dr["user_order"].ToString());
            }
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (hn == "" || txtnote.Text.Trim() == "")
            {
                MessageBox.Show("กรุณากรอกเรื่องที่ให้คำปรึกษา");
                return;
            }
            ConnectionStr.phar_insert(@"insert into drugcounselling_new (hn, date_order, note, follow, user_order)
values (@hn, curdate(), @note, @follow, @user)", new Dictionary<string, object> {
                { "@hn", hn },
                { "@note", txtnote.Text.Trim() },
                { "@follow", chk_follow.Checked ? "Y" : "N" },
                { "@user", f_login.loginname_st ?? "" } });
            txtnote.Clear();
            chk_follow.Checked = false;
            loaddata();
        }

        private void bt_result_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || txtresult.Text.Trim() == "")
            {
                MessageBox.Show("กรุณาเลือกรายการและกรอกผลการติดตาม");
                return;
            }
            ConnectionStr.phar_insert(@"update drugcounselling_new
set result = @result, follow = 'N', date_result = curdate(), user_result = @user
where id = @id", new Dictionary<string, object> {
                { "@result", txtresult.Text.Trim() },
                { "@user", f_login.loginname_st ?? "" },
                { "@id", dataGridView1.CurrentRow.Cells["g_id"].Value.ToString() } });
            txtresult.Clear();
            loaddata();
        }
    }
}
