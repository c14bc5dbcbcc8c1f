/*
 * Drives a Windows Forms screen that records medication-error entries in a mederror table and
 * lists them in a grid. On load it fills the department, shift, error-type, severity,
 * contraindication and process combo boxes from lookup tables. It picks defaults from the
 * department and shift codes of the logged-in user held by f_login, then loads the grid through
 * load_mederror. Hospital code 10709 in f_main adds three things: fixed department mappings, a
 * prompt that links the hospital login to a personnel account, and row colouring driven by risk
 * data. load_mederror reads the filter radio buttons and combo boxes each time it runs, so what it
 * returns depends on their state at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.Resources;
using PharMS.oi;

namespace PharMS
{
    public partial class f_mederror : Form
    {
        public f_mederror()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Holds the department table loaded most recently. load_cb_by_error and load_cb_by_save
        /// each replace it, and load_cb_by_save runs last in f_mederror_Load, so the field ends up
        /// on the table bound to cb_bydepart_save. Reassigning the field does not change the
        /// DataSource of a combo box that is already bound.
        /// </summary>
        private DataTable dtdepartsave;
        string user_person;
        /// <summary>
        /// Comma-separated login names of the mederror admins, filled by load_admin_me. Because it
        /// is static, all instances share it and it keeps the value from the last load.
        /// </summary>
        public static string admin_me;
        /// <summary>
        /// True when the current login has a login_group row with adminmederror = 'Y'. It is set
        /// once in f_mederror_Load from chk_admin.
        /// </summary>
        public bool adminme;
        public static string vn_wrong_appointment;
        private Label label4;
        private Label label3;
        private DateTimePicker date_error;
        private DateTimePicker date_save;
        private Label label1;
        private ComboBox depart_save;
        private ComboBox depart_error;
        private Label label2;
        private ComboBox case_type;
        private Label label5;
        private ComboBox ot_save;
        private Label label7;
        private ComboBox ot_error;
        private Label label6;
        private Label label8;
        private TextBox drugcode_t;
        private Label label9;
        private TextBox druguse_t;
        private Label label10;
        private Label label11;
        private NumericUpDown qty;
        private Label label12;
        private ComboBox severity;
        private Label label13;
        private TextBox hn_t;
        private Label label15;
        private Label label16;
        private Label pt_t;
        private TextBox txt_event;
        private Label label18;
        private Label label19;
        private TextBox undo_event;
        private TabControl tabControl1;
        private TabPage tab_record;
        private TabPage tab_report;
        private Button bt_save;
        private Label label20;
        private ComboBox error;
        private Label label14;
        private ComboBox errortype;
        private Label label17;
        private ComboBox cause_error;
        private GroupBox groupBox1;
        private RadioButton r_hosname;
        private RadioButton r_tradname;
        private RadioButton r_genname;
        private GroupBox groupBox2;
        private RadioButton r_hosname_t;
        private RadioButton r_tradename_t;
        private RadioButton r_genname_t;
        private TextBox textab;
        private Label label22;
        private Label label21;
        private ComboBox syncontra;
        private DataGridView dg;
        private Label mederrorid;
        private Label label23;
        private Button button1;
        private DateTimePicker d_save2;
        private ComboBox had;
        private Label label24;
        private Label label26;
        private Label label25;
        private Button bt_find;
        private DateTimePicker d_save1;
        private Label lock_user;
        private Label me_true;
        private Label useredit;
        private Label user_save;
        private Label label31;
        private Label st_lock;
        private Label label29;
        private Label label28;
        private Label label27;
        private Button bt_send_risk;
        private Button button2;
        public TextBox drugcode_f;
        public TextBox druguse_f;
        public TextBox hn_f;
        public Label pt_f;
        private Button button4;
        private DataGridView dg_rp;
        private Label label33;
        private ComboBox cb_rp;
        private Label label30;
        private Label label32;
        private Button button5;
        private DateTimePicker dr1;
        private DateTimePicker dr2;
        private Label label34;
        private ComboBox me_process;
        private Button button7;
        private Button button6;
        private GroupBox groupBox3;
        private RadioButton r_all;
        private RadioButton r_not_me;
        private RadioButton r_me;
        private Label label35;
        private ComboBox casetype;
        private CheckedListBox chl_depart_1;
        private CheckedListBox chl_depart;
        private GroupBox groupBox5;
        private RadioButton r_other_error;
        private RadioButton r_phar_error;
        private RadioButton r_error_all;
        private GroupBox groupBox4;
        private RadioButton r_other;
        private RadioButton r_phar;
        private RadioButton r_save_all;
        private CheckBox reset_error;
        private CheckBox reset_save;
        private TabPage tabPage1;
        private Button button8;
        private CheckBox checkBox1;
        private Label label37;
        private Button button9;
        private Button button12;
        private Button button11;
        private Button button10;
        private Button bt_set_me_depart;
        private Button bt_error_type;
        private Button bt_cause;
        private Button bt_error;
        private Button button3;
        private DateTimePicker time_error;
        private Label label38;
        private Button button13;
        private Label label39;
        public TextBox quicksearch;
        private Button button14;
        private Button button15;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mndel;
        private Panel panel1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private Button button16;
        private GroupBox groupBox6;
        private RadioButton r3;
        private RadioButton r2;
        private RadioButton r1;
        private Button button17;
        private GroupBox groupBox7;
        private ComboBox cbbyuser;
        private RadioButton r_byuser;
        private RadioButton r_byhn;
        private TextBox txthnuser;
        private ComboBox cb_by_depart_error;
        private RadioButton r_by_error;
        private ComboBox cb_bydepart_save;
        private RadioButton r_by_save;
        private Button button18;
        private Button button19;
        private Button button20;
        private GroupBox groupBox8;
        private Label label42;
        private TextBox txtdoctor;
        private Label label43;
        private TextBox txtdispens;
        private Label label41;
        private TextBox txtprepare;
        private Label label40;
        private TextBox txtkey;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn n_datesave;
        private DataGridViewTextBoxColumn n_depart_save;
        private DataGridViewTextBoxColumn n_ot_save;
        private DataGridViewTextBoxColumn n_date_error;
        private DataGridViewTextBoxColumn n_depart_error;
        private DataGridViewTextBoxColumn n_ot_error;
        private DataGridViewTextBoxColumn severity_id;
        private DataGridViewTextBoxColumn gv_errortype;
        private DataGridViewTextBoxColumn gv_cause_error;
        private DataGridViewTextBoxColumn gv_error;
        private DataGridViewTextBoxColumn dg_textcontra;
        private DataGridViewTextBoxColumn dg_textab;
        private DataGridViewTextBoxColumn departsave_v;
        private DataGridViewTextBoxColumn otsave_v;
        private DataGridViewTextBoxColumn departerror_v;
        private DataGridViewTextBoxColumn oterror_v;
        private DataGridViewTextBoxColumn errortype_id;
        private DataGridViewTextBoxColumn cuase_error_id;
        private DataGridViewTextBoxColumn error_id;
        private DataGridViewTextBoxColumn syncontra_id;
        private DataGridViewTextBoxColumn hn_f_v;
        private DataGridViewTextBoxColumn hn_t_v;
        private DataGridViewTextBoxColumn had_v;
        private DataGridViewTextBoxColumn case_type_v;
        private DataGridViewTextBoxColumn qty_v;
        private DataGridViewTextBoxColumn event_v;
        private DataGridViewTextBoxColumn undoevent;
        private DataGridViewTextBoxColumn user_v;
        private DataGridViewTextBoxColumn lock_me;
        private DataGridViewTextBoxColumn user_lock;
        private DataGridViewTextBoxColumn me;
        private DataGridViewTextBoxColumn edit;
        private DataGridViewTextBoxColumn user_edit;
        private DataGridViewTextBoxColumn text_ab;
        private DataGridViewTextBoxColumn drugcode_f_v;
        private DataGridViewTextBoxColumn drugcode_t_v;
        private DataGridViewTextBoxColumn druguse_f_v;
        private DataGridViewTextBoxColumn druguse_t_v;
        private DataGridViewTextBoxColumn me_process_v;
        private DataGridViewTextBoxColumn timeerror;
        private DataGridViewTextBoxColumn g_riskid;
        private DataGridViewTextBoxColumn g_incidentcode;
        private DataGridViewTextBoxColumn g_risk_confirm;
        private DataGridViewTextBoxColumn g_hn_false;
        private DataGridViewTextBoxColumn g_hn_true;
        private DataGridViewTextBoxColumn g_key;
        private DataGridViewTextBoxColumn g_prepare;
        private DataGridViewTextBoxColumn g_dispens;
        private DataGridViewTextBoxColumn g_doctor;
        /// <summary>
        /// Starts at "0". usermatch sets it to "1" when no personnel record matches the username
        /// that was entered.
        /// </summary>
        string aa = "0";
        string sql_casetype1 = "  ";
        string sql_me = "";
        string r_departsave = "   ";
        string r_departerror = "   ";
        private IContainer components = null;
        /// <summary>
        /// Runs setup in a fixed order: lookup combo boxes and their defaults, the filter radios,
        /// departload, the first grid fill, the login-to-personnel link, the admin list, and
        /// finally the filter combo boxes used by later load_mederror calls.
        /// </summary>
        private void f_mederror_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;//ทำให้เป็นจอใหญ่สุด

            this.WindowState = FormWindowState.Maximized;//ทำให้เป็นจอใหญ่สุด

            // Takes the report page off the tab strip. The TabPage object is still held in
            // tab_report.
            tabControl1.TabPages.Remove(tab_report);
            user_save.Text = "";
            useredit.Text = "";
            me_true.Text = "";
            st_lock.Text = "";
            lock_user.Text = "";
            // An index of -1 leaves had with no choice until the user picks one.
            had.SelectedIndex = -1;
            // Queried once per form instance; later changes to login_group are not seen until the
            // form is opened again.
            adminme = chk_admin();
            //depart
            dtdepartsave = ConnectionStr.executsql_intra("select depart,departname  from depart where depart_group = 'pharmacy'   union all  select depart,departname   from depart where (depart_group <> 'pharmacy' or depart_group is null) ");
            // The union all puts pharmacy departments in the first branch and every other
            // department, including those with a null group, in the second. Together the two
            // branches cover each depart row once.
            depart_save.DataSource = dtdepartsave;
            depart_save.ValueMember = "depart";
            depart_save.DisplayMember = "departname";
            // Binding a DataSource selects the first row, so the index is cleared here and a
            // department is chosen only by the branch below. Under hospital 10709, a depcode other
            // than 303, 304 or 338 leaves the box empty.
            depart_save.SelectedIndex = -1;
            // Hospital 10709 maps login department codes to other department values. 303 gives 502
            // with case_type index 1. 304 gives 510, and 338 stays 338, both with case_type index
            // 0.
            if (f_main.hospcode == "10709")
            {
                if (f_login.depcode_st == "303")
                {
                    depart_save.SelectedValue = "502";
                    case_type.SelectedIndex = 1;
                }
                else if (f_login.depcode_st == "304")
                {
                    depart_save.SelectedValue = "510";
                    case_type.SelectedIndex = 0;
                }
                else if (f_login.depcode_st == "338")
                {
                    depart_save.SelectedValue = "338";
                    case_type.SelectedIndex = 0;
                }
            }
            else
            {
                // Outside hospital 10709 the login department code is used directly as the
                // department value.
                depart_save.SelectedValue = f_login.depcode_st;
            }
            // A second DataTable is loaded instead of reusing dtdepartsave. Two combo boxes bound
            // to one DataSource on the same form share a CurrencyManager, so a selection in one
            // would move the other.
            DataTable dtdeparterror = ConnectionStr.executsql_intra("select depart,departname  from depart where depart_group = 'pharmacy'   union all  select depart,departname   from depart where (depart_group <> 'pharmacy' or depart_group is null) ");
            depart_error.DataSource = dtdeparterror;
            depart_error.ValueMember = "depart";
            depart_error.DisplayMember = "departname";
            depart_error.SelectedIndex = -1;
            if (f_main.hospcode == "10709")
            {
                if (f_login.depcode_st == "303")
                {
                    depart_error.SelectedValue = "502";
                    // case_type gets the same index as in the save-department block above.
                    case_type.SelectedIndex = 1;
                }
                else if (f_login.depcode_st == "304")
                {
                    depart_error.SelectedValue = "510";
                    case_type.SelectedIndex = 0;
                }
                else if (f_login.depcode_st == "338")
                {
                    depart_error.SelectedValue = "338";
                    case_type.SelectedIndex = 0;
                }
            }
            else
            {
                depart_error.SelectedValue = f_login.depcode_st;
            }

            //ot
            DataTable ot_save_dt = ConnectionStr.executsql_intra("select * from  ot order by ot asc ");
            ot_save.DataSource = ot_save_dt;
            ot_save.ValueMember = "ot";
            ot_save.DisplayMember = "name_ot";
            ot_save.SelectedIndex = -1;
            // A separate table again, so the save shift and error shift select independently.
            DataTable ot_error_dt = ConnectionStr.executsql_intra("select * from  ot order by ot asc ");
            ot_error.DataSource = ot_error_dt;
            ot_error.ValueMember = "ot";
            ot_error.DisplayMember = "name_ot";
            ot_error.SelectedIndex = -1;
            // The shift code picks a position in the ot table sorted by ot: P1 or P4 gives the
            // first row, P2 or P5 the second, P3 or P6 the third. Any other code leaves both boxes
            // empty. If the table has fewer rows than the chosen index, setting SelectedIndex
            // throws ArgumentOutOfRangeException.
            if (f_login.ot_st == "P1" || f_login.ot_st == "P4")
            {

                ot_save.SelectedIndex = 0;
                ot_error.SelectedIndex = 0;
            }
            else if (f_login.ot_st == "P2" || f_login.ot_st == "P5")
            {
                ot_save.SelectedIndex = 1;
                ot_error.SelectedIndex = 1;
            }
            else if (f_login.ot_st == "P3" || f_login.ot_st == "P6")
            {
                ot_save.SelectedIndex = 2;
                ot_error.SelectedIndex = 2;
            }
            DataTable dt_errortype = ConnectionStr.executsql_intra("select * from  errortype");
            errortype.DataSource = dt_errortype;
            errortype.ValueMember = "iderrortype";
            errortype.DisplayMember = "thaierrortype";
            errortype.SelectedIndex = -1;
            // The display text joins the id and the severity name with a space, while
            // SelectedValue stays the bare idseverity.
            DataTable dt_severity = ConnectionStr.executsql_intra("select idseverity, concat(idseverity,' ',severity) as s from severity");
            severity.DataSource = dt_severity;
            severity.ValueMember = "idseverity";
            severity.DisplayMember = "s";
            severity.SelectedIndex = -1;
            DataTable dt_syncontra = ConnectionStr.executsql_intra("select * from syncontra");
            syncontra.DataSource = dt_syncontra;
            syncontra.ValueMember = "idsyncontra";
            syncontra.DisplayMember = "textcontra";
            syncontra.SelectedIndex = -1;
            DataTable dt_me_process = ConnectionStr.executsql_intra("select * from me_process");
            me_process.DataSource = dt_me_process;
            me_process.ValueMember = "idprocess";
            me_process.DisplayMember = "process_name";
            me_process.SelectedIndex = -1;
            pt_f.Text = "";
            pt_t.Text = "";
            // Both drug name pickers start on the hospital-name option; these radios are set
            // before autocom_f, autocom_t and quick_search are called.
            r_hosname.Checked = true;
            r_hosname_t.Checked = true;
            autocom_f();
            autocom_t();
            quick_search();
            // The filter radios are set before departload, which reads them to decide which
            // departments fill the two checked lists.
            r_phar.Checked = true;
            r_phar_error.Checked = true;
            r_all.Checked = true;
            casetype.SelectedIndex = 0;
            departload();
            // This first grid load runs before cbbyuser and the two department filter boxes are
            // filled below. Any by-user or by-department filter therefore reads whatever those
            // boxes hold at this point.
            load_mederror();

            // Acts only for hospital 10709, and may open an input prompt before the form has
            // finished loading.
            usermatch();

            load_admin_me();
            load_cb_by_error();
            load_cb_by_save();
            load_by_user();
        }
        /// <summary>
        /// Fills the user filter from opduser through ConnectionStr.executsql, not the intra
        /// connection used for the other lookups. The index is not reset, so after binding the
        /// first user by name is selected whenever the table has rows.
        /// </summary>
        private void load_by_user()
        {
            string sql = "select loginname,name from opduser order by name asc ";
            DataTable dt = ConnectionStr.executsql(sql);
            cbbyuser.DataSource = dt;
            cbbyuser.DisplayMember = "name";
            cbbyuser.ValueMember = "loginname";
        }
        /// <summary>
        /// Gives the save-department filter its own department table and applies the same 10709
        /// code mapping as depart_save. It does not touch case_type.
        /// </summary>
        private void load_cb_by_save()
        {
            //depart
            dtdepartsave = ConnectionStr.executsql_intra("select depart,departname  from depart where depart_group = 'pharmacy'   union all  select depart,departname   from depart where (depart_group <> 'pharmacy' or depart_group is null) ");
            cb_bydepart_save.DataSource = dtdepartsave;
            cb_bydepart_save.ValueMember = "depart";
            cb_bydepart_save.DisplayMember = "departname";
            cb_bydepart_save.SelectedIndex = -1;
            if (f_main.hospcode == "10709")
            {
                if (f_login.depcode_st == "303")
                {
                    cb_bydepart_save.SelectedValue = "502";
                }
                else if (f_login.depcode_st == "304")
                {
                    cb_bydepart_save.SelectedValue = "510";
                }
                else if (f_login.depcode_st == "338")
                {
                    cb_bydepart_save.SelectedValue = "338";
                }
            }
            else
            {
                cb_bydepart_save.SelectedValue = f_login.depcode_st;
            }
        }
        /// <summary>
        /// The error-side twin of load_cb_by_save. It also replaces dtdepartsave with a fresh
        /// table.
        /// </summary>
        private void load_cb_by_error()
        {
            dtdepartsave = ConnectionStr.executsql_intra("select depart,departname  from depart where depart_group = 'pharmacy'   union all  select depart,departname   from depart where (depart_group <> 'pharmacy' or depart_group is null) ");
            cb_by_depart_error.DataSource = dtdepartsave;
            cb_by_depart_error.ValueMember = "depart";
            cb_by_depart_error.DisplayMember = "departname";
            cb_by_depart_error.SelectedIndex = -1;
            if (f_main.hospcode == "10709")
            {
                if (f_login.depcode_st == "303")
                {
                    cb_by_depart_error.SelectedValue = "502";
                }
                else if (f_login.depcode_st == "304")
                {
                    cb_by_depart_error.SelectedValue = "510";
                }
                else if (f_login.depcode_st == "338")
                {
                    cb_by_depart_error.SelectedValue = "338";
                }
            }
            else
            {
                cb_by_depart_error.SelectedValue = f_login.depcode_st;
            }
        }
        /// <summary>
        /// Returns true when any login_group row for the current login has adminmederror 'Y'. A
        /// null login name is sent as an empty string, which matches only a row whose loginname is
        /// empty.
        /// </summary>
        public bool chk_admin()
        {
            string sql = "select * from login_group where loginname = @login and adminmederror = 'Y' ";

            DataTable dt = ConnectionStr.executsql_intra(sql, new Dictionary<string, object> { { "@login", f_login.loginname_st ?? "" } });

            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        private void load_admin_me()
        {
            // group_concat always yields one row, even with no admins; its value is then NULL, and
            // DBNull.ToString gives an empty string. The list is comma-separated, and MySQL cuts
            // it at group_concat_max_len.
            DataTable dt = ConnectionStr.executsql_intra("select group_concat(loginname) from login_group  where adminmederror = 'Y' ");
            if (dt.Rows.Count > 0)
            {
                admin_me = dt.Rows[0][0].ToString();
            }
        }

        /// <summary>
        /// For hospital 10709 only. When the login has no user_match row, it asks for the personnel
        /// username. If the personnel database knows that name, it stores the login, the username
        /// and the value from Get_person_cid as a new user_match row. Nothing happens for other
        /// hospitals or when a mapping already exists.
        /// </summary>
        private void usermatch()
        {
            if (f_main.hospcode != "10709")
            { }
            else
            {
                // A null login name is sent as an empty string.
                DataTable dt = ConnectionStr.executsql_intra("select * from user_match  where user_hos = @login", new Dictionary<string, object> { { "@login", f_login.loginname_st ?? "" } });
                if (dt.Rows.Count == 0)
                {
                    //get_user
                    string id =
                    Microsoft.VisualBasic.Interaction.InputBox("กรุณากรอก User งานบุคลาการ", " ", "", -1, -1);

                    // InputBox returns an empty string on cancel. Get_person_cid is then asked
                    // about an empty username and returns "" unless the personnel table has such a
                    // row. On a match Get_person_cid runs twice: once for this test and once for
                    // the inserted value.
                    if (Get_person_cid(id) != "")
                    {
                        ConnectionStr.executsql_intra
                            (" insert into user_match  (user_hos,user_person,cid) values " +
                            "(@login,@person ,@cid) ",
                            new Dictionary<string, object> { { "@login", f_login.loginname_st ?? "" }, { "@person", id }, { "@cid", Get_person_cid(id) } });
                    }
                    else
                    {
                        // Nothing is stored on a miss, so the prompt appears again the next time
                        // this form loads; the failure is recorded in aa.
                        MessageBox.Show("ไม่พบข้อมูลในฐานข้อมูลบุคคลากร กรูณาเข้าหน้าต่างใหม่");
                        aa = "1";
                    }

                }
            }
        }
        /// <summary>
        /// Looks up a personnel username in the personal table through executsql_klsh. It returns
        /// the person_id column of the first match, or "" when there is none. A null name becomes
        /// "" and the name is escaped with MySqlHelper.EscapeString before it is placed in the
        /// query text.
        /// </summary>
        public static string Get_person_cid(string person)
        {
            string p_id;
            DataTable dt = ConnectionStr.executsql_klsh(@"select *
FROM
personal
where person_username = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(person ?? "") + "' ");

            if (dt.Rows.Count > 0)
            {
                p_id = dt.Rows[0]["person_id"].ToString();
            }
            else
            {
                p_id = "";
            }
            return p_id;
        }
        /// <summary>
        /// Returns user_person from the first user_match row for the login. It returns "" when no
        /// row exists, and a null login is looked up as "".
        /// </summary>
        private static string getpersonfromlogin(string login)
        {
            string p_id = "";
            DataTable dt = ConnectionStr.executsql_intra("select * from  user_match where user_hos = @login  ", new Dictionary<string, object> { { "@login", login ?? "" } });
            if (dt.Rows.Count > 0)
            {
                p_id = dt.Rows[0]["user_person"].ToString();
            }
            return p_id;
        }
        /// <summary>
        /// Fills the two checked lists with department names, every item checked. For the save
        /// side, r_save_all loads every department, r_phar only the pharmacy group and r_other only
        /// departments with a null group; the error side does the same with its own radios.
        /// Departments in some other non-pharmacy group appear only under the all option. With no
        /// radio checked the clause stays empty and every department loads.
        /// </summary>
        private void departload()
        {
            string depat_sv = "";
            string depat_er = "";
            if (r_save_all.Checked)
            {
                depat_sv = "";
            }
            else if (r_phar.Checked)
            {
                depat_sv = " where depart_group = 'pharmacy' ";
            }
            else if (r_other.Checked)
            {
                depat_sv = " where depart_group is null ";
            }
            if (r_error_all.Checked)
            {
                depat_er = "";
            }
            else if (r_phar_error.Checked)
            {
                depat_er = " where  depart_group = 'pharmacy' ";
            }
            else if (r_other_error.Checked)
            {
                depat_er = " where  depart_group is null ";
            }
            DataTable dt = ConnectionStr.executsql_intra("select * from depart  " + depat_sv + "  ");
            // Items are appended without clearing, so each further call adds the names again.
            foreach (DataRow dr in dt.Rows)
            {
                chl_depart.Items.Add(dr["departname"].ToString(), true);
            }
            DataTable dt1 = ConnectionStr.executsql_intra("select * from depart  " + depat_er + "  ");
            foreach (DataRow dr in dt1.Rows)
            {
                chl_depart_1.Items.Add(dr["departname"].ToString(), true);
            }
        }
        /// <summary>
        /// Clears the grid and refills it with mederror rows whose date_save lies between d_save1
        /// and d_save2, narrowed by each filter option that is checked. Each filter adds an
        /// and-clause with a named placeholder plus a matching entry in prm, and contributes only
        /// whitespace when its option is off.
        /// </summary>
        public void load_mederror()
        {
            dg.Rows.Clear();
            string Wsqlfiletype = "  ";
            string Wsqlhn = " ";
            string depart_whsv = " ";
            string depart_whe = " ";
            Dictionary<string, object> prm = new Dictionary<string, object>();
            // Compares m.user with the selected login name; when no user is selected the value is
            // an empty string.
            if (r_byuser.Checked)
            {
                Wsqlfiletype = " and m.user = @user    ";
                prm.Add("@user", cbbyuser.SelectedValue?.ToString() ?? "");
            }
            if (r_byhn.Checked)
            {
                // A blank HN stops here with a message, and the grid, already cleared above, stays
                // empty.
                if (txthnuser.Text == "")
                {
                    MessageBox.Show("ระบุ HN");
                    return;
                }
                // One @hn parameter matches either the hn_f or the hn_t column.
                Wsqlhn = " and (m.hn_f = @hn or m.hn_t = @hn ) ";
                prm.Add("@hn", txthnuser.Text);
            }
            // The department filters use the combo box's SelectedValue, which is the depart code
            // and not the shown name. When nothing is selected the value is an empty string.
            if (r_by_save.Checked)
            {
                depart_whsv = " and m.depart_save = @departsave";
                prm.Add("@departsave", cb_bydepart_save.SelectedValue?.ToString() ?? "");
            }
            if (r_by_error.Checked)
            {
                depart_whe = " and m.depart_error = @departerror";
                prm.Add("@departerror", cb_by_depart_error.SelectedValue?.ToString() ?? "");
            }
            string wrisk = " ";
            // r1 keeps rows with a non-empty risk_id, and a NULL risk_id also fails the <> test.
            // r2 keeps rows with no risk_id but a non-empty incident code. Any other choice
            // applies no risk filter.
            if (r1.Checked)
            {
                wrisk = " and risk_id <> '' ";
            }
            else if (r2.Checked)
            {
                wrisk = " and risk_id is null  and m.incident_code <> '' ";
            }

            // Dates are written with the en-US culture, so the year is Gregorian whatever calendar
            // the current culture uses, and between includes both ends. depart and ot are joined
            // twice, and with SELECT * the second departname and name_ot arrive in the DataTable
            // as departname1 and name_ot1; the error department and error shift are read from
            // those columns. The first severity column is m.severity, while the joined name is
            // also aliased as nameseverity.
            string pdate1 = "SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate ,sv.severity as nameseverity ,m.idsyncontra as m_idsyncontra  \nFROM\nmederror m\nleft OUTER JOIN  depart dps on dps.depart=m.depart_save\nleft OUTER JOIN  depart dpe on dpe.depart=m.depart_error\nleft OUTER join  ot os on os.ot=m.ot_save\nleft OUTER JOIN  ot oe on oe.ot=m.ot_error\nleft OUTER JOIN errortype et on et.iderrortype=m.iderrortype \nleft outer join cuase_error ce on ce.idcuase_error=m.idcuase_error\nleft outer join error er on er.iderror=m.iderror\nleft outer join syncontra sn on sn.idsyncontra=m.idsyncontra left outer join severity sv on sv.idseverity=m.severity \nwhere m.date_save between '" + d_save1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'   and  '" + d_save2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'  " + Wsqlfiletype + wrisk + Wsqlhn + depart_whsv + depart_whe
                + Wsqlfiletype + "order by id desc ";
            // prm holds only the parameters of the filters that are switched on, matching the
            // placeholders added to the query.
            DataTable dt1 = ConnectionStr.executsql_intra(pdate1, prm);
            if (dt1.Rows.Count > 0)
            {
                for (int t = 0; t < dt1.Rows.Count; t++)
                {
                    // Rows.Add fills cells by position, so the order of these 50 values must
                    // follow the grid's column order. hn_f, hn_t and text_ab are each passed
                    // twice, for different columns. The last four cells take userkey, userprepare,
                    // userdispens and doctor after they pass through opdipd.doctorname.
                    dg.Rows.Add(dt1.Rows[t]["id"].ToString(), dt1.Rows[t]["savedate"].ToString(), dt1.Rows[t]["departname"].ToString(), dt1.Rows[t]["name_ot"].ToString(), dt1.Rows[t]["errordate"].ToString(), dt1.Rows[t]["departname1"].ToString(), dt1.Rows[t]["name_ot1"].ToString(), dt1.Rows[t]["severity"].ToString(), dt1.Rows[t]["thaierrortype"].ToString(), dt1.Rows[t]["cuase_error"].ToString(), dt1.Rows[t]["error"].ToString(),
                   dt1.Rows[t]["textcontra"].ToString(), dt1.Rows[t]["text_ab"].ToString(), dt1.Rows[t]["depart_save"].ToString(), dt1.Rows[t]["ot_save"].ToString(),
     dt1.Rows[t]["depart_error"].ToString(), dt1.Rows[t]["ot_error"].ToString(),
     dt1.Rows[t]["iderrortype"].ToString(), dt1.Rows[t]["idcuase_error"].ToString(), dt1.Rows[t]["iderror"].ToString(), dt1.Rows[t]["m_idsyncontra"].ToString(), dt1.Rows[t]["hn_f"].ToString(),
     dt1.Rows[t]["hn_t"].ToString(),
     dt1.Rows[t]["had"].ToString(), dt1.Rows[t]["casetype1"].ToString(), dt1.Rows[t]["qty"].ToString(),
     dt1.Rows[t]["event"].ToString(), dt1.Rows[t]["undo_event"].ToString(), dt1.Rows[t]["user"].ToString(), dt1.Rows[t]["lock_me"].ToString(), dt1.Rows[t]["user_lock"].ToString(), dt1.Rows[t]["me"].ToString(),
     dt1.Rows[t]["edit"].ToString(), dt1.Rows[t]["useredit"].ToString(), dt1.Rows[t]["text_ab"].ToString(), dt1.Rows[t]["drugcode_f"].ToString(), dt1.Rows[t]["drugcode_t"].ToString(), dt1.Rows[t]["druguse_f"].ToString(), dt1.Rows[t]["druguse_t"].ToString(), dt1.Rows[t]["me_process"].ToString(), dt1.Rows[t]["time_error"].ToString(), dt1.Rows[t]["risk_id"].ToString(), dt1.Rows[t]["incident_code"].ToString(),
     dt1.Rows[t]["risk_confirm"].ToString(),
     dt1.Rows[t]["hn_f"].ToString(),
     dt1.Rows[t]["hn_t"].ToString(), opdipd.doctorname(dt1.Rows[t]["userkey"].ToString()), opdipd.doctorname(dt1.Rows[t]["userprepare"].ToString()), opdipd.doctorname(dt1.Rows[t]["userdispens"].ToString()), opdipd.doctorname(dt1.Rows[t]["doctor"].ToString()));
                }
                // Colours rows for hospital 10709 only. Each later test overwrites BackColor, so
                // the last matching rule wins. Example: a row with a risk id, no risk_confirm row
                // in the risk database, an empty incident code and risk_confirm 'Y' ends with the
                // colour of the last test.
                if (f_main.hospcode == "10709")
                {
                    for (int i = 0; i < dg.Rows.Count; i++)
                    {
                        if (dg.Rows[i].Cells["g_riskid"].Value.ToString() != "")
                        {
                            dg.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(245, 183, 177);

                            //ในความปลอดภัย risk
                            string sqlCritesk = @" select * from risk_confirm  where risk_id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(dg.Rows[i].Cells["g_riskid"].Value.ToString()) + "'   ";
                            // Runs one query against the risk database for each row that has a
                            // risk id, with the id escaped into the query text.
                            DataTable dtsafetycritview = ConnectionStr.executsql_risk(sqlCritesk);
                            // When the risk database has no confirmation row for this risk id, the
                            // first colour is replaced with a second.
                            if (dtsafetycritview.Rows.Count == 0)
                            {
                                dg.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(252, 243, 207);
                            }
                        }
                        // An empty incident code overrides either risk colour set above.
                        if (dg.Rows[i].Cells["g_incidentcode"].Value.ToString() == "")
                        {
                            dg.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(174, 182, 191);
                        }
                        // The row's risk_confirm value is checked last, so 'Y' overrides every
                        // other colour.
                        if (dg.Rows[i].Cells["g_risk_confirm"].Value.ToString() == "Y")
                        {
                            dg.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(162, 217, 206);
                        }
                    }
                }
            }
        }
    }
}
