using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Asks for one consult topic (db_phar t_consult_name) for the consult reports of f_ipd_rp.
    /// OK sets f_ipd_rp.iderrorconsult to the topic's idconsult (the key those reports join
    /// t_consult.c_head on), or "" for the first entry "ทั้งหมด" (all); Cancel or closing leave it "".
    /// </summary>
    public partial class f_pop_error : Form
    {
        public f_pop_error()
        {
            InitializeComponent();
            f_ipd_rp.iderrorconsult = "";
        }

        private void f_pop_error_Load(object sender, EventArgs e)
        {
            DataTable list = new DataTable();
            list.Columns.Add("idconsult", typeof(string));
            list.Columns.Add("consultname", typeof(string));
            list.Rows.Add("", "ทั้งหมด");
            DataTable dt = ConnectionStr.executsql_intra("select idconsult, consultname from t_consult_name order by idconsult");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Rows.Add(dr["idconsult"].ToString(), dr["consultname"].ToString());
                }
            }
            cb_error.DisplayMember = "consultname";
            cb_error.ValueMember = "idconsult";
            cb_error.DataSource = list;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            f_ipd_rp.iderrorconsult = Convert.ToString(cb_error.SelectedValue);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
