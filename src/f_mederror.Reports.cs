/*
 * Runs the actions and reports of the mederror form: it deletes the selected record, rewrites
 * stored drug codes to drug names, and builds the report chosen in cb_rp. The report button first
 * turns the case-type, me-flag and department choices into WHERE fragments. It keeps them in the
 * form fields sql_casetype1, sql_me, r_departsave and r_departerror, then dispatches on the report
 * name. Each report method in this file appends all four fragments after a date_save range taken
 * from dr1 and dr2, so the fragments must be set before any report runs. me_detail reshapes rows
 * for a Crystal Reports file opened in a separate viewer form, while the other reports fill the
 * dg_rp grid directly. The three cross-tab reports share one grid layout: a sub-header row, one
 * row per category, three-column groups, row totals in columns 3 to 5 and a final column-total
 * row.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Data;

namespace PharMS
{
    public partial class f_mederror : Form
    {
        #region "totool"

        /// <summary>
        /// Deletes the record selected in dg, along with its mederror_incident_srp rows, and then
        /// reloads the list. A login name not matched by admin_me may delete only rows whose user_v
        /// equals that name; otherwise a message is shown and nothing is deleted. The deletes use
        /// the id in mederrorid, but the ownership check and g_riskid come from dg.CurrentRow, so
        /// both must refer to the same record.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row to check, so the click does nothing.
            if (dg.Rows.Count < 1) { return; }
            if (!admin_me.Contains(f_login.loginname_st)) { if (dg.CurrentRow.Cells["user_v"].Value.ToString() != f_login.loginname_st) { MessageBox.Show("ไม่มีสิทธิ์แก้ไข");return; } }
            ConnectionStr.executsql_intra("delete from mederror where id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mederrorid.Text) + "' ");
            ConnectionStr.executsql_intra("delete from mederror_incident_srp where idmederror = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(mederrorid.Text) + "'");
            // g_riskid is read from the grid row still held in memory, so it has to be taken
            // before load_mederror refreshes dg. An empty value skips delponglang.
            string g_riskid = dg.CurrentRow.Cells["g_riskid"].Value.ToString();
            if (g_riskid != "") { delponglang(g_riskid); }
           
            // Reloading last removes the deleted record from the grid.
            load_mederror();
        }

        /// <summary>
        /// Rewrites drugcode_f in mederror from a drug code to the matching drug name. Both tables
        /// are read whole and matched in memory. For each mederror row, the drug list is scanned
        /// until the first drugcode equal to drugcode_f; one UPDATE is then issued for that row and
        /// the scan stops. Rows with no matching code are left as they are, and the UPDATE also
        /// requires date_save to fall within a fixed range that ends today. Running it again only
        /// touches rows whose stored value still equals some drug code.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            DataTable idd = ConnectionStr.executsql_intra("select id, drugcode_f,drugcode_t from mederror ");
            DataTable drugall = ConnectionStr.executsql_intra("select drugcode,drugname from drug ");
            // Example: 500 mederror rows and 2,000 drugs can take up to a million comparisons,
            // plus one UPDATE per matched row.
            for (int i = 0; i < idd.Rows.Count; i++)
            {
                for (int y = 0; y < drugall.Rows.Count; y++)
                {
                    if (idd.Rows[i]["drugcode_f"].ToString() == drugall.Rows[y]["drugcode"].ToString())
                    {
                        string sql = "update mederror set drugcode_f = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(drugall.Rows[y]["drugname"].ToString()) + "'    where id = '" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(idd.Rows[i]["id"].ToString()) + "'  and date_save between '2019-09-01' and curdate() ";
                        ConnectionStr.executsql_intra(sql);
                        // Stopping at the first match means that when two drugs share a code, the
                        // first one returned supplies the name.
                        break;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds the filter fragments and runs the report named in cb_rp. The fragments are form
        /// fields so the report methods can append them to their queries. A combo or radio value
        /// outside the listed choices leaves the previous click's fragment in place, and a report
        /// name outside the six listed runs nothing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // IPD maps to casetype1 = 1 and OPD to 0. ALL adds an empty fragment, so no case-type
            // condition applies.
            if (casetype.Text == "IPD CASE") { sql_casetype1 = " and m.casetype1 = 1 "; }
            else if (casetype.Text == "OPD CASE") { sql_casetype1 = " and m.casetype1 = 0 "; }
            else if (casetype.Text == "ALL") { sql_casetype1 = "  "; }
            // The me flag is compared as the string '1' or '0'. The all option again adds nothing
            // to the WHERE clause.
            if (r_me.Checked) { sql_me = " and m.me = '1'  "; }
            else if (r_not_me.Checked) { sql_me = " and m.me = '0' "; }
            else if (r_all.Checked) { sql_me = "  "; }
            // At least one department must be checked. With none, the click returns here. With
            // "A" and "B" checked, cd becomes 'A','B'.
            if (chl_depart.CheckedItems.Count == 0) { return; }
            string cd="",cd1 = "";
            // Each checked name is escaped, wrapped in quotes and followed by a comma, and
            // Substring then drops the trailing comma. The guard above keeps cd non-empty, so
            // removing the last character is always possible.
            foreach (string itemChecked in chl_depart.CheckedItems) { cd = cd + "'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(itemChecked) + "',"; } cd=cd.Substring(0,cd.Length-1);
            // Turns department names into their depart codes. GROUP_CONCAT(QUOTE(...)) returns the
            // codes as one string that is already quoted and comma-separated: names A and B with
            // codes 01 and 07 give '01','07', ready for an IN list.
            DataTable depart = ConnectionStr.executsql_intra("select GROUP_CONCAT(QUOTE(depart))\n" +
                                        "FROM\n" +
                                        "depart\n" +
                                        "where departname in (" + cd + ") ");
            // r_departsave limits results to records whose depart_save is among the checked
            // departments.
            if (depart.Rows.Count >0) { r_departsave = depart.Rows[0][0].ToString(); r_departsave = " and m.depart_save in ("+ r_departsave + ")  "; }
            // cd1 is built from the same checked items in the same way as cd, so the second lookup
            // returns the same code list.
            foreach (string itemChecked in chl_depart.CheckedItems) { cd1 = cd1 + "'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(itemChecked) + "',"; } cd1 = cd1.Substring(0, cd1.Length - 1);
            DataTable departerror = ConnectionStr.executsql_intra("select GROUP_CONCAT(QUOTE(depart))\n" +
                                       "FROM\n" +
                                       "depart\n" +
                                       "where departname in (" + cd1 + ") ");
            // Both fragments use the same list and are joined by AND. A record therefore counts
            // only when its saving department and its error department are both among the checked
            // ones.
            if (departerror.Rows.Count > 0) { r_departerror = departerror.Rows[0][0].ToString(); r_departerror = " and m.depart_error in (" + r_departerror + ")  "; }
            // Dispatch comes after every fragment is set, because each report reads these fields
            // when it builds its SQL.
            if (cb_rp.Text == "รายงานรายละเอียดการลงความคลาดเคลื่อน") { me_detail(); }
            else if (cb_rp.Text == "สรุปความคลาดเคลื่อน") { summary_me(); }
            else if (cb_rp.Text == "รายงานภาพรวมหน่วยงานกับความคลาดเคลื่อน") { rp_depart_error(); }
            else if (cb_rp.Text == "รายงานภาพรวมหน่วยงานกับระดับความรุนแรง") { rp_depart_severity(); }
            else if (cb_rp.Text == "รายงานภาพรวมความคลาดเคลื่อนกับระดับความรุนแรง") { rp_error_severity(); }
            else if (cb_rp.Text == "รายงานความถี่ความคลาดเคลื่อนตามรายการยา") { summary_me_f(); }

        }
        /// <summary>
        /// Produces the detailed listing. It runs one joined query over mederror for the chosen
        /// period and filters, and reshapes each row into 12 text columns. The table then goes to
        /// cr_me\me_detail.rpt, which is shown in a new f_rp_medeeror window. When the query
        /// returns no rows, nothing is shown and no message appears.
        /// </summary>
        private void me_detail()
        {
            // The dates use the en-US culture, so they come out as Gregorian yyyy-MM-dd whatever
            // the machine's culture. BETWEEN includes both end dates. Lookup tables are
            // left-joined, so a record whose type, cause, department or ot code has no match still
            // appears, with empty text in those places.
            string sql = " SELECT id,date_error,date_save,de.departname as dep_error,ds.departname as dep_save\n" +
                         ",oe.name_ot as oterror, os.name_ot as otsave\n" +
                         ",errortype,cuase_error,error,s.textcontra,text_ab\n" +
                         ",drugcode_f,drugcode_t,druguse_f,druguse_t\n" +
                         ",hn_f,hn_t,`event`,undo_event,m.severity,casetype1,had,qty,user,useredit\n" +
                         "  from mederror m       \n" +
                         "  left OUTER JOIN errortype et on et.iderrortype=m.iderrortype        \n" +
                         "  left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error       \n" +
                         "  left outer join error er on er.iderror=m.iderror       \n" +
                         "  left outer join syncontra sn on sn.idsyncontra=m.idsyncontra        \n" +
                         "  left outer join severity sv on sv.idseverity=m.severity  \n" +
                         "	left outer join depart de on de.depart=m.depart_error\n" +
                         "  left outer join depart ds on ds.depart=m.depart_save\n" +
                         "	LEFT OUTER JOIN ot oe on oe.ot=m.ot_error\n" +
                         "	LEFT OUTER JOIN ot os on os.ot=m.ot_save\n" +
                         "  left outer join syncontra s on s.idsyncontra=m.idsyncontra\n" +
                         "  where m.date_save  between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) +"'   and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror;
            DataTable distinc = ConnectionStr.executsql_intra(sql);
            if (distinc.Rows.Count > 0)
            {
                // Every column is a string because each cell is preassembled text joined with line
                // breaks.
                DataTable dt = new DataTable();
                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("depart", typeof(string));
                dt.Columns.Add("error", typeof(string));
                dt.Columns.Add("false_", typeof(string));
                dt.Columns.Add("true_", typeof(string));
                dt.Columns.Add("qty", typeof(string));
                dt.Columns.Add("severity", typeof(string));
                dt.Columns.Add("st", typeof(string));
                dt.Columns.Add("usersave", typeof(string));
                dt.Columns.Add("HAD", typeof(string));
                dt.Columns.Add("EDIT", typeof(string));
                dt.Columns.Add("DEL", typeof(string));

                for (int r = 0; r < distinc.Rows.Count; r++)
                {
                    // casetype1 of 1 gives IPD, and any other value, null included, gives OPD. had
                    // of 1 gives Y and anything else gives N.
                    string ht = "OPD"; string had = "N";
                    if (distinc.Rows[r]["casetype1"].ToString() == "1") { ht = "IPD"; }
                    if (distinc.Rows[r]["had"].ToString() == "1") { had = "Y"; }
                    // Each row makes two patient-name lookups, one for hn_f and one for hn_t, by
                    // passing the stored value through hn_return and then namept.
                    string ptname_f = PharMS.oi.opdipd.namept(PharMS.oi.opdipd.hn_return(distinc.Rows[r]["hn_f"].ToString()));
                    string ptname_t = PharMS.oi.opdipd.namept(PharMS.oi.opdipd.hn_return(distinc.Rows[r]["hn_t"].ToString()));
                    // Cell layout: depart stacks save date and ot, save department, error date and
                    // ot, then error department. error stacks type, cause and error. false_ holds
                    // the _f drug and use, textcontra, text_ab, hn_f with name, and event. true_
                    // holds the _t drug and use, hn_t with name, and undo_event. EDIT and DEL stay
                    // blank.
                    dt.Rows.Add(new object[] {  distinc.Rows[r]["id"].ToString(),
                                                distinc.Rows[r]["date_save"].ToString() + " "
                                                + distinc.Rows[r]["otsave"].ToString() + Environment.NewLine
                                                + distinc.Rows[r]["dep_save"].ToString() + Environment.NewLine
                                                + distinc.Rows[r]["date_error"].ToString() 
                                                + distinc.Rows[r]["oterror"].ToString() + Environment.NewLine 
                                                + distinc.Rows[r]["dep_error"].ToString(),
                                                distinc.Rows[r]["errortype"].ToString() + Environment.NewLine 
                                                + distinc.Rows[r]["cuase_error"].ToString() + Environment.NewLine 
                                                + distinc.Rows[r]["error"].ToString() + Environment.NewLine ,
                                                distinc.Rows[r]["drugcode_f"].ToString() + Environment.NewLine
                                                + distinc.Rows[r]["druguse_f"].ToString()
                                                + distinc.Rows[r]["textcontra"].ToString()
                                                + distinc.Rows[r]["text_ab"].ToString() + Environment.NewLine
                                                + distinc.Rows[r]["hn_f"].ToString() +" " +  ptname_f+ Environment.NewLine 
                                                + distinc.Rows[r]["event"].ToString(),
                                                distinc.Rows[r]["drugcode_t"].ToString() + Environment.NewLine
                                                + distinc.Rows[r]["druguse_t"].ToString()

                                                + distinc.Rows[r]["hn_t"].ToString() + " " + ptname_t + Environment.NewLine
                                                + distinc.Rows[r]["undo_event"].ToString(),
                                                distinc.Rows[r]["qty"].ToString() + Environment.NewLine,
                                                distinc.Rows[r]["severity"].ToString()+Environment.NewLine,
                                                ht,distinc.Rows[r]["user"].ToString() + Environment.NewLine + distinc.Rows[r]["useredit"].ToString() + Environment.NewLine,
                                                had,"","" });
                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // GetCurrentDirectory returns the process's working directory, so the report file
                // is found only when the program runs with a working directory that contains
                // cr_me.
                string path_rptFile = System.IO.Directory.GetCurrentDirectory();
                crystalReport1.Load(path_rptFile + "\\cr_me\\me_detail.rpt");
                crystalReport1.SetDataSource(dt);
                // A new viewer form is created and shown modelessly on each run, so several
                // reports can be open at once.
                f_rp_medeeror s = new f_rp_medeeror();
                s.crystalReportViewer1.ReportSource = crystalReport1;
                s.crystalReportViewer1.Refresh();
                s.Show();
            }
        }
        /// <summary>
        /// Fills dg_rp with counts grouped by error type, cause, error and the pair of drugcode_f
        /// and drugcode_t values. The ordering keeps rows of the same type and cause together.
        /// Repeated type and cause labels are blanked after their first row to give a grouped look,
        /// and a final row carries the grand total.
        /// </summary>
        private void summary_me_f()
        {
            dg_rp.Columns.Clear();
            // q_had and q_gen split the summed qty by the had flag. The loop below adds the two
            // rather than reading q_sum, so only records with had of 0 or 1 reach the grid counts.
            string sql = "SELECT m.iderrortype,et.errortype,et.thaierrortype\n" +
                         " , m.idcuase_error,ce.cuase_error,m.iderror,er.error " +
                   ",sum(case when had = 1 then qty ELSE 0 end) as q_had \n" +
                   " ,sum(case when had = 0 then qty ELSE 0 end) as q_gen,sum(m.qty) as q_sum , drugcode_f ,drugcode_t \n" +
                   " from mederror m\n" +
                  " left OUTER JOIN errortype et on et.iderrortype=m.iderrortype \n" +
                  " left outer join cuase_error ce on ce.idcuase_error=m.idcuase_error\n" +
                  " left outer join error er on er.iderror=m.iderror\n" +
                  " left outer join syncontra sn on sn.idsyncontra=m.idsyncontra \n" +
                  " left outer join severity sv on sv.idseverity=m.severity \n" +
                   " where m.date_save between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'   and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror +
                  " GROUP BY m.iderrortype,et.errortype, m.idcuase_error,m.iderror ,drugcode_f,drugcode_t " +
                  " order by m.iderrortype asc, et.errortype asc, m.idcuase_error asc, m.iderror asc, drugcode_f asc,drugcode_t ";
            DataTable df = ConnectionStr.executsql_intra(sql);
            // Seven columns: column 0 receives errortype and is hidden, so the visible type label
            // is thaierrortype, followed by cause, error, the two drug columns and the row count.
            dg_rp.ColumnCount = 7;
            dg_rp.Columns[0].HeaderText = "ประเภท";
            dg_rp.Columns[1].HeaderText = "ชื่อประเภท";
            dg_rp.Columns[2].HeaderText = "สาเหตุ";
            dg_rp.Columns[3].HeaderText = "ความคลาดเคลื่อน";
            dg_rp.Columns[4].HeaderText = "ยาที่ผิด";
            dg_rp.Columns[5].HeaderText = "ยาที่ถูก";
            dg_rp.Columns[6].HeaderText = "รวม";
            dg_rp.Columns[0].Width = 120;
            dg_rp.Columns[1].Width = 160;
            dg_rp.Columns[2].Width = 220;
            dg_rp.Columns[3].Width = 160;
            dg_rp.Columns[4].Width = 220;
            dg_rp.Columns[5].Width = 220;
            dg_rp.Columns[6].Width = 80;
            dg_rp.Columns[0].Visible = false;
            dg_rp.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 12, System.Drawing.GraphicsUnit.Pixel);
            if (df.Rows.Count > 0)
            {
                string causet = "", errort1 = "";
                string tt = ""; string tt1 = ""; string tt2 = ""; string tt3 = ""; string tt4 = "";
                // tt3, tt2 and tt4 hold the previous row's errortype, thaierrortype and
                // cuase_error; tt, tt1 and causet are the values actually displayed.
                int had, notHad; int tt_re=0;
                for (int a = 0;a<df.Rows.Count;a++)
                {
                    errort1 = df.Rows[a]["error"].ToString();
                    // sut is the row count shown in the last column, and tt_re is the running
                    // grand total. Example: q_had 2 and q_gen 5 give sut 7, and rows of 7 and 3
                    // give a total of 10.
                    had = int.Parse(df.Rows[a]["q_had"].ToString());notHad = int.Parse(df.Rows[a]["q_gen"].ToString()); int sut = notHad + had; tt_re = tt_re + sut;
                    // A label is shown only when it differs from the previous row's value, so
                    // types A, A, B display as A, blank, B. Each label is compared only with its
                    // own previous value, so a cause that repeats across a change of type stays
                    // blank.
                    if (df.Rows[a]["errortype"].ToString() !=tt3)
                    {
                        tt = df.Rows[a]["errortype"].ToString();
                        tt3 = df.Rows[a]["errortype"].ToString();
                    }
                    else { tt = ""; tt3 = df.Rows[a]["errortype"].ToString(); }
                    if (df.Rows[a]["thaierrortype"].ToString()!=tt2)
                    {
                        tt1 = df.Rows[a]["thaierrortype"].ToString();
                        tt2 = df.Rows[a]["thaierrortype"].ToString();
                    }
                    else { tt1 = ""; tt2 = df.Rows[a]["thaierrortype"].ToString(); }
                    if (df.Rows[a]["cuase_error"].ToString() != tt4)
                    {
                        causet = df.Rows[a]["cuase_error"].ToString();
                        tt4 = df.Rows[a]["cuase_error"].ToString();
                    }
                    else { causet = ""; tt4 = df.Rows[a]["cuase_error"].ToString(); }
                    dg_rp.Rows.Add(new object[] { tt,tt1,causet,errort1,df.Rows[a]["drugcode_f"].ToString(),df.Rows[a]["drugcode_t"].ToString(), sut });
                }
                // The total row is added only when data was found. With no rows, the grid keeps
                // just its headers.
                dg_rp.Rows.Add(new object[] { "","","","","","", tt_re });
            }
        }
        /// <summary>
        /// Cross-tabulates error types against severity levels in dg_rp. Rows come from every
        /// errortype entry, not only those found in the period. Each severity gets a three-column
        /// group for had = 0, had = 1 and combined quantities; columns 3 to 5 hold row totals and
        /// the last row holds column totals. An empty errortype table leaves the grid cleared, and
        /// a period with no data shows a message and leaves the grid without columns.
        /// </summary>
        private void rp_error_severity()
        {
            dg_rp.Rows.Clear();
            dg_rp.Columns.Clear();
            DataTable dta = ConnectionStr.executsql_intra("select * FROM errortype ");
            if (dta.Rows.Count > 0)
            {
                // Result columns by position: 0 iderrortype, 1 severity, 2 sum of qty, 3 qty where
                // had = 0, 4 qty where had = 1. The fill loop below reads them by these indexes.
                DataTable df = ConnectionStr.executsql_intra("select iderrortype ,severity, sum(qty) as sumall\n" +
",sum(if(had = 0,qty,0)),sum(if(had = 1,qty,0))\n" +
"FROM\n" +
"mederror m\n" +
" where m.date_save between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'   and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror + "GROUP BY iderrortype,severity\n" +
"order by iderrortype asc  ");
                if (df.Rows.Count > 0)
                {
                    DataTable dth = ConnectionStr.executsql_intra("select * from severity ");
                    // There are six fixed columns plus three per severity: 0 row number, 1 hidden
                    // id, 2 name, 3 to 5 totals, then groups from 6. Example: 4 severities give 18
                    // columns, with groups at 6, 9, 12 and 15.
                    dg_rp.ColumnCount = dth.Rows.Count * 3 + 6;
                    // Row 0 serves as a second header row that labels each column of a group. Data
                    // rows start at 1, which is why every later loop starts there.
                    dg_rp.Rows.Add(new object[] { "", "", "","","","" });
                    dg_rp.Columns[3].HeaderText = "รวม";
                    dg_rp.Columns[4].HeaderText = "รวม";
                    dg_rp.Columns[5].HeaderText = "รวม";
                    dg_rp.Rows[0].Cells[3].Value = "ทั่วไป";
                    dg_rp.Rows[0].Cells[4].Value = "HAD";
                    dg_rp.Rows[0].Cells[5].Value = "รวม";
                    dg_rp.Columns[1].Visible = false;
                    dg_rp.Columns[2].Width = 150;
                    dg_rp.Columns[0].Width = 50;
                    dg_rp.Columns[3].Width = 50;
                    dg_rp.Columns[4].Width = 50;
                    dg_rp.Columns[5].Width = 50;
                    for (int i = 0; i < dta.Rows.Count; i++)
                    {
                        // Column 1 holds the errortype id used to match query rows, and column 2
                        // holds the third errortype field as the displayed name.
                        dg_rp.Rows.Add(new object[] { (i+1).ToString(),dta.Rows[i][0].ToString(),dta.Rows[i][2].ToString()});
                    }
                    // cc starts at 3 and moves forward by 3 before each use, so the first group
                    // lands at column 6.
                    int cc = 3;
                    for( int i= 0; i < dth.Rows.Count; i++ )
                    {
                        cc += 3;
                        // All three columns of a group carry the severity value as their header;
                        // row 0 tells them apart.
                        dg_rp.Columns[cc].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Columns[cc+1].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Columns[cc+2].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Rows[0].Cells[cc].Value = "ทั่วไป";
                        dg_rp.Rows[0].Cells[cc+1].Value = "HAD";
                        dg_rp.Rows[0].Cells[cc+2].Value = "รวม";
                        dg_rp.Columns[cc].Width = 50;
                        dg_rp.Columns[cc+1].Width = 50;
                        dg_rp.Columns[cc+2].Width = 50;
                        dg_rp.Columns[cc + 2].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        var u = dth.Rows[i][0].ToString();
                        // For each data row, the query is scanned for the row with the same id and
                        // this severity. GROUP BY makes that pair unique, so stopping at the first
                        // match loses nothing. Cells with no match stay null.
                        for( int z = 1;z<dg_rp.Rows.Count;z++)
                        {
                            for(int v=0;v<df.Rows.Count;v++)
                            {
                                if (dg_rp.Rows[z].Cells[1].Value.ToString() == df.Rows[v][0].ToString() & u == df.Rows[v][1].ToString())
                                {
                                    // The had = 0, had = 1 and total sums go into the group in
                                    // that order.
                                    dg_rp.Rows[z].Cells[cc].Value = df.Rows[v][3].ToString();
                                    dg_rp.Rows[z].Cells[cc+1].Value = df.Rows[v][4].ToString();
                                    dg_rp.Rows[z].Cells[cc+2].Value = df.Rows[v][2].ToString();
                                    break;
                                }
                            }
                        }
                    }

                }
                else { MessageBox.Show("ไม่พบข้อมูล"); return; }
                // Row totals: a group's three cells are always set together, so a null first cell
                // means the whole group is empty and is skipped. Example: groups (2,1,3) and
                // (0,4,4) give 2, 5 and 7 in columns 3 to 5.
                for (int a = 1; a < dg_rp.Rows.Count; a++)
                {
                    int t, t1, t2; t = 0; t1 = 0; t2 = 0;
                    for (int i = 6; i < dg_rp.Columns.Count; i += 3)
                    {
                        if(dg_rp.Rows[a].Cells[i].Value != null)
                        {
                            t = t + int.Parse(dg_rp.Rows[a].Cells[i].Value.ToString());
                            t1 = t1 + int.Parse(dg_rp.Rows[a].Cells[i+1].Value.ToString());
                            t2 = t2 + int.Parse(dg_rp.Rows[a].Cells[i+2].Value.ToString());
                        }
                    }
                    dg_rp.Rows[a].Cells[3].Value = t.ToString();
                    dg_rp.Rows[a].Cells[4].Value = t1.ToString();
                    dg_rp.Rows[a].Cells[5].Value = t2.ToString();
                }
                // A new last row receives the column totals for every column from 3 on.
                dg_rp.Rows.Add(new object[] { "" });
                for (int a = 3; a < dg_rp.Columns.Count; a++)
                {
                    int t3 = 0;
                    // Summing runs from row 1 to the row before the totals row. It skips row 0,
                    // whose label cells int.Parse could not read, and it skips null cells.
                    for (int i = 1; i < dg_rp.Rows.Count-1; i++)
                    {
                        if (dg_rp.Rows[i].Cells[a].Value != null)
                        {
                            t3 += int.Parse(dg_rp.Rows[i].Cells[a].Value.ToString());
                        }
                    }
                    dg_rp.Rows[dg_rp.Rows.Count - 1].Cells[a].Value = t3.ToString();
                }
                dg_rp.Columns[3].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[4].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[5].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
            }
        }
        /// <summary>
        /// Uses the same grid layout and totals as rp_error_severity, but with departments as rows:
        /// column 1 holds the depart code and column 2 the name from the depart table. Query rows
        /// are matched on depart_save, so each record counts under the department that saved it.
        /// Every department is listed even when the department filter excluded it, and such rows
        /// total 0.
        /// </summary>
        private void rp_depart_severity()
        {
            dg_rp.Rows.Clear();
            dg_rp.Columns.Clear();
            DataTable dta = ConnectionStr.executsql_intra("select * FROM depart");
            if (dta.Rows.Count > 0)
            {
                // Result columns by position: 0 depart_save, 1 severity, 2 total qty, 3 had = 0, 4
                // had = 1.
                DataTable df = ConnectionStr.executsql_intra("select depart_save ,severity, sum(qty) as sumall\n" +
",sum(if(had = 0,qty,0)),sum(if(had = 1,qty,0))\n" +
"FROM\n" +
"mederror m\n" +
" where m.date_save between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'   and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror + "GROUP BY depart_save,severity\n" +
"order by depart_save asc  ");
                if (df.Rows.Count > 0)
                {
                    DataTable dth = ConnectionStr.executsql_intra("select * from severity ");
                    dg_rp.ColumnCount = dth.Rows.Count * 3 + 6;
                    dg_rp.Rows.Add(new object[] { "", "", "", "", "", "" });
                    dg_rp.Columns[3].HeaderText = "รวม";
                    dg_rp.Columns[4].HeaderText = "รวม";
                    dg_rp.Columns[5].HeaderText = "รวม";
                    dg_rp.Rows[0].Cells[3].Value = "ทั่วไป";
                    dg_rp.Rows[0].Cells[4].Value = "HAD";
                    dg_rp.Rows[0].Cells[5].Value = "รวม";
                    dg_rp.Columns[1].Visible = false;
                    dg_rp.Columns[2].Width = 150;
                    dg_rp.Columns[0].Width = 50;
                    dg_rp.Columns[3].Width = 50;
                    dg_rp.Columns[4].Width = 50;
                    dg_rp.Columns[5].Width = 50;
                    for (int i = 0; i < dta.Rows.Count; i++)
                    {
                        dg_rp.Rows.Add(new object[] { (i + 1).ToString(), dta.Rows[i][0].ToString(), dta.Rows[i][1].ToString() });
                    }
                    int cc = 3;
                    for (int i = 0; i < dth.Rows.Count; i++)
                    {
                        cc += 3;
                        dg_rp.Columns[cc].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Columns[cc + 1].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Columns[cc + 2].HeaderText = dth.Rows[i][0].ToString();
                        dg_rp.Rows[0].Cells[cc].Value = "ทั่วไป";
                        dg_rp.Rows[0].Cells[cc + 1].Value = "HAD";
                        dg_rp.Rows[0].Cells[cc + 2].Value = "รวม";
                        dg_rp.Columns[cc].Width = 50;
                        dg_rp.Columns[cc + 1].Width = 50;
                        dg_rp.Columns[cc + 2].Width = 50;
                        dg_rp.Columns[cc + 2].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        var u = dth.Rows[i][0].ToString();
                        for (int z = 1; z < dg_rp.Rows.Count; z++)
                        {
                            for (int v = 0; v < df.Rows.Count; v++)
                            {
                                if (dg_rp.Rows[z].Cells[1].Value.ToString() == df.Rows[v][0].ToString() & u == df.Rows[v][1].ToString())
                                {
                                    dg_rp.Rows[z].Cells[cc].Value = df.Rows[v][3].ToString();
                                    dg_rp.Rows[z].Cells[cc + 1].Value = df.Rows[v][4].ToString();
                                    dg_rp.Rows[z].Cells[cc + 2].Value = df.Rows[v][2].ToString();
                                    break;
                                }
                            }
                        }
                    }

                }
                else { MessageBox.Show("ไม่พบข้อมูล"); return; }
                // A department with no data in a severity skips that group, and a department with
                // no records at all ends with 0 in columns 3 to 5.
                for (int a = 1; a < dg_rp.Rows.Count; a++)
                {
                    int t = 0, t1 = 0, t2 = 0;
                    for (int i = 6; i < dg_rp.Columns.Count; i += 3)
                    {
                        if (dg_rp.Rows[a].Cells[i].Value != null)
                        {
                            t = t + int.Parse(dg_rp.Rows[a].Cells[i].Value.ToString());
                            t1 = t1 + int.Parse(dg_rp.Rows[a].Cells[i + 1].Value.ToString());
                            t2 = t2 + int.Parse(dg_rp.Rows[a].Cells[i + 2].Value.ToString());
                        }
                    }
                    dg_rp.Rows[a].Cells[3].Value = t.ToString();
                    dg_rp.Rows[a].Cells[4].Value = t1.ToString();
                    dg_rp.Rows[a].Cells[5].Value = t2.ToString();
                }
                dg_rp.Rows.Add(new object[] { "" });
                for (int a = 3; a < dg_rp.Columns.Count; a++)
                {
                    int t3 = 0;
                    // Rows 1 through the one before the totals row are summed, which leaves out
                    // the label row and the totals row itself.
                    for (int i = 1; i < dg_rp.Rows.Count-1; i++)
                    {
                        if (dg_rp.Rows[i].Cells[a].Value != null)
                        {
                                t3 += int.Parse(dg_rp.Rows[i].Cells[a].Value.ToString());
                        }
                    }
                    dg_rp.Rows[dg_rp.Rows.Count - 1].Cells[a].Value = t3.ToString();
                }
                dg_rp.Columns[3].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[4].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[5].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
            }
        }
        /// <summary>
        /// Sets departments against error types: one row per depart entry and one three-column
        /// group per errortype, matched on depart_save and iderrortype. The row and column totals
        /// work as in the severity reports.
        /// </summary>
        private void rp_depart_error()
        {
            dg_rp.Rows.Clear();
            dg_rp.Columns.Clear();
            DataTable dta = ConnectionStr.executsql_intra("select * FROM depart");
            if (dta.Rows.Count >0) {
                // Result columns by position: 0 depart_save, 1 iderrortype, 2 total qty, 3 had =
                // 0, 4 had = 1.
                DataTable df = ConnectionStr.executsql_intra("select depart_save ,iderrortype, sum(qty) as sumall\n" +
",sum(if(had = 0,qty,0)),sum(if(had = 1,qty,0))\n" +
"FROM\n" +
"mederror m\n" +
" where m.date_save between '" + dr1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "'   and  '" + dr2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "' " + sql_me + sql_casetype1 + r_departsave + r_departerror + "GROUP BY depart_save,iderrortype\n" +
"order by depart_save asc  ");
                if (df.Rows.Count > 0)
                {
                    DataTable dth = ConnectionStr.executsql_intra("select * from errortype ");
                    dg_rp.ColumnCount = dth.Rows.Count * 3 + 6;
                    dg_rp.Rows.Add(new object[] { "", "", "", "", "", "" });
                    dg_rp.Columns[3].HeaderText = "รวม";
                    dg_rp.Columns[4].HeaderText = "รวม";
                    dg_rp.Columns[5].HeaderText = "รวม";
                    dg_rp.Rows[0].Cells[3].Value = "ทั่วไป";
                    dg_rp.Rows[0].Cells[4].Value = "HAD";
                    dg_rp.Rows[0].Cells[5].Value = "รวม";
                    dg_rp.Columns[1].Visible = false;
                    dg_rp.Columns[2].Width = 150;
                    dg_rp.Columns[0].Width = 50;
                    dg_rp.Columns[3].Width = 50;
                    dg_rp.Columns[4].Width = 50;
                    dg_rp.Columns[5].Width = 50;
                    for (int i = 0; i < dta.Rows.Count; i++)
                    {
                        dg_rp.Rows.Add(new object[] { (i+1).ToString(),dta.Rows[i][0].ToString(),dta.Rows[i][1].ToString()});
                    }
                    int cc = 3;
                    for( int i= 0; i < dth.Rows.Count; i++ )
                    {
                        cc += 3;
                        // Headers use the third errortype field, the same one rp_error_severity
                        // shows as the row name, while matching uses the first field.
                        dg_rp.Columns[cc].HeaderText = dth.Rows[i][2].ToString();
                        dg_rp.Columns[cc+1].HeaderText = dth.Rows[i][2].ToString();
                        dg_rp.Columns[cc+2].HeaderText = dth.Rows[i][2].ToString();
                        dg_rp.Rows[0].Cells[cc].Value = "ทั่วไป";
                        dg_rp.Rows[0].Cells[cc+1].Value = "HAD";
                        dg_rp.Rows[0].Cells[cc+2].Value = "รวม";
                        dg_rp.Columns[cc].Width = 50;
                        dg_rp.Columns[cc+1].Width = 50;
                        dg_rp.Columns[cc+2].Width = 50;
                        dg_rp.Columns[cc + 2].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        // u is the errortype id compared against column 1 of the query rows.
                        var u = dth.Rows[i][0].ToString();
                        for( int z = 1;z<dg_rp.Rows.Count;z++)
                        {
                            for(int v=0;v<df.Rows.Count;v++)
                            {
                                if (dg_rp.Rows[z].Cells[1].Value.ToString() == df.Rows[v][0].ToString() & u == df.Rows[v][1].ToString())
                                {
                                    dg_rp.Rows[z].Cells[cc].Value = df.Rows[v][3].ToString();
                                    dg_rp.Rows[z].Cells[cc+1].Value = df.Rows[v][4].ToString();
                                    dg_rp.Rows[z].Cells[cc+2].Value = df.Rows[v][2].ToString();
                                    break;
                                }
                            }
                        }
                    }
                  
                }
                else { MessageBox.Show("ไม่พบข้อมูล"); return; }
                // Same row-total pass as the other cross-tabs. The groups appear in the order the
                // errortype table returns them.
                for(int a = 1;a<dg_rp.Rows.Count;a++)
                {
                    int t, t1, t2; t = 0;t1 = 0;t2 = 0;
                    for (int i = 6; i < dg_rp.Columns.Count; i += 3)
                    {
                        if(dg_rp.Rows[a].Cells[i].Value != null)
                        {
                            t = t + int.Parse(dg_rp.Rows[a].Cells[i].Value.ToString());
                            t1 = t1 + int.Parse(dg_rp.Rows[a].Cells[i+1].Value.ToString());
                            t2 = t2 + int.Parse(dg_rp.Rows[a].Cells[i+2].Value.ToString());
                        }
                    }
                    dg_rp.Rows[a].Cells[3].Value = t.ToString();
                    dg_rp.Rows[a].Cells[4].Value = t1.ToString();
                    dg_rp.Rows[a].Cells[5].Value = t2.ToString();
                }
                // The totals row also covers columns 3 to 5, so its column 5 equals the combined
                // quantity of every matched query row.
                dg_rp.Rows.Add(new object[] { "" });
                for (int a = 3; a < dg_rp.Columns.Count; a++)
                {
                    int t3 = 0;
                    for (int i = 1; i < dg_rp.Rows.Count-1; i++)
                    {
                        if (dg_rp.Rows[i].Cells[a].Value != null)
                        {
                                t3 += int.Parse(dg_rp.Rows[i].Cells[a].Value.ToString());
                        }
                    }
                    dg_rp.Rows[dg_rp.Rows.Count - 1].Cells[a].Value = t3.ToString();
                }
                dg_rp.Columns[3].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[4].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
                dg_rp.Columns[5].DefaultCellStyle.BackColor = System.Drawing.Color.Aqua;
            }
        }
    }
}
