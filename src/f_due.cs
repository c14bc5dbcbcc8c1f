using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Drug use evaluation of the controlled drugs (db_phar drug_control) in an IRx order. The
    /// caller adds one row per drug not yet evaluated for the order; Save writes each row to due,
    /// which is what the caller checks next time.
    /// </summary>
    public partial class f_due : Form
    {
        public f_due()
        {
            InitializeComponent();
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            oi.C_time.Settimefromsever();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                ConnectionStr.phar_insert(@"insert into due (orderno, hn, an, icode, `usage`, qty, type_drug
, dx, indication, culture, criteria, doctor, note, user_save, datetime_save)
values (@orderno, @hn, @an, @icode, @usage, @qty, @type_drug
, @dx, @indication, @culture, @criteria, @doctor, @note, @user, @dt)", new Dictionary<string, object>
                {
                    { "@orderno", cell(r, "g_orderno") }, { "@hn", cell(r, "g_hn") }, { "@an", cell(r, "g_an") },
                    { "@icode", cell(r, "g_icode") }, { "@usage", cell(r, "g_usage") }, { "@qty", cell(r, "g_qty") },
                    { "@type_drug", cell(r, "g_type_drug") }, { "@dx", cell(r, "g_dx") }, { "@indication", cell(r, "g_indication") },
                    { "@culture", cell(r, "g_culture") }, { "@criteria", cell(r, "g_criteria") }, { "@doctor", cell(r, "g_doctor") },
                    { "@note", cell(r, "g_note") }, { "@user", f_login.loginname_st ?? "" }, { "@dt", oi.C_time.datetimesever }
                });
                r.Cells["g_status"].Value = "บันทึกแล้ว";
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private static string cell(DataGridViewRow r, string name)
        {
            return r.Cells[name].Value == null ? "" : r.Cells[name].Value.ToString().Trim();
        }
    }
}
