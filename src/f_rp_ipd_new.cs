/*
 * Builds medication-reconciliation reports for inpatients in a maximized window. The report name
 * picked in the combo box selects one of several query routines, and each routine clears the main
 * grid and refills it from SQL built by string concatenation. Date ranges and ward lists come from
 * static fields of the f_criteria.f_date and f_criteria.f_ward_list dialogs, which are shown only
 * while the refresh flag is false. So the OK button asks for criteria, and the Refresh button
 * reruns the same report with the values left by the last dialogs. Admission rows come from
 * ConnectionStr.executsql and reconciliation records from ConnectionStr.executsql_intra, matched
 * in code by AN with one query per admission. The filled grid can be exported, printed through a
 * Crystal Reports template, or used to open oi.ipd.openformipd for the selected admission.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_rp_ipd_new : Form
    {
        
        /// <summary>
        /// Shared between the button handlers and every report routine. False makes each routine
        /// show its criteria dialogs before querying; true reuses the static criteria values
        /// already held by those dialog classes. It starts false, and a Refresh pressed before any
        /// OK queries with whatever those static fields already hold.
        /// </summary>
        private bool refresh;
        public f_rp_ipd_new()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK button: clears the refresh flag so the criteria dialogs appear, then builds the
        /// selected report.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            refresh = false;
            loadreport();
        }
        /// <summary>
        /// Dispatches on the combo box text by exact string comparison, so an item renamed in the
        /// designer's list must also be renamed here. Text that matches no branch leaves the grid
        /// untouched. The ward dialog is shown here, before the routine runs, so its wardid is set
        /// by the time the routine filters rows; the date dialog, where one is needed, is shown
        /// inside the routine.
        /// </summary>
        private void loadreport()
        {

            if (comboBox1.Text == "สรุปการทำ Medreconciliation ประจำวัน")
            {
                if (!refresh)
                {
                    // Modal: execution waits here until the ward dialog closes, and its selection
                    // is read later through the static wardid field rather than from this
                    // instance.
                    PharMS.f_criteria.f_ward_list f = new f_criteria.f_ward_list();
                    f.ShowDialog();
                }
                // "0" makes mr_summary_day restrict admissions by registration date, so after this
                // ward dialog the routine also shows the date dialog when refresh is false.
                mr_summary_day("0");
            }
            else if (comboBox1.Text == "สรุปเคสที่ทำ Medreconciliation ที่ยัง Admit")
            {
                if (!refresh)
                {
                    PharMS.f_criteria.f_ward_list f = new f_criteria.f_ward_list();
                    f.ShowDialog();
                }
                // "1" selects admissions with no discharge date, so no date range is asked for;
                // the ward filter still applies.
                mr_summary_day("1");
            }
                else if (comboBox1.Text == "สรุปภาพรวม AMR ตามวันที่")
            {
                // This report and the next two ask only for a date range inside the routine; the
                // ward list is neither shown nor applied to them.
                sum_amr();
            }
                else if (comboBox1.Text == "สรุปแหล่งที่มาของยา")
            {
                sorce_amr();
            }
                else if (comboBox1.Text == "Note MR")
            {
                note_mr();
            }
            else if (comboBox1.Text == "สรุปผู้ป่วยที่บันทึกยาเดิมและยังไม่ Complete")
            {
                if (!refresh)
                {
                    PharMS.f_criteria.f_ward_list f = new f_criteria.f_ward_list();
                    f.ShowDialog();
                }
                // Both remaining patient lists are called here only with "1", so they cover
                // admissions still without a discharge date and never ask for dates.
                mr_summary_admit_havedrug("1");
            }
            else if (comboBox1.Text == "สรุปผู้ป่วยที่บันทึกตามประวัติยาเดิมและยังไม่ Complete")
            {
                if (!refresh)
                {
                    PharMS.f_criteria.f_ward_list f = new f_criteria.f_ward_list();
                    f.ShowDialog();
                }
                mr_summary_admit_havedrug_history("1");
            }
            else if (comboBox1.Text == "สรุป DRP ขั้นตอนการทำ AMR")
            {
                // Unlike the other reports, this one opens its own window instead of filling the
                // main grid.
                sum_drp();

            }
        }

        /// <summary>
        /// Counts reconciliation headers in the chosen date range, grouped by their drp_amr code
        /// and labelled with the drp row's name through an inner join, so headers whose code has no
        /// drp row are not counted. The result goes into a separate modal f_dgv window. The main
        /// grid is only cleared, so it stays empty behind that window and after it closes. With no
        /// matching rows no window is shown at all.
        /// </summary>
        private void sum_drp()
        {
          
            
            
            dataGridView1.Columns.Clear();


            string sql;


            // With refresh set, d1 and d2 keep the values from the last date dialog, since they
            // are static fields shared across the program.
            if (!refresh)
            {
                PharMS.f_criteria.f_date f = new f_criteria.f_date();
                f.ShowDialog();

            }

            // d1 and d2 are concatenated into the text as they are, so their format must be one
            // the database reads as a date; BETWEEN includes both ends of the range.
            sql = "SELECT d.drp,COUNT(*) as c\n" +
                "FROM\n" +
                "mr_head h\n" +
                "JOIN drp d on d.drp_id=h.drp_amr\n" +
                "where date_mr between '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "'  \n" +
                " group by h.drp_amr ORDER BY drp_amr";
            // The mr tables are read through the executsql_intra connection, while admission
            // tables such as ipt go through executsql.
            var data = ConnectionStr.executsql_intra(sql);
            if (data.Rows.Count > 0)
            {
          
                f_dgv f = new f_dgv();
                // Columns are created by count before rows are added so that each Rows.Add call
                // can take two positional values. The header and width arrays below are indexed
                // against these columns and must not be longer than this count.
                f.dataGridView1.ColumnCount = 2;
                foreach (DataRow dr in data.Rows)
                {
                    f.dataGridView1.Rows.Add(

                        dr["drp"].ToString(),
                        dr["c"].ToString()

                        );

                }
                string[] colname = new string[] { "หัวข้อ DRP","จำนวน" };
                int[] colw = new int[] { 200, 60 };

                for (int i = 0; i < colname.Length; i++)
                {
                    f.dataGridView1.Columns[i].HeaderText = colname[i];
                }
                for (int i = 0; i < colw.Length; i++)
                {

                    f.dataGridView1.Columns[i].Width = colw[i];

                }
                f.ShowDialog();

            }



            

            
        }

        /// <summary>
        /// Per-day breakdown of reconciliations with mr_type 'Y' by their mr_drug_source code.
        /// COUNT(if(cond,1,NULL)) counts only rows meeting cond, because COUNT skips NULLs. For
        /// example, a day with three such headers whose sources are 1, 1 and 3 yields total 3,
        /// inhos 2, outhos 0 and inouthos 1. A header with any other source code counts only toward
        /// the total.
        /// </summary>
        private void sorce_amr()
        {
            dataGridView1.Columns.Clear();


            string sql;


            if (!refresh)
            {
                PharMS.f_criteria.f_date f = new f_criteria.f_date();
                f.ShowDialog();

            }

            // The date is formatted day/month/year for display only; grouping and ordering still
            // use the raw date_mr value, so days sort chronologically rather than as text.
            sql = "SELECT date_format( date_mr,'%d/%m/%Y') as date_mr_c " +


                       ",COUNT(*) as total " +
                       ",COUNT(if(mr_drug_source = 1,1,NULL)) as inhos" +
                       ",COUNT(if(mr_drug_source = 2,1,NULL)) as outhos" +
                       ",COUNT(if(mr_drug_source = 3,1,NULL)) as inouthos" +


                       " FROM" +
                       " mr_head" +
                       " where date_mr BETWEEN '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' " +
                       "and mr_type = 'Y'" +
                    "GROUP BY date_mr order by date_mr ";
            var data = ConnectionStr.executsql_intra(sql);
            if (data.Rows.Count > 0)
            {
                

                // Rows are written by position, so the five selected columns must stay in the same
                // order as these five headers.
                dataGridView1.ColumnCount = 5;
                dataGridView1.Columns[0].HeaderText = "วันที่";
                dataGridView1.Columns[1].HeaderText = "MR ทั้งหมด";
                dataGridView1.Columns[2].HeaderText = "ประวัติยาใน รพ.";
                dataGridView1.Columns[3].HeaderText = "ประวัติยาจาก รพ.อื่น";
                dataGridView1.Columns[4].HeaderText = "ประวัติยาทั้ง 2 แหล่ง";
                foreach (DataRow dr in data.Rows)
                {
                    dataGridView1.Rows.Add(

                        dr[0].ToString(),
                        dr[1].ToString(),
                        dr[2].ToString(),
                        dr[3].ToString(),
                        dr[4].ToString()


                        );

                }




            }
        }

        /// <summary>
        /// Lists notes attached to reconciliations in the date range, one grid row per mr_note row
        /// joined to its mr_head, numbered from 1. Each row makes two further lookups: a patient
        /// name by HN through oi.opdipd.namept, and a ward name taken from column 1 of the first
        /// row that oi.ipd.dt_return_ward_ptname returns for the AN. No header text is set, so the
        /// ten columns keep their default headers.
        /// </summary>
        private void note_mr()
        {
            dataGridView1.Columns.Clear();



            string sql;
            if (!refresh)
            {
                PharMS.f_criteria.f_date f = new f_criteria.f_date();
                f.ShowDialog();

            }
            // n.* brings every mr_note column after an and hn. The loop reads reader columns 0 to
            // 6, which are an, hn and the first five mr_note columns in table order, so adding or
            // reordering mr_note columns changes what this report shows.
            sql = "SELECT an,hn,n.*\n" +
                "FROM\n" +
                "mr_head m\n" +
                "join mr_note n on n.id_mr=m.id_mr\n" +
                "where date_mr BETWEEN '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";
            
            // Read through a data reader with a null parameter argument, so rows are consumed one
            // at a time while the grid fills.
            var databinddata = ConnectionStr.PharReader(sql, null);
            if (databinddata.HasRows)
            {
                int i = 0;
            // Ten columns match the ten positional values added per row: the counter, two lookups
            // and seven reader columns.
            dataGridView1.ColumnCount = 10;


                while (databinddata.Read())
                {
                    i++;
                    dataGridView1.Rows.Add(
                        i.ToString(),
                        oi.opdipd.namept(databinddata["hn"].ToString()),
                        oi.ipd.dt_return_ward_ptname(databinddata["an"].ToString()).Rows[0][1].ToString(),
                        databinddata[0].ToString(),
                        databinddata[1].ToString(),
                        databinddata[2].ToString(),
                        databinddata[3].ToString(),
                        databinddata[4].ToString(),
                        databinddata[5].ToString(),
                        databinddata[6].ToString()
                        );
                }

            }
        }

        /// <summary>
        /// Per-day reconciliation statistics for the date range, plus the number of admissions
        /// registered that day, fetched from the admission database. Each percentage divides a
        /// conditional count by its own denominator. percentmr divides by all headers;
        /// percentmrfollow, percentin24 and percentdrugbring divide by headers with mr_type 'Y';
        /// percentamrappropiate divides by those that are also verified. For example, a day with 10
        /// headers, 4 of them mr_type 'Y' and 3 of those verified, gives mr 4, percentmr 40.00,
        /// mrfollow 3 and percentmrfollow 75.00.
        /// </summary>
        private void sum_amr()
        {
            dataGridView1.Columns.Clear();



            string sql;
            if (!refresh)
            {
                PharMS.f_criteria.f_date f = new f_criteria.f_date();
                f.ShowDialog();

            }
            // The date is formatted year-month-day because the same text is reused below as the
            // value compared with ipt.regdate in the admission count query.
            sql = "SELECT date_format(date_mr,'%Y-%m-%d') as date_mr_c " +
               ",COUNT(*) as total" +
               ",COUNT(if(mr_type = 'Y',1,NULL)) as 'mr'" +
               ",format((COUNT(if(mr_type = 'Y',1,NULL))/COUNT(*) )* 100,2) as percentmr" +
               ",COUNT(if(mr_type = 'Y' and amr_verify = 'Y',1,NULL)) as 'mrfollow'" +
               ",format(COUNT(if(mr_type = 'Y' and amr_verify = 'Y',1,NULL))/ COUNT(if(mr_type = 'Y',1,NULL)) *100,2) as percentmrfollow" +
               ",COUNT(if(in24hr = 'Y' and amr_verify = 'Y' and mr_type = 'Y',1,NULL)) as 'in24'" +
               ",format((COUNT(if(in24hr = 'Y' and amr_verify = 'Y' and mr_type = 'Y',1,NULL))/COUNT(if(mr_type = 'Y',1,NULL)) )* 100,2) as percentin24" +
               ",COUNT(if(mr_drug_bring = 'Y',1,NULL)) as 'drugbring'" +
               ",format((COUNT(if(mr_drug_bring = 'Y',1,NULL))/COUNT(if(mr_type = 'Y',1,NULL)) * 100),2) as percentdrugbring" +
               ",COUNT(if(amr_appropriate = 'Y' and mr_type = 'Y' and amr_verify = 'Y',1,NULL)) as amrappropiate" +
               ",format(COUNT(if(amr_appropriate = 'Y' and mr_type = 'Y' and amr_verify = 'Y',1,NULL))/COUNT(if(mr_type = 'Y' and amr_verify = 'Y',1,NULL)) *100,2) as percentamrappropiate" +
               " FROM" +
               " mr_head" +
               " where date_mr BETWEEN '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' " +
            "GROUP BY date_mr ";
            var data = ConnectionStr.executsql_intra(sql);
         if (data.Rows.Count > 0)
            {
               
                dataGridView1.ColumnCount = 13;

                foreach (DataRow dr in data.Rows)
                {

                    // One extra query per day against the admission database. The count lands in
                    // grid column 1, which shifts every mr_head value one column to the right of
                    // its index in dr, so dr[1], all headers, sits under the third header.
                    sql = "select count(*) from ipt where regdate = '" + dr["date_mr_c"] + "'";
                    var casead = ConnectionStr.executsql(sql);
                    dataGridView1.Rows.Add(

                        dr[0].ToString(),
                        casead.Rows[0][0].ToString(),
                        dr[1].ToString(),
                        dr[2].ToString(),
                        dr[3].ToString(),
                        dr[4].ToString(),
                        dr[5].ToString(),
                        dr[6].ToString(),
                        dr[7].ToString(),
                        dr[8].ToString(),
                        dr[9].ToString(),
                        dr[10].ToString(),
                        dr[11].ToString()


                        );

                }

                // Thirteen headers for ColumnCount 13; the loop indexes columns by this array, so
                // it must not grow past the grid's column count.
                string[] colname = new string[] { "วันที่", "จำนวน Admit", "ทำ Mr", "มียาเรื้อรัง", "%มียาเรื้อรัง", "ติดตามการสั่ง", "%ติดตามการสั่ง", "ใน 24 hr", "%ใน 24 hr", "นำยามาด้วย", "%นำยามาด้วย", "สั่งใช้เหมาะสม", "%การสั่งใช้เหมาะสม" };
                for (int i = 0; i < colname.Length; i++)
                {

                    dataGridView1.Columns[i].HeaderText = colname[i];

                }
            }
        }
        /// <summary>
        /// Lists admissions from ipt with their reconciliation status. indexrp "1" keeps admissions
        /// with no discharge date. "0" keeps those registered between d1 and d2, asking for the
        /// dates first unless refresh is set. Any other value leaves startsql empty and the query
        /// unrestricted. Rows are then filtered by the ward list, enriched with the first mr_head
        /// row fetched per AN from the intra database, numbered and coloured by status.
        /// </summary>
        private void mr_summary_day(string indexrp)
        {
            dataGridView1.Columns.Clear();
            string startsql = "";
            string sql;

            if (indexrp == "1")
            {
                startsql = "where i.dchdate is null ";
            }
            else if(indexrp == "0")
            {
                // Both branches build the same clause; they differ only in whether the date dialog
                // runs first to set d1 and d2.
                if (!refresh) {
                    PharMS.f_criteria.f_date f = new f_criteria.f_date();
                    f.ShowDialog();

                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";}
                else
                {
                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";
                }
            }








            // startsql carries its own trailing space so that ORDER BY follows it as a separate
            // word; when it is empty the query has no WHERE clause. Left joins keep admissions
            // that lack an an_stat, patient, ward, visit, referral or address row, and the
            // resulting NULLs print as empty text through DBNull.ToString.
            sql = "SELECT i.an,i.hn,date_format(i.regdate,'%d/%m/%Y') as regdate_c,i.regtime\n" +
                        ",i.ward,w.`name` as nameward\n" +
                        ",date_format(i.dchdate,'%d/%m/%Y') as dchdate_c \n" +
                        ",CONCAT(pname,fname,' ',lname) as ptname \n" +
                        ",a.age_y,r.vn,i.prediag,t.full_name\n" +
                            "FROM\n" +
                        "ipt i\n" +
                        "LEFT OUTER JOIN an_stat a on a.an=i.an\n" +
                        "LEFT OUTER JOIN patient p on p.hn=i.hn\n" +
                        "LEFT OUTER JOIN ward w on w.ward=i.ward\n" +
                            "left OUTER JOIN ovst o on o.an=i.an\n" +
                            "left OUTER join referin r on r.vn=o.vn\n" +
                        "LEFT OUTER JOIN thaiaddress t on t.addressid=concat(p.chwpart,p.amppart,p.tmbpart)\n" +
                        "" + startsql + "ORDER BY i.regdate asc,regtime asc";

            // Admission tables are queried here through executsql, while mr_head below goes
            // through executsql_intra, so the two sets of tables are combined in code by AN rather
            // than in one join.
            var data = ConnectionStr.executsql(sql);

            if (data.Rows.Count > 0)
            {
                // Thirty columns are created, but each row supplies 24 values, so columns 24 to 29
                // stay empty; headers and widths below cover only the first 25.
                dataGridView1.ColumnCount = 30;

                int i = 0;
                string refer = "N";
                string ismr;
                string mrtype;
                string mrverify;
                string mruserfist;
                string mrverifystatus;
                string mrverifyuser;
                string mrverifydatetime;
                string appropriate_name;
                string drugbring;
                string source;
                string sourcename;
                string statusname;
                string statusfollow;
                string hosfollow;
                // The ward list is split once, outside the loop. A row passes when any piece
                // contains its ward code as a substring: with wardid "01,05", ward "05" passes,
                // and so do ward "1" and an empty ward code, since "01" contains both. A blank
                // wardid turns the filter off.
                string[] wardsplit = f_criteria.f_ward_list.wardid.Split(',');
                foreach (DataRow dr in data.Rows)
                {
                    DataTable dt;
                    if(f_criteria.f_ward_list.wardid.Trim()!="")
                    {
                        int statuscheck = 0;
                        for (int k = 0; k < wardsplit.Length; k++)
                        {
                            if (wardsplit[k].Contains(dr["ward"].ToString()))
                            {
                                statuscheck++;
                                break;
                            }
                        }
                        if (statuscheck == 0)
                        {
                            // Skipped rows do not advance i, so the NO column stays contiguous
                            // over the listed rows.
                            continue;
                        }
                    }
                    refer = "N";
                    
                    
                    // vn comes from the referin left join, so a non-empty value means the
                    // admission's visit has a referral-in record; a missing one prints as empty
                    // and leaves refer at "N".
                    if (dr["vn"].ToString() != "")
                    {
                        refer = "Y";
                    }



                  

                    // Runs once for each kept admission, over a different connection from the
                    // admission query. Only the first returned row is read, so an AN with several
                    // mr_head rows shows whichever one the database returns first.
                    sql = "SELECT *\n" +
                        "FROM\n" +
                        "mr_head h\n"+
                        "LEFT OUTER JOIN mr_appropiate a on h.amr_appropriate=mr_appropiate\n" +
                        "LEFT OUTER JOIN mr_drug_source s on s.mr_drug_source=h.mr_drug_source\n"+
                        "LEFT OUTER JOIN mr_manage m on m.mr_manage=h.mr_manage  where an = '" + dr["an"].ToString() + "'";
                    // Every field is reset for each admission so values from the previous patient
                    // never carry over. A row with no mr_head record shows ismr "N" and status
                    // "-".
                    ismr = "N";
                     mrtype = "";
                     mrverify = "";
                     mruserfist = "";
                     mrverifystatus = "";
                     mrverifyuser = "";
                     mrverifydatetime = "";
                     appropriate_name = "";
                     drugbring = "";
                     source = "";
                     sourcename = "";
                     statusfollow = "";
                     statusname = "-";
                     hosfollow = "";
                    dt = ConnectionStr.executsql_intra(sql);


                    if (dt.Rows.Count > 0)
                    {
                        ismr = "Y";
                        // mrverify and mrverifystatus both hold amr_verify; the second only
                        // decides the status text.
                        mrtype = dt.Rows[0]["mr_type"].ToString();
                        mrverify = dt.Rows[0]["amr_verify"].ToString();
                        mruserfist = dt.Rows[0]["user_first"].ToString();
                        mrverifystatus = dt.Rows[0]["amr_verify"].ToString();
                        mrverifyuser = dt.Rows[0]["amr_verify_user"].ToString();
                        mrverifydatetime = dt.Rows[0]["amr_verify_datetime"].ToString();
                        appropriate_name = dt.Rows[0]["mr_appropiate_name"].ToString();
                        drugbring = dt.Rows[0]["mr_drug_bring"].ToString();
                        sourcename = dt.Rows[0]["mr_drug_source_name"].ToString();
                        source = dt.Rows[0]["manage"].ToString();
                        statusfollow = dt.Rows[0]["follow_drug"].ToString();
                        hosfollow = dt.Rows[0]["hosname_follow"].ToString();
                        // A NULL or empty amr_verify gives "รอตรวจสอบ"; any other value counts as
                        // "Complete".
                        if (mrverifystatus == "")
                        {
                            statusname = "รอตรวจสอบ";
                        }
                        else
                        {
                            statusname = "Complete";
                        }


                    }










                    i++;
                    // Values are positional: index 12 is the status, 9 refer, 10 follow_drug, 13
                    // mr_type and 22 the verifying user. The colouring loop below reads exactly
                    // these indices, so inserting a value here shifts all of them.
                    dataGridView1.Rows.Add(
                        i.ToString(),
                        dr["hn"].ToString(),
                        dr["an"].ToString(),
                        dr["regdate_c"].ToString(),
                        dr["regtime"].ToString(),
                        dr["dchdate_c"].ToString(),
                        dr["ptname"].ToString(),
                        dr["age_y"].ToString(),
                        dr["nameward"].ToString(),
                        refer,
                        statusfollow,
                        ismr,
                        statusname,
                        mrtype,
                        hosfollow,
                        drugbring,
                        sourcename,
                        source,
                        mrverify,
                        appropriate_name,
                        "",
                        mruserfist,
                        mrverifyuser,
                        mrverifydatetime
                        );
                }




                // 25 headers against 28 widths; the loop runs over colname and reads colw by the
                // same index, so colw must stay at least as long as colname.
                string[] colname = new string[] { "NO", "HN", "AN","Admit","time","DC","ชื่อ", "อายุ","Ward","Refer","ตามยาเดิม","ทำ MR",
                "สถานะ AMR ","บันทึกยาเดิม","ยาจากแหล่งอื่น","นำมาด้วย","แหล่งที่มา","การจัดการ","in24rh","การสั่งเหมาะสม","เกิด Error","ผู้บันทึกยา","ผู้ตรวจสอบ","เวลาตรวจสอบ","ผู้ตรวจสอบ  DMR"};
                int[] colw = new int[] { 40,80, 80, 80,80, 80,150, 50,100,50,50,50,80,50,80,80,80,80,80,80,80,80,80,80,80,
                80,80,80    };

                for (int j = 0; j < colname.Length; j++)
                {
                    dataGridView1.Columns[j].HeaderText = colname[j];
                    dataGridView1.Columns[j].Width = colw[j];
                }
                // Each cell read here holds a string, because every row was added with string
                // values and the designer turns off the new-row placeholder. With that placeholder
                // enabled, its null Value would throw on ToString.
                foreach(DataGridViewRow dr in dataGridView1.Rows)
                {
                    if(dr.Cells[12].Value.ToString() == "รอตรวจสอบ")
                    {
                       
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(252, 243, 207);
                    }else if (dr.Cells[12].Value.ToString() == "Complete")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(40, 180, 99);
                     
                    }
                    // Applied after the status colour, so a row with a verifying user turns light
                    // blue whatever its status.
                    if (dr.Cells[22].Value.ToString() != "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(133, 193, 233);
                    }

                    // Single cells, not whole rows, are marked crimson with white text for "Y" in
                    // refer, follow_drug and mr_type, on top of the row colour.
                    if (dr.Cells[9].Value.ToString()=="Y")
                    {
                        dr.Cells[9].Style.BackColor = Color.Crimson;
                        dr.Cells[9].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[10].Value.ToString() == "Y")
                    {
                        dr.Cells[10].Style.BackColor = Color.Crimson;
                        dr.Cells[10].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[13].Value.ToString() == "Y")
                    {
                        dr.Cells[13].Style.BackColor = Color.Crimson;
                        dr.Cells[13].Style.ForeColor = Color.White;

                    }




                }

            }

        }

        /// <summary>
        /// Same layout as mr_summary_day, but keeps only admissions that have an mr_head row with
        /// mr_type 'Y' and an empty or NULL amr_verify; the continue below skips the others.
        /// Because of that filter, every listed row has ismr "Y" and the status "รอตรวจสอบ". Column
        /// 5 shows days since admission instead of the discharge date.
        /// </summary>
        private void mr_summary_admit_havedrug(string indexrp)
        {
            dataGridView1.Columns.Clear();
            string startsql = "";
            string sql;

            if (indexrp == "1")
            {
                startsql = "where i.dchdate is null ";
            }
            else if (indexrp == "0")
            {
                if (!refresh) {
                    PharMS.f_criteria.f_date f = new f_criteria.f_date();
                    f.ShowDialog();

                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";}
                else
                {
                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";
                }
            }








            sql = "SELECT i.an,i.hn,date_format(i.regdate,'%d/%m/%Y') as regdate_c,i.regtime\n" +
                        ",i.ward,w.`name` as nameward\n" +
                        ",date_format(i.dchdate,'%d/%m/%Y') as dchdate_c \n" +
                        ",CONCAT(pname,fname,' ',lname) as ptname \n" +
                        ",a.age_y,r.vn,i.prediag,t.full_name  \n" +
                ",TIMESTAMPDIFF(DAY,CONCAT(i.regdate,' ',i.regtime),NOW()) as tamd " +
                        "FROM\n" +
                        "ipt i\n" +
                        "LEFT OUTER JOIN an_stat a on a.an=i.an\n" +
                        "LEFT OUTER JOIN patient p on p.hn=i.hn\n" +
                        "LEFT OUTER JOIN ward w on w.ward=i.ward\n" +
                            "left OUTER JOIN ovst o on o.an=i.an\n" +
                            "left OUTER join referin r on r.vn=o.vn\n" +
                        "LEFT OUTER JOIN thaiaddress t on t.addressid=concat(p.chwpart,p.amppart,p.tmbpart)\n" +
                        "" + startsql + "ORDER BY i.regdate asc,regtime asc";

            var data = ConnectionStr.executsql(sql);

            if (data.Rows.Count > 0)
            {
                dataGridView1.ColumnCount = 30;

                int i = 0;
                string refer = "N";
                string ismr;
                string mrtype;
                string mrverify;
                string mruserfist;
                string mrverifystatus;
                string mrverifyuser;
                string mrverifydatetime;
                string appropriate_name;
                string drugbring;
                string source;
                string sourcename;
                string statusname;
                string statusfollow;
                string hosfollow;
                string[] wardsplit = f_criteria.f_ward_list.wardid.Split(',');
                foreach (DataRow dr in data.Rows)
                {
             
                    DataTable dt;
                    if (f_criteria.f_ward_list.wardid.Trim() != "")
                    {
                        int statuscheck = 0;
                        for (int k = 0; k < wardsplit.Length; k++)
                        {
                            if (wardsplit[k].Contains(dr["ward"].ToString()))
                            {
                                statuscheck++;
                                break;
                            }
                        }
                        if (statuscheck == 0)
                        {
                            continue;
                        }
                    }


                    refer = "N";
                    if (dr["vn"].ToString() != "")
                    {
                        refer = "Y";
                    }







                    // The extra conditions move the filtering into this query, so an empty result
                    // means the admission has no pending reconciliation and is skipped.
                    sql = "SELECT *\n" +
                        "FROM\n" +
                        "mr_head h\n" +
                        "LEFT OUTER JOIN mr_appropiate a on h.amr_appropriate=mr_appropiate\n" +
                        "LEFT OUTER JOIN mr_drug_source s on s.mr_drug_source=h.mr_drug_source\n" +
                        "LEFT OUTER JOIN mr_manage m on m.mr_manage=h.mr_manage  where an = '" + dr["an"].ToString() + "'" +
                        "   and mr_type = 'Y' " +
                        " and (amr_verify = '' or amr_verify is null ) ";
                    ismr = "N";
                    mrtype = "";
                    mrverify = "";
                    mruserfist = "";
                    mrverifystatus = "";
                    mrverifyuser = "";
                    mrverifydatetime = "";
                    appropriate_name = "";
                    drugbring = "";
                    source = "";
                    sourcename = "";
                    statusfollow = "";
                    statusname = "-";
                    hosfollow = "";
                    dt = ConnectionStr.executsql_intra(sql);

  
                    if (dt.Rows.Count > 0)
                    {
                        ismr = "Y";
                        mrtype = dt.Rows[0]["mr_type"].ToString();
                        mrverify = dt.Rows[0]["amr_verify"].ToString();
                        mruserfist = dt.Rows[0]["user_first"].ToString();
                        mrverifystatus = dt.Rows[0]["amr_verify"].ToString();
                        mrverifyuser = dt.Rows[0]["amr_verify_user"].ToString();
                        mrverifydatetime = dt.Rows[0]["amr_verify_datetime"].ToString();
                        appropriate_name = dt.Rows[0]["mr_appropiate_name"].ToString();
                        drugbring = dt.Rows[0]["mr_drug_bring"].ToString();
                        sourcename = dt.Rows[0]["mr_drug_source_name"].ToString();
                        source = dt.Rows[0]["manage"].ToString();
                        statusfollow = dt.Rows[0]["follow_drug"].ToString();
                        hosfollow = dt.Rows[0]["hosname_follow"].ToString();
                        if (mrverifystatus == "")
                        {
                            statusname = "รอตรวจสอบ";
                        }
                        else
                        {
                            statusname = "Complete";
                        }


                    }
                    else
                    {

                        // Skipping here, before i++, keeps the numbering contiguous over listed
                        // rows only.
                        continue;
                    }


                    i++;
                    dataGridView1.Rows.Add(
                        i.ToString(),
                        dr["hn"].ToString(),
                        dr["an"].ToString(),
                        dr["regdate_c"].ToString(),
                        dr["regtime"].ToString(),
                        dr["tamd"].ToString(),
                        dr["ptname"].ToString(),
                        dr["age_y"].ToString(),
                        dr["nameward"].ToString(),
                        refer,
                        statusfollow,
                        ismr,
                        statusname,
                        mrtype,
                        hosfollow,
                        drugbring,
                        sourcename,
                        source,
                        mrverify,
                        appropriate_name,
                        "",
                        mruserfist,
                        mrverifyuser,
                        mrverifydatetime
                        );
                }




                string[] colname = new string[]  { "NO", "HN", "AN","Admit","time","Day Admit","ชื่อ", "อายุ","Ward","Refer","ตามยาเดิม","ทำ MR",
                "สถานะ AMR ","บันทึกยาเดิม","ยาจากแหล่งอื่น","นำมาด้วย","แหล่งที่มา","การจัดการ","in24rh","การสั่งเหมาะสม","เกิด Error","ผู้บันทึกยา","ผู้ตรวจสอบ","เวลาตรวจสอบ","ผู้ตรวจสอบ  DMR"};
                int[] colw = new int[] { 40, 80, 80, 70,70,60, 150, 50,100,50,50,50,80,50,80,80,80,80,80,80,80,80,80,80,80,
                80,80,80    };

                for (int j = 0; j < colname.Length; j++)
                {
                    dataGridView1.Columns[j].HeaderText = colname[j];
                    dataGridView1.Columns[j].Width = colw[j];
                }
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[12].Value.ToString() == "รอตรวจสอบ")
                    {

                        dr.DefaultCellStyle.BackColor = Color.FromArgb(252, 243, 207);
                    }
                    else if (dr.Cells[12].Value.ToString() == "Complete")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(40, 180, 99);

                    }
                    if (dr.Cells[22].Value.ToString() != "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(133, 193, 233);
                    }

                    if (dr.Cells[9].Value.ToString() == "Y")
                    {
                        dr.Cells[9].Style.BackColor = Color.Crimson;
                        dr.Cells[9].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[10].Value.ToString() == "Y")
                    {
                        dr.Cells[10].Style.BackColor = Color.Crimson;
                        dr.Cells[10].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[13].Value.ToString() == "Y")
                    {
                        dr.Cells[13].Style.BackColor = Color.Crimson;
                        dr.Cells[13].Style.ForeColor = Color.White;

                    }




                }

            }

        }
        /// <summary>
        /// Same as mr_summary_admit_havedrug except that the mr_head lookup requires follow_drug
        /// 'Y' instead of an empty amr_verify. Listed rows may therefore be pending or complete,
        /// and their follow_drug cell is always marked crimson.
        /// </summary>
        private void mr_summary_admit_havedrug_history(string indexrp)
        {
            dataGridView1.Columns.Clear();
            string startsql = "";
            string sql;

            if (indexrp == "1")
            {
                startsql = "where i.dchdate is null ";
            }
            else if (indexrp == "0")
            {
                if (!refresh) {
                    PharMS.f_criteria.f_date f = new f_criteria.f_date();
                    f.ShowDialog();

                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";}
                else
                {
                    startsql = "where i.regdate between  '" + f_criteria.f_date.d1 + "' and '" + f_criteria.f_date.d2 + "' ";
                }
            }








            sql = "SELECT i.an,i.hn,date_format(i.regdate,'%d/%m/%Y') as regdate_c,i.regtime\n" +
                        ",i.ward,w.`name` as nameward\n" +
                        ",date_format(i.dchdate,'%d/%m/%Y') as dchdate_c \n" +
                        ",CONCAT(pname,fname,' ',lname) as ptname \n" +
                        ",a.age_y,r.vn,i.prediag,t.full_name  \n" +
                ",TIMESTAMPDIFF(DAY,CONCAT(i.regdate,' ',i.regtime),NOW()) as tamd " +
                        "FROM\n" +
                        "ipt i\n" +
                        "LEFT OUTER JOIN an_stat a on a.an=i.an\n" +
                        "LEFT OUTER JOIN patient p on p.hn=i.hn\n" +
                        "LEFT OUTER JOIN ward w on w.ward=i.ward\n" +
                            "left OUTER JOIN ovst o on o.an=i.an\n" +
                            "left OUTER join referin r on r.vn=o.vn\n" +
                        "LEFT OUTER JOIN thaiaddress t on t.addressid=concat(p.chwpart,p.amppart,p.tmbpart)\n" +
                        "" + startsql + "ORDER BY i.regdate asc,regtime asc";

            var data = ConnectionStr.executsql(sql);

            if (data.Rows.Count > 0)
            {
                dataGridView1.ColumnCount = 30;

                int i = 0;
                string refer = "N";
                string ismr;
                string mrtype;
                string mrverify;
                string mruserfist;
                string mrverifystatus;
                string mrverifyuser;
                string mrverifydatetime;
                string appropriate_name;
                string drugbring;
                string source;
                string sourcename;
                string statusname;
                string statusfollow;
                string hosfollow;
                string[] wardsplit = f_criteria.f_ward_list.wardid.Split(',');
                foreach (DataRow dr in data.Rows)
                {
                    DataTable dt;
                    if (f_criteria.f_ward_list.wardid.Trim() != "")
                    {
                        int statuscheck = 0;
                        for (int k = 0; k < wardsplit.Length; k++)
                        {
                            if (wardsplit[k].Contains(dr["ward"].ToString()))
                            {
                                statuscheck++;
                                break;
                            }
                        }
                        if (statuscheck == 0)
                        {
                            continue;
                        }
                    }


                    refer = "N";
                    if (dr["vn"].ToString() != "")
                    {
                        refer = "Y";
                    }







                    // amr_verify is not filtered here, so the status text below can take either
                    // value.
                    sql = "SELECT *\n" +
                        "FROM\n" +
                        "mr_head h\n" +
                        "LEFT OUTER JOIN mr_appropiate a on h.amr_appropriate=mr_appropiate\n" +
                        "LEFT OUTER JOIN mr_drug_source s on s.mr_drug_source=h.mr_drug_source\n" +
                        "LEFT OUTER JOIN mr_manage m on m.mr_manage=h.mr_manage  where an = '" + dr["an"].ToString() + "'" +
                        "   and mr_type = 'Y' " +
                        " and follow_drug = 'Y'  " +
                        "  ";
                    ismr = "N";
                    mrtype = "";
                    mrverify = "";
                    mruserfist = "";
                    mrverifystatus = "";
                    mrverifyuser = "";
                    mrverifydatetime = "";
                    appropriate_name = "";
                    drugbring = "";
                    source = "";
                    sourcename = "";
                    statusfollow = "";
                    statusname = "-";
                    hosfollow = "";
                    dt = ConnectionStr.executsql_intra(sql);

                  
                    if (dt.Rows.Count > 0)
                    {
                        ismr = "Y";
                        mrtype = dt.Rows[0]["mr_type"].ToString();
                        mrverify = dt.Rows[0]["amr_verify"].ToString();
                        mruserfist = dt.Rows[0]["user_first"].ToString();
                        mrverifystatus = dt.Rows[0]["amr_verify"].ToString();
                        mrverifyuser = dt.Rows[0]["amr_verify_user"].ToString();
                        mrverifydatetime = dt.Rows[0]["amr_verify_datetime"].ToString();
                        appropriate_name = dt.Rows[0]["mr_appropiate_name"].ToString();
                        drugbring = dt.Rows[0]["mr_drug_bring"].ToString();
                        sourcename = dt.Rows[0]["mr_drug_source_name"].ToString();
                        source = dt.Rows[0]["manage"].ToString();
                        statusfollow = dt.Rows[0]["follow_drug"].ToString();
                        hosfollow = dt.Rows[0]["hosname_follow"].ToString();
                        if (mrverifystatus == "")
                        {
                            statusname = "รอตรวจสอบ";
                        }
                        else
                        {
                            statusname = "Complete";
                        }


                    }
                    else
                    {

                        continue;
                    }


                    i++;
                    dataGridView1.Rows.Add(
                        i.ToString(),
                        dr["hn"].ToString(),
                        dr["an"].ToString(),
                        dr["regdate_c"].ToString(),
                        dr["regtime"].ToString(),
                        dr["tamd"].ToString(),
                        dr["ptname"].ToString(),
                        dr["age_y"].ToString(),
                        dr["nameward"].ToString(),
                        refer,
                        statusfollow,
                        ismr,
                        statusname,
                        mrtype,
                        hosfollow,
                        drugbring,
                        sourcename,
                        source,
                        mrverify,
                        appropriate_name,
                        "",
                        mruserfist,
                        mrverifyuser,
                        mrverifydatetime
                        );
                }




                string[] colname = new string[] { "NO", "HN", "AN","Admit","time","Day Admit","ชื่อ", "อายุ","Ward","Refer","ตามยาเดิม","ทำ MR",
                "สถานะ AMR ","บันทึกยาเดิม","ยาจากแหล่งอื่น","นำมาด้วย","แหล่งที่มา","การจัดการ","in24rh","การสั่งเหมาะสม","เกิด Error","ผู้บันทึกยา","ผู้ตรวจสอบ","เวลาตรวจสอบ","ผู้ตรวจสอบ  DMR"};
                int[] colw = new int[] { 40, 80, 80, 70,70,60, 150, 50,100,50,50,50,80,50,80,80,80,80,80,80,80,80,80,80,80,
                80,80,80    };

                for (int j = 0; j < colname.Length; j++)
                {
                    dataGridView1.Columns[j].HeaderText = colname[j];
                    dataGridView1.Columns[j].Width = colw[j];
                }
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells[12].Value.ToString() == "รอตรวจสอบ")
                    {

                        dr.DefaultCellStyle.BackColor = Color.FromArgb(252, 243, 207);
                    }
                    else if (dr.Cells[12].Value.ToString() == "Complete")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(40, 180, 99);

                    }
                    if (dr.Cells[22].Value.ToString() != "")
                    {
                        dr.DefaultCellStyle.BackColor = Color.FromArgb(133, 193, 233);
                    }

                    if (dr.Cells[9].Value.ToString() == "Y")
                    {
                        dr.Cells[9].Style.BackColor = Color.Crimson;
                        dr.Cells[9].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[10].Value.ToString() == "Y")
                    {
                        dr.Cells[10].Style.BackColor = Color.Crimson;
                        dr.Cells[10].Style.ForeColor = Color.White;

                    }
                    if (dr.Cells[13].Value.ToString() == "Y")
                    {
                        dr.Cells[13].Style.BackColor = Color.Crimson;
                        dr.Cells[13].Style.ForeColor = Color.White;

                    }




                }

            }

        }

        /// <summary>
        /// Attached to the top panel's Paint event in the designer; it draws nothing.
        /// </summary>
        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Maximized on load so the wide report grid fits; openipd_Click later minimizes the
        /// window.
        /// </summary>
        private void f_rp_ipd_new_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Context-menu action: passes cell 2 of the current row to oi.ipd.openformipd, then
        /// minimizes this window so the opened form is in front. Cell 2 holds the AN only in the
        /// three patient-list reports; in the other reports it holds whatever that layout puts
        /// there. With no current row it does nothing.
        /// </summary>
        private void openipd_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            oi.ipd.openformipd(dataGridView1.CurrentRow.Cells[2].Value.ToString());
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Attached to the context menu's Opening event; it neither cancels nor changes the menu.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Hands the grid as displayed, whatever report it currently holds, to the shared Excel
        /// export.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            PharMS.oi.Exportdata.export_exc_fromdatagridview(dataGridView1);
        }

        /// <summary>
        /// Copies nine cells per grid row into a DataTable whose column names the rp_mr_list.rpt
        /// template binds to, then shows the report modally in f_rp_std. Cell positions follow the
        /// patient-list layout: 1 HN, 2 AN, 6 name, 8 ward, 7 age, 9 refer, 10 follow_drug, 12
        /// status, 13 mr_type. With an empty grid nothing happens.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count > 0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("hn", typeof(string));
                dt.Columns.Add("an", typeof(string));
                dt.Columns.Add("ptname", typeof(string));
                dt.Columns.Add("wardname", typeof(string));
                dt.Columns.Add("age", typeof(string));
                dt.Columns.Add("refer", typeof(string));
                dt.Columns.Add("follow_drug", typeof(string));
                dt.Columns.Add("status_mr", typeof(string));
                dt.Columns.Add("print_drug", typeof(string));
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {

                    dt.Rows.Add(
                        row.Cells[1].Value.ToString(),
                        row.Cells[2].Value.ToString(),
                        row.Cells[6].Value.ToString(),
                        row.Cells[8].Value.ToString(),
                        row.Cells[7].Value.ToString(),
                        row.Cells[9].Value.ToString(),
                        row.Cells[10].Value.ToString(),
                        row.Cells[12].Value.ToString(),
                        row.Cells[13].Value.ToString()
                    );
                }
                string curDir = Directory.GetCurrentDirectory();
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The path is relative to the process's current directory, not the executable's
                // folder, so it depends on where the program was started from.
                cr.Load(curDir + @"\cr_ipd\rp_mr_list.rpt");
                cr.SetDataSource(dt);
                // date1 and date2 take the last values stored in f_date, even for the
                // still-admitted lists, which never ask for dates.
                cr.SetParameterValue("date1",f_criteria.f_date.d1);
                cr.SetParameterValue("date2",f_criteria.f_date.d2);
                f_rp_std f = new f_rp_std();
                f.crystalReportViewer1.ReportSource = cr;
                f.ShowDialog();
                // Close and Dispose run only after the viewer dialog returns, so the document
                // stays loaded for as long as the viewer shows it.
                cr.Close();
                cr.Dispose();
            }
        }

        /// <summary>
        /// Refresh button: reruns the selected report without dialogs, reusing the last date range
        /// and ward list.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            refresh = true;
            loadreport();

        }

  
    }

    }
