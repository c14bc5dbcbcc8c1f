/*
 * Adds three jobs to the medication-error form: a summary report, a set of filter and reset
 * handlers, and two ways of copying mederror records into a separate risk database. summary_me
 * totals mederror quantities by error type, cause and error over the dr1–dr2 range. It writes them
 * to dg_rp and blanks any label that repeats the row above. bt_send_risk sends all of today's
 * unsent records, and addponglang sends only the record selected in dg. Both build the same detail
 * text and codes, insert into risk and its companion tables through executsql_risk, and finally
 * write the new risk_id back to mederror through executsql_intra, which is what keeps a record
 * from being selected again. All SQL is built by string concatenation, with text values passed
 * through SqlText and department codes turned into ward ids by Get_ward_id.
 */
using PharMS.f_criteria;
using PharMS.oi;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_mederror : Form
    {
        /// <summary>
        /// Rebuilds dg_rp as a seven-column summary of mederror quantities for the dr1–dr2
        /// save-date range, one grid row per error type, cause and error combination, in the
        /// query's sort order.
        /// </summary>
        private void summary_me()
        {
            // Clearing the columns first drops the layout of any earlier report, so setting
            // ColumnCount below starts from an empty grid.
            dg_rp.Columns.Clear();

            // Quantities are split by the had flag: rows with had = 1 add to q_had and rows with
            // had = 0 add to q_gen, so any other had value counts only toward q_sum. The fragments
            // sql_me, sql_casetype1, r_departsave and r_departerror are appended verbatim after
            // the date range, so each must be empty or start with its own connector such as AND.
            // The ORDER BY matters because the loop below blanks repeated labels by comparing each
            // row with the one before it.
            string sql = "SELECT m.iderrortype,et.errortype,et.thaierrortype\n , m.idcuase_error,ce.cuase_error,m.iderror,er.error" +
                         " ,sum(case when had = 1 then qty ELSE 0 end) as q_had \n" +
                         " ,sum(case when had = 0 then qty ELSE 0 end) as q_gen,sum(m.qty) as q_sum  \n" +
                         " from mederror m\n" +
                         " left OUTER JOIN errortype et on et.iderrortype=m.iderrortype \n" +
                         " left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error\n" +
                         " left outer join error er on er.iderror=m.iderror\n" +
                         " left outer join syncontra sn on sn.idsyncontra=m.idsyncontra \n" +
                         " left outer join severity sv on sv.idseverity=m.severity \n" +
                         " where m.date_save between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'  " +
                         " and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror +
                         " GROUP BY m.iderrortype,et.errortype, m.idcuase_error,m.iderror " +
                         " order by m.iderrortype asc, et.errortype asc, m.idcuase_error asc, m.iderror asc ";

            // The loop reads result columns by their aliases (error, q_had, q_gen, errortype,
            // thaierrortype, cuase_error), so renaming an alias in the query breaks it.
            DataTable tb = ConnectionStr.executsql_intra(sql);
            // Columns are positional: 0–3 hold labels, 4 the general count, 5 the HAD count and 6
            // the total. checkBox1_CheckedChanged reads index 5 directly, so reordering these
            // changes what that filter hides.
            dg_rp.ColumnCount = 7;
            dg_rp.Columns[0].HeaderText = "ประเภท";
            dg_rp.Columns[1].HeaderText = "ชื่อประเภท";
            dg_rp.Columns[2].HeaderText = "สาเหตุ";
            dg_rp.Columns[3].HeaderText = "ความคลาดเคลื่อน";
            dg_rp.Columns[4].HeaderText = "ทั่วไป";
            dg_rp.Columns[5].HeaderText = "HAD";
            dg_rp.Columns[6].HeaderText = "รวม";
            dg_rp.Columns[0].Width = 160;
            dg_rp.Columns[1].Width = 220;
            dg_rp.Columns[2].Width = 280;
            dg_rp.Columns[3].Width = 300;
            dg_rp.Columns[4].Width = 60;
            dg_rp.Columns[5].Width = 60;
            dg_rp.Columns[6].Width = 60;

            // With no rows the grid keeps only its headers.
            if (tb.Rows.Count > 0)
            {
                 // re1, rt1 and rc1 hold what the current grid row shows, while re2, rt2 and rc2
                 // remember the previous row's value for the comparison.
                 string re = "";
                 string rt = "";
                 string rc = "";
                 string re_n = "";
                 string re1 = "";
                 string rt1 = "";
                 string rc1 = "";
                 string re2 = "";
                 string rt2 = "";
                 string rc2 = "";
                 int qh = 0;
                 int qg = 0;
                 int qs = 0;


                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    re_n = tb.Rows[i]["error"].ToString();
                    // int.Parse expects the sums as integer text. The total is recomputed as
                    // general plus HAD rather than read from q_sum.
                    qh = int.Parse(tb.Rows[i]["q_had"].ToString());
                    qg = int.Parse(tb.Rows[i]["q_gen"].ToString());
                    qs = qg + qh;

                    re = tb.Rows[i]["errortype"].ToString();
                    rt = tb.Rows[i]["thaierrortype"].ToString();
                    rc = tb.Rows[i]["cuase_error"].ToString();

                    // A type label is shown only when it differs from the previous row's value,
                    // otherwise the cell is blank. For example, types A, A, B over three rows
                    // display as A, blank, B. Because re2 starts empty, the first row shows its
                    // label unless the value itself is empty.
                    if (tb.Rows[i]["errortype"].ToString() != re2)
                    {
                        re1 = tb.Rows[i]["errortype"].ToString();
                        re2 = tb.Rows[i]["errortype"].ToString();
                    }
                    else
                    {
                        re1 = "";
                        re2 = tb.Rows[i]["errortype"].ToString();
                    }



                    // The same rule is applied to the translated type name on its own, compared
                    // only with the previous row's name and not with the type.
                    if (tb.Rows[i]["thaierrortype"].ToString() != rt2)
                    {
                        rt1 = tb.Rows[i]["thaierrortype"].ToString();
                        rt2 = tb.Rows[i]["thaierrortype"].ToString();
                    }
                    else
                    {
                        rt1 = "";
                        rt2 = tb.Rows[i]["thaierrortype"].ToString();
                    }

                    // The cause is compared only with the previous row's cause, so a cause that
                    // repeats right after a change of error type is also left blank.
                    if (tb.Rows[i]["cuase_error"].ToString() != rc2)
                    {
                        rc1 = tb.Rows[i]["cuase_error"].ToString();
                        rc2 = tb.Rows[i]["cuase_error"].ToString();
                    }
                    else
                    {
                        rc1 = "";
                        rc2 = tb.Rows[i]["cuase_error"].ToString();
                    }


                    // Cells go in column order: type, type name, cause, error, general count, HAD
                    // count, total.
                    dg_rp.Rows.Add(re1, rt1, rc1, re_n, qg, qh, qs);
                }
            }
        }
        /// <summary>
        /// Needs a record id in mederrorid; with one, it sets the me flag of that mederror row to
        /// 0, passing the id through SqlText.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (mederrorid.Text == "")
            {
                MessageBox.Show("โปรดระบุรายการ");
                return;
            }
            ConnectionStr.executsql_intra("update  mederror set me = 0 where id = '" + SqlText(mederrorid.Text) + "'   ");

        }

        /// <summary>
        /// Delegates entirely to clearbox.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            clearbox();
        }

        private void tab_report_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each save-department radio button empties chl_depart before calling departload, so
        /// departload starts from an empty list.
        /// </summary>
        private void r_save_all_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart.Items.Clear();
            departload();
        }

        private void r_phar_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart.Items.Clear();
            departload();
        }

        private void r_other_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart.Items.Clear();
            departload();
        }

        /// <summary>
        /// The error-department radio buttons do the same with chl_depart_1 before calling
        /// departload.
        /// </summary>
        private void r_error_all_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart_1.Items.Clear();
            departload();
        }

        private void r_phar_error_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart_1.Items.Clear();
            departload();
        }

        private void r_other_error_CheckedChanged(object sender, EventArgs e)
        {
            chl_depart_1.Items.Clear();
            departload();
        }

        private void casetype_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Unchecks every currently checked item in chl_depart. It runs on any CheckedChanged, so
        /// both checking and unchecking reset_save clear the list.
        /// </summary>
        private void reset_save_CheckedChanged(object sender, EventArgs e)
        {
            foreach (int indexChecked in chl_depart.CheckedIndices)
            {
                chl_depart.SetItemCheckState(indexChecked, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Same as reset_save, applied to chl_depart_1.
        /// </summary>
        private void reset_error_CheckedChanged(object sender, EventArgs e)
        {
            foreach (int indexChecked in chl_depart_1.CheckedIndices)
            {
                chl_depart_1.SetItemCheckState(indexChecked, CheckState.Unchecked);
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When checkBox1 becomes checked, hides every dg_rp row whose HAD cell (index 5) reads
        /// "0", leaving rows that have HAD errors. The int stored by summary_me turns into "0"
        /// through ToString. Nothing runs on unchecking, so hidden rows stay hidden until the grid
        /// is rebuilt.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                for (int i = 0; i < dg_rp.Rows.Count; i++)
                {
                    if (dg_rp.Rows[i].Cells[5].Value.ToString() == "0")
                    {
                        dg_rp.Rows[i].Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// Reads patient full names for visits on one fixed date from the main database through
        /// executsql. It copies each name into y_ptname through execut_internet, one INSERT per
        /// name, with the text passed through SqlText.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            DataTable tbptname = ConnectionStr.executsql("select concat(fname,' ',lname) from  patient p join vn_stat v on v.hn=p.hn where vstdate = '2019-11-25' order by v.hn ");
            for (int j = 0; j < tbptname.Rows.Count; j++)
            {
                ConnectionStr.execut_internet("insert into y_ptname (ptname) values ('" + SqlText(tbptname.Rows[j][0].ToString()) + "')");
            }
        }
        /// <summary>
        /// Returns the ward_id of the first depart row whose depart equals the given code, or an
        /// empty string when none matches. Both risk senders use it to turn mederror department
        /// codes into the ward ids stored in the risk tables.
        /// </summary>
        public static string Get_ward_id(string depart)
        {
            string coder = "";
            DataTable tb = ConnectionStr.executsql_intra("select * from depart where depart = '" + SqlText(depart) + "'  ");
            if (tb.Rows.Count > 0)
            {
                coder = tb.Rows[0]["ward_id"].ToString();
            }
            return coder;
        }
        /// <summary>
        /// The reverse lookup: returns depart_name for the first depart row with the given ward_id,
        /// or an empty string when none matches.
        /// </summary>
        public static string Get_ward_name_risk(string ward_id)
        {
            string nameid = "";
            DataTable tb = ConnectionStr.executsql_intra("select * from depart where ward_id = '" + SqlText(ward_id) + "'  ");
            if (tb.Rows.Count > 0)
            {
                nameid = tb.Rows[0]["depart_name"].ToString();
            }
            return nameid;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal. Backslashes are doubled and each single
        /// quote is doubled, so it's becomes it''s, and a trailing backslash cannot escape the
        /// closing quote. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }


        /// <summary>
        /// Sends every mederror record saved today that has an incident code and no risk_id into
        /// the risk database. It first passes the site check and the admin check and shows a
        /// confirmation with the record count.
        /// </summary>
        private void bt_send_risk_Click(object sender, EventArgs e)
        {

            // Runs only when f_main.hospcode matches the code that the INSERT below also writes as
            // risk_hos; any other site gets a message and nothing is sent.
            if (f_main.hospcode != "10709")
            {
                MessageBox.Show("ใช้งานไม่ได้");
                return;
            }

            // admin_me is tested with Contains against the current login name; without a match the
            // method stops before running any query.
            if (!admin_me.Contains(f_login.loginname_st))
            {
                MessageBox.Show("ไม่มีสิทธิ์แก้ไข");
                return;
            }
            f_criteria.class_criteria.op_f_date_list();
            string d1 = f_criteria.class_criteria.d1;
            string d2 = f_criteria.class_criteria.d2;
            // Selects rows whose date_save is the server's current date, whose risk_id is null and
            // whose incident_code is non-empty. A null risk_id marks a record as not yet sent: the
            // final UPDATE fills it, so running this again on the same day skips records already
            // sent.
            string sql = "SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate \n" +
                         " ,sv.severity as nameseverity ,m.idsyncontra as m_idsyncontra ,m.incident_code" +
                         ",DATE_FORMAT(date_save,'%Y-%m-%d') as datesave" +
                         ",DATE_FORMAT(date_error,'%Y-%m-%d') as dateerror " +
                         "\n" +
                         " FROM\n" +
                         " mederror m\n" +
                         " left OUTER JOIN  depart dps on dps.depart=m.depart_save\n " +
                         " left OUTER JOIN  depart dpe on dpe.depart=m.depart_error\n" +
                         " left OUTER join  ot os on os.ot=m.ot_save\n" +
                         " left OUTER JOIN  ot oe on oe.ot=m.ot_error\n" +
                         " left OUTER JOIN errortype et on et.iderrortype=m.iderrortype \n" +
                         " left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error\n" +
                         " left outer join error er on er.iderror=m.iderror\n" +
                         " left outer join syncontra sn on sn.idsyncontra=m.idsyncontra  \n" +
                         " left outer join severity sv on sv.idseverity=m.severity \n" +
                         " where m.date_save = curdate() " +
                         "             and m.risk_id is  null " +
                         "            and m.incident_code <> ''  \n" +
                         " order by id desc  ;";

            DataTable tb = ConnectionStr.executsql_intra(sql);
            // The count is shown before anything is written, and choosing Cancel leaves both
            // databases untouched.
            DialogResult d = MessageBox.Show(tb.Rows.Count.ToString() + " Record " ,"" , MessageBoxButtons.OKCancel);
            if (d == DialogResult.Cancel)
            {
                return;
            }
            if (tb.Rows.Count > 0)
            {
                string increate_time;
                string person_cid;

                string detail = "";
                string undo = "";
                // Records are processed one by one; a record whose risk lookup finds an existing
                // row is skipped while the remaining records continue.
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    // detail joins the type name, cause and error with arrows. It then adds the
                    // wrong item (drug code, usage, hn_f and the patient name from opdipd.namept)
                    // and the correct item (the hn_t side plus the event text) on separate lines.
                    // This text is written as both risk_detail and risk_request.
                    detail = tb.Rows[i]["thaierrortype"].ToString() + " --> " + tb.Rows[i]["cuase_error"].ToString() + " --> " + tb.Rows[i]["error"].ToString() + "  " + tb.Rows[i]["textcontra"].ToString() + "  " + tb.Rows[i]["text_ab"].ToString() +
                              Environment.NewLine + " รายการผิด " + tb.Rows[i]["drugcode_f"].ToString() + "  " + tb.Rows[i]["druguse_f"].ToString() + " " + tb.Rows[i]["hn_f"].ToString() + " " + opdipd.namept(tb.Rows[i]["hn_f"].ToString()) +
                              Environment.NewLine + " รายการที่ถูก " + tb.Rows[i]["drugcode_t"].ToString() + "  " + tb.Rows[i]["druguse_t"].ToString() + " " + tb.Rows[i]["hn_t"].ToString() + " " + opdipd.namept(tb.Rows[i]["hn_t"].ToString()) + " " + tb.Rows[i]["event"].ToString();


                    undo = tb.Rows[i]["undo_event"].ToString();

                    // This text is stored in risk_job as risk_detailedit.
                    string result = "ทบทวนกระบวนการที่ทำให้เกิดความเสี่ยง " + tb.Rows[i]["cuase_error"].ToString() + "  " + tb.Rows[i]["error"].ToString() + " ในหน่วยงานและ PCT ";

                    string job_detail = "ระบบยา";
                    // The recording user's login goes through getpersonfromlogin and then
                    // Get_person_cid, and the resulting cid becomes person_id in risk.
                    // increate_time is reused further down for the logged-in user.
                    increate_time = getpersonfromlogin(tb.Rows[i]["user"].ToString());
                    person_cid = Get_person_cid(increate_time);

                    string depart_save = tb.Rows[i]["depart_save"].ToString();
                    string depart_error = tb.Rows[i]["depart_error"].ToString();
                    string depart_save_id = "";
                    string depart_error_id = "";
                    // The saving department's ward id becomes ward_id in risk and risk_confirm,
                    // and the error department's ward id becomes office_id.
                    depart_save_id = Get_ward_id(depart_save);
                    depart_error_id = Get_ward_id(depart_error);





                    string place_type;
                    // An empty casetype1 gives place_code LT001 and any other value gives LT002.
                    // addponglang tests for "0" instead, so the place code can depend on which
                    // path sends a record.
                    if (tb.Rows[i]["casetype1"].ToString() == "")
                    {
                        place_type = "LT001";
                    }
                    else
                    {
                        place_type = "LT002";
                    }

                    string[] risk_area_code = { "00001", "00002", "00003", "00004", "00005", "00006", "00007", "00008", "00009" };
                    string sev = tb.Rows[i]["severity"].ToString();
                    string rkl = "";
                    if (sev == "A")
                    {
                        rkl = risk_area_code[0];
                    }
                    else if (sev == "B")
                    {
                        rkl = risk_area_code[1];
                    }
                    else if (sev == "C")
                    {
                        rkl = risk_area_code[2];
                    }
                    else if (sev == "D")
                    {
                        rkl = risk_area_code[3];
                    }
                    else if (sev == "E")
                    {
                        rkl = risk_area_code[4];
                    }
                    else if (sev == "F")
                    {
                        rkl = risk_area_code[5];
                    }
                    else if (sev == "G")
                    {
                        rkl = risk_area_code[6];
                    }
                    else if (sev == "H")
                    {
                        rkl = risk_area_code[7];
                    }
                    else if (sev == "I")
                    {
                        rkl = risk_area_code[8];
                    }

                    // Without hn_f the patient fields stay at sex O and an empty age. With hn_f,
                    // "1" from opdipd.sexpt becomes M, "2" becomes F and anything else becomes O,
                    // and the age comes from opdipd.agept.
                    string hn = "";
                    string person_sex = "O";
                    string person_age = "";
                    if (tb.Rows[i]["hn_f"].ToString() != "")
                    {
                        hn = tb.Rows[i]["hn_f"].ToString();
                        person_sex = opdipd.sexpt(hn);
                        if (person_sex == "1")
                        {
                            person_sex = "M";
                        }
                        else if (person_sex == "2")
                        {
                            person_sex = "F";
                        }
                        else
                        {
                            person_sex = "O";
                        }
                        person_age = opdipd.agept(hn);
                    }




                    // The query already formats both dates as yyyy-MM-dd, so Substring(0, 10)
                    // keeps the whole value.
                    string datesave = tb.Rows[i]["datesave"].ToString().Substring(0, 10);
                    string dateerror = tb.Rows[i]["dateerror"].ToString().Substring(0, 10);



                    // The date is parsed and reformatted with the en-US culture so the year stays
                    // Gregorian. The limit is datesave plus seven days, with DateTime rolling over
                    // month and year ends.
                    DateTime d1t = Convert.ToDateTime(datesave, new CultureInfo("en-US"));
                    d1t = d1t.AddDays(7);
                    string limit_date = d1t.ToString("yyyy-MM-dd", new CultureInfo("en-US"));



                    // Shift values "1"–"6" and "P1"–"P6" collapse to one five-digit code each; for
                    // example both "3" and "P3" give 00003. Any other value leaves ot_save empty,
                    // and it is inserted as risk.job_code.
                    string ot_save = "";
                    if (tb.Rows[i]["ot_save"].ToString() == "1" || tb.Rows[i]["ot_save"].ToString() == "P1")
                    {
                        ot_save = "00001";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "2" || tb.Rows[i]["ot_save"].ToString() == "P2")
                    {
                        ot_save = "00002";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "3" || tb.Rows[i]["ot_save"].ToString() == "P3")
                    {
                        ot_save = "00003";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "4" || tb.Rows[i]["ot_save"].ToString() == "P4")
                    {
                        ot_save = "00004";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "5" || tb.Rows[i]["ot_save"].ToString() == "P5")
                    {
                        ot_save = "00005";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "6" || tb.Rows[i]["ot_save"].ToString() == "P6")
                    {
                        ot_save = "00006";
                    }

                    // The undo_event text, or a fixed default when it is empty, fills both
                    // risk_result and risk_edit2.
                    string severity_detail = tb.Rows[i]["undo_event"].ToString();
                    if (severity_detail == "") { severity_detail = "แจ้งผู้รับผิดชอบ ปฏิบัติตาม/แก้ไข"; }

                    // The existing-risk check uses the record's risk_id. Since the query only
                    // returns rows where it is null, DBNull.ToString() gives "" and the lookup
                    // searches for an empty risk_id.
                    DataTable tbr = ConnectionStr.executsql_risk("select * from risk where risk_id = '" + SqlText(tb.Rows[i]["risk_id"].ToString()) + "' ");
                    if (tbr.Rows.Count == 0)
                    {



                        string q;
                        string query;
                        // serial_risk derives the new risk_id from the mederror id. The same q
                        // keys every row inserted below and the final UPDATE.
                        q = serial_risk(tb.Rows[i]["id"].ToString());

                        // Values pair with columns by position: ward_id is the saving ward,
                        // office_id the error ward, level_code the severity code, and sex_code and
                        // risk_age come from the patient. risk_sdate and risk_edate are the save
                        // and error dates, job_code is the shift code and risk_datetime comes from
                        // opdipd.dt_server(). This path writes stage_id 6 and active Y.
                        query = "INSERT INTO \n" +
                                " `risk` \n" +
                                "(`risk_id`, `risk_hos`, `ward_id`, `typeplace_code`, `place_code`\n" +
                                ", `office_id`, `incident_code`, `risk_detail`, `level_code`\n" +
                                ", `per_code`, `sex_code`, `risk_age`, `risk_sdate`, `risk_edate`\n" +
                                ", `job_code`, `risk_time`, `source_id`, `risk_request`\n" +
                                ", `file_request`, `risk_result`, `file_result`, `person_id`\n" +
                                ", `risk_datetime`, `status_id`, `stage_id`, `active`) \n" +
                                "VALUES ('" + SqlText(q) + "', '10709', '" + SqlText(depart_save_id) + "', '00001', '" + place_type + "', '" + SqlText(depart_error_id) + "'\n" +
                                ", '" + SqlText(tb.Rows[i]["incident_code"].ToString()) + "', '" + SqlText(detail) + "', '" + rkl + "', 'RER03', '" + person_sex + "', '" + SqlText(person_age) + "', '" + SqlText(datesave) + "'\n" +
                                ", '" + SqlText(dateerror) + "', '" + ot_save + "', '" + SqlText(tb.Rows[i]["time_error"].ToString()) + "', '1'\n" +
                                ", '" + SqlText(detail) + "'\n" +
                                ", '','" + SqlText(severity_detail) + "'\n" +
                                ", '', '" + SqlText(person_cid) + "', '" + opdipd.dt_server() + "', '1', '6', 'Y');";

                        ConnectionStr.executsql_risk(query);

                        // From here the confirm, edit and job rows are attributed to the user who
                        // pressed the button, not to the user who recorded the error.
                        increate_time = getpersonfromlogin(f_login.loginname_st);
                        person_cid = Get_person_cid(increate_time);
                        //ตรวจสอบแจ้ง
                        query = "INSERT INTO `db_risk`.`risk_confirm` \n" +
                                "(`risk_id`, `group_id`, `ward_id`, `risk_indate`, `risk_logindate`, `risk_limitdate`,bperson_id) \n" +
                                "VALUES \n" +
                                "('" + SqlText(q) + "', '1', '" + SqlText(depart_save_id) + "', '" + SqlText(datesave) + "', '" + SqlText(datesave) + "', '" + limit_date + "','" + SqlText(person_cid) + "');";
                        ConnectionStr.executsql_risk(query);

                        //แก้ไข
                        query = "INSERT INTO \n" +
                                "`db_risk`.`risk_edit` \n" +
                                "(`risk_id`, `risk_savedate`, `risk_editdate`, `risk_edit1`\n" +
                                ", `file1`, `result_id`, `risk_edit2`, `file2`\n" +
                                ", `risk_etdate`, `bperson_id`) \n" +
                                "VALUES ('" + SqlText(q) + "', '" + SqlText(datesave) + "', '" + SqlText(datesave) + "'\n" +
                                ", '" + SqlText(detail) + "', '', '1'\n" +
                                ", '" + SqlText(severity_detail) + "' \n" +
                                ", '', '" + SqlText(datesave) + "'\n" +
                                ", '" + SqlText(person_cid) + "');";
                        ConnectionStr.executsql_risk(query);



                        //ลักษณะ
                        query = "INSERT INTO `db_risk`.`risk_job` \n" +
                                "(`risk_id`, `risk_detailedit`, `file1`, `risk_detailresult`\n" +
                                ", `file2`, `risk_detailsocial`, `typeresult_id`\n" +
                                ", `risk_enddate`, `aperson_id`) \n" +
                                "VALUES \n" +
                                "('" + SqlText(q) + "', '" + SqlText(result) + "', '' \n" +
                                ", '" + job_detail + "', '', '-', '2', '" + SqlText(datesave) + "', '" + SqlText(person_cid) + "');";
                        ConnectionStr.executsql_risk(query);

                        // risk_id is written back last; because the selection requires a null
                        // risk_id, this removes the record from the next run.
                        query = "update mederror  set  risk_id = '" + SqlText(q) + "'  where id = '" + SqlText(tb.Rows[i]["id"].ToString()) + "' ";
                        ConnectionStr.executsql_intra(query);

                    }
                }
            }
        }


        /// <summary>
        /// Sends only the record selected in dg, whose first cell is taken as the mederror id, to
        /// the risk database. It accepts a risk_id that is null or empty and reloads the list on
        /// success.
        /// </summary>
        private void addponglang()
        {
            // At other sites it returns without a message, unlike bt_send_risk.
            if (f_main.hospcode != "10709")
            {
 
                return;
            }
            // Uses the same joins as bt_send_risk but filters by the selected id instead of
            // today's date. It also returns limitdate, computed in SQL as date_save plus seven
            // days.
            string sql = "SELECT *,DATE_FORMAT(date_save,'%d/%m/%Y') as savedate,DATE_FORMAT(date_error,'%d/%m/%Y') as errordate \n" +
                         " ,sv.severity as nameseverity ,m.idsyncontra as m_idsyncontra ,m.incident_code" +
                         ",DATE_FORMAT(date_save,'%Y-%m-%d') as datesave" +
                         ",DATE_FORMAT(date_error,'%Y-%m-%d') as dateerror " +
                         ",date_format(DATE_ADD(date_save,INTERVAL 7 DAY),'%Y-%m-%d')  as limitdate " +
                         "\n" +
                         " FROM\n" +
                         " mederror m\n" +
                         " left OUTER JOIN  depart dps on dps.depart=m.depart_save\n " +
                         " left OUTER JOIN  depart dpe on dpe.depart=m.depart_error\n" +
                         " left OUTER join  ot os on os.ot=m.ot_save\n" +
                         " left OUTER JOIN  ot oe on oe.ot=m.ot_error\n" +
                         " left OUTER JOIN errortype et on et.iderrortype=m.iderrortype \n" +
                         " left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error\n" +
                         " left outer join error er on er.iderror=m.iderror\n" +
                         " left outer join syncontra sn on sn.idsyncontra=m.idsyncontra  \n" +
                         " left outer join severity sv on sv.idseverity=m.severity \n" +
                         " where m.id = '"+SqlText(dg.CurrentRow.Cells[0].Value.ToString())  +"' " +
                         "             and (m.risk_id is  null  or risk_id = '') " +
                         "            and m.incident_code <> ''  \n " +
                         " order by id desc  ;";

            DataTable tb = ConnectionStr.executsql_intra(sql);

            if (tb.Rows.Count > 0)
            {
                string increate_time;
                string person_cid;

                string detail = "";
                string undo = "";



                // A return inside this loop abandons any remaining rows as well, not only the
                // current one.
                for (int i = 0; i < tb.Rows.Count; i++)
                {

                    string depart_save = tb.Rows[i]["depart_save"].ToString();
                    string depart_error = tb.Rows[i]["depart_error"].ToString();
                    bool limitdateedit = false;

                    // GROUP_CONCAT returns the pharmacy-group department codes as one
                    // comma-separated string, and the checks below use Contains, a substring test
                    // on that string. If no department is in that group the result is NULL, which
                    // ToString turns into an empty string; both checks are then skipped and the
                    // record goes on with limitdateedit false.
                    string String_Command = "SELECT GROUP_CONCAT(depart) as dep\n" +
                           "FROM\n" +
                           "depart\n" +
                           "where depart_group = 'pharmacy'";
                        DataTable table = ConnectionStr.executsql_intra(String_Command);
                        if (table.Rows[0][0].ToString() != "")
                        {
                            // An error department found in the pharmacy list sets limitdateedit.
                            // That later raises the stage code from 2 to 5 and adds a risk_edit
                            // row.
                            if (table.Rows[0][0].ToString().Contains(depart_error))
                            {
                                limitdateedit = true;
                            }
                            // Only records reported by a pharmacy-group department can be sent;
                            // for any other, a message is shown and nothing is written.
                            if (!table.Rows[0][0].ToString().Contains(depart_save))
                            {
                                MessageBox.Show("ไม่สามารถส่งเข้า Risk รพ.ได้ " +
                                    Environment.NewLine +
                                    "เนื่องจากแผนกรายงานไม่ใช่ห้องยา ");
                               return;
                            }
                        }
                        
                    
                    
                    
                    // detail is built exactly as in bt_send_risk and again fills both risk_detail
                    // and risk_request.
                    detail = tb.Rows[i]["thaierrortype"].ToString() + " --> " + tb.Rows[i]["cuase_error"].ToString() + " --> " + tb.Rows[i]["error"].ToString() + "  " + tb.Rows[i]["textcontra"].ToString() + "  " + tb.Rows[i]["text_ab"].ToString() +
                              Environment.NewLine + " รายการผิด " + tb.Rows[i]["drugcode_f"].ToString() + "  " + tb.Rows[i]["druguse_f"].ToString() + " " + tb.Rows[i]["hn_f"].ToString() + " " + opdipd.namept(tb.Rows[i]["hn_f"].ToString()) +
                              Environment.NewLine + " รายการที่ถูก " + tb.Rows[i]["drugcode_t"].ToString() + "  " + tb.Rows[i]["druguse_t"].ToString() + " " + tb.Rows[i]["hn_t"].ToString() + " " + opdipd.namept(tb.Rows[i]["hn_t"].ToString()) + " " + tb.Rows[i]["event"].ToString();


                    undo = tb.Rows[i]["undo_event"].ToString();

                    string result = "ทบทวนกระบวนการที่ทำให้เกิดความเสี่ยง " + tb.Rows[i]["cuase_error"].ToString() + "  " + tb.Rows[i]["error"].ToString() + " ในหน่วยงานและ PCT ";

                    string job_detail = "ระบบยา";
                    increate_time = getpersonfromlogin(tb.Rows[i]["user"].ToString());
                    person_cid = Get_person_cid(increate_time);


                    string depart_save_id = "";
                    string depart_error_id = "";
                    depart_save_id = Get_ward_id(depart_save);
                    depart_error_id = Get_ward_id(depart_error);

                    string place_type;
                    // Here a casetype1 of "0" gives LT001, and any other value, including an empty
                    // one, gives LT002.
                    if (tb.Rows[i]["casetype1"].ToString() == "0")
                    {
                        place_type = "LT001";
                    }
                    else
                    {
                        place_type = "LT002";
                    }

                    string[] risk_area_code = { "00001", "00002", "00003", "00004", "00005", "00006", "00007", "00008", "00009" };
                    string sev = tb.Rows[i]["severity"].ToString();
                    string rkl = "";
                    if (sev == "A")
                    {
                        rkl = risk_area_code[0];
                    }
                    else if (sev == "B")
                    {
                        rkl = risk_area_code[1];
                    }
                    else if (sev == "C")
                    {
                        rkl = risk_area_code[2];
                    }
                    else if (sev == "D")
                    {
                        rkl = risk_area_code[3];
                    }
                    else if (sev == "E")
                    {
                        rkl = risk_area_code[4];
                    }
                    else if (sev == "F")
                    {
                        rkl = risk_area_code[5];
                    }
                    else if (sev == "G")
                    {
                        rkl = risk_area_code[6];
                    }
                    else if (sev == "H")
                    {
                        rkl = risk_area_code[7];
                    }
                    else if (sev == "I")
                    {
                        rkl = risk_area_code[8];
                    }

                    // When hn_f is present, the age comes from opdipd.agept; otherwise it stays
                    // empty.
                    string hn = "";
                    string person_sex = "O";
                    string person_age = "";
                    if (tb.Rows[i]["hn_f"].ToString() != "")
                    {
                        hn = tb.Rows[i]["hn_f"].ToString();
                        person_sex = opdipd.sexpt(hn);
                        if (person_sex == "1")
                        {
                            person_sex = "M";
                        }
                        else if (person_sex == "2")
                        {
                            person_sex = "F";
                        }
                        else
                        {
                            person_sex = "O";
                        }
                        person_age = opdipd.agept(hn);
                    }

                    // All three values are already yyyy-MM-dd strings from DATE_FORMAT in the
                    // query, so Substring(0, 10) keeps them whole.
                    string datesave = tb.Rows[i]["datesave"].ToString().Substring(0, 10);
                    string dateerror = tb.Rows[i]["dateerror"].ToString().Substring(0, 10);
                    string limitdate = tb.Rows[i]["limitdate"].ToString().Substring(0, 10);

                    // Same shift mapping as bt_send_risk: for example "P2" or "2" gives 00002, and
                    // any other value stays empty.
                    string ot_save = "";
                    if (tb.Rows[i]["ot_save"].ToString() == "1" || tb.Rows[i]["ot_save"].ToString() == "P1")
                    {
                        ot_save = "00001";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "2" || tb.Rows[i]["ot_save"].ToString() == "P2")
                    {
                        ot_save = "00002";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "3" || tb.Rows[i]["ot_save"].ToString() == "P3")
                    {
                        ot_save = "00003";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "4" || tb.Rows[i]["ot_save"].ToString() == "P4")
                    {
                        ot_save = "00004";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "5" || tb.Rows[i]["ot_save"].ToString() == "P5")
                    {
                        ot_save = "00005";
                    }
                    else if (tb.Rows[i]["ot_save"].ToString() == "6" || tb.Rows[i]["ot_save"].ToString() == "P6")
                    {
                        ot_save = "00006";
                    }

                    string severity_detail = tb.Rows[i]["undo_event"].ToString();
                    if (severity_detail == "") { severity_detail = "แจ้งผู้รับผิดชอบ ปฏิบัติตาม/แก้ไข"; }


                    // The record's risk_id is null or empty here, so this looks for a risk row
                    // with an empty id; a found row skips the inserts.
                    string String_Command1 = "select * from risk where risk_id = '" + SqlText(tb.Rows[i]["risk_id"].ToString()) + "' ";
                    DataTable tbr = ConnectionStr.executsql_risk(String_Command1);
                    if (tbr.Rows.Count == 0)
                    {



                        string q;
                        string query;
                        // serial_risk derives the risk id from the mederror id, and it keys every
                        // row below and the writeback.
                        q = serial_risk(tb.Rows[i]["id"].ToString());

                        string job_code = "2";
                        if (limitdateedit)
                        {
                            job_code = "5";
                            // 5 ด่วนที่สุด
                        }

                        

                        // The error ward's head is read from depart.cid by ward_id, using the
                        // first match. Without a head the method stops before any INSERT, so
                        // nothing is written for this record.
                        string person_save = "";
                        String_Command1 = "SELECT cid\n" +
                        "FROM\n" +
                        "depart\n" +
                        "where ward_id = '" + SqlText(depart_error_id)+"'\n"+
                        "limit 1";
                        DataTable reprisk = ConnectionStr.executsql_intra(String_Command1);
                        if (reprisk.Rows.Count > 0)
                        {
                            person_save = reprisk.Rows[0][0].ToString();


                        }
                        if (person_save == "")
                        {
                            MessageBox.Show("ไม่สามารถบันทึกเข้า Risk รพ.ได้ " +
                                "\n" +
                                "ยังไม่ระบุหัวหน้างานที่รายงาน");
                            return;

                        }




                        // Unlike bt_send_risk, this row writes sex_code O, stage_id from job_code
                        // and active N; the ward and office mapping is the same.
                        String_Command1 = "INSERT INTO \n" +
                                 " `risk` \n" +
                                 "(`risk_id`, `risk_hos`, `ward_id`, `typeplace_code`, `place_code`\n" +
                                 ", `office_id`, `incident_code`, `risk_detail`, `level_code`\n" +
                                 ", `per_code`, `sex_code`, `risk_age`, `risk_sdate`, `risk_edate`\n" +
                                 ", `job_code`, `risk_time`, `source_id`, `risk_request`\n" +
                                 ", `file_request`, `risk_result`, `file_result`, `person_id`\n" +
                                 ", `risk_datetime`, `status_id`, `stage_id`, `active`) \n" +
                                 "VALUES ('" + SqlText(q) + "', '10709', '" + SqlText(depart_save_id) + "', '00001', '" + place_type + "', '" + SqlText(depart_error_id) + "'\n" +
                                 ", '" + SqlText(tb.Rows[i]["incident_code"].ToString()) + "', '" + SqlText(detail) + "', '" + rkl + "', 'RER03', 'O', '" + SqlText(person_age) + "', '" + SqlText(datesave) + "'\n" +
                                 ", '" + SqlText(dateerror) + "', '" + ot_save + "', '" + SqlText(tb.Rows[i]["time_error"].ToString()) + "', '1'\n" +
                                 ", '" + SqlText(detail) + "'\n" +
                                 ", '','" + SqlText(severity_detail) + "'\n" +
                                 ", '', '" + SqlText(person_cid) + "', '" + opdipd.dt_server() + "', '1', '" + job_code + "', 'N');";
                        ConnectionStr.executsql_risk(String_Command1);
                        string sd;
                        string limitdaten;

                        // sd is the server's current date and limitdaten is seven days later, both
                        // formatted yyyy-MM-dd with the en-US culture.
                        DateTime t1n = Convert.ToDateTime(opdipd.date_server(),new CultureInfo("en-US"));
                        sd = t1n.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                        t1n = t1n.AddDays(7);
                        limitdaten = t1n.ToString("yyyy-MM-dd", new CultureInfo("en-US"));



                        // Here risk_confirm goes to the error ward rather than the saving ward,
                        // with the ward head's cid as bperson_id and a fixed aperson_id.
                        query = "INSERT INTO `db_risk`.`risk_confirm` \n" +
                                                        "(`risk_id`, `group_id`, `ward_id`, `risk_indate`, `risk_logindate`,risk_aindate,risk_limitdate, bperson_id,aperson_id) \n" +
                                                        "VALUES \n" +
                                                        "('" + SqlText(q) + "', '1', '" + SqlText(depart_error_id) + "', '" + SqlText(datesave) + "', '" + SqlText(datesave) + "'  ,'" + sd + "' ,'" + limitdaten + "' ,'" + SqlText(person_save) + "','0000000000000');";

                        ConnectionStr.executsql_risk(query);


                        // A risk_edit row is written only when the error happened in a pharmacy
                        // department; it is dated sd and attributed to the ward head.
                        if (limitdateedit)
                        {
                            //แก้ไข
                            query = "INSERT INTO \n" +
                            "`db_risk`.`risk_edit` \n" +
                            "(`risk_id`, `risk_savedate`, `risk_editdate`, `risk_edit1`\n" +
                            ", `file1`, `result_id`, `risk_edit2`, `file2`\n" +
                            ", `risk_etdate`, `bperson_id`) \n" +
                            "VALUES ('" + SqlText(q) + "', '" + sd + "', '" + sd + "'\n" +
                            ", '" + SqlText(detail) + "', '', '1'\n" +
                            ", '" + SqlText(severity_detail) + "' \n" +
                            ", '', '" + sd + "'\n" +
                            ", '" + SqlText(person_save) + "');";
                            ConnectionStr.executsql_risk(query);
                        }





                        // Writing risk_id back excludes the record from later sends; the message
                        // and load_mederror then refresh the list.
                        query = "update mederror  set  risk_id = '" + SqlText(q) + "'  where id = '" + SqlText(tb.Rows[i]["id"].ToString()) + "' ";
                        ConnectionStr.executsql_intra(query);

                        MessageBox.Show("บันทึกเรียบร้อย");
                        load_mederror();
                    }
                }
            }
        }






    }
}
