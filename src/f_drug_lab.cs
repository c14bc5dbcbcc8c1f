using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    /// <summary>
    /// Shown when the admission's eGFR falls in the range of a drug that needs renal dosing
    /// (db_phar t_drug_lab); the caller fills the drug, the new and last eGFR / Cr, the CKD note
    /// and the rule's picture. The pharmacist's answer is saved to t_drug_kidney with this eGFR,
    /// so the caller does not ask again until the eGFR changes; closing without an answer saves
    /// nothing.
    /// </summary>
    public partial class f_drug_lab : Form
    {
        public f_drug_lab()
        {
            InitializeComponent();
        }

        private void save(string assesment)
        {
            string an = oi.c_value.an ?? "";
            string ward;
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlCommand cmd = new MySqlCommand("select ward from ipt where an = @an", conn))
            {
                cmd.Parameters.AddWithValue("@an", an);
                conn.Open();
                ward = Convert.ToString(cmd.ExecuteScalar());
            }
            oi.C_time.Settimefromsever();
            ConnectionStr.phar_insert(@"insert into t_drug_kidney (an, hn, ward, icode, eGFR, cr, itemusage, assesment, `user`, datetimepop)
values (@an, @hn, @ward, @icode, @egfr, @cr, @itemusage, @assesment, @user, @dt)", new Dictionary<string, object>
            {
                { "@an", an }, { "@hn", oi.c_value.hn ?? "" }, { "@ward", ward }, { "@icode", icode.Text },
                { "@egfr", new_egfr.Text }, { "@cr", new_cr.Text }, { "@itemusage", label5.Text },
                { "@assesment", assesment }, { "@user", f_login.loginname_st ?? "" }, { "@dt", oi.C_time.datetimesever }
            });
            DialogResult = DialogResult.OK;
            Close();
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            save("Y");
        }

        private void bt_no_Click(object sender, EventArgs e)
        {
            save("N");
        }
    }
}
