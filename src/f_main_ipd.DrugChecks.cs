/*
 * Runs the inpatient drug-safety checks and medication-reconciliation (MR) imports for the
 * admission held in an_st, plus the form's menu and button handlers. The checks
 * icodeduporderandcont, check_druggroup_combine, chk_drug_icd10 and check_feed compare the merged
 * drug set with rule tables. check_druggroup_combine and chk_drug_icd10 first write rows with
 * confirm = 'N' to a log table, skipping duplicates, then call a load_form_* method. That method
 * reads every unconfirmed log row for the admission into one f_drug_combine_alert dialog.
 * loadmrhead copies an external reconciliation into mr_head/mr_detail once per admission, and
 * insert_stock records stock cuts per dispensed line.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        /// <summary>
        /// Reads every unconfirmed drug_combine_log row for the current admission and shows all of
        /// them in one alert. It opens the dialog with typepop "1" and passes the comma-joined log
        /// ids, so the dialog can tell which rows it is handling.
        /// </summary>
        private void load_form_drugcombine()
        {

            // The confirm = 'N' filter leaves out rows already confirmed, so a confirmed alert
            // does not appear again.
            string sql = @" SELECT *
 FROM
 drug_combine_log
  where an = '" + an_st + @"'  and confirm = 'N' ";
            var dt = ConnectionStr.executsql_intra(sql);
            var idx = "";
            if (dt.Rows.Count > 0)
            {
                var biotext = "";
                var text = "";
                foreach (DataRow r in dt.Rows)
                {

                    var theText = "";
                    // icode_c holds a comma-separated icode list; each icode becomes one drug-name
                    // line under the group heading.
                    var list_icode = r["icode_c"].ToString().Split(',');

                    foreach (var item in list_icode)
                    {
                        theText = theText + PharMS.oi.opdipd.Get_drugname(item) + "\n";
                    }
                    // Resolves drug_group_id to a display name for the heading; only the first row
                    // of the result is used.
                    sql = @"SELECT drug_group
FROM
drugitem_group 
where drug_group_id = '" + r["drug_group_id"].ToString() + @"' ";

                    var dt_group = ConnectionStr.executsql_intra(sql);
                    if (dt_group.Rows.Count > 0)
                    {
                        biotext = dt_group.Rows[0][0].ToString();
                    }
                    // Each log row adds a block of the form "heading : group name", a newline,
                    // then the drug names, so several alerts stack in one text.
                    text = text + @"กลุ่ม : " + biotext + @"
" + theText + @"
";
                    // Each id gets a trailing comma, which the Substring below removes; for
                    // example ids 12 and 15 give "12,15," and then "12,15".
                    idx = idx + r["id"].ToString() + ",";
                }

                if (text != "")
                {
                    f_drug_combine_alert f = new f_drug_combine_alert();
                    f.typepop = "1";
                    // Rows.Count > 0 means at least one id was appended, so idx is not empty when
                    // the last character is trimmed.
                    f.id = idx.Substring(0, idx.Length - 1);
                    f.richTextBox1.Text = @"ตรวจพบการสั่งใช้ยาร่วมกัน 
" + text + @"";
                    f.ShowDialog();
                }

            }


        }

        //======================================

        public DataTable icodeduporderandcont()
        {
            // Builds a one-column table of distinct icodes: first from the grid's current order
            // lines (dgv_detail), then from continuing orders in medplan_ipd. The three alert
            // checks use this merged set as the patient's active drugs.
            DataTable dt = new DataTable();
            dt.Columns.Add("icode", typeof(string));
            // Duplicates are removed by a linear scan of rows already added; c counts a hit and
            // the break stops at the first match. Two grid lines for the same icode therefore
            // yield one row.
            foreach (DataGridViewRow r in dgv_detail.Rows)
            {
                int c = 0;
                foreach (DataRow rr in dt.Rows)
                {
                    if (r.Cells["icode"].Value.ToString() == rr["icode"].ToString())
                    {
                        c = c + 1; break;
                    }
                }
                if (c == 0)
                {
                    dt.Rows.Add(r.Cells["icode"].Value.ToString());
                }


            }

            //=============================
            var sql = @"SELECT icode
FROM
medplan_ipd
where orderstatus = 'C'
and (offdate is null or offdate > CURDATE())
and an = '" + an_st + @"'";
            // Continuing orders count only when orderstatus is 'C' and offdate is empty or later
            // than today. An order whose offdate is today is already left out.
            var dt_c = ConnectionStr.executsql(sql);
            // Same de-duplication against the rows taken from the grid, so an icode that is both
            // ordered now and continuing appears once.
            foreach (DataRow r in dt_c.Rows)
            {
                int c = 0;
                foreach (DataRow rr in dt.Rows)
                {
                    if (r["icode"].ToString() == rr["icode"].ToString())
                    {
                        c = c + 1; break;
                    }
                }
                if (c == 0)
                {
                    dt.Rows.Add(r["icode"].ToString());
                }


            }



            // An empty grid and no continuing orders give an empty table with just the icode
            // column; callers test Rows.Count before using it.
            return dt;
        }


        /// <summary>
        /// Imports a reconciliation into mr_head/mr_detail when the admission has no mr_head row
        /// yet. KPHIS is checked first and Hosxp only when the KPHIS flag is off. The user must
        /// confirm the import with Yes.
        /// </summary>
        public void loadmrhead()
        {
            var sql = @"select * from mr_head where an = '" + an_st + "' ";
            var dt_chk = ConnectionStr.executsql_intra(sql);
            // The empty branch is intentional: an existing mr_head row for this an means MR is
            // already recorded, so nothing is imported.
            if (dt_chk.Rows.Count > 0)
            {

            }
            else
            {
                // use_function reads a named feature switch; the Thai names select the KPHIS and
                // Hosxp import paths respectively.
                if (f_function_set.use_function("เปิดใช้งานดึง MR จาก KPHIS"))
                {
                    // Sorted by med_reconciliation_id descending so Rows[0] is the latest KPHIS
                    // reconciliation; only that one is imported.
                    sql = @" SELECT *
 FROM
 ipd_med_reconciliation
 where an = '" + an_st + @"'
 ORDER BY med_reconciliation_id desc";
                    var dt_kphis = ConnectionStr.execut_kph(sql);
                    if (dt_kphis.Rows.Count > 0)
                    {
                        var rx = MessageBox.Show("มีการบันทึก MR ในระบบ KPHIS ต้องการดึงข้อมูลมาหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (rx == DialogResult.Yes)
                        {


                            // The recording user stored in the header is derived from the doctor
                            // code on the latest reconciliation, not from the logged-in user.
                            var login_name = oi.opdipd.loginfromdoctorcode(dt_kphis.Rows[0]["doctor"].ToString());
                            // Refreshes C_time from the server so datesever and datetimesever
                            // below hold server time for the header and detail timestamps.
                            oi.C_time.Settimefromsever();
                            // The id from autoid becomes id_mr for the header and for every detail
                            // row, which is what links the details to this header.
                            int ids = oi.opdipd.autoid();
                            //inser header
                            sql = @" INSERT INTO `db_phar`.`mr_head` 
 ( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`
 , `hn`, `an`, `user_first`, `user_verifile`
 , `user_complete`, `follow_mr`, `amr_appropriate`,mr_type) 
 VALUES 
 ('" + ids.ToString() + @"', '" + oi.C_time.datesever + @"', '" + oi.C_time.datetimesever + @"', NULL, NULL
, '" + hn_ipd_st + @"', '" + an_st + @"', '" + login_name + @"', NULL
, NULL, 'Y', NULL,'Y');";
                            // mr_type is written as 'Y' for imported headers;
                            // loadchk_mr_drug_outhos looks only for mr_type = 'N', so imported MRs
                            // do not trigger it.
                            ConnectionStr.ins_phar(sql);
                            //insert detail

                            sql = @"SELECT *,DATE_FORMAT(receive_date,'%Y-%m-%d') as receive_date_c
FROM
ipd_med_reconciliation r
JOIN ipd_med_reconciliation_item i on i.med_reconciliation_id=r.med_reconciliation_id
where r.med_reconciliation_id = '" + dt_kphis.Rows[0]["med_reconciliation_id"].ToString() + @"'";
                            // Details are read for the chosen reconciliation id only; receive_date
                            // is formatted as yyyy-mm-dd for the rx_date column.
                            var dt_kphis_detail = ConnectionStr.execut_kph(sql);

                            if (dt_kphis_detail.Rows.Count > 0)
                            {
                                foreach (DataRow rr in dt_kphis_detail.Rows)
                                {
                                    // Maps KPHIS flags to mr_order_status_amr codes in this order:
                                    // use 'Y' gives 1, else a non-empty changed_drugusage gives 2,
                                    // else 'N' gives 3, else 'H' gives 4, otherwise empty. A row
                                    // with use 'Y' and changed usage still gets 1 because 'Y' is
                                    // tested first.
                                    var order_status_amr = "";
                                    if (rr["use"].ToString() == "Y")
                                    {
                                        order_status_amr = "1";
                                    }
                                    else if (rr["changed_drugusage"].ToString() != "")
                                    {
                                        order_status_amr = "2";
                                    }
                                    else if (rr["use"].ToString() == "N")
                                    {
                                        order_status_amr = "3";
                                    }
                                    else if (rr["use"].ToString() == "H")
                                    {
                                        order_status_amr = "4";
                                    }
                                    // A custom name is appended after the base name with a space;
                                    // a row with med_name "A" and custom_med_name "B" is stored as
                                    // "A B".
                                    var drugname = rr["med_name"].ToString();
                                    if (rr["custom_med_name"].ToString() != "")
                                    {
                                        drugname = rr["med_name"].ToString() + " " + rr["custom_med_name"].ToString();
                                    }

                                    // Each item is inserted with amr = 1 and mrdrug 'Y', and
                                    // amr_edit stamps the logged-in user and server time. Text
                                    // fields go through sql_text before being spliced into the
                                    // statement.
                                    sql = @"INSERT INTO `db_phar`.`mr_detail`
 ( `id_mr`, `icode`, drugname,`qty`, `usage`, `mr_order_status_amr`
, `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`
, `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`
, `mr_manage`, `usage_cont_amr`, `usage_cont_last`
, `mr_order_status_hme`, `usage_hme`, `dmr_mederror`
, `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,recieve_location) 
VALUES 
( '" + ids.ToString() + @"', '" + rr["icode"].ToString() + @"','" + sql_text(drugname) + @"', '" + rr["receive_qty"].ToString() + @"', '" + sql_text(rr["old_drugusage"].ToString()) + @"', '" + order_status_amr + @"', NULL, NULL, NULL, 1 , NULL, NULL, NULL, '" + f_login.loginname_st + @"', '" + oi.C_time.datetimesever + @"', NULL, NULL, NULL, NULL, NULL, NULL
, NULL, '', '" + an_st + @"', 'Y' , '" + rr["receive_date_c"].ToString() + @"'  , '" + sql_text(rr["receive_from"].ToString()) + @"' );";
                                    ConnectionStr.executsql_intra(sql);

                                }
                            }



                        }
                    }
                }
                else if (f_function_set.use_function("เปิดใช้งานดึง MR จาก Hosxp"))
                {
                    // The Hosxp source is read as header joined to detail; the joined rows are
                    // used only to test existence and to take the doctor and reconciliation id
                    // from the first row.
                    sql = @"select *
from
medication_reconciliation m
JOIN medication_reconciliation_detail d on d.medication_reconciliation_id=m.medication_reconciliation_id where an = '" + an_st + @"';";
                    var dt_kphis = ConnectionStr.executsql(sql);
                    if (dt_kphis.Rows.Count > 0)
                    {
                        // Same confirmation prompt as the KPHIS path, naming Hosxp as the source;
                        // No leaves the admission without MR.
                        var rx = MessageBox.Show("มีการบันทึก MR ในระบบ Hosxp ต้องการดึงข้อมูลมาหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                        if (rx == DialogResult.Yes)
                        {


                            var login_name = oi.opdipd.loginfromdoctorcode(dt_kphis.Rows[0]["doctor"].ToString());
                            oi.C_time.Settimefromsever();
                            // As in the KPHIS path, one autoid value ties the header to all detail
                            // rows inserted below.
                            int ids = oi.opdipd.autoid();
                            //inser header
                            sql = @"INSERT INTO `db_phar`.`mr_head` 
( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`
, `hn`, `an`, `user_first`, `user_verifile`
, `user_complete`, `follow_mr`, `amr_appropriate`,mr_type) 
VALUES 
('" + ids.ToString() + @"', '" + oi.C_time.datesever + @"', '" + oi.C_time.datetimesever + @"', NULL, NULL
, '" + hn_ipd_st + @"', '" + an_st + @"', '" + login_name + @"', NULL
, NULL, 'Y', NULL,'Y');";
                            ConnectionStr.ins_phar(sql);
                            //insert detail

                            sql = @"select *,date_format(last_receive_date,'%Y-%m-%d') as last_receive_date_c
from
medication_reconciliation_detail
where medication_reconciliation_id = '" + dt_kphis.Rows[0]["medication_reconciliation_id"].ToString() + @"';";
                            // Details are re-read from the detail table alone for the
                            // reconciliation of the first joined row; last_receive_date is
                            // formatted as yyyy-mm-dd.
                            var dt_kphis_detail = ConnectionStr.executsql(sql);

                            if (dt_kphis_detail.Rows.Count > 0)
                            {
                                foreach (DataRow rr in dt_kphis_detail.Rows)
                                {
                                    // Hosxp command ids 1, 2 and 3 become the text statuses
                                    // "Cont", "Change" and "Off"; any other id leaves the status
                                    // empty.
                                    var order_status_amr = "";
                                    if (rr["doctor_reconciliation_command_id"].ToString() == "1")
                                    {
                                        order_status_amr = "Cont";
                                    }
                                    else if (rr["doctor_reconciliation_command_id"].ToString() == "2")
                                    {
                                        order_status_amr = "Change";
                                    }
                                    else if (rr["doctor_reconciliation_command_id"].ToString() == "3")
                                    {
                                        order_status_amr = "Off";
                                    }

                                    // These fragments carry their own leading comma so the INSERT
                                    // gets either a quoted value or a bare NULL. An empty manage
                                    // id gives ", NULL " and the column stays NULL instead of
                                    // becoming an empty string.
                                    var dmr_user = ",NULL ";
                                    if (rr["medication_reconciliation_manage_id"].ToString() != "")
                                    {
                                        dmr_user = ", '" + rr["medication_reconciliation_manage_id"].ToString() + "'";
                                    }

                                    // Same pattern for the receive date: an empty
                                    // last_receive_date_c becomes NULL in rx_date rather than ''.
                                    var recive_date_c = ",NULL ";
                                    if (rr["last_receive_date_c"].ToString() != "")
                                    {
                                        recive_date_c = ", '" + rr["last_receive_date_c"].ToString() + "'";
                                    }


                                    // Hosxp rows carry no icode, so it is looked up from
                                    // medication_name through Get_icode_fromname. The change cause
                                    // goes into mr_reason_amr.
                                    sql = @"INSERT INTO `db_phar`.`mr_detail`
 ( `id_mr`, `icode`, drugname,`qty`, `usage`, `mr_order_status_amr`
, `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`
, `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`
, `mr_manage`, `usage_cont_amr`, `usage_cont_last`
, `mr_order_status_hme`, `usage_hme`, `dmr_mederror`
, `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,recieve_location) 
VALUES 
( '" + ids.ToString() + @"', '" + PharMS.oi.opdipd.Get_icode_fromname(rr["medication_name"].ToString()) + @"','" + sql_text(rr["medication_name"].ToString()) + @"', '" + rr["qty"].ToString() + @"', '" + sql_text(rr["usage_name"].ToString()) + @"', '" + order_status_amr + @"', NULL, '" + sql_text(rr["medication_change_cause"].ToString()) + @"', NULL, 1 , NULL, NULL, NULL, '" + f_login.loginname_st + @"', '" + oi.C_time.datetimesever + @"'" + dmr_user + @", NULL, NULL, NULL, NULL, NULL
, NULL, '', '" + an_st + @"', 'Y' " + recive_date_c + @", '" + sql_text(rr["receive_location"].ToString()) + @"' );";
                                    ConnectionStr.executsql_intra(sql);

                                }
                            }



                        }
                    }
                }

            }

        }

        /// <summary>
        /// On the first display position only, opens the f_mr_cf_drugouthos form when this
        /// admission has an MR header matching the query below. The form is shown non-modally, so
        /// the caller continues at once.
        /// </summary>
        private void loadchk_mr_drug_outhos(string anx)
        {
            if (cb_position_disp.SelectedIndex == 0)
            {

                // A header qualifies when amr_verify is not set, follow_drug is 'N' and mr_type is
                // 'N'; headers created by loadmrhead have mr_type 'Y' and never match.
                var sql = @"SELECT id_mr
FROM
mr_head
where an = '" + anx + @"'
and amr_verify is null
and follow_drug = 'N'
and mr_type = 'N'";
                var dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    f_mr_cf_drugouthos f = new f_mr_cf_drugouthos();
                    f.Show();
                }
            }

        }

        /// <summary>
        /// Runs only for the first display position; for each drug_use_first icode present in the
        /// order grid, it queries the patient's opitemrece history for that icode.
        /// </summary>
        private void drugusefirst()
        {
            if (cb_position_disp.SelectedIndex == 0)
            {


                var chkyes = "";
                var sqluf = @"select * from drug_use_first";
                var dtuf = ConnectionStr.executsql_intra(sqluf);
                if (dtuf.Rows.Count > 0)
                {
                    foreach (DataRow r in dtuf.Rows)
                    {
                        foreach (DataGridViewRow rr in dgv_detail.Rows)
                        {
                            if ((r["icode"].ToString() == rr.Cells["icode"].Value.ToString()))
                            {
                                sqluf = @"SELECT icode 
FROM
opitemrece
where hn = '" + hn_ipd_st + @"'
and icode = '" + r["icode"].ToString() + @"' ";
                                var dt = ConnectionStr.executsql(sqluf);
                                if (dt.Rows.Count > 0)
                                {
                                }
                            }
                        }
                    }

                }

            }



        }


        /// <summary>
        /// Alerts when a drug from standard group 2 is among the active drugs and a group 3 drug
        /// has an opitemrece row for this admission dated today. The alert lists the names of both
        /// kinds of drug.
        /// </summary>
        private void check_feed()
        {
            // The active drug set is ordered plus continuing icodes; with none, no query runs and
            // no alert appears.
            var dt_icode = icodeduporderandcont();
            if (dt_icode.Rows.Count > 0)
            {
                bool chk_tab = false;
                bool chk_feed = false;
                var sql = @"SELECT *
FROM
drugitem_group_std d
join drugitem_group_std_detail dt on d.drug_group_std_id=dt.drug_group_std_id
where d.drug_group_std_id = 2";
                var dt = ConnectionStr.executsql_intra(sql);
                var text = "";
                // For each active icode, the break after the first match in group 2 ensures a drug
                // is named at most once even if it appears in several detail rows.
                foreach (DataRow r in dt_icode.Rows)
                {
                    foreach (DataRow rr in dt.Rows)
                    {
                        if (r["icode"].ToString() == rr["icode"].ToString())
                        {
                            text = text + PharMS.oi.opdipd.Get_drugname(r["icode"].ToString()) + @"
";
                            chk_tab = true;
                            break;
                        }
                    }
                }

                // The second query runs only when a group 2 drug was found, so both flags can be
                // true only in that case.
                if (chk_tab)
                {
                    sql = @" SELECT *
 FROM
drugitem_group_std d
join drugitem_group_std_detail dt on d.drug_group_std_id=dt.drug_group_std_id
 where d.drug_group_std_id = 3";
                    dt = ConnectionStr.executsql_intra(sql);
                    if (dt.Rows.Count > 0)
                    {
                        foreach (DataRow r in dt.Rows)
                        {
                            // rxdate = curdate() limits the match to items recorded today for this
                            // an; each group 3 icode with such a row adds its name.
                            sql = @"select icode from opitemrece where icode = '" + r["icode"].ToString() + @"' and an = '" + an_st + @"'  and rxdate = curdate() ";
                            var dt_an = ConnectionStr.executsql(sql);
                            if (dt_an.Rows.Count > 0)
                            {
                                chk_feed = true;
                                text = text + PharMS.oi.opdipd.Get_drugname(dt_an.Rows[0][0].ToString()) + @"
";
                            }
                        }
                    }

                    // chk_tab is already true inside this block, so in practice the alert depends
                    // on chk_feed.
                    if (chk_tab && chk_feed)
                    {
                        f_found_allergy f = new f_found_allergy();
                        f.richTextBox1.Text = @" ตรวจพบยาเม็ดที่ห้ามบดให้ทางสายยาง + ค่าบ่งชี้สถานะให้อาหารทางสายยาง  
" + text;
                        f.ShowDialog();
                    }

                }
            }



        }



        /// <summary>
        /// For each named group combination, counts how many of its member groups contain at least
        /// one active drug. When two or more do, it logs the matched icodes once per admission and
        /// icode list, then shows every unconfirmed group-combination alert.
        /// </summary>
        private void check_druggroup_combine()
        {
            // GROUP_CONCAT yields one row per combination with its member group ids joined by
            // commas, for example "4,7".
            var sql = @"SELECT c.drug_group_combine_id
,n.drug_group_combine_name
, GROUP_CONCAT(drug_group_id) as group_x
FROM
drug_group_combind c
JOIN drug_group_combine_name n on n.drug_group_combine_id=c.drug_group_combine_id
GROUP BY drug_group_combine_id";
            // PharReader returns a reader, so combinations are processed one at a time as they are
            // read.
            var dt_cg = ConnectionStr.PharReader(sql, null);

            if (dt_cg.HasRows)
            {
                var dt_cont = icodeduporderandcont();
                var idx = "";
                bool c = false;
                while (dt_cg.Read())
                {

                    var list_group = dt_cg["group_x"].ToString().Split(',');
                    // A combination with fewer than two member groups cannot pair anything and is
                    // skipped.
                    if (list_group.Length < 2)
                    {
                    }
                    else
                    {
                        // total counts icode matches across all groups of this combination, groups
                        // counts the groups that matched at least once, and theicode accumulates
                        // the matched icodes with trailing commas.
                        var total = 0;
                        var groups = 0;
                        var theicode = "";
                        foreach (var x in list_group)
                        {
                            // Saving total before scanning a group lets the check after the loop
                            // see whether this group added any match.
                            var before = total;

                            sql = @"SELECT icode
FROM
drugitem_group_detail
where drug_group_id = '" + x + @"'";
                            var dt = ConnectionStr.executsql_intra(sql);
                            if (dt.Rows.Count > 0)
                            {

                                foreach (DataRow r in dt.Rows)
                                {


                                    foreach (DataRow rr in dt_cont.Rows)
                                    {

                                        // Each group member icode is compared with every active
                                        // icode. Because the active set has no duplicates, each
                                        // member matches at most once per group.
                                        if (r["icode"].ToString() == rr["icode"].ToString())
                                        {
                                            total = total + 1;
                                            theicode = theicode + r["icode"].ToString() + @",";
                                        }






                                    }
                                }

                            }
                            // Example with groups "4,7": group 4 matches icode A and group 7
                            // matches B. groups becomes 2 and theicode becomes "A,B,". If only
                            // group 4 matched A and C, groups stays 1 and nothing is logged.
                            if (total > before) groups = groups + 1;
                        }
                        if (groups > 1)
                        {
                            c = true;

                            // The dedupe key is the admission plus the exact comma-joined icode
                            // string, so the same drugs matched in a different order form a new
                            // key.
                            sql = @" SELECT *
 FROM
 drug_combine_group_log
 where an = '" + an_st + @"' and icode_c = '" + theicode.Substring(0, theicode.Length - 1) + @"' ";
                            var dt_log = ConnectionStr.executsql_intra(sql);
                            if (dt_log.Rows.Count == 0)
                            {
                                // Server time is refreshed first so date_alert uses server date;
                                // the new row starts with confirm 'N' and the current login as
                                // user_confirm.
                                var id = oi.opdipd.autoid();
                                PharMS.oi.C_time.Settimefromsever();
                                var datecomfirm = PharMS.oi.C_time.datesever;
                                //insert log
                                sql = @"INSERT INTO `db_phar`.`drug_combine_group_log` 
(`id`, `icode_c`, `vn`, `hn`, `an`
, `date_alert`, `confirm`, `user_confirm`,drug_group_combine_id ) 
VALUES (" + id.ToString() + @", '" + theicode.Substring(0, theicode.Length - 1) + @"', NULL, '" + hn_ipd_st + @"', '" + an_st + @"'
, '" + datecomfirm + @"', 'N', '" + f_login.loginname_st + @"', '" + dt_cg["drug_group_combine_id"].ToString() + @"');";
                                ConnectionStr.executsql_intra(sql);
                            }

                        }
                    }


                }
                // c is set whenever some combination matched, even if its log row already existed,
                // so earlier unconfirmed alerts are shown again.
                if (c)
                {
                    load_form_druggroupcombine();
                }
            }






        }


        //================================================
        private void load_form_druggroupcombine()
        {

            // Counterpart of load_form_drugcombine for drug_combine_group_log: one dialog lists
            // every unconfirmed group-combination alert for this admission, with typepop "2".
            string sql = @" SELECT *
 FROM
 drug_combine_group_log
  where an = '" + an_st + @"'  and confirm = 'N' ";
            var dt = ConnectionStr.executsql_intra(sql);
            var idx = "";
            if (dt.Rows.Count > 0)
            {
                var biotext = "";
                var text = "";
                foreach (DataRow r in dt.Rows)
                {
                    var theText = "";
                    // icode_c is the trimmed comma list written by check_druggroup_combine; each
                    // icode becomes one drug-name line.
                    var list_icode = r["icode_c"].ToString().Split(',');
                    foreach (var item in list_icode)
                    {
                        theText = theText + PharMS.oi.opdipd.Get_drugname(item) + "\n";
                    }
                    sql = @"SELECT drug_group_combine_id,drug_group_combine_name
FROM
drug_group_combine_name
where drug_group_combine_id = '" + r["drug_group_combine_id"].ToString() + @"' ";
                    var dt_group = ConnectionStr.executsql_intra(sql);
                    if (dt_group.Rows.Count > 0)
                    {
                        // The heading uses the combination name from drug_group_combine_name,
                        // looked up by the id stored with the log row.
                        biotext = dt_group.Rows[0]["drug_group_combine_name"].ToString();
                    }
                    text = text + @"กลุ่ม : " + biotext + @"
" + theText + @"
";
                    idx = idx + r["id"].ToString() + ",";
                }

                if (text != "")
                {
                    f_drug_combine_alert f = new f_drug_combine_alert();
                    f.typepop = "2";
                    f.id = idx.Substring(0, idx.Length - 1);
                    f.richTextBox1.Text = @"ตรวจพบการสั่งใช้กลุ่มยาร่วมกัน 
" + text + @"";
                    f.ShowDialog();
                }

            }


        }



        /// <summary>
        /// Records a return request for the selected order line. Cancelling the quantity dialog
        /// returns before anything is written.
        /// </summary>
        private void drugreturnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_detail.Rows.Count > 0)
            {
                f_txt_insert f = new f_txt_insert();
                // f_txt_insert exposes the entered quantity through its static txt field, which
                // becomes qty below; qty_return starts at '0' and checkreturn at 'N'.
                if (f.ShowDialog() != DialogResult.OK) return;
                PharMS.oi.C_time.Settimefromsever();
                int id = PharMS.oi.opdipd.autoid();
                // The returned item is the grid's current row, not necessarily the row the menu
                // was opened on.
                var icode = dgv_detail.CurrentRow.Cells["icode"].Value.ToString();
                var sql = @"INSERT INTO `db_phar`.`drug_return` 
(`id`, `order_no`, `an`, `hn`, `icode`, `qty`, `qty_return`
, `date_return`, `date_recieve`, `ward`, `user_return`, `checkreturn`) VALUES 
('" + id.ToString() + @"', '" + sql_text(order_no.Text) + @"', '" + an_st + @"', '" + hn_ipd_st + @"', '" + dgv_detail.CurrentRow.Cells["icode"].Value.ToString() + @"', '" + sql_text(f_txt_insert.txt) + @"', '0'
, '" + PharMS.oi.C_time.datesever + @"', NULL, '" + ward_st + @"', '" + f_login.loginname_st + @"', 'N');";
                // The row's id comes from autoid, and date_return uses the server date refreshed
                // just above.
                ConnectionStr.ins_phar_ok(sql);



            }
        }


        /// <summary>
        /// Builds a report table from grid lines whose icode text is found within a fixed
        /// comma-separated list, then shows the cr_morphine report. Nothing is shown when no line
        /// matches.
        /// </summary>
        private void printMorphineToolStripMenuItem_Click(object sender, EventArgs e)
        {

            var dt = new DataTable();
            dt.Columns.Add("hn", typeof(string));
            dt.Columns.Add("ptname", typeof(string));
            dt.Columns.Add("drug", typeof(string));
            dt.Columns.Add("druguse", typeof(string));
            dt.Columns.Add("qty", typeof(string));
            dt.Columns.Add("ward", typeof(string));
            dt.Columns.Add("pharmacist", typeof(string));


            foreach (DataGridViewRow r in dgv_detail.Rows)
            {
                var xx = "1680002,1680004,1680006,1680012";
                if (xx.Contains(r.Cells["icode"].Value.ToString()))
                {
                    // Each matching line supplies drug name, usage text and g2_qty; patient, ward
                    // and pharmacist come from form-level and login fields.
                    dt.Rows.Add(hn_ipd_st, ptname_st, r.Cells["items"].Value.ToString(), r.Cells["usage_text"].Value.ToString(), r.Cells["g2_qty"].Value.ToString(), wardname_st, f_login.nameuser_st);
                }

            }

            if (dt.Rows.Count > 0)
            {
                var doc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                var path_doc = Directory.GetCurrentDirectory();
                // The .rpt file is resolved against the process's current directory, so the
                // drug_stock folder must sit there.
                doc.Load(path_doc + @"\drug_stock\cr_morphine.rpt");
                doc.SetDataSource(dt);
                f_rp_std f = new f_rp_std();
                f.crystalReportViewer1.ReportSource = doc;
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Saves the KPHIS base URL: updates t_kphis when any row exists, otherwise inserts one, so
        /// the table keeps a single stored URL.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            var sql = @"select * from t_kphis ";
            var dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                // The UPDATE has no WHERE clause and changes the url of every row in t_kphis.
                sql = @"update t_kphis set url = '" + sql_text(txturl_kphis.Text) + @"'";
            }
            else
            {
                sql = @"insert into t_kphis (url) values ('" + sql_text(txturl_kphis.Text) + @"')";
            }

            ConnectionStr.ins_phar_ok(sql);
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Opens the KPHIS pharmacy order page for the admission shown in the an text box,
            // starting Chrome with the base URL from txturl_kphis.
            var run = txturl_kphis.Text + @"/ipd-pharmacy-order-main.php?an=" + an.Text;
            System.Diagnostics.Process.Start("chrome", run);
        }

        private void f_main_ipd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops and disposes timer4 when the form closes, so its Tick handler does not run
            // against a closing form.
            timer4.Stop();timer4.Dispose();
        }

        private void rotatepic_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Opens the drug information screen for the selected row of dgv_con, filling the generic
        /// name from drugsetting.activeingredient and the usage text from the grid. With no rows it
        /// opens an empty screen.
        /// </summary>
        private void mndruginfor_Click(object sender, EventArgs e)
        {
            if (dgv_con.Rows.Count > 0)
            {
                var f = new PharMS.druginformation.f_drug_infor_screen();
                var sql = @"SELECT activeingredient
FROM
drugsetting
where icode = '" + dgv_con.CurrentRow.Cells["g3_icode"].Value.ToString() + @"'";
                var dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    f.txtgenname.Text = dt.Rows[0][0].ToString();
                }

                // The null-conditional falls back to an empty string when the usage cell has no
                // value.
                f.richTextBox4.Text = dgv_con.CurrentRow.Cells["g3_usage_text"].Value?.ToString() ?? "";
                f.ShowDialog();
            }
            else
            {
                PharMS.druginformation.f_drug_infor_screen f = new PharMS.druginformation.f_drug_infor_screen();
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Same as mndruginfor_Click but for dgv_detail, where the generic name is read straight
        /// from the grid's genname cell instead of drugsetting.
        /// </summary>
        private void mndruginfoe_Click(object sender, EventArgs e)
        {
            if (dgv_detail.Rows.Count > 0)
            {
                PharMS.druginformation.f_drug_infor_screen f = new PharMS.druginformation.f_drug_infor_screen();
                f.txtgenname.Text = dgv_detail.CurrentRow.Cells["genname"].Value?.ToString() ?? "";
                f.richTextBox4.Text = dgv_detail.CurrentRow.Cells["usage_text"].Value?.ToString() ?? "";
                f.ShowDialog();
            }
            else
            {
                PharMS.druginformation.f_drug_infor_screen f = new PharMS.druginformation.f_drug_infor_screen();
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the robot send dialog modally.
        /// </summary>
        private void button7_Click_1(object sender, EventArgs e)
        {
            var f = new robot_pelsato.f_send_robot();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the robot drug settings dialog modally.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            var f = new robot_pelsato.f_set_drug_robot();
            f.ShowDialog();
        }

        /// <summary>
        /// For each drug_icd rule, collects the active icodes listed for it and searches the
        /// patient's diagnoses for any code in drug_icd_10. When both are found, it logs one
        /// unconfirmed alert per admission, ICD and icode list, then shows all unconfirmed
        /// drug–diagnosis alerts.
        /// </summary>
        private void chk_drug_icd10()
        {
            //บ่งชี้icode icd
            var sql = @"SELECT drug_icd_id,drug_icd_name
FROM
drug_icd ";
            var dt_icd = ConnectionStr.executsql_intra(sql);
            if (dt_icd.Rows.Count > 0)
            {
                // The active drug set is built once and reused for every rule.
                var dt_icode = icodeduporderandcont();
                bool chk = false;
                foreach (DataRow ricd in dt_icd.Rows)
                {
                    string icode = "";
                    string icd = "";
                    // icode and icd are reset per rule, so each log row holds only the drugs and
                    // the code found for that rule.
                    sql = @"select drug_icd_icode from drug_icd_icode  where drug_icd_id = '" + ricd["drug_icd_id"].ToString() + @"'";
                    var dt_drug_icd_icode = ConnectionStr.executsql_intra(sql);
                    if (dt_drug_icd_icode.Rows.Count > 0)
                    {
                        //เช็คicode
                        var cicode = 0;
                        // Every rule icode found among active drugs is appended; two matches give
                        // a list such as "A,B," before trimming.
                        foreach (DataRow ric in dt_drug_icd_icode.Rows)
                        {
                            foreach (DataRow ricode_cont in dt_icode.Rows)
                            {
                                if (ric[0].ToString() == ricode_cont[0].ToString())
                                {
                                    cicode = cicode + 1; icode = icode + ric[0].ToString() + ",";
                                }
                            }
                        }

                        //เช็ค icd
                        if (cicode > 0)
                        {
                            // All drug_icd_10 rows are read, with no filter by rule.
                            sql = @"SELECT icd10
FROM
drug_icd_10";
                            var dt_drug_icd10 = ConnectionStr.executsql_intra(sql);

                            // Visit summaries are scanned newest first. The match is a substring
                            // test on the concatenated diagnosis text, so a listed code "E11" also
                            // matches "E119".
                            sql = @"SELECT CONCAT(COALESCE(pdx,''),',',COALESCE(dx0,'')
,COALESCE(dx1,''),',',COALESCE(dx2,'')
,COALESCE(dx3,''),',',COALESCE(dx4,''),',',COALESCE(dx5,'')) as x
FROM
vn_stat
where hn = '" + hn_ipd_st + @"' order by vn desc ";
                            var dt_vn = ConnectionStr.executsql(sql);
                            var cicd = 0;
                            if (dt_vn.Rows.Count > 0)
                            {



                                // The inner break keeps the first matching code per visit, and the
                                // outer break stops at the first visit with a match. icd therefore
                                // holds a single code.
                                foreach (DataRow dr in dt_vn.Rows)
                                {
                                    foreach (DataRow dri in dt_drug_icd10.Rows)
                                    {
                                        if (dr[0].ToString().Contains(dri["icd10"].ToString()))
                                        {
                                            cicd = cicd + 1;
                                            icd = icd + dri["icd10"].ToString() + ",";
                                            break;
                                        }
                                    }
                                    if (cicd > 0) { break; }
                                }
                            }
                            // Only when no visit summary matched is an_stat (admission summaries)
                            // searched the same way.
                            if (cicd == 0)
                            {
                                sql = @"SELECT CONCAT(COALESCE(pdx,''),',',COALESCE(dx0,'')
,COALESCE(dx1,''),',',COALESCE(dx2,'')
,COALESCE(dx3,''),',',COALESCE(dx4,''),',',COALESCE(dx5,'')) as x
FROM
an_stat
where hn = '" + hn_ipd_st + @"' order by vn desc ";
                                dt_vn = ConnectionStr.executsql(sql);
                                cicd = 0;
                                if (dt_vn.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dt_vn.Rows)
                                    {
                                        foreach (DataRow dri in dt_drug_icd10.Rows)
                                        {
                                            if (dr[0].ToString().Contains(dri["icd10"].ToString()))
                                            {
                                                cicd = cicd + 1;
                                                icd = icd + dri["icd10"].ToString() + ",";
                                                break;
                                            }
                                        }
                                        if (cicd > 0) { break; }
                                    }
                                }
                            }


                        }

                    }


                    //เตือน
                    if (icode != "" && icd != "")
                    {
                        chk = true;
                        // Both lists are non-empty here, so dropping the last character only
                        // removes the trailing comma.
                        icode = icode.Substring(0, icode.Length - 1); icd = icd.Substring(0, icd.Length - 1);
                        // Dedupe is on admission, ICD code and the exact icode string; an
                        // identical alert is not logged twice.
                        sql = @"SELECT *
FROM
drug_icd_log
where an = '" + an_st + @"'
and icd10 = '" + icd + @"'
and icode = '" + icode + @"'";
                        var dtlog = ConnectionStr.executsql_intra(sql);
                        if(dtlog.Rows.Count==0)
                        {
                            // date_alert uses C_time.datesever without refreshing it in this
                            // method, so it holds whatever the last Settimefromsever call set.
                            sql = @"INSERT INTO `db_phar`.`drug_icd_log` 
(`hn`, `vn`, `an`, `icd10`
, `icode`, `drug_icd_id`, `user_confirm`, `date_alert`
, `confirm`) 
VALUES 
( '" + hn_ipd_st + @"', NULL, '" + an_st + @"', '" + icd + @"'
, '" + icode + @"', '" + ricd["drug_icd_id"].ToString() + @"', '" + f_login.loginname_st + @"', '" + PharMS.oi.C_time.datesever + @"'
, 'N');";
                            ConnectionStr.executsql_intra(sql);
                        }
                    }

                }
                // chk is set when any rule matched, even if the log row existed, so pending alerts
                // are shown again.
                if (chk)
                {
                    load_form_druggicd();
                }
            }


        }

        /// <summary>
        /// Counterpart dialog for drug_icd_log: lists unconfirmed drug–diagnosis alerts with the
        /// rule name as heading and typepop "3".
        /// </summary>
        private void load_form_druggicd()
        {

            string sql = @" SELECT *
 FROM
 drug_icd_log 
  where an = '" + an_st + @"'  and confirm = 'N' ";
            var dt = ConnectionStr.executsql_intra(sql);
            var idx = "";
            if (dt.Rows.Count > 0)
            {
                var biotext = "";
                var text = "";
                foreach (DataRow r in dt.Rows)
                {
                    var theText = "";
                    // Here the icode list is read from the icode column instead of icode_c.
                    var list_icode = r["icode"].ToString().Split(',');
                    foreach (var item in list_icode)
                    {
                        theText = theText + PharMS.oi.opdipd.Get_drugname(item) + "\n";
                    }
                    sql = @"SELECT drug_icd_name
FROM
drug_icd
where drug_icd_id  = '" + r["drug_icd_id"].ToString() + @"' ";
                    var dt_group = ConnectionStr.executsql_intra(sql);
                    if (dt_group.Rows.Count > 0)
                    {
                        biotext = dt_group.Rows[0]["drug_icd_name"].ToString();
                    }
                    text = text + @"กลุ่ม : " + biotext + @"
" + theText + @"
";
                    idx = idx + r["id"].ToString() + ",";
                }

                if (text != "")
                {
                    f_drug_combine_alert f = new f_drug_combine_alert();
                    f.typepop = "3";
                    f.id = idx.Substring(0, idx.Length - 1);
                    f.richTextBox1.Text = @"ตรวจพบการสั่งใช้ยากับโรคประจำตัว 
" + text + @"";
                    f.ShowDialog();
                }

            }


        }


        //เพิ่ม stock

        public static void insert_stock(string orderno, string an, string ward)
        {
            // For each dispensed line of the given order and admission, asks the user to confirm a
            // stock cut when the icode is in the current department's stock_code list. A confirmed
            // cut is recorded in stock_drug, keyed by the line's hos_guid.
            oi.C_time.Settimefromsever();
            // The stock list is filtered by the logged-in user's department, so other departments'
            // items never open the cut dialog.
            var sql = @"SELECT icode  FROM
stock_code
where depcode = '" + f_login.depcode_st + @"'";
            var dt_icode = ConnectionStr.executsql_intra(sql);
            sql = @"SELECT icode, hos_guid,hn,qty 
FROM
opitemrece
where order_no = '" + orderno + @"' and an = '" + an + @"'";
            var dt = ConnectionStr.executsql(sql);
            foreach (DataRow r in dt.Rows)
            {
                // A line whose hos_guid already has a stock_drug row is not cut again; a message
                // is shown for each such line.
                sql = @"select * from stock_drug where hos_guid = '" + r["hos_guid"].ToString() + @"'  ";
                var dt_chk = ConnectionStr.executsql_intra(sql);
                if (dt_chk.Rows.Count > 0)
                {
                    MessageBox.Show("มีการบันทึกตัด Stock ยาเสพติดแล้ว ");
                }
                else
                {
                    foreach (DataRow r1 in dt_icode.Rows)
                    {
                        if (r["icode"].ToString() == r1["icode"].ToString())
                        {
                            // The cut dialog shows the drug name and dispensed quantity; its
                            // static cut flag and dep value report the user's decision and chosen
                            // department.
                            var fc = new drug_stock.f_cut();
                            fc.txtdrug.Text = oi.opdipd.Get_drugname(r["icode"].ToString());
                            fc.txtqty.Text = r["qty"].ToString();
                            fc.ShowDialog();
                            if (drug_stock.f_cut.cut)
                            {
                                // The saved department is f_cut.dep from the dialog, not the login
                                // department used to filter the list; timekey is the server time
                                // refreshed at the start.
                                sql = @"INSERT INTO `db_phar`.`stock_drug` 
(`hos_guid`, `hn`, `vn`, `an`, `order_no`
, `icode`, `qty`, `depcode`, `id_stock_cut`,ward,timekey,usersave) 
VALUES 
('" + r["hos_guid"].ToString() + @"', '" + r["hn"].ToString() + @"', NULL , '" + an + @"', '" + orderno + @"'
, '" + r["icode"].ToString() + @"', '" + r["qty"].ToString() + @"', '" + drug_stock.f_cut.dep + @"',NULL, '" + ward + @"','" + PharMS.oi.C_time.datetimesever + @"','" + PharMS.f_login.loginname_st + @"');";
                                ConnectionStr.executsql_intra(sql);
                            }
                        }
                    }



                }
            }
        }


    }
}
