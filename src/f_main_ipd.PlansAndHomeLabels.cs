/*
 * Builds the inpatient medication-plan grids on this form, prints take-home drug labels, and runs
 * screening checks on the selected order. The plan grids are filled from medplan_ipd by queries
 * keyed on the admission number. load_dgv_cont leaves the chosen tab's rows in the shared fields
 * medplanecont1 and dtmedplancon, and the grid builders read them from there. Label printing goes
 * through printDocument1: printhme sets the shared istart/istop window, and each PrintPage event
 * re-queries the items and advances istart. The screening steps read dgv_detail and dgv_con and
 * report through message boxes or dialogs; SQL is built by string concatenation, with inserted
 * values passed through sql_str.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PharMS {
    public partial class f_main_ipd : Form {
        /// <summary>
        /// Appends today's one-day orders (orderstatus 'S', orderdate equal to the server's
        /// CURDATE()) for an_st to dgv_con, below whatever rows it already holds. Nothing is added,
        /// not even the header row, when the query returns no rows.
        /// </summary>
        void addoneday() {
            string sql_oneday = @" select  o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug 
        ,o.qty,orderstatus,date_format(orderdate,'%d/%m/%Y') as dateorder,date_format(offdate,'%d/%m/%Y') as dateoff   
        ,if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2) 
        ,' ',if(sp.name3 is null,'',sp.name3)),u.shortlist) as usage_text 
        ,frequency,med_interval_type_id,off_staff,week_day_check ,med_plan_number  
         , if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2),' ',if(sp.name3 is null,'',sp.name3)) 
        ,concat(u.name1,' ',if(u.name2 is null,'',u.name2),' ',if(u.name3 is null,'',u.name3))) as text_use  
         , o.drugusage   ,o.last_update 
        FROM 
        medplan_ipd o 
        join s_drugitems sd on sd.icode=o.icode 
        left outer join drugitems d on d.icode=o.icode 
        left outer join drugusage u on u.drugusage=o.drugusage 
        left OUTER join sp_use sp on sp.sp_use=o.sp_use
where  o.an = '" + sql_str(an_st) + @"'
and orderstatus = 'S'
and orderdate = CURDATE()
ORDER BY last_update DESC";

            DataTable dt_oneday = ConnectionStr.executsql(sql_oneday);

            if (dt_oneday.Rows.Count > 0) {

                // A coloured section header row is added first. Its cells from column index 4
                // onward are set to "-", and the later loops over dgv_con use that "-" value to
                // skip rows that are not plan items.
                dgv_con.Rows.Add("");
                int a1 = dgv_con.Rows.Count - 1;
                dgv_con.Rows[a1].Cells[0].Value = "";
                dgv_con.Rows[a1].Cells["g3_items"].Value = "รายการยา Oneday";
                dgv_con.Rows[a1].DefaultCellStyle.ForeColor = Color.White;
                dgv_con.Rows[a1].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#CD6155");
                dgv_con.Rows[a1].DefaultCellStyle.Font = new Font("Tahoma", 8, FontStyle.Bold);
                for (int r1 = 4; r1 < dgv_con.Columns.Count; r1++) {
                    dgv_con.Rows[a1].Cells[r1].Value = "-";
                }

                // Numbering restarts at 1 for this section and follows the last_update DESC order
                // of the query, so the most recently updated order is number 1.
                int j = 0;
                foreach (DataRow r in dt_oneday.Rows) {
                    Image img1 = Properties.Resources.docblank;
                    // Items that chk_robot reports for the icode get image B in both image
                    // columns; every other item gets docblank.
                    if (oi.opdipd.chk_robot(r["icode"].ToString())) { img1 = Properties.Resources.B; }
                    j++;
                    // Values are added by position, so their order must match dgv_con's column
                    // order. r[1] is the concatenated drug column, and the trailing icode,
                    // text_use and drugusage values fill the columns that other methods read by
                    // name.
                    dgv_con.Rows.Add(j.ToString(), img1, img1, r[1].ToString(), r["usage_text"].ToString(), r["qty"].ToString(), "", r["dateorder"].ToString(), r["dateoff"].ToString(), "", "", "", "", "", r["icode"].ToString(), r["text_use"].ToString(), r["drugusage"].ToString());
                }
            }
        }

        /// <summary>
        /// Rebuilds dgv_conoff from scratch, including its columns, and fills it from dtmedplancon.
        /// load_dgv_cont must therefore run first so that the field holds the rows of stopped
        /// plans.
        /// </summary>
        void add_dgvcont_off() {

            dgv_conoff.Columns.Clear();
            dgv_conoff.Refresh();
            dgv_conoff.ColumnCount = 13;
            string[] colname = { "no", "items", "usage_text", "qty", "dateorder", "dateoff", "f", "weekday", "list", "off_staff", "med_plan_number", "order_date", "off_date" };
            string[] colheadename = { "ลำดับ", "items", "วิธีใช้", "qty", "วันที่สั่ง", "วันที่หยุด", "F", "weekday", "จ่ายเฉพาะวัน", "ผู้หยุดยา", "med_plan_number", "order_date", "off_date" };
            int[] collenght = { 35, 200, 180, 30, 80, 80, 20, 0, 100, 80, 80, 80 };
            // The name, header and width loops each run over their own array length, so columns
            // beyond a shorter array keep their default setting.
            for (int i = 0; i < colname.Length; i++) { dgv_conoff.Columns[i].Name = colname[i]; }
            for (int i = 0; i < colheadename.Length; i++) { dgv_conoff.Columns[i].HeaderText = colheadename[i]; }
            for (int i = 0; i < collenght.Length; i++) { dgv_conoff.Columns[i].Width = collenght[i]; }

            if (dtmedplancon.Rows.Count > 0) {
                for (int i = 0; i < dtmedplancon.Rows.Count; i++) {
                    // Numbering counts down: with 3 rows the first (latest orderdate, because the
                    // query sorts desc) gets 3 and the last gets 1. The weekday flag travels in a
                    // hidden column.
                    dgv_conoff.Rows.Add(dtmedplancon.Rows.Count - i, dtmedplancon.Rows[i]["drug"].ToString(), dtmedplancon.Rows[i]["usage_text"].ToString(), dtmedplancon.Rows[i]["qty"].ToString(), dtmedplancon.Rows[i]["dateorder"].ToString(), dtmedplancon.Rows[i]["dateoff"].ToString(), dtmedplancon.Rows[i]["frequency"].ToString(), dtmedplancon.Rows[i]["week_day_check"].ToString(), "", "", dtmedplancon.Rows[i]["med_plan_number"].ToString());
                }
            }
            dgv_conoff.Columns["weekday"].Visible = false;
        }

        /// <summary>
        /// Same pattern as add_dgvcont_off for the "all" tab, with an extra interval column taken
        /// from med_interval_type_id. Only the rows are cleared here; ColumnCount and the names are
        /// then reapplied over the existing columns.
        /// </summary>
        void add_dgvcont_all() {

            dgv_conall.Rows.Clear();
            dgv_conall.Refresh();



            dgv_conall.ColumnCount = 12;


            string[] colname = { "no", "items", "usage_text", "qty", "interval", "dateorder", "dateoff", "f", "weekday", "list", "off_staff", "med_plan_number" };
            string[] colheadename = { "ลำดับ", "items", "วิธีใช้", "qty", "interval", "วันที่สั่ง", "วันที่หยุด", "F", "weekday", "จ่ายเฉพาะวัน", "ผู้หยุดยา", "med_plan_number" };
            int[] collenght = { 35, 200, 180, 30, 80, 80, 20, 0, 100, 80 };
            for (int i = 0; i < colname.Length; i++) { dgv_conall.Columns[i].Name = colname[i]; }
            for (int i = 0; i < colheadename.Length; i++) { dgv_conall.Columns[i].HeaderText = colheadename[i]; }
            for (int i = 0; i < collenght.Length; i++) { dgv_conall.Columns[i].Width = collenght[i]; }





            if (dtmedplancon.Rows.Count > 0) {
                for (int i = 0; i < dtmedplancon.Rows.Count; i++) {
                    // The interval is given too, so each value lands under its own header.
                    dgv_conall.Rows.Add(dtmedplancon.Rows.Count - i, dtmedplancon.Rows[i]["drug"].ToString(), dtmedplancon.Rows[i]["usage_text"].ToString(), dtmedplancon.Rows[i]["qty"].ToString(), dtmedplancon.Rows[i]["med_interval_type_id"].ToString(), dtmedplancon.Rows[i]["dateorder"].ToString(), dtmedplancon.Rows[i]["dateoff"].ToString(), dtmedplancon.Rows[i]["frequency"].ToString(), dtmedplancon.Rows[i]["week_day_check"].ToString(), "", "", dtmedplancon.Rows[i]["med_plan_number"].ToString());
                }
            }
            dgv_conall.Columns["weekday"].Visible = false;
        }

        private void tabControl2_Selected(object sender, TabControlEventArgs e) {
            load_dgv_oneday();
        }

        void load_dgv_oneday() {

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        /// <summary>
        /// Every tab change reloads the continuous-plan tab that is now selected. The one-day
        /// history grid is filled only when tabonedayall is the selected page.
        /// </summary>
        private void tabControl3_Selected(object sender, TabControlEventArgs e) {
            load_dgv_cont();

            if (e.TabPage == tabonedayall) {
                dgvonedayall.Rows.Clear();

                // Unlike addoneday, this query has no orderdate filter, so it lists every 'S'
                // order of the admission, newest last_update first.
                string sql_oneday = @" select  o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug 
        ,o.qty,orderstatus,date_format(orderdate,'%d/%m/%Y') as dateorder,date_format(offdate,'%d/%m/%Y') as dateoff   
        ,if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2) 
        ,' ',if(sp.name3 is null,'',sp.name3)),u.shortlist) as usage_text 
        ,frequency,med_interval_type_id,off_staff,week_day_check ,med_plan_number  
         , if(o.sp_use <> '',concat(sp.name1,' ',if(sp.name2 is null,'',sp.name2),' ',if(sp.name3 is null,'',sp.name3)) 
        ,concat(u.name1,' ',if(u.name2 is null,'',u.name2),' ',if(u.name3 is null,'',u.name3))) as text_use  
         , o.drugusage   ,o.last_update 
        FROM 
        medplan_ipd o 
        join s_drugitems sd on sd.icode=o.icode 
        left outer join drugitems d on d.icode=o.icode 
        left outer join drugusage u on u.drugusage=o.drugusage 
        left OUTER join sp_use sp on sp.sp_use=o.sp_use
where  o.an = '" + sql_str(an_st) + @"'
and orderstatus = 'S'
ORDER BY last_update DESC";

                DataTable dt_oneday = ConnectionStr.executsql(sql_oneday);

                if (dt_oneday.Rows.Count > 0) {

                    int j = 0;
                    foreach (DataRow r in dt_oneday.Rows) {

                        j++;
                        // Six values are added by position: number, drug, usage, qty, order date
                        // and the raw last_update value.
                        dgvonedayall.Rows.Add(j.ToString(), r[1].ToString(), r["usage_text"].ToString(), r["qty"].ToString(), r["dateorder"].ToString(), r["last_update"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Picks the continuous-order query from the selected tab. Current means offdate is null or
        /// on/after today, stopped means offdate on/before today, and all applies no date filter. A
        /// plan whose offdate is today therefore appears on both the current and the stopped tab.
        /// </summary>
        void load_dgv_cont() {

            // The offdate filters compare strings against date_format '%Y-%m-%d', so the first ten
            // characters of dt_server() must be in that same year-month-day form for the
            // comparisons to order correctly.
            string datenow = oi.opdipd.dt_server().Substring(0, 10);

            if (tabControl3.SelectedTab == tabPage5) {
                medplanecont1 = " where o.an = '" + sql_str(an.Text) + @"' and o.orderstatus = 'C'  and(o.offdate is null or date_format(o.offdate,'%Y-%m-%d') >=  '" + sql_str(datenow) + @"')  order by o.orderdate desc ";
                // dtmedplancon and medplanecont1 are form fields, so the grid builder called next
                // reads this query's result. On the current tab, update_dgv_cont must run after
                // add_dgvcont so the rows it annotates already exist.
                dtmedplancon = ConnectionStr.executsql(sql_medplan + medplanecont1);
                add_dgvcont();
                update_dgv_cont();
            } else if (tabControl3.SelectedTab == tabPage6) {
                medplanecont1 = " where o.an = '" + sql_str(an.Text) + @"' and o.orderstatus = 'C'  and date_format(o.offdate,'%Y-%m-%d') <=  '" + sql_str(datenow) + @"'  order by o.orderdate desc  ";
                dtmedplancon = ConnectionStr.executsql(sql_medplan + medplanecont1);
                add_dgvcont_off();
            } else if (tabControl3.SelectedTab == tabPage7) {
                medplanecont1 = " where o.an = '" + sql_str(an.Text) + @"' and o.orderstatus = 'C'  order by o.orderdate desc  ";
                dtmedplancon = ConnectionStr.executsql(sql_medplan + medplanecont1);
                add_dgvcont_all();
            }
        }

        /// <summary>
        /// Fills the "list" cell of each dgv_con plan row with the weekday names on which it is
        /// dispensed. Rows marked "-" in med_plan_number are skipped.
        /// </summary>
        void update_dgv_cont() {
            if (dgv_con.Rows.Count > 0) {
                string we = "";
                string m_p_num = "";
                // week_day_id is used directly as an index into this array, Monday first: 0 gives
                // the first name and 6 the last. An id outside 0–6 throws
                // IndexOutOfRangeException.
                string[] str_week_day = { "จันทร์", "อังคาร", "พุธ", "พฤหัส", "ศุกร์", "เสาร์", "อาทิตย์" };
                for (int i = 0; i < dgv_con.Rows.Count; i++) {

                    if (dgv_con.Rows[i].Cells["med_plan_number"].Value.ToString() == "-") { } else {
                        m_p_num = dgv_con.Rows[i].Cells["med_plan_number"].Value.ToString();
                        we = dgv_con.Rows[i].Cells["weekday"].Value.ToString();
                        int index_week = 0;
                        string list = "";
                        // Only plans flagged "Y" are looked up. Other rows get an empty list,
                        // which also clears any earlier value in the cell.
                        if (we == "Y") {
                            DataTable dt_wd = ConnectionStr.executsql(@"select *
FROM
medplan_ipd_week_day
where med_plan_number = '" + sql_str(m_p_num) + @"' ");
                            if (dt_wd.Rows.Count > 0) {
                                for (int j = 0; j < dt_wd.Rows.Count; j++) {
                                    index_week = int.Parse(dt_wd.Rows[j]["week_day_id"].ToString());
                                    list += " " + str_week_day[index_week];
                                }
                            }
                        }
                        dgv_con.Rows[i].Cells["list"].Value = list;
                    }
                }
            }
        }

        /// <summary>
        /// Each prescription-type toggle rebuilds the order data and then reloads the order-number
        /// grid, in that order.
        /// </summary>
        private void pres_irx_CheckedChanged(object sender, EventArgs e) {

            dt_order();
            load_dgv_orderno();
        }

        private void pres_bch_CheckedChanged(object sender, EventArgs e) {

            dt_order();
            load_dgv_orderno();
        }

        private void pres_hme_CheckedChanged(object sender, EventArgs e) {

            dt_order();
            load_dgv_orderno();
        }

        private void bt_print_hme_Click(object sender, EventArgs e) {
            stk_sum_ipd(an.Text);
        }

        /// <summary>
        /// Prints the take-home summary report for an admission through Crystal Reports. Rows come
        /// from order lines whose ipt_order_no has order_type 'Hme'.
        /// </summary>
        void stk_sum_ipd(string an) {
            DataTable dt_hme = ConnectionStr.executsql(@"select o.an,o.hn
,o.qty,concat(p.pname,p.fname,' ',p.lname) as pt
,concat(d.name,' ',d.strength,' ',d.units) as drugname
,if(o.sp_use <> '',concat(if(s.name1 is null,'',s.name1)
,' ',if(s.name2 is null,'',s.name2),' ',if(s.name3 is null,'',s.name3))
,concat(if(du.name1 is null ,'',du.name1),' '
,if(du.name2 is null ,'',du.name2),' '
,if(du.name3 is null ,'',du.name3))) as druguse ,p.drugallergy  ,(select hospitalname from opdconfig limit 1) as hospitalname, w.name as wardname 
FROM
opitemrece o
join ipt_order_no i on (i.order_no=o.order_no and i.an=o.an)
join s_drugitems d on d.icode=o.icode
left outer join drugusage du on du.drugusage=o.drugusage
left outer join sp_use s on s.sp_use=o.sp_use
join patient p on p.hn=o.hn  join ward w on w.ward=i.ward 
where o.an = '" + sql_str(an) + @"'
and i.order_type = 'Hme'");
            if (dt_hme.Rows.Count > 0) {
                CrystalDecisions.CrystalReports.Engine.ReportDocument Report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string rpt_path = System.IO.Directory.GetCurrentDirectory();

                // The report file is chosen by the hospital code, and its path is relative to the
                // current working directory. A missing file therefore depends on where the program
                // was started from.
                if (f_main.hospcode == "10709") {
                    Report.Load(rpt_path + "\\crp_ipd_home_summary.rpt");
                } else
                    Report.Load(rpt_path + "\\cr_ipd\\crp_home_sum_cph.rpt");



                Report.SetDataSource(dt_hme);
                Report.PrintOptions.PrinterName = prt_hme.Text;
                // One copy, uncollated, with start and end page 0, which prints all pages to the
                // printer named in prt_hme.
                Report.PrintToPrinter(1, false, 0, 0);
            } else {
                // Shown when the admission has no 'Hme' order lines, so nothing is sent to the
                // printer.
                MessageBox.Show("ไม่พบรายงาน");
            }
        }

        /// <summary>
        /// Prints the take-home labels for an_hme, two copies of each page batch. Each Print()
        /// raises PrintPage, which moves istart forward, so istart is reset before every second
        /// Print() to reprint the same batch.
        /// </summary>
        void printhme() {
            string ichk;
            // When ch_auto_reset is checked, lines entered by the two listed entry_staff values
            // are left out. The same filter must match the one in printDocument1_PrintPage,
            // because that handler re-runs its own query.
            if (ch_auto_reset.Checked) {
                ichk = " and  ip.entry_staff not in ('ผู้ใช้ ก','user_a') ";
            } else { ichk = " "; }

            sql_hme = @"select o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug
            ,o.qty
            ,if(o.sp_use <> '',sp.name1,u.name1) as line1
			,if(o.sp_use <> '',sp.name2,u.name2) as line2
			,if(o.sp_use <> '',sp.name3,u.name3) as line3  , concat(p.pname,p.fname,' ',p.lname) as ptname           ,p.drugallergy  
            FROM
            opitemrece o
            join ipt i on i.an=o.an           join ipt_order_no ip on (ip.order_no=o.order_no and ip.an=o.an)            join s_drugitems sd on sd.icode=o.icode
            left outer join drugitems d on d.icode=o.icode
            left outer join drugusage u on u.drugusage=o.drugusage
            left OUTER join sp_use sp on sp.sp_use=o.sp_use            left outer join patient p on p.hn=o.hn             where o.an = '" + sql_str(an_hme) + @"' and  ip.order_type = 'Hme' " + ichk + @" ";

            DataTable dt_hme = ConnectionStr.executsql(sql_hme);

            // With no rows nothing prints.
            if (dt_hme.Rows.Count == 0) {

            } else {
                // With fewer than 8 rows, one batch covers them all.
                if (dt_hme.Rows.Count < 8) {
                    istart = 0; istop = dt_hme.Rows.Count;
                    printDocument1.Print(); istart = 0; printDocument1.Print();
                }
                // With 8 to 13 rows, the first batch is rows 0–6 and the second starts at row 7.
                // For example, 10 rows print rows 0–6 twice, then rows 7–9 twice.
                if (dt_hme.Rows.Count > 7 && dt_hme.Rows.Count < 14) {
                    istart = 0; istop = 7;
                    printDocument1.Print(); istart = 0; printDocument1.Print();
                    istart = 7; istop = dt_hme.Rows.Count;
                    printDocument1.Print(); istart = 7; printDocument1.Print();
                } if (dt_hme.Rows.Count >= 14) {
                    // With 14 or more rows the whole list is printed from row 0, with pages
                    // breaking as they fill.
                    istart = 0; istop = dt_hme.Rows.Count;
                    printDocument1.Print(); istart = 0; printDocument1.Print();
                }
            }
        }

        /// <summary>
        /// Draws one page of take-home labels: a header with HN, name, ward and allergy, then items
        /// from istart onward. The loop stops at istop or at the end of the rows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) {
            // istart and istop are form fields set by the caller and advanced here, so one
            // PrintPage call continues where the previous page stopped.
            string ichk;
            if (ch_auto_reset.Checked) {
                ichk = " and  ip.entry_staff not in ('ผู้ใช้ ก','user_a') ";
            } else { ichk = " "; }

            sql_hme = @"select o.icode,concat(sd.`name`,' ',sd.strength,' ',sd.units) as drug
            ,o.qty
            ,if(o.sp_use <> '',sp.name1,u.name1) as line1
			,if(o.sp_use <> '',sp.name2,u.name2) as line2
			,if(o.sp_use <> '',sp.name3,u.name3) as line3  , concat(p.pname,p.fname,' ',p.lname) as ptname           ,p.drugallergy ,o.hn,w.name as wardname 
            FROM
            opitemrece o
            join ipt i on i.an=o.an            join ipt_order_no ip on (ip.order_no=o.order_no and ip.an=o.an)            join s_drugitems sd on sd.icode=o.icode
            left outer join drugitems d on d.icode=o.icode
            left outer join drugusage u on u.drugusage=o.drugusage
            left OUTER join sp_use sp on sp.sp_use=o.sp_use            left outer join patient p on p.hn=o.hn             left outer join ward w on w.ward=i.ward             where o.an = '" + sql_str(an_hme) + @"' and  ip.order_type = 'Hme' " + ichk + @"         ";


            // The items are queried again on every page. The row order must stay the same between
            // pages, or istart would point at different items on later pages.
            DataTable dt_hme = ConnectionStr.executsql(sql_hme);

            if (dt_hme.Rows.Count > 0) {
                Font printFont;
                string odr;
                SolidBrush drawBrush = new SolidBrush(Color.Black);
                string fnt = "TH SarabunPSK";

                printFont = new Font(fnt, 12, FontStyle.Bold);

                // The header takes HN, patient name, ward and allergy from row 0, so every row is
                // assumed to belong to the same patient.
                String s = "รายการยากลับบ้าน รพ.ตัวอย่าง " + oi.date_time.datethai() + " " + oi.opdipd.time_server().Substring(0, 5) + " HN " + dt_hme.Rows[0]["hn"].ToString() + Environment.NewLine + "ชื่อ " + dt_hme.Rows[0]["ptname"].ToString() + " ตึก " + dt_hme.Rows[0]["wardname"].ToString() + Environment.NewLine + "ประวัติแพ้ยา :" + dt_hme.Rows[0]["drugallergy"].ToString();

                Font drawFont = new Font("TH SarabunPSK", 12, FontStyle.Bold);
                SolidBrush drawBrush1 = new SolidBrush(Color.Black);
                float x = 10.0F;
                float y = 10.0F;
                float area_width = 400;
                float area_height = 60;

                RectangleF drawRect = new RectangleF(x, y, area_width, area_height);
                Pen pens = new Pen(Color.White);
                e.Graphics.DrawRectangle(pens, x, y, area_width, area_height);

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Near;
                e.Graphics.DrawString(s, drawFont, drawBrush1, drawRect, drawFormat);

                // Item drawing starts at y 75, under a rule at y 70, so the items clear the
                // 60-point-high header box that begins at y 10.
                int i2 = 70;
                Pen pen = new Pen(Color.Black);
                e.Graphics.DrawLine(pen, 20, i2, 400, i2); i2 = i2 + 5;

                for (; istart < istop && istart < dt_hme.Rows.Count; istart++) {

                    drug = dt_hme.Rows[istart]["drug"].ToString();
                    qty = dt_hme.Rows[istart]["qty"].ToString();
                    hn_hme = dt_hme.Rows[istart]["hn"].ToString();
                    use = dt_hme.Rows[istart]["line1"].ToString() + " " + dt_hme.Rows[istart]["line2"].ToString() + " " + dt_hme.Rows[istart]["line3"].ToString();

                    use1 = dt_hme.Rows[istart]["line1"].ToString() + " " + dt_hme.Rows[istart]["line2"].ToString();
                    use2 = dt_hme.Rows[istart]["line3"].ToString();

                    printFont = new Font(fnt, 12, FontStyle.Bold);
                    // The item number is istart + 1, so numbering continues across pages and
                    // batches instead of restarting at 1.
                    odr = (istart + 1).ToString() + ".  " + drug;

                    e.Graphics.DrawString(odr, printFont, drawBrush, 20, i2);

                    printFont = new Font(fnt, 14, FontStyle.Bold);
                    odr = "# " + qty;
                    e.Graphics.DrawString(odr, printFont, drawBrush, 300, i2);


                    // Usage text longer than 90 characters is split: line1 and line2 go on the
                    // first row and line3 on a second, and the entry takes 45 points instead of
                    // 30.
                    if (use.Length > 90) {

                        printFont = new Font(fnt, 11, FontStyle.Bold);
                        odr = use1;
                        e.Graphics.DrawString(odr, printFont, drawBrush, 20, i2 + 15);

                        printFont = new Font(fnt, 11, FontStyle.Bold);
                        odr = use2;
                        e.Graphics.DrawString(odr, printFont, drawBrush, 20, i2 + 30);
                        i2 = i2 + 45;
                    } else {
                        printFont = new Font(fnt, 11, FontStyle.Bold);
                        odr = use;
                        e.Graphics.DrawString(odr, printFont, drawBrush, 30, i2 + 15);
                        i2 = i2 + 30;
                    }

                    // Worked example from y 75: ten short entries reach 75 + 300 = 375, past 360,
                    // so a page holds up to ten of them. With long entries it holds seven, since
                    // 75 + 6×45 = 345 and 75 + 7×45 = 390.
                    if (i2 > 360) {
                        // return skips the loop's own istart++, so it is done here. Without it,
                        // the next page would redraw the item just printed.
                        istart++;
                        e.HasMorePages = true; return;
                    } else
                        e.HasMorePages = false;
                }
            }
        }

        /// <summary>
        /// Prints once to the prt_hme printer, using whatever istart/istop values printDocument1
        /// currently holds.
        /// </summary>
        void printhmeauto() {
            printDocument1.PrinterSettings.PrinterName = prt_hme.Text;
            printDocument1.Print();
        }

        void printhmeauto2() {
            printDocument1.PrinterSettings.PrinterName = prt_hme.Text;
            printDocument1.Print();
        }

        private void chk_count_an_CheckedChanged(object sender, EventArgs e) {

        }

        private void f_main_ipd_ResizeBegin(object sender, EventArgs e) {
        }

        private void f_main_ipd_Shown(object sender, EventArgs e) {
            orderno.Focus();
        }

        /// <summary>
        /// Runs only for one hospital code. It looks for continuing dgv_con orders with qty "0"
        /// that were ordered on an earlier day than the selected order, whose icode appears in
        /// drug_ls and in dgv_detail, records them in t_drug_ls, and shows the f_drugls dialog.
        /// </summary>
        void drug_ls_chk() {
            if (f_main.hospcode != "10709") { return; }
            string get_date = dgv_orderno.CurrentRow.Cells["datekey"].Value.ToString();
            // The datekey is parsed with its time, turned into a yyyy-MM-dd string and converted
            // back, which drops the time. The comparison on the next lines is therefore by
            // calendar day only.
            DateTime dateOnly2 = DateTime.ParseExact(get_date, "dd/MM/yy HH:mm", new System.Globalization.CultureInfo("en-US"));
            string dt2_Date_order = dateOnly2.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
            DateTime test2 = Convert.ToDateTime(dt2_Date_order);
            // t_drug_ls is read once, before the loop. An insert happens only when no row exists
            // yet for this order_no and an.
            DataTable dt_drug_ls = ConnectionStr.executsql_intra("select *  from t_drug_ls where order_no = '" + sql_str(order_no.Text) + "' and an = '" + sql_str(an.Text) + "'   ");
            if (drug_ls != "") {
                if (dgv_con.Rows.Count > 0) {
                    string chk_drug_ls = "";
                    for (int i = 0; i < dgv_con.Rows.Count; i++) {
                        if (dgv_con.Rows[i].Cells["dateorder"].Value.ToString() == "-") { } else {
                            string get_date1 = dgv_con.Rows[i].Cells["dateorder"].Value.ToString();
                            DateTime dateOnly = DateTime.ParseExact(get_date1, "dd/MM/yyyy", new System.Globalization.CultureInfo("en-US"));
                            string dt1_Date_order = dateOnly.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
                            DateTime test1 = Convert.ToDateTime(dt1_Date_order);
                            // Compare returns a value above zero when the selected order's day
                            // (test2) is later than the row's order day (test1). Orders from the
                            // same day are passed over.
                            int result = DateTime.Compare(test2, test1);
                            if (result > 0) {

                                // con order คนเก่า
                                if (dgv_con.Rows[i].Cells["g3_qty"].Value.ToString() == "0") {
                                    if (drug_ls.Contains(dgv_con.Rows[i].Cells["g3_icode"].Value.ToString())) {
                                        string icode = dgv_con.Rows[i].Cells["icode"].Value.ToString();
                                        for (int j = 0; j < dgv_detail.Rows.Count; j++) {
                                            if (icode == dgv_detail.Rows[j].Cells["icode"].Value.ToString()) {
                                                if (dt_drug_ls.Rows.Count == 0) {
                                                    ConnectionStr.executsql_intra("INSERT INTO `db_phar`.`t_drug_ls` ( `an`, `hn`, `order_no`, `icode`,  `phar_user`, `date_p`, `time_p`, `orderdate`, `ward`, `ot`) VALUES ( '" + sql_str(an_st) + "', '" + sql_str(hn_ipd_st) + "', '" + sql_str(order_no.Text) + "', '" + sql_str(icode) + "',  '" + sql_str(f_login.loginname_st) + "', '" + sql_str(oi.opdipd.date_server()) + "', '" + sql_str(oi.opdipd.time_server()) + "', '2017-12-01', '" + sql_str(ward) + "', '" + sql_str(f_login.ot_st) + "') ");
                                                }
                                                chk_drug_ls += icode + ",";

                                            }
                                        }

                                    }
                                }

                            }
                        }
                    }
                    // The trailing comma is removed. The list is handed to f_drugls through the
                    // static icode_dl before the modal dialog opens.
                    if (chk_drug_ls != "") {
                        chk_drug_ls = chk_drug_ls.Substring(0, chk_drug_ls.Length - 1);
                        f_drugls f1 = new f_drugls();
                        f_drugls.icode_dl = chk_drug_ls;
                        f1.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// For one hospital code, opens the prescription-screening dialog once for each dgv_detail
        /// row whose icode appears in the fixed icode string. Two matching rows give two dialogs,
        /// one after the other.
        /// </summary>
        void checkprescripe() {
            if (f_main.hospcode != "10709") { return; }
            string icode = "1000931,1000102,1000962";
            foreach (DataGridViewRow r in dgv_detail.Rows) {
                if (icode.Contains(r.Cells["icode"].Value.ToString())) {
                    fscreenprescrip f_presc = new fscreenprescrip();
                    f_presc.lblicode.Text = r.Cells["icode"].Value.ToString();
                    f_presc.lblname.Text = oi.opdipd.Get_drugname(r.Cells["icode"].Value.ToString());
                    f_presc.ShowDialog();
                }
            }

        }

        /// <summary>
        /// Checks that injected amphotericin has both paracetamol and chlorphenamine in the same
        /// order. The genname checks are case-sensitive against these lowercase words, while
        /// usage_text is lowercased before its checks.
        /// </summary>
        void check_premed() {
            if (dgv_detail.Rows.Count <= 0) { return; }

            string amom = "amphotericin";
            string pmed1 = "paracetamol";
            string pmed2 = "chlorphenamine";

            foreach (DataGridViewRow r in dgv_detail.Rows) {
                int a_chk = 0;
                if (r.Cells["genname"].Value.ToString().Contains(amom)) {

                    if (r.Cells["usage_text"].Value.ToString().ToLower().Contains("drip") ||
                        r.Cells["usage_text"].Value.ToString().ToLower().Contains("iv") ||
                        r.Cells["usage_text"].Value.ToString().ToLower().Contains("inj") ||
                        r.Cells["usage_text"].Value.ToString().ToLower().Contains("infu") ||
                        r.Cells["usage_text"].Value.ToString().ToLower().Contains("ฉีด") ||
                        r.Cells["usage_text"].Value.ToString().ToLower().Contains("หยด")) {
                        // Every row of dgv_detail is scanned, including the amphotericin row
                        // itself, so a premedication anywhere in the order counts.
                        foreach (DataGridViewRow r1 in dgv_detail.Rows) {
                            if (r1.Cells["genname"].Value.ToString().Contains(pmed1)) {

                                a_chk |= 1;
                            }
                            if (r1.Cells["genname"].Value.ToString().Contains(pmed2)) {

                                a_chk |= 2;
                            }


                        }

                        // Both premedications must be present. a_chk sets one bit for each
                        // premedication found.
                        if (a_chk != 3) {
                            MessageBox.Show("ผู้ป่วยได้รับ Amphotericin INJ. แต่ไม่มี Premed Para/CPM ");
                            // break leaves the outer loop, so at most one warning is shown however
                            // many amphotericin rows fail the check.
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Warns when a dgv_detail item appears at least twice among today's opitemrece lines for
        /// the admission. 'ivmix' items, 'stat' usages on either side, and rows with qty 0 or below
        /// do not count. Take-home ('Hme') orders are skipped entirely.
        /// </summary>
        void Chk_duplicate() {

            if (dgv_orderno.CurrentRow.Cells["type"].Value.ToString() == "Hme") { return; }

            string sql_check = @"select o.icode  
,if(o.sp_use <> ''
,concat(if(s.name1 is null,'',s.name1),if(s.name2 is null,'',s.name2),if(s.name3 is null,'',s.name3))
,concat(if(u.name1 is null,'',u.name1),if(u.name2 is null,'',u.name2),if(u.name3 is null,'',u.name3)))
as druguse
from opitemrece o 
join drugitems d on d.icode=o.icode
left outer join drugusage u on u.drugusage=o.drugusage
left outer join sp_use s on s.sp_use=o.sp_use 
where an = '" + sql_str(an.Text) + @"' 
and rxdate = curdate()
and d.stdtaken <> 'ivmix' ";

            DataTable dt_opi_chk = ConnectionStr.executsql(sql_check);
            if (dt_opi_chk.Rows.Count > 0) {
                string chkk1 = "";
                string dt1 = oi.date_time.date_eng();
                for (int r = 0; r < dgv_detail.Rows.Count; r++) {
                    int chkk = 0;
                    for (int r2 = 0; r2 < dt_opi_chk.Rows.Count; r2++) {
                        if (dt_opi_chk.Rows[r2]["icode"].ToString() == dgv_detail.Rows[r].Cells["icode"].Value.ToString() &&
                            !dt_opi_chk.Rows[r2]["druguse"].ToString().Contains("stat") &&
                            int.Parse(dgv_detail.Rows[r].Cells["g2_qty"].Value.ToString()) > 0 &&
                            !dgv_detail.Rows[r].Cells["usage_text"].Value.ToString().ToLower().Contains("stat")
                            ) {

                            chkk += 1;
                            // The search stops at the second match, so an item found three times
                            // is still listed once.
                            if (chkk == 2) {
                                chkk1 += dgv_detail.Rows[r].Cells["items"].Value.ToString() + "  " + dgv_detail.Rows[r].Cells["usage_text"].Value.ToString() + Environment.NewLine;

                                break;
                            }
                        }
                    }
                }
                if (chkk1 != "") { MessageBox.Show("มีการบันทึกยาซ้ำซ้อน " + Environment.NewLine + chkk1); }
            }
        }

        private void An_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Any earlier floor record for the order is deleted before inserting floor '2'. Repeated
        /// presses of these buttons therefore leave one row for the order, holding the last chosen
        /// floor.
        /// </summary>
        private void Bt_or2_Click(object sender, EventArgs e) {
            if (dgv_orderno.Rows.Count > 0) {
                if (order_no.Text != "") {
                    or_cancel();
                    ConnectionStr.executsql_intra(@"INSERT INTO my_tbl_sent_drug_or ( order_no, hn, an, user_sent, date_sent, time_sent, or_floor ) values  ('" + sql_str(order_no.Text) + "', '" + sql_str(hn.Text) + "','" + sql_str(an.Text) + "','" + sql_str(f_login.loginname_st) + "','" + sql_str(oi.opdipd.date_server()) + "' ,'" + sql_str(oi.opdipd.time_server()) + @"','2') ");
                    MessageBox.Show("บันทึกข้อมูล  OR ชั้น 2");
                }
            }
        }

        private void Bt_cancel_or_Click(object sender, EventArgs e) {
            if (dgv_orderno.Rows.Count > 0) {
                if (order_no.Text != "") {
                    or_cancel();

                    MessageBox.Show("ลบข้อมูลเรียบร้อย");
                }
            }
        }

        /// <summary>
        /// Deletes by order_no only, so every floor record for the order is removed.
        /// </summary>
        void or_cancel() {
            ConnectionStr.executsql_intra(@"delete   from my_tbl_sent_drug_or where order_no = '" + sql_str(order_no.Text) + "' ");
        }

        private void Bt_or3_Click(object sender, EventArgs e) {
            if (dgv_orderno.Rows.Count > 0) {
                if (order_no.Text != "") {
                    or_cancel();
                    ConnectionStr.executsql_intra(@"INSERT INTO my_tbl_sent_drug_or ( order_no, hn, an, user_sent, date_sent, time_sent, or_floor ) values  ('" + sql_str(order_no.Text) + "', '" + sql_str(hn.Text) + "','" + sql_str(an.Text) + "','" + sql_str(f_login.loginname_st) + "','" + sql_str(oi.opdipd.date_server()) + "' ,'" + sql_str(oi.opdipd.time_server()) + @"','3') ");
                    MessageBox.Show("บันทึกข้อมูล ชั้น 3");
                }
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are doubled, so the escape characters added in the
        /// first step are not doubled again. For example, O'Neil becomes O''Neil and a\b becomes
        /// a\\b. A null value gives an empty string.
        /// </summary>
        static string sql_str(object value) {
            return (Convert.ToString(value) ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
