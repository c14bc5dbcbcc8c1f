/*
 * Builds a medication-reconciliation screen for one admission: on load it fills a grid with drug
 * lines from the patient's visits, shows banners from the latest visit's screening, ward,
 * appointment and referral data, and re-ticks lines already saved for the admission. The form
 * reads lblhn and lblan, which callers set before it loads, and every query keys off them. The
 * user ticks grid rows and saves, which deletes and rewrites the mr_head and mr_detail rows for
 * the AN, optionally prints a sticker report, and closes. loaddrug must run before loadchk_print,
 * because the latter matches saved rows against grid rows already present.
 */
using PharMS.oi;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;

namespace PharMS
{
    public partial class f_mr_history : Form
    {
        public f_mr_history()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: the grid is filled first, then banners, then saved selections are
        /// re-applied by hos_guid against the rows loaddrug just added.
        /// </summary>
        private void f_mr_history_Load(object sender, EventArgs e)
        {
            // > 6 เดือนไม่ต้องโหลด
            loaddrug(false);
            loadopdscreen();
            // Marks grid rows already saved for this AN; it needs loaddrug to have run, or nothing
            // is highlighted.
            loadchk_print();
            if (Properties.Settings.Default.complete_mr == "Y")
            {
                chk_auto.Checked = true;
            }
            // The first entry is the no-print choice; button1_Click compares prtmr.Text against
            // this exact string to blank the print user.
            prtmr.Items.Add("ไม่พิมพ์");
            foreach (String strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                prtmr.Items.Add(strPrinter.ToString());
            }
            // Restores the last printer choice saved by button1_Click; the text is set even if
            // that printer is no longer installed.
            prtmr.Text = Properties.Settings.Default.s_prtmr;
            if (dataGridView1.Rows.Count > 0)
            {

            }
            // Every column is read-only from the designer, so only gselect is opened for editing,
            // letting users tick rows without changing drug data.
            dataGridView1.ReadOnly = false;
            dataGridView1.Columns["gselect"].ReadOnly = false;
        }

        private void checkmrinhos()
        {
        }

        /// <summary>
        /// Fills the header and banner area from several lookups, all keyed on lblhn, lblan, or the
        /// newest VN found for the HN.
        /// </summary>
        private void loadopdscreen()
        {
            string vn = "";
            string second_hos_code;
            string hos_code;
            string cid = "";
            // Takes only the newest visit (highest vn) for the HN; its vn drives the screening
            // text and the referral check below.
            string sql = "select vn ,p.name  from ovst o left outer join pttype p on p.pttype=o.pttype  where hn = '" + lblhn.Text + "'  order by vn desc limit 1 ";
            DataTable dt1 = ConnectionStr.executsql(sql);
            // Patient row for address, home hospital code and CID; when it is empty, cid stays ""
            // and lblpttype is not set here.
            DataTable dt2 = C_patient.dtpatientnew(lblhn.Text);
            if (dt2.Rows.Count > 0)
            {
                lbladdress.Text = dt2.Rows[0]["address"].ToString();
                // Shows the out-of-area banner when the patient's code in column p differs from
                // the value C_patient.adr_hos returns.
                hos_code = dt2.Rows[0]["p"].ToString();
                second_hos_code = C_patient.adr_hos();
                if (second_hos_code != hos_code)
                {
                    lblout.Visible = true;
                }
                cid = dt2.Rows[0]["cid"].ToString();
                // The pttype name comes from the newest-visit query, so it is shown only when both
                // lookups found a row.
                if (dt1.Rows.Count > 0) lblpttype.Text = dt1.Rows[0]["name"].ToString();
            }
            if (dt1.Rows.Count > 0)
            {
                vn = dt1.Rows[0]["vn"].ToString();

                sql = @"select cc,hpi,pmh,fh
 FROM
 opdscreen
  where vn = '" + dt1.Rows[0]["vn"].ToString() + "' ";
                DataTable dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    // Joins the cc, hpi, pmh and fh fields, each trimmed and separated by a blank
                    // line, replacing any earlier text in the box.
                    richTextBox1.Text = "CC :" + dt.Rows[0]["cc"].ToString().Trim()
                        + Environment.NewLine + Environment.NewLine
                        + "hpi : " + dt.Rows[0]["hpi"].ToString().Trim()
                        + Environment.NewLine + Environment.NewLine
                        + "pmh : " + dt.Rows[0]["pmh"].ToString().Trim()
                        + Environment.NewLine + Environment.NewLine
                        + "fh : " + dt.Rows[0]["fh"].ToString().Trim()
                        + Environment.NewLine;
                }
            }
            // Ward name for the admission; the label keeps its previous text if the AN has no ipt
            // row.
            sql = @"SELECT w.`name` as wardname
FROM
ipt i
LEFT OUTER JOIN ward w on w.ward=i.ward
WHERE an = '" + lblan.Text + "'";
            dt1 = ConnectionStr.executsql(sql);
            if (dt1.Rows.Count > 0)
            {
                lblward.Text = dt1.Rows[0]["wardname"].ToString();
            }
            // The appointment banner appears only when an appointment for this HN falls on the
            // database's current date.
            sql = @"SELECT *
FROM
oapp
where nextdate = CURDATE()
and hn = '" + lblhn.Text + "'";
            dt1 = ConnectionStr.executsql(sql);
            if (dt1.Rows.Count > 0)
            {
                lbloapp.Visible = true;
            }

            // When no visit was found, vn is still "" and the query runs with an empty key.
            sql = @"SELECT *
FROM
referin
where  vn = '" + vn + "'";
            dt1 = ConnectionStr.executsql(sql);
            if (dt1.Rows.Count > 0)
            {
                lblrefer.Visible = true;
            }
            // Runs last, after cid has been read from the patient row; with no patient row it
            // receives "".
            allert_allergy(cid);
        }

        /// <summary>
        /// Rebuilds the grid from visits for lblhn, newest first. With all false only visits under
        /// six whole months old are kept; button2 passes true for the full history.
        /// </summary>
        private void loaddrug(bool all)
        {
            // Clearing first lets button2 reload without duplicating rows.
            dataGridView1.Rows.Clear();
            string sql;
            string last = " ";
            if (!all)
            {
                // TIMESTAMPDIFF counts whole months, so a visit 5 full months ago is kept and one
                // exactly 6 full months ago is dropped.
                last = " and TIMESTAMPDIFF(MONTH,vstdate,CURDATE()) < 6 ";
            }
            // c_date is the number of days since the visit, shown in the day column; vst_date is
            // formatted as yyyy-MM-dd.
            string sql_vn = @"select DATE_FORMAT(vstdate,'%Y-%m-%d') as vst_date ,DATEDIFF(CURDATE(),vstdate) as c_date 
,vn,an,main_dep 
from ovst o
where hn = '" + lblhn.Text + "' " + last + "  order by vn desc ";
            DataTable dt_vn_opd = ConnectionStr.executsql(sql_vn);
            if (dt_vn_opd.Rows.Count > 0)
            {
                DataTable dt;
                string vst_date;
                string diff_date;
                string had_opd_yn = "";
                string oapp_next;
                string main_dep;
                for (int i = 0; i < dt_vn_opd.Rows.Count; i++)
                {
                    // The department name and next appointment are looked up once per visit and
                    // shown only on its first drug row.
                    main_dep = oi.opdipd.depart_name(dt_vn_opd.Rows[i]["main_dep"].ToString());
                    oapp_next = oi.opdipd.oapp_next_from_vn(dt_vn_opd.Rows[i]["vn"].ToString());
                    // A visit without an AN is read as OPD from opitemrece by vn; only items whose
                    // icode begins with '1' are listed.
                    if (dt_vn_opd.Rows[i]["an"].ToString() == "")
                    {

                        // line1 to line3 come from sp_use when o.sp_use is non-empty, otherwise
                        // from the drugusage table, so one text shape covers both sources.
                        sql = @"select o.hn,o.icode,o.hos_guid
,CONCAT(d.`name`,' ',d.strength,' ',d.units) as drugname,o.qty
,du.shortlist
,du.common_name
,if(o.sp_use <> '',s.name1,du.name1) as line1
,if(o.sp_use <> '',s.name2,du.name2) as line2
,if(o.sp_use <> '',s.name3,du.name3) as line3
,DATE_FORMAT(o.rxdate,'%Y-%m-%d') as rx_date,o.sp_use,o.drugusage 
FROM opitemrece o 
join drugitems d on d.icode=o.icode
LEFT OUTER JOIN drugusage du on du.drugusage=o.drugusage
LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use
where o.vn = '" + dt_vn_opd.Rows[i]["vn"].ToString() + @"' and o.icode like '1%' ";
                        had_opd_yn = "OPD";
                        dt = ConnectionStr.executsql(sql);
                    }
                    else
                    {
                        // For an admission, home-medication orders are tried first; the TRx query
                        // below is used only when this returns no rows.
                        sql = @"select o.hn,o.icode,o.hos_guid
,CONCAT(d.`name`,' ',d.strength,' ',d.units) as drugname,o.qty
,du.shortlist
,du.common_name
,if(o.sp_use <> '',s.name1,du.name1) as line1
,if(o.sp_use <> '',s.name2,du.name2) as line2
,if(o.sp_use <> '',s.name3,du.name3) as line3
,DATE_FORMAT(o.rxdate,'%Y-%m-%d') as rx_date, o.sp_use,o.drugusage 
FROM
ipt_order_no i
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
join drugitems d on d.icode=o.icode
LEFT OUTER JOIN drugusage du on du.drugusage=o.drugusage
LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use
where i.an = '" + dt_vn_opd.Rows[i]["an"].ToString() + @"'
and order_type = 'Hme'
and o.icode like '1%'  ";
                        dt = ConnectionStr.executsql(sql);
                        if (dt.Rows.Count > 0)
                        {
                            had_opd_yn = "Hme";
                        }
                        else
                        {
                            // Runs only when the Hme query found nothing; the type label becomes
                            // TRx only if this finds rows.
                            sql = @"select o.hn,o.icode,o.hos_guid
,CONCAT(d.`name`,' ',d.strength,' ',d.units) as drugname,o.qty
,du.shortlist
,du.common_name
,if(o.sp_use <> '',s.name1,du.name1) as line1
,if(o.sp_use <> '',s.name2,du.name2) as line2
,if(o.sp_use <> '',s.name3,du.name3) as line3
,DATE_FORMAT(o.rxdate,'%Y-%m-%d') as rx_date, o.sp_use,o.drugusage 
FROM
ipt_order_no i
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
join drugitems d on d.icode=o.icode
LEFT OUTER JOIN drugusage du on du.drugusage=o.drugusage
LEFT OUTER JOIN sp_use s on s.sp_use=o.sp_use
where i.an = '" + dt_vn_opd.Rows[i]["an"].ToString() + @"'
and order_type = 'TRx'
and o.icode like '1%'  ";
                            dt = ConnectionStr.executsql(sql);
                            if (dt.Rows.Count > 0)
                            {
                                had_opd_yn = "TRx";
                            }
                        }

                    }
                    // Runs whichever query text was built last, OPD, Hme or TRx, and the rows
                    // added come from that result.
                    dt = ConnectionStr.executsql(sql);
                    if (dt.Rows.Count > 0)
                    {
                        vst_date = dt_vn_opd.Rows[i]["vst_date"].ToString();
                        diff_date = dt_vn_opd.Rows[i]["c_date"].ToString();

                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            string drugusage_gen = "";
                            // The drugusage common_name is used only when it is non-blank and no
                            // special usage applies; otherwise the three usage lines are joined
                            // with single spaces.
                            if (dt.Rows[j]["common_name"].ToString().Trim().Length > 0 && dt.Rows[j]["sp_use"].ToString() == "")
                            {
                                drugusage_gen = dt.Rows[j]["common_name"].ToString();
                            }
                            else
                            {
                                drugusage_gen = dt.Rows[j]["line1"].ToString() + " " + dt.Rows[j]["line2"].ToString() + " " + dt.Rows[j]["line3"].ToString();
                            }
                            // Only a visit's first drug row shows type, date, day count and
                            // department; later rows blank them, so each visit reads as one group.
                            if (j > 0)
                            {
                                vst_date = "";
                                diff_date = "";
                                had_opd_yn = "";
                                main_dep = "";
                                main_dep = "";
                            }
                            // Values are positional against the fourteen grid columns; the gvn
                            // column receives the visit date string, and mnselectall groups rows
                            // by that value.
                            dataGridView1.Rows.Add(had_opd_yn, vst_date, diff_date, main_dep, dt.Rows[j]["drugname"].ToString(),
                                drugusage_gen, dt.Rows[j]["qty"].ToString(), false, dt.Rows[j]["rx_date"].ToString(), oapp_next, dt.Rows[j]["icode"].ToString(), dt.Rows[j]["hos_guid"].ToString(), dt_vn_opd.Rows[i]["vst_date"].ToString(), dt.Rows[j]["drugusage"].ToString());
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Re-applies a saved reconciliation: reads mr_head joined to mr_detail for the AN from the
        /// intra database and ticks and highlights matching grid rows.
        /// </summary>
        private void loadchk_print()
        {
            string sql = @"SELECT *
FROM
mr_head h
left outer join mr_detail d on d.id_mr=h.id_mr
where h.an = '" + lblan.Text + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                // hosname_follow is on the head, so every joined row carries it and the first row
                // is enough.
                txthospname.Text = dt.Rows[0]["hosname_follow"].ToString();
            }
            if (dt.Rows.Count > 0)
            {
                string s_hos_guid;
                foreach (DataRow row in dt.Rows)
                {
                    // Matching is by hos_guid, the per-item key stored in mr_detail by
                    // button1_Click; each saved row is compared against every grid row.
                    s_hos_guid = row["hos_guid"].ToString();
                    foreach (DataGridViewRow dr in dataGridView1.Rows)
                    {
                        if(s_hos_guid == dr.Cells["ghos_guid"].Value.ToString()) 
                        {
                            dr.DefaultCellStyle.BackColor = Color.Yellow;
                            dr.Cells["gselect"].Value = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the reconciliation for lblan: validates the selection, replaces the head and
        /// detail rows, then optionally prints and closes the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int count1 = 0;
            string checked1 = "Y";
            string complete_mr = " ";
            // gselect holds a bool set by loaddrug or the user, so its string form converts back
            // with Convert.ToBoolean.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["gselect"].Value.ToString()))
                {
                    count1++;
                }
            }
            // Saving with nothing ticked needs confirmation and records checked1 as N; choosing No
            // leaves the database unchanged.
            if (count1 == 0)
            {
                checked1 = "N";
                DialogResult dialog = MessageBox.Show("ยืนยัน ไม่มีรายการยาเดิมผู้ป่วย", "",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialog == DialogResult.No)
                {
                    return;
                }
            }

            // Supplies the three trailing values of the head insert: Y, the login and the current
            // time when the box is checked, otherwise three NULLs.
            if (chk_auto.Checked)
            {
                complete_mr = " ,'Y', '" + f_login.loginname_st + "',Now() ";
            }
            else
            {
                complete_mr = " ,NULL, NULL ,NULL ";
            }
            string follow_drug = "N";
            if (check_rf.Checked)
            {
                follow_drug = "Y";
            }
            // Called before the inserts, which read C_time.datesever and C_time.datetimesever.
            C_time.Settimefromsever();
            // The printer choice is saved even if the user later cancels at the overwrite prompt.
            Properties.Settings.Default.s_prtmr = prtmr.Text;
            Properties.Settings.Default.Save();
            string sql = "select an from mr_head where an = '" + lblan.Text + "' ";
            DataTable dv = ConnectionStr.executsql_intra(sql);
            // An existing head for this AN triggers an overwrite prompt; No returns before
            // anything is deleted.
            if (dv.Rows.Count > 0)
            {
                DialogResult dialog = MessageBox.Show("มีการบันทึก MR แล้ว ต้องการบันทึกใหม่หรือไม่ ", "",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (dialog == DialogResult.No)
                {
                    return;
                }
            }
            // Both tables are cleared by AN before inserting, so a resave replaces earlier rows
            // instead of adding to them.
            sql = "delete from mr_head where an = '" + lblan.Text + "' ";
            ConnectionStr.ins_phar(sql);
            sql = "delete from mr_detail where an = '" + lblan.Text + "' ";
            ConnectionStr.ins_phar(sql);
            string mr_drug_source = " , NULL ";
            string mr_type = " ,NULL ";
            // Source and type values are written only when at least one row is ticked; otherwise
            // both stay NULL.
            if (count1 != 0)
            {
                mr_drug_source = " , '1' ";
                mr_type = " ,'2' ";
            }
            string user_complete = f_login.loginname_st;
            // Choosing the no-print entry leaves userlast_print empty instead of the login name.
            if (prtmr.Text == "ไม่พิมพ์")
            {
                user_complete = "";
            }
            // One id is shared by the head and all detail rows written below.
            int autoid = oi.opdipd.autoid();
            // Values are positional: checked1 fills mr_type, user_complete fills userlast_print,
            // the mr_type string fills mr_manage, and the complete_mr tail fills the three
            // amr_verify columns; backslashes and quotes in the hospital name are doubled.
            sql = @"INSERT INTO `db_phar`.`mr_head` 
( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`
, `hn`, `an`, `user_first`, `user_verifile`
, `user_complete`, `follow_mr`, `amr_appropriate`,mr_type,userlast_save,userlast_print,follow_drug,mr_manage,amr_verify,amr_verify_user,amr_verify_datetime,hosname_follow ) 
VALUES 
('" + autoid + "', '" + C_time.datesever + "', '" + C_time.datetimesever + "'" + mr_drug_source + @", 'Y'
, '" + lblhn.Text + "', '" + lblan.Text + "', '" + f_login.loginname_st + @"', NULL
, NULL, 'Y', '','" + checked1 + @"','" + f_login.loginname_st + "','" + user_complete + @"','" + follow_drug + @"'" + mr_type + complete_mr + @" , '" + txthospname.Text.Replace("\\", "\\\\").Replace("'", "''") + @"')";
            ConnectionStr.ins_phar(sql);
            // Only ticked rows are stored; an empty g_oapp cell is written as NULL.
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (!Convert.ToBoolean(dr.Cells["gselect"].Value.ToString()))
                {
                    continue;
                }
                string opapp = ", NULL";
                if (dr.Cells["g_oapp"].Value.ToString() != "")
                {
                    opapp = " , '" + MySqlHelper.EscapeString(dr.Cells["g_oapp"].Value.ToString()) + "' ";
                }
                // Since detail rows for this AN were deleted above, a hit here means the same
                // icode was already inserted earlier in this loop.
                sql = @"select icode,qty,`usage` from mr_detail 
 where icode = '" + MySqlHelper.EscapeString(dr.Cells["gicode"].Value.ToString()) + "' "
+ " and an = '" + MySqlHelper.EscapeString(lblan.Text) + "'";
                DataTable dtcheck = ConnectionStr.executsql_intra(sql);
                // The first ticked row for an icode is inserted with this session's id, user,
                // server time and the hospital name from f_main.
                if (dtcheck.Rows.Count == 0)
                {
                    sql = @"INSERT INTO `db_phar`.`mr_detail`
 ( `id_mr`, `icode`, `qty`, `usage`, `mr_order_status_amr`
, `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`
, `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`
, `mr_manage`, `usage_cont_amr`, `usage_cont_last`
, `mr_order_status_hme`, `usage_hme`, `dmr_mederror`
, `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,drugname,recieve_location,lastdate,oapp) 
VALUES 
( '" + autoid + "', '" + MySqlHelper.EscapeString(dr.Cells["gicode"].Value.ToString()) + "', '" + MySqlHelper.EscapeString(dr.Cells["gqty"].Value.ToString()) + "', '" + MySqlHelper.EscapeString(dr.Cells["guse"].Value.ToString().Replace("'", ""))+ "', NULL, NULL, NULL, NULL, 1 "
+ @", NULL, NULL, NULL, '" + f_login.loginname_st + @"', '" + C_time.datetimesever + @"', '2' "
+ @", NULL, NULL, NULL, NULL, NULL
, NULL, '" + MySqlHelper.EscapeString(dr.Cells["ghos_guid"].Value.ToString()) + "', '"
+ MySqlHelper.EscapeString(lblan.Text) + "', 'Y' , '" + MySqlHelper.EscapeString(dr.Cells["grxdate"].Value.ToString()) + "', '" + dr.Cells["gdrugname"].Value.ToString().Replace("\\", "\\\\").Replace("'", "''")
+ "','" + MySqlHelper.EscapeString(f_main.hosname) + "' ,'" + oi.C_time.datesever + "'" + opapp + ");";
                    ConnectionStr.ins_phar(sql);
                }
                else
                {
                    // A repeated icode merges into the existing row: usage texts are joined with a
                    // comma and quantities summed, for example 30 then 60 gives 90.
                    string usage1 = dtcheck.Rows[0]["usage"].ToString() + "," + dr.Cells["guse"].Value.ToString().Replace("'", "");
                    // Both quantities must parse as integers for int.Parse to succeed.
                    int qty = int.Parse(dr.Cells["gqty"].Value.ToString()) + int.Parse(dtcheck.Rows[0]["qty"].ToString());
                    sql = @"update mr_detail 
 set `usage` = '" + MySqlHelper.EscapeString(usage1) + "' "
+ " ,qty = '"+qty+"' "
+ " where icode = '" + MySqlHelper.EscapeString(dr.Cells["gicode"].Value.ToString())+ @"' 
 and an = '" + MySqlHelper.EscapeString(lblan.Text) + "'";
                    ConnectionStr.executsql_intra(sql);
                }
            }
            // Prints after all rows are written, using the printer chosen in prtmr.
            if (chk_prt.Checked)
            {
                print_stk_yaso();
            }
            timer1.Enabled = false;
            Close();
        }

        /// <summary>
        /// Ticks every row whose gvn value equals that of the current cell's row, that is, all rows
        /// sharing its visit date string.
        /// </summary>
        private void mnselectall_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                // Needs a current cell; the row count check alone does not ensure one is set.
                int rowCount = dataGridView1.CurrentCell.RowIndex;
                string vn = dataGridView1.Rows[rowCount].Cells["gvn"].Value.ToString();
                foreach (DataGridViewRow dr in dataGridView1.Rows)
                {
                    if (dr.Cells["gvn"].Value.ToString() == vn)
                    {
                        dr.Cells["gselect"].Value = true;

                    }
                }
            }
        }

        /// <summary>
        /// Unticks every row; nothing is saved until button1 is pressed.
        /// </summary>
        private void mncancel_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                dr.Cells["gselect"].Value = false;
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up drug allergies recorded under other hospital codes for the CID through
        /// execut_internet, and when any are found shows the banner and a message listing them.
        /// </summary>
        private void allert_allergy(string cid)
        {
            // The lookup runs only when f_main.hospcode equals this exact code; any other site
            // returns at once.
            if (f_main.hospcode != "10709")
            {
                return;
            }
            string sql = @"select  *
 FROM
 t_drugallergy t
 join hospcode h on h.hospcode=t.hospcode
 where cid = '" + cid + "'  and h.hospcode <> '10709' ";
            DataTable dt = ConnectionStr.execut_internet(sql);
            string txt = "";
            // A null result returns silently with no banner.
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count > 0)
            {
                string symtom = "";
                string name = "";
                string note = "";
                int h_no = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // h_no counts rows from other codes; the query already excludes the local
                    // code, so any returned row counts.
                    if (dt.Rows[i]["hospcode"].ToString() != "10709")
                    {
                        h_no++;
                    }

                    symtom = dt.Rows[i]["symptom"].ToString();
                    name = dt.Rows[i]["agent"].ToString();
                    note = dt.Rows[i]["note"].ToString();
                    // Each record adds agent, symptom, note and the source name, followed by a
                    // dotted separator line.
                    txt += name + Environment.NewLine
                        + symtom + Environment.NewLine
                        + note + Environment.NewLine
                        + "ข้อมูล : " + dt.Rows[i]["name"].ToString() + Environment.NewLine + ".............." + Environment.NewLine;
                }
                if (h_no == 0) { return; }
                if (txt != "")
                {
                    lblrpch.Visible = true;
                    MessageBox.Show(txt);
                }

            }
        }

        /// <summary>
        /// Stops the timer whenever the form closes, including closes that bypass button1_Click.
        /// </summary>
        private void f_mr_history_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads with the full history and then re-runs the banner and saved-selection passes, in
        /// the same order as Load.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            loaddrug(true);
            loadopdscreen();
            loadchk_print();
        }


        /// <summary>
        /// Draws a label page: name and ward, then date, HN and CID, then header and value rows for
        /// INR and eGFR and then K and ALT, and the allergy text, with each row 15 pixels below the
        /// last.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            int x = 10;
            int y = 20;
            System.Drawing.Font a5Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Regular);
            System.Drawing.Font a5Fontb = new System.Drawing.Font("Tahoma", 12, FontStyle.Bold);
            // The CID line reads the first patient row, so a patient row must exist for this HN.
            DataTable dt = PharMS.oi.C_patient.dtpatientnew(lblhn.Text);
            e.Graphics.DrawString("ชื่อ " + lblptname.Text, a5Fontb, Brushes.Black, x, y);
            e.Graphics.DrawString("ตึก " + lblward.Text, a5Fontb, Brushes.Black, x + 160, y);
            // Four text columns sit at x, x+80, x+160 and x+240 pixels; each lab value is drawn
            // beneath its header.
            y = y + 15;
            e.Graphics.DrawString("วันที่ " + DateTime.Now.ToString("dd/MM/yy HH:mm"), a5Fontb, Brushes.Black, x, y);
            e.Graphics.DrawString(" HN " + lblhn.Text, a5Fontb, Brushes.Black, x + 160, y);
            e.Graphics.DrawString(" CID " + dt.Rows[0]["cid"].ToString(), a5Fontb, Brushes.Black, x + 240, y);
            y = y + 15;
            e.Graphics.DrawString(" INR " + lblptname.Text, a5Fontb, Brushes.Black, x, y);
            e.Graphics.DrawString(" ผลตรวจ " + lblptname.Text, a5Fontb, Brushes.Black, x + 80, y);
            e.Graphics.DrawString(" eGFR " + lblptname.Text, a5Fontb, Brushes.Black, x + 160, y);
            e.Graphics.DrawString(" ผลตรวจ " + lblptname.Text, a5Fontb, Brushes.Black, x + 240, y);
            y = y + 15;
            // Each lab block draws only when lastlabfromlabgroup_labdrug returns rows and uses the
            // first one.
            DataTable dt1 = oi.lab.lastlabfromlabgroup_labdrug("INR",lblhn.Text);
            if (dt1.Rows.Count > 0)
            {
                e.Graphics.DrawString(dt1.Rows[0]["lab_order_result"].ToString(), a5Fontb, Brushes.Black, x, y);
                e.Graphics.DrawString(dt1.Rows[0]["datereport"].ToString() + lblptname.Text, a5Fontb, Brushes.Black, x + 80, y);
            }
            dt1 = oi.lab.lastlabfromlabgroup_labdrug("eGFR", lblhn.Text);
            if (dt1.Rows.Count > 0)
            {
                e.Graphics.DrawString(dt1.Rows[0]["lab_order_result"].ToString(), a5Fontb, Brushes.Black, x + 160, y);
                e.Graphics.DrawString(dt1.Rows[0]["datereport"].ToString() + lblptname.Text, a5Fontb, Brushes.Black, x + 240, y);
            }

            y = y + 15;
            e.Graphics.DrawString(" INR " + lblptname.Text, a5Fontb, Brushes.Black, x, y);
            e.Graphics.DrawString(" ผลตรวจ " + lblptname.Text, a5Fontb, Brushes.Black, x + 80, y);
            e.Graphics.DrawString(" eGFR " + lblptname.Text, a5Fontb, Brushes.Black, x + 160, y);
            e.Graphics.DrawString(" ผลตรวจ " + lblptname.Text, a5Fontb, Brushes.Black, x + 240, y);
            y = y + 15;
            dt1 = oi.lab.lastlabfromlabgroup_labdrug("K", lblhn.Text);
            if (dt1.Rows.Count > 0)
            {
                e.Graphics.DrawString(dt1.Rows[0]["lab_order_result"].ToString(), a5Fontb, Brushes.Black, x, y);
                e.Graphics.DrawString(dt1.Rows[0]["datereport"].ToString() + lblptname.Text, a5Fontb, Brushes.Black, x + 80, y);
            }
            dt1 = oi.lab.lastlabfromlabgroup_labdrug("ALT", lblhn.Text);
            if (dt1.Rows.Count > 0)
            {
                e.Graphics.DrawString(dt1.Rows[0]["lab_order_result"].ToString(), a5Fontb, Brushes.Black, x + 160, y);
                e.Graphics.DrawString(dt1.Rows[0]["datereport"].ToString() + lblptname.Text, a5Fontb, Brushes.Black, x + 240, y);
            }
            y = y + 15;
            string drugallergy = "";
            string pttypename = "";
            // When no patient row is returned, the allergy line prints with an empty value.
            if (dt.Rows.Count > 0)
            {
                drugallergy = dt.Rows[0]["drugallergy"].ToString();
                pttypename = dt.Rows[0]["pttypename"].ToString();
            }
            e.Graphics.DrawString(" แพ้ยา " + drugallergy, a5Fontb, Brushes.Black, x, y);

        }

        /// <summary>
        /// Fills a one-row table matching the sticker report's fields and prints a single copy
        /// through Crystal Reports to the chosen printer.
        /// </summary>
        private void print_stk_yaso()
        {
            // create dataset
            DataTable dt = new DataTable();
            // adding columns to the dataset
            dt.Columns.Add("hn", typeof(string));
            dt.Columns.Add("ptname", typeof(string));
            dt.Columns.Add("ward", typeof(string));
            dt.Columns.Add("cid", typeof(string));
            dt.Columns.Add("inr", typeof(string));
            dt.Columns.Add("eGFR", typeof(string));
            dt.Columns.Add("potassium", typeof(string));
            dt.Columns.Add("alt", typeof(string));
            dt.Columns.Add("drugallergy", typeof(string));
            dt.Columns.Add("age", typeof(string));
            dt.Columns.Add("pttype", typeof(string));

            dt.Columns.Add("date_inr", typeof(string));
            dt.Columns.Add("date_egfr", typeof(string));
            dt.Columns.Add("date_potassium", typeof(string));
            dt.Columns.Add("date_alt", typeof(string));
            dt.Columns.Add("DataColumn1", typeof(string));

            // The first patient row supplies the CID; drug allergy and pttype name are read only
            // if a row exists.
            DataTable dt2 = PharMS.oi.C_patient.dtpatientnew(lblhn.Text);
            string inr = "";
            string dateinr = "";
            string eGFR = "";
            string egfrresult = "";
            string Potassium = "";
            string Alt = "";
            string dateAlt = "";
            string PotassiumResult = "";
            string AltResult = "";
            string drugallergy = "";
            string pttypename = "";
            if (dt2.Rows.Count > 0)
            {
                drugallergy = dt2.Rows[0]["drugallergy"].ToString();
                pttypename = dt2.Rows[0]["pttypename"].ToString();
            }

            // Values are positional against the sixteen columns: the address fills inr, the empty
            // lab strings fill eGFR through alt and the date columns, and txthospname fills
            // DataColumn1.
            dt.Rows.Add(lblhn.Text, lblptname.Text, lblward.Text, dt2.Rows[0]["cid"].ToString(), lbladdress.Text,eGFR, Potassium, Alt, drugallergy
                , lblage.Text, lblpttype.Text, dateinr, egfrresult, dateAlt, AltResult, txthospname.Text);
            if (dt.Rows.Count > 0)
            {

                CrystalDecisions.CrystalReports.Engine.ReportDocument rptdrugrec = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string path = System.IO.Directory.GetCurrentDirectory();
                // The report file is resolved from the process's current working directory, so the
                // cr_ipd folder must sit beneath it.
                rptdrugrec.Load(path + "\\cr_ipd\\cr_amr_stk.rpt");
                rptdrugrec.SetDataSource(dt);


                // Uses the combo text as the printer name; PrintToPrinter(1, false, 0, 0) prints
                // one copy, uncollated, across all pages.
                rptdrugrec.PrintOptions.PrinterName = prtmr.Text;
                rptdrugrec.PrintToPrinter(1, false, 0, 0);

                // Closes and disposes the report once printing returns, then forces a garbage
                // collection.
                rptdrugrec.Close();
                rptdrugrec.Dispose();
                System.GC.Collect();
            }
        }
    }
}
