/*
 * Logs a user in and keeps who logged in, where and on which shift, for the rest of the program to
 * read. setconnection must run before any query, because it fills the ConnectionStr connection
 * fields from App.config, and f_login_Load calls it before filling the service point and shift
 * lists. checklogin matches the user name and password against opduser. On a match it copies that
 * user's row and the current list choices into the static fields, then syncs the server clock.
 * bt_login_Click closes the form with OK only after checklogin succeeds.
 */
using MySqlConnector;
using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Login: checks the user against the hospital user table (opduser) and keeps who logged in,
    /// at which service point and shift, in the statics that the other forms read.
    /// </summary>
    public partial class f_login : Form
    {
        /// <summary>
        /// These fields are written only by checklogin and stay null until a login succeeds, which
        /// is why readers such as f_job_other fall back with ?? "".
        /// </summary>
        public static string loginname_st;
        public static string nameuser_st;
        public static string doctorcode_st;
        public static string groupname_st;
        public static string depcode_st;
        public static string namedepcode_st;
        public static string ot_st;
        /// <summary>
        /// Has the columns id, time and sql. Each setconnection call replaces it with a new, empty
        /// table.
        /// </summary>
        public static DataTable dtsql;

        public f_login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every ConnectionStr.connect_* field from the settings file (App.config) and copies
        /// them to the strcon* fields, notes whether the DHDC database answers (ConnectionStr.dhdcconn),
        /// then starts the SQL list that ConnectionStr.addsql writes.
        /// </summary>
        public static void setconnection()
        {
            // Sets each public static ConnectionStr field whose name starts with "connect_" from
            // the AppSettings key of the same name. A key that is missing from the file leaves the
            // field null.
            foreach (FieldInfo f in typeof(ConnectionStr).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (f.Name.StartsWith("connect_")) f.SetValue(null, ConfigurationManager.AppSettings[f.Name]);
            }
            // Runs after the loop so that it sees the values just loaded.
            ConnectionStr.connnectsql();
            ConnectionStr.testconnectmysqldhdc();
            dtsql = new DataTable();
            dtsql.Columns.Add("id");
            dtsql.Columns.Add("time");
            dtsql.Columns.Add("sql");
        }

        private void f_login_Load(object sender, EventArgs e)
        {
            setconnection();
            DataTable dep = ConnectionStr.executsql_intra("select dep_code, depart_phar from depart_phar order by dep_code");
            // If the query returns null, the list stays empty and the login stores an empty
            // depcode_st.
            if (dep != null)
            {
                dep.Columns.Add("name");
                foreach (DataRow dr in dep.Rows)
                {
                    // When kskdepartment has no name for the code, the text falls back to
                    // depart_phar. For example, code 012 with no match shows as "012 " followed by
                    // the depart_phar text.
                    string name = ConnectionStr.hosxp_scalar("select department from kskdepartment where depcode = '" + MySqlHelper.EscapeString(dr["dep_code"].ToString()) + "'");
                    dr["name"] = dr["dep_code"] + " " + (name == "" ? dr["depart_phar"].ToString() : name);
                }
                cb_depcode.DisplayMember = "name";
                cb_depcode.ValueMember = "dep_code";
                // DataSource is set last, after DisplayMember and ValueMember are in place.
                cb_depcode.DataSource = dep;
            }
            DataTable ot = ConnectionStr.executsql_intra("select ot, name_ot from ot order by ot asc");
            if (ot != null)
            {
                cb_ot.DisplayMember = "name_ot";
                cb_ot.ValueMember = "ot";
                cb_ot.DataSource = ot;
            }
        }

        /// <summary>
        /// True when the user name and password match a row of opduser; the statics are then set.
        /// </summary>
        public bool checklogin(string user, string password)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
            using (MySqlCommand cmd = new MySqlCommand("select loginname, name, groupname, doctorcode from opduser where loginname = @user and passweb = md5(@pass)", conn))
            {
                cmd.Parameters.AddWithValue("@user", user);
                cmd.Parameters.AddWithValue("@pass", password);
                conn.Open();
                using (MySqlDataReader dr = cmd.ExecuteReader())
                {
                    // With no match the statics keep the values from any earlier login. With
                    // several matches only the first row is read.
                    if (!dr.Read()) return false;
                    loginname_st = dr["loginname"].ToString();
                    nameuser_st = dr["name"].ToString();
                    groupname_st = dr["groupname"].ToString();
                    doctorcode_st = dr["doctorcode"].ToString();
                }
            }
            // With no selection the service point code and shift code become empty strings.
            depcode_st = cb_depcode.SelectedValue?.ToString() ?? "";
            namedepcode_st = cb_depcode.Text;
            ot_st = cb_ot.SelectedValue?.ToString() ?? "";
            // Forms read the server time without setting it first.
            oi.C_time.Settimefromsever();
            return true;
        }

        private void bt_login_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is checked exactly as typed.
            if (txt_user.Text.Trim() == "" || txt_pass.Text == "")
            {
                MessageBox.Show("กรุณาระบุชื่อผู้ใช้และรหัสผ่าน");
                return;
            }
            if (!checklogin(txt_user.Text.Trim(), txt_pass.Text))
            {
                MessageBox.Show("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง");
                txt_pass.Clear();
                txt_pass.Focus();
                return;
            }
            // OK tells the caller that the statics now hold the logged-in user.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void txt_pass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) bt_login_Click(sender, e);
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
