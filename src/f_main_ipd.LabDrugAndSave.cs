/*
 * Saves an inpatient dispensing record for the selected order, after running a chain of safety
 * checks. save_prescrib drives the flow: it sets the shared flag oi.c_value.cancel_dispens to
 * true, calls the checks, and stops as soon as any of them has set the flag to false. If nothing
 * cancels, it inserts or updates the rx_dispens_ipd row, then writes the scan, preparation and
 * stock records. lab_drug and druglab_ipd compare the patient's latest lab results with configured
 * ranges and with the drugs on the order. lab_drug records each new alert in lab_drug_result and
 * clears the flag, which cancels the save; druglab_ipd only shows a message. Form state such as
 * order_no, an_st, hn_ipd_st and the current row of dgv_orderno supplies the keys for every query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        /// <summary>
        /// Checks each trigger lab against the drugs on the order and on the medication plan, and
        /// inserts a lab_drug_result row for every rule hit that has no record yet. An insert sets
        /// open_drug_event to true and cancel_dispens to false, so save_prescrib stops at its next
        /// flag test.
        /// </summary>
        private void lab_drug()
        {
            // Starts each run false; only an insert below sets it back to true.
            open_drug_event = false;
            string sql;
            double lab_now;
            double minlab;
            double maxlab;
            sql = @"SELECT lab
FROM
lab_drug
where st = 'Y' and trigger_st = 'Y' 
GROUP BY lab";
            // GROUP BY lists each active trigger lab once, so each lab result is fetched and
            // parsed once however many rules share it.
            DataTable dt_lab = ConnectionStr.executsql_intra(sql);

            if (dt_lab.Rows.Count > 0)
            {
                // Declared outside the lab loop, so it keeps the most recent Crcl value across
                // later labs. It stays "0" until the Crcl lab has been processed, and only the
                // medication-plan insert stores it.
                string col_crcl = "0";
                foreach (DataRow dr in dt_lab.Rows)
                {

                    // Takes the patient's latest result for this lab; a null or empty table skips
                    // the lab.
                    DataTable dt_lab_result = oi.lab.lastlabfromlabgroup_labdrug(dr[0].ToString(), hn_ipd_st);
                    if (dt_lab_result == null || dt_lab_result.Rows.Count == 0)
                    {
                        continue;
                    }

                    string lab_text = dt_lab_result.Rows[0]["lab_order_result"].ToString();

                    // Cuts off any bracketed suffix before the numeric check, so "5.2 [H]" becomes
                    // "5.2".
                    if (lab_text.Contains("["))
                    {
                        int n = lab_text.IndexOf("[");
                        if (n != -1)
                        {
                            lab_text = lab_text.Substring(0, n).Trim();
                        }
                    }

                    // Skips results that chk_number_lab rejects, so double.Parse below only sees
                    // text that passed that check.
                    if (oi.lab.chk_number_lab(lab_text) == false)
                    {
                        continue;
                    }


                    lab_now = double.Parse(lab_text);

                    // For the lab named Crcl, the raw result is replaced by oi.lab.crcl, computed
                    // from bw_st, age_st, the raw text and sex_st. That computed value is what
                    // gets compared with the range and stored.
                    if (dr["lab"].ToString() == "Crcl")
                    {
                        lab_now = double.Parse(oi.lab.crcl(bw_st, age_st, lab_text, sex_st));
                        col_crcl = lab_now.ToString();
                    }
                    sql = @"SELECT generic_name,lab_min,lab_max,id,lab,trigger_st
FROM
lab_drug
where st = 'Y'  and (depart = 'I' or depart = 'OI')   
and lab = '" + dr[0].ToString() + @"'";
                    DataTable dt_drug_lab = ConnectionStr.executsql_intra(sql);
                    if (dt_drug_lab.Rows.Count > 0)
                    {
                        string word_ex;

                        foreach (DataRow dr_word in dt_drug_lab.Rows)
                        {

                            word_ex = dr_word["generic_name"].ToString();
                            // The bounds are parsed per rule, so a non-numeric lab_min or lab_max
                            // throws here.
                            minlab = double.Parse(dr_word["lab_min"].ToString());
                            maxlab = double.Parse(dr_word["lab_max"].ToString());

                            string type_lab = "Drug-Lab";
                            if (dr_word["trigger_st"].ToString() == "Y")
                            {
                                type_lab = "Drug-Trigger";
                            }
                            // First pass: matches the rule against each row of the order detail
                            // grid.
                            foreach (DataGridViewRow dgv_row in dgv_detail.Rows)
                            {
                                // Both names are split on '+' and trimmed, then compared for
                                // exact, case-sensitive equality. CheckCount > 0 means at least
                                // one ingredient is shared; for example, "amoxicillin + clavulanic
                                // acid" against a rule for "clavulanic acid" gives a count of 1.
                                string[] array_a = dgv_row.Cells["genname"].Value.ToString().Split('+');
                                string[] array_b = word_ex.Split('+');
                                int CheckCount = 0;
                                for (int i = 0; i < array_a.Length; i++)
                                {
                                    for (int j = 0; j < array_b.Length; j++)
                                    {
                                        if (array_a[i].Trim() == array_b[j].Trim())
                                        {
                                            CheckCount++;
                                            break;
                                        }
                                    }
                                }
                                if (CheckCount > 0)
                                {

                                    // Both bounds are inclusive. With lab_min 0 and lab_max 30, a
                                    // value of 30 alerts and 30.5 does not.
                                    if (lab_now >= minlab && lab_now <= maxlab)
                                    {
                                        // The duplicate test decides how often a rule re-alerts.
                                        // Drug-Trigger includes lab_now, so a new lab value
                                        // creates a new record. Drug-Lab matches only on an, lab
                                        // and drug, so it records once per admission whatever the
                                        // value.
                                        if (type_lab == "Drug-Trigger")
                                        {
                                            sql = @"select *
FROM
lab_drug_result
where 
an = '" + an_st + @"' 
and lab = '" + dr_word["lab"].ToString() + @"' 
and lab_now = " + lab_now + @" 
and drug = '" + dr_word["generic_name"].ToString() + @"' 
";
                                        }
                                        else
                                        {
                                            sql = @"select *
FROM
lab_drug_result
where 
an = '" + an_st + @"' 
and lab = '" + dr_word["lab"].ToString() + @"'  
and drug = '" + dr_word["generic_name"].ToString() + @"' 
";
                                        }

                                        DataTable dt_lab_drug = ConnectionStr.executsql_intra(sql);
                                        // If a matching record already exists, continue moves on
                                        // to the next grid row without inserting.
                                        if (dt_lab_drug.Rows.Count > 0)
                                        {
                                            continue;
                                        }
                                        // Refreshes the server time so that date_alert and
                                        // date_time_alert hold the moment of this insert.
                                        oi.C_time.Settimefromsever();
                                        // lab_crcl is NULL in this insert, status_follow and
                                        // true_case are 'Y', drugusage comes from the grid's
                                        // usage_text, and drug_event holds type_lab.
                                        sql = @"INSERT INTO `lab_drug_result` 
( `hn`, `an`, `vn`
, `lab`, `drug`, `lab_min`, `lab_max`, `lab_now`, `lab_crcl`
, `manage`, `manage_result`, `manage_user`
, `manage_result_user`, `manage_datetime`, `manage_result_datetime`
, `consult`, `consult_result`
, `adr`, `drp`, `me`, `status_follow`, `true_case`, `trigger_st`
, `drugusage`, `med_plan_number`, `ward`,user_alert,date_alert,date_time_alert,drug_event,dep_code,orderno )
 VALUES ('" + hn_ipd_st + @"', '" + an_st + @"', NULL
, '" + dr_word["lab"].ToString() + "','" + dr_word["generic_name"].ToString() + "', '" + minlab.ToString() + "', '" + maxlab.ToString() + "','" + lab_now.ToString()
+ @"',NULL 
, NULL, NULL, NULL 
, NULL, NULL , NULL
, NULL, NULL
, NULL, NULL, NULL, 'Y', 'Y', '" + dr_word["trigger_st"]?.ToString() + @"'
, '" + dgv_row.Cells["usage_text"].Value.ToString() + @"', NULL, '" + ward + "','" + f_login.loginname_st + "','" + oi.C_time.datesever + "','" + oi.C_time.datetimesever + @"','" + type_lab + "','" + f_login.depcode_st + "','" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + @"');";
                                        ConnectionStr.executsql_intra(sql);


                                        // break ends the grid scan for this rule, so the grid
                                        // contributes at most one new row per rule.
                                        open_drug_event = true;
                                        oi.c_value.cancel_dispens = false;
                                        break;
                                    }
                                }
                            }
                            // Second pass: the same rule is matched against medication-plan items
                            // by their activeIngredient field.
                            DataTable dt_program = oi.C_drugusage.datatabledrugitemusagemedplan;
                            foreach (DataRow dr_program in dt_program.Rows)
                            {
                                string[] array_a = dr_program["activeIngredient"].ToString().Split('+');
                                string[] array_b = word_ex.Split('+');
                                int CheckCount = 0;
                                for (int i = 0; i < array_a.Length; i++)
                                {
                                    for (int j = 0; j < array_b.Length; j++)
                                    {
                                        if (array_a[i].Trim() == array_b[j].Trim())
                                        {
                                            CheckCount++;
                                            break;
                                        }
                                    }
                                }
                                if (CheckCount > 0)
                                {
                                    if (lab_now >= minlab && lab_now <= maxlab)
                                    {
                                        // Unlike the grid pass, this duplicate test always
                                        // includes lab_now, whatever the rule type.
                                        sql = @"select *
FROM
lab_drug_result
where 
an = '" + an_st + @"' 
and lab = '" + dr_word["lab"].ToString() + @"' 
and lab_now = " + lab_now + @" 
and drug = '" + dr_word["generic_name"].ToString() + @"' 
";

                                        DataTable dt_lab_drug = ConnectionStr.executsql_intra(sql);
                                        if (dt_lab_drug.Rows.Count > 0)
                                        {
                                            continue;
                                        }
                                        oi.C_time.Settimefromsever();
                                        // Differs from the grid insert in that lab_crcl gets
                                        // col_crcl and drugusage comes from drugusagetext.
                                        sql = @"INSERT INTO `lab_drug_result` 
( `hn`, `an`, `vn`
, `lab`, `drug`, `lab_min`, `lab_max`, `lab_now`, `lab_crcl`
, `manage`, `manage_result`, `manage_user`
, `manage_result_user`, `manage_datetime`, `manage_result_datetime`
, `consult`, `consult_result`
, `adr`, `drp`, `me`, `status_follow`, `true_case`, `trigger_st`
, `drugusage`, `med_plan_number`, `ward`,user_alert,date_alert,date_time_alert,drug_event,dep_code,orderno)
 VALUES ('" + hn_ipd_st + @"', '" + an_st + @"', NULL
, '" + dr_word["lab"].ToString() + "','" + dr_word["generic_name"].ToString() + "', '" + minlab.ToString() + "', '" + maxlab.ToString() + "','" + lab_now.ToString()
+ @"', '" + col_crcl + @"'
, NULL, NULL, NULL 
, NULL, NULL , NULL
, NULL, NULL
, NULL, NULL, NULL, 'Y', 'Y', '" + dr_word["trigger_st"]?.ToString() + @"'
, '" + dr_program["drugusagetext"].ToString() + @"', NULL, '" + ward + "','" + f_login.loginname_st + "','" + oi.C_time.datesever + "','" + oi.C_time.datetimesever + @"','" + type_lab + "','" + f_login.depcode_st + "','" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "');";
                                        ConnectionStr.executsql_intra(sql);


                                        open_drug_event = true;
                                        oi.c_value.cancel_dispens = false;
                                            // Stops scanning further plan items for this rule
                                            // after one insert.
                                            break;
                                    }
                                }
                            }
                        }


                    }
                }
                // Runs once after all labs, whenever the lab query returned rows, whether or not
                // anything was inserted.
                opendrugevent();
            }


        }

        /// <summary>
        /// Sets the static an_event before Show so the form gets the current admission; the form
        /// opens non-modally.
        /// </summary>
        private void show_lab_drug()
        {
            f_manage_lab_drug f_man_la_dr = new f_manage_lab_drug();
            f_manage_lab_drug.an_event = an_st;
            f_man_la_dr.Show();
        }
        /// <summary>
        /// Shows the stored picture of a lab_drug rule in a modal f_image_drug window, first
        /// closing any f_image_drug that is already open. If the rule has no image or the column is
        /// DBNull, it shows a message instead.
        /// </summary>
        public static void showpiclabdrug(string id)
        {
            Form f1;
            f1 = Application.OpenForms["f_image_drug"];  //OpenForms
            if (f1 != null) //Ifform allready open
            {
                f1.Close();
            }

            string sql = @"select img_pharms from lab_drug where id = '" + id + @"'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                f_image_drug f_f = new f_image_drug();
                f_manage_lab_drug.an_event = an_st;
                byte[] MyData = new byte[0];
                MyData = (byte[])dt.Rows[0][0];

                // The stream stays open because Image.FromStream needs it for as long as the image
                // is in use.
                MemoryStream stream = new MemoryStream(MyData);

                f_f.pictureBox1.Image = Image.FromStream(stream);
                f_f.ShowDialog();
            }
            else
            {
                MessageBox.Show("ยังไม่มีรูปภาพยา ในฐานข้อมูล");
            }
        }

        /// <summary>
        /// Runs when dispensing is saved. Every check can clear oi.c_value.cancel_dispens, and a
        /// cleared flag at any test returns before rx_dispens_ipd is written. The insert or update
        /// path is then chosen by whether a row already exists for the order.
        /// </summary>
        public void save_prescrib()
        {
            // cal_wt becomes check_waittime in the insert; unchecking the box, or an order not
            // dated today, gives "N".
            string cal_wt = "Y";
            if (chk_cal_wt.Checked == false)
            {
                cal_wt = "N";
            }

            // Setting the flag true first means a false value later can only come from one of the
            // checks called below.
            oi.c_value.cancel_dispens = true;


            // Both the disposal position and at least one order row are required; otherwise a
            // message is shown and nothing is saved.
            if (cb_position_disp.SelectedIndex == -1)
            {
                MessageBox.Show("เลือกประเภทการจ่ายยา");
                return;
            }
            if (dgv_orderno.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบใบสั่งยา");
                return;
            }
            if (dgv_orderno.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบใบสั่งยา");
                return;
            }


            oi.c_value.btsaveclick = true;


            // The allergy and duplicate check runs first and can cancel the save before any other
            // check runs.
            oi.drugallergy.allert_alg_duplicate("", "IPD", hn_ipd_st, order_no.Text, an_st);
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }
            if (dgv_detail.Rows.Count > 0)
            {
                // This block runs only when f_main.hospcode equals "10709".
                if (f_main.hospcode == "10709")
                {
                    for (int i = 0; i < dgv_detail.Rows.Count; i++)
                    {
                        // Matches on icode containing either code. The popup showing the latest K
                        // result from lab_result_2 appears at most once per save because of the
                        // break.
                        if (dgv_detail.Rows[i].Cells["icode"].Value.ToString().Contains("1000710")
                            || dgv_detail.Rows[i].Cells["icode"].Value.ToString().Contains("1000712"))
                        {
                            f_pop_lab_critical f_pop_lab_critical = new f_pop_lab_critical();
                            f_pop_lab_critical.label1.Text = "ค่า  K  ล่าสุด  = " + oi.lab.lab_result_2("K", an_st);
                            f_pop_lab_critical.ShowDialog();
                            break;
                        }
                    }

                    // n becomes 1 if any order row has column 2 filled, which is where the save
                    // writes the dispenser name. The first-allergy form therefore opens only when
                    // the allergy text is longer than 3 characters and no row has a dispenser yet.
                    if (txt_allergy.Text.Length > 3)
                    {
                        int n = 0;
                        foreach (DataGridViewRow drow in dgv_orderno.Rows)
                        {
                            if (drow.Cells[2].Value.ToString() != "")
                            {
                                n++;
                                break;
                            }
                        }
                        if (n == 0)
                        {
                            drugallergy.f_first_alg f_first_alg = new drugallergy.f_first_alg();
                            f_first_alg.StartPosition = FormStartPosition.Manual;
                            // Centers the form horizontally at the top of the screen; for example,
                            // a working width of 1920 and a form width of 800 give x = 560.
                            int x = (Screen.PrimaryScreen.WorkingArea.Width - f_first_alg.Width) / 2;
                            int y = 0;
                            f_first_alg.Location = new Point(x, y);
                            f_first_alg.Show();
                        }

                    }
                }

            }


            // Each of these three checks is followed by its own flag test, so a cancel stops the
            // save before the next check runs.
            check_drugivdrip();
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }

            checkvitk("xx");
            if (oi.c_value.cancel_dispens == false)
            {
                return;
            }
            tbalert();
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }
            // This batch runs without any flag test between calls; only after checkmoney is the
            // flag tested. Any check in the batch that cleared it, such as lab_drug after a new
            // alert, therefore stops the save at that point.
            check_drugivdrip();
            check_premed();
            drug_ls_chk();
            druglab_ipd();
            Chk_duplicate();
            check_drugcombine();
            check_druggroup_combine();
            chk_drug_icd10();
            lab_drug();
            check_feed();
            checkmoney();
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }
            chk_drug_not_ngfeed(an_st, orderno_st);
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }
            opendrugevent();
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }
            check_lab_drug_befor_save();
            if (oi.c_value.cancel_dispens == false)
            {

                return;
            }


            // Takes one server time snapshot; the dispense date, time and position_time below all
            // use it.
            oi.C_time.Settimefromsever();

            string d_dispens = oi.C_time.datesever;
            string t_dispens = oi.C_time.timesever;
            string t_datetime = oi.C_time.datetimesever;
            string altxt = "";

            string dispens_replace_st;
            // Marks a replacement dispense: dispens_replace becomes 'Y', and "_I*" is appended to
            // the user name shown in the grid on the insert path.
            if (dispens_replace.Checked == true)
            {
                dispens_replace_st = "Y";
                altxt = "_I*";
            }
            else
            {
                dispens_replace_st = "N";
            }


            // Nothing is written unless column 8 of the current order row is non-empty; every
            // save, scan and stock step lies inside this branch.
            if (dgv_orderno.CurrentRow.Cells[8].Value.ToString() != "")
            {
                int qtyorder = 0;
                // qtyorder stays 0 when ipt_order_no has no row for the order; a non-integer
                // item_count throws.
                string sql = @"select item_count from  ipt_order_no where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "'";
                DataTable dt_do_item_count = ConnectionStr.executsql(sql);
                if (dt_do_item_count.Rows.Count > 0)
                {
                    qtyorder = int.Parse(dt_do_item_count.Rows[0][0].ToString());
                }
                sql = @"select * from rx_dispens_ipd where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "'";
                DataTable dt_chk_drug_presc = ConnectionStr.executsql_intra(sql);
                string checkuser = "";
                string check2user = "";
                // Values held as " NULL" are spliced unquoted into the SQL and become NULL. The
                // branches below replace them with quoted values. In the update, COALESCE then
                // keeps the stored column whenever a value is still NULL.
                string checktime = " NULL";
                string checktime2 = " NULL";

                string rx_dispens = "";
                string txtchkpres = "";
                string txtchkpres3 = "";
                string d_dispens_sql = " NULL";
                string t_dispens_sql = " NULL";
                string txtchkpres2 = " NULL";
                string txtchkpres4 = " NULL";
                string orderipd = "0";
                // With prescription checking on, the user picks a step in f_save_chk_presc, and
                // that choice decides which user and time columns this save fills.
                if (chk_drug_presc.Checked == true)
                {
                    f_save_chk_presc save_chk_presc = new f_save_chk_presc();

                    string cont;
                    string cont2;
                    string chk1;
                    string chk2;
                    string txt_presc;
                    cont = "";
                    cont2 = "";
                    chk1 = "";
                    chk2 = "";
                    txt_presc = "";
                    // Builds a summary of who already dispensed and checked this order, and of its
                    // order type, for display in the dialog.
                    if (dt_chk_drug_presc.Rows.Count > 0)
                    {
                        if (dt_chk_drug_presc.Rows[0]["rx_dispens_1"].ToString() != "")
                        {
                            cont = "ผู้จ่ายยา Cont เดิม : " + oi.opdipd.nameuserfromlogin(dt_chk_drug_presc.Rows[0]["rx_dispens_1"].ToString()) + " " + dt_chk_drug_presc.Rows[0]["dispens_1_datetime"].ToString() + Environment.NewLine;
                        }
                        if (dt_chk_drug_presc.Rows[0]["rx_dispens_2"].ToString() != "")
                        {
                            cont2 = "ผู้จ่ายยา Cont NEW : " + oi.opdipd.nameuserfromlogin(dt_chk_drug_presc.Rows[0]["rx_dispens_2"].ToString()) + " " + dt_chk_drug_presc.Rows[0]["dispens_2_datetime"].ToString() + Environment.NewLine;
                        }
                        if (dt_chk_drug_presc.Rows[0]["check1"].ToString() != "")
                        {
                            chk1 = "ผู้ Check ยา 1 : " + oi.opdipd.nameuserfromlogin(dt_chk_drug_presc.Rows[0]["check1"].ToString()) + " " + dt_chk_drug_presc.Rows[0]["checktime1"].ToString() + Environment.NewLine;
                        }
                        if (dt_chk_drug_presc.Rows[0]["check2"].ToString() != "")
                        {

                            chk2 = "ผู้ Check ยา 2 : " + oi.opdipd.nameuserfromlogin(dt_chk_drug_presc.Rows[0]["check2"].ToString()) + " " + dt_chk_drug_presc.Rows[0]["checktime2"].ToString() + Environment.NewLine;
                        }
                        if (dt_chk_drug_presc.Rows[0]["typeorderipd"].ToString() == "1")
                        {

                            txt_presc = "ประเภทใบสั่งยา stat";
                        }
                        else if (dt_chk_drug_presc.Rows[0]["typeorderipd"].ToString() == "2")
                        {

                            txt_presc = "ประเภทใบสั่งยา Cont";
                        }
                        else if (dt_chk_drug_presc.Rows[0]["typeorderipd"].ToString() == "3")
                        {
                            txt_presc = "ประเภทใบสั่งยา กลับบ้าน";
                        }

                        // Prefills from the existing row, so steps that do not set rx_dispens,
                        // check1 or check2 write back the stored values.
                        rx_dispens = dt_chk_drug_presc.Rows[0]["rx_dispens"].ToString();
                        checkuser = dt_chk_drug_presc.Rows[0]["check1"].ToString();
                        check2user = dt_chk_drug_presc.Rows[0]["check2"].ToString();
                    }
                    save_chk_presc.richTextBox1.Text = cont + cont2 + chk1 + chk2 + txt_presc;
                    // After the modal dialog closes, the static positionnsave holds the choice. A
                    // value of 0 aborts the whole save; the inner Checked test is always true at
                    // that point.
                    save_chk_presc.ShowDialog();
                    if (chk_drug_presc.Checked == true)
                    {
                        if (f_save_chk_presc.positionnsave == 0)
                        {
                            return;
                        }
                    }
                    // Steps 1, 2 and 4 set check1 with order types 1, 2 and 3; step 3 sets check2
                    // with type 2. Steps 5, 6, 8 and 9 set the dispenser and dispense date with
                    // types 1, 2, 3 and 2. Any other value leaves orderipd as "0".
                    if (f_save_chk_presc.positionnsave == 1)//stat
                    {
                        checkuser = f_login.loginname_st;
                        checktime = "'" + t_datetime + "'";
                        orderipd = "1";
                    }
                    else if (f_save_chk_presc.positionnsave == 2)//cont
                    {
                        checkuser = f_login.loginname_st;
                        checktime = "'" + t_datetime + "'";
                        orderipd = "2";
                    }
                    else if (f_save_chk_presc.positionnsave == 3)//contf2
                    {
                        check2user = f_login.loginname_st;
                        checktime2 = "'" + t_datetime + "'";
                        orderipd = "2";
                    }
                    else if (f_save_chk_presc.positionnsave == 4)//Hommed
                    {
                        checkuser = f_login.loginname_st;
                        checktime = "'" + t_datetime + "'";
                        orderipd = "3";
                    }
                    else if (f_save_chk_presc.positionnsave == 5)//presc
                    {
                        rx_dispens = f_login.loginname_st;
                        d_dispens_sql = "'" + d_dispens + "'";
                        t_dispens_sql = "'" + t_dispens + "'";
                        orderipd = "1";
                    }
                    else if (f_save_chk_presc.positionnsave == 6)//prescf2
                    {

                        rx_dispens = f_login.loginname_st;

                        d_dispens_sql = "'" + d_dispens + "'";
                        t_dispens_sql = "'" + t_dispens + "'";
                        orderipd = "2";

                        txtchkpres = f_login.loginname_st;
                        // Step 6 also fills the rx_dispens_1 pair, and step 9 fills the
                        // rx_dispens_2 pair.
                        txtchkpres2 = "'" + oi.C_time.datetimesever + "'";
                    }
                    else if (f_save_chk_presc.positionnsave == 8)//กลับบ้าน
                    {
                        rx_dispens = f_login.loginname_st;
                        d_dispens_sql = "'" + d_dispens + "'";
                        t_dispens_sql = "'" + t_dispens + "'";
                        orderipd = "3";
                    }
                    else if (f_save_chk_presc.positionnsave == 9)//presccont
                    {

                        rx_dispens = f_login.loginname_st;

                        d_dispens_sql = "'" + d_dispens + "'";
                        t_dispens_sql = "'" + t_dispens + "'";
                        orderipd = "2";

                        txtchkpres3 = f_login.loginname_st;
                        txtchkpres4 = "'" + oi.C_time.datetimesever + "'";
                    }

                }
                else
                {
                    // Without prescription checking, the dispenser and dispense date are always
                    // set and the check columns are left as they were.
                    rx_dispens = f_login.loginname_st;
                    d_dispens_sql = "'" + d_dispens + "'";
                    t_dispens_sql = "'" + t_dispens + "'";
                }


                // No existing row means a first save, so a row is inserted; otherwise the existing
                // row is updated.
                if (dt_chk_drug_presc.Rows.Count == 0)
                {


                    string rx_date = "";
                    string rx_time = "";
                    string timecal;
                    double double_cal = 0;





                    string doit = getrxdatetime(order_no.Text);

                    if (doit != "")
                    {
                        // The date is the first 10 characters of the "date time" string from
                        // getrxdatetime, and the time is everything after index 11.
                        rx_date = doit.Substring(0, 10);
                        rx_time = doit.Substring(11, doit.Length - 11);

                        string sys_date_as_text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
                        // Waiting time in seconds from the order's rx time to now. For example,
                        // 10:00:00 to 10:05:30 on the same day gives 330. It stays 0 when the
                        // order has no rx date.
                        double_cal = (DateTime.Parse(sys_date_as_text) - DateTime.Parse(doit)).TotalSeconds;
                    }
                    // An order not dated today, including one with an empty rx date, has its wait
                    // time flagged as not counted.
                    if (rx_date != DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.CreateSpecificCulture("en-US")))
                    {
                        cal_wt = "N";
                    }


                    timecal = double_cal.ToString();
                    // The first-dispense columns get the same dispenser, date and time as the
                    // current dispense, so they record the initial save.
                    sql = @"insert into rx_dispens_ipd
(order_no,hn,an,d_dispens,t_dispens,rx_dispens
,d_dispens_first,t_dispens_first,rx_dispens_first
,dep_code,ot,order_type,dispens_replace,position_disp,position_time,itemcount,rx_date,rx_time ,waittingtime,check1,check2,checktime1,checktime2,typeorderipd,check_waittime,rx_dispens_1,dispens_1_datetime,rx_dispens_2,dispens_2_datetime)
 VALUES  ('" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "','" + MySqlConnector.MySqlHelper.EscapeString(hn.Text) + "','" + MySqlConnector.MySqlHelper.EscapeString(an.Text) + "' ," + d_dispens_sql + ", " + t_dispens_sql + ",'" + rx_dispens + "' ," + d_dispens_sql + ", " + t_dispens_sql + ",'" + rx_dispens + "' ,'" + f_login.depcode_st + "','" + f_login.ot_st
 + "','" + dgv_orderno.CurrentRow.Cells[0].Value.ToString() + "'  ,'" + dispens_replace_st + "' ," + cb_position_disp.SelectedIndex.ToString()
 + ",'" + d_dispens + " " + t_dispens + "' ," + qtyorder.ToString() + ",'" + rx_date + "','" + rx_time + "','" + timecal + "','" + checkuser + "','" + check2user + "'," + checktime + "," + checktime2
 + ",'" + orderipd + "','" + cal_wt + "','" + txtchkpres + "'," + txtchkpres2 + " ,'" + txtchkpres3 + "'," + txtchkpres4 + ")";
                    ConnectionStr.executsql_intra(sql);
                    savedispensscan();
                    // On this path a dispenser is set only without checking or with steps 5, 6, 8
                    // or 9, so the grid shows a name only in those cases.
                    if (chk_drug_presc.Checked != true)
                    {
                        dgv_orderno.CurrentRow.Cells[2].Value = f_login.loginname_st + altxt;
                        dgv_orderno.CurrentRow.Cells[3].Value = t_dispens.Substring(0, 5) + " " + d_dispens;
                    }
                    else if (chk_drug_presc.Checked == true && rx_dispens != "")
                    {
                        dgv_orderno.CurrentRow.Cells[2].Value = f_login.loginname_st + altxt;
                        dgv_orderno.CurrentRow.Cells[3].Value = t_dispens.Substring(0, 5) + " " + d_dispens;
                    }
                    // Clears the scan box and puts focus back on it, ready for the next order.
                    orderno.Text = "";
                    orderno.Focus();

                }
                else
                {

                    // COALESCE and NULLIF keep the stored dates, check times and the rx_dispens_1
                    // and rx_dispens_2 users whenever this save left them as NULL or empty.
                    sql = @"update rx_dispens_ipd set
d_dispens = COALESCE(" + d_dispens_sql + @", d_dispens)
,t_dispens = COALESCE(" + t_dispens_sql + @", t_dispens) 
,rx_dispens = '" + rx_dispens + @"'
,dep_code = '" + f_login.depcode_st + @"'
,ot = '" + f_login.ot_st + @"'
,dispens_replace = '" + dispens_replace_st + "',position_disp = " + cb_position_disp.SelectedIndex.ToString() + " ,position_time = '" + d_dispens + " " + t_dispens + "' ,itemcount = " + qtyorder.ToString() + @"  ,check1 = '" + checkuser + @"'  ,check2 = '" + check2user + @"'  ,checktime1 = COALESCE(" + checktime + @", checktime1)  ,checktime2 = COALESCE(" + checktime2 + @", checktime2)  ,typeorderipd = '" + orderipd + "' ,check_waittime = '" + cal_wt + "' ,rx_dispens_1 = COALESCE(NULLIF('" + txtchkpres + "', ''), rx_dispens_1) ,dispens_1_datetime = COALESCE(" + txtchkpres2 + ", dispens_1_datetime) ,rx_dispens_2 = COALESCE(NULLIF('" + txtchkpres3 + "', ''), rx_dispens_2) ,dispens_2_datetime = COALESCE(" + txtchkpres4 + ", dispens_2_datetime) where order_no =  '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "' ";
                    // If the grid already shows a dispenser, the update runs only after the user
                    // confirms with Yes. Answering No skips the update, save_prepare and the scan
                    // steps.
                    if (dgv_orderno.CurrentRow.Cells[2].Value.ToString() != "")
                    {
                        DialogResult dr = MessageBox.Show("มีการบันทึกจ่ายยาแล้วโดย " + dgv_orderno.CurrentRow.Cells[2].Value.ToString(), "", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            ConnectionStr.executsql_intra(sql);
                            save_prepare();
                            savedispensscan();

                            // Unlike the insert path, the grid shows the plain login name here,
                            // without the replacement suffix.
                            dgv_orderno.CurrentRow.Cells[2].Value = f_login.loginname_st;
                            dgv_orderno.CurrentRow.Cells[3].Value = t_dispens.Substring(0, 5) + " " + d_dispens;
                            orderno.Text = "";
                            orderno.Focus();
                        }
                    }
                    else
                    {
                        ConnectionStr.executsql_intra(sql);
                        save_prepare();
                        savedispensscan();

                        dgv_orderno.CurrentRow.Cells[2].Value = f_login.loginname_st;
                        dgv_orderno.CurrentRow.Cells[3].Value = t_dispens.Substring(0, 5) + " " + d_dispens;
                        orderno.Text = "";
                        orderno.Focus();
                    }
                }
                if (chk_predispens_person.Checked == true)
                {
                    f_presdispens_person f_dis_person = new f_presdispens_person();
                    f_dis_person.an = an.Text;
                    f_dis_person.order_no = order_no.Text;
                    f_dis_person.ShowDialog();
                }
                // Runs after either path inside the column 8 branch, including when the overwrite
                // prompt was answered No.
                insert_stock(order_no.Text, an_st, ward_st);
            }


        }
        /// <summary>
        /// Applies only to orders whose type column reads "irx", case-insensitively. It collects
        /// controlled drugs on the order that have no due record yet and opens f_due modally to
        /// list them.
        /// </summary>
        private void chk_drug_due()
        {
            if (dgv_orderno.CurrentRow.Cells[0].Value.ToString().ToLower() != "irx")
            {
                return;
            }
            string sql;
            DataTable dt = new DataTable();
            dt.Columns.Add("icode", typeof(string));
            dt.Columns.Add("type_drug", typeof(string));
            dt.Columns.Add("usage", typeof(string));
            dt.Columns.Add("qty", typeof(string));
            dt.Columns.Add("orderno", typeof(string));
            if (dgv_detail.Rows.Count > 0)
            {
                sql = @"select * from drug_control";
                // Each drug_control row is matched against the detail grid by icode.
                MySqlConnector.MySqlDataReader dr_list = ConnectionStr.PharReader(sql, null);

                if (dr_list.HasRows)
                {

                    while (dr_list.Read())
                    {
                        foreach (DataGridViewRow dgvROW in dgv_detail.Rows)
                        {
                            if (dr_list["icode"].ToString() == dgvROW.Cells["icode"].Value.ToString())
                            {

                                // An existing due record for the order and icode leaves that grid
                                // row out. The scan then goes on to later rows with the same
                                // icode, and the first row without a record is added before the
                                // break.
                                sql = @"select * from due where orderno = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + @"' and icode = '" + MySqlConnector.MySqlHelper.EscapeString(dr_list["icode"].ToString()) + @"'";
                                DataTable dt_chk = ConnectionStr.executsql_intra(sql);
                                if (dt_chk.Rows.Count == 0)
                                {
                                    dt.Rows.Add(dgvROW.Cells["icode"].Value.ToString(), dr_list["type_drug"].ToString(), dgvROW.Cells["usage_text"].Value.ToString(), dgvROW.Cells["g2_qty"].Value.ToString(), order_no.Text);
                                    break;

                                }
                            }
                        }
                    }
                }
                if (dt.Rows.Count > 0)
                {
                    f_due fdue = new f_due();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The row values follow the f_due grid's column order; the blank strings
                        // fill the columns between qty and type_drug.
                        fdue.dataGridView1.Rows.Add("",
dr["orderno"].ToString(),
hn_ipd_st,
an_st,
oi.opdipd.namept(hn_ipd_st),
dr["icode"].ToString(),
oi.opdipd.Get_drugname(dr["icode"].ToString()),
dr["usage"].ToString(),
dr["qty"].ToString(),
"",
"",
"",
"",
"",
"",
dr["type_drug"].ToString());
                    }
                    fdue.txthn.Text = hn_ipd_st;
                    fdue.txtptname.Text = oi.opdipd.namept(hn_ipd_st);
                    fdue.txtan.Text = an_st;
                    fdue.ShowDialog();
                }
            }

        }

        /// <summary>
        /// For every lab group in t_chk_drug_lab, it takes the patient's latest numeric result and
        /// checks it against each rule's range. Every rule hit whose icode is in
        /// icodeduporderandcont adds a paragraph to one combined alert. The alert is informational
        /// only and never touches cancel_dispens.
        /// </summary>
        private void druglab_ipd()
        {
            string sql = @"select lab_group
FROM
t_chk_drug_lab
GROUP BY lab_group";
            DataTable dt_group_lab = ConnectionStr.executsql_intra(sql);
            string s_msg_all = "";
            if (dt_group_lab.Rows.Count > 0)
            {
                string labnumber, group_lab;

                foreach (DataRow dr_group_lab in dt_group_lab.Rows)
                {
                    group_lab = dr_group_lab[0].ToString();
                    DataTable dt_lab_ot = oi.lab.lastlabfromlabgroup(group_lab, hn_ipd_st);
                    if (dt_lab_ot != null)
                    {
                        if (dt_lab_ot.Rows.Count > 0)
                        {
                            labnumber = dt_lab_ot.Rows[0]["lab_order_result"].ToString();
                            // Strips a bracketed suffix in the same way as lab_drug before the
                            // numeric check.
                            if (labnumber.Contains("["))
                            {
                                int n = labnumber.IndexOf("[");
                                if (n != -1)
                                {
                                    labnumber = labnumber.Substring(0, n).Trim();
                                }
                            }

                            if (oi.lab.chk_number_lab(labnumber))
                            {


                                // The whole rule table is read again for each group and filtered
                                // by lab_group inside the loop.
                                sql = @"select * 
FROM
t_chk_drug_lab
";
                                DataTable dt_chk_drug_lab = ConnectionStr.executsql_intra(sql);
                                foreach (DataRow dr_chk_drug_lab in dt_chk_drug_lab.Rows)
                                {

                                    if (group_lab == dr_chk_drug_lab["lab_group"].ToString())
                                    {

                                        double labmin = double.Parse(dr_chk_drug_lab["labmin"].ToString());
                                        double labmax = double.Parse(dr_chk_drug_lab["labmax"].ToString());
                                        double labnum = double.Parse(labnumber);


                                        // Inclusive range, as in lab_drug.
                                        if (labnum >= labmin && labnum <= labmax)
                                        {

                                            // break adds each rule's message at most once, on the
                                            // first matching drug.
                                            DataTable dt_drug = icodeduporderandcont();
                                            foreach (DataRow drd in dt_drug.Rows)
                                            {
                                                if (drd["icode"].ToString() == dr_chk_drug_lab["icode"].ToString())
                                                {
                                                    s_msg_all = s_msg_all + "ผู้ป่วยได้รับยา " + oi.opdipd.Get_drugname(dr_chk_drug_lab["icode"].ToString())
                                                    + "\nมี่ค่า Lab " + group_lab + " = " + labnum.ToString() + " ล่าสุด วันที่ " + dt_lab_ot.Rows[0]["datereport"].ToString()
                                                    + "\n" + dr_chk_drug_lab["msg"].ToString()
                                                    + "\n..................\n";
                                                    break;
                                                }
                                            }

                                        }
                                    }
                                }

                            }
                        }
                    }
                }
                if (s_msg_all != "")
                {
                    // Keeps a copy of the combined text in msg_alert_screen before showing it
                    // modally.
                    msg_alert_screen = s_msg_all;
                    f_found_allergy f_found_allergy = new f_found_allergy();
                    f_found_allergy.label1.Text = " แจ้งเตือนการสั่งใช้ยากับ LAB ";
                    f_found_allergy.richTextBox1.Text = s_msg_all;
                    f_found_allergy.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Stamps every scan_detail row of the order with the current user and server time. When
        /// every row then has a user_dispens, the scan_head of the first row is marked complete.
        /// </summary>
        private void savedispensscan()
        {
            string sql;

            // A single space makes the fragment a no-op when the order has no scan rows.
            string complete_send = " ";
            sql = @"select id,id_scan_type from scan_detail where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + @"' ";
            DataTable dt_type = ConnectionStr.executsql_intra(sql);

            if (dt_type.Rows.Count > 0)
            {
                // Position index 0 marks the rows as sent ('Y'); any other index gives 'N'.
                if (cb_position_disp.SelectedIndex == 0)
                {
                    complete_send = " , complete_send = 'Y' ";
                }
                else
                {
                    complete_send = " , complete_send = 'N' ";
                }
            }


            oi.C_time.Settimefromsever();
            sql = @"update scan_detail set  user_dispens = '" + f_login.loginname_st + "' \n "
                    + " ,date_dispens = '" + oi.C_time.datesever + "' \n "
                    + " ,time_dispens = '" + oi.C_time.datetimesever + "' \n"
                   + complete_send
                   + " where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "' \n";

            ConnectionStr.ins_phar(sql);

            sql = @"SELECT id_scan_head,user_dispens
FROM
scan_detail
where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "'";
            DataTable dt_chk_usersend = ConnectionStr.executsql_intra(sql);
            if (dt_chk_usersend.Rows.Count > 0)
            {
                foreach (DataRow dr_chk_usersend in dt_chk_usersend.Rows)
                {
                    // Any row still lacking user_dispens leaves the head incomplete; with zero
                    // rows nothing is marked.
                    if (dr_chk_usersend["user_dispens"].ToString() == "")
                    {
                        return;
                    }
                }

                sql = @"update scan_head set complete_scan = 'Y' where id_scan_head = '" + MySqlConnector.MySqlHelper.EscapeString(dt_chk_usersend.Rows[0]["id_scan_head"].ToString()) + @"'";
                ConnectionStr.ins_phar(sql);
            }
        }
        /// <summary>
        /// Runs only when f_main.hospcode equals "11312" and locks the order in ipt_order_no as
        /// prepared. It uses oi.C_time.datetimesever as last set; on the update path of
        /// save_prescrib, that is the snapshot taken before the save.
        /// </summary>
        private void save_prepare()
        {
            if (f_main.hospcode != "11312")
            {
                return;
            }
            string sql;
            sql = @"UPDATE ipt_order_no 
SET order_locked='Y'
,confirm_prepare='Y'
,confirm_staff='" + f_login.loginname_st + @"'
,confirm_datetime='" + oi.C_time.datetimesever + @"' 
WHERE order_no='" + MySqlConnector.MySqlHelper.EscapeString(order_no.Text) + "'";
            ConnectionStr.executsql_edit(sql);

        }

        /// <summary>
        /// Returns the order's rx date as yyyy-MM-dd followed by a space and rxtime, taken from the
        /// first row, or "" when the order is not in ipt_order_no; save_prescrib relies on this
        /// layout when it cuts the string.
        /// </summary>
        private string getrxdatetime(string orderno)
        {

            string sql = @"SELECT DATE_FORMAT(rxdate,'%Y-%m-%d') as  rx_date,rxtime as rx_time
FROM
ipt_order_no
where order_no = '" + MySqlConnector.MySqlHelper.EscapeString(orderno) + "'";
            DataTable dt_getdate = ConnectionStr.executsql(sql);
            if (dt_getdate.Rows.Count > 0)
            {
                return dt_getdate.Rows[0][0].ToString() + " " + dt_getdate.Rows[0][1].ToString();
            }
            else
            {
                return "";
            }
        }
    }

}
