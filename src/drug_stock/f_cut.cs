using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS.drug_stock
{
    /// <summary>
    /// Asks, for each narcotic item of a saved IPD order, whether to cut it from stock and from
    /// which pharmacy service point (db_phar depart_phar; the login's one first). "Cut" leaves cut
    /// true and the service point in dep, and the caller writes stock_drug; "No" or closing leave
    /// cut false.
    /// </summary>
    public partial class f_cut : Form
    {
        public static bool cut = false;
        public static string dep = "";

        public f_cut()
        {
            InitializeComponent();
            cut = false;
            dep = "";
        }

        private void f_cut_Load(object sender, EventArgs e)
        {
            DataTable dt = ConnectionStr.executsql_intra("select dep_code, depart_phar from depart_phar order by dep_code");
            if (dt == null) return;
            cb_dep.DisplayMember = "depart_phar";
            cb_dep.ValueMember = "dep_code";
            cb_dep.DataSource = dt;
            if (f_login.depcode_st != null) cb_dep.SelectedValue = f_login.depcode_st;
        }

        private void bt_cut_Click(object sender, EventArgs e)
        {
            if (cb_dep.SelectedValue == null) return;
            dep = cb_dep.SelectedValue.ToString();
            cut = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
