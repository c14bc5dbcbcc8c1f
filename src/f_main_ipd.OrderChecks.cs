/*
 * Order checks and alerts for the inpatient form. The code builds drugsetting tables for the drugs
 * on screen, sets or clears plan off dates and the feed status, and compares continuous plans with
 * confirmed continuous orders from a second source. It also logs drug-feed, drug-lab and
 * drug-combination events. Every query is SQL text built by concatenation, and the ConnectionStr
 * helper chosen decides which database answers it. chk_drug_not_ngfeed and chk_drugevent set
 * alert_msg_total and open_drug_event, which popup_when_load and opendrugevent read afterwards, so
 * the checks must run before those popups.
 */
using MySql.Data.MySqlClient;
using Npgsql;
using PharMS.oi;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using System.Net.Http;
using System.Runtime.InteropServices.ComTypes;
using PharMS.frm_pop;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {

        /// <summary>
        /// Rebuilds table_drugorder from the drugsetting rows for each icode in dgv_detail. ck1
        /// marks whether the first non-empty lookup has already become the base table, and each
        /// later lookup is merged into it. When no grid row matches, table_drugorder stays null, so
        /// its readers must allow for null. Each grid row needs a non-null icode cell, because
        /// Value.ToString() is called on it directly.
        /// </summary>
        private void Gettabledrugorder()
        {
            table_drugorder = null;
            bool ck1 = false;

            foreach (DataGridViewRow dr in dgv_detail.Rows)
            {
                // One query runs per grid row, so the cost grows with the number of rows shown.
                string sqlc = "select * from drugsetting where icode = '"+ dr.Cells["icode"].Value.ToString() + "'";
                DataTable dtc = ConnectionStr.executsql_intra(sqlc);
                if (dtc.Rows.Count > 0)
                {
                    if(ck1 == false)
                    {
                        table_drugorder = dtc;
                        ck1 = true;
                    }
                    else
                    {
                        table_drugorder.Merge(dtc);
                    }
                }                              

            }
        }
        
        /// <summary>
        /// Sets an off date on the selected plan row. It reads the current order date as yyyy-MM-dd
        /// text, preloads the dialog's date picker with it, and waits for the modal dialog to
        /// close. It then reads the dialog's static d1 and d2 fields, where d1 becomes the new
        /// order date and d2 the off date. An empty d2 leaves the plan unchanged.
        /// </summary>
        private void mnoffdrug_Click(object sender, EventArgs e)
        {
            if (dgv_con.Rows.Count > 0)
            {
                // A row with an empty plan number has no medplan_ipd row to update, so the handler
                // returns before running any query.
                if (dgv_con.CurrentRow.Cells["med_plan_number"].Value.ToString() == "")
                {
                    return;
                }
                string sqlc = "SELECT DATE_FORMAT(orderdate,'%Y-%m-%d') as orderdate_c\n" +
                    "from\n" +
                    "medplan_ipd\n" +
                    "where med_plan_number = '" + dgv_con.CurrentRow.Cells["med_plan_number"].Value.ToString() + "'";
                string dt_c = ConnectionStr.hosxp_scalar(sqlc);

                f_off_drug fof = new f_off_drug();
                fof.dateTimePicker1.Value = Convert.ToDateTime(dt_c);
                fof.ShowDialog();
                // The result comes back through static fields on f_off_drug, not through the
                // dialog instance. The update stamps off_staff with the login name and last_update
                // with the server's NOW().
                if (f_off_drug.d2 != "")
                {
                    sqlc = "update\n" +
                       "medplan_ipd\n" +
                       "set orderdate ='" + f_off_drug.d1 + "' \n" +
                       ",offdate = '" + f_off_drug.d2 + "' \n" +
                       ",off_staff = '" + f_login.loginname_st + "' \n" +
                       ",last_update = NOW()\n" +
                       "where med_plan_number = '" + dgv_con.CurrentRow.Cells["med_plan_number"].Value.ToString() + "'";
                    ConnectionStr.executsql_edit(sqlc);
                }
            }

        }

        /// <summary>
        /// Puts the selected plan back into use by setting offdate to NULL. Unlike mnoffdrug_Click,
        /// it does not check for an empty plan number first.
        /// </summary>
        private void mnnotoff_Click(object sender, EventArgs e)
        {
            if (dgv_con.Rows.Count > 0)
            {
                string sqlc = "update\n" +
                    "medplan_ipd\n" +
                    "set \noffdate = NULL\n" +
                    ",last_update = NOW()\n" +
                    "where med_plan_number = '" + dgv_con.CurrentRow.Cells["med_plan_number"].Value.ToString() + "'";
                ConnectionStr.executsql_edit(sqlc);
            }
        }

        private void label28_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A three-state toggle in which the button text is both the label and the stored state.
        /// "NO feed" means no feed row exists yet, so one is inserted with status Y. "OFF feed"
        /// updates the row to Y, and "ON feed" updates it to N. Any other text does nothing, so
        /// changing these labels without changing the comparisons stops the toggle from working.
        /// </summary>
        private void bt_feed_Click(object sender, EventArgs e)
        {
            string sql = "";
            if (bt_feed.Text == "NO feed")
            {
                sql = "insert into feed (an,status_feed) values ('" + an_st + "','Y')";
                ConnectionStr.ins_phar_ok(sql);
                bt_feed.BackColor = Color.DarkGreen;
                bt_feed.ForeColor = Color.White;
                bt_feed.Text = "ON feed";
            }
            else if (bt_feed.Text == "OFF feed")
            {
                sql = "update feed set status_feed = 'Y' where an = '" + an_st + "'";
                ConnectionStr.ins_phar_ok(sql);
                bt_feed.BackColor = Color.DarkGreen;
                bt_feed.ForeColor = Color.White;
                bt_feed.Text = "ON feed";
            }
            else if (bt_feed.Text == "ON feed")
            {
                sql = "update feed set status_feed = 'N' where an = '" + an_st + "'";
                ConnectionStr.ins_phar_ok(sql);
                bt_feed.BackColor = Color.Crimson;
                bt_feed.ForeColor = Color.White;
                bt_feed.Text = "OFF feed";
            }
        }


        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
       

        #region ***** drugcont
        /// <summary>
        /// Works the same way as Gettabledrugorder but reads the g3_icode column of dgv_con and
        /// fills table_drugcont. The table stays null when no icode has a drugsetting row.
        /// </summary>
        private void Gettabledrugcont()
        {
            table_drugcont = null;
            bool ck1 = false;

            foreach (DataGridViewRow dr in dgv_con.Rows)
            {
                string sqlc = "select * from drugsetting where icode = '" + dr.Cells["g3_icode"].Value.ToString() + "'";
                DataTable dtc = ConnectionStr.executsql_intra(sqlc);
                if (dtc.Rows.Count > 0)
                {
                    if (ck1 == false)
                    {
                        table_drugcont = dtc;
                        ck1 = true;
                    }
                    else
                    {
                        table_drugcont.Merge(dtc);
                    }
                }

            }
        }
        #endregion

        #region check epo
        /// <summary>
        /// Finds the first row of tabledrug_now whose activeingredient contains "epoetin"; the
        /// match is case-sensitive. For that row it loads the comma-joined epoetin icodes from
        /// t_drug_epoetin and takes the patient's two newest opitemrece rows among them. If the
        /// second newest differs from the current item's icode, a popup shows both drug names. For
        /// example, history [X, Y] and current item Z gives Y != Z, so the popup opens. The method
        /// returns after the first epoetin row, so later epoetin rows are not checked.
        /// </summary>
        private void check_epo()
        {
            if (tabledrug_now != null)
            {
                foreach (DataRow item in tabledrug_now.Rows)
                {
                    if (item["activeingredient"].ToString().Contains("epoetin"))
                    {
                        string sqlc = "select group_concat(icode) from t_drug_epoetin ";
                        DataTable dtc = ConnectionStr.executsql_intra(sqlc);
                        // An aggregate with no GROUP BY always returns one row, holding NULL when
                        // nothing matches. DBNull.ToString() gives "", so "" means no epoetin
                        // codes are configured.
                        if (dtc.Rows[0][0].ToString() != "")
                        {
                            // The aggregate result has exactly one row, so this loop runs once.
                            foreach (DataRow dr in dtc.Rows)
                            {
                                sqlc = "select icode \n" +
                                    "from \n" +
                                    "opitemrece\n" +
                                    "where hn = '" + EscapeSqlText(hn.Text) + "'\n" +
                                    "and icode in("+ dr[0].ToString() + ") \n" +
                                    "ORDER BY rxdate desc,rxtime DESC\n" +
                                    "limit 2";
                                DataTable dtc2 = ConnectionStr.executsql(sqlc);
                                // A check needs at least two earlier dispensings, because only the
                                // row at index 1 is compared.
                                if (dtc2.Rows.Count > 1)
                                {
                                    if (dtc2.Rows[1][0].ToString() != item["icode"].ToString())
                                    {
                                        f_pop_std fpstd = new f_pop_std();
                                        fpstd.label1.Text = "ผู้ป่่วยได้รับยา epoetin ไม่ใช่รหัสยาเดิม โปรดตรวจสอบ";
                                        fpstd.richTextBox1.Text = oi.opdipd.Get_drugname(item["icode"].ToString())+Environment.NewLine+ oi.opdipd.Get_drugname(dtc2.Rows[1][0].ToString());
                                        fpstd.ShowDialog();
                                    }
                                }                               
                            }
                        }
                   
                        return;
                    }
                }
            }
        }
        #endregion

        #region scan_pharms
        /// <summary>
        /// Closes any open f_scan_pic before loading, found by name in OpenForms. It then refills
        /// the static scan list with the order's scan ids and opens a new viewer on the first id at
        /// page 1. With more than one screen, the viewer takes the full bounds of
        /// Screen.AllScreens[1]. When the order has no scans, the old viewer is still closed and no
        /// new one opens.
        /// </summary>
        private void load_scan_pharms(string orderno)
        {
            // close
            Form fs = System.Windows.Forms.Application.OpenForms["f_scan_pic"];
            if (fs != null)
            {
                fs.Close();
            }


            string sqlc = "select id from scan_detail where order_no = '" + orderno + "'";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                f_scan_list.datascanlist.Rows.Clear();
                foreach (DataRow item in dtc.Rows)
                {
                    f_scan_list.datascanlist.Rows.Add(new object[] { item["id"].ToString() });
                }

                int numberOfScreens = Screen.AllScreens.Length;
                if (numberOfScreens > 1)
                {
                    f_scan_pic f = new f_scan_pic();
                    f.idscan = dtc.Rows[0][0].ToString();
                    f.curpage = 1;
                    f.StartPosition = FormStartPosition.Manual;
                    f.Bounds = Screen.AllScreens[1].Bounds;
                    f.Show();
                }
                else
                {
                    f_scan_pic f = new f_scan_pic();
                    f.idscan = dtc.Rows[0][0].ToString();
                    f.curpage = 1;
                    f.Show();
                }
            }
        }
        /// <summary>
        /// Works like load_scan_pharms but for the whole admission, with the newest id first
        /// because of the descending order. It does not close a viewer that is already open.
        /// lblpage is set to "1" and then overwritten with the row count, so the label shows the
        /// count. loadpage runs after Show.
        /// </summary>
        private void load_scan_pharms_an(string an)
        {
            string sqlc = "select id from scan_detail where an = '" + an + "' order by id desc ";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                f_scan_list.datascanlist.Rows.Clear();
                foreach (DataRow item in dtc.Rows)
                {
                    f_scan_list.datascanlist.Rows.Add(new object[] { item["id"].ToString() });
                }

                int numberOfScreens = Screen.AllScreens.Length;
                if (numberOfScreens > 1)
                {
                    f_scan_pic f = new f_scan_pic();
                    f.idscan = dtc.Rows[0][0].ToString();
                    f.curpage = 1;
                    f.lblpage.Text = "1";
                    f.lblpage.Text = dtc.Rows.Count.ToString();
                    f.StartPosition = FormStartPosition.Manual;
                    f.Bounds = Screen.AllScreens[1].Bounds;
                    f.Show();
                    f.loadpage();
                }
                else
                {
                    f_scan_pic f = new f_scan_pic();
                    f.idscan = dtc.Rows[0][0].ToString();
                    f.curpage = 1;
                    f.lblpage.Text = "1";
                    f.lblpage.Text = dtc.Rows.Count.ToString();
                    f.Show();
                    f.loadpage();
                }
            }
        }
        #endregion

        #region  function
        /// <summary>
        /// Acts as a feature switch. It returns true when name_function holds a row with exactly
        /// this name and st = 'Y'. A missing name gives false.
        /// </summary>
        public static bool chk_function(string fun)
        {
            string sqlc = "select * from name_function where name_function = '" + fun + "' and st = 'Y' ";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region kph_check
        /// <summary>
        /// Compares the active medication plan with the confirmed continuous orders read through
        /// execut_kph. Grid columns 0–2 hold the plan's icode, name and usage, and columns 3–5 hold
        /// the order's icode, name and detail. Orders that an 'off' item has cancelled are dropped,
        /// and the rest are matched to plan rows by icode. A matched order whose detail differs
        /// from the plan usage is painted yellow. An unmatched order gets its own row with an empty
        /// plan side. A message appears only when some row's two icodes differ, leaving out IV
        /// solutions.
        /// </summary>
        private void kphcheckcon()
        {
            if (!chk_function("เปิดใช้งานเปรียบเทียบ ZALROBEX/Hosxp"))
            {
                return;
            }
            dgv_kph_check.Rows.Clear();
            int r1 = 0;
            int r2 = 0;
            bool cs = true;

            // A plan counts as active when offdate is after today or null. usagefull uses the
            // sp_use names when sp_use is non-empty and the common usage name otherwise.
            string sqlc = @"SELECT i.an,m.icode,CONCAT(`name`,' ',strength,' ',units) as drugname 
,u.common_name,m.sp_use
,if(m.sp_use <> ''
,concat(COALESCE(sp.name1,''),' ',COALESCE(sp.name2,''),' ',COALESCE(sp.name3,''))
,u.common_name
) as usagefull
FROM
ipt i
JOIN medplan_ipd m on i.an=m.an
join drugitems d on d.icode = m.icode
left outer join drugusage u on u.drugusage = m.drugusage
LEFT OUTER JOIN sp_use sp on sp.sp_use=m.sp_use
where i.an = '"+an_st+ @"'
and (offdate > CURDATE() or offdate is null)";
            DataTable dth = ConnectionStr.executsql(sqlc);
            if (dth.Rows.Count > 0)
            {
                foreach (DataRow dr in dth.Rows)
                {
                    r1++;
                    dgv_kph_check.Rows.Add(new object[] { dr["icode"].ToString(),dr["drugname"].ToString(),dr["usagefull"].ToString(),"","","" });
                }
                    
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("icode", typeof(string));
            dt.Columns.Add("order_item_detail", typeof(string));
            dt.Columns.Add("order_id", typeof(string));
            dt.Columns.Add("off_order_item_id", typeof(string));
            dt.Columns.Add("order_item_id", typeof(string));
            sqlc = @"SELECT icode,order_item_detail,o.order_id,off_order_item_id,order_item_id
 FROM
 ipd_order o
 join ipd_order_item i on o.order_id=i.order_id
 where o.an = '"+an_st+ @"'
and o.order_type = 'continuous'
and order_item_type in ('med','off')
and order_confirm = 'Y'
ORDER BY i.order_item_id";
            DataTable dth1 = ConnectionStr.execut_kph(sqlc);
 
            // A null result ends the check with only the plan side filled, and no message is
            // shown.
            if(dth1 == null)
            {
                return;
            }

            if (dth1.Rows.Count > 0)
            {
                //check off 
                foreach (DataRow row1 in dth1.Rows)
                {
                    int c1 = 0;

                    foreach (DataRow row2 in dth1.Rows)
                    {
                        if (row1["order_item_id"].ToString() == row2["off_order_item_id"].ToString())
                        {
                            c1++;
                            break;
                        }
                    }
                    if (c1 == 0)
                    {
                        // Off items and other rows with an empty icode are never carried into dt.
                        if (row1["icode"].ToString() != "")
                        {
                            dt.Rows.Add(new object[] { row1["icode"].ToString(), row1["order_item_detail"].ToString() });
                        }
                    }

                }
            }
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow fk in dt.Rows)
                {
                    int j = 0;
                    // An order fills the right side of every plan row with the same icode. If the
                    // plan holds the same drug twice, both rows receive it.
                    foreach (DataGridViewRow df in dgv_kph_check.Rows)
                    {
                        if (fk["icode"].ToString() == df.Cells[0].Value.ToString())
                        {
                            j++;
                            r2++;
                            df.Cells[3].Value = fk["icode"].ToString();
                            df.Cells[4].Value = oi.opdipd.Get_drugname(fk["icode"].ToString());
                            df.Cells[5].Value = fk["order_item_detail"].ToString();

                            // Both sides are trimmed only at the ends, so any inner difference in
                            // the text, even spacing, counts as a detail mismatch.
                            if (fk["order_item_detail"].ToString().Trim() != df.Cells[2].Value.ToString().Trim())
                            {
                                df.Cells[5].Style.BackColor = Color.Yellow;
                                cs = false;
                            }

                        }
                    }
                    if(j == 0)
                    {
                        r2++;
                        // The new row has empty plan cells, so it never matches a later order's
                        // non-empty icode while the outer loop goes on.
                        dgv_kph_check.Rows.Add(new object[] { "", "", "", fk["icode"].ToString(),oi.opdipd.Get_drugname(fk["icode"].ToString()), fk["order_item_detail"].ToString() });
                    }
                }
            }
            if(dgv_kph_check.Rows.Count > 0)
            {
                int ex = 0;
                foreach (DataGridViewRow drr in dgv_kph_check.Rows)
                {
                    // Every row was added with six non-null values, so ToString() is never called
                    // on null here.
                    if(drr.Cells[0].Value.ToString() =="" && drr.Cells[3].Value.ToString() == "")
                    {
                        continue;
                    }
                    // A row is skipped when either side is an IV solution, meaning an icode in
                    // drug group 5.
                    if(chk_iv_solution(drr.Cells[0].Value.ToString()))
                    {
                        continue;
                    }
                    if(chk_iv_solution(drr.Cells[3].Value.ToString()))
                    {
                        continue;
                    }
                    // Only plan-only and order-only rows count here, because matched rows hold
                    // equal icodes. For example, plan [A, B] and orders [A] give one difference,
                    // from B. A yellow detail mismatch alone does not raise the message.
                    if (drr.Cells[0].Value.ToString() != drr.Cells[3].Value.ToString())
                    {
                        ex++;
                    }
                }
                if(ex > 0)
                {
                    MessageBox.Show("มีรายการยาใน ZALROBEX ไม่เท่ากับ Hosxp");
                }
            }
        }
        #endregion

        #region chk_iv_solution
        /// <summary>
        /// Returns true when the icode is listed in drug_group_detail under group 5. kphcheckcon
        /// uses it to leave IV solutions out of its comparison.
        /// </summary>
        public static bool chk_iv_solution(string icode)
        {
            string sqlc = "SELECT icode\n" +
                "FROM\n" +
                "drug_group_detail\n" +
                "where drug_group_id = 5 and icode = '"+icode+"'";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region check_feed_click
        /// <summary>
        /// Runs only when the feed row for anfeed has status Y. It then looks for group 9 drugs
        /// among the patient's drugs. If order_no is empty it scans the continuous plan table, and
        /// if both arguments are set it scans the current order items. Each drug not yet logged in
        /// lab_drug_result gets an event through insert_event. The log lookups and inserts use the
        /// form fields an_st and orderno_st; the parameters only pick the feed row and the mode.
        /// </summary>
        public void chk_drug_not_ngfeed(string anfeed,string order_no)
        {
            string sqlc = "select * from feed where an = '" + anfeed + "' and status_feed = 'Y' ";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count == 0)
            {
                return;
            }

            string Msg = "";
            sqlc = @"SELECT icode
FROM
drug_group_detail
where drug_group_id = 9 ";
            DataTable dtdrug = ConnectionStr.executsql_intra(sqlc);
            if(dtdrug.Rows.Count > 0)
            {
                foreach (DataRow d in dtdrug.Rows)
                {
                    // When anfeed is empty, neither branch runs and nothing is logged.
                    if(anfeed != "" && order_no == "")
                    {
                        foreach (DataRow dr in oi.C_drugusage.datatabledrugitemusagemedplan.Rows)
                        {
                            // The log lookup runs for every plan row before the icode comparison,
                            // so it costs one query for each pair of drug and plan row. A plan row
                            // is treated as already logged when a row exists for its
                            // med_plan_number.
                            sqlc = "select * from lab_drug_result where  an = '" + an_st + "'  and icode = '" + d["icode"].ToString() + "'  and med_plan_number = '" + dr["med_plan_number"].ToString() + "'";
                            DataTable dtcheck = ConnectionStr.executsql_intra(sqlc);
                            if (dtcheck.Rows.Count > 0)
                            {
                                continue;
                            }
                            // The break leaves after the first matching plan row, so one drug is
                            // logged at most once per call in this mode.
                            if (d["icode"].ToString() == dr["icode"].ToString())
                            {
                                insert_event(dr["med_plan_number"].ToString(), "", dr["icode"].ToString(), dr["activeIngredient"].ToString());
                                Msg = oi.opdipd.Get_drugname(d["icode"].ToString()) + " " + Environment.NewLine;
                                break;
                            }
                        }
                    }
                    else if (order_no != "" && anfeed != "")
                    {
                        foreach (DataRow dr in oi.C_drugusage.datatabledrugitemusage.Rows)
                        {
                            if (d["icode"].ToString() == dr["icode"].ToString())
                            {

                                sqlc = "select * from lab_drug_result where  an = '" + an_st + "'  and icode = '" + d["icode"].ToString() + "'  and orderno = '" + orderno_st + "'";
                                DataTable dtcheck = ConnectionStr.executsql_intra(sqlc);
                                // A drug already logged for this order moves on to the next order
                                // row. Another row with the same icode runs the lookup again.
                                if (dtcheck.Rows.Count > 0)
                                {
                                    continue;
                                }
                                insert_event("", orderno_st, dr["icode"].ToString(), dr["activeIngredient"].ToString());
                                Msg = oi.opdipd.Get_drugname(d["icode"].ToString()) + " " + Environment.NewLine;
                                break;
                            }
                        }
                    }
                    
                }
                // Msg is assigned, not appended, so the alert names only the last drug found.
                // Setting open_drug_event makes opendrugevent open the manager later.
                if (Msg != "")
                {
                    alert_msg_total = "ผู้ป่วยมีสถานะให้ยาหรือสารอาหารทางสายยาง และได้รับยา \n" + Msg;
                    open_drug_event = true;

                }
            }
        }

        /// <summary>
        /// Logs a 'Drug-feed' event with status_follow and true_case set to Y. mpn carries the plan
        /// number in the first mode and odn the order number in the second; the unused one is
        /// stored as ''. The server time must be refreshed first, because datetimesever and
        /// datesever are read while the statement is built.
        /// </summary>
        private void insert_event(string mpn,string odn,string icode,string genname)
        {
            oi.C_time.Settimefromsever();
            string sqlc = "INSERT INTO `lab_drug_result` \n( `hn`, `an`, `vn`\n, `lab`, `drug`, `lab_min`, `lab_max`, `lab_now`, `lab_crcl`\n, `manage`, `manage_result`, `manage_user`\n, `manage_result_user`, `manage_datetime`, `manage_result_datetime`\n, `consult`, `consult_result`\n, `adr`, `drp`, `me`, `status_follow`, `true_case`, `trigger_st`\n, `drugusage`, `med_plan_number`, `ward`,user_alert,date_alert,date_time_alert,drug_event,orderno,icode)\n VALUES ('" + hn_ipd_st + "', '" + an_st + "', NULL\n, NULL,'" + genname + "', NULL, NULL,NULL, NULL\n, NULL, NULL, '" + f_login.loginname_st + "'\n, NULL, '" + oi.C_time.datetimesever + "', NULL\n, NULL, NULL\n, NULL, NULL, NULL, 'Y', 'Y', NULL \n, NULL, '" + mpn + "', '" + wardname_st + "','" + f_login.loginname_st + "','" + oi.C_time.datesever + "','" + oi.C_time.datetimesever + "','Drug-feed','" + odn + "','" + icode + "');";
            ConnectionStr.executsql_intra(sqlc);
        }

        #endregion

        #region mnhpirich
        /// <summary>
        /// This menu item and mngotowin2 both open the same view for the current admission.
        /// </summary>
        private void mngotowin_Click(object sender, EventArgs e)
        {
            loadgotowin(an_st);
        }

        private void mngotowin2_Click(object sender, EventArgs e)
        {
            loadgotowin(an_st);
        }
        #endregion

        #region check_and_popup_all

        /// <summary>
        /// Shows the text gathered in alert_msg_total in a modal window, and nothing when the text
        /// is empty.
        /// </summary>
        private void popup_when_load()
        {
            if (alert_msg_total != "")
            {
                f_alert_msg_total f = new f_alert_msg_total();
                f.richTextBox1.Text = alert_msg_total;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the lab-drug manager for this admission without blocking when a check has set
        /// open_drug_event. Only an_event, typepop and drugevent are set, so show_manager and
        /// showpop keep whatever static values an earlier opening left.
        /// </summary>
        private void opendrugevent()
        {

            if (open_drug_event)
            {
                f_manage_lab_drug f = new f_manage_lab_drug();
                f_manage_lab_drug.an_event = an_st;
                f_manage_lab_drug.typepop = "i";
                f_manage_lab_drug.drugevent = "";
                f.Show();
            }
        }

        #endregion

        /// <summary>
        /// Opens the manager for this admission with show_manager set to "Y" and showpop set to
        /// true, whatever the state of open_drug_event.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            f_manage_lab_drug f = new f_manage_lab_drug();
            f_manage_lab_drug.an_event = an_st;
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.drugevent = "";
            f_manage_lab_drug.show_manager = "Y";
            f_manage_lab_drug.showpop = true;
            f.Show();
            
        }

        /// <summary>
        /// Resets open_drug_event, then decides whether unhandled drug events remain. When the
        /// switch is on and every log row for the admission has a non-empty appropriate value, it
        /// returns at once and leaves button4's colour unchanged. Otherwise it takes the newest log
        /// id for each lab and drug pair. No pairs makes the button transparent. Any pair makes it
        /// crimson, and the flag is set when there is no manager row at all, or when a pair's
        /// newest log id is higher than that of the manager row with the same lab and drug.
        /// </summary>
        private void chk_drugevent()
        {
            open_drug_event = false;
            //check all appropriate
            if (f_function_set.use_function("ปิดการแจ้งเตือน Trigger เมื่อจัดการเคสครบแล้ว")){
                string sql = "SELECT appropriate \n" +
                "FROM\n" +
                "lab_drug_result\n" +
                "where an = '" + an_st + "'\n";
                DataTable dtappr = ConnectionStr.executsql_intra(sql);
                if (dtappr.Rows.Count > 0)
                {
                    int countnull = 0;
                    foreach (DataRow dr in dtappr.Rows)
                    {
                        // A NULL appropriate value also reads as "", so it counts as unhandled.
                        if (dr["appropriate"].ToString() == "")
                        {
                            countnull++;
                            break;
                        }
                    }

                    // A count of zero means every log row has been judged, so no alert is needed.
                    if(countnull == 0)
                    {
                        return;
                    }
                }
            }
            //เช็คว่ามีการส่งหรือยัง
            var sqlc = "SELECT MAX(id) as id_,an,lab,drug\n" +
                "FROM\n" +
                "lab_drug_result\n" +
                "where an = '" + an_st + "'\n" +
                "GROUP BY an,lab,drug;";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                button4.BackColor = Color.Crimson;

                // chk manager
                sqlc = "SELECT MAX(id) as id_ ,an,lab,drug\n" +
                                "FROM\n" +
                                "lab_drug_manager\n" +
                                "where an = '" + an_st + "'\n" +
                                "GROUP BY an,lab,drug;";
                DataTable dtcm = ConnectionStr.executsql_intra(sqlc);

                if (dtcm.Rows.Count > 0)
                {

                    foreach (DataRow r1 in dtc.Rows)
                    {
                        if (r1["id_"].ToString() != "")
                        {
                            int m_id = int.Parse(r1["id_"].ToString());
                            foreach (DataRow r2 in dtcm.Rows)
                            {
                                if (r2["id_"].ToString() != "")
                                {
                                    int c_id = int.Parse(r2["id_"].ToString());
                                    // Pairs are compared by lab and drug text. A log pair with no
                                    // manager pair of the same names never sets the flag here. For
                                    // example, a log id of 42 against a manager id of 40 sets it.
                                    if (r1["lab"].ToString() == r2["lab"].ToString() && r1["drug"].ToString() == r2["drug"].ToString())
                                    {
                                        if (m_id > c_id)
                                        {
                                            open_drug_event = true;
                                            button4.BackColor = Color.Crimson;
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    open_drug_event = true;
                }

                
            }
            else
            {
                button4.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Runs the drug-lab scan synchronously before opening the manager. The manager opens with
        /// an empty an_event, the 'Drug-Lab' event type and showpop set to false, so it sees the
        /// events just logged.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            getdruglab();
            f_manage_lab_drug.an_event = "";
            f_manage_lab_drug.typepop = "i";
            f_manage_lab_drug.show_manager = "N";
            f_manage_lab_drug f = new f_manage_lab_drug();
            f_manage_lab_drug.drugevent = "Drug-Lab";
            f_manage_lab_drug.showpop = false;
            f.Show();
        }

        /// <summary>
        /// For each active lab_drug rule with trigger_st = 'N', it finds the drugsetting icodes
        /// whose activeingredient starts with the rule's generic name or contains it after a space.
        /// It then finds admissions not yet discharged that have an active plan for those drugs,
        /// grouped to one row per admission. For each admission it checks the latest lab value, or
        /// for 'Crcl' a clearance worked out from Creatinine. A value inside the range is logged
        /// once for each admission, lab and drug.
        /// </summary>
        private void getdruglab()
        {
            string sql = "select lab,generic_name,lab_min,lab_max,id,trigger_st from lab_drug where st = 'Y'  and trigger_st = 'N' ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each icode is wrapped in single quotes so the list can go straight into an
                    // IN clause, as in 'A','B'.
                    sql = "SELECT GROUP_CONCAT('''',icode,'''') as icode_x\n" +
                    "FROM\n" +
                    "drugsetting\n" +
                    "where (activeingredient like '" + dr["generic_name"].ToString() + "%' or activeingredient like '% " + dr["generic_name"].ToString() + "%')";
                    DataTable dtq = ConnectionStr.executsql_intra(sql);
                    // Without GROUP BY the aggregate always returns one row, and NULL becomes ""
                    // when no drug matches.
                    if (dtq.Rows[0][0].ToString() != "")
                    {
                        sql = "select a.an,o.icode,a.hn,a.ward,med_plan_number,bw,age_y,sex,drugusage,sp_use  \n" +
                        "FROM\n" +
                        "an_stat a join ipt i on i.an=a.an \n" +
                        "JOIN medplan_ipd o on a.an=o.an\n" +
                        "where a.dchdate is NULL\n" +
                        "and (o.offdate is null or o.offdate > CURDATE())\n" +
                        "and icode in (" + dtq.Rows[0]["icode_x"].ToString() + ") " +
                        " group by a.an ";
                        DataTable dtqq = ConnectionStr.executsql(sql);
                        if (dtqq.Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dtqq.Rows)
                            {
                                // An admission whose bw is not numeric is skipped, because the
                                // clearance formula divides it by 1000.
                                if (!oi.lab.chk_number_lab(dr1["bw"].ToString()))
                                {
                                    continue;
                                }
                                string lab = dr["lab"].ToString();
                                if (dr["lab"].ToString() == "Crcl")
                                {
                                    lab = "Creatinine";
                                }
                                DataTable dt1 = oi.lab.lastlabfromlabgroup_labdrug_alert(lab, dr1["hn"].ToString());
                                if(dt1 == null)
                                {
                                    continue;
                                }
                                if(dt1.Rows.Count == 0)
                                {
                                    continue;
                                }
                                if (!oi.lab.chk_number_lab(dt1.Rows[0]["lab_order_result"].ToString()))
                                {
                                    continue;
                                }
                                double lab_now;
                                string lab_crcl = "";

                                lab_now = double.Parse(dt1.Rows[0]["lab_order_result"].ToString());

                                

                                if (dr["lab"].ToString() == "Crcl")
                                {
                                    // The clearance replaces the raw creatinine value, and it is
                                    // kept in lab_crcl for the log row.
                                    lab_now = double.Parse(oi.lab.crcl((double.Parse(dr1["bw"].ToString()) / 1000).ToString(), dr1["age_y"].ToString(), dt1.Rows[0]["lab_order_result"].ToString(), dr1["sex"].ToString()));
                                    lab_crcl = lab_now.ToString();
                                }
                                // A zero result is treated as no value. A rule whose range
                                // includes 0 therefore never fires on a zero result.
                                if(lab_now == 0)
                                {
                                    continue;
                                }
                                double lab_min = double.Parse(dr["lab_min"].ToString());
                                double lab_max = double.Parse(dr["lab_max"].ToString());
                                // Both bounds are inclusive. For example, with a range of 0–30 a
                                // clearance of 30 is logged and one of 31 is not.
                                if (lab_now >= lab_min && lab_now <= lab_max)
                                {
                                    // The check for an existing log ignores dates, so once an
                                    // admission, lab and drug has been logged it is never logged
                                    // again.
                                    sql = "select * from lab_drug_result where  an = '" + dr1["an"].ToString() + "'  and lab = '" + dr["lab"].ToString() + "' and drug = '" + dr["generic_name"].ToString() + "'  ";
                                    DataTable dtck = ConnectionStr.executsql_intra(sql);
                                    if (dtck.Rows.Count > 0)
                                    {
                                        continue;
                                    }
                                    // The rules query keeps only trigger_st = 'N', so de always
                                    // ends up as 'Drug-Lab' in this method.
                                    string de = "Drug-Trigger";
                                    if (dr["trigger_st"].ToString() == "N")
                                    {
                                        de = "Drug-Lab";
                                    } 

                                    string drugusage = oi.opdipd.drugusageopitemrece(dr1["drugusage"].ToString(),dr1["sp_use"].ToString());
                                    // The server time is refreshed before the insert reads
                                    // datesever and datetimesever.
                                    C_time.Settimefromsever();
                                    sql = "INSERT INTO `lab_drug_result` \n" +
                                    "( `hn`, `an`, `vn`\n" +
                                    ", `lab`, `drug`, `lab_min`, `lab_max`, `lab_now`, `lab_crcl`\n" +
                                    ", `manage`, `manage_result`, `manage_user`\n" +
                                    ", `manage_result_user`, `manage_datetime`, `manage_result_datetime`\n" +
                                    ", `consult`, `consult_result`\n" +
                                    ", `adr`, `drp`, `me`, `status_follow`, `true_case`, `trigger_st`\n" +
                                    ", `drugusage`, `med_plan_number`, `ward`,user_alert,date_alert,date_time_alert,drug_event,dep_code)\n" +
                                    " VALUES ('"+dr1["hn"].ToString()+"', '"+dr1["an"].ToString()+"', NULL\n" +
                                    ", '"+dr["lab"].ToString()+"','"+dr["generic_name"].ToString()+"', '" + lab_min.ToString() + "', '" + lab_max.ToString() + "','"+ lab_now.ToString() + "', '"+lab_crcl+ "'\n" +
                                    ", NULL, NULL, NULL \n" +
                                    ", NULL, NULL, NULL\n" +
                                    ", NULL, NULL\n" +
                                    ", NULL, NULL, NULL, 'Y', 'Y', '"+dr["trigger_st"].ToString()+ "'\n" +
                                    ", '"+drugusage+"', '"+dr1["med_plan_number"].ToString()+"', '"+ dr1["ward"].ToString() + "','"+f_login.loginname_st+ "','" + oi.C_time.datesever + "','" + oi.C_time.datetimesever + "','"+de+ "','"+f_login.depcode_st+"');";
                                    ConnectionStr.executsql_intra(sql);
                                }
                            }
                        }
                        
                    }
                }
                
            }
        }

        /// <summary>
        /// The static hn must be set before the form is created and shown.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            f_clinic_note.hn = hn_ipd_st;
            f_clinic_note f = new f_clinic_note();
            f.Show();
            
        }

        private void dgv_orderno_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
         
        }


        #region ภาพScanPharMS
        private void ดภาพScanPharMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void button9_Click(object sender, EventArgs e)
        {
            clearimagescan(); 

        }
        #region getdrugcont drug order
        /// <summary>
        /// MySqlHelper.EscapeString escapes quote and backslash characters so the value can sit
        /// inside a single-quoted MySQL literal. Only text-box values pass through it here.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Builds dt_drugcontandorderno from drugsetting rows. It takes the active continuous plan
        /// items (orderstatus 'C') for the admission number in an.Text, then adds the items on the
        /// current order number from opitemrece. The second query filters by an_st, not an.Text.
        /// The table stays null when neither source has a drug with drugsetting rows.
        /// </summary>
        private void getdrugcontandordernow()
        {
            dt_drugcontandorderno = null;
            string sql = @"SELECT icode
FROM
medplan_ipd 
where an = '" + EscapeSqlText(an.Text) + @"'
and (offdate > CURDATE() or offdate is NULL)
and orderstatus = 'C'";
            DataTable dt = ConnectionStr.executsql(sql);

            if(dt.Rows.Count > 0)
            {
                int c = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    sql = "select * from drugsetting where icode = '" + dr["icode"].ToString() + "'";
                    DataTable dt1 = ConnectionStr.executsql_intra(sql);
                    if(dt1.Rows.Count > 0)
                    {
                        c++;
                        // The counter c marks the first non-empty lookup, which becomes the base
                        // table for later merges. The second loop uses a null check instead,
                        // because the first loop may have left the table null.
                        if(c == 1)
                        {
                            dt_drugcontandorderno = dt1;
                        }
                        else
                        {
                            dt_drugcontandorderno.Merge(dt1);
                        }
                    }
                }
            }

            sql = "select icode from opitemrece where an = '"+an_st+"' and order_no = '"+EscapeSqlText(order_no.Text)+"'";
            DataTable dt2 = ConnectionStr.executsql_intra(sql);
            if (dt2.Rows.Count > 0)
            {
                foreach (DataRow dr in dt2.Rows)
                {
                    sql = "select * from drugsetting where icode = '" + dr["icode"].ToString() + "'";
                    DataTable dt1 = ConnectionStr.executsql_intra(sql);
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt_drugcontandorderno == null)
                        {
                            dt_drugcontandorderno = dt1;
                        }
                        else
                        {
                            dt_drugcontandorderno.Merge(dt1);
                        }
                    }
                }
            }
        }
        #endregion

        #region drugcombine

        /// <summary>
        /// For each non-standard drug group with both the ipd and chek_duplicate flags set, it
        /// counts how many of the group's icodes appear among the patient's current order and
        /// continuous drugs. Two or more count as a combination. The combination is logged once per
        /// admission and icode list, and load_form_drugcombine runs for every matching group, even
        /// when the log row already exists.
        /// </summary>
        private void check_drugcombine()
        {
            string sqlc = "SELECT g.*,GROUP_CONCAT(icode) as icode_x\n" +
                "FROM\n" +
                "drugitem_group g\n" +
                "join drugitem_group_detail d \n" +
                "on d.drug_group_id=g.drug_group_id " +
                " where std = 'N' \n" +
                "GROUP BY g.drug_group_id  ";
            DataTable dtc = ConnectionStr.executsql_intra(sqlc);
            if (dtc.Rows.Count > 0)
            {
                string sql = "";
                bool cb = false;
                foreach (DataRow dr in dtc.Rows)
                {
                    if (dr["icode_x"].ToString() == "")
                    {
                        continue;
                    }

                    if(dr["ipd"].ToString() == "" || dr["ipd"].ToString() =="N")
                    {
                        continue;
                    }
                    if(dr["chek_duplicate"].ToString() =="" || dr["chek_duplicate"].ToString() == "N")
                    {
                        continue;
                    }
                    // GROUP_CONCAT joins with commas by default, so splitting on ',' gets the
                    // group's icodes back without trimming.
                    string[] d_icode = dr["icode_x"].ToString().Split(',');
                    int count1 = 0;
                    string icodein = "";
                    string drugnameall = "";
                    // The patient's drug table is fetched again for each group that passes the
                    // filters.
                    DataTable dtdg = icodeduporderandcont();

                    for (int i2 = 0; i2 < d_icode.Length; i2++)
                    {
                        foreach (DataRow row in dtdg.Rows)
                        {
                            // The break counts each group member once, even if the patient's table
                            // lists it twice. For example, group {A, B, C} with patient drugs A
                            // and C gives count1 = 2 and icodein "A,C,".
                            if (row["icode"].ToString() == d_icode[i2])
                            {
                                count1++;
                                icodein = icodein + row["icode"].ToString() + ",";
                                drugnameall = drugnameall + oi.opdipd.Get_drugname(row["icode"].ToString());
                                break;
                            }
                        }
                    }
                    if (count1 > 1)
                    {
                        cb = true;
                        //chk have 
                        sql = "SELECT *\n" +
                        "FROM\n" +
                        "drug_combine_log\n" +
                        @"where an = '" + an_st + "' and icode_c = '" + icodein.Substring(0, icodein.Length - 1) + "' ";
                        DataTable dt = ConnectionStr.executsql_intra(sql);
                        if (dt.Rows.Count == 0)
                        {
                            // genid
                            int id_genid = oi.opdipd.autoid();
                            C_time.Settimefromsever();
                            string date_alert_c = C_time.datesever;
                            sql = "INSERT INTO `db_phar`.`drug_combine_log` \n" +
                           "(`id`, `icode_c`, `vn`, `hn`, `an`\n" +
                            ", `date_alert`, `confirm`, `user_confirm`,drug_group_id ) \n" +
                            "VALUES (" + id_genid.ToString() + ", '" +icodein.Substring(0, icodein.Length - 1) +
                            "', NULL, '" + hn_ipd_st + "', '" + an_st + "'\n" +
                            ", '" + date_alert_c + "', 'N', '" + f_login.loginname_st + "', '" +
                            dr["drug_group_id"].ToString() + "');";
                            ConnectionStr.executsql_intra(sql);
                            
                        }
                        load_form_drugcombine();
                    }
                   
                }
            }
        }

        #endregion

        /// <summary>
        /// Opens the send form modally with the current admission and HN.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            f_send_clinic_new f = new f_send_clinic_new();
            f.an = an_st;
            f.hn = hn_ipd_st;
            f.ShowDialog();
        }
        /// <summary>
        /// Each tick adds one to c_clinicnote. Odd counts paint button6 magenta and even counts
        /// make it transparent. At the 100th tick the timer stops and the counter resets, and
        /// because 100 is even the button ends transparent after 50 flashes.
        /// </summary>
        private void timerblinkclinic_Tick(object sender, EventArgs e)
        {
            c_clinicnote = c_clinicnote + 1;

            if (c_clinicnote % 2 == 0)
            {
                button6.BackColor = Color.Transparent;
            }
            else
            {
    
                button6.BackColor = Color.Magenta;
            }
            if (c_clinicnote == 100)
            {
                timerblinkclinic.Enabled = false;
                c_clinicnote = 0;
            }
        }
       
        
    }
}
