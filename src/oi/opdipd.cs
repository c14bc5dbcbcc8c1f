using MySqlConnector;
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace PharMS.oi
{
    /// <summary>
    /// Shared look-ups for the OPD and IPD screens: server date and time, patient, user, doctor,
    /// ward and department names, drug names, appointments, allergy pop-ups, id numbers, the SQL
    /// list and the profile of failing SQL, and LINE messages. Values always go in as parameters.
    /// A look-up that finds nothing gives "" (or an empty table), never null.
    /// </summary>
    public partial class opdipd
    {
        /// <summary>
        /// The statement a screen is about to run, kept for whoever wants to show it later.
        /// </summary>
        public static string sql;

        #region server date and time (hospital database clock)

        /// <summary>
        /// Today on the hospital database server, as yyyy-MM-dd. Falls back to this machine's
        /// clock (Gregorian) when the server does not answer.
        /// </summary>
        public static string date_server()
        {
            string v = hos_value("select date_format(now(),'%Y-%m-%d')");
            return v != "" ? v : DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Server date and time as yyyy-MM-dd HH:mm:ss (callers cut it with Substring(0,10) and
        /// Substring(11,8)).
        /// </summary>
        public static string dt_server()
        {
            string v = hos_value("select date_format(now(),'%Y-%m-%d %H:%i:%s')");
            return v != "" ? v : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Server time as HH:mm:ss.
        /// </summary>
        public static string time_server()
        {
            string v = hos_value("select date_format(now(),'%H:%i:%s')");
            return v != "" ? v : DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }

        #endregion

        #region hospital

        /// <summary>
        /// Hospital code from the hospital database (opdconfig.hospitalcode); the code from the
        /// main menu (f_main.hospcode) when the database has none.
        /// </summary>
        public static string hoscode()
        {
            string v = hos_value("select hospitalcode from opdconfig limit 1");
            return v != "" ? v : (f_main.hospcode ?? "");
        }

        /// <summary>
        /// Hospital name from opdconfig.hospitalname; f_main.hosname when the database has none.
        /// </summary>
        public static string hosname()
        {
            string v = hos_value("select hospitalname from opdconfig limit 1");
            return v != "" ? v : (f_main.hosname ?? "");
        }

        /// <summary>
        /// Number of digits of an HN: db_phar hos_config.hn_count, else the longest HN in the
        /// patient table, else "0" (no padding).
        /// </summary>
        public static string len_hn()
        {
            int n;
            if (int.TryParse(phar_value("select hn_count from hos_config order by id limit 1"), out n) && n > 0)
            {
                return n.ToString();
            }
            if (int.TryParse(hos_value("select max(length(hn)) from patient"), out n) && n > 0)
            {
                return n.ToString();
            }
            return "0";
        }

        #endregion

        #region patient

        /// <summary>
        /// A typed HN made of digits is padded with leading zeros to len_hn() digits, e.g.
        /// "1234" becomes "000001234" with 9 digits. Other text comes back trimmed.
        /// </summary>
        public static string hn_return(string hn)
        {
            string h = (hn ?? "").Trim();
            int len;
            if (h == "" || !alldigits(h) || !int.TryParse(len_hn(), out len)) return h;
            return h.Length < len ? h.PadLeft(len, '0') : h;
        }

        /// <summary>
        /// A typed AN is looked up in ipt: an exact AN is kept; a short number is read as the
        /// running part after the two-digit year, and the most recent admission whose AN ends
        /// with that number padded with zeros is returned (e.g. "1234" gives "670001234").
        /// Unknown text comes back trimmed.
        /// </summary>
        public static string an_return(string an)
        {
            string a = (an ?? "").Trim();
            if (a == "") return a;
            DataTable dt = hos_table(@"select an from ipt
where an = @an
or (length(an) > 2 and char_length(@an) <= length(an) - 2 and substring(an, 3) = lpad(@an, length(an) - 2, '0'))
order by an = @an desc, regdate desc, an desc
limit 1", "@an", a);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : a;
        }

        /// <summary>
        /// Title, first and last name of the patient, e.g. "นายสมชาย ใจดี".
        /// </summary>
        public static string namept(string hn)
        {
            return hos_value("select concat(pname, fname, ' ', lname) from patient where hn = @hn", "@hn", hn);
        }

        /// <summary>
        /// One row for the patient: ptname (column 0), pname, fname, lname, drugallergy
        /// (column 4), hn, cid, sex, birthday, age_y, addrpart, moopart and full_name (the
        /// subdistrict/district/province text of thaiaddress).
        /// </summary>
        public static DataTable dtptname(string hn)
        {
            return hos_table(@"select concat(p.pname, p.fname, ' ', p.lname) as ptname
, p.pname, p.fname, p.lname, p.drugallergy
, p.hn, p.cid, p.sex, date_format(p.birthday, '%Y-%m-%d') as birthday
, timestampdiff(year, p.birthday, curdate()) as age_y
, p.addrpart, p.moopart, t.full_name
from patient p
left outer join thaiaddress t on t.addressid = concat(p.chwpart, p.amppart, p.tmbpart)
where p.hn = @hn", "@hn", hn);
        }

        public static string cidpt(string hn)
        {
            return hos_value("select cid from patient where hn = @hn", "@hn", hn);
        }

        /// <summary>
        /// Sex code of the patient as stored in patient.sex ("1" male, "2" female).
        /// </summary>
        public static string sexpt(string hn)
        {
            return hos_value("select sex from patient where hn = @hn", "@hn", hn);
        }

        /// <summary>
        /// Age in whole years today, from patient.birthday.
        /// </summary>
        public static string agept(string hn)
        {
            return hos_value("select timestampdiff(year, birthday, curdate()) from patient where hn = @hn", "@hn", hn);
        }

        /// <summary>
        /// The patient's clinics (clinicmember → clinic names) joined with ", ", the chronic
        /// diseases printed as "โรคประจำตัว".
        /// </summary>
        public static string clinic_member(string hn)
        {
            DataTable dt = hos_table(@"select c.name
from clinicmember m
join clinic c on c.clinic = m.clinic
where m.hn = @hn
order by c.name", "@hn", hn);
            return join(dt, 0, ", ");
        }

        /// <summary>
        /// Screening rows of the patient, newest visit first (row 1 is the previous visit).
        /// </summary>
        public static DataTable dtopdscreen(string hn)
        {
            return hos_table(@"select o.vn, o.hn, date_format(o.vstdate, '%Y-%m-%d') as vstdate
, o.bw, o.height, o.bps, o.bpd, o.pulse, o.temperature, o.cc
from opdscreen o
where o.hn = @hn
order by o.vstdate desc, o.vn desc", "@hn", hn);
        }

        /// <summary>
        /// True when the patient has an OPD diagnosis of chronic kidney disease (ICD-10 N18).
        /// </summary>
        public static bool chk_ckd_opd(string hn)
        {
            return toint(hos_value("select count(*) from ovstdiag where hn = @hn and icd10 like 'N18%'", "@hn", hn)) > 0;
        }

        /// <summary>
        /// Warns when other patients with the same first name have a visit on the same day
        /// (vn_stat), so look-alike names are not mixed up at the counter.
        /// </summary>
        public static void fnamedup(string fname, string vstdate)
        {
            if (string.IsNullOrEmpty(fname) || string.IsNullOrEmpty(vstdate)) return;
            DataTable dt = hos_table(@"select v.hn, concat(p.pname, p.fname, ' ', p.lname) as ptname
from vn_stat v
join patient p on p.hn = v.hn
where v.vstdate = @d and p.fname = @f
group by v.hn, p.pname, p.fname, p.lname
order by v.hn", "@d", vstdate, "@f", fname);
            if (dt.Rows.Count < 2) return;
            StringBuilder sb = new StringBuilder("ผู้ป่วยชื่อซ้ำในวันเดียวกัน กรุณาตรวจสอบ" + Environment.NewLine);
            foreach (DataRow dr in dt.Rows)
            {
                sb.Append("HN " + dr["hn"] + "  " + dr["ptname"] + Environment.NewLine);
            }
            MessageBox.Show(sb.ToString(), "ชื่อซ้ำ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region allergy

        /// <summary>
        /// Opens the check of allergy records from other facilities (f_drugallergy) when
        /// db_phar t_drugallergy holds records for this citizen id from a hospital other than
        /// hospcode. The form gets this hospital's own records (opd_allergy) and the free-text
        /// allergy of the patient row for comparison. vn is the visit (an for IPD) the check is
        /// saved under.
        /// </summary>
        public static void drugallergy(string hn, string cid, string hospcode, string vn)
        {
            if (string.IsNullOrEmpty(cid)) return;
            int other = toint(phar_value("select count(*) from t_drugallergy where cid = @cid and hospcode <> @hc",
                "@cid", cid, "@hc", hospcode ?? ""));
            if (other == 0) return;

            f_drugallergy.dt1 = hos_table(@"select date_format(o.report_date, '%d/%m/%Y') as report_date
, o.agent, o.symptom, o.note, o.reporter, a.relation_name
from opd_allergy o
left outer join allergy_relation a on a.allergy_relation_id = o.allergy_result_id
where o.hn = @hn
order by o.report_date desc", "@hn", hn);
            f_drugallergy.cid = cid;
            f_drugallergy.allergyplus = hos_value("select drugallergy from patient where hn = @hn", "@hn", hn);
            using (f_drugallergy f = new f_drugallergy())
            {
                f._hn = hn;
                f._vn = vn ?? "";
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Alerts the patient's recorded drug allergies (opd_allergy agent and symptom, plus the
        /// free text of patient.drugallergy). Nothing is shown when there are none.
        /// </summary>
        public static void alg(string hn)
        {
            if (string.IsNullOrEmpty(hn)) return;
            DataTable dt = hos_table("select agent, symptom from opd_allergy where hn = @hn order by report_date", "@hn", hn);
            string plus = hos_value("select drugallergy from patient where hn = @hn", "@hn", hn).Trim();
            if (dt.Rows.Count == 0 && plus == "") return;

            StringBuilder sb = new StringBuilder("ผู้ป่วยมีประวัติแพ้ยา" + Environment.NewLine);
            foreach (DataRow dr in dt.Rows)
            {
                sb.Append("- " + dr["agent"] + "  " + dr["symptom"] + Environment.NewLine);
            }
            if (plus != "")
            {
                sb.Append(plus + Environment.NewLine);
            }
            MessageBox.Show(sb.ToString(), "แพ้ยา HN " + hn, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region drugs

        /// <summary>
        /// "name strength units" of a drug or supply item (s_drugitems).
        /// </summary>
        public static string Get_drugname(string icode)
        {
            return hos_value("select trim(concat_ws(' ', name, strength, units)) from s_drugitems where icode = @icode", "@icode", icode);
        }

        /// <summary>
        /// The drugitems row of icode (all columns: sticker_short_name, ename, gfmiscode,
        /// pregnancy, drugcategory, therapeutic_eng ...).
        /// </summary>
        public static DataTable Get_datatable_drugitems(string icode)
        {
            return hos_table("select * from drugitems where icode = @icode", "@icode", icode);
        }

        /// <summary>
        /// The item row of icode for drugs and supplies alike (s_drugitems): icode, name, drug
        /// ("name strength units"), strength, units.
        /// </summary>
        public static DataTable Get_dtnondrugitems_icode(string icode)
        {
            return hos_table(@"select icode, name, trim(concat_ws(' ', name, strength, units)) as drug, strength, units
from s_drugitems
where icode = @icode", "@icode", icode);
        }

        /// <summary>
        /// icode of the drug named "name strength units" (or just name); active items first.
        /// </summary>
        public static string Get_icode_fromname(string namedrug)
        {
            string n = (namedrug ?? "").Trim();
            if (n == "") return "";
            return hos_value(@"select icode from drugitems
where trim(concat_ws(' ', name, strength, units)) = @n or name = @n
order by istatus = 'Y' desc, icode
limit 1", "@n", n);
        }

        /// <summary>
        /// icode of a drug whose generic_name is genname; istatus "Y" keeps active items only,
        /// "" takes any.
        /// </summary>
        public static string Get_icode_genname(string genname, string istatus)
        {
            string g = (genname ?? "").Trim();
            if (g == "") return "";
            return hos_value(@"select icode from drugitems
where generic_name = @g and (@st = '' or istatus = @st)
order by icode
limit 1", "@g", g, "@st", istatus ?? "");
        }

        /// <summary>
        /// True when the drug is marked for the dispensing robot (db_phar drugsetting robot = '1').
        /// </summary>
        public static bool chk_robot(string icode)
        {
            return toint(phar_value("select count(*) from drugsetting where icode = @icode and robot = '1'", "@icode", icode)) > 0;
        }

        #endregion

        #region appointments (oapp)

        /// <summary>
        /// Future appointments of the patient, "dd/MM/yyyy department" joined with ", ".
        /// </summary>
        public static string oapp_next(string hn)
        {
            DataTable dt = hos_table(@"select concat(date_format(o.nextdate, '%d/%m/%Y'), ' ', coalesce(k.department, c.name, ''))
from oapp o
left outer join kskdepartment k on k.depcode = o.depcode
left outer join clinic c on c.clinic = o.clinic
where o.hn = @hn and o.nextdate > curdate()
order by o.nextdate", "@hn", hn);
            return join(dt, 0, ", ");
        }

        /// <summary>
        /// Future appointments as printed on the MR sheet: "department dd/MM/yy [N วัน]" per
        /// appointment, N being the days from today.
        /// </summary>
        public static string oapp_next_2(string hn)
        {
            DataTable dt = hos_table(@"select concat(coalesce(k.department, ''), ' ', date_format(o.nextdate, '%d/%m/%y'), ' [', datediff(o.nextdate, curdate()), ' วัน]')
from oapp o
left outer join kskdepartment k on k.depcode = o.depcode
where o.hn = @hn and o.nextdate > curdate()
order by o.nextdate", "@hn", hn);
            return join(dt, 0, ", ");
        }

        /// <summary>
        /// Appointments given at the visit vn, "dd/MM/yyyy department" joined with ", ".
        /// </summary>
        public static string oapp_next_from_vn(string vn)
        {
            DataTable dt = hos_table(@"select concat(date_format(o.nextdate, '%d/%m/%Y'), ' ', coalesce(k.department, ''))
from oapp o
left outer join kskdepartment k on k.depcode = o.depcode
where o.vn = @vn
order by o.nextdate", "@vn", vn);
            return join(dt, 0, ", ");
        }

        /// <summary>
        /// Appointment lines for the prescription of the visit vn: "นัด dd/MM/yyyy HH:mm clinic
        /// doctor note", one line per appointment.
        /// </summary>
        public static string oapp_txt(string vn)
        {
            DataTable dt = hos_table(@"select date_format(o.nextdate, '%d/%m/%Y') as d
, coalesce(time_format(o.nexttime, '%H:%i'), '') as t
, coalesce(c.name, k.department, '') as clinic
, coalesce(d.name, '') as doctor
, coalesce(o.note, '') as note
from oapp o
left outer join clinic c on c.clinic = o.clinic
left outer join kskdepartment k on k.depcode = o.depcode
left outer join doctor d on d.code = o.doctor
where o.vn = @vn
order by o.nextdate", "@vn", vn);
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                string line = "นัด";
                foreach (string part in new string[] { dr["d"].ToString(), dr["t"].ToString(), dr["clinic"].ToString(), dr["doctor"].ToString(), dr["note"].ToString() })
                {
                    if (part.Trim() != "") line += " " + part.Trim();
                }
                if (sb.Length > 0) sb.Append(Environment.NewLine);
                sb.Append(line);
            }
            return sb.ToString();
        }

        #endregion

        #region users, doctors, departments, wards

        /// <summary>
        /// The HIS users (opduser) for pickers: loginname, name, groupname, doctorcode,
        /// entryposition, by name.
        /// </summary>
        public static DataTable dtopduser()
        {
            return hos_table("select loginname, name, groupname, doctorcode, entryposition from opduser order by name");
        }

        public static string nameuserfromlogin(string loginname)
        {
            return hos_value("select name from opduser where loginname = @l", "@l", loginname);
        }

        /// <summary>
        /// loginname of the user with this display name; "" when none (e.g. "ALL").
        /// </summary>
        public static string loginfromname(string name)
        {
            return hos_value("select loginname from opduser where name = @n order by loginname limit 1", "@n", name);
        }

        /// <summary>
        /// loginname of the user linked to this doctor code.
        /// </summary>
        public static string loginfromdoctorcode(string doctorcode)
        {
            return hos_value("select loginname from opduser where doctorcode = @d order by loginname limit 1", "@d", doctorcode);
        }

        public static string doctorname(string code)
        {
            return hos_value("select name from doctor where code = @c", "@c", code);
        }

        public static string doctorcodefromname(string name)
        {
            string n = (name ?? "").Trim();
            if (n == "") return "";
            return hos_value("select code from doctor where name = @n order by code limit 1", "@n", n);
        }

        /// <summary>
        /// Department name (kskdepartment) of a depcode.
        /// </summary>
        public static string depart_name(string depcode)
        {
            return hos_value("select department from kskdepartment where depcode = @d", "@d", depcode);
        }

        /// <summary>
        /// dep_code of a pharmacy service point by its name (db_phar depart_phar), else of a
        /// hospital department by its name (kskdepartment).
        /// </summary>
        public static string GetDepCode(string name)
        {
            string v = phar_value("select dep_code from depart_phar where depart_phar = @n order by dep_code limit 1", "@n", name);
            if (v != "") return v;
            return hos_value("select depcode from kskdepartment where department = @n order by depcode limit 1", "@n", name);
        }

        public static string wardname(string ward)
        {
            return hos_value("select name from ward where ward = @w", "@w", ward);
        }

        /// <summary>
        /// Ward code of a ward name (the combos show names).
        /// </summary>
        public static string wardcode(string name)
        {
            return hos_value("select ward from ward where name = @n order by ward limit 1", "@n", name);
        }

        #endregion

        #region consult

        /// <summary>
        /// Pharmacy consults of the patient (db_phar t_consult), newest first, with the topic,
        /// answer and shift names. a_type is empty while a consult is unanswered.
        /// </summary>
        public static DataTable dtconsult(string hn)
        {
            return phar_table(@"select t.*, n.consultname, a.a_type_name, ar.a_type_re_name, o.name_ot
, date_format(t.c_date, '%d/%m/%Y') as c_date_c
from t_consult t
left outer join t_consult_name n on n.iderror = t.c_head
left outer join t_consult_a_type a on a.a_type = t.a_type
left outer join t_consult_a_type_re ar on ar.a_type_re = t.a_type_re
left outer join ot o on o.ot = t.ot
where t.hn = @hn
order by t.consult_id desc", "@hn", hn);
        }

        #endregion

        #region id numbers

        /// <summary>
        /// Next number of the pharmacy's shared id sequence (db_phar t_autoid), used for the ids
        /// of mr_head, mederror, stock_cut, drug_combine_log, drug_combine_group_log and
        /// drug_return. 0 when db_phar cannot be reached.
        /// </summary>
        public static int autoid()
        {
            const string q = "insert into t_autoid (datetime_gen, loginname) values (now(), @l)";
            try
            {
                ConnectionStr.addsql(q);
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra))
                using (MySqlCommand cmd = new MySqlCommand(q, conn))
                {
                    cmd.Parameters.AddWithValue("@l", f_login.loginname_st ?? "");
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    return (int)cmd.LastInsertedId;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                sqlprofile(q, "N");
                return 0;
            }
        }

        /// <summary>
        /// Next idassessment of db_phar t_assessment (highest + 1).
        /// </summary>
        public static int id_auto()
        {
            return toint(phar_value("select coalesce(max(idassessment), 0) + 1 from t_assessment"));
        }

        #endregion

        #region SQL list, SQL profile

        /// <summary>
        /// Puts a statement (or any text a screen sends out) in the SQL list of the login
        /// (f_login.dtsql) and on the console, when the SQL list is switched on
        /// (ConnectionStr.sqllist).
        /// </summary>
        public static void sqllist(string text)
        {
            if (!ConnectionStr.sqllist) return;
            Console.WriteLine(text);
            ConnectionStr.addsql(text);
        }

        /// <summary>
        /// Records a statement that failed (flag "N") in db_phar t_sql_profile with the user,
        /// the computer and the time. Called from every ConnectionStr helper, so it opens its own
        /// connection, never calls those helpers and never throws.
        /// </summary>
        public static void sqlprofile(string sql, string flag)
        {
            try
            {
                Console.WriteLine("sqlprofile " + flag + ": " + sql);
                if (string.IsNullOrEmpty(ConnectionStr.strcon_intra)) return;
                MySqlConnectionStringBuilder cs = new MySqlConnectionStringBuilder(ConnectionStr.strcon_intra);
                cs.ConnectionTimeout = 3;
                using (MySqlConnection conn = new MySqlConnection(cs.ConnectionString))
                using (MySqlCommand cmd = new MySqlCommand(@"insert into t_sql_profile (sql_text, flag, loginname, computer, datetime_profile)
values (@sql, @flag, @login, @pc, now())", conn))
                {
                    cmd.Parameters.AddWithValue("@sql", sql ?? "");
                    cmd.Parameters.AddWithValue("@flag", flag ?? "");
                    cmd.Parameters.AddWithValue("@login", f_login.loginname_st ?? "");
                    cmd.Parameters.AddWithValue("@pc", Environment.MachineName);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                try { Console.WriteLine("sqlprofile: " + ex.Message); } catch { }
            }
        }

        #endregion

        #region network

        /// <summary>
        /// True when the address in the setting internet_check_url answers at all (any HTTP
        /// status); false when the setting is empty or nothing answers within 3 seconds.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            string url = ConfigurationManager.AppSettings["internet_check_url"];
            if (string.IsNullOrEmpty(url)) return false;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                req.Timeout = 3000;
                using (req.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                if (ex.Response != null)
                {
                    ex.Response.Close();
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a LINE Notify message with the group token given (db_phar pct.linetxt) to the
        /// address in the setting line_notify_url. Fails quietly (console only).
        /// </summary>
        public static void line_send(string message, string token)
        {
            string url = ConfigurationManager.AppSettings["line_notify_url"];
            if (string.IsNullOrEmpty(url)) return;
            try
            {
                byte[] data = Encoding.UTF8.GetBytes("message=" + WebUtility.UrlEncode(message ?? ""));
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.Timeout = 5000;
                req.ContentType = "application/x-www-form-urlencoded";
                req.Headers.Add("Authorization", "Bearer " + (token ?? ""));
                req.ContentLength = data.Length;
                using (Stream s = req.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
                using (req.GetResponse())
                {
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("line_send: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends a medication-error report to the LINE group whose token is kept in db_phar pct
        /// under ward 'me'; nothing is sent when there is no such row.
        /// </summary>
        public static void line_me(string message)
        {
            string token = phar_value("select linetxt from pct where ward = 'me' limit 1");
            if (token == "") return;
            line_send(message, token);
        }

        #endregion

        #region private helpers

        private static DataTable hos_table(string q, params object[] p)
        {
            return query(ConnectionStr.strcon, q, p);
        }

        private static DataTable phar_table(string q, params object[] p)
        {
            return query(ConnectionStr.strcon_intra, q, p);
        }

        private static string hos_value(string q, params object[] p)
        {
            DataTable dt = hos_table(q, p);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        private static string phar_value(string q, params object[] p)
        {
            DataTable dt = phar_table(q, p);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Runs q with the name/value pairs in p as parameters. Like the ConnectionStr helpers
        /// it lists the statement (addsql) and profiles a failure, but it returns an empty table
        /// instead of null and shows no message.
        /// </summary>
        internal static DataTable query(string constr, string q, object[] p)
        {
            DataTable dt = new DataTable();
            try
            {
                ConnectionStr.addsql(q);
                using (MySqlConnection conn = new MySqlConnection(constr))
                using (MySqlCommand cmd = new MySqlCommand(q, conn))
                {
                    for (int i = 0; i + 1 < p.Length; i += 2)
                    {
                        cmd.Parameters.AddWithValue((string)p[i], p[i + 1] ?? DBNull.Value);
                    }
                    conn.Open();
                    using (MySqlDataAdapter ada = new MySqlDataAdapter(cmd))
                    {
                        ada.Fill(dt);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                sqlprofile(q, "N");
            }
            return dt;
        }

        private static string join(DataTable dt, int col, string sep)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                string v = dr[col].ToString().Trim();
                if (v == "") continue;
                if (sb.Length > 0) sb.Append(sep);
                sb.Append(v);
            }
            return sb.ToString();
        }

        private static int toint(string v)
        {
            int n;
            return int.TryParse(v, out n) ? n : 0;
        }

        private static bool alldigits(string v)
        {
            foreach (char c in v)
            {
                if (c < '0' || c > '9') return false;
            }
            return true;
        }

        #endregion
    }
}
