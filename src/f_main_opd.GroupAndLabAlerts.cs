/*
 * Runs the OPD visit's drug checks against the db_phar rule tables and HOSxP data, and fills the
 * comparison and walk-in displays. The checks share icodes_now, which reads the current drugs from
 * dvg_mr, so they see whatever that grid holds when they are called. The group and disease checks
 * write one log row per new finding with confirm 'N', then show every unconfirmed row of the visit
 * in f_drug_combine_alert. The lab and assessment alerts instead append their text to
 * msg_alert_screen. The remaining methods compare a past visit with today, flag and list
 * appointments for walk-ins, and record controlled-drug stock cuts after the user confirms each
 * item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using PharMS.oi;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        /// <summary>
        /// The drug codes of today's visits in dvg_mr (rows with a current drug), each once.
        /// </summary>
        private List<string> icodes_now()
        {
            // The list keeps the order in which codes are first seen, and Contains keeps a code to
            // one entry even when several rows carry the same drug.
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in dvg_mr.Rows)
            {
                // Rows with no current drug are skipped, so a row holding only a past drug adds
                // nothing. Null and empty are treated the same.
                if (row.Cells["drug_now"].Value == null || row.Cells["drug_now"].Value.ToString() == "") continue;
                string icode = row.Cells["icode_now"].Value == null ? "" : row.Cells["icode_now"].Value.ToString();
                if (icode != "" && !list.Contains(icode)) list.Add(icode);
            }
            return list;
        }

        /// <summary>
        /// "@p0,@p1,..." for the values, added to parameters, for an IN list.
        /// </summary>
        private static string in_params(IEnumerable<string> values, string prefix, Dictionary<string, object> parameters)
        {
            List<string> names = new List<string>();
            foreach (string v in values)
            {
                // Names are numbered by how many have been added so far. For example, values A and
                // B with prefix "c" give "@c0,@c1" and add @c0=A and @c1=B.
                string name = "@" + prefix + names.Count;
                names.Add(name);
                // Dictionary.Add throws on an existing key, so two calls with the same prefix on
                // one dictionary fail. An empty input returns "", so callers pass at least one
                // value; loadcompareold skips empty groups before calling.
                parameters.Add(name, v);
            }
            return string.Join(",", names);
        }

        /// <summary>
        /// Groups of drug groups (db_phar drug_group_combind, drug_group_combine_name) two or more
        /// of whose drugs are among the visit's drugs, as f_main_ipd checks an admission's orders:
        /// each set of drugs is logged once per visit in drug_combine_group_log, and the visit's
        /// unconfirmed ones are shown (f_drug_combine_alert "2").
        /// </summary>
        private void check_druggroup_combine()
        {
            // Each row is one set, with its member group ids joined by commas by GROUP_CONCAT, for
            // example "3,7".
            DataTable dt_cg = ConnectionStr.executsql_intra(@"SELECT c.drug_group_combine_id
, GROUP_CONCAT(drug_group_id) as group_x
FROM
drug_group_combind c
JOIN drug_group_combine_name n on n.drug_group_combine_id=c.drug_group_combine_id
GROUP BY drug_group_combine_id");
            if (dt_cg == null || dt_cg.Rows.Count == 0) return;
            List<string> now = icodes_now();
            bool c = false;
            foreach (DataRow g in dt_cg.Rows)
            {
                string[] list_group = g["group_x"].ToString().Split(',');
                // A set of a single group cannot be a combination, so it is skipped.
                if (list_group.Length < 2) continue;
                int total = 0;
                string theicode = "";
                foreach (string x in list_group)
                {
                    // One query runs per member group. A failed query (null) just leaves that
                    // group's drugs out of the count.
                    DataTable dt = ConnectionStr.executsql_intra("SELECT icode FROM drugitem_group_detail where drug_group_id = @g",
                        new Dictionary<string, object> { { "@g", x } });
                    if (dt == null) continue;
                    foreach (DataRow r in dt.Rows)
                    {
                        // total counts each match in each group, so a drug listed in two groups of
                        // the set counts twice. theicode collects the codes in the order they are
                        // found, for example "A,B,".
                        if (now.Contains(r["icode"].ToString()))
                        {
                            total = total + 1;
                            theicode = theicode + r["icode"].ToString() + ",";
                        }
                    }
                }
                // Two or more hits make a finding. c is set even when the finding is already
                // logged, so the visit's unconfirmed rows are still shown.
                if (total > 1)
                {
                    c = true;
                    // Drops the trailing comma, so "A,B," becomes "A,B". With the VN, this string
                    // is the key looked up in the log.
                    string icode_c = theicode.Substring(0, theicode.Length - 1);
                    DataTable dt_log = ConnectionStr.executsql_intra("SELECT id FROM drug_combine_group_log where vn = @vn and icode_c = @icode",
                        new Dictionary<string, object> { { "@vn", vn.Text }, { "@icode", icode_c } });
                    // A null result from a failed query writes nothing. Only a successful query
                    // with no row counts as a new finding.
                    if (dt_log != null && dt_log.Rows.Count == 0)
                    {
                        // The row id comes from opdipd.autoid. The time is refreshed from the
                        // server first, so date_alert takes C_time.datesever.
                        int id = opdipd.autoid();
                        C_time.Settimefromsever();
                        ConnectionStr.phar_insert(@"INSERT INTO drug_combine_group_log
(id, icode_c, vn, hn, an, date_alert, confirm, user_confirm, drug_group_combine_id)
VALUES (@id, @icode, @vn, @hn, NULL, @d, 'N', @user, @g)", new Dictionary<string, object> {
                            { "@id", id }, { "@icode", icode_c }, { "@vn", vn.Text }, { "@hn", hn_st ?? "" },
                            { "@d", C_time.datesever }, { "@user", f_login.loginname_st ?? "" }, { "@g", g["drug_group_combine_id"].ToString() } });
                    }
                }
            }
            if (c)
            {
                load_form_druggroupcombine();
            }
        }

        /// <summary>
        /// Shows all the visit's unconfirmed combination findings in one modal f_drug_combine_alert
        /// of type "2". Each log row becomes a block with its group name and the names of its
        /// drugs. The row ids go to the form joined by commas, for example "12,15".
        /// </summary>
        private void load_form_druggroupcombine()
        {
            DataTable dt = ConnectionStr.executsql_intra("SELECT * FROM drug_combine_group_log where vn = @vn and confirm = 'N'",
                new Dictionary<string, object> { { "@vn", vn.Text } });
            if (dt == null || dt.Rows.Count == 0) return;
            string text = "";
            string idx = "";
            foreach (DataRow r in dt.Rows)
            {
                string theText = "";
                foreach (string item in r["icode_c"].ToString().Split(','))
                {
                    // icode_c holds the codes joined by commas, as check_druggroup_combine wrote
                    // them, so each drug is named on its own line.
                    theText = theText + opdipd.Get_drugname(item) + "\n";
                }
                string name = "";
                DataTable dt_group = ConnectionStr.executsql_intra("SELECT drug_group_combine_name FROM drug_group_combine_name where drug_group_combine_id = @g",
                    new Dictionary<string, object> { { "@g", r["drug_group_combine_id"].ToString() } });
                if (dt_group != null && dt_group.Rows.Count > 0)
                {
                    name = dt_group.Rows[0][0].ToString();
                }
                text = text + "กลุ่ม : " + name + "\n" + theText + "\n";
                idx = idx + r["id"].ToString() + ",";
            }
            f_drug_combine_alert f = new f_drug_combine_alert();
            f.typepop = "2";
            // idx ends with a comma, and the early return above leaves at least one row, so
            // dropping the last character gives a list of ids with nothing trailing.
            f.id = idx.Substring(0, idx.Length - 1);
            f.richTextBox1.Text = "ตรวจพบการสั่งใช้กลุ่มยาร่วมกัน \n" + text;
            f.ShowDialog();
        }

        /// <summary>
        /// Drugs given with a disease (db_phar drug_icd: its drugs in drug_icd_icode, its ICD10
        /// codes in drug_icd_10), as f_main_ipd checks an admission: a visit drug of a group whose
        /// code is among the patient's diagnoses (vn_stat, else an_stat) is logged once per visit in
        /// drug_icd_log, and the visit's unconfirmed ones are shown (f_drug_combine_alert "3").
        /// </summary>
        private void chk_drug_icd10()
        {
            // Every disease group is tried. A group needs at least one of today's drugs and one of
            // its codes among the diagnoses.
            DataTable dt_icd = ConnectionStr.executsql_intra("SELECT drug_icd_id, drug_icd_name FROM drug_icd");
            if (dt_icd == null || dt_icd.Rows.Count == 0) return;
            List<string> now = icodes_now();
            bool chk = false;
            DataTable dt_dx = null;
            foreach (DataRow ricd in dt_icd.Rows)
            {
                string icode = "";
                string icd = "";
                DataTable dt_drug = ConnectionStr.executsql_intra("select drug_icd_icode from drug_icd_icode where drug_icd_id = @id",
                    new Dictionary<string, object> { { "@id", ricd["drug_icd_id"].ToString() } });
                if (dt_drug == null) continue;
                foreach (DataRow ric in dt_drug.Rows)
                {
                    // icode gathers the group's drugs that are present in the visit, for example
                    // "A,C,".
                    if (now.Contains(ric[0].ToString())) icode = icode + ric[0].ToString() + ",";
                }
                if (icode == "") continue;
                DataTable dt_drug_icd10 = ConnectionStr.executsql_intra("SELECT icd10 FROM drug_icd_10 where drug_icd_id = @id",
                    new Dictionary<string, object> { { "@id", ricd["drug_icd_id"].ToString() } });
                if (dt_drug_icd10 == null) continue;
                // The diagnoses are read once, at the first group that has a visit drug, and
                // reused for every later group.
                if (dt_dx == null)
                {
                    dt_dx = C_hos.table(@"SELECT CONCAT(COALESCE(pdx,''),',',COALESCE(dx0,'')
,COALESCE(dx1,''),',',COALESCE(dx2,'')
,COALESCE(dx3,''),',',COALESCE(dx4,''),',',COALESCE(dx5,'')) as x
FROM vn_stat where hn = @hn order by vn desc", new Dictionary<string, object> { { "@hn", hn_st ?? "" } });
                    DataTable dt_an = C_hos.table(@"SELECT CONCAT(COALESCE(pdx,''),',',COALESCE(dx0,'')
,COALESCE(dx1,''),',',COALESCE(dx2,'')
,COALESCE(dx3,''),',',COALESCE(dx4,''),',',COALESCE(dx5,'')) as x
FROM an_stat where hn = @hn order by vn desc", new Dictionary<string, object> { { "@hn", hn_st ?? "" } });
                    // The admission rows are merged under the visit rows, which share the single
                    // column x. If both queries fail the whole check ends, and nothing has been
                    // logged at that point.
                    if (dt_dx == null) dt_dx = dt_an;
                    else if (dt_an != null) dt_dx.Merge(dt_an);
                    if (dt_dx == null) return;
                }
                foreach (DataRow dr in dt_dx.Rows)
                {
                    foreach (DataRow dri in dt_drug_icd10.Rows)
                    {
                        // Matching is by substring of the joined diagnosis text, so a code I10
                        // also matches a diagnosis I109.
                        if (dri["icd10"].ToString() != "" && dr[0].ToString().Contains(dri["icd10"].ToString()))
                        {
                            // Only the first matching code of a row is kept, and the outer loop
                            // then stops at that row, so icd ends with one code, for example
                            // "I10,".
                            icd = icd + dri["icd10"].ToString() + ",";
                            break;
                        }
                    }
                    if (icd != "") break;
                }
                if (icd == "") continue;
                chk = true;
                // Trailing commas are dropped, so "A,C," and "I10," become "A,C" and "I10". With
                // the VN, these are the strings the log is keyed on.
                icode = icode.Substring(0, icode.Length - 1);
                icd = icd.Substring(0, icd.Length - 1);
                DataTable dtlog = ConnectionStr.executsql_intra("SELECT id FROM drug_icd_log where vn = @vn and icd10 = @icd and icode = @icode",
                    new Dictionary<string, object> { { "@vn", vn.Text }, { "@icd", icd }, { "@icode", icode } });
                // A new row with confirm 'N' is written only when the lookup succeeded and found
                // nothing. A failed lookup writes nothing.
                if (dtlog != null && dtlog.Rows.Count == 0)
                {
                    C_time.Settimefromsever();
                    ConnectionStr.phar_insert(@"INSERT INTO drug_icd_log
(hn, vn, an, icd10, icode, drug_icd_id, user_confirm, date_alert, confirm)
VALUES (@hn, @vn, NULL, @icd, @icode, @id, @user, @d, 'N')", new Dictionary<string, object> {
                        { "@hn", hn_st ?? "" }, { "@vn", vn.Text }, { "@icd", icd }, { "@icode", icode },
                        { "@id", ricd["drug_icd_id"].ToString() }, { "@user", f_login.loginname_st ?? "" }, { "@d", C_time.datesever } });
                }
            }
            if (chk)
            {
                load_form_druggicd();
            }
        }

        /// <summary>
        /// Shows the visit's unconfirmed disease findings modally in f_drug_combine_alert of type
        /// "3". Each log row lists its group name with its ICD10 code, then its drugs one per line.
        /// The ids go to the form joined by commas.
        /// </summary>
        private void load_form_druggicd()
        {
            DataTable dt = ConnectionStr.executsql_intra("SELECT * FROM drug_icd_log where vn = @vn and confirm = 'N'",
                new Dictionary<string, object> { { "@vn", vn.Text } });
            if (dt == null || dt.Rows.Count == 0) return;
            string text = "";
            string idx = "";
            foreach (DataRow r in dt.Rows)
            {
                string theText = "";
                foreach (string item in r["icode"].ToString().Split(','))
                {
                    theText = theText + opdipd.Get_drugname(item) + "\n";
                }
                string name = "";
                DataTable dt_group = ConnectionStr.executsql_intra("SELECT drug_icd_name FROM drug_icd where drug_icd_id = @id",
                    new Dictionary<string, object> { { "@id", r["drug_icd_id"].ToString() } });
                if (dt_group != null && dt_group.Rows.Count > 0)
                {
                    name = dt_group.Rows[0][0].ToString();
                }
                text = text + "กลุ่ม : " + name + " (" + r["icd10"].ToString() + ")\n" + theText + "\n";
                idx = idx + r["id"].ToString() + ",";
            }
            f_drug_combine_alert f = new f_drug_combine_alert();
            f.typepop = "3";
            f.id = idx.Substring(0, idx.Length - 1);
            f.richTextBox1.Text = "ตรวจพบการสั่งใช้ยากับโรคประจำตัว \n" + text;
            f.ShowDialog();
        }

        /// <summary>
        /// Lab alerts set up in f_allert_setting: an item in use (t_allert_items status_items 'Y'
        /// of a group with use_status 'Y') raises its message when the visit has one of its drugs
        /// (t_allert_drug) and the patient's latest result of one of its labs (t_allert_lab) meets
        /// lab_equation lab_value (&lt;, &lt;=, &gt;, &gt;=, =). The text joins msg_alert_screen,
        /// shown with the other screening alerts.
        /// </summary>
        private void lab_allert()
        {
            // Only items that are active and belong to an active group are read.
            DataTable items = ConnectionStr.executsql_intra(@"select i.id_items_allert, i.items_allert, i.lab_equation, i.lab_value, i.message_allert
from t_allert_items i
join t_allert_group g on g.id_allert = i.id_allert
where i.status_items = 'Y' and g.use_status = 'Y'");
            if (items == null || items.Rows.Count == 0) return;
            List<string> now = icodes_now();
            foreach (DataRow item in items.Rows)
            {
                Dictionary<string, object> pid = new Dictionary<string, object> { { "@id", item["id_items_allert"].ToString() } };
                DataTable labs = ConnectionStr.executsql_intra("select lab_items_code from t_allert_lab where id_allert_items = @id", pid);
                // An item needs at least one lab and one of its drugs in today's visit. Otherwise
                // it is skipped before any lab lookup.
                if (labs == null || labs.Rows.Count == 0) continue;
                DataTable drugs = ConnectionStr.executsql_intra("select icode from t_allert_drug where id_allert_items = @id", pid);
                if (drugs == null) continue;
                string drugname = "";
                foreach (DataRow d in drugs.Rows)
                {
                    if (now.Contains(d["icode"].ToString())) drugname = drugname + opdipd.Get_drugname(d["icode"].ToString()) + "\n";
                }
                if (drugname == "") continue;
                double limit;
                // lab_value is parsed with the invariant culture, so "1.5" reads the same whatever
                // the machine's culture. A limit that is not a number skips the item.
                if (!double.TryParse(item["lab_value"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out limit)) continue;
                string eq = item["lab_equation"].ToString().Trim();
                foreach (DataRow l in labs.Rows)
                {
                    // Takes the patient's latest non-empty result of that lab, by highest
                    // lab_order_number.
                    DataTable r = C_hos.table(@"select o.lab_order_result, date_format(h.report_date,'%d/%m/%Y') as datereport
from lab_head h
join lab_order o on o.lab_order_number = h.lab_order_number
where h.hn = @hn and o.lab_items_code = @code and o.lab_order_result <> ''
order by h.lab_order_number desc limit 1", new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@code", l["lab_items_code"].ToString() } });
                    if (r == null || r.Rows.Count == 0) continue;
                    double v;
                    // Results that are not numbers, such as text findings, are skipped.
                    if (!double.TryParse(r.Rows[0]["lab_order_result"].ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out v)) continue;
                    // An unknown operator never hits. For example, with eq "<", limit 30 and
                    // result 25, hit is true; with result 30 it is false.
                    bool hit = eq == "<" ? v < limit : eq == "<=" ? v <= limit : eq == ">" ? v > limit : eq == ">=" ? v >= limit : eq == "=" ? v == limit : false;
                    if (hit)
                    {
                        msg_alert_screen += "ผู้ป่วยได้รับยา " + drugname
                            + "ค่า Lab " + oi.lab.Getlabname(l["lab_items_code"].ToString()) + " = " + r.Rows[0]["lab_order_result"].ToString()
                            + " ล่าสุด วันที่ " + r.Rows[0]["datereport"].ToString() + "\n"
                            + item["items_allert"].ToString() + " : " + item["message_allert"].ToString() + "\n..................\n";
                        // The first lab that hits ends the item, so each item adds at most one
                        // message even when several of its labs qualify.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the comparison of this visit with the earlier ones (dgv_compare_new).
        /// </summary>
        private void lab_compare()
        {
            // Today's column is rebuilt before the earlier column is filled.
            loadcomparenow2(hn_st);
            loadcompareold();
        }

        /// <summary>
        /// Fills the earlier column of dgv_compare_new (and its date) from the past visit picked in
        /// dgv_main: that day's vital signs in the first four rows, and for each lab group row the
        /// latest result ordered on or before that day. Runs at the end of load_mr, so clicking a
        /// past visit compares today with it.
        /// </summary>
        private void loadcompareold()
        {
            if (dgv_main.Rows.Count == 0 || dgv_main.CurrentRow == null) return;
            // The first four rows are the vital-sign rows written below, so the grid must already
            // have them.
            if (dgv_compare_new.Rows.Count < 4) return;
            // The vst_date cell is used as the visit day as it stands, in both the screening query
            // and the lab queries.
            object vst = dgv_main.CurrentRow.Cells["vst_date"].Value;
            if (vst == null || vst.ToString() == "") return;
            string day = vst.ToString();
            // Takes that day's latest screening by VN. If there is none, the earlier vital signs
            // keep the values they had.
            DataTable dt = C_hos.table(@"select bps, bpd, bw, height, pulse from opdscreen where hn = @hn and vstdate = @d order by vn desc limit 1",
                new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@d", day } });
            if (dt != null && dt.Rows.Count > 0)
            {
                dgv_compare_new.Rows[0].Cells[2].Value = dt.Rows[0]["bw"].ToString();
                dgv_compare_new.Rows[1].Cells[2].Value = dt.Rows[0]["height"].ToString();
                dgv_compare_new.Rows[2].Cells[2].Value = dt.Rows[0]["bps"].ToString() + "/" + dt.Rows[0]["bpd"].ToString();
                dgv_compare_new.Rows[3].Cells[2].Value = dt.Rows[0]["pulse"].ToString();
            }
            for (int i = 4; i < dgv_compare_new.Rows.Count; i++)
            {
                string group = dgv_compare_new.Rows[i].Cells[0].Value == null ? "" : dgv_compare_new.Rows[i].Cells[0].Value.ToString();
                // Rows without a group name, and the Crcl row, are not lab groups, so they are
                // skipped.
                if (group == "" || group == "Crcl") continue;
                DataTable codes = ConnectionStr.executsql_intra("select lab_code from t_lab_group_detail where lab_group = @g",
                    new Dictionary<string, object> { { "@g", group } });
                if (codes == null || codes.Rows.Count == 0) continue;
                List<string> list = new List<string>();
                foreach (DataRow c in codes.Rows) list.Add(c[0].ToString());
                Dictionary<string, object> p = new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@d", day } };
                // The group's lab codes are added as @c0, @c1, ... beside @hn and @d.
                string inlist = in_params(list, "c", p);
                DataTable r = C_hos.table(@"select o.lab_order_result, date_format(h.report_date,'%d/%m/%Y') as lastdate
from lab_head h
join lab_order o on o.lab_order_number = h.lab_order_number
where h.hn = @hn and h.order_date <= @d and o.lab_items_code in (" + inlist + @") and o.lab_order_result <> ''
order by h.lab_order_number desc limit 1", p);
                // A failed query leaves the row untouched. A query with no result blanks both the
                // value and its date.
                if (r == null) continue;
                dgv_compare_new.Rows[i].Cells[2].Value = r.Rows.Count > 0 ? r.Rows[0]["lab_order_result"].ToString() : "";
                dgv_compare_new.Rows[i].Cells[3].Value = r.Rows.Count > 0 ? r.Rows[0]["lastdate"].ToString() : "";
            }
        }

        /// <summary>
        /// Earlier assessments of the patient still to be followed (t_assessment follow = 1, or put
        /// on the follow-up list, id_head 4, from the drug menu) for a drug of this visit: joined to
        /// msg_alert_screen with their date, result and reason.
        /// </summary>
        private void chk_assessment()
        {
            List<string> now = icodes_now();
            // With no current drug no assessment can match, so the query is not run.
            if (now.Count == 0) return;
            // The visit's own assessments are excluded by VN. Rows come newest first, so messages
            // are appended newest first, and a drug with several open assessments gets one message
            // for each.
            DataTable dt = ConnectionStr.executsql_intra(@"select date_format(date_assessment,'%d/%m/%Y') as d, icode, sum_result_assessment, comment
from t_assessment
where hn = @hn and vn <> @vn and (follow = 1 or id_head = 4)
order by idassessment desc", new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@vn", vn.Text } });
            if (dt == null) return;
            foreach (DataRow r in dt.Rows)
            {
                if (!now.Contains(r["icode"].ToString())) continue;
                msg_alert_screen += "ติดตามการใช้ยา " + opdipd.Get_drugname(r["icode"].ToString()) + " (ประเมินเมื่อ " + r["d"].ToString() + ")\n"
                    + r["sum_result_assessment"].ToString() + " " + r["comment"].ToString() + "\n..................\n";
            }
        }

        /// <summary>
        /// A walk-in visit: the patient has no appointment (oapp) for the visit day. button27 turns
        /// orange for it.
        /// </summary>
        private void load_chk_walkin()
        {
            // The colour is reset first, so a previous visit's orange does not carry over. With no
            // VN the button stays plain.
            button27.BackColor = SystemColors.Control;
            button27.UseVisualStyleBackColor = true;
            if (vn.Text == "") return;
            // The day is written with the en-US culture, so the year is Gregorian whatever the
            // machine's culture.
            DataTable dt = C_hos.table("select count(*) from oapp where hn = @hn and nextdate = @d",
                new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@d", dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) } });
            // Only a count of exactly "0" turns the button orange. A failed query leaves it plain.
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0].ToString() == "0")
            {
                button27.BackColor = Color.Orange;
            }
        }

        /// <summary>
        /// The appointments around a walk-in visit: those due in the 60 days before the visit day
        /// and those still ahead, with the day each was given and the clinic.
        /// </summary>
        private void open_chk_walkin()
        {
            // There is a lower bound but no upper one, so every appointment after that point is
            // listed, however far ahead.
            DataTable dt = C_hos.table(@"select date_format(o.vstdate,'%d/%m/%Y') as vstdate, date_format(o.nextdate,'%d/%m/%Y') as nextdate, c.name
from oapp o
left outer join clinic c on c.clinic = o.clinic
where o.hn = @hn and o.nextdate > DATE_ADD(@d, INTERVAL -60 DAY)
order by o.nextdate desc", new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@d", dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) } });
            if (dt == null) return;
            // An empty result is reported with a message instead of an empty window. f_oapp is
            // shown without blocking the screen.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบนัด");
                return;
            }
            f_oapp f = new f_oapp();
            f.dataGridView1.DataSource = dt;
            f.Show();
        }

        /// <summary>
        /// Controlled drugs of the patient's visits of the day (db_phar stock_code of the login's
        /// service point) are cut from stock once per item (stock_drug by hos_guid) after the user
        /// confirms the service point in drug_stock.f_cut, as f_main_ipd.insert_stock does for an
        /// order. Runs after the save, which may already have cleared the VN box.
        /// </summary>
        private void insert_stock()
        {
            C_time.Settimefromsever();
            // Only drugs listed in stock_code for the login's depcode are cut. If none are set up,
            // nothing is read from HOSxP.
            DataTable dt_icode = ConnectionStr.executsql_intra("SELECT icode FROM stock_code where depcode = @dep",
                new Dictionary<string, object> { { "@dep", f_login.depcode_st ?? "" } });
            if (dt_icode == null || dt_icode.Rows.Count == 0) return;
            // Items with an empty vn are left out.
            DataTable dt = C_hos.table("SELECT icode, hos_guid, hn, vn, qty FROM opitemrece where hn = @hn and vstdate = @d and vn <> ''",
                new Dictionary<string, object> { { "@hn", hn_st ?? "" }, { "@d", dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) } });
            if (dt == null) return;
            foreach (DataRow r in dt.Rows)
            {
                DataTable dt_chk = ConnectionStr.executsql_intra("select hos_guid from stock_drug where hos_guid = @g",
                    new Dictionary<string, object> { { "@g", r["hos_guid"].ToString() } });
                // A failed lookup skips the item without asking. An item whose hos_guid is already
                // in stock_drug is reported as already cut and skipped.
                if (dt_chk == null) continue;
                if (dt_chk.Rows.Count > 0)
                {
                    MessageBox.Show("มีการบันทึกตัด Stock ยาเสพติดแล้ว ");
                    continue;
                }
                // The dialog opens only when the item's code is one of the stock codes, prefilled
                // with the drug name and quantity.
                foreach (DataRow r1 in dt_icode.Rows)
                {
                    if (r["icode"].ToString() != r1["icode"].ToString()) continue;
                    drug_stock.f_cut fc = new drug_stock.f_cut();
                    fc.txtdrug.Text = opdipd.Get_drugname(r["icode"].ToString());
                    fc.txtqty.Text = r["qty"].ToString();
                    fc.ShowDialog();
                    // f_cut.cut and f_cut.dep are static and are read after the modal dialog
                    // closes. The service point saved is therefore the one confirmed there, which
                    // need not be depcode_st.
                    if (drug_stock.f_cut.cut)
                    {
                        ConnectionStr.phar_insert(@"INSERT INTO stock_drug
(hos_guid, hn, vn, an, order_no, icode, qty, depcode, id_stock_cut, ward, timekey, usersave)
VALUES (@g, @hn, @vn, NULL, NULL, @icode, @qty, @dep, NULL, NULL, @t, @user)", new Dictionary<string, object> {
                            { "@g", r["hos_guid"].ToString() }, { "@hn", r["hn"].ToString() }, { "@vn", r["vn"].ToString() },
                            { "@icode", r["icode"].ToString() }, { "@qty", r["qty"].ToString() }, { "@dep", drug_stock.f_cut.dep },
                            { "@t", C_time.datetimesever }, { "@user", f_login.loginname_st ?? "" } });
                    }
                }
            }
        }
    }
}
