/*
 * Builds inpatient reports from the main and intranet databases. On load, the ward, department,
 * shift and user checked lists are filled, and the installed printers go into the printer box. The
 * OK button turns both date pickers into yyyy-MM-dd strings in d1_ and d2_ and builds a ward SQL
 * fragment in ward_ from the checked wards. It then runs one report builder chosen by the report
 * combo's text. Most builders fill the shared grid dg, while rp_consult hands its rows to a
 * Crystal report instead. Print and Preview draw the grid through pdmr using the row cursor i,
 * which must be reset to 0 before each run, and the Excel button exports whatever dg currently
 * shows.
 */
using PharMS.f_criteria;
using PharMS.oi;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Printing;

namespace PharMS
{
    public partial class f_ipd_rp : Form
    {
        /// <summary>
        /// iderrorconsult is public and static, and it is read right after the error dialog closes;
        /// an empty value leaves out the c_head filter. ward_ holds the ward SQL fragment set by
        /// button1_Click and appended by rp_consult_sum, rp_kid_drug and rp_mr.
        /// </summary>
        public static string iderrorconsult; string ward_;
        /// <summary>
        /// Date bounds as yyyy-MM-dd strings. They stay empty until OK is pressed, so every report
        /// builder relies on button1_Click filling them first.
        /// </summary>
        string d1_ = "", d2_ = ""; 
        /// <summary>
        /// Comma list of quoted ward codes written by wardid, for example '01','02'; empty when no
        /// ward is checked.
        /// </summary>
        string ward_sel = "";
        public f_ipd_rp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The "select all" boxes are checked before the fill methods run, because each fill method
        /// reads its box to pick the initial check state of its items. Checking chk_ward here
        /// raises chk_ward_CheckedChanged while chl_ward is still empty, so that handler has
        /// nothing to do yet.
        /// </summary>
        private void f_ipd_rp_Load(object sender, EventArgs e)
        {

            chk_ward.Checked = true; chk_user.Checked = true; chk_ot.Checked = true; chk_depcode.Checked = true;
            chk_day.Checked = true;
            ward(); depcode(); ot(); username();
            // Printer names fill prt, and bt_print later uses prt.Text as the printer name.
            foreach (String printer in PrinterSettings.InstalledPrinters)
            {
                prt.Items.Add(printer.ToString());
            }
        }

        /// <summary>
        /// Adds ward names to chl_ward, checked or unchecked to match chk_ward. Names are what the
        /// user sees, and wardid later maps the checked names back to ward codes.
        /// </summary>
        private void ward()
        {
            DataTable dt = ConnectionStr.executsql("select * from ward where name <> '' ");
            if(chk_ward.Checked == true)
            {
                foreach (DataRow d in dt.Rows)
                {
                    // Rows with an empty ward code are left out, so every listed name has a code
                    // for wardid to find.
                    if (d["ward"].ToString() != "")
                        chl_ward.Items.Add(d["name"], CheckState.Checked);
                }
            }else
            {
                foreach (DataRow d in dt.Rows)
                {
                    if (d["ward"].ToString() != "")
                        chl_ward.Items.Add(d["name"], CheckState.Unchecked);
                }
            }

        }  
        /// <summary>
        /// Works in two steps across two databases. First it reads a single comma-joined dep_code
        /// list from the intranet table depart_phar. It then uses that list as an unquoted IN list
        /// against kskdepartment in the main database; for example, codes 10 and 12 give "depcode
        /// in (10,12)".
        /// </summary>
        private void depcode()
        {
            string depname = "";
            DataTable dep_ = ConnectionStr.executsql_intra("select group_concat(dep_code) from depart_phar ");
            if (dep_.Rows.Count > 0)
            {
                // group_concat returns one row, so only cell [0][0] is read; if no row comes back,
                // depname stays empty.
                depname = dep_.Rows[0][0].ToString(); 
            }

            DataTable dep_list = ConnectionStr.executsql("select * from kskdepartment where depcode in ("+ depname + ") ");
            if (chk_depcode.Checked == true)
            {
                foreach (DataRow d in dep_list.Rows)
                {
                    chl_depcode.Items.Add(d["department"], CheckState.Checked);
                }
            }else
            {
                foreach (DataRow d in dep_list.Rows)
                {
                    chl_depcode.Items.Add(d["department"], CheckState.Unchecked);
                }
            }

        }
        /// <summary>
        /// Fills chl_ot with shift names from the intranet table, ordered by shift code.
        /// </summary>
        private void ot()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from ot order by ot asc ");
            if (chk_ot.Checked == true)
            {
                foreach (DataRow d in dt.Rows)
                {
                   chl_ot.Items.Add(d["name_ot"], CheckState.Checked);
                }
            }else
            {
                foreach (DataRow d in dt.Rows)
                {
                    chl_ot.Items.Add(d["name_ot"], CheckState.Unchecked);
                }
            }
        }
        /// <summary>
        /// Fills chl_user with only those users whose entryposition matches one of the two listed
        /// positions, sorted by name.
        /// </summary>
        private void username()
        {
            DataTable dt = ConnectionStr.executsql("select * from opduser where (entryposition = 'เจ้าพนักงานเภสัชกรรม'  ||  entryposition = 'เภสัชกร') order by name ");
            if (chk_user.Checked == true)
            {
                foreach(DataRow d in dt.Rows)
                {
                    chl_user.Items.Add(d["name"], CheckState.Checked);
                    
                }
            }else
            {
                foreach (DataRow d in dt.Rows)
                {
                    chl_user.Items.Add(d["name"], CheckState.Unchecked);
                }
            }
        }

    

        /// <summary>
        /// Runs the report chosen in rpname using the current dates and ward selection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The en-US culture keeps the year Gregorian in the SQL string even when the machine's
            // culture uses another calendar. A Buddhist-era year would make the between
            // comparisons miss every row.
            d1_ = d1.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            d2_ = d2.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            // wardid has to run before ward_ is built, because ward_ is made from the ward_sel
            // value that wardid writes.
            wardid();
            // With no ward checked, ward_ becomes a blank and no ward filter is applied, so every
            // ward is included.
            if (ward_sel == "")
            { ward_ = " "; }
            else { ward_ = " and ward in (" + ward_sel + ") "; }
            // Dispatch is by exact text match against the combo items, including the "---" prefix
            // on the dispensing item. Text that matches no item runs nothing and leaves dg as it
            // was.
            if (rpname.Text == "รายงานติดตามการทำ MR")
                {rp_mr();}else if(rpname.Text == "รายงานการตรวจสอบผู้ป่วยที่ปรับการใช้ยาตามค่าไต")
                {rp_kid_drug();}else if (rpname.Text == "---รายงานภาระงานการจ่ายยา")
                {rp_stat_rx_dispens();} else if (rpname.Text == "รายงานติดตาม Trigger")
                {trigger();}else if (rpname.Text == "รายงานการ Consult")
                {rp_consult();}else if (rpname.Text == "รายงานสรุป Consult ตามหัวข้อ")
                {rp_consult_sum();}
        }

        /// <summary>
        /// Collects four filters through modal dialogs, in order: department, error heading, users,
        /// then answer state. Each dialog leaves its choice in a static field that is read right
        /// after it closes. The joined query's rows are copied into a string table for the
        /// cr_consult_detail report; ward and department codes become names, and a patient name
        /// looked up from hn is appended. This report ignores ward_.
        /// </summary>
        private void rp_consult()
        {
            f_phar_depcode porw = new f_phar_depcode();
            porw.ShowDialog();
            string dep_phar = "";
            if (f_phar_depcode.phar_depcode != "" )
            { dep_phar = " and dep_code = '" + f_phar_depcode.phar_depcode + "' "; }

            f_pop_error pp = new f_pop_error();
            pp.ShowDialog(); 
            string head = " "; 
            // iderrorconsult is filled by the dialog just shown. The empty string means no heading
            // was chosen, so every heading is included.
            if (iderrorconsult == "")
            { head = " "; } else { head = " and t.c_head = '" + iderrorconsult + "' "; }

            // op_f_user_list leaves a quoted, comma-joined list in class_criteria.userin. A blank
            // list removes the c_user filter.
            class_criteria.op_f_user_list();
            string user_;
            if (class_criteria.userin.Trim() == "")
            { user_ = "  "; } 
              else { user_ = " and c_user in (" + class_criteria.userin + ") "; }

            f_answer an = new f_answer();
            an.ShowDialog(); string answer_ = " ";
            // Six answer labels map to filters on a_detail or a_type. Any other label, including
            // an empty one, leaves answer_ blank, so no answer filter is applied.
            if (class_criteria.answer == "ทั้งหมด")
            { answer_ = " "; } else if(class_criteria.answer == "ตอบแล้วทั้งหมด")
            { answer_ = " and a_detail is not null "; } else if (class_criteria.answer == "ตอบแล้วและยืนยัน")
            { answer_ = " and a_type = '1' "; } else if (class_criteria.answer == "ตอบแล้วและแก้ไข")
            { answer_ = "  and a_type = '2'  "; } else if (class_criteria.answer == "ติดตามไม่ได้")
            { answer_ = "  and a_type = '3'  "; } else if (class_criteria.answer == "ยังไม่ตอบ")
            { answer_ = " and a_detail is null "; }

            // Output column order matters: the copy loop reads these columns by index 0 to 29, so
            // inserting or reordering a selected column shifts every index below. c_date is
            // formatted to a yyyy-MM-dd string so it compares as text with d1_ and d2_.
            string sqlc = @"select 
consult_id,vn,an,hn,c_user,DATE_FORMAT(c_date,'%d/%m/%Y') as consult_date
,DATE_FORMAT(c_time,'%H:%i') as consult_time
,c_head,e.consultname as error,c_detail
,if(a_type = '1','ยืนยัน',if(a_type = '2','แก้ไข',if(a_type = '3','ไม่สามารถติดตามได้','ยังไม่ตอบ'))) as ans
,if(a_type_re = '1','พร้อมใบสั่งยา',if(a_type_re = '2','พร้อมใบ รคส',if(a_type_re = '3','เฉพาะใบ consult'
,if(a_type_re = '4','ทางวาจา/โทรศัพท์','')))) as ans_with
,a_detail,DATE_FORMAT(a_date,'%d/%m/%Y') as ans_date
,DATE_FORMAT(a_time,'%H:%i') as ans_time
,ward,a_user
,close_consult,dep_code,ot.name_ot
,if(edit_order = '-1','แก้ไขในใบสั่งยาแล้ว','')  as edit_order_
,if(edit_mar = '-1','แก้ไขในใบ MAR แล้ว','') as edit_mar_
,edit_user
,if(follow = '1','ติดตาม',if(follow = '2','ไม่ต้องิดตาม',if(follow = '3','ไม่ได้ติดตาม',''))) as follow_
,if(order_maitob = '1','แพทย์ไม่พบใบ Consult',if(order_maitob = '2',' ไม่ส่งกลับห้องยา',if(order_maitob = '3','Ward ไม่ได้รับใบ Consult'
,if(order_maitob = '5','แพทย์พบใบ Consult แต่ไม่ตอบ','')))) as order_maitob_
,if(edit_maitob = '1','แก้ไข',if(edit_maitob = '2','ยืนยัน',if(edit_maitob = '3','อื่นๆ',''))) as edit_maitob_
,error_level
,if(first_edit_order = '1','แก้ในใบสั่งยา',if(edit_maitob = '2','ยังไม่แก้','')) as first_edit_order_
,if(first_edit_mar = '1','แก้ในใบ MAR',if(edit_maitob = '2','ยังไม่แก้ในใบ MAR','')) as first_edit_mar_
,edit_detail
FROM
t_consult t
left OUTER join ot on ot.ot=t.ot
left outer join t_consult_name e on e.idconsult=t.c_head
where DATE_FORMAT( c_date ,'%Y-%m-%d') between '" + d1_ + @"' and '" + d2_  + @"'
"+ dep_phar + head + user_ + answer_ + "ORDER BY consult_id desc";

            // Runs on the intranet connection, where t_consult and the ot table live.
            DataTable dt = ConnectionStr.executsql_intra(sqlc);
            if (dt.Rows.Count > 0)
            {
                // Every column is typed as string so the values can go to the Crystal report
                // unchanged; ptname is added as a 31st column after the 30 query columns.
                DataTable dtd = new DataTable();
                dtd.Columns.Add("consult_id", typeof(string));
                dtd.Columns.Add("vn", typeof(string));
                dtd.Columns.Add("an", typeof(string));
                dtd.Columns.Add("hn", typeof(string));
                dtd.Columns.Add("c_user", typeof(string));
                dtd.Columns.Add("consult_date", typeof(string));
                dtd.Columns.Add("consult_time", typeof(string));
                dtd.Columns.Add("c_head", typeof(string));
                dtd.Columns.Add("error", typeof(string));
                dtd.Columns.Add("c_detail", typeof(string));
                dtd.Columns.Add("ans", typeof(string));
                dtd.Columns.Add("ans_with", typeof(string));
                dtd.Columns.Add("a_detail", typeof(string));
                dtd.Columns.Add("ans_date", typeof(string));
                dtd.Columns.Add("ans_time", typeof(string));
                dtd.Columns.Add("ward", typeof(string));
                dtd.Columns.Add("a_user", typeof(string));
                dtd.Columns.Add("close_consult", typeof(string));
                dtd.Columns.Add("dep_code", typeof(string));
                dtd.Columns.Add("name_ot", typeof(string));
                dtd.Columns.Add("edit_order_", typeof(string));
                dtd.Columns.Add("edit_mar_", typeof(string));
                dtd.Columns.Add("edit_user", typeof(string));
                dtd.Columns.Add("follow_", typeof(string));
                dtd.Columns.Add("order_maitob_", typeof(string));
                dtd.Columns.Add("edit_maitob_", typeof(string));
                dtd.Columns.Add("error_level", typeof(string));
                dtd.Columns.Add("first_edit_order_", typeof(string));
                dtd.Columns.Add("first_edit_mar_", typeof(string));
                dtd.Columns.Add("edit_detail", typeof(string));
                dtd.Columns.Add("ptname", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 15 is ward, 3 is hn and 18 is dep_code in the select order. Their
                    // looked-up names replace the codes in the copied row, and the patient name
                    // goes into ptname.
                    string ward = opdipd.wardname(dt.Rows[i][15].ToString());
                    string pname = opdipd.namept(dt.Rows[i][3].ToString());
                    string depart = opdipd.depart_name(dt.Rows[i][18].ToString());
                    dtd.Rows.Add( dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString(), dt.Rows[i][3].ToString(), dt.Rows[i][4].ToString()
                        , dt.Rows[i][5].ToString(), dt.Rows[i][6].ToString(), dt.Rows[i][7].ToString(), dt.Rows[i][8].ToString()
                        , dt.Rows[i][9].ToString(), dt.Rows[i][10].ToString()
                        , dt.Rows[i][11].ToString(), dt.Rows[i][12].ToString(), dt.Rows[i][13].ToString(), dt.Rows[i][14].ToString()
                        , ward, dt.Rows[i][16].ToString(), dt.Rows[i][17].ToString(), depart
                        , dt.Rows[i][19].ToString(), dt.Rows[i][20].ToString(), dt.Rows[i][21].ToString(), dt.Rows[i][22].ToString()
                        , dt.Rows[i][23].ToString(), dt.Rows[i][24].ToString(), dt.Rows[i][25].ToString(), dt.Rows[i][26].ToString()
                        , dt.Rows[i][27].ToString(), dt.Rows[i][28].ToString(), dt.Rows[i][29].ToString(), pname );
                }
                if (dt.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();                
                    string pst2 = Directory.GetCurrentDirectory();
                    // The .rpt file is found relative to the current working directory, so the app
                    // has to run from the folder that holds cr_ipd.
                    cr.Load(pst2 + @"\cr_ipd\cr_consult_detail.rpt");
                    cr.SetDataSource(dtd);
                    f_rp_std st = new f_rp_std();
                    st.crystalReportViewer1.ReportSource = cr;
                    st.ShowDialog();
                }
                else
                {
                    MessageBox.Show("ไม่พบรายงาน");
                }
            }
        }
        /// <summary>
        /// Builds a count of consults per error heading for the date range and checked wards. It
        /// asks for heading, users and answer state in the same way as rp_consult, but it has no
        /// department step.
        /// </summary>
        private void rp_consult_sum()
        {
            f_pop_error pp = new f_pop_error();
            pp.ShowDialog(); string head = " ";
            if (iderrorconsult == "")
            { head = " "; }
            else { head = " and t.c_head = '" + iderrorconsult + "' "; }
            class_criteria.op_f_user_list();
            string user_;
            if (class_criteria.userin.Trim() == "")
            { user_ = "  "; }
            else { user_ = " and c_user in (" + class_criteria.userin + ") "; }

            f_answer an = new f_answer();
            an.ShowDialog(); string answer_ = " ";
            // Only three answer labels are handled here. Any label from the longer list used by
            // rp_consult falls through to no answer filter.
            if (class_criteria.answer == "ทั้งหมด")
            { answer_ = " "; }
            else if (class_criteria.answer == "ตอบแล้ว")
            { answer_ = " and a_detail is not null "; }
            else if (class_criteria.answer == "ยังไม่ตอบ")
            { answer_ = " and a_detail is null "; }

            // group by c_head returns one row per heading. Column 1 is the heading name from
            // t_consult_name and column 2 is COUNT(*); for example, three consults with heading 5
            // in range give one row with count 3.
            string sqlc = @"select c_head,e.consultname as error,COUNT(*) FROM
t_consult t
left OUTER join ot on ot.ot=t.ot
left outer join t_consult_name e on e.idconsult=t.c_head
where DATE_FORMAT( c_date ,'%Y-%m-%d') between '" + d1_ + @"' and '" + d2_ + @"'
" + ward_ + head + user_ + answer_ + " group by c_head ORDER BY consult_id desc";

            opdipd.sqllist(sqlc);
            DataTable dt = ConnectionStr.executsql_intra(sqlc);
            dg.Rows.Clear();
            // Only the name and count are shown; the heading code in column 0 is not put in the
            // grid.
            dg.ColumnCount = 2;
            dg.Columns[0].Width = 200;
            if (dt.Rows.Count > 0)
            {               
                foreach (DataRow d in dt.Rows)
                {
                    dg.Rows.Add(d[1].ToString(), d[2].ToString() );
                }
            }else
            {
                MessageBox.Show("ไม่พบรายงาน");
            }
        }

        /// <summary>
        /// Counts dispensed orders per dispensing date and dispenser, split by order type, and adds
        /// a yellow total row. It has no ward filter.
        /// </summary>
        private void rp_stat_rx_dispens()
        {
            dg.Rows.Clear();
            dg.ColumnCount = 6;
            string[] dg_detail = { "วันทที่", "ผุ้บันทึกจ่ายยา", "IRx", "BCH", "Hme", "All" };
            for (int i = 0; i < dg_detail.Length; i++)
            {
                dg.Columns[i].HeaderText = dg_detail[i];
            }
            int[] dg_width = { 100, 150, 80, 80, 80, 80  };
            for (int i = 0; i < dg_width.Length; i++)
            {
                dg.Columns[i].Width = dg_width[i];
            }
            
            // COUNT ignores NULL, so COUNT(if(cond,1,null)) counts only rows that meet cond; for
            // example, 3 IRx and 2 BCH rows give IRx=3, BCH=2, sum_all=5. d_dispens is compared
            // directly with the yyyy-MM-dd strings.
            DataTable dt = ConnectionStr.executsql_intra(@"select d_dispens, rx_dispens, COUNT(if (order_type = 'IRx',1,null)) as IRx
,COUNT(if(order_type = 'BCH',1,null)) as BCH
,COUNT(if(order_type = 'Hme',1,null)) as Hme
,COUNT(*) as sum_all
FROM
rx_dispens_ipd
where d_dispens between '" + d1_ + @"' and '" + d2_ + @"'   
GROUP BY d_dispens, rx_dispens  order by d_dispens asc, rx_dispens asc ");

            if(dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dg.Rows.Add(dt.Rows[i][0].ToString(), dt.Rows[i][1].ToString(), dt.Rows[i][2].ToString()
                        , dt.Rows[i][3].ToString(), dt.Rows[i][4].ToString(), dt.Rows[i][5].ToString());
                }
            }

            // The totals are summed from the grid cells rather than from dt. Empty cells are
            // skipped, so a NULL count does not break int.Parse.
            int IRx = 0, BCH = 0, Hme = 0, Allsum = 0;
            if(dg.Rows.Count > 0 )
            {
                // The loop bound is read before the total row is added, so the totals never count
                // themselves; for example, IRx rows of 3 and 5 give a total of 8.
                for (int i = 0; i < dg.Rows.Count; i++)
                {
                    if (dg.Rows[i].Cells[2].Value.ToString() != "")
                        IRx += int.Parse(dg.Rows[i].Cells[2].Value.ToString());
                    if (dg.Rows[i].Cells[3].Value.ToString() != "")
                        BCH += int.Parse(dg.Rows[i].Cells[3].Value.ToString());
                    if (dg.Rows[i].Cells[4].Value.ToString() != "")
                        Hme += int.Parse(dg.Rows[i].Cells[4].Value.ToString());
                    if (dg.Rows[i].Cells[5].Value.ToString() != "")
                        Allsum += int.Parse(dg.Rows[i].Cells[5].Value.ToString());
                }
                dg.Rows.Add( "", "รวม", IRx, BCH, Hme, Allsum);                
                dg.Rows[dg.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Yellow;
            }

        }

        /// <summary>
        /// Lists kidney-dose checks for the date range and checked wards. Each row gets the patient
        /// name and ward name, and the assesment code is turned into a label.
        /// </summary>
        private void rp_kid_drug()
        {
            dg.Rows.Clear();
            dg.ColumnCount = 11;
            dg.Columns[0].Width = 30;
            // Column 1 is named "an" so goto_dispens_Click can read the admission number of the
            // selected row.
            dg.Columns[1].Name = "an";

            dg.Columns[2].HeaderText = "ชื่อ";
            dg.Columns[3].HeaderText = "ward";
            dg.Columns[4].HeaderText = "วันที่/เวลา";
            dg.Columns[5].HeaderText = "eGFR";
            dg.Columns[6].HeaderText = "Cr";
            dg.Columns[7].HeaderText = "การตรวจสอบขนาดยา";
            dg.Columns[8].HeaderText = "รายการยา";
            dg.Columns[9].HeaderText = "ผู้บันทึก";
            
            string ward11 = class_criteria.wardin;

            // datetimepop is formatted to yyyy-MM-dd so it compares as text with d1_ and d2_,
            // while the grid shows the raw value.
            DataTable dt = ConnectionStr.executsql_intra(@"select *
FROM
t_drug_kidney
where DATE_FORMAT(datetimepop,'%Y-%m-%d') between '" + d1_ + @"' and '" + d2_ +@"' " + ward_ + "order by id desc");
            if (dt.Rows.Count > 0)
            {
                for(int i=0; i<dt.Rows.Count; i++)
                {
                    string ward = opdipd.wardname(dt.Rows[i]["ward"].ToString());
                    string status = dt.Rows[i]["assesment"].ToString();
                    string status2 = "-";
                    string pname = opdipd.namept(dt.Rows[i]["hn"].ToString());
                    // Only "N" gives the unsuitable-dose label. Every other value, empty included,
                    // gives the suitable label.
                    if(status == "N" )
                    {
                        status2 = "ขนาดยาไม่เหมาะสม";
                    }else
                    status2 =  "เหมาะสม";

                    // The row number is i+1. The Cr column is always filled with an empty string.
                    dg.Rows.Add((i + 1).ToString(), dt.Rows[i]["an"].ToString(),pname , ward, dt.Rows[i]["datetimepop"].ToString() 
                        , dt.Rows[i]["eGFR"].ToString(), "", status2, dt.Rows[i]["itemusage"].ToString(), dt.Rows[i]["user"].ToString() );

                }

                dg.Columns[1].Width = 70;  dg.Columns[5].Width = 40;  dg.Columns[6].Width = 40;  dg.Columns[8].Width = 500;

            }

        }


        /// <summary>
        /// Returns the ward code that ipt currently holds for an admission number, or "" when no
        /// ipt row exists.
        /// </summary>
        private string getwardnow (string an)
        {
           string sql_w = "select ward from ipt where an = '" + an + "'";
           DataTable dt = ConnectionStr.executsql(sql_w);
           if(dt.Rows.Count > 0) { return dt.Rows[0][0].ToString(); }
           else  {  return ""; }
        }
        /// <summary>
        /// Before rp_mr reads the table, it rewrites the ward of every MR record in the date range
        /// with the current ward from ipt. This way the ward_ filter and the listed ward follow
        /// where the patient is now. Each record costs one select on the main database and one
        /// update on the intranet one, and a missing ipt row writes an empty ward.
        /// </summary>
        private void updatewardmr()
        {
            string sqlmr = @"select * from my_tbl_mr_consult
where mr_date between '" + d1_ + @"' and '" + d2_ + @"'";

            DataTable dt = ConnectionStr.executsql_intra(sqlmr);
            foreach (DataRow d in dt.Rows)
            {
                ConnectionStr.executsql_intra("update my_tbl_mr_consult " +
                      "  set ward = '" + getwardnow(d["an"].ToString()) + "'  where an = '" + d["an"].ToString() + "'");
            }
        }

        /// <summary>
        /// Shows MR records for the date range and checked wards. Each row gets the patient name,
        /// live ward and a status label, and pending rows are highlighted. A second query then
        /// fills the reason and note columns 13 to 16.
        /// </summary>
        private void rp_mr()
        {
            // Must run first so the ward column that the ward_ filter tests is current.
            updatewardmr();
            dg.Rows.Clear();
            dg.ColumnCount = 17;
            dg.Columns[0].Width = 30;           dg.Columns[1].Width = 80;
            
            dg.Columns[8].Width = 60;           dg.Columns[6].Width = 60; dg.Columns[9].Width = 60;
            dg.Columns[10].Width = 60; dg.Columns[11].Width = 60; dg.Columns[12].Width = 60;

            dg.Columns[1].Name = "an";
            dg.Columns[6].HeaderText = "ผู้บันทึก";
            dg.Columns[8].HeaderText = "ตรวจสถานะ";
            dg.Columns[9].HeaderText = "PCT";
            dg.Columns[10].HeaderText = "Manager";
            dg.Columns[13].HeaderText = "เหตุผล";
            dg.Columns[14].HeaderText = "note";
            dg.Columns[15].HeaderText = "plan_dc";
            dg.Columns[16].HeaderText = "note_dc";

            // Column 2 holds hn. It is hidden in the grid, but pdmr_PrintPage still prints it as
            // the HN column.
            dg.Columns[2].Visible = false;

            DataTable dt = ConnectionStr.executsql_intra(@"select an,hn,concat(mr_date,' ',mr_time) as dt
,ward,user,check_first,user_check_first,user_complet_ad,user_check_ad,userlast_save,userlast_print
FROM
my_tbl_mr_consult
where mr_date between '" + d1_ + @"' and '" + d2_ + @"'
"+ ward_  + @"order by id desc");

            if(dt.Rows.Count > 0)
            {
                for(int i = 0; i < dt.Rows.Count; i++)
                {
                    DataTable dtit = ConnectionStr.executsql("select * from ipt where an =  '" + dt.Rows[i]["an"].ToString() + "' ");
                    string ward;
                    // With no ipt row for the admission number, the ward cell shows a fixed label
                    // instead of a ward name.
                    if (dtit.Rows.Count > 0)
                    { ward = opdipd.wardname(dtit.Rows[0]["ward"].ToString()); } else { ward = "ยกเลิกการ Admit"; }

                    // Records whose hn has no patient-name row are skipped. Because the row number
                    // comes from i+1, the numbers in column 0 can jump; for example, 1, 2, 4.
                    if (opdipd.dtptname(dt.Rows[i]["hn"].ToString()).Rows.Count == 0)
                    { continue;  }

                    string pname = opdipd.dtptname(dt.Rows[i]["hn"].ToString()).Rows[0][0].ToString();
                    // check_first codes map to labels: Y, 2, empty, 0, 1, 3 and 4. Any other value
                    // leaves the status cell empty.
                    string status_m = dt.Rows[i]["check_first"].ToString();
                    string status_c = "";
                    if (status_m == "Y")  { status_c = "สั่งไม่เหมาะสม"; } else if (status_m == "2")  {  status_c = "เหมาะสม"; } 
                    else if(status_m == "")  {  status_c = "รอการตรวจสอบ";  } else if(status_m == "0")  {  status_c = "ไม่มีประวัติยา";  } 
                    else if(status_m == "1")  {  status_c = "ไม่มียาเรื้อรัง";  } else if(status_m == "3")  {  status_c = "ไม่ทำ MR";  }
                    else if(status_m == "4")  {  status_c = "มียาเรื้อรังจากที่อื่น";  }

                    dg.Rows.Add((i + 1).ToString(), dt.Rows[i]["an"].ToString(), dt.Rows[i]["hn"].ToString(), pname, dt.Rows[i]["dt"].ToString(),
                                ward, dt.Rows[i]["user"].ToString(), status_c, dt.Rows[i]["user_check_first"].ToString(),
                                dt.Rows[i]["user_complet_ad"].ToString(), dt.Rows[i]["user_check_ad"].ToString(),
                                dt.Rows[i]["userlast_save"].ToString(), dt.Rows[i]["userlast_print"].ToString() );

                }

                for(int i = 0; i < dg.Rows.Count; i++)
                {
                    // Column 7 holds the status label, and the empty-code label marks records
                    // still waiting for review.
                    if (dg.Rows[i].Cells[7].Value.ToString() == "รอการตรวจสอบ") 
                    { dg.Rows[i].DefaultCellStyle.BackColor = Color.Yellow; }
                }

                // One row per admission number. GROUP_CONCAT(DISTINCT ...) joins the unique causes
                // from the detail rows, and the note columns come from the consult row. This query
                // has no ward filter, so admission numbers not in the grid simply find no match.
                DataTable dt2 = ConnectionStr.executsql_intra(@"select c.an, GROUP_CONCAT(DISTINCT(cause_amr)) ,note, c.note_plan,note_dc  
FROM
my_tbl_mr_consult c
left outer join my_tbl_mr_detail d on c.an=d.an
where mr_date between '" + d1_ + @"' and '" + d2_ + @"'  group by c.an ");

                if(dt2.Rows.Count > 0)
                {
                    for(int i = 0; i < dt2.Rows.Count; i++)
                    {
                        for( int j = 0; j < dg.Rows.Count; j++)
                        {
                            // Matches on the admission number in column 1 and fills only the first
                            // matching grid row, because break stops the inner loop after one hit.
                            if(dg.Rows[j].Cells[1].Value.ToString() == dt2.Rows[i][0].ToString())
                            {
                                dg.Rows[j].Cells[13].Value = dt2.Rows[i][1].ToString();
                                dg.Rows[j].Cells[14].Value = dt2.Rows[i][2].ToString();
                                dg.Rows[j].Cells[15].Value = dt2.Rows[i][3].ToString();
                                dg.Rows[j].Cells[16].Value = dt2.Rows[i][4].ToString();
                                break;
                            }
                        }
                    }
                }
            }

        }


        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens the dispensing form for the admission number in the selected grid row. If no form
        /// named f_main_ipd is open, it has the open f_main form create it first and then looks it
        /// up by name. The grid needs a column named "an", which only rp_mr, rp_kid_drug and
        /// trigger set.
        /// </summary>
        private void goto_dispens_Click(object sender, EventArgs e)
        {
            int j = 0;
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name == "f_main_ipd")
                {
                    j++;
                }
            }
            if (j == 0)
            {
                f_main fm = new f_main();

                // The f_main instance comes from OpenForms, so f_main must already be open; the
                // new instance created above is replaced at once.
                fm = (f_main)Application.OpenForms["f_main"];
                fm.open_main_ipd();
                f_main_ipd ipd = new f_main_ipd();
                ipd = (f_main_ipd)Application.OpenForms["f_main_ipd"];
                // an_load_head runs after the admission number is put in the an text box, so it
                // loads that admission.
                ipd.an.Text = dg.CurrentRow.Cells["an"].Value.ToString();
                ipd.an_load_head();
                ipd.Show();
                this.WindowState = FormWindowState.Minimized;
            }
            else
            {
                f_main_ipd ipd = new f_main_ipd();
                ipd = (f_main_ipd)Application.OpenForms["f_main_ipd"];

                ipd.an.Text = dg.CurrentRow.Cells["an"].Value.ToString();
                ipd.an_load_head();
                ipd.Show();
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Checks or unchecks every ward in chl_ward to match chk_ward.
        /// </summary>
        private void chk_ward_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ward.Checked)
            {
                for (int i = 0; i < chl_ward.Items.Count; i++)
                {
                    chl_ward.SetItemChecked(i, true);
                }
            } else
            {
                for (int i = 0; i < chl_ward.Items.Count; i++)
                {
                    chl_ward.SetItemChecked(i, false);
                }
            }
        }

      
        /// <summary>
        /// Turns the checked ward names into quoted ward codes in ward_sel. Names are joined as
        /// 'A','B' with the trailing comma cut, then looked up in the ward table.
        /// </summary>
        private void wardid()
        {
            string ward_s = "";
            foreach (string s in chl_ward.CheckedItems)
            {
                ward_s = ward_s + "'" + s + "',";
            }
            // With nothing checked, ward_sel is cleared and no lookup runs, which gives the
            // no-filter case in button1_Click.
            if (ward_s == "") { ward_sel = ""; return; }
            ward_s = ward_s.Substring(0, ward_s.Length - 1);
            // group_concat('''',ward,'''') wraps each code in single quotes and joins them with
            // commas; for example, codes 01 and 02 give '01','02', ready for an IN list.
            string ward_it = "select group_concat('''',ward,'''') from ward where name in (" + ward_s + ")";
            DataTable dt_ward = ConnectionStr.executsql(ward_it);
            if(dt_ward.Rows[0][0].ToString() !="")
            {
                ward_sel = dt_ward.Rows[0][0].ToString();
            }           

        }
        private String userlogin()
        {
            string user_s = "";
            foreach (string s in chl_user.CheckedItems)
            {
                user_s = user_s + "'" + s + "',";
            }
            user_s = user_s.Substring(0, user_s.Length - 1);
            DataTable dt_user = ConnectionStr.executsql("select group_concat('''',loginname,'''') from opduser where name in (" + user_s + ")");
            if(dt_user.Rows[0][0].ToString() !="")
            return dt_user.Rows[0][0].ToString(); else return "";
        }
       
    

        /// <summary>
        /// Only the MR report can be printed. i is reset first so printing starts from the first
        /// grid row.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            i = 0;
            if (rpname.Text == "รายงานติดตามการทำ MR")
            {
                pdmr.PrinterSettings.PrinterName = prt.Text;
                pdmr.Print();
            }  
        }
        /// <summary>
        /// Row cursor shared by pdmr_PrintPage calls. It keeps its place between pages, so each
        /// Print or Preview must set it back to 0.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Draws one page: the title with the date range in the current culture's format, a bold
        /// column header, then grid rows from i onward at 15-unit steps. When a row reaches the
        /// bottom margin, it sets HasMorePages, moves i past the row just drawn and returns, and
        /// the next call starts from there. The cells printed are 0 and 2 to 10, which fit the
        /// rp_mr layout.
        /// </summary>
        private void pdmr_PrintPage(object sender, PrintPageEventArgs e)
        {

            Font pdf_font;
            String RpTxt;
            SolidBrush sb = new SolidBrush(Color.Black);
            string font = "TH SarabunPSK";
            // row is a local that starts at 20 on every call, so each page starts again below the
            // title position.
            int row = 20;
          
                pdf_font = new Font(font, 14, FontStyle.Bold);
                RpTxt = "รายงานการทำ MR วันที่ " + d1.Value.ToString("dd/MM/yyyy") + " ถึงวันที่ " + d2.Value.ToString("dd/MM/yyyy");
                e.Graphics.DrawString(RpTxt, pdf_font, sb, 30, 20);
                row = row + 20;
                if (dg.Rows.Count > 0)
                {
                    pdf_font = new Font(font, 12, FontStyle.Bold);
                    RpTxt = "NO";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 20, row);
                    RpTxt = "HN";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 40, row);
                    RpTxt = "ชื่อ";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 100, row);
                    RpTxt = "เวลา";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 230, row);
                    RpTxt = "Ward";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 350, row);
                    RpTxt = "ผู้บันทึก";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 450, row);
                    RpTxt = "สถานะ";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 510, row);
                    RpTxt = "ตรวจสถานะ";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 590, row);
                    RpTxt = "PCT";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 660, row);
                    RpTxt = "Manager";
                    e.Graphics.DrawString(RpTxt, pdf_font, sb, 740, row);

                    row = row + 15;

                    pdf_font = new Font(font, 12, FontStyle.Regular);
                    for (; i < dg.Rows.Count; i++)
                    {
                        RpTxt = dg.Rows[i].Cells[0].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 20, row);
                        RpTxt = dg.Rows[i].Cells[2].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 40, row);
                        RpTxt = dg.Rows[i].Cells[3].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 100, row);
                        RpTxt = dg.Rows[i].Cells[4].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 230, row);
                        RpTxt = dg.Rows[i].Cells[5].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 350, row);
                        RpTxt = dg.Rows[i].Cells[6].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 450, row);
                        RpTxt = dg.Rows[i].Cells[7].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 510, row);
                        RpTxt = dg.Rows[i].Cells[8].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 590, row);
                        RpTxt = dg.Rows[i].Cells[9].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 660, row);
                        RpTxt = dg.Rows[i].Cells[10].Value.ToString();
                        e.Graphics.DrawString(RpTxt, pdf_font, sb, 740, row);

                        row = row + 15;
                        if (row >= e.MarginBounds.Bottom)
                        {
                            e.HasMorePages = true;
                            row = 0;
                            i++;
                            return ;
                        }
                        else
                        {
                           e.HasMorePages = false;
                        }
                    }
                }
           

        }

        /// <summary>
        /// Preview runs the same PrintPage handler, so i is reset first; otherwise a preview after
        /// a print would start at the end and show only the header.
        /// </summary>
        private void pt_preview_Click(object sender, EventArgs e)
        {
            i = 0;
            printPreviewDialog1.Document = pdmr;                
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Lists trigger records for the date range from the intranet table, with no ward filter.
        /// Column 0 is named "an" so goto_dispens_Click can use it. ipd.dt_return_ward_ptname is
        /// called twice per row, once for value [0][0] and once for [1]. A record whose lookup
        /// returns no rows would fail on Rows[0].
        /// </summary>
        private void trigger()
        {
            dg.Rows.Clear();
            dg.ColumnCount = 15;
            dg.Columns[0].Name = "an";
            string sql = @" select *
 FROM
 my_tbl_triger_icode where trigger_date between '" + d1_ + @"' and '" + d2_ + @"' 
 order by id desc";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                DataTable dt_drug = ConnectionStr.executsql("select icode,concat(name,' ',strength,' ',units) as drug from drugitems ");
                for (int i = 0; i < dt.Rows.Count;i++)
                {
                    dg.Rows.Add(dt.Rows[i]["an"].ToString(), dt.Rows[i]["hn"].ToString(),ipd.dt_return_ward_ptname(dt.Rows[i]["an"].ToString()).Rows[0][0].ToString(),
                        dt.Rows[i]["lab_group"].ToString(), dt.Rows[i]["lab_result"].ToString(),  opdipd.Get_drugname(dt.Rows[i]["icode"].ToString()),
                        ipd.dt_return_ward_ptname(dt.Rows[i]["an"].ToString()).Rows[0][1].ToString(), dt.Rows[i]["trigger_date"].ToString(),
                        dt.Rows[i]["user"].ToString(), dt.Rows[i]["user_recieve"].ToString(), dt.Rows[i]["t_status"].ToString() );
                }
            }
        }

        /// <summary>
        /// Exports whatever dg currently holds, so it reflects the last report that was run.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Exportdata.export_exc_fromdatagridview(dg);
        }
    }
}
