/*
 * Lets a user pick a login and edit that login's four Y/N admin flags stored in the login_group
 * table. The form's load fills the combo box from opduser_datatable. Each change of selection
 * calls loaddata, which reflects the stored flags in the checkboxes. The save button replaces the
 * login's row with the current checkbox states. Login names are escaped with
 * MySqlHelper.EscapeString before being concatenated into SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_login_group : Form
    {
        public f_login_group()
        {
            InitializeComponent();
        }

        private void f_login_group_Load(object sender, EventArgs e)
        {            

            DataTable dt_login = PharMS.oi.dttable.opduser_datatable();

            // With no rows the combo box is left unbound and empty, so saving only ever reaches
            // the "choose a name" branch.
            if (dt_login.Rows.Count > 0)
            {
                cb_loginname.DataSource = dt_login;
                cb_loginname.DisplayMember = "name";
                cb_loginname.ValueMember = "loginname";
                // Clears the selection that binding makes, so the form opens with no login chosen
                // and the checkboxes are not filled for an arbitrary first user.
                cb_loginname.SelectedIndex = -1;

            }

        }
        private void loaddata(string loginname) {

            // All checkboxes are reset first so flags from the previously selected login don't
            // carry over when the new login has no row or has "N" values.
            foreach (Control t in Controls) {

                if(t is CheckBox)
                {
                    ((CheckBox)t).Checked = false;
                }
            }

            string sql = "select * from login_group where loginname = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(loginname ?? "") + "' ";

            DataTable dtlogingroup = ConnectionStr.executsql_intra(sql);

            // Only the first matching row is read. Any value other than exactly "Y", including "N"
            // or null, leaves the box unchecked.
            if(dtlogingroup.Rows.Count > 0 )
            {
                if(dtlogingroup.Rows[0]["adminopd"].ToString() == "Y")
                {
                    chk_adminopd.Checked = true;
                } if (dtlogingroup.Rows[0]["adminipd"].ToString() == "Y")
                {
                    chkadminipd.Checked = true;
                } if (dtlogingroup.Rows[0]["admintrigger"].ToString() == "Y")
                {
                    chk_admintrigger.Checked = true;
                } if (dtlogingroup.Rows[0]["adminmederror"].ToString() == "Y")
                {
                    chkadminmederror.Checked = true;
                }

            }



        }

        private void button1_Click(object sender, EventArgs e)
        {
            string adminopd = "N";
            string adminipd = "N";
            string adminmederror = "N";
            string admintrigger = "N";

            if (cb_loginname.SelectedIndex != -1) {

                string loginname = MySql.Data.MySqlClient.MySqlHelper.EscapeString(cb_loginname.SelectedValue?.ToString() ?? "");

                // Deleting every existing row for the login before inserting keeps one row per
                // login instead of adding duplicates on each save.
                ConnectionStr.executsql_intra("delete from login_group  where loginname = '" + loginname + "'");

                if (chk_adminopd.Checked)
                {
                    adminopd = "Y";
                }
                if (chkadminipd.Checked)
                {
                    adminipd = "Y";
                }  if (chk_admintrigger.Checked)
                {
                    admintrigger = "Y";
                }
                if (chkadminmederror.Checked)
                {
                    adminmederror = "Y";
                }


                // The flags can only be "Y" or "N", so only loginname needs escaping. With just
                // "Admin OPD" checked, the values are 'Y','N','N','N' in column order adminopd,
                // adminipd, adminmederror, admintrigger.
                string sql = "INSERT INTO `db_phar`.`login_group`  (`loginname`, `adminopd`, `adminipd`, `adminmederror`, `admintrigger`)  VALUES ( '" + loginname + "'"
                    + "  , '" + adminopd + "'  , '" + adminipd + "', '" + adminmederror + "', '" + admintrigger + "')";

                ConnectionStr.executsql_intra(sql);
                MessageBox.Show("บันทึกเรียบร้อย");

            }
            else
            {
                MessageBox.Show("กรุณาเลือกชื่อ");
            }
           


            
        }

        private void cb_loginname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 is reached when the selection is cleared at load, and nothing is loaded
            // then.
            if (cb_loginname.SelectedIndex == -1)
            {

            }
            else
                loaddata(cb_loginname.SelectedValue.ToString());
        }
    }


}
