/*
 * Publishes the department's current queue numbers, prepares the outpatient form when it loads,
 * and runs the per-patient screening pass once a hospital number (HN) has been entered. Queue
 * numbers live in the shared c_q fields. q_default copies them to the buttons and to the qlast
 * slots, and refres_q_recieve reloads them for the logged-in department. Pressing Enter or Space
 * in the HN box fills hn, hn_st and c_value.hn before calling hn_start. after_call_hn first loads
 * visit data into the form controls. It then marks already-dispensed items in dvg_mr and writes
 * screening and precheck records to rx_dispensing_101. Last, it runs a long chain of alert checks
 * that read those same controls, so the order of its calls matters.
 */
using ClosedXML.Excel;
using MySql.Data.MySqlClient;
using MySqlConnector;
using Newtonsoft.Json;
using PharMS.class_;
using PharMS.oi;
using PharMS.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using MySqlHelper = MySql.Data.MySqlClient.MySqlHelper;
using VB = Microsoft.VisualBasic;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        /// <summary>
        /// Reads the logged-in department's six queue lines and writes them, with hospital and
        /// department details, to a local text file. It then uploads that file to the URL from the
        /// queue_ftp_url app setting.
        /// </summary>
        private void sendq()
        {
            string sql = @"SELECT 
MAX(CASE WHEN line = 1 THEN number else '' end) as l1
,MAX(CASE WHEN line = 2 THEN number else '' end) as l2
,MAX(CASE WHEN line = 3 THEN number else '' end) as l3
,MAX(CASE WHEN line = 4 THEN number else '' end) as l4
,MAX(CASE WHEN line = 5 THEN number else '' end) as l5
,MAX(CASE WHEN line = 6 THEN number else '' end) as l6
FROM
queue_q1
where  dep_code = '" + MySqlHelper.EscapeString(f_login.depcode_st ?? "") + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);

            // An aggregate with no GROUP BY returns one row even when no queue rows match the
            // department. In that case l1..l6 are NULL and are written as empty lines.
            if (dt.Rows.Count > 0)
            {
                string txtori = "";
                foreach (DataRow row in dt.Rows)
                {
                    txtori = f_main.hospcode + "\n" + f_main.hosname + "\n" + f_login.depcode_st + "\n" + f_login.namedepcode_st + 
                        "\n" + row["l1"].ToString() + "\n" + row["l2"].ToString() + "\n" + row["l3"].ToString() 
                        + "\n" + row["l4"].ToString() + "\n" + row["l5"].ToString() + "\n" + row["l6"].ToString()
                        + "\n" + C_time.datetimesever;
                    // Only the first row is used, which is the single aggregate row.
                    break;
                }
                // WriteAllText overwrites the previous file. This call is outside the try below,
                // so an error here reaches the caller and the upload does not run.
                File.WriteAllText(@"C:\ConfigPharMS\" + f_main.hospcode +"q.txt" , txtori);

                // Upload errors are swallowed, so a failed upload leaves only the local file
                // updated and shows nothing to the user.
                try
                {
                    WebClient wclient = new WebClient();
                    wclient.Credentials = new NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["queue_ftp_user"], System.Configuration.ConfigurationManager.AppSettings["queue_ftp_password"]);
                    // The remote file name is built the same way as the local one: hospital code
                    // followed by "q.txt".
                    string uploadpath = System.Configuration.ConfigurationManager.AppSettings["queue_ftp_url"] + f_main.hospcode + "q.txt";
                    wclient.UploadFile(uploadpath, @"C:\ConfigPharMS\" + f_main.hospcode + "q.txt");
                }
                catch
                {
}

            }
        }
        /// <summary>
        /// Form setup runs in this order: open the connection, load queue start rows and the
        /// channel list, fill the printer lists and restore saved settings, then load queue state.
        /// c_q.q_start_mainopd runs before q_default, q_last and refres_q_recieve, which read the
        /// c_q fields.
        /// </summary>
        private void f_main_opd_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.FromArgb(130, 224, 170);
            WindowState = FormWindowState.Maximized;
            // The connection is opened before any of the queries that follow.
            ConnectionStr.connnectsql();
            dt_q_start = ConnectionStr.executsql_intra("select * from t_q_start where dep_code = '" + MySqlHelper.EscapeString(f_login.depcode_st ?? "") + "' order by id asc");
            // The call and save buttons start disabled.
            q_call.Enabled = false;
            bt_save_disp.Enabled = false;
            // This channel query filters on the depcode field, whereas the neighbouring queries
            // use f_login.depcode_st.
            DataTable dt_ch = ConnectionStr.executsql_intra("Select ch from t_ch where dep_code = '" + MySqlHelper.EscapeString(depcode ?? "") + "' ");
            ch.DataSource = dt_ch;
            ch.DisplayMember = "ch";
            ch.DisplayMember = "ch";
            // Clearing the selection after binding means no channel appears chosen when the form
            // opens.
            ch.SelectedItem = null;
            ch.SelectedText = "";
            dgv_compare_new.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Pixel);
            chk_finnance.Checked = true;
            hospitalcode = opdipd.hoscode();
            try
            {
                // Every installed printer is added to all three printer combo boxes. If
                // enumeration throws, the error is ignored and the lists keep whatever was added
                // before the failure.
                foreach (string ss in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cb_stk_opd.Items.Add(ss);
                    cb_prt_sum.Items.Add(ss);
                    cb_prt_butq.Items.Add(ss);
                }
            }
            catch
            {

            }
            // Each saved printer name is restored in its own try block, so one failing setting
            // does not stop the others from being restored.
            try
            {
                cb_stk_opd.Text = Settings.Default.s_prt_stk_opd;
            }
            catch (Exception)
            {

            }
            try
            {
                cb_prt_sum.Text = Settings.Default.s_prt_sum_opd;
            }
            catch (Exception)
            {

            }
            try
            {
                cb_prt_butq.Text = Settings.Default.text;
            }
            catch (Exception)
            {

            }
            // These shared fields take the saved printer names straight from the settings, not
            // from what the combo boxes ended up showing.
            stk_opd_share = Settings.Default.s_prt_stk_opd;
            print_sum_opd = Settings.Default.s_prt_sum_opd;
            f_non_doctororder.orderdoctortype = -1;
            button18.BackColor = Color.Transparent;
            c_q.q_start_mainopd();
            q_default();
            q_last();
            refres_q_recieve();
            dgv_compare_new.ColumnHeadersDefaultCellStyle.Font = new Font("Arial", 12, FontStyle.Bold);
            // 247 is the same base height that splitterdistanc starts from.
            splitContainer1.SplitterDistance = 247;
            chk_stk_rdu.Checked = Settings.Default.chkrdu;
            chk_stk_detail.Checked = Settings.Default.chkstk;
            copyprint.Value = Settings.Default.copyprint;

            // itemprintsum is stored as a string index. It must be numeric and within the combo's
            // item count, because neither int.Parse nor the SelectedIndex assignment is guarded
            // here.
            if ((Settings.Default.itemprintsum != null))
            {
                if (Settings.Default.itemprintsum != "")
                {
                    cb_item_print_sum.SelectedIndex = int.Parse(Settings.Default.itemprintsum);
                }
            }
            // These three tab pages are removed from the tab control every time the form loads.
            tabControl1.TabPages.Remove(tabPage3);
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tabPage5);
            C_dt.set_tbl();
        }

        /// <summary>
        /// Shrinks the top pane by one row height for each drug row beyond a threshold. On a
        /// container shorter than 600 with more than 10 rows, it subtracts for each row beyond 9.
        /// Otherwise, with more than 15 rows, it subtracts for each row beyond 15. For example, 13
        /// rows of height 22 in a short container give 247 - 4 × 22 = 159. With 20 rows in a tall
        /// container the result is 247 - 5 × 22 = 137.
        /// </summary>
        private void splitterdistanc()
        {
            int a = 247;
            splitContainer1.SplitterDistance = a;
            if (dvg_mr.Rows.Count > 10 && splitContainer1.Size.Height < 600)
            {
                int c = dvg_mr.RowTemplate.Height;
                for (int i = 0; i < dvg_mr.Rows.Count - 9; i++)
                {
                    a = a - c;
                }
            }
            else if (dvg_mr.Rows.Count > 15)
            {
                int c = dvg_mr.RowTemplate.Height;
                for (int i = 0; i < dvg_mr.Rows.Count - 15; i++)
                {
                    a = a - c;
                }
            }
            
            
            // If the subtraction drives the distance below 5, the splitter falls back to the base
            // height instead of a tiny or negative value.
            if (a < 5)
            {
                splitContainer1.SplitterDistance = 247;
            }
            else
            {
                splitContainer1.SplitterDistance = a;
            }

        }
        /// <summary>
        /// Copies the five received queue numbers onto the buttons. It also seeds all six qlast
        /// slots, including qlast6, which comes from q_r_6 and has no button.
        /// </summary>
        private void q_default()
        {
            btq1.Text = c_q.q_r_1;
            btq2.Text = c_q.q_r_2;
            btq3.Text = c_q.q_r_3;
            btq4.Text = c_q.q_r_4;
            btq5.Text = c_q.q_r_5;
            c_q.qlast1 = c_q.q_r_1;
            c_q.qlast2 = c_q.q_r_2;
            c_q.qlast3 = c_q.q_r_3;
            c_q.qlast4 = c_q.q_r_4;
            c_q.qlast5 = c_q.q_r_5;
            c_q.qlast6 = c_q.q_r_6;
        }
        /// <summary>
        /// Reloads the received queue numbers for the department and refreshes the five buttons.
        /// The qlast slots are left as q_default set them.
        /// </summary>
        private void refres_q_recieve()
        {

            c_q.load_q_recieve(f_login.depcode_st);
            btq1.Text = c_q.q_r_1;
            btq2.Text = c_q.q_r_2;
            btq3.Text = c_q.q_r_3;
            btq4.Text = c_q.q_r_4;
            btq5.Text = c_q.q_r_5;

        }
        /// <summary>
        /// Server time is refreshed first because both queries below filter on C_time.datesever.
        /// </summary>
        private void q_check()
        {
            C_time.Settimefromsever();

            // Returns the newest non-zero queue number issued today for this department, chosen by
            // the highest id.
            string sql = @"select q
FROM
rx_dispensing_101
where rx_date = '" + C_time.datesever + @"'
and q <> 0
and dep_code = '" + MySqlHelper.EscapeString(f_login.depcode_st ?? "") + @"'
ORDER BY id DESC
limit 1";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                q_last_in.Text = dt.Rows[0][0].ToString();
            }
            else
            {
                q_last_in.Text = "";
            }
            // COUNT(if(cond,1,NULL)) counts only the rows that meet the condition, because COUNT
            // skips NULLs. For example, 10 queued rows of which 7 have rx_call set show in = 10,
            // out = 7, remain = 3.
            sql = @"select COUNT(*),COUNT(if(rx_call is not null,1,NULL))
,COUNT(if(rx_call is null,1,NULL))
FROM
rx_dispensing_101
where rx_date = '" + C_time.datesever + @"'
and q <> 0
and dep_code = '" + MySqlHelper.EscapeString(f_login.depcode_st ?? "") + @"'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1.Rows.Count > 0)
            {
                q_in.Text = dt1.Rows[0][0].ToString();
                q_out.Text = dt1.Rows[0][1].ToString();
                q_remain.Text = dt1.Rows[0][2].ToString();
            }
            else
            {
                q_in.Text = "";
                q_out.Text = "";
                q_remain.Text = "";
            }
        }

        /// <summary>
        /// Opens the consult window without blocking, and only when opdipd.dtconsult returns at
        /// least one row for this HN. The window receives the patient's identifiers and the consult
        /// table.
        /// </summary>
        private void consult()
        {

            DataTable dt = opdipd.dtconsult(hn.Text);
            if (dt.Rows.Count > 0)
            {
                f_consult f_consult = new f_consult();
                f_consult.hn_cs.Text = hn.Text;
                f_consult.vn_cs.Text = vn.Text;
                f_consult.ptname_cs.Text = ptname.Text;
                f_consult.dtconsult = dt;
                f_consult.ward = "";
                f_consult.Show();
            }

        }
        /// <summary>
        /// Loads the patient's photo from the image column. A missing row, a NULL value (whose cast
        /// to byte[] throws) or unreadable image data all leave the picture box empty.
        /// </summary>
        private void patient_pic()
        {
            try
            {
                DataTable dt = ConnectionStr.executsql(@"select image FROM
patient_image
where hn = '" + MySqlHelper.EscapeString(hn_st ?? "") + "'");
                if (dt.Rows.Count > 0)
                {
                    byte[] connect = new byte[0];
                    connect = (byte[])dt.Rows[0][0];
                    byte[] bytes = connect;
                    // The stream is not disposed, because Image.FromStream needs it to stay open
                    // for as long as the image is in use.
                    MemoryStream stream = new MemoryStream(bytes);
                    pictureBox1.Image = Image.FromStream(stream); ;
                }
                else
                {
                    pictureBox1.Image = null;
                }

            }
            catch
            {
                pictureBox1.Image = null;
            }

        }

        /// <summary>
        /// Clears the preparer, checker and sticker user fields before the next patient is loaded.
        /// </summary>
        private void cleartxt()
        {
            txt_prepare.Text = "";
            txt_check.Text = "";
            txt_name_check.Text = "";
            txt_name_prepare.Text = "";
            user_sticky.Text = "";
        }
        /// <summary>
        /// Runs the full screening pass for the patient in hn and vn. It loads visit data, then
        /// marks already-dispensed items and creates or updates the screen and precheck records.
        /// After that it runs every alert check, shows any collected screening messages in one
        /// dialog, and finally routes to patient status or the queue prompt.
        /// </summary>
        public void after_call_hn()
        {
            opdipd.sqlprofile("start..", "Y");
            // These per-patient flags are reset so that state from the previous patient does not
            // carry over. msg_alert_screen is checked only after all the alert helpers have run.
            msg_alert_screen = "";
            open_drug_event = false;
            c_value.algduplicate = false;
            c_value.btsaveclick = false;
            c_value.algcross = false;
            c_value.cancel_dispens = true;

            lbl_sc.Text = "Sc.";
            lbl_pre.Text = "PreC.";

            cleartxt();
            // vn_in_day_now is a local value used only by chk_financ. The dispensing query below
            // uses the vn_in_day field instead.
            string vn_in_day_now = class_main.vn_in_day(hn.Text, dt_start);
            oapp();
            oapp_next();
            vn_now();
            patient_pic();
            load_vn_stat();
            opdscreen();
            loadscreen(hn_st);
            loadcomparenow2(hn_st);
            load_mr();
            doctorcommand_new(vn.Text);

            // The button turns red when the external drug history lookup sets druganamai to "Y",
            // and gray otherwise.
            anamai.drughis(cid, "Y");
            if (anamai.druganamai == "Y")
            {
                button14.BackColor = Color.Red;
            }
            else
            {
                button14.BackColor = Color.Gray;
            }

            // The loop fills these values as follows. checkrx counts rows for the current visit.
            // The two user fields keep the value from the last matching row. chk_rx becomes true
            // if any of today's rows has pay = "Y".
            int checkrx = 0;
            string userdispensing = "";
            string userdispensingc = "";
            string item_code = "";
            bool chk_rx = false;
            // vn_in_day is placed verbatim inside IN (...). When it is empty the whole block is
            // skipped, so no row is inserted or updated.
            if (vn_in_day.Length > 0)
            {
                // Both labels are cleared so that the loop can append one name per matching row.
                lbl_pre.Text = "";
                lbl_sc.Text = "";
                dt_rxdisps = ConnectionStr.executsql_intra("select * from rx_dispensing_101  where vn in (" + vn_in_day + ") order by vn desc ");
                if (dt_rxdisps != null)
                {
                    for (int i = 0; i < dt_rxdisps.Rows.Count; i++)
                    {
                        if (dt_rxdisps.Rows[i]["pay"].ToString() == "Y")
                        {
                            chk_rx = true;
                        }
                        // Because rows come ordered by vn descending, orderdoctortype ends up
                        // holding the value from the last row, which has the lowest vn.
                        orderdoctortype = dt_rxdisps.Rows[i]["orderdoctor"].ToString();
                        if (dt_rxdisps.Rows[i]["vn"].ToString() == vn.Text)
                        {
                            checkrx++;
                            userdispensing = dt_rxdisps.Rows[i]["user_rx_dispens"].ToString();
                            userdispensingc = dt_rxdisps.Rows[i]["user_rx_dispens_c"].ToString();
                            // Each row for the current visit appends its checker's name and a
                            // comma. For example, two rows give "A, B, ".
                            lbl_pre.Text = lbl_pre.Text + opdipd.doctorname(dt_rxdisps.Rows[i]["user_rx_precheck"].ToString()) + ", ";
                            lbl_sc.Text = lbl_sc.Text + opdipd.doctorname(dt_rxdisps.Rows[i]["screen"].ToString()) + ", ";
                        }

                    }
                    // Joins rx_dispens_icode from every row with no separator added. Entries are
                    // told apart only by the '|' characters already inside each value.
                    for (int i = 0; i < dt_rxdisps.Rows.Count; i++)
                    {
                        item_code = item_code + dt_rxdisps.Rows[i]["rx_dispens_icode"].ToString();
                    }
                    string getitemiScode = "";
                    if (item_code.Trim() != "")
                    {
                        // For a value such as "A1,2|B7,1|", the split gives "A1,2", "B7,1" and an
                        // empty piece, which is skipped. itemi becomes "A1" and then "B7".
                        string[] items_icode = item_code.Split('|');
                        string itemi = "";
                        foreach (string item in items_icode)
                        {
                            if (item != "")
                            {
                                itemi = item;
                                getitemiScode = item;
                                // Every non-empty entry must contain a comma. This Substring is
                                // outside the inner try, so an entry without a comma throws here.
                                itemi = itemi.Substring(0, itemi.IndexOf(','));
                            if (dvg_mr.Rows.Count > 0)
                            {
                                    int rowcount = 0;
                                while (rowcount < dvg_mr.Rows.Count)
                                {
                                    try
                                    {
                                        // The match checks whether the whole entry contains the
                                        // row's icode, not whether they are equal. A matched row
                                        // gets the item text, an unticked first cell and an orange
                                        // background. A row whose icode cell is empty is skipped
                                        // by the catch.
                                        if (
                                            getitemiScode.Contains(dvg_mr.Rows[rowcount].Cells["icode_now"].Value.ToString()) 
                                            )
                                        {
                                            dvg_mr.Rows[rowcount].Cells["rx_dispens_item"].Value = itemi;
                                            dvg_mr.Rows[rowcount].Cells[0].Value = false;
                                            dvg_mr.Rows[rowcount].Cells[0].Style.BackColor = Color.Orange;
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    rowcount++;
                                }
                            }
                            }

                        }
                    }


                    // Every matching row appends at least ", ", so lbl_sc is never empty when
                    // checkrx > 0. The screen update therefore depends only on chk_screen and on
                    // no dispenser being recorded yet.
                    if (checkrx > 0)
                    {
                        if (chk_screen.Checked == true)
                        {
                            if (lbl_sc.Text != "" && userdispensing == "")
                            {
                                // Updates every row for this vn with the current doctor code and
                                // the server time. The label then shows the current user instead
                                // of the collected names.
                                ConnectionStr.executsql_intra("update rx_dispensing_101  set screen = '" + MySqlHelper.EscapeString(doctorcode ?? "") + @"'  ,  rx_screen = '" + opdipd.dt_server()
                                + @"'  where vn = '" + MySqlHelper.EscapeString(vn.Text) + "'    ");
                                lbl_sc.Text = f_login.nameuser_st;
                            }
                        }
                        // Precheck is recorded only when rows for this visit already exist.
                        update_precheck();
                    }
                    else
                    {
                        // When the visit has no dispensing row yet, a placeholder row with q = 0
                        // is inserted. If both chk_screen and chk_sc_re are ticked, two rows are
                        // inserted. The chk_screen row uses function_date and depcode. The
                        // chk_sc_re row uses the server date, rx_start and f_login.depcode_st.
                        if (chk_screen.Checked == true)
                        {
                            ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,line,dep_code,ot,screen, rx_screen  "
                                                                        + @" ,orderdoctor,doctorcommand)  values ('" + MySqlHelper.EscapeString(vn.Text) + "','" + MySqlHelper.EscapeString(hn.Text) + "', 0 , '" + function_date().ToString() 
                                                                        + @"',null,'" + MySqlHelper.EscapeString(depcode ?? "") + @"' ,'" + ot 
                                                                        + @"'  ,'" + MySqlHelper.EscapeString(doctorcode ?? "") + @"'   , '" + opdipd.dt_server() + @"' ,NULL, '" + MySqlHelper.EscapeString(doctorname.Text) + "'  )  ");
                            lbl_sc.Text = f_login.nameuser_st;
                        }
                        if (chk_sc_re.Checked == true)
                        {
                            ConnectionStr.executsql_intra(@"insert into rx_dispensing_101 (vn,hn, q ,rx_date,rx_start,dep_code
                                                                    ,screen, rx_screen,orderdoctor,doctorcommand)  values ('" + MySqlHelper.EscapeString(vn.Text) + @"','" + MySqlHelper.EscapeString(hn.Text) + @"', 0, '" + opdipd.date_server() + @"','"
                                                                   + opdipd.dt_server() + @"','" + MySqlHelper.EscapeString(f_login.depcode_st ?? "") + "' ,'" + MySqlHelper.EscapeString(doctorcode ?? "") + @"','" 
                                                                   + opdipd.dt_server() + @"' ,Null, '" + MySqlHelper.EscapeString(doctorname.Text) + "'  )  ");
                            lbl_sc.Text = f_login.nameuser_st;
                        }
                    }
                }
            }
            // Green means some same-day row has pay = "Y". When vn_in_day is empty, chk_rx stays
            // false and the button turns crimson.
            if (chk_rx == true)
            {
                bt_save_disp.BackColor = Color.YellowGreen;
            }
            else
            {
                bt_save_disp.BackColor = Color.Crimson;
            }
            load_note_dispens(hn.Text, dt_start);
            if (ch_name_dup.Checked == true)
            {
                opdipd.fnamedup(fname, dt_start);
            }
            chkconsult();
            chk_found_screen(hn_st);
            opdipd.drugallergy(hn.Text, cid, hospitalcode, vn.Text);
            opdipd.alg(hn.Text);
            // The en-US culture keeps the date in Gregorian yyyy-MM-dd form even when the
            // machine's locale uses another calendar.
            oi.drugallergy.allert_alg_duplicate(dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")), "OPD", hn_st, "", "");
            // The extra allergy check runs only when the hospital code equals this value.
            if (opdipd.hoscode() == "10708")
            {
                drugallergy_amp(cid_after_hn);
            }
            anamai_allergy(cid_after_hn);
            drug_notify();
            pregnancy_allert();
            breast_feeding_allert();
            dinew2_checknow();
            dinew2_checkold();
            drug_duplicate();
            druglab_opd();
            drugvts_opd(dt_start);
            lab_allert();
            oi.lab.serie_eGFR(hn_st);
            ptnote();
            if (ipd.count_ipd_note_toopd(hn_st) > 0)
            {
            }
            chk_phyci_ADR();
            item_union(hn.Text);
            chk_financ(vn_in_day_now);
            if (checkBox1.Checked == true || chk_screen.Checked == true || chk_sc_re.Checked == true)
            {
                chek_oapp_true(hn.Text, txt_spclty.Text, vn.Text, ptname.Text);
            }
            check_ned_reason();
            drugusage_chk();
            drphosxp(hn_st);
            // The blink timer starts only when the allergy label holds more than four characters.
            if (lbl_allergy.Text.Length > 4)
            {
                timer2.Enabled = true;
            }
            alertdrugliquid();
            loaddata_stickey(hn_st);
            pop_pt_palativecare();
            nonfatal_di();
            Gettabledrugnow();
            chk_assessment();
            drugpreg();
            drugicd10j45();
            check_epo();
            chekdruglost(hn_st);
            check_amlo_simvas();
            openwarfarinprofile(hn_st, vn.Text);
            check_drugexpire();
            loaddrugevent();
            opendrugevent();
            chk_HLAB5801(hn_st);
            chk_HLAB1502(hn_st);
            chk_HLAB5701(hn_st);
            load_drugconseling();
            check_drug_use_first();
            drug_combine_new();
            check_druggroup_combine();
            chk_drug_icd10();
            load_chk_walkin();
            // Messages gathered by the preceding checks are shown together in one modal dialog,
            // and only when any text was added.
            if (msg_alert_screen != "")
            {
                f_found_allergy f_found_allergy = new f_found_allergy();
                f_found_allergy.label1.Text = " แจ้งเตือนการคัดกรองใบสั่งยา ";
                f_found_allergy.richTextBox1.Text = msg_alert_screen;
                f_found_allergy.ShowDialog();
            }

            // userdispensing and userdispensingc come only from rows of the current visit. If
            // either is set, patient_status runs; otherwise pop_q_morethan runs.
            if (userdispensing != "" || userdispensingc !="")
            {
                patient_status();
            }
            else
            {
                pop_q_morethan();
            }
            if (chkclinicnote(hn_st) == true)
            {
                timerblinkclinic.Enabled = true;
                timerblinkclinic.Start();
            }
            if (cid_after_hn == "0000000000000")
            {
                MessageBox.Show("ถ้าผู้ป่วยชื่อ นายสมมติ ตัวอย่าง โปรดรวจสอบ " + Environment.NewLine + " เนื่องจากมีพฤติกรรมตระเวนรับยา Deppakin ");
            }
            // The item count is written to every dispensing row of this visit, and only when
            // txt_item holds text.
            if (txt_item.Text != "")
            {
                string usql = "update rx_dispensing_101 set itemcount = '" + MySqlHelper.EscapeString(txt_item.Text) + "' where vn = '" + MySqlHelper.EscapeString(vn.Text) + "' ";
                ConnectionStr.executsql_intra(usql);
            }
        }
        /// <summary>
        /// Starts the liquid-drug blink timer on the first drug row whose icode appears in
        /// drug_liquid, then returns. This method never turns the timer off.
        /// </summary>
        private void alertdrugliquid()
        {
            if (dvg_mr.Rows.Count == 0)
            {
  
        }
            else
            {
            DataTable dt = ConnectionStr.executsql_intra(@"select * from drug_liquid ");
            if (dt.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dvg_mr.Rows)
                {
                    foreach (DataRow dr1 in dt.Rows)
                    {

                        if (dr.Cells["icode_now"].Value.ToString() == dr1["icode"].ToString())
                        {
                            timeblinkdruliquid.Enabled = true;
                            return;
                        }
                    }
                }
            }
            }
        }
        /// <summary>
        /// Runs only when the external connection flag is set and the hospital code equals the
        /// given value. It lists drug allergies that other informing hospitals recorded for this
        /// citizen ID, newest first, and shows their drug names in a modal dialog.
        /// </summary>
        public static void anamai_allergy(string cid)
        {
            if (!ConnectionStr.dhdcconn) { return; }
            if (f_main.hospcode != "10709") { return; }


            string sql = @"select CONCAT(p.`NAME`,' ',p.LNAME) as ptname
,DATERECORD,DNAME,p.CID,INFORMHOSP
FROM
person p
join drugallergy d on (d.PID=p.PID and p.HOSPCODE=d.HOSPCODE)
where INFORMHOSP <> '10709'
and p.CID = '" + MySqlHelper.EscapeString(cid ?? "") + @"'
ORDER BY DATERECORD DESC";
            DataTable dt = ConnectionStr.execute_dhdc(sql);
            if (dt.Rows.Count > 0)
            {
                string obj = "";
                foreach (DataRow dr in dt.Rows)
                {
                    // A NULL DNAME comes back as DBNull rather than null, so it adds an empty
                    // line.
                    obj = obj + dr["DNAME"]?.ToString() + Environment.NewLine;
                }
                f_anamai_allergy f = new f_anamai_allergy();
                f.richTextBox1.Text = obj;
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Runs only for one hospital code. It opens the ADR dialog once, on the first drug row
        /// whose icode appears in itemchk, and skips entirely when the specialty text matches the
        /// fixed value checked in the loop.
        /// </summary>
        private void chk_phyci_ADR()
        {
            if (f_main.hospcode != "10709") { return; }
            string itemchk = "1000537,1000242,1000243,1000442,1000443,1000445,1000446,1540083,1580013,1000296,1000298,1000398";
            if (dvg_mr.Rows.Count > 0)
            {
                for (int i = 0; i < dvg_mr.Rows.Count; i++)
                {
                    if (txt_spclty.Text == "จิตเวช") { return; }
                    // Contains searches the comma-joined string, so an icode that is a substring
                    // of a listed code also matches. For example, "10002" matches inside
                    // "1000242".
                    if (itemchk.Contains(dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()))
                    {
                        f_ADR_phychi f_ADR_phychi = new f_ADR_phychi();
                        f_ADR_phychi.ShowDialog();
                        return;
                    }
                }
            }
        }
        private void chk_person_precuation()
        {
        }
        /// <summary>
        /// When precheck is ticked, stamps every row for this visit with the logged-in doctor code
        /// and the server time, and shows the current user as the prechecker.
        /// </summary>
        private void update_precheck()
        {
            if (chk_precheck.Checked == true)
            {
                string sql = @"UPDATE
rx_dispensing_101
set user_rx_precheck = '" + MySqlHelper.EscapeString(f_login.doctorcode_st ?? "") + @"' 
,rx_precheck = '" + opdipd.dt_server() + @"' 
where vn = '" + MySqlHelper.EscapeString(vn.Text) + "' ";
                ConnectionStr.executsql_intra(sql);
                lbl_pre.Text = f_login.nameuser_st;
            }
        }
        private void load_rx_dispens_st()
        {
            DataTable resultst = ConnectionStr.executsql("select * from rx_dispensing_101 where vn in (" + vn_in_day + @")  ");
            if (resultst.Rows.Count > 0)
            {
                int I = 0;
                while (I < resultst.Rows.Count)
                {
                    I++;
                }
            }
        }
        private void after_call_hn2()
        {
            lab_compare();
        }
        /// <summary>
        /// setdefualt is reset on every key press, including keys other than Enter and Space.
        /// </summary>
        private void txt_hn_KeyDown(object sender, KeyEventArgs e)
        {
            setdefualt = 0;
            if (e.KeyCode == Keys.Return)
            {
                hn.Clear();
                // Enter converts the typed text through hn_return and stores the result in hn,
                // hn_st and c_value.hn before hn_start runs.
                hn.Text = opdipd.hn_return(txt_hn.Text);
                hn_st = hn.Text;
                c_value.hn = hn.Text;
                hn_start();
            }
            if (e.KeyCode == Keys.Space)
            {
                // hn_st is read after the modal search closes, so whatever value it holds at that
                // point is used. The assignment on the next line is replaced at once by the
                // hn_return result.
                f_search_pt f_search_pt = new f_search_pt();
                f_search_pt.ShowDialog();
                hn.Text = hn_st;
                hn.Text = opdipd.hn_return(hn_st);
                c_value.hn = hn.Text;
                hn_start();
            }
        }
        /// <summary>
        /// The appointment button turns yellow if the patient has any appointment whose next date
        /// is after today's server date.
        /// </summary>
        private void oapp_next()
        {
            DataTable dt = ConnectionStr.executsql(@"select *
FROM
oapp o
where hn = '" + MySqlHelper.EscapeString(hn.Text) + @"'
and nextdate > '" + opdipd.date_server() + "'");
            if (dt.Rows.Count > 0)
            {
                bt_oaap.BackColor = Color.Yellow;
            }
            else
            {
                bt_oaap.BackColor = Color.Ivory;
            }
        }
        /// <summary>
        /// Shows the appointment made at this visit. No rows clears both fields. One row shows the
        /// days between the visit and the next date, so a next date 28 days later shows 28, plus
        /// that date as dd/mm/yyyy. More than one row opens a picker that receives this form.
        /// </summary>
        private void oapp()
        {
            DataTable dt = ConnectionStr.executsql(@"select DATEDIFF(nextdate,vstdate) as dt_oapp,  
date_format(nextdate,'%d/%m/%Y') as next_date, c.`name` as nameclinic,
d.`name` as namedoctor,note,note1,note2   
FROM
oapp o
left OUTER join clinic c on c.clinic=o.clinic
left outer join kskdepartment k on k.depcode=o.depcode
left OUTER join doctor d on d.`code`=o.doctor  where vn = '" + MySqlHelper.EscapeString(vn.Text) + @"'  ");
            if (dt.Rows.Count == 0)
            {
                count_oapp.Text = "";
                dt_oapp.Text = "";
            }
            else if (dt.Rows.Count == 1)
            {
                count_oapp.Text = dt.Rows[0][0].ToString();
                dt_oapp.Text = dt.Rows[0][1].ToString();
            }
            else if (dt.Rows.Count > 1)
            {
                // The using block disposes the picker once its modal session ends.
                using (f_c_oapp f_C_Oapp = new f_c_oapp(dt, this))
                {
                    f_C_Oapp.ShowDialog();
                }
            }
        }
        private void hn_TextChanged(object sender, EventArgs e)
        {

        }
        #region
        private void clear_tbx_opdscreen()
        {
            tbx_pe.Text = "";
            tbx_cc.Text = "";
            tbx_hpi.Text = "";
            tbx_pmh.Text = "";
        }
        #endregion
        private void clear_tbx_opdscreen_old()
        {
            tbx_pe_old.Text = "";
            tbx_cc_old.Text = "";
            tbx_hpi_old.Text = "";
            tbx_pmh_old.Text = "";
        }
        /// <summary>
        /// Merges all of today's screening rows for this HN into one block of labelled text. Each
        /// section label is then highlighted, and the first occurrence of a fixed Thai phrase is
        /// highlighted in red.
        /// </summary>
        private void opdscreen()
        {
            clear_tbx_opdscreen();
            txt_opdscreen_now.Clear();
            // The session's group_concat_max_len is raised to 2000 so merged text is cut at 2000
            // characters rather than MySQL's default of 1024. Both statements go in one call, and
            // the select's result is read from the returned table.
            string sql = @" SET group_concat_max_len = 2000; select GROUP_CONCAT(cc) as txtcc
,GROUP_CONCAT(pe) as txtpe
,GROUP_CONCAT(hpi) as txthpi
,GROUP_CONCAT(pmh) as txtpmh
,GROUP_CONCAT(fh) as txtfh
FROM
opdscreen
where 
vstdate = '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'
and hn = '" + MySqlHelper.EscapeString(hn.Text) + "';";

            // The aggregate always returns one row. Empty columns come back NULL and read as "".
            DataTable dt_check_screen = ConnectionStr.executsql(sql);
            string txtcc = dt_check_screen.Rows[0]["txtcc"].ToString().Trim();
            string txtpe = dt_check_screen.Rows[0]["txtpe"].ToString().Trim();
            string txthpi = dt_check_screen.Rows[0]["txthpi"].ToString().Trim();
            string txtpmh = dt_check_screen.Rows[0]["txtpmh"].ToString().Trim();
            string txtfh = dt_check_screen.Rows[0]["txtfh"].ToString().Trim();
            tbx_cc.Text = txtcc;
            tbx_pe.Text = txtpe;
            tbx_hpi.Text = txthpi;
            tbx_pmh.Text = txtpmh;
            string total = "";
            // Sections are joined with newlines. If CC is empty, the text starts with a newline
            // before "PE : ".
            if (txtcc.Length > 0)
            {
                total = "CC : " + txtcc;
            }
            if (txtpe.Length > 0)
            {
                total = total + Environment.NewLine + "PE : " + txtpe;
            }
            if (txthpi.Length > 0)
            {
                total = total + Environment.NewLine + "hpi : " + txthpi;
            }
            if (txtpmh.Length > 0)
            {
                total = total + Environment.NewLine + "pmh : " + txtpmh;
            }
            if (txtfh.Length > 0)
            {
                total = total + Environment.NewLine + "fh : " + txtfh;
            }
            txt_opdscreen_now.Text = total;
            // IndexOf finds only the first occurrence of each label, and that may fall inside the
            // note text itself. Each SelectionLength equals its label's length: 5 for "CC : " and
            // 6 for "hpi : ".
            int temp = txt_opdscreen_now.Text.IndexOf("CC : ");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 5;
                txt_opdscreen_now.SelectionBackColor = Color.Yellow;
            }
            temp = txt_opdscreen_now.Text.IndexOf("PE : ");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 5;
                txt_opdscreen_now.SelectionBackColor = Color.Yellow;
            }
            temp = txt_opdscreen_now.Text.IndexOf("hpi : ");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 6;
                txt_opdscreen_now.SelectionBackColor = Color.Yellow;
            }
            temp = txt_opdscreen_now.Text.IndexOf("pmh : ");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 6;
                txt_opdscreen_now.SelectionBackColor = Color.Yellow;
            }
            temp = txt_opdscreen_now.Text.IndexOf("fh : ");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 5;
                txt_opdscreen_now.SelectionBackColor = Color.Yellow;
            }
            temp = txt_opdscreen_now.Text.IndexOf("แพ้ยา");
            if (temp != -1)
            {
                txt_opdscreen_now.SelectionStart = temp;
                txt_opdscreen_now.SelectionLength = 5;
                txt_opdscreen_now.SelectionBackColor = Color.Red;
            }
        }
        /// <summary>
        /// Does the same as opdscreen for a past visit date given as a string. An empty date leaves
        /// the old-screen fields cleared. The date is compared with vstdate exactly as passed.
        /// </summary>
        private void opdscreen_old(string txtdate)
        {
            clear_tbx_opdscreen_old();
            txt_opdscreen_old.Clear();

            if (txtdate == "")
            {

            }
            else
            {
                // The raised group_concat_max_len applies to this query too, because it runs as
                // the first statement in the same call.
                string sql = @" SET group_concat_max_len = 2000; select GROUP_CONCAT(cc) as txtcc
,GROUP_CONCAT(pe) as txtpe
,GROUP_CONCAT(hpi) as txthpi
,GROUP_CONCAT(pmh) as txtpmh
,GROUP_CONCAT(fh) as txtfh
FROM
opdscreen
where 
vstdate = '" + MySqlHelper.EscapeString(txtdate ?? "") + @"'
and hn = '" + MySqlHelper.EscapeString(hn.Text) + "';";
                DataTable dt_check_screen = ConnectionStr.executsql(sql);

                string txtcc = dt_check_screen.Rows[0]["txtcc"].ToString().Trim();
                string txtpe = dt_check_screen.Rows[0]["txtpe"].ToString().Trim();
                string txthpi = dt_check_screen.Rows[0]["txthpi"].ToString().Trim();
                string txtpmh = dt_check_screen.Rows[0]["txtpmh"].ToString().Trim();
                string txtfh = dt_check_screen.Rows[0]["txtfh"].ToString().Trim();
                tbx_cc_old.Text = txtcc;
                tbx_pe_old.Text = txtpe;
                tbx_hpi_old.Text = txthpi;
                tbx_pmh_old.Text = txtpmh;
                string total = "";
                if (txtcc.Length > 0)
                {
                    total = "CC : " + txtcc;
                }
                if (txtpe.Length > 0)
                {
                    total = total + Environment.NewLine + "PE : " + txtpe;
                }
                if (txthpi.Length > 0)
                {
                    total = total + Environment.NewLine + "hpi : " + txthpi;
                }
                if (txtpmh.Length > 0)
                {
                    total = total + Environment.NewLine + "pmh : " + txtpmh;
                }
                if (txtfh.Length > 0)
                {
                    total = total + Environment.NewLine + "fh : " + txtfh;
                }
                txt_opdscreen_old.Text = total;
                int temp = txt_opdscreen_old.Text.IndexOf("CC : ");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 5;
                    txt_opdscreen_old.SelectionBackColor = Color.Yellow;
                }
                temp = txt_opdscreen_old.Text.IndexOf("PE : ");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 5;
                    txt_opdscreen_old.SelectionBackColor = Color.Yellow;
                }
                temp = txt_opdscreen_old.Text.IndexOf("hpi : ");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 6;
                    txt_opdscreen_old.SelectionBackColor = Color.Yellow;
                }
                temp = txt_opdscreen_old.Text.IndexOf("pmh : ");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 6;
                    txt_opdscreen_old.SelectionBackColor = Color.Yellow;
                }
                temp = txt_opdscreen_old.Text.IndexOf("fh : ");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 5;
                    txt_opdscreen_old.SelectionBackColor = Color.Yellow;
                }
                temp = txt_opdscreen_old.Text.IndexOf("แพ้ยา");
                if (temp != -1)
                {
                    txt_opdscreen_old.SelectionStart = temp;
                    txt_opdscreen_old.SelectionLength = 5;
                    txt_opdscreen_old.SelectionBackColor = Color.Red;
                }
            }
        }
    }




}
