using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS.f_criteria
{
    /// <summary>
    /// Asks for one pharmacy service point (db_phar depart_phar). OK sets phar_depcode to its
    /// dep_code, or "" for the first entry "ทั้งหมด" (all); Cancel or closing leaves it "".
    /// </summary>
    public partial class f_phar_depcode : Form
    {
        public static string phar_depcode = "";

        public f_phar_depcode()
        {
            InitializeComponent();
            phar_depcode = "";
        }

        private void f_phar_depcode_Load(object sender, EventArgs e)
        {
            DataTable list = new DataTable();
            list.Columns.Add("dep_code", typeof(string));
            list.Columns.Add("name", typeof(string));
            list.Rows.Add("", "ทั้งหมด");
            DataTable dt = ConnectionStr.executsql_intra("select dep_code, depart_phar from depart_phar order by dep_code");
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Rows.Add(dr["dep_code"].ToString(), dr["dep_code"] + " " + dr["depart_phar"]);
                }
            }
            cb_dep.DisplayMember = "name";
            cb_dep.ValueMember = "dep_code";
            cb_dep.DataSource = list;
        }

        private void bt_ok_Click(object sender, EventArgs e)
        {
            phar_depcode = Convert.ToString(cb_dep.SelectedValue);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
