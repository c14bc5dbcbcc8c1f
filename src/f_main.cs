/*
 * Runs the main menu after login. f_main_Load fills the public statics (hospital code from the
 * config file, hospital name, vhos and the drug-usage table) and copies hos_config into
 * class_main. Most menu handlers create a new form and show it modeless, so clicking the same item
 * twice opens two copies. Some handlers first ask for an HN through askhn and pass it on by a
 * field, a constructor or a static that the target form reads. The consult items call report
 * methods directly instead of opening a form here, and linewt, tt and loadconfig are public
 * static, so they can be called without an instance of this form.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Main menu: opened after a good login. Holds the hospital-wide statics that the other
    /// forms read and opens the forms that nothing else opens.
    /// </summary>
    public partial class f_main : Form
    {
        /// <summary>
        /// Filled by f_main_Load from readhospcode. It stays "" if the config file still has no
        /// hospcode line after the prompt. The drug-allergy menu item passes it to drugallergy, and
        /// the window title shows it.
        /// </summary>
        public static string hospcode = "";
        public static string hosname = "";
        public static string vhos = "";
        /// <summary>
        /// Rows of drugusage, with the drugusage column renamed to usesage, plus shortlist, ordered
        /// by shortlist. It is null until f_main_Load runs.
        /// </summary>
        public static DataTable dtusage;
        public static bool runtrigger = true;

        public f_main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value of the first "hospcode=" line of C:\ConfigPharMS\Config.txt (the file that
        /// f_set_hospcode writes), or "" when the file or the line is missing.
        /// </summary>
        public static string readhospcode()
        {
            string[] lines;
            // FileNotFoundException and DirectoryNotFoundException derive from IOException, so a
            // missing file or folder returns "". Other exception types are not caught here.
            try { lines = File.ReadAllLines(@"c:\ConfigPharMS\Config.txt"); }
            catch (IOException) { return ""; }
            foreach (string line in lines)
            {
                // The match is case-sensitive and needs the prefix at column 0, so " hospcode=X"
                // is skipped. Only the value is trimmed, e.g. "hospcode= X1 " gives "X1", and
                // lines after the first match are ignored.
                if (line.StartsWith("hospcode=")) return line.Substring("hospcode=".Length).Trim();
            }
            return "";
        }

        private void f_main_Load(object sender, EventArgs e)
        {
            hospcode = readhospcode();
            // The dialog is modal, so the file is re-read only after it closes. If nothing was
            // saved, the code stays "" and loading carries on with it.
            if (hospcode == "")
            {
                new f_set_hospcode().ShowDialog();
                hospcode = readhospcode();
            }
            // The hospital name is read before loadconfig and before the title is built. The title
            // therefore shows whatever opdconfig returns, after the hospital code has been
            // settled.
            hosname = ConnectionStr.hosxp_scalar("select hospitalname from opdconfig");
            loadconfig();
            vhos = ConfigurationManager.AppSettings["vhos"] ?? "";
            dtusage = ConnectionStr.executsql("select drugusage as usesage, shortlist from drugusage order by shortlist");
            Text = "PharMS " + hospcode + " " + hosname;
            // The status text joins three f_login statics with " | ". They are read once here, so
            // later changes to them do not update the bar, and login must have set them before
            // this form loads.
            status_user.Text = f_login.nameuser_st + " | " + f_login.namedepcode_st + " | " + f_login.ot_st;
        }

        /// <summary>
        /// Takes the hospital's settings (db_phar hos_config, saved by f_hos_config) into the
        /// class_main statics that the dispensing screens read.
        /// </summary>
        public static void loadconfig()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from hos_config");
            // A failed query (null) or an empty hos_config table returns early and leaves every
            // class_main value unchanged, so earlier or default settings remain.
            if (dt == null || dt.Rows.Count == 0) return;
            // Only the first row is used and any others are ignored. Each value is taken as a
            // string, and a database NULL becomes "" through DBNull.ToString.
            DataRow r = dt.Rows[0];
            class_.class_main.hn_count = r["hn_count"].ToString();
            class_.class_main.version_hos = r["version_hos"].ToString();
            // Several columns map to statics with different names: lock_order to lock_order_hos,
            // dispens to disp_hos, service16 to updateservicetime16. Renaming either side means
            // updating the other as well.
            class_.class_main.lock_order_hos = r["lock_order"].ToString();
            class_.class_main.disp_hos = r["dispens"].ToString();
            class_.class_main.send_home_hos = r["send_home"].ToString();
            class_.class_main.finance_disp_hos = r["finance_disp"].ToString();
            class_.class_main.finance_recive_hos = r["finance_recive"].ToString();
            class_.class_main.dicheck_month = r["dicheck_month"].ToString();
            class_.class_main.day_cal = r["day_cal"].ToString();
            class_.class_main.day_cal2 = r["day_cal2"].ToString();
            class_.class_main.dispens_auto = r["dispens_auto"].ToString();
            class_.class_main.updateservicetime16 = r["service16"].ToString();
            class_.class_main.mr = r["mr"].ToString();
            class_.class_main.warfarin_profile = r["warfarin_profile"].ToString();
        }

        /// <summary>
        /// Sends yesterday's OPD waiting time (prescriptions and the mean minutes from start to
        /// dispensing, db_phar rx_dispensing_101) to the LINE group kept in pct under 'wait_time'.
        /// </summary>
        public static void linewt()
        {
            // Formatting with en-US forces the Gregorian calendar, so the string matches rx_date
            // even when the machine's culture uses another calendar, such as the Thai Buddhist
            // one.
            string day = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
            // Only prescriptions with rx_dispens set are counted. wt is the mean number of minutes
            // from rx_start to rx_dispens, rounded to a whole number; e.g. waits of 10, 15 and 20
            // minutes give n 3 and wt 15. With no rows, n is 0 and wt is NULL, which prints as
            // empty text.
            DataTable dt = ConnectionStr.executsql_intra("select count(*) as n, round(avg(timestampdiff(minute, rx_start, rx_dispens)), 0) as wt from rx_dispensing_101 where rx_date = @d and rx_dispens is not null",
                new System.Collections.Generic.Dictionary<string, object> { { "@d", day } });
            DataTable token = ConnectionStr.executsql_intra("select linetxt from pct where ward = 'wait_time'");
            // A failed query or a missing 'wait_time' row ends the method quietly with nothing
            // sent. The token is the first column of the first matching pct row.
            if (dt == null || token == null || token.Rows.Count == 0) return;
            // The message has three lines joined with \n: the date, the prescription count and the
            // mean wait in minutes.
            oi.opdipd.line_send("ระยะเวลารอรับยา OPD " + day + "\nจำนวนใบสั่งยา " + dt.Rows[0]["n"] + "\nเวลารอเฉลี่ย " + dt.Rows[0]["wt"] + " นาที", token.Rows[0][0].ToString());
        }

        /// <summary>
        /// Sounds the new-admission alert (mr.wav in the working folder), when the file is there.
        /// </summary>
        public static void tt()
        {
            // The path is resolved against the current working directory, not the executable's
            // folder. If the working directory has changed, the file is not found and no sound
            // plays.
            string wav = Path.Combine(Directory.GetCurrentDirectory(), "mr.wav");
            // SoundPlayer.Play plays asynchronously, so the caller is not blocked while the sound
            // runs.
            if (File.Exists(wav)) new System.Media.SoundPlayer(wav).Play();
        }

        private void mn_nurse_drugstroe_Click(object sender, EventArgs e)
        {
            new f_nurse_drugstroe().Show();
        }

        private void mn_rp_screen_drugstroe_Click(object sender, EventArgs e)
        {
            new f_rp_screen_drugstroe().Show();
        }

        private void mn_patient_dx_Click(object sender, EventArgs e)
        {
            new f_patient_dx().Show();
        }

        private void mn_drugcatalog_Click(object sender, EventArgs e)
        {
            new f_drugcatalog().Show();
        }

        private void mn_set_hospcode_Click(object sender, EventArgs e)
        {
            // Opened modeless here. hospcode is only re-read in f_main_Load, so a code saved
            // through this form does not change the static while this form stays open.
            new f_set_hospcode().Show();
        }

        private void mn_function_set_Click(object sender, EventArgs e)
        {
            new f_function_set().Show();
        }

        private void mn_login_group_Click(object sender, EventArgs e)
        {
            new f_login_group().Show();
        }

        private void mn_hos_config_Click(object sender, EventArgs e)
        {
            new f_hos_config().Show();
        }

        private void mn_recieve_cri_Click(object sender, EventArgs e)
        {
            new f_recieve_cri().Show();
        }

        private void mn_stock_drug_Click(object sender, EventArgs e)
        {
            new f_stock_drug().Show();
        }

        private void mn_stock_summary_Click(object sender, EventArgs e)
        {
            new f_stock_summary().Show();
        }

        private void mn_iv_monitor_Click(object sender, EventArgs e)
        {
            new IVstockWard.f_monitor().Show();
        }

        private void mn_cal_warfarin_Click(object sender, EventArgs e)
        {
            new f_cal_warfarin().Show();
        }

        private void mn_drugprofile_all_Click(object sender, EventArgs e)
        {
            // askhn returns "" for a blank or cancelled entry, which stops here before any form is
            // created. The HN goes into the form's hn text box before Show, so the form's load
            // already sees it.
            string hn = askhn();
            if (hn == "") return;
            f_drugprofile_all f = new f_drugprofile_all();
            f.hn.Text = hn;
            f.Show();
        }

        private void mn_lab_smart_opd_Click(object sender, EventArgs e)
        {
            string hn = askhn();
            if (hn == "") return;
            // The static is set before the form is constructed, so the new instance finds the HN.
            // It also stays set for any later instance.
            f_lab_smart_opd.hnlab = hn;
            new f_lab_smart_opd().Show();
        }

        private void mn_pcne_Click(object sender, EventArgs e)
        {
            new f_pcne().Show();
        }

        private void mn_lab_smart_setting_Click(object sender, EventArgs e)
        {
            new f_lab_smart_setting().Show();
        }

        /// <summary>
        /// Asks for the HN of the patient a tool opened from the menu works on ("" when cancelled).
        /// </summary>
        private static string askhn()
        {
            // f_text hands back its input through the static txtsearch, which is read after the
            // modal dialog closes. Blank or whitespace input returns "" without calling hn_return;
            // otherwise the untrimmed text goes to hn_return and its result is returned.
            f_criteria.f_text f = new f_criteria.f_text();
            f.Text = "HN";
            f.ShowDialog();
            return f_criteria.f_text.txtsearch.Trim() == "" ? "" : oi.opdipd.hn_return(f_criteria.f_text.txtsearch);
        }

        /// <summary>
        /// Opens the IPD dispensing screen (f_main_ipd). The callers look it up by name in
        /// Application.OpenForms right after, so it is shown here.
        /// </summary>
        public void open_main_ipd()
        {
            new f_main_ipd().Show();
        }

        private void mn_mederror_Click(object sender, EventArgs e)
        {
            new f_mederror().Show();
        }

        private void mn_search_me_Click(object sender, EventArgs e)
        {
            new f_search_me().Show();
        }

        private void mn_drugallergy_Click(object sender, EventArgs e)
        {
            string hn = askhn();
            if (hn == "") return;
            // The patient's CID is looked up from the HN and the hospital code comes from the
            // static set on load. todayvn gives "" when the patient has no visit today.
            oi.opdipd.drugallergy(hn, oi.opdipd.cidpt(hn), hospcode, todayvn(hn));
        }

        private void mn_allergy_other_Click(object sender, EventArgs e)
        {
            string hn = askhn();
            if (hn == "") return;
            // The GROUP BY covers all four selected columns, so duplicate allergy rows collapse to
            // one per hospital, CID, record date and drug name.
            DataTable dt = ConnectionStr.executsql_intra("select hospcode, cid, daterecord, dname from drugallergy_kls where cid = @cid group by hospcode, cid, daterecord, dname",
                new System.Collections.Generic.Dictionary<string, object> { { "@cid", oi.opdipd.cidpt(hn) } });
            // A failed query returns silently, while an empty result shows a message box, so the
            // user sees the two cases differently.
            if (dt == null) return;
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบข้อมูล");
                return;
            }
            new f_allergy_other(dt, todayvn(hn), hn, f_login.loginname_st).Show();
        }

        /// <summary>
        /// Today's latest visit of the patient, or "".
        /// </summary>
        private static string todayvn(string hn)
        {
            // curdate() is the database server's date. When the patient has several visits today,
            // the one with the latest vsttime is returned.
            DataTable dt = oi.C_hos.table("select vn from ovst where hn = @hn and vstdate = curdate() order by vsttime desc limit 1",
                new System.Collections.Generic.Dictionary<string, object> { { "@hn", hn } });
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        private void mn_agent_allergy_Click(object sender, EventArgs e)
        {
            new f_agent_allergy().Show();
        }

        private void mn_recive_Click(object sender, EventArgs e)
        {
            new f_recive().Show();
        }

        private void mn_q_control_Click(object sender, EventArgs e)
        {
            new QpharMS.f_q_control().Show();
        }

        private void mn_q_show_Click(object sender, EventArgs e)
        {
            new QpharMS.f_show().Show();
        }

        private void mn_set_drug_robot_Click(object sender, EventArgs e)
        {
            // Opened modal, so the menu is blocked until this form closes.
            new robot_pelsato.f_set_drug_robot().ShowDialog();
        }

        private void mn_drugstroe_monitor_Click(object sender, EventArgs e)
        {
            new f_drugstroe_monitor().Show();
        }

        private void mn_rp_opd1_Click(object sender, EventArgs e)
        {
            new f_rp_opd1().Show();
        }

        private void mn_allert_setting_Click(object sender, EventArgs e)
        {
            new f_allert_setting().Show();
        }

        private void mn_druggroupcombine_Click(object sender, EventArgs e)
        {
            new f_druggroupcombine().Show();
        }

        private void mn_main_opd_Click(object sender, EventArgs e)
        {
            // The three f_login values go in through the constructor, so they are fixed for this
            // instance at the moment of the click.
            new f_main_opd(f_login.depcode_st, f_login.ot_st, f_login.doctorcode_st).Show();
        }

        private void mn_main_ipd_Click(object sender, EventArgs e)
        {
            open_main_ipd();
        }

        private void mn_manage_lab_drug_Click(object sender, EventArgs e)
        {
            // These statics are set before the form is created and reset on every click. Values
            // left by an earlier opener therefore do not carry into the instance opened from the
            // menu.
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.drugevent = "";
            f_manage_lab_drug.an_event = "";
            f_manage_lab_drug.show_manager = "N";
            f_manage_lab_drug.showpop = false;
            new f_manage_lab_drug().Show();
        }

        private void mn_note_rx_Click(object sender, EventArgs e)
        {
            string hn = askhn();
            if (hn == "") return;
            // The object initializer sets hnnote before Show runs, so the form's load already has
            // the HN.
            new f_note_rx { hnnote = hn }.Show();
        }

        private void mn_send_robot_Click(object sender, EventArgs e)
        {
            // Settimefromsever runs synchronously before the robot form is created, so the form
            // only opens after that call returns.
            oi.C_time.Settimefromsever();
            new robot_pelsato.f_send_robot().Show();
        }

        private void mn_refer_Click(object sender, EventArgs e)
        {
            new f_refer().Show();
        }

        private void mn_profile_print_Click(object sender, EventArgs e)
        {
            new f_profile_print().Show();
        }

        private void mn_group_ward_Click(object sender, EventArgs e)
        {
            new f_group_ward().Show();
        }

        private void mn_allergy_amp_Click(object sender, EventArgs e)
        {
            string hn = askhn();
            if (hn == "") return;
            // The query result is stored in the static f_main_opd.amp_allergy before the modal
            // f_allergy_amp opens, and rows with one fixed hospcode are excluded. The static keeps
            // this patient's rows after the dialog closes.
            f_main_opd.amp_allergy = oi.C_hos.table("select * from nemo.drug_allergy where patient_cid = @cid and hospcode <> '10708'",
                new System.Collections.Generic.Dictionary<string, object> { { "@cid", oi.opdipd.cidpt(hn) } });
            new f_allergy_amp().ShowDialog();
        }

        private void mn_bud_room_Click(object sender, EventArgs e)
        {
            new f_bud_room().Show();
        }

        private void mn_er_print_Click(object sender, EventArgs e)
        {
            new f_er_print().Show();
        }

        private void mn_rp_ipd_new_Click(object sender, EventArgs e)
        {
            new f_rp_ipd_new().Show();
        }

        private void mn_ipd_rp_Click(object sender, EventArgs e)
        {
            new f_ipd_rp().Show();
        }

        private void mn_consultdetail_Click(object sender, EventArgs e)
        {
            // The consult items open no form here; the report methods in C_consult do the work.
            consult.C_consult.rp_consultdetail();
        }

        private void mn_consultprint_Click(object sender, EventArgs e)
        {
            consult.C_consult.rpconsultprint();
        }

        private void mn_consult_sum_Click(object sender, EventArgs e)
        {
            consult.C_consult.rp_consult_sum();
        }

        private void mn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
