using MySql.Data.MySqlClient;
using Npgsql;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Zen.Barcode;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;

namespace PharMS
{
    public partial class f_recive : Form
    {
        /// <summary>
        /// d1 holds the server date as yyyy-MM-dd and ds holds the server date-time; dt_sever2
        /// fills both. Inserts and same-day lookups read them, so they stay null until dt_sever2
        /// has run once.
        /// </summary>
        String d1, ds;
        /// <summary>
        /// Public and static, so it can be read without a form instance. It holds the pttype code
        /// of the visit loaded by the CID or HN lookup; the VN lookup path does not assign it.
        /// </summary>
        public static String pttype_rc = "";
        /// <summary>
        /// Set to Y when the loaded visit already has a dispensing row today and to N otherwise.
        /// bt_non asks for confirmation when it is Y, and both bt_non and rubq turn N into Y after
        /// writing a row.
        /// </summary>
        String rub;
        /// <summary>
        /// Evaluated once when the form is constructed. callfromvn parses this expected HN length
        /// to decide how many leading zeros to add.
        /// </summary>
        string len_hn = oi.opdipd.len_hn();
        /// <summary>
        /// Department text for the queue slip, loaded by Load_but_infor; the Crystal report path
        /// passes it as the txt column.
        /// </summary>
        string txt = "";
        /// <summary>
        /// Line number of the visit's existing dispensing row for today, as read during the Enter
        /// lookup.
        /// </summary>
        string line;
        /// <summary>
        /// Same text as txt. printDocument1 splits it on commas into separate small lines.
        /// </summary>
        string txtinfor = "";
        /// <summary>
        /// Line put into the QR text of the report slip. rubq sets it to the clicked line, and
        /// bt_repeat sets it to the first character of the typed queue number.
        /// </summary>
        string lineq;

        /// <summary>
        /// Visit date (yyyy-MM-dd) of the loaded visit; loaddrug filters item lines by it together
        /// with _hn.
        /// </summary>
        String cur_date = "";
        /// <summary>
        /// main_dep code of the loaded visit. It is cleared at each key press and passed to autoq1
        /// for department-based rules.
        /// </summary>
        String maindep = "";
        /// <summary>
        /// rubq reads this flag. The payment buttons set it to Y only while a synchronous
        /// PerformClick runs, so the queue issued in that call also prints printDocument2; the flag
        /// is back to N as soon as the click returns.
        /// </summary>
        string pay = "N";
        /// <summary>
        /// Line of the last queue issued. The QR text on printed slips and the waiting count in
        /// stk_copy1 use it.
        /// </summary>
        String lineclick;

        /// <summary>
        /// Full wav path fixed when auto-announce is ticked; the background worker plays this path
        /// on every timer tick.
        /// </summary>
        String soundnameauto;
        String pathprogram;

        public f_recive()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so a value can be placed inside a single-quoted SQL literal,
        /// and turns null into an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        static string sql_text(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        /// <summary>
        /// Prepares the form before it is shown: department list, installed printers, saved
        /// printer, queue button numbers, site-only payment buttons, department slip text, the
        /// announce wav list and the easy-slip setting.
        /// </summary>
        private void f_recive_Load(object sender, EventArgs e)
        {
            // Working directory is captured first. The wav list below scans it, and the announce
            // handlers build sound paths from the same directory.
            String a = Directory.GetCurrentDirectory();
            WindowState = FormWindowState.Maximized;
            // Queue slips are printed by default each time the form loads.
            chk_print_q.Checked = true;
            string sq = "";
            // group_concat returns a single row that holds a comma-separated list of dep_code
            // values, so only Rows[0][0] is read.
            DataTable datarow_select = ConnectionStr.executsql_intra("select group_concat(dep_code) from depart_phar ");
            if (datarow_select.Rows.Count > 0)
            {
                sq = datarow_select.Rows[0][0].ToString();
            }

            // depcode_st goes inside IN (...) without quotes, so it must already be a list MySQL
            // accepts there. The combo binds depcode as the value and department as the display
            // text, then preselects the login department.
            DataTable datarow = ConnectionStr.executsql("select * from  kskdepartment where depcode in (" + f_login.depcode_st + ")");
            depcode.DataSource = datarow;
            depcode.ValueMember = "depcode";
            depcode.DisplayMember = "department";
            depcode.SelectedValue = f_login.depcode_st;
            try
            {
                // Any exception while listing installed printers ends in one message; printers
                // added before the failure stay in the list.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    prt_name.Items.Add(printer.ToString());
                }
            }
            catch
            {
                MessageBox.Show("ไม่พบ Printer");
            }

            // Puts the printer name saved in user settings into the combo's edit text.
            // prt_name_SelectedIndexChanged saves a new choice back.
            prt_name.SelectedText = Properties.Settings.Default.text;
            ConnectionStr.connnectsql();
            // Fills the six line buttons before the first lookup, so the operator sees today's
            // latest numbers.
            load_all();

            // The payment-queue buttons are hidden in the designer and become visible only when
            // hoscode() returns 10702.
            if (oi.opdipd.hoscode() == "10702")
            {
                button3.Visible = true;
                button3.Visible = true;
                button4.Visible = true;
                button5.Visible = true;
                button6.Visible = true;
            }
            Load_but_infor();

            // Adds every file in the working directory whose path contains .wav to the announce
            // combo, by file name only.
            foreach (var item in Directory.GetFiles(a))
            {
                if (item.Contains(".wav"))
                {
                    cb_sound.Items.Add(Path.GetFileName(item));
                }
            }
            // Restores the easy-slip choice. When the stored value is true, setting Checked raises
            // chkeasy_CheckedChanged, which saves the same value again.
            chkeasy.Checked = Properties.Settings.Default.butqeasy;
        }
        /// <summary>
        /// Reads the queue-slip information row for the login department; column index 2 holds the
        /// text. With no row, txt and txtinfor keep their empty defaults and no extra lines are
        /// printed.
        /// </summary>
        void Load_but_infor()
        {
            DataTable dt = ConnectionStr.executsql_intra("select * from information_butq where depcode = '" + f_login.depcode_st + "' ");
            if (dt.Rows.Count > 0)
            {
                txt = dt.Rows[0][2].ToString();
                txtinfor = dt.Rows[0][2].ToString();

            }
        }
        /// <summary>
        /// Reads date and time from the MySQL server rather than the PC clock, so rows written by
        /// several counters share one calendar. Rows[0] is read directly, so an empty result
        /// throws.
        /// </summary>
        public void dt_sever2()
        {
            string sqlQ = "select DATE_FORMAT(NOW(), '%Y-%m-%d') as dt , DATE_FORMAT(NOW(),'%Y-%m-%d %H:%i:%s') as ds";
            DataTable datarow = ConnectionStr.executsql(sqlQ);
            d1 = datarow.Rows[0][0].ToString();
            ds = datarow.Rows[0][1].ToString();

        }
        private void hn_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared on every key so autoq1 cannot match the previous patient's department.
            maindep = "";
            string q_date = oi.opdipd.date_server();
            // Each function key runs its button's click handler, which calls rubq with the
            // currently loaded vn. The handler then carries on to the server-time refresh below.
            if (e.KeyCode == Keys.F1)
            {
                bt_q1.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                bt_q2.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                bt_q3.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                bt_q4.PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                bt_q5.PerformClick();
            }
            if (e.KeyCode == Keys.F6)
            {
                bt_q6.PerformClick();
            }
            if (e.KeyCode == Keys.F7)
            {
                bt_non.PerformClick();
            }
            // Runs on every key press, including ordinary typing, so d1 and ds are current before
            // any lookup or insert that follows.
            dt_sever2();
            if (e.KeyCode == Keys.Return)
            {
                // Refreshes the line buttons first, so numbers issued at other counters appear
                // before this patient is handled.
                load_all();
                PharMS.oi.opdipd.sqlprofile("start...", "N");
                #region ค้นหาจาก Hn ยาใส่ใบสั่งยา
                // Reverse mode: hn holds a queue number. Today's dispensing row for that q gives
                // the HN, which is shown with the patient name in a message box. The checkbox
                // turns itself off after one hit.
                if (chk_hn.Checked)
                {
                    DataTable datarow = ConnectionStr.executsql_intra("select hn from rx_dispensing_101 " +
                        "  where rx_date = '" + d1 + "' and q = '" + sql_text(hn.Text) + "' ");
                    if (datarow.Rows.Count > 0)
                    {
                        String rx_hn = datarow.Rows[0][0].ToString();
                        DataTable datarow2 = ConnectionStr.executsql("select hn, concat(pname,fname,' ',lname) as ptname " +
                            "from patient where hn =  '" + sql_text(rx_hn) + "'");
                        String rx_t = datarow2.Rows[0][0].ToString() + datarow2.Rows[0][1].ToString();
                        MessageBox.Show(rx_t);
                        hn.Clear();
                        hn.Focus();
                        chk_hn.Checked = false;
                    }
                    else
                    {
                        MessageBox.Show("ไม่พบ Hn");
                    }
                }
                #endregion
                else
                {

                    // QN mode: the typed value is today's oqueue in ovst and is replaced by that
                    // visit's vn. The replaced text then goes through the length tests below like
                    // any typed value, and no match stops the handler.
                    if (cb_qn.Checked)
                    {
                        string sql = "select vn\nFROM\novst\nwhere vstdate = '" + q_date + "'\nand oqueue = '" + sql_text(hn.Text) + "'\nORDER BY oqueue";
                        DataTable datarow = ConnectionStr.executsql(sql);
                        if (datarow.Rows.Count > 0)
                        {
                            hn.Text = datarow.Rows[0]["vn"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("ไม่พบ QN = " + hn.Text + "");
                            return;
                        }
                    }
                    // Input length picks the search: 13 characters are looked up as a citizen ID,
                    // 12 as a VN, and anything else as an HN. Example: a 13-digit card number
                    // searches vn_stat.cid, while 123 is passed through hn_return and searched by
                    // v.hn.
                    if (hn.TextLength == 13)
                    {
                        #region  Hn cid
                        // Uses inner joins, so a visit that lacks item lines or a matching last
                        // department is not found by CID. c_icode counts item lines whose icode
                        // starts with 1 and becomes the item count. order by vn desc limit 1 keeps
                        // only the newest visit.
                        DataTable datarow = ConnectionStr.executsql("Select concat(pname,fname,' ', lname) as ptname " +
                            " , pt.`name`, sum(if(o.icode like '1%',1,0 )) as c_icode, v.age_y, if (v.sex = 2,'หญิง', 'ชาย') as _sex " +
                        ", v.vn , s.name ,k.department,v.hn, pt.name, v.pttype, date_format(v.vstdate,'%Y-%m-%d') as cur_date, ov.main_dep, k1.department as maindep " +
                            " FROM  vn_stat v " +
                            " join opitemrece o on o.vn = v.vn " +
                            " join ovst ov on ov.vn = v.vn " +
                            "join pttype pt on pt.pttype = v.pttype " +
                            " join patient p on p.hn = v.hn " +
                            " join spclty s on s.spclty=v.spclty " +
                            " join kskdepartment k on k.depcode = ov.last_dep " +
                            " left outer join kskdepartment k1 on k1.depcode = ov.main_dep " +
                            " where v.cid = '" + sql_text(hn.Text) + "' " +
                            "  group by v.vn " +
                            " order by vn desc limit 1 ");
                        if (datarow.Rows.Count == 1)
                        {
                            // clinic first receives the pttype name and is then overwritten with
                            // the last department and the main department name. Index 7 is the
                            // last department's name.
                            ptname.Text = datarow.Rows[0][0].ToString();
                            clinic.Text = datarow.Rows[0][1].ToString();
                            sex_age.Text = datarow.Rows[0][3].ToString() + "  " + datarow.Rows[0][4].ToString();
                            items.Text = datarow.Rows[0][2].ToString();
                            vn.Text = datarow.Rows[0][5].ToString();
                            clinic.Text = datarow.Rows[0][7].ToString() + "-" + datarow.Rows[0]["maindep"].ToString();
                            _hn.Text = datarow.Rows[0][8].ToString();
                            pttype_name.Text = datarow.Rows[0][9].ToString();
                            // Stored in the static field; count_item_special then adds special
                            // items to the item count already placed in items.
                            pttype_rc = datarow.Rows[0]["pttype"].ToString();
                            count_item_special();
                            cur_date = datarow.Rows[0]["cur_date"].ToString();
                            maindep = datarow.Rows[0]["main_dep"].ToString();
                        }
                        else if (datarow.Rows.Count > 1)
                        {
                            using (f_r_vn fx = new f_r_vn(datarow, this))
                            {
                                fx.ShowDialog();
                            }
                        }
                        else
                        {
                            // Nothing found: the fields are cleared and the handler returns before
                            // the dispensing, payment and grid steps.
                            MessageBox.Show("ไม่พบ Hn");
                            cleartext();
                            return;
                        }
                        #endregion
                    }
                    else if (hn.TextLength == 12)
                    {
                        #region vn
                        // callfromvn pads the input and searches by VN. If vn is still empty
                        // afterwards, nothing was found and the rest of the Enter handling stops.
                        callfromvn();
                        if (vn.Text == "") { return; }
                        count_item_special();
                        #endregion
                    }
                    else
                    {
                        #region Hn
                        // The HN reformatted by hn_return is written back to the box, so later
                        // queries that read hn.Text, such as the warfarin check, use the same form
                        // of the HN.
                        hn.Text = oi.opdipd.hn_return(hn.Text);

                        dt_sever2();
                        ConnectionStr.connnectsql();
                        // Uses left joins, unlike the CID query, so a visit with no item lines
                        // still loads with an item count of 0: the if() over a NULL icode adds 0.
                        // Column order differs from the CID query, with the main department name
                        // at index 10.
                        DataTable dr = ConnectionStr.executsql("Select concat(pname,fname,' ', lname) as ptname  , pt.`name`, sum(if(o.icode like '1%',1,0 )) as c_icode, v.age_y, if (v.sex = 2,'หญิง', 'ชาย') as _sex " +
                        ", v.vn , s.name ,k.department,v.hn,pt.name ,k1.department as maindep, v.pttype, date_format(v.vstdate,'%Y-%m-%d') as cur_date,ov.main_dep   " +
                            "FROM   vn_stat v  " +
                            " left outer join opitemrece o on o.vn = v.vn " +
                            " left outer join ovst ov on ov.vn = v.vn " +
                            "left outer join pttype pt on pt.pttype = v.pttype " +
                            " left outer join patient p on p.hn = v.hn " +
                            "  left outer join spclty s on s.spclty=v.spclty" +
                            " left outer join kskdepartment k on k.depcode = ov.last_dep" +
                            " left outer join kskdepartment k1 on k1.depcode = ov.main_dep " +
                            " where v.hn = '" + sql_text(hn.Text) + "'  " +
                            "group by v.vn  order by vn desc  limit 1 ");
                        if (dr.Rows.Count == 1)
                        {
                            ptname.Text = dr.Rows[0][0].ToString();
                            clinic.Text = dr.Rows[0][1].ToString();
                            sex_age.Text = dr.Rows[0][3].ToString() + "  " + dr.Rows[0][4].ToString();
                            items.Text = dr.Rows[0][2].ToString();
                            vn.Text = dr.Rows[0][5].ToString();
                            clinic.Text = dr.Rows[0][7].ToString() + " - " + dr.Rows[0][10].ToString();
                            _hn.Text = dr.Rows[0][8].ToString();
                            pttype_name.Text = dr.Rows[0][9].ToString();
                            pttype_rc = dr.Rows[0]["pttype"].ToString();

                            count_item_special();
                            cur_date = dr.Rows[0]["cur_date"].ToString();
                            maindep = dr.Rows[0]["main_dep"].ToString();
                        }
                        else if (dr.Rows.Count > 1)
                        {
                            using (f_r_vn fx = new f_r_vn(dr, this))
                            {
                                fx.ShowDialog();
                            }
                        }

                        else
                        { MessageBox.Show("ไม่พบ Hn"); cleartext(); return; }
                        #endregion
                    }
                    #region ตรวจสอบ จ่ายยาไปแล้วหรือยัง

                    // Checks for any dispensing row for this visit today. A no-queue row with q 0
                    // also counts, so rub becomes Y and the receive and dispense text come from
                    // the first row returned.
                    var dq = ConnectionStr.executsql_intra("select vn ,hn ,rx_start, q,screen, rx_dispens,user_rx_dispens   , line from rx_dispensing_101 where rx_date = '" + d1 + "' and vn = '" + sql_text(vn.Text) + "' ");
                    if (dq.Rows.Count > 0)
                    {
                        line = dq.Rows[0][7].ToString();
                        rub = "Y";
                        dttime_rub.Text = "รับใบสั่งยาเวลา " + dq.Rows[0][2].ToString() + " บัตรคิวที่  " + dq.Rows[0][3].ToString() + "  Screen โดย  " + dq.Rows[0][4].ToString();
                        jaiya.Text = "จ่ายยาเวลา " + dq.Rows[0][5].ToString();

                        // For hoscode 10752, a visit that already has a row gets a line-1 queue
                        // issued at once through the F1 path.
                        if (oi.opdipd.hoscode() == "10752")//ออกเลขคิวเมื่อ ยิง barcode ใบสั่งยา แล้ว
                        {
                            bt_q1.PerformClick();
                        }
                    }
                    else
                    {
                        rub = "N";
                        dttime_rub.Text = "";
                        jaiya.Text = "";
                    }

                    // The warfarin follow-up check runs only when hoscode() returns 10709.
                    if (oi.opdipd.hoscode() == "10709")
                    {
                        check_post_warfarin();
                    }
                    if (oi.opdipd.hoscode() == "10752")//ออกเลขคิวเมื่อ ยิง barcode ใบสั่งยา แล้ว
                    {
                        bt_q1.PerformClick();
                    }
                    // Shows any amount due for the loaded visit, when the finance mode enables it.
                    paidst(vn.Text);

                    #endregion
                    // Drug lines load before chk_drugalert because the alert check reads icode
                    // from dataGridView1. autoq1 runs last because it may issue a queue, which
                    // clears the form.
                    loaddrug();
                    load_appointment();
                    chk_drugalert();
                    autoq1(items.Text, maindep);
                }
            }
        }
        /// <summary>
        /// Chooses a queue line automatically when chk_auto is ticked. Rules in queue_recieve_auto
        /// are tried in a fixed priority: department plus item range, department only, item range
        /// only, any payable item, then the rule marked check_last. The first match issues a queue
        /// through rubq on that rule's group_q.
        /// </summary>
        public void autoq1(String itemcount, string main_dep)
        {

            Boolean a = false;
            int n;

            if (chk_auto.Checked)
            {
                string sql = "SELECT *\nFROM\nqueue_recieve_auto q\nleft outer JOIN queue_dep_code d on d.group_q=q.group_q where check_depcode = 'Y'  and check_item = 'Y' ";
                DataTable dt = ConnectionStr.executsql_intra(sql);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["dep_code"].ToString() == main_dep)
                        {
                            // itemcount is the items box text, and a non-number skips every range
                            // rule. Bounds are inclusive: 7 items with item_min 5 and item_max 10
                            // matches, while 11 does not.
                            if (int.TryParse(itemcount, out n) && n >= int.Parse(item["item_min"].ToString()) && n <= int.Parse(item["item_max"].ToString()))
                            {
                                // Returns after the first match so a visit gets at most one
                                // automatic queue.
                                rubq(item["group_q"].ToString());
                                return;
                            }
                        }
                    }
                }

                // Second pass: department-only rules match on main_dep alone and ignore the item
                // count.
                sql = "SELECT *\nFROM\nqueue_recieve_auto q\nleft outer JOIN queue_dep_code d on d.group_q=q.group_q where check_depcode = 'Y'  and check_item = 'N' ";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        if (item["dep_code"].ToString() == main_dep)
                        {
                            rubq(item["group_q"].ToString());
                            return;
                        }
                    }
                }
                // Third pass: item-range rules that apply to any department.
                sql = "SELECT *\nFROM\nqueue_recieve_auto q\nleft outer JOIN queue_dep_code d on d.group_q=q.group_q where check_depcode = 'N'  and check_item = 'Y' ";
                dt = ConnectionStr.executsql_intra(sql);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        if (int.TryParse(itemcount, out n) && n >= int.Parse(item["item_min"].ToString()) && n <= int.Parse(item["item_max"].ToString()))
                        {
                            rubq(item["group_q"].ToString());
                            return;
                        }
                    }
                }
                // Payment rule: when any check_pay rule exists and the visit has item lines with
                // paidst 01 or 03, the first check_pay rule's group_q is used.
                sql = "select * from queue_recieve_auto where check_pay = 'Y' ";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    sql = "SELECT paidst\nFROM\nopitemrece\nwhere paidst in ('01','03')\nand hn = '" + sql_text(_hn.Text) + "'\nand vn = '" + sql_text(vn.Text) + "'";
                    DataTable dt1 = ConnectionStr.executsql(sql);
                    if (dt1.Rows.Count > 0)
                    {
                        rubq(dt.Rows[0]["group_q"].ToString());
                        return;
                    }
                }

                // Fallback: the first check_last rule catches visits that no earlier rule matched.
                // With no such rule, no queue is issued.
                sql = "select * from queue_recieve_auto where check_last = 'Y' ";
                dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    rubq(dt.Rows[0]["group_q"].ToString());
                }
            }


        } 
        /// <summary>
        /// Fills the drug tab from opitemrece by _hn and cur_date, so every visit of that HN on
        /// that date is listed, not only vn. The inner join to s_drugitems keeps only drug items.
        /// Usage is the special-use text when sp_use is set and the usage shortlist otherwise.
        /// Cells are added as name, qty, price, usage and icode to match the grid columns.
        /// </summary>
        void loaddrug() //แสดงรายการยา
        {
            dataGridView1.Rows.Clear();
            string sql = "select CONCAT(d.`name`,' ',d.strength,' ',d.units) as drugname\n" +
            ",o.qty,o.sum_price\n" +
            ",if(o.sp_use <> '',concat(COALESCE(s.name1),COALESCE(s.name2,''),COALESCE(s.name3,''))\n" +
            ",u.shortlist) as druguse, o.icode \n" +
            "FROM\n" +
            "opitemrece o\n" +
            "join s_drugitems d on d.icode=o.icode\n" +
            "left OUTER join drugusage u on u.drugusage=o.drugusage\n" +
            "LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use  \n" +
            "where hn = '" + sql_text(_hn.Text) + "'\n and vstdate = '" + sql_text(cur_date) + "'  order by o.icode asc ;";
            DataTable dr = ConnectionStr.executsql(sql);
            if (dr.Rows.Count > 0)
            {
                foreach (DataRow item in dr.Rows)
                {
                    dataGridView1.Rows.Add(item[0].ToString(), item[1].ToString(), item[2].ToString(),
                         item[3].ToString(), item[4].ToString());
                }
            }
        }

        /// <summary>
        /// Gathers alert text for listed drugs whose alert row has page_recieve Y and shows all of
        /// it in one pop-up. A null alert table skips the check.
        /// </summary>
        void chk_drugalert()
        {
            if (dataGridView1.Rows.Count > 0)
            {

                DataTable dt = f_opd.dt_chk_drug_alert();

                if (dt == null)
                {
                    return;
                }
                string txt = "";
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // AllowUserToAddRows is false, so every row was added by loaddrug and has an
                    // icode cell value; rows with an empty icode are passed over.
                    String icode = row.Cells["icode"].Value.ToString();

                    if (icode == "")
                    {

                    }
                    else
                    {
                        // Every matching alert row adds the drug name and its tab-indented text,
                        // so an icode with several alert rows gets several entries.
                        foreach (DataRow r in dt.Rows)
                        {
                            if (icode == r["icode"].ToString())
                            {
                                if (r["page_recieve"].ToString() == "Y")
                                {
                                    txt += PharMS.oi.opdipd.Get_drugname(icode) + "\n" + "\t" + r["txt_alert"].ToString() + "\n";
                                }

                            }
                        }
                    }
                }
                if (txt != "")
                {
                    f_pop_edit fx = new f_pop_edit();
                    fx.richTextBox1.Text = txt;
                    fx.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Lists every appointment of the HN, newest visit first. The day count is nextdate minus
        /// the visit date, and the remaining-days column stays empty unless nextdate is after
        /// today.
        /// </summary>
        void load_appointment()
        {
            dataGridView2.Rows.Clear();
            string sql = "select vstdate,nextdate,DATEDIFF(nextdate,vstdate) as 'วัน' ,if (nextdate > CURDATE(),DATEDIFF(nextdate, CURDATE()),'' ) as 'อีก(วันถึงนัด)' ,k.department,d.`name`  from\n" +
                "oapp o\n" +
                "left OUTER JOIN kskdepartment k on k.depcode=o.depcode\nLEFT OUTER JOIN doctor d on d.`code`=o.doctor\nwhere hn = '" + sql_text(_hn.Text) + "' \nORDER BY vstdate desc";
            DataTable dr = ConnectionStr.executsql(sql);
            if (dr.Rows.Count > 0)
            {
                foreach (DataRow item in dr.Rows)
                {
                    dataGridView2.Rows.Add(item[0].ToString(), item[1].ToString(), item[2].ToString(),
                        item[3].ToString(), item[4].ToString(), item[5].ToString());
                }
                foreach (DataGridViewRow dataGridViewRow in dataGridView2.Rows)
                {
                    // Column 3 holds the remaining days. Example: an appointment 10 days ahead
                    // shows 10 and its row turns orange-red; past appointments stay uncoloured.
                    if (dataGridViewRow.Cells[3].Value.ToString() != "")
                    {
                        dataGridViewRow.DefaultCellStyle.BackColor = Color.OrangeRed;
                    }
                }
            }

        }
        /// <summary>
        /// VN lookup. Left-pads hn.Text with zeros up to len_hn, loads the visit by v.vn and fills
        /// the same fields as the HN path; the main department name comes from depart_name.
        /// </summary>
        public void callfromvn()
        {
            #region VN

            int len_hn_st = int.Parse(len_hn);
            int len_hn_now = hn.TextLength;
            // Prepends zeros when the input is no longer than len_hn. Example: len_hn 12 with 11
            // typed digits adds one zero. This method is reached with 12-character input, so
            // padding happens only when len_hn is 12 or more.
            if (len_hn_now <= len_hn_st)
            {
                int diff = len_hn_st - len_hn_now;
                string text = "";
                for (int i = 0; i < diff; i++)
                {
                    text = text + "0";
                }
                hn.Text = text + hn.Text;
            }
            DataTable datarow;
            dt_sever2();
            ConnectionStr.connnectsql();
            datarow = ConnectionStr.executsql("Select concat(pname,fname,' ', lname) as ptname   , pt.`name`, sum(if(o.icode like '1%',1,0 )) as c_icode, v.age_y, if (v.sex = 2,'หญิง', 'ชาย') as _sex " +
                        ", v.vn  , s.name ,k.department,v.hn,pt.name , date_format(v.vstdate,'%Y-%m-%d') as cur_date,ov.main_dep  " +
                           "FROM   vn_stat v  " +
                           " left outer join opitemrece o on o.vn = v.vn " +
                           " left outer join ovst ov on ov.vn = v.vn " +
                           "left outer join pttype pt on pt.pttype = v.pttype " +
                           " left outer join patient p on p.hn = v.hn " +
                           "  left outer join spclty s on s.spclty=v.spclty" +
                           " left outer join kskdepartment k on k.depcode = ov.last_dep" +
                           " where v.vn = '" + sql_text(hn.Text) + "'  " +
                           "group by v.vn ");
            if (datarow.Rows.Count == 1)
            {
                ptname.Text = datarow.Rows[0][0].ToString();
                clinic.Text = datarow.Rows[0][1].ToString();
                sex_age.Text = datarow.Rows[0][3].ToString() + "  " + datarow.Rows[0][4].ToString();
                items.Text = datarow.Rows[0][2].ToString();
                vn.Text = datarow.Rows[0][5].ToString();
                // Last department and main department name are joined without a separator here,
                // while the other lookup paths put a dash between them.
                clinic.Text = datarow.Rows[0][7].ToString() + oi.opdipd.depart_name(datarow.Rows[0]["main_dep"].ToString());
                _hn.Text = datarow.Rows[0][8].ToString();
                pttype_name.Text = datarow.Rows[0][9].ToString();
                // This path sets cur_date and maindep but leaves pttype_rc unchanged.
                cur_date = datarow.Rows[0]["cur_date"].ToString();
                maindep = datarow.Rows[0]["main_dep"].ToString();
            }
            else if (datarow.Rows.Count > 1)
            {
                using (f_r_vn fx = new f_r_vn(datarow, this))
                {
                    fx.ShowDialog();
                }
            }

            else
            { MessageBox.Show("ไม่พบ Hn"); cleartext(); }
            #endregion
        }

        private void pttype_name_TextChanged(object sender, EventArgs e)
        {
        }

        private void f_recive_Shown(object sender, EventArgs e)
        {
            // Focus goes to the lookup box so scanner input lands there as soon as the form shows.
            hn.Focus();
        }

        #region Load เลขคิว
        /// <summary>
        /// Shows the highest positive line-1 queue number issued today for the selected department,
        /// or the start number when there is none. Example: rows q 0, 101 and 102 show 102.
        /// </summary>
        public void load_q1()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "' and line = '1' and q > 0 order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q1.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '1' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q1.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        public void load_q2()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "'  and line = '2' order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q2.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '2' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q2.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        public void load_q3()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "'  and line = '3' order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q3.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '3' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q3.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        public void load_q4()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "'  and line = '4' order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q4.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '4' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q4.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        public void load_q5()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "'  and line = '5' order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q5.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '5' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q5.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        public void load_q6()
        {
            dt_sever2();
            DataTable datarow2 = ConnectionStr.executsql_intra("select q FROM rx_dispensing_101 " +
                "where rx_date = '" + d1 + "'  and dep_code = '" + depcode.SelectedValue + "'  and line = '6' order by q DESC  ");
            if (datarow2.Rows.Count > 0)
            {
                bt_q6.Text = datarow2.Rows[0][0].ToString();
            }
            else
            {
                DataTable datarow = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '6' ");
                if (datarow.Rows.Count > 0)
                {
                    bt_q6.Text = datarow.Rows[0][0].ToString();
                }
            }
        }
        #endregion
        /// <summary>
        /// Inserts a line-1 dispensing row with the number typed in txtq after refreshing server
        /// time. txtq is placed in the SQL as a bare number.
        /// </summary>
        private void add_rub_q()
        {
            dt_sever2();

            ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,rx_start,line,dep_code)  values ('" + sql_text(vn.Text) + "','" + sql_text(_hn.Text) + "', " + txtq.Text + ", '" + d1 + "','" + ds + "','1','" + depcode.SelectedValue + "' )  ");
        }
        /// <summary>
        /// Clears the identity fields and the queue box. clinic, items, txt_paid and both grids
        /// keep the last patient's data.
        /// </summary>
        private void cleartext()
        {
            _hn.Clear();
            hn.Clear();
            vn.Clear();
            sex_age.Clear();
            ptname.Clear();
            pttype_name.Clear();
            dttime_rub.Clear();
            jaiya.Clear();
            txtq.Text = "";
        }
        /// <summary>
        /// Each queue button issues the next number on its own line. The F-keys and the payment
        /// buttons reach rubq through these handlers.
        /// </summary>
        private void bt_q1_Click(object sender, EventArgs e)
        {
            rubq("1");
        }
        private void bt_q2_Click(object sender, EventArgs e)
        {
            rubq("2");
        }

        private void bt_q3_Click(object sender, EventArgs e)
        {
            rubq("3");
        }

        private void bt_q4_Click(object sender, EventArgs e)
        {
            rubq("4");
        }

        /// <summary>
        /// Draws the full queue slip: department, HN and name, pttype, a large centred queue
        /// number, the time, per-site pickup text, the info lines and a QR code. The y cursor moves
        /// down in fixed steps.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font printFont;
            string f;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            int y = 5;
            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = depcode.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 25;
            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "HN " + _hn.Text + " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 25;
            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "สิทธิ " + pttype_name.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 20;
            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = "คิวที่";
            e.Graphics.DrawString(f, printFont, drawBrush, 50, y);

            // Every value comes from the form's text boxes at print time, which is why rubq prints
            // before it calls cleartext.
            String qpr = txtq.Text;
            System.Drawing.Font printFontn = new System.Drawing.Font("CordiaUPC", 50, System.Drawing.FontStyle.Bold);
            float x = 5.0F;
            float _y = 85F;
            float width = 150F;
            float height = 90F;
            System.Drawing.RectangleF drawRect = new System.Drawing.RectangleF(x, _y, width, height);
            System.Drawing.Pen whitePen = new System.Drawing.Pen(System.Drawing.Color.White);
            // The outline uses a white pen, so only the centred number inside the 150×90 box
            // appears on paper.
            e.Graphics.DrawRectangle(whitePen, x, _y, width, height);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(qpr, printFontn, drawBrush, drawRect, drawFormat);
            int _y2 = 160;
            printFont = new System.Drawing.Font("CordiaUPC", 16, System.Drawing.FontStyle.Bold);
            f = DateTime.Now.ToString();
            e.Graphics.DrawString(f, printFont, drawBrush, 15, _y2);
            string txt3 = "";

            _y2 += 20;
            if (f_main.hospcode == "10753")
            {
                if (lineclick == "1")
                {
                    txt3 = "รอรับยาช่องที่ 34";
                }
                else if (lineclick == "2")
                {
                    txt3 = "รอรับยาช่องที่ 35";
                }
                else if (lineclick == "3")
                {
                    txt3 = "รอรับยาช่องที่ 36";
                }
                else if (lineclick == "4")
                {
                    txt3 = "รอรับยาช่องที่ 37";
                }
                else if (lineclick == "5")
                {
                    txt3 = "รอรับยาช่องที่ 38";
                }
                else if (lineclick == "6")
                {
                    txt3 = "รอรับยาช่องที่ 34";
                }
                e.Graphics.DrawString(txt3, printFont, drawBrush, 40, _y2);
                _y2 += 16;
            }
            // txtinfor is split on commas into 12-point lines spaced 12 units apart. Example: two
            // comma-separated parts print as two lines.
            if (txtinfor.Trim().Length > 0)
            {
                string[] b = txtinfor.Split(',');
                for (int i = 0; i < b.Length; i++)
                {
                    printFont = new System.Drawing.Font("CordiaUPC", 12, System.Drawing.FontStyle.Regular);
                    e.Graphics.DrawString(b[i], printFont, drawBrush, 5, _y2);
                    _y2 += 12;
                }
            }

            _y2 += 20;

            // The QR encodes hospital, department, queue number and lineclick as query parameters.
            // It is drawn at x 155, y 83 beside the header, not below the info lines.
            CodeQrBarcodeDraw q = BarcodeDrawFactory.CodeQr;
            Image imgq =
            q.Draw("http://queueinfo.example/PharMS/qshow.php?hcode=" + f_main.hospcode + "&depcode=" + f_login.depcode_st + "&q=" + txtq.Text + "&line=" + lineclick + "", 80);
            e.Graphics.DrawImage(imgq, 155, y + 8, 100, 100);

        }

        /// <summary>
        /// Records a visit without a queue. A row with q 0 and the login ot value is inserted,
        /// after confirmation if the visit already has a row today. When that row's pay is N, rubq
        /// later finds it for the same HN and changes q to a real number instead of inserting a new
        /// row.
        /// </summary>
        private void bt_non_Click(object sender, EventArgs e)
        {
            if (vn.Text == "")
            {
                MessageBox.Show("ไม่พบ VN");
            }
            else
            {
                if (rub == "Y")
                {
                    DialogResult res = MessageBox.Show("รับใบสั่งยา VN นี้แล้ว ต้องการออกบัตรคิวใหม่หรือไม่", "Warning", MessageBoxButtons.YesNo);
                    if (res == DialogResult.No)
                    {
                        hn.Clear();
                        hn.Focus();
                        return;
                    }
                }
                // Fresh server time supplies rx_date and rx_start for the insert.
                dt_sever2();

                ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,rx_start,dep_code,ot)  values ('" + sql_text(vn.Text) + "','" + sql_text(_hn.Text) + "', 0, '" + d1 + "','" + ds + "','" + depcode.SelectedValue + "','" + f_login.ot_st + "'  )  ");
                hn.Focus();
                if (rub == "N")
                {
                    rub = "Y";
                }
                cleartext();
                hn.Focus();
            }
        }

        /// <summary>
        /// Fixed-layout slip. rubq prints it as an extra copy when pay is Y, and stk_copy1 prints
        /// it for hospcode 10857. The number uses TH SarabunPSK in a 200-wide box, and hoscode
        /// 10708 adds a QR code below the time.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font printFont;
            string f;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);


            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = depcode.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 5);

            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "HN " + _hn.Text + " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 30);

            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "สิทธิ " + pttype_name.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 60);

            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = "คิวที่";
            e.Graphics.DrawString(f, printFont, drawBrush, 102, 90);

            String qpr = txtq.Text;
            System.Drawing.Font printFontn = new System.Drawing.Font("TH SarabunPSK", 50, System.Drawing.FontStyle.Bold);
            System.Drawing.SolidBrush drawBrushn = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            float x = 5.0F;
            float y = 110F;
            float width = 200F;
            float height = 90F;
            System.Drawing.RectangleF drawRect = new System.Drawing.RectangleF(x, y, width, height);
            System.Drawing.Pen whitePen = new System.Drawing.Pen(System.Drawing.Color.White);
            e.Graphics.DrawRectangle(whitePen, x, y, width, height);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(qpr, printFontn, drawBrushn, drawRect, drawFormat);
            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = DateTime.Now.ToString();
            e.Graphics.DrawString(f, printFont, drawBrush, 40, 160);
            if (oi.opdipd.hoscode() == "10708")
            {
                CodeQrBarcodeDraw barcodeDraw = BarcodeDrawFactory.CodeQr;
                Image webimg = barcodeDraw.Draw("http://203.0.113.10/queue/index.php?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + " ", 50);
                e.Graphics.DrawImage(webimg, 40, 190, 100, 100);
            }
            if (oi.opdipd.hoscode() == "10709")
            {
            }
        }
        /// <summary>
        /// If the HN is on the warfarin list, a pop-up shows unless a warfarin_profile row exists
        /// for today's server date. If the HN is not on the list, for hoscode 10709, the pop-up
        /// shows when today's items include either of two listed icodes.
        /// </summary>
        void check_post_warfarin()
        {
            #region ยา warfarin
            // Sets C_time.datesever from the server before it is compared with date_chk.
            oi.C_time.Settimefromsever();

            DataTable dt = ConnectionStr.executsql_intra("select hn  FROM my_tbl_on_warfarin t1  where hn = '" + sql_text(hn.Text) + "'  ");
            if (dt.Rows.Count > 0)
            {
                DataTable dr = ConnectionStr.executsql_intra("SELECT COUNT(*) as c\nfrom\nwarfarin_profile\nwhere date_chk = '" + oi.C_time.datesever + "'\nand hn = '" + sql_text(hn.Text) + "'");
                // COUNT(*) returns one row, so a c value of 0 is what raises the pop-up.
                if (dr.Rows.Count == 0 || dr.Rows[0]["c"].ToString() == "0")
                {
                    f_pop_no_post_war fw = new f_pop_no_post_war();
                    fw.ShowDialog();
                }
            }
            else
            {
                if (oi.opdipd.hoscode() == "10709")
                {
                    DataTable sql = ConnectionStr.executsql("select * from opitemrece  where icode in ('1000962','1000963')  and hn = '" + sql_text(hn.Text) + "'  and vstdate = curdate() ");
                    if (sql.Rows.Count > 0)
                    {
                        f_pop_no_post_war fw = new f_pop_no_post_war();
                        fw.ShowDialog();
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Saves the chosen printer to user settings at once, so the next form load restores it.
        /// </summary>
        private void prt_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = sender as ComboBox;
            Properties.Settings.Default.text = prt_name.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Prints printDocument1 on the chosen printer directly. No queue row is written and
        /// nothing is cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            printDocument1.PrinterSettings.PrinterName = prt_name.Text;
            printDocument1.Print();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            pay = "Y";
            bt_q1.PerformClick();
            pay = "N";
        }

        private void button5_Click(object sender, EventArgs e)
        {
            pay = "Y";
            bt_q2.PerformClick();
            pay = "N";
        }

        private void button4_Click(object sender, EventArgs e)
        {
            pay = "Y";
            bt_q3.PerformClick();
            pay = "N";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            pay = "Y";
            bt_q4.PerformClick();
            pay = "N";
        }

        /// <summary>
        /// One query with six scalar subqueries returns the highest q per line for today and the
        /// login department. Each button shows that number, or the t_q_start number when the line
        /// has none. This method filters by f_login.depcode_st, while load_q1–6 use the combo's
        /// selected value.
        /// </summary>
        private void load_all()
        {
            string datex = oi.opdipd.date_server();
            //---คิว line 1
            string sql = "SELECT\n" +
            "(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '1' and q > 0 \nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line1\n" +
            ",(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '2'\nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line2\n" +
            ",(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '3'\nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line3\n" +
            ",(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '4'\nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line4\n" +
            ",(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '5'\nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line5" +
            ",(\nselect q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + datex + "'\nand line = '6'\nand dep_code = '" + f_login.depcode_st + "'\nORDER BY q desc \nlimit 1) as line6";

            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            DataTable dt2 = ConnectionStr.executsql_intra("select * from t_q_start  where dep_code = '" + f_login.depcode_st + "' order by line asc ");
            if (dt1.Rows[0]["line1"].ToString() != "" && dt1.Rows[0]["line1"].ToString() != "0")
            {
                bt_q1.Text = dt1.Rows[0]["line1"].ToString();
            }
            else
            {
                bt_q1.Text = dt2.Rows[0][1].ToString();
            }
            //----คิว line 2
            if (dt1.Rows[0]["line2"].ToString() != "" )
            {
                bt_q2.Text = dt1.Rows[0]["line2"].ToString();
            }
            else
            {
                bt_q2.Text = dt2.Rows[1][1].ToString();
            }

            //----คิว line 3
            if (dt1.Rows[0]["line3"].ToString() != "" )
            {
                bt_q3.Text = dt1.Rows[0]["line3"].ToString();
            }
            else
            {
                bt_q3.Text = dt2.Rows[2][1].ToString();
            }
            //----คิว line 4
            if (dt1.Rows[0]["line4"].ToString() != "" )
            {
                bt_q4.Text = dt1.Rows[0]["line4"].ToString();
            }
            else
            {
                bt_q4.Text = dt2.Rows[3][1].ToString();
            }

            //----คิว line 5
            if (dt1.Rows[0]["line5"].ToString() != "" )
            {
                bt_q5.Text = dt1.Rows[0]["line5"].ToString();
            }
            else
            {
                bt_q5.Text = dt2.Rows[4][1].ToString();
            }
            //----คิว line 6
            if (dt1.Rows[0]["line6"].ToString() != "" )
            {
                bt_q6.Text = dt1.Rows[0]["line6"].ToString();
            }
            else
            {
                bt_q6.Text = dt2.Rows[5][1].ToString();
            }
        }

        private void bt_q5_Click(object sender, EventArgs e)
        {
            rubq("5");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            pay = "Y";
            bt_q5.PerformClick();
            pay = "N";
        }
        /// <summary>
        /// Prints the slip for the queue just issued; the method depends on site and settings.
        /// hospcode 10857 prints printDocument2 and then printDocument1. Easy mode prints GDI
        /// slips. Otherwise a one-row DataTable feeds a pair of Crystal Reports layouts chosen by
        /// site, each printed once.
        /// </summary>
        void stk_copy1()
        {
            if (f_main.hospcode == "10857")
            {
                printDocument2.PrinterSettings.PrinterName = prt_name.Text;
                printDocument2.Print();
                printDocument1.PrinterSettings.PrinterName = prt_name.Text;
                printDocument1.Print();
            }
            else
            {
                if (chkeasy.Checked)
                {
                    // In easy mode, 11312 prints the narrow print58 slip twice. Other sites print
                    // one full slip plus n_copy short slips. Example: n_copy 2 gives one
                    // printDocument1 page and two printDocument_q2 pages, while 0 gives only the
                    // full slip.
                    if (f_main.hospcode == "11312")
                    {
                        print58.PrinterSettings.PrinterName = prt_name.Text;
                        print58.Print();
                        print58.Print();
                    }
                    else
                    {
                        printDocument1.PrinterSettings.PrinterName = prt_name.Text;
                        printDocument1.Print();
                        for (int i = 0; i < n_copy.Value; i++)
                        {
                            printDocument_q2.PrinterSettings.PrinterName = prt_name.Text;
                            printDocument_q2.Print();
                        }

                    }
                }
                else
                {
                    // Column names and order must match the report's data source fields, because
                    // the row below is added by position.
                    DataTable dataTable = new DataTable();
                    dataTable.Columns.Add("pt_name", typeof(String));
                    dataTable.Columns.Add("hn", typeof(String));
                    dataTable.Columns.Add("q", typeof(String));
                    dataTable.Columns.Add("date_time", typeof(String));
                    dataTable.Columns.Add("qrcode", typeof(byte[]));
                    dataTable.Columns.Add("hospname", typeof(String));
                    dataTable.Columns.Add("department", typeof(String));
                    dataTable.Columns.Add("txt", typeof(String));
                    dataTable.Columns.Add("qty_wait", typeof(String));
                    dataTable.Columns.Add("hn_barcode", typeof(byte[]));
                    String qrtext = "";

                    // QR text is built per site from the queue number and department, and most
                    // sites also add lineq. Sites not listed here, and 10704, get no QR, so the
                    // qrcode column holds null.
                    if (f_main.hospcode == "10709")
                    {
                        qrtext = "http://queueinfo.example/PharMS/qshow.php?hcode=" + f_main.hospcode + "&depcode=" + f_login.depcode_st + "&q=" + txtq.Text + "&line=" + lineq + "";

                    }
                    else if (f_main.hospcode == "10727")
                    {
                        qrtext = "http://queueboard.example/queue/index.php?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + "&line=" + lineq + "";
                    }
                    else if (f_main.hospcode == "11449")
                    {
                        qrtext = "http://203.0.113.11/queue/index.php?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + "&line=" + lineq + "";
                    }
                    else if (f_main.hospcode == "10708")
                    {
                        qrtext = "http://203.0.113.12/queue-online/index.php?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + "";
                    }
                    else if (f_main.hospcode == "11080")
                    {
                        qrtext = "http://203.0.113.13/myque/?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + "& line=" + lineq + "";
                    }
                    else if (f_main.hospcode == "10904")
                    {
                        qrtext = "http://203.0.113.14:8902/myqueue/?queue=" + txtq.Text + "&dep=" + depcode.SelectedValue + "& line=" + lineq + "";
                    }
                    else if (f_main.hospcode == "10704")
                    {
                    }
                    Image img;
                    Image hn_img;
                    if (qrtext == "")
                    {
                        img = null;
                    }
                    else
                    {
                        CodeQrBarcodeDraw q = BarcodeDrawFactory.CodeQr;
                        img = q.Draw(qrtext, 50);
                    }
                    // The Code128 barcode encodes hn.Text, the lookup box, not the _hn field
                    // filled from the visit.
                    if (hn.Text == "")
                    {
                        hn_img = null;
                    }
                    else
                    {
                        Code128BarcodeDraw code128 = BarcodeDrawFactory.Code128WithChecksum;
                        hn_img = code128.Draw(hn.Text, 50);
                    }
                    string qty_wait = "0";
                    // Counts today's rows on lineclick whose pay is not Y and whose rx_call is
                    // null, with no department filter; the report prints this as qty_wait.
                    DataTable dd = ConnectionStr.executsql_intra("select count(*)  from rx_dispensing_101 where  rx_date = '" + PharMS.oi.opdipd.date_server() + "' and pay <> 'Y' and line = '" + lineclick + "' and rx_call is null ");
                    if (dd.Rows.Count > 0)
                    {
                        qty_wait = dd.Rows[0][0].ToString();
                    }
                    dataTable.Rows.Add(ptname.Text, _hn.Text, txtq.Text, oi.date_time.datetimestring(), ImageToByte(img),
                        f_main.hosname, depcode.Text, txt, qty_wait, ImageToByte(hn_img));

                    ReportDocument rpt = new ReportDocument();
                    String fileName = Directory.GetCurrentDirectory();

                    // For these sites, chk_rp_design selects the cr_opd folder when ticked and
                    // cr_opd_design when not. The same ReportDocument is reloaded for the second
                    // layout.
                    if (f_main.hospcode == "10709" || f_main.hospcode == "10727" || f_main.hospcode == "10890" || f_main.hospcode == "10857")
                    {
                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd_design\\cr_but_q.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins1 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        // Prints one copy, uncollated, with start and end page 0, which Crystal
                        // Reports treats as all pages.
                        rpt.PrintToPrinter(1, false, 0, 0);

                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q1.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd_design\\cr_but_q1.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                        rpt.Close();
                        rpt.Dispose();
                        GC.Collect();
                    }
                    else if (f_main.hospcode == "11449")
                    {
                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_kchi.rpt");
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_kchi1.rpt");
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins2 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins2);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                    else if (f_main.hospcode == "11080")
                    {
                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_58.rpt");
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        rpt.Load(fileName + "\\cr_opd\\cr_but_q1_58.rpt");
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins2 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins2);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                    else if (f_main.hospcode == "10904")
                    {
                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_58_lpm.rpt");
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        rpt.Load(fileName + "\\cr_opd\\cr_but_q1_58_lpm.rpt");
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins2 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins2);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                    else if (f_main.hospcode == "10708")
                    {
                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_roiet_58.rpt");
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        rpt.Load(fileName + "\\cr_opd\\cr_but_q_roiet_58_1.rpt");
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins2 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins2);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                    }
                    else if (f_main.hospcode == "10704")
                    {
                        // For 10704, both checkbox states load the same report files.
                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q_nb.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q_nb.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins1 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q_nb_1.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q_nb_1.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                        rpt.Close();
                        rpt.Dispose();
                        GC.Collect();
                    }
                    else
                    {
                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd_design\\cr_but_q.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        CrystalDecisions.Shared.PageMargins pageMargins1 = new CrystalDecisions.Shared.PageMargins(1, 1, 1, 1);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);

                        if (chk_rp_design.Checked == true)
                        {
                            rpt.Load(fileName + "\\cr_opd\\cr_but_q1.rpt");
                        }
                        else
                        {
                            rpt.Load(fileName + "\\cr_opd_design\\cr_but_q1.rpt");
                        }
                        rpt.SetDataSource(dataTable);
                        rpt.PrintOptions.ApplyPageMargins(pageMargins1);
                        rpt.PrintOptions.PrinterName = prt_name.Text;
                        rpt.PrintToPrinter(1, false, 0, 0);
                        rpt.Close();
                        rpt.Dispose();
                        GC.Collect();
                    }

                    // This Close, Dispose and collection run for every branch, including the site
                    // branches that do not close the report themselves.
                    rpt.Close();
                    rpt.Dispose();
                    GC.Collect();
                }
            }
        }
        /// <summary>
        /// Turns an Image into encoded bytes for a byte[] DataTable column. A null image stays
        /// null, so the report column is empty.
        /// </summary>
        public static byte[] ImageToByte(Image img)
        {
            if (img == null) return null; // Mono's ImageConverter gives the text "(none)" for no image
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        /// <summary>
        /// Reprints a slip for the number in txtq without writing a row, and lineq becomes its
        /// first character (305 gives 3). rubq clears txtq after issuing, so the number must be
        /// typed; patient fields print as the form currently shows them.
        /// </summary>
        private void bt_repeat_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtq.Text))
            {
                MessageBox.Show("กรอกเลขคิวที่ต้องการพิมพ์");
            }
            else
            {
                lineq = txtq.Text.Substring(0, 1);
                stk_copy1();
            }
        }

        /// <summary>
        /// Adds to items.Text one count for each item line, over all of the HN's visits today as
        /// returned by vn_in_day, whose icode is listed in items_special. Example: items 5 with two
        /// matching lines gives 7. It returns early when vn_in_day gives an empty list, and
        /// items.Text must hold an integer.
        /// </summary>
        public void count_item_special()
        {
            if (PharMS.class_.class_main.vn_in_day(_hn.Text,PharMS.oi.opdipd.date_server()) == "")
            {
                return;
            }

            string sql = "select * from opitemrece where  vn in ( "+ PharMS.class_.class_main.vn_in_day(_hn.Text, PharMS.oi.opdipd.date_server()) + " )   ";
            DataTable dt_opit = ConnectionStr.executsql(sql);

            if (dt_opit.Rows.Count > 0)
            {
                DataTable dt_spe = ConnectionStr.executsql_intra("select * from items_special ");
              
                int q = 0;
                if (dt_spe.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_opit.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt_spe.Rows.Count; j++)
                        {
                            if (dt_opit.Rows[i]["icode"].ToString() == dt_spe.Rows[j]["icode"].ToString())
                            {
                                q++;
                                // break stops at the first match, so a line counts once even if
                                // its icode appears in items_special twice.
                                break;
                            }
                        }
                    }
                }
                items.Text = (int.Parse(items.Text) + q).ToString();
            }
        }
        /// <summary>
        /// Runs only when finance_recive_hos is 2. It sums sum_price over the visit's lines that
        /// have no finance_number and a non-zero price. For pttype 21, 22 or 23 every such line
        /// counts; for other pttypes only paidst 01 or 03 count. Example: lines of 50 (01), 30 (02)
        /// and 20 (03) under another pttype give 70.
        /// </summary>
        void paidst(string vn)
        {
            if (PharMS.class_.class_main.finance_recive_hos != "2")
            {
                return;
            }
            string sql = "select concat(s.name,' ',strength,' ',units) as item , qty, o.unitprice, sum_price, finance_number,i.name,pa.name as paidstname " +
                ",o.hos_guid,o.paidst,o.pttype   " +
                " from opitemrece o left outer JOIN s_drugitems s on s.icode = o.icode " +
                "left outer join income i on i.income=o.income  left outer join paidst pa on pa.paidst=o.paidst " +
                "where vn = '" + sql_text(vn) + "' order by o.icode asc";
            DataTable drp = ConnectionStr.executsql(sql);
            double paistamoun = 0;
            if (drp.Rows.Count > 0)
            {
                for (int i = 0; i < drp.Rows.Count; i++)
                {
                    //รพสต.ทั้งหมด
                    if (drp.Rows[i]["pttype"].ToString() == "21" ||
                        drp.Rows[i]["pttype"].ToString() == "22" ||
                        drp.Rows[i]["pttype"].ToString() == "23")
                    {
                        if (drp.Rows[i]["finance_number"].ToString() == "" && drp.Rows[i]["sum_price"].ToString() != "0")
                        {
                            paistamoun = paistamoun + double.Parse(drp.Rows[i]["sum_price"].ToString());
                        }
                    }
                    else//ผป.ที่ไม่ใช่ รพสต.
                    {
                        if (drp.Rows[i]["finance_number"].ToString() == "" && drp.Rows[i]["sum_price"].ToString() != "0" && (drp.Rows[i]["paidst"].ToString() == "01" ||
                            drp.Rows[i]["paidst"].ToString() == "03"))
                        {
                            paistamoun = paistamoun + double.Parse(drp.Rows[i]["sum_price"].ToString());
                        }
                    }
                }
                // A positive total is shown in txt_paid and in a message; a zero total clears
                // txt_paid. When the visit has no lines at all, txt_paid keeps its earlier text.
                if (paistamoun > 0)
                {
                    txt_paid.Text = paistamoun.ToString();
                    MessageBox.Show("ผู้ป่วยมียอดเงินต้องชำระ  " + paistamoun + " บาท");
                }
                else
                {
                    txt_paid.Text = "";
                }
            }
        }
        #region ลบคิว
        /// <summary>
        /// Deletes today's rows with the typed number in the selected department, on any line. A
        /// non-numeric entry skips the delete, but the buttons are refreshed and the message shown
        /// in both cases.
        /// </summary>
        private void bt_del_q_Click(object sender, EventArgs e)
        {
            int q_del;
            if (txt_q_del.Text.Trim().Length > 0 && int.TryParse(txt_q_del.Text.Trim(), out q_del))
            {
                string sql = "delete from rx_dispensing_101 where  rx_date = curdate()  and q = " + q_del + "  and dep_code = '" + depcode.SelectedValue + "' ";

                ConnectionStr.executsql_intra(sql);
            }
            load_all();
            MessageBox.Show("ลบคิว " + txt_q_del.Text + " เรียบร้อย ");
            txt_q_del.Text = "";
        }
        /// <summary>
        /// Deletes rows with this q on any date and in any department; q 0 is ignored, so no-queue
        /// rows stay.
        /// </summary>
        void delete_q(string q)
        {
            if (q == "0")
            {
                return;
            }
            ConnectionStr.executsql_intra("delete  from rx_dispensing_101 where q = " + q + " ");
            MessageBox.Show("ลบคิวที่ " + q + " เรียบร้อย");

        }
        #endregion

        /// <summary>
        /// Plays the selected wav from the working directory. SoundPlayer.Play returns at once and
        /// plays on its own thread.
        /// </summary>
        private void announce_Click(object sender, EventArgs e)
        {
            SoundPlayer simpleSound = new SoundPlayer();

            string a = Directory.GetCurrentDirectory();

            string s = a + "\\" + cb_sound.Text;
            simpleSound.SoundLocation = s;
            simpleSound.Play();

        }

        /// <summary>
        /// Ticking starts a timer whose interval is the spinner value in seconds (15 gives 15000
        /// ms), and each tick plays the sound through the background worker. The file path is fixed
        /// at this moment, so a later change in the combo takes effect only after unticking and
        /// ticking again.
        /// </summary>
        private void ann_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (ann_auto.Checked == true)
            {
                if (cb_sound.Text == "")
                {
                    MessageBox.Show("กรุณาเลือกไฟล์เสียง");
                }
                else
                {
                    pathprogram = Directory.GetCurrentDirectory();
                    soundnameauto = pathprogram + "\\" + cb_sound.Text;
                    timer1.Start();
                    timer1.Interval = (int.Parse(numericUpDown1.Value.ToString())) * 1000;
                }
            }
            else
            {
                timer1.Stop();
            }

        }

        /// <summary>
        /// Plays the path fixed in soundnameauto rather than the current combo value.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            SoundPlayer simpleSound = new SoundPlayer();
            string a = Directory.GetCurrentDirectory();
            simpleSound.SoundLocation = soundnameauto;
            simpleSound.Play();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still busy. Play returns immediately, so
            // DoWork normally ends well before the next tick.
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Lists drugs on the grid that need not be received. Rules for the given pttype come
        /// first, then rules with an empty pttype; each rule adds a line when its icode is in
        /// dataGridView1. A drug that matches both kinds of rule is listed twice.
        /// </summary>
        public void chk_drug_recieve(string hn, string vstdate, string pttype)//แสดงรายการยาที่ไม่ต้องรับ
        {
            string sql = " select * from item_chk_recieve ";
            DataTable dt20 = ConnectionStr.executsql_intra(sql);
            if (dt20.Rows.Count > 0)
            {
                String s = "";
                foreach (DataRow dr in dt20.Rows)
                {
                    if (dr["pttype"].ToString() == pttype)
                    {
                        foreach (DataGridViewRow drr in dataGridView1.Rows)
                        {
                            if (dr["icode"].ToString() == drr.Cells["icode"].Value.ToString())
                            {
                                s += PharMS.oi.opdipd.Get_drugname(dr["icode"].ToString()) + " - " + dr["reason"].ToString() + Environment.NewLine;
                                break;
                            }
                        }
                    }
                }
                foreach (DataRow dr in dt20.Rows)
                {
                    if (dr["pttype"].ToString() == "")
                    {
                        foreach (DataGridViewRow drr in dataGridView1.Rows)
                        {
                            if (dr["icode"].ToString() == drr.Cells["icode"].Value.ToString())
                            {
                                s += PharMS.oi.opdipd.Get_drugname(dr["icode"].ToString()) + " - " + dr["reason"].ToString() + Environment.NewLine;
                                break;
                            }
                        }
                    }
                }
                if (s != "")
                {
                    f_check_drugrecieve fx = new f_check_drugrecieve();
                    fx.richTextBox1.Text = s;
                    fx.ShowDialog();
                }

            }
        }

        /// <summary>
        /// Saves the easy-slip choice at once, so the next load restores it.
        /// </summary>
        private void chkeasy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkeasy.Checked == true)
            {
                Properties.Settings.Default.butqeasy = true;
            }
            else
            {
                Properties.Settings.Default.butqeasy = false;
            }

            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Returns focus to the lookup box so the next scan goes there after the QN mode is
        /// toggled.
        /// </summary>
        private void cb_qn_CheckedChanged(object sender, EventArgs e)
        {
            hn.Focus();
        }

        private void button7_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 1\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    // The update goes through upd_phar, while the select above uses
                    // executsql_intra.
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 1\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 2\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 2\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 3\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 3\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 4\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 4\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 5\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 5\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        private void bt_q6_Click(object sender, EventArgs e)
        {
            rubq("6");
        }

        /// <summary>
        /// Narrow slip with HN and name on separate lines. y goes 5, 30, 55 and 80 for the header
        /// lines and the label, then the number box starts at 98 and the time prints at 161.
        /// </summary>
        private void print58_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font printFont;
            string f;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            int y = 5;
            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = depcode.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 25;
            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "HN " + _hn.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 25;
            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, y);
            y += 25;
            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = "คิวที่";
            e.Graphics.DrawString(f, printFont, drawBrush, 60, y);
            y += 18;
            String qpr = txtq.Text;
            System.Drawing.Font printFontn = new System.Drawing.Font("TH SarabunPSK", 50, System.Drawing.FontStyle.Bold);
            System.Drawing.SolidBrush drawBrushn = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            float x = 5.0F;
            float _y = y;
            float width = 150F;
            float height = 90F;
            System.Drawing.RectangleF drawRect = new System.Drawing.RectangleF(x, _y, width, height);
            System.Drawing.Pen whitePen = new System.Drawing.Pen(System.Drawing.Color.White);
            e.Graphics.DrawRectangle(whitePen, x, _y, width, height);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(qpr, printFontn, drawBrushn, drawRect, drawFormat);

            y += 63;
            printFont = new System.Drawing.Font("CordiaUPC", 16, System.Drawing.FontStyle.Bold);
            f = DateTime.Now.ToString();
            e.Graphics.DrawString(f, printFont, drawBrush, 20, y);
        }

        private void resetLine6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("ยืนยันการ Reset หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
            if (dr == DialogResult.No)
            {
            }
            else
            {
                string sql = "select number\nFROM\nt_q_start\nwhere line = 6\nand dep_code = '" + f_login.depcode_st + "'";
                DataTable rdr = ConnectionStr.executsql_intra(sql);
                if (rdr.Rows.Count > 0)
                {
                    sql = "UPDATE \nrx_dispensing_101\nSET q = " + rdr.Rows[0][0].ToString() + " \nwhere line = 6\nand rx_date = CURDATE()\nand dep_code = '" + f_login.depcode_st + "' ;";
                    ConnectionStr.upd_phar(sql);
                }
                load_all();
            }
        }

        /// <summary>
        /// Builds the sticker rows, then prints through stk111077 only when at least one row was
        /// added.
        /// </summary>
        private void bt_printstk_Click(object sender, EventArgs e)
        {
            print_stk();
            if (PharMS.oi.C_print_stk.datatable_sticker.Rows.Count > 0)
            {
                PharMS.oi.C_print_stk.stk111077();
            }
        }

        public void print_stk()
        {
            // Today's PC date is formatted with en-US culture so the year is Gregorian whatever
            // the machine's calendar. set_opd_usage fills datatabledrugusageopd for that HN and
            // date.
            PharMS.oi.C_drugusage.set_opd_usage(_hn.Text, System.DateTime.Now.ToString("yyyy-MM-dd",new System.Globalization.CultureInfo("en-US")));

            // Old rows are cleared first, so the sticker table holds only this patient's stickers.
            PharMS.oi.C_print_stk.datatable_sticker.Rows.Clear();

            if (PharMS.oi.C_drugusage.datatabledrugusageopd.Rows.Count > 0)
            {
                int lpx = 0;
                DataRow[] dataRow = PharMS.oi.C_drugusage.datatabledrugusageopd.Select();
                for (int i = 0; i < PharMS.oi.C_drugusage.datatabledrugusageopd.Rows.Count; i++)
                {
                    int v_lb = 1;
                    // Each drug gives one sticker, or qty stickers when print_sticker_pq is Y, and
                    // lpx numbers them across all drugs. Example: drug A with qty 3 and Y, then
                    // drug B with qty 10 without Y, gives stickers 1–3 for A and 4 for B.
                    if (dataRow[i]["print_sticker_pq"].ToString() == "Y")
                    {
                        v_lb = int.Parse(dataRow[i]["qty"].ToString());
                    }
                    for (int j = 0; j < v_lb; j++)
                    {
                        ++lpx;
                        PharMS.oi.C_print_stk.datatable_sticker.Rows.Add(_hn.Text, vn.Text, "", ptname.Text, ""
                            , dataRow[i]["drugname"].ToString(), "", dataRow[i]["qty"].ToString(),
                        dataRow[i]["line1"].ToString(), dataRow[i]["line2"].ToString(), dataRow[i]["line3"].ToString(),
                        dataRow[i]["line4"].ToString(), dataRow[i]["line5"].ToString(),"",lpx, "");
                    }

                }
            }
        }

        private void bt_printstk_Paint(object sender, PaintEventArgs e)
        {
            // Button drawing is passed to C_print_stk.
            PharMS.oi.C_print_stk.DrawStringRectangleFFormat(e);
        }

        private void printstk_PrintPage(object sender, PrintPageEventArgs e)
        {
           
        }

        #region ออกเลขคิว เช็ค แจก
        /// <summary>
        /// Issues the next queue number on a line for the loaded visit. It checks vn and printer,
        /// finds the line's highest positive q today or the start number, adds one, then updates
        /// the visit's q 0 row or inserts a new row, prints and clears the form.
        /// </summary>
        public void rubq(String line_q_click)
        {
            var q_date = oi.opdipd.date_server();

            if (vn.Text == "")
            {
                MessageBox.Show("ไม่พบ VN");
                cleartext();
            }
            else
            {
                // A printer is required only when slips are printed.
                if (chk_print_q.Checked == true)
                {
                    if (prt_name.Text == "")
                    {
                        MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
                        cleartext();
                        return;
                    }
                }

                //หาเลขQ ล่าสุดก่อน
                //ถ้าไม่เจอ

                string sql = "select q from rx_dispensing_101  where dep_code = '" + f_login.depcode_st + "' and rx_date = '" + oi.opdipd.date_server() + "'  and line = '" + line_q_click + "'  and q  > 0   order by q  desc limit 1 ";
                string qq;

                // Highest positive q on this line today for the login department; q 0 rows from
                // bt_non are skipped. Example: a highest of 215 gives 216, and no rows with start
                // 200 gives 201.
                DataTable dr = ConnectionStr.executsql_intra(sql);
                if (dr.Rows.Count > 0)
                {
                    qq = dr.Rows[0]["q"].ToString();
                }
                else
                {
                    // The start number is looked up by the combo's selected department, while the
                    // search above uses the login department.
                    DataTable dd = ConnectionStr.executsql_intra("select number from t_q_start where dep_code = '" + depcode.SelectedValue + "' and line = '"+ line_q_click + "' ");
                    if (dd.Rows.Count > 0)
                    {
                        qq = dd.Rows[0]["number"].ToString();
                    }
                    else
                    {
                        MessageBox.Show("กรุณาตั้งค่าระบบคิว Line " + line_q_click + "");
                        cleartext();
                        return;
                    }
                }

                // Adds one to the last or start number; the text must parse as an integer.
                qq = (int.Parse(qq) + 1).ToString();


                // txtq, lineclick and lineq are set before any write because the print handlers
                // read them.
                txtq.Text = qq;
                lineclick = line_q_click;
                lineq = line_q_click;
                // Looks for an unpaid row for this HN today in the department, and the first row
                // returned decides. q 0 means a no-queue row to upgrade; any other q means an open
                // queue, and issuing is refused.
                sql = "SELECT id,q\nFROM\nrx_dispensing_101\nwhere rx_date = '" + q_date + "'\nand dep_code = '" + f_login.depcode_st + "'  \nand pay = 'N'\nand hn = '" + sql_text(_hn.Text) + "'";
                DataTable dt0 = ConnectionStr.executsql_intra(sql);
                if (dt0.Rows.Count > 0)
                {
                    if (dt0.Rows[0]["q"].ToString() == "0")
                    {
                        // rx_start takes ds from the most recent dt_sever2 call, because rubq
                        // itself does not refresh server time.
                        sql = "update rx_dispensing_101 set q = '" + qq + "' ,line = '" + line_q_click + "' ,rx_start = '" + ds + "'where id = '" + dt0.Rows[0]["id"].ToString() + "'";
                        ConnectionStr.executsql_intra(sql);
                    }
                    else
                    {
                        MessageBox.Show("HN " + _hn.Text + " มีคิวที่ " + dt0.Rows[0]["q"].ToString() + " แล้วและยังไม่จ่ายยา  " + Environment.NewLine + " ไม่สามารถออกคิวได้" + Environment.NewLine + " หากต้องการออกคิวให้บันทึกจ่ายยาคิวก่อนหน้าก่อน");
                        cleartext();
                        hn.Text = "";
                        hn.Focus();
                        return;
                    }
                }
                else
                {
                    // With no unpaid row, a paid queue already issued today needs confirmation
                    // before another one. limit 1 means only the highest such q is listed.
                    sql = "select q from rx_dispensing_101  where dep_code = '" + f_login.depcode_st + "' and rx_date = '" + oi.opdipd.date_server() + "'  and hn  = '" + sql_text(_hn.Text) + "'  and pay = 'Y'  order by q  desc limit 1 ";
                    DataTable dr1 = ConnectionStr.executsql_intra(sql);
                    if (dr1.Rows.Count > 0)
                    {
                        string n12 = "";
                        foreach (DataRow item in dr1.Rows)
                        {
                            n12 = n12 + item["q"].ToString() + "\n";
                        }
                        n12 = "มีการออกคิว \n" + n12 + "\nยืนยันออกคิวอีกหือไม่ ";
                        DialogResult dr4 = MessageBox.Show(n12, "", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                        if (dr4 == DialogResult.No)
                        {
                            cleartext();
                            return;
                        }
                    }
                    // The new row uses d1 as rx_date, the combo's department and the login ot
                    // value.
                    ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,rx_start,line,dep_code,ot)  values ('" + sql_text(vn.Text) + "','" + sql_text(_hn.Text) + "', " + qq + ", '" + d1 + "','" + ds + "','" + line_q_click + "','" + depcode.SelectedValue + "','" + f_login.ot_st + "' )  ");

                    // For hospcode 10752, a matching row also goes to que_other in another schema,
                    // keyed by hn.Text, through execut_q_seltabex.
                    if (f_main.hospcode == "10752")
                    {
                        sql = "INSERT INTO \n" +
                        "`dbqueue`.`que_other` \n" +
                        "( `hn`, `que_n`, `que_clinic`, `que_cid`\n" +
                        ", `pname`, `que_date`, `que_flag`, `que_source`\n" +
                        ", `que_insert`, `que_pass`, `que_r`, `call_time`\n" +
                        ", `nurse_station`, `notify`) \n" +
                        "VALUES \n" +
                        "( '" + sql_text(hn.Text) + "', '" + qq + "', '400', NULL, NULL, '" + oi.opdipd.date_server() + "', '" + line_q_click + "', 'his', '" + oi.opdipd.dt_server() + "', '0', '0', NULL, '400', '0');";
                        ConnectionStr.execut_q_seltabex(sql);

                    }
                }
                // Printing happens only when chk_print_q is ticked, and pay Y adds the
                // printDocument2 slip.
                if (chk_print_q.Checked == true)
                {
                    stk_copy1();
                    if (pay == "Y")
                    {
                        printDocument2.PrinterSettings.PrinterName = prt_name.Text;
                        printDocument2.Print();
                    }
                }
                if (rub == "N")
                {
                    rub = "Y";
                }
                // After printing, the form is cleared for the next patient, and load_all shows the
                // new number on the line button.
                cleartext();
                hn.Focus();
                load_all();
            }
        }
        #endregion

        private void button8_Click(object sender, EventArgs e)
        {
            // Opens the dialog that edits the queue_recieve_auto rules used by autoq1.
            f_recieve_auto_set f = new f_recieve_auto_set();
            f.ShowDialog();
        }

        /// <summary>
        /// Short copy printed n_copy times in easy mode. The header uses tighter spacing (5, 30,
        /// 45, 65), the number box sits at y 95 with height 70, the time prints at 150, and a
        /// 200×40 Code128 barcode of _hn is drawn at 170.
        /// </summary>
        private void printDocument_q2_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font printFont;
            string f;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);


            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = depcode.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 5);

            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "HN " + _hn.Text + " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 30);

            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            f = "สิทธิ " + pttype_name.Text;
            e.Graphics.DrawString(f, printFont, drawBrush, 5, 45);

            printFont = new System.Drawing.Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            f = "คิวที่";
            e.Graphics.DrawString(f, printFont, drawBrush, 50, 65);

            String qpr = txtq.Text;
            System.Drawing.Font printFontn = new System.Drawing.Font("CordiaUPC", 50, System.Drawing.FontStyle.Bold);
            System.Drawing.SolidBrush drawBrushn = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            float x = 5.0F;
            float y = 95F;
            float width = 150F;
            float height = 70F;
            System.Drawing.RectangleF drawRect = new System.Drawing.RectangleF(x, y, width, height);
            System.Drawing.Pen whitePen = new System.Drawing.Pen(System.Drawing.Color.White);
            e.Graphics.DrawRectangle(whitePen, x, y, width, height);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            drawFormat.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(qpr, printFontn, drawBrushn, drawRect, drawFormat);
            int yw = 150;
            printFont = new System.Drawing.Font("CordiaUPC", 16, System.Drawing.FontStyle.Bold);
            f = DateTime.Now.ToString();
            e.Graphics.DrawString(f, printFont, drawBrush, 15, yw);

            yw += 20;

            Zen.Barcode.Code128BarcodeDraw barcode128 = BarcodeDrawFactory.Code128WithChecksum;
            Image img = barcode128.Draw(_hn.Text, 50);
            CodeQrBarcodeDraw q = BarcodeDrawFactory.CodeQr;
            Image imgq =
            q.Draw("http://queueinfo.example/PharMS/qshow.php?hcode=" + f_main.hospcode + "&depcode=" + f_login.depcode_st + "&q=" + txtq.Text + "&line=" + lineclick + "", 80);
            e.Graphics.DrawImage(img, 10, yw, 200, 40);
        }
    }
}
