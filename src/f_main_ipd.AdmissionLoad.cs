/*
 * Loads an inpatient admission into the main IPD form and runs the checks that follow it. key_an
 * normalizes a typed admission number before handing off. an_load_head closes stray windows, fills
 * the patient header from the admission row and copies those values into the fields (an_st,
 * hn_ipd_st, ptname_st and others) that check_mr_new, the dialogs and other forms read later.
 * check_mr_new sets the medication reconciliation status label and may import reconciliation rows
 * from one of two outside databases. drug_lab_pop compares the eGFR that lab stores with per-drug
 * ranges. sql_text escapes the text values spliced into these queries.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;


namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        /// <summary>
        /// Sets the MR status label and button colour for the admission in an_st, then opens the
        /// matching MR dialog. It does nothing unless the named feature switch is on. an_st and
        /// hn_ipd_st must already be filled by an_load_head, since every query here filters on
        /// them.
        /// </summary>
        void check_mr_new()
        {
            if (!f_function_set.use_function("เปิดใช้งานระบบ MR")) return;
            // Reset the label on every call so the previous admission's status never carries over.
            // This text marks an admission that has no MR yet.
            status_mr.Text = "ยังไม่ทำ MR";
            status_mr.BackColor = Color.Transparent;
            // Only the first mr_head row is read below. If the admission has more than one row,
            // the others are ignored.
            string sql = "select * from mr_head where an = '" + sql_text(an_st) + "'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            // has_mr is captured before any import so that the last block of the method can tell
            // an admission that already had MR apart from one that had none at lookup time.
            bool has_mr = dt.Rows.Count > 0;
            if (dt.Rows.Count > 0)
            {
                // amr_verify "Y" wins over follow_drug. An empty amr_verify splits on follow_drug
                // "Y" or "N". Any other combination, such as amr_verify "N" or follow_drug empty,
                // keeps the reset text and a transparent colour.
                if (dt.Rows[0]["amr_verify"].ToString() == "Y")
                {
                    status_mr.Text = "ตรวจสอบยาเดิมแล้ว";
                    status_mr.BackColor = Color.FromArgb(130, 224, 170);
                }
                else if (dt.Rows[0]["amr_verify"].ToString() == "" && dt.Rows[0]["follow_drug"].ToString() == "Y")
                {
                    status_mr.Text = "ติดตามยาเดิม";
                    status_mr.BackColor = Color.Crimson;
                }
                else if (dt.Rows[0]["amr_verify"].ToString() == "" && dt.Rows[0]["follow_drug"].ToString() == "N")
                {
                    status_mr.Text = "รอตรวจสอบ";
                    status_mr.BackColor = Color.FromArgb(247, 220, 111);
                }
                // mr_type "Y" marks the MR button red. Otherwise the colour is cleared, so a red
                // button from an earlier admission does not linger.
                if (dt.Rows[0]["mr_type"].ToString() == "Y")
                {
                    btmr.BackColor = Color.Crimson;
                }
                else
                {
                    btmr.BackColor = Color.Transparent;
                }
                // An unverified MR of type "Y" looks for IRx orders. Every other existing MR looks
                // for Hme orders. Both counts only include items whose icode starts with "1".
                if (dt.Rows[0]["mr_type"].ToString() == "Y" && dt.Rows[0]["amr_verify"].ToString() == "")
                {
                    sql = @"SELECT COUNT(*)
FROM
ipt_order_no i 
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
where i.an = '" + sql_text(an_st) + @"'
and i.order_type = 'IRx'
and o.icode like '1%';";
                    // A COUNT(*) without GROUP BY always returns exactly one row, so reading
                    // Rows[0][0] is safe even when nothing matches. It then holds "0".
                    dt = ConnectionStr.executsql(sql);
                    if (dt.Rows[0][0].ToString() != "0")
                    {
                        f_mr_detail f1 = new f_mr_detail();
                        // In this branch the dialog's hmesave result is not checked, so no
                        // prescription is saved afterwards.
                        f1.ShowDialog();

                    }
                }
                else
                {
                    sql = @"SELECT COUNT(*)
FROM
ipt_order_no i 
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
where i.an = '" + sql_text(an_st) + @"'
and i.order_type = 'Hme'
and o.icode like '1%';";
                    dt = ConnectionStr.executsql(sql);
                    if (dt.Rows[0][0].ToString() != "0")
                    {
                        f_mr_detail f1 = new f_mr_detail();
                        f1.ShowDialog();
                        // hmesave is a static flag on f_mr_detail that the dialog leaves behind
                        // after closing. It is read only after ShowDialog returns. When it is set,
                        // cancel_dispens is set before save_prescrib runs.
                        if (f_mr_detail.hmesave)
                        {
                            oi.c_value.cancel_dispens = true;
                            save_prescrib();
                        }
                    }
                }

            }
            else
            {
                // With no MR row yet, the two import sources are tried in turn. The second is
                // checked only when the first switch is off, so at most one source is used per
                // call.
                if (f_function_set.use_function("เปิดใช้งานดึง MR จาก Hosxp"))
                {
                    sql = @"select *
from
medication_reconciliation m
JOIN medication_reconciliation_detail d on d.medication_reconciliation_id=m.medication_reconciliation_id where an = '" + sql_text(an_st) + "';";
                    // This source is read through the main executsql connection. Its head and
                    // detail tables are joined only to see whether any detail rows exist.
                    DataTable dtmr = ConnectionStr.executsql(sql);
                    if (dtmr.Rows.Count > 0)
                    {
                        DialogResult dr = MessageBox.Show("มีการบันทึก MR ในระบบ Hosxp ต้องการดึงข้อมูลมาหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                        if (dr == DialogResult.Yes)
                        {
                            // The doctor code of the first reconciliation row becomes the first
                            // user recorded on the new MR head, through loginfromdoctorcode.
                            string userpaht = oi.opdipd.loginfromdoctorcode(dtmr.Rows[0]["doctor"].ToString());
                            // The server time is refreshed before datesever and datetimesever are
                            // read, so the head and all of its detail rows share one timestamp.
                            oi.C_time.Settimefromsever();
                            // The same id is written to mr_head and to every mr_detail row below,
                            // and that shared id links the details to the head. The head is
                            // inserted with follow_mr and mr_type both "Y".
                            int id = oi.opdipd.autoid();
                            sql = @"INSERT INTO `db_phar`.`mr_head` 
( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`
, `hn`, `an`, `user_first`, `user_verifile`
, `user_complete`, `follow_mr`, `amr_appropriate`,mr_type) 
VALUES 
('" + id.ToString() + "', '" + oi.C_time.datesever + "', '" + oi.C_time.datetimesever + @"', NULL, NULL
, '" + sql_text(hn_ipd_st) + "', '" + sql_text(an_st) + "', '" + sql_text(userpaht) + @"', NULL
, NULL, 'Y', NULL,'Y');";
                            ConnectionStr.ins_phar(sql);

                            // The details come from the medication_reconciliation_id of the first
                            // row the earlier query returned. That query has no ORDER BY.
                            // last_receive_date is formatted as yyyy-mm-dd so that it can go
                            // straight into rx_date.
                            sql = @"select *,date_format(last_receive_date,'%Y-%m-%d') as last_receive_date_c
from
medication_reconciliation_detail
where medication_reconciliation_id = '" + sql_text(dtmr.Rows[0]["medication_reconciliation_id"].ToString()) + "';";
                            DataTable dtmrd = ConnectionStr.executsql(sql);

                            if (dtmrd.Rows.Count > 0)
                            {
                                foreach (DataRow dt1 in dtmrd.Rows)
                                {
                                    string status = "";
                                    // The doctor command id maps 1 to Cont, 2 to Change and 3 to
                                    // Off. Any other value, including empty, leaves the status as
                                    // an empty string.
                                    if (dt1["doctor_reconciliation_command_id"].ToString() == "1")
                                    {
                                        status = "Cont";
                                    }
                                    else if (dt1["doctor_reconciliation_command_id"].ToString() == "2")
                                    {
                                        status = "Change";
                                    }
                                    else if (dt1["doctor_reconciliation_command_id"].ToString() == "3")
                                    {
                                        status = "Off";
                                    }
                                    // drugmanage already carries its leading comma, so it fills
                                    // the mr_manage slot directly after amr_edit_time. An empty
                                    // manage id gives NULL there, and a value gives the escaped
                                    // value in quotes, for example ", '4' ".
                                    string drugmanage = " ,NULL ";
                                    if (dt1["medication_reconciliation_manage_id"].ToString() != "")
                                    {
                                        drugmanage = ", '" + sql_text(dt1["medication_reconciliation_manage_id"].ToString()) + "' ";
                                    }

                                    // icode is looked up from the medication name through
                                    // f_mr_detail.geticodefromname. amr is set to 1, mrdrug to 'Y'
                                    // and hos_guid to an empty string. The current login name and
                                    // server time are stamped as the editor.
                                    sql = @"INSERT INTO `db_phar`.`mr_detail`
 ( `id_mr`, `icode`, drugname,`qty`, `usage`, `mr_order_status_amr`
, `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`
, `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`
, `mr_manage`, `usage_cont_amr`, `usage_cont_last`
, `mr_order_status_hme`, `usage_hme`, `dmr_mederror`
, `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,recieve_location) 
VALUES 
( '" + id.ToString() + "', '" + sql_text(f_mr_detail.geticodefromname(dt1["medication_name"].ToString())) + "','" + sql_text(dt1["medication_name"].ToString()) + "', '" + sql_text(dt1["qty"].ToString()) + "', '" + sql_text(dt1["usage_name"].ToString()) + "', '" + status + "', NULL, '" + sql_text(dt1["medication_change_cause"].ToString()) + "', NULL, " + 1 + @" , NULL, NULL, NULL, '" + sql_text(f_login.loginname_st) + "', '" + oi.C_time.datetimesever + "'" + drugmanage + @", NULL, NULL, NULL, NULL, NULL
, NULL, '', '" + sql_text(an_st) + "', 'Y' , '" + sql_text(dt1["last_receive_date_c"].ToString()) + "'  , '" + sql_text(dt1["receive_location"].ToString()) + "' );";
                                    ConnectionStr.executsql_intra(sql);
                                }
                            }
                        }
                    }
                }
                else if (f_function_set.use_function("เปิดใช้งานดึง MR จาก KPHIS"))
                {
                    sql = @" SELECT *
 FROM
 ipd_med_reconciliation
 where an = '" + sql_text(an_st) + @"'
 ORDER BY med_reconciliation_id desc";
                    // This source is read through execut_kph. The list is ordered by
                    // med_reconciliation_id descending, so Rows[0] is the highest id.
                    DataTable dtmr = ConnectionStr.execut_kph(sql);
                    if (dtmr.Rows.Count > 0)
                    {
                        DialogResult dr = MessageBox.Show("มีการบันทึก MR ในระบบ KPHIS ต้องการดึงข้อมูลมาหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                        if (dr == DialogResult.Yes)
                        {
                            // Apart from the source connection, the head insert repeats the one in
                            // the first import path: the same doctor-to-user lookup, time refresh,
                            // shared autoid and mr_type 'Y'.
                            string userpaht = oi.opdipd.loginfromdoctorcode(dtmr.Rows[0]["doctor"].ToString());
                            oi.C_time.Settimefromsever();
                            int id = oi.opdipd.autoid();
                            sql = @" INSERT INTO `db_phar`.`mr_head` 
 ( id_mr, `date_mr`, `datetime_mr`, `mr_drug_source`, `in24hr`
 , `hn`, `an`, `user_first`, `user_verifile`
 , `user_complete`, `follow_mr`, `amr_appropriate`,mr_type) 
 VALUES 
 ('" + id.ToString() + "', '" + oi.C_time.datesever + "', '" + oi.C_time.datetimesever + @"', NULL, NULL
, '" + sql_text(hn_ipd_st) + "', '" + sql_text(an_st) + "', '" + sql_text(userpaht) + @"', NULL
, NULL, 'Y', NULL,'Y');";
                            ConnectionStr.ins_phar(sql);

                            // As with the other source, items are fetched for the latest
                            // reconciliation only, the first row of the list above.
                            sql = @"SELECT *,DATE_FORMAT(receive_date,'%Y-%m-%d') as receive_date_c
FROM
ipd_med_reconciliation r
JOIN ipd_med_reconciliation_item i on i.med_reconciliation_id=r.med_reconciliation_id
where r.an = '" + sql_text(an_st) + "' and r.med_reconciliation_id = '" + sql_text(dtmr.Rows[0]["med_reconciliation_id"].ToString()) + "'";

                            DataTable dtmrd = ConnectionStr.execut_kph(sql);
                            if (dtmrd.Rows.Count > 0)
                            {
                                foreach (DataRow dt1 in dtmrd.Rows)
                                {

                                    string status = "";
                                    // This source stores the status as a code instead of a word.
                                    // The checks run in order: use "Y" gives 1, then any
                                    // changed_drugusage gives 2, then use "N" gives 3 and use "H"
                                    // gives 4. So use "Y" with a changed usage still gives 1,
                                    // while use "N" with a changed usage gives 2.
                                    if (dt1["use"].ToString() == "Y")
                                    {
                                        status = "1";
                                    }
                                    else if (dt1["changed_drugusage"].ToString() != "")
                                    {
                                        status = "2";
                                    }
                                    else if (dt1["use"].ToString() == "N")
                                    {
                                        status = "3";
                                    }
                                    else if (dt1["use"].ToString() == "H")
                                    {
                                        status = "4";
                                    }
                                    string drugname = dt1["med_name"].ToString();
                                    // When custom_med_name is present, it is appended after
                                    // med_name with one space. For example, "Paracetamol" and "500
                                    // mg" give "Paracetamol 500 mg".
                                    if (dt1["custom_med_name"].ToString() != "")
                                    {
                                        drugname = dt1["med_name"].ToString() + " " + dt1["custom_med_name"].ToString();
                                    }
                                    // Unlike the first import path, icode comes straight from the
                                    // source row, the usage is old_drugusage, and mr_manage and
                                    // mr_reason_amr stay NULL.
                                    sql = @"INSERT INTO `db_phar`.`mr_detail`
 ( `id_mr`, `icode`, drugname,`qty`, `usage`, `mr_order_status_amr`
, `mr_order_staus_cont`, `mr_reason_amr`, `mr_mederror`, `amr`
, `cont_amr`, `cont_last`, `hme`, `amr_edit`, `amr_edit_time`
, `mr_manage`, `usage_cont_amr`, `usage_cont_last`
, `mr_order_status_hme`, `usage_hme`, `dmr_mederror`
, `dmr_reason`, `hos_guid`, `an`, `mrdrug`,rx_date,recieve_location) 
VALUES 
( '" + id.ToString() + "', '" + sql_text(dt1["icode"].ToString()) + "','" + sql_text(drugname) + "', '" + sql_text(dt1["receive_qty"].ToString()) + "', '" + sql_text(dt1["old_drugusage"].ToString()) + "', '" + status + "', NULL, NULL, NULL, " + 1 + @" , NULL, NULL, NULL, '" + sql_text(f_login.loginname_st) + "', '" + oi.C_time.datetimesever + "', NULL, NULL, NULL, NULL, NULL, NULL\n"
                                        + @", NULL, '', '" + sql_text(an_st) + "', 'Y' , '" + sql_text(dt1["receive_date_c"].ToString()) + "'  , '" + sql_text(dt1["receive_from"].ToString()) + "' );";
                                    ConnectionStr.executsql_intra(sql);


                                }
                            }
                        }
                    }
                }
            }
            // This runs only when no mr_head row existed for the admission at the lookup. An
            // import just done above inserts rows but does not update the label, so this branch
            // still runs after an import.
            if (!has_mr)
            {
                // Reached only when has_mr was false. This branch checks Hme orders first and
                // falls back to IRx orders, the reverse of the unverified type "Y" branch above.
                status_mr.BackColor = Color.FromArgb(241, 148, 138);
                sql = @"SELECT COUNT(*)
FROM
ipt_order_no i 
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
where i.an = '" + sql_text(an_st) + @"'
and i.order_type = 'Hme'
and o.icode like '1%';";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows[0][0].ToString() != "0")
                {
                    f_mr_detail f1 = new f_mr_detail();
                    f1.ShowDialog();
                    if (f_mr_detail.hmesave)
                    {
                        oi.c_value.cancel_dispens = true;
                        save_prescrib();
                    }
                }
                else
                {
                    sql = @"SELECT COUNT(*)
FROM
ipt_order_no i 
join opitemrece o on (o.an=i.an and o.order_no=i.order_no)
where i.an = '" + sql_text(an_st) + @"'
and i.order_type = 'IRx'
and o.icode like '1%';";
                    dt = ConnectionStr.executsql(sql);
                    if (dt.Rows[0][0].ToString() != "0")
                    {
                        // With only IRx items ordered, the history form is opened instead of the
                        // detail form. Its labels are filled from the header fields before it is
                        // shown.
                        f_mr_history f1 = new f_mr_history();
                        f1.lblhn.Text = hn.Text;
                        f1.lblan.Text = an_st;
                        f1.lblptname.Text = ptname_st;
                        f1.lblage.Text = age.Text;
                        f1.ShowDialog();
                    }
                }
            }
        }
        /// <summary>
        /// Escapes a value with MySqlHelper.EscapeString for use inside a quoted SQL literal, and
        /// turns null into an empty string. The caller still has to supply the surrounding quotes.
        /// </summary>
        private static string sql_text(string value)
        {
            return MySqlConnector.MySqlHelper.EscapeString(value ?? "");
        }
        /// <summary>
        /// Runs the pop-up checks for a loaded admission. It resets the allergy and dispensing
        /// flags in oi.c_value before the allergy checks run, then handles consult requests for the
        /// patient.
        /// </summary>
        void load_pop()
        {
            ptnote();
            oi.c_value.algduplicate = false;
            oi.c_value.btsaveclick = false;
            oi.c_value.algcross = false;
            oi.c_value.cancel_dispens = true;
            oi.opdipd.drugallergy(hn.Text, cid, f_main.hospcode, an.Text);
            oi.opdipd.alg(hn_ipd_st);
            oi.drugallergy.allert_alg_duplicate("", "IPD", hn_ipd_st, order_no.Text, an_st);

            DataTable dtconsult = oi.opdipd.dtconsult(hn.Text);
            // The consult button shows the number of consult rows, for example "Consult 3" in red
            // for three rows. Only the first row with an empty a_type opens the consult form,
            // which then gets a fresh copy of the consult table. The loop stops after that one
            // form.
            if (dtconsult.Rows.Count > 0)
            {
                bt_consult.Text = "Consult " + dtconsult.Rows.Count.ToString();
                bt_consult.ForeColor = Color.Red;
                for (int i = 0; i < dtconsult.Rows.Count; i++)
                {
                    if (dtconsult.Rows[i]["a_type"].ToString() == "")
                    {
                        f_consult f_consult = new f_consult();
                        f_consult.hn_cs.Text = hn.Text;
                        f_consult.an.Text = an.Text;
                        f_consult.ptname_cs.Text = ptname.Text;
                        f_consult.dtconsult = oi.opdipd.dtconsult(hn.Text);
                        f_consult.wardname.Text = nameward.Text;
                        f_consult.ward = ward;
                        f_consult.ShowDialog();
                        break;
                    }
                }
            }
            else
            {
                bt_consult.Text = "Consult";
                bt_consult.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Warns about drugs whose kidney range contains the current eGFR. eGFR must be non-empty
        /// and must pass chk_number_lab, or nothing happens.
        /// </summary>
        void drug_lab_pop()
        {
            if (eGFR != "")
            {
                if (!oi.lab.chk_number_lab(eGFR)) return;

                // Each t_drug_lab row gives a drug code and a range. Its firstpoint and lastpoint
                // must parse with double.Parse under the current culture.
                string sql = "select * from t_drug_lab";
                using (MySqlConnector.MySqlDataReader dr = ConnectionStr.PharReader(sql, null))
                while (dr.Read())
                {
                    string ICODE = dr["icode"].ToString();
                    string LABFIRSTPOINT = dr["firstpoint"].ToString();
                    string LABLASTPOINT = dr["lastpoint"].ToString();
                    // Both bounds are strict. With firstpoint 30 and lastpoint 60, an eGFR of 45
                    // matches, but 30 or 60 does not.
                    if (double.Parse(eGFR) > double.Parse(LABFIRSTPOINT) && double.Parse(eGFR) < double.Parse(LABLASTPOINT))
                    {
                        if (dgv_con.Rows.Count > 0)
                        {
                            for (int j = 0; j < dgv_con.Rows.Count; j++)
                            {
                                // Only drugs that appear in the continuous-order grid dgv_con,
                                // matched on g3_icode, can raise the warning.
                                if (ICODE == dgv_con.Rows[j].Cells["g3_icode"].Value.ToString())
                                {
                                    sql = "select * from t_drug_kidney where an = '" + sql_text(an.Text) + "'  and " +
                                        "icode = '" + sql_text(ICODE) + "' order by id desc limit 1 ";
                                    DataTable dtd = ConnectionStr.executsql_intra(sql);
                                    string last_eGFR;
                                    string last_Cr;
                                    if (dtd.Rows.Count > 0)
                                    {
                                        // If the last saved kidney check for this admission and
                                        // drug has the same eGFR, the break leaves the grid loop
                                        // for this drug without showing the dialog. An unchanged
                                        // value therefore warns only once.
                                        if (dtd.Rows[0]["eGFR"].ToString() == eGFR) break;
                                        last_eGFR = dtd.Rows[0]["eGFR"].ToString();
                                        last_Cr = dtd.Rows[0]["cr"].ToString();
                                    }
                                    else
                                    {
                                        last_eGFR = "";
                                        last_Cr = "";
                                    }
                                    bool chk_ckd = oi.opdipd.chk_ckd_opd(hn.Text);
                                    f_drug_lab f = new f_drug_lab();

                                    // The picture comes from the pic column of the current
                                    // t_drug_lab row. A non-byte value, such as a database null,
                                    // or bytes that are not an image, end in the catch and leave
                                    // no picture.
                                    try
                                    {

                                        byte[] imgg = new byte[0];
                                        imgg = (byte[])dr["pic"];

                                        byte[] data = imgg;
                                        System.IO.MemoryStream ms = new System.IO.MemoryStream(data);
                                        f.pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                                    }
                                    catch
                                    {
                                        f.pictureBox1.Image = null;
                                    }

                                    f.new_egfr.Text = eGFR;
                                    f.new_cr.Text = Cr;
                                    f.last_egfr.Text = last_eGFR;
                                    f.last_cr.Text = last_Cr;
                                    f.icode.Text = dgv_con.Rows[j].Cells["g3_icode"].Value.ToString();
                                    f.label5.Text = dgv_con.Rows[j].Cells["g3_items"].Value.ToString() + "  " + dgv_con.Rows[j].Cells["g3_usage_text"].Value.ToString();
                                    if (chk_ckd)
                                    {
                                        f.labelckd.Text = "ผู้ป่วยมีประวัติ Diag เป็น CKD";
                                    }
                                    f.ShowDialog();
                                    // Only the first matching grid row per drug raises the dialog.
                                    // Each dialog is modal, so several matching drugs show one
                                    // dialog after another.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fills eGFR for drug_lab_pop and builds the summary line of recent lab results. A
        /// FormatException from the eGFR lookup leaves eGFR empty, and drug_lab_pop then skips its
        /// checks.
        /// </summary>
        void lab()
        {
            last_lab.Text = "";
            try
            {
                eGFR = oi.lab.lab_result("eGFR", an.Text);
            }
            catch (FormatException)
            {
                eGFR = "";
            }
            string lab_new = "";
            string sql = @"select *
FROM
t_lab_group
where i_last_lab > 0";
            // Only lab groups with i_last_lab above zero are shown. Their order follows whatever
            // order the database returns.
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // GROUP_CONCAT merges all lab codes of the group into one comma-separated
                    // string, which is passed to last_result as a single argument.
                    sql = @"select GROUP_CONCAT(lab_code) as codelab
FROM
t_lab_group_detail
where lab_group = '" + sql_text(dr["lab_group"].ToString()) + "'";
                    DataTable dtl = ConnectionStr.executsql_intra(sql);
                    if (dtl.Rows.Count > 0)
                    {
                        string lab_s = oi.lab.last_result(dtl.Rows[0][0].ToString(), an_st);
                        if (lab_s != "")
                        {
                            // Groups without a result are left out. For example, Cr = 1.2 and K =
                            // 4.0 give "  Cr = 1.2  K = 4.0", with two spaces before each group.
                            lab_new = lab_new + "  " + dr["lab_group_short"].ToString() + " = " + lab_s;
                        }
                    }
                }
            }
            last_lab.Text = lab_new;
        }
        public static void opendrughistory(bool op)
        {
        }
        /// <summary>
        /// For each admission that has scan rows, checks the discharge date in an_stat. It marks
        /// the admission's scan rows dc = 'Y' and clears their stored original image.
        /// </summary>
        void clearimagescan()
        {
            string sql = "select an from scan_detail group by an";
            MySqlConnector.MySqlDataReader dr = ConnectionStr.PharReader(sql, null);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    sql = @"SELECT dchdate ,DATEDIFF(CURDATE(),dchdate)  as c
from
an_stat
where an = '" + sql_text(dr[0].ToString()) + @"'
 ";
                    DataTable dt = ConnectionStr.executsql(sql);
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][0].ToString() != "")
                        {
                            // Only discharged admissions qualify, since an empty dchdate is
                            // skipped. The gap must be more than two days: discharge three days
                            // ago gives c = 3 and is cleared, while two days ago is kept.
                            if (int.Parse(dt.Rows[0][1].ToString()) > 2)
                            {
                                sql = @"UPDATE
scan_detail
set dc = 'Y'
,image_original = NULL
where an = '" + sql_text(dr[0].ToString()) + "'";
                                ConnectionStr.executsql_intra(sql);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies the first column of the first t_kphis row into txturl_kphis. With no rows, the
        /// text box keeps its value.
        /// </summary>
        private void load_kphis()
        {
            string sql = "select * from t_kphis limit 1";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                txturl_kphis.Text = dt.Rows[0][0].ToString();
            }
        }
        /// <summary>
        /// Prepares the form once at load. It sets the default check boxes, reads shared lookup
        /// tables, fills the printer and drug pickers, and resets an_st so that no admission counts
        /// as loaded.
        /// </summary>
        private void f_main_ipd_Load(object sender, EventArgs e)
        {
            oi.C_dt.set_tbl();
            chk_open_web_kph.Checked = true;
            msg_alert_screen = "";
            closefromscan = true;
            if (Properties.Settings.Default.usescan == "Y")
            {
                check_scan.Checked = true;
            }
            chk_cal_wt.Checked = true;
            Getdrugtb();
            WindowState = FormWindowState.Maximized;
            pres_all.Checked = true;
            pres_bch.Checked = true;
            pres_hme.Checked = true;
            pres_irx.Checked = true;
            an_st = "";
            dtopduser = oi.opdipd.dtopduser();
            icodetb = oi.tb.icodetb();
            // Every installed printer is added to all four printer combos first. The saved choices
            // are restored afterwards, so a saved name that is still installed appears among the
            // items.
            foreach (string fPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters) //get all printer
            {
                this.prt_a4.Items.Add(fPrinterName.ToString());
                this.prt_consult.Items.Add(fPrinterName.ToString());
                this.prt_hme.Items.Add(fPrinterName.ToString());
                this.prt_mr.Items.Add(fPrinterName.ToString());
            }
            prt_a4.Text = Properties.Settings.Default.s_prt_a4;
            prt_consult.Text= Properties.Settings.Default.s_prt_consult;
            prt_hme.Text= Properties.Settings.Default.s_prt_hme;
            prt_mr.Text= Properties.Settings.Default.s_prt_mr;
            //combo usage
            usage.DataSource = f_main.dtusage;
            usage.DisplayMember = "shortlist";
            usage.ValueMember = "usesage";
            // SelectedIndex -1 leaves the usage combo empty until the user picks one.
            usage.SelectedIndex = -1;
            DataTable dt1 = ConnectionStr.executsql("select icode,concat(name,' ',strength,' ',units) as namedrug from drugitems where istatus = 'Y' order by name asc, strength asc  ");
            if (dt1.Rows.Count > 0)
            {
                r_hosname.Checked = true;
                drug_other.DataSource = dt1;
                drug_other.DisplayMember = "namedrug";
                drug_other.ValueMember = "icode";
                drug_other.SelectedItem = null;
                drug_other.SelectedText = "";
            }
            // GROUP_CONCAT('''',icode,'''') yields one string of quoted codes such as 'A1','B2'.
            // Without GROUP BY it always returns one row, so Rows[0] is safe, and drug_ls is set
            // only when the string is non-empty.
            DataTable dtlis = ConnectionStr.executsql_intra("select GROUP_CONCAT('''',icode,'''')\n" +
                " FROM  \n" +
                " drug_lisenc   ");
            if (dtlis.Rows[0][0].ToString() != "")
            {
                drug_ls = dtlis.Rows[0][0].ToString();
            }
            splitContainer6.SplitterDistance = 252;
            if (f_main.hospcode == "10709")
            {
                dgv_con.Columns[1].Visible = false;
                dgv_detail.Columns[1].Visible = false;
            }
            panel3.BackColor = ColorTranslator.FromHtml("#D6EAF8");

            // The scan list table is replaced by a new one with a single string "id" column each
            // time this form loads.
            f_scan_list_new.datascanlist = new DataTable();
            f_scan_list_new.datascanlist.Columns.Add("id",typeof(string));
            load_kphis();
            splitContainer6.SplitterDistance = splitContainer6.Height - 120;

        }
        /// <summary>
        /// Empties the admission values that are kept on oi.ipd.
        /// </summary>
        public void clear_ipd_variable()
        {
            oi.ipd.ipd_age = "";
            oi.ipd.ipd_an = "";
            oi.ipd.ipd_bw = "";
            oi.ipd.ipd_hn = "";
            oi.ipd.ipd_order = "";
        }
        /// <summary>
        /// Closes every open form whose Name matches a form_close entry flagged ipd = 'Y'. ToList
        /// takes a snapshot first, because Close removes the form from OpenForms while the loop is
        /// running.
        /// </summary>
        private void closeformipd()
        {
            string sql = @"SELECT *
FROM
t_form_close
where ipd = 'Y'";
            DataTable dtsql = ConnectionStr.executsql_intra(sql);
            if (dtsql.Rows.Count>0)
            {
                foreach(DataRow dr in dtsql.Rows)
                {
                    foreach (Form openForm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if(openForm.Name== dr["form_close"].ToString())
                        {
                            openForm.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Closes forms listed in t_form_close for IPD. It skips empty names and closes only the
        /// first open form with each name.
        /// </summary>
        private void closeform()
        {
            string sql = "select form_close as formname from t_form_close where ipd = 'Y' ";
            DataTable dtsql = ConnectionStr.executsql_intra(sql);
            if (dtsql.Rows.Count > 0)
            {
                foreach (DataRow dr in dtsql.Rows)
                {
                    string formName = dr["formname"].ToString();

                    if (formName == "")
                    {
                        continue;
                    }

                    Form currentOpenForm = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == formName);

                    if (currentOpenForm != null)
                    {
                        currentOpenForm.Close();
                    }


                }
            }
        }
        /// <summary>
        /// Loads the admission typed in the an box into the header. It must run before anything
        /// that reads an_st, hn_ipd_st or the oi.ipd values.
        /// </summary>
        public void an_load_head()
        {
            oi.opdipd.sqlprofile("start...", "N");
            f_login.dtsql.Rows.Clear();
            alert_msg_total = "";
            open_drug_event = false;
            if (chk_screen_scan.Checked)
            {
                // The loop runs from the last index down because each Close removes a form from
                // OpenForms. Counting up would skip the form that moves into the closed form's
                // slot. The listed form names stay open.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (
                                  (Application.OpenForms[i].Name != "f_main_opd")
                              && (Application.OpenForms[i].Name != "f_login")
                              && (Application.OpenForms[i].Name != "f_main")
                              && (Application.OpenForms[i].Name != "f_non_dispens_ipd")
                              && (Application.OpenForms[i].Name != "f_ipd_rp")
                              && (Application.OpenForms[i].Name != "f_main_ipd")
                              && (Application.OpenForms[i].Name != "f_rp_ipd_new")
                              && (Application.OpenForms[i].Name != "f_mederror")
                              && (Application.OpenForms[i].Name != "f_scan_list_new")
                              && (Application.OpenForms[i].Name != "f_scan_pic")
                   )
                        Application.OpenForms[i].Close();
                }
            }
            else if (!chk_screen_scan.Checked)
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (
                              (Application.OpenForms[i].Name != "f_main_opd")
                          && (Application.OpenForms[i].Name != "f_login")
                          && (Application.OpenForms[i].Name != "f_main")
                          && (Application.OpenForms[i].Name != "f_non_dispens_ipd")
                          && (Application.OpenForms[i].Name != "f_ipd_rp")
                          && (Application.OpenForms[i].Name != "f_main_ipd")
                            && (Application.OpenForms[i].Name != "f_rp_ipd_new")
                            && (Application.OpenForms[i].Name != "f_mederror")
                            && (Application.OpenForms[i].Name != "f_scan_list_new")
                            && (Application.OpenForms[i].Name != "f_scan_pic")
                        )
                        Application.OpenForms[i].Close();
                }
            }


            tabControlcentor.SelectedTab = tabPagemain;
            string dt = oi.opdipd.dt_server().Substring(0, 10);
            DataTable dt1 = oi.ipd.dtipt_main(an.Text);
            if (dt1.Rows.Count > 0)
            {
                namepttype.Text = dt1.Rows[0]["pttypename"].ToString();
                nameward.Text = dt1.Rows[0]["nameward"].ToString();
                wardname_st = dt1.Rows[0]["nameward"].ToString();
                ward = dt1.Rows[0]["ward"].ToString();
                hn.Text = dt1.Rows[0]["hn"].ToString();
                age.Text = dt1.Rows[0]["age_y"].ToString() + " ปี " + dt1.Rows[0]["age_m"].ToString() + " เดือน " + dt1.Rows[0]["age_d"].ToString() + " วัน ";
                txt_allergy.Text = dt1.Rows[0]["drugallergy"].ToString();
                // The allergy timer starts only when the allergy text is longer than four
                // characters.
                if (txt_allergy.Text.Length > 4)
                {
                    timer2.Enabled = true;
                }
                ptname.Text = dt1.Rows[0]["ptname"].ToString();
                regdate.Text = dt1.Rows[0]["regdate"].ToString();
                dchdate.Text = dt1.Rows[0]["dchdate"].ToString();
                if (dt1.Rows[0]["bw"].ToString() != "")
                {
                    // bw holds grams and must be an integer string. Integer division drops the
                    // remainder, so 65500 shows as 65.
                    bw.Text = (int.Parse(dt1.Rows[0]["bw"].ToString()) / 1000).ToString();
                }

                cc.Text = dt1.Rows[0]["prediag"].ToString();
                bed.Text = dt1.Rows[0]["bedno"].ToString();
                cid = dt1.Rows[0]["cid"].ToString();

                DataTable dt_bw = oi.opdipd.dtopdscreen(hn.Text);
                // The second screening row, Rows[1], is taken as the previous weight, so at least
                // two rows are needed.
                if (dt_bw.Rows.Count > 1)
                {
                    bw_old.Text = dt_bw.Rows[1]["bw"].ToString();
                    f_tb.bwold = bw_old.Text;
                }

                // These fields and the oi.c_value, oi.mr and oi.ipd copies are read by other
                // methods and forms. They are set before the grid loads below, which run after
                // them.
                an_st = an.Text;
                hn_ipd_st = hn.Text;
                ward_st = ward;
                oi.mr.hn_new = hn.Text;
                oi.mr.an_new = an.Text;
                age_st = dt1.Rows[0]["age_y"].ToString();
                height_st = dt1.Rows[0]["height"].ToString();
                if (dt1.Rows[0]["bw"].ToString() != "")
                {
                    bw_st = (int.Parse(dt1.Rows[0]["bw"].ToString()) / 1000).ToString();
                }
                sex_st = dt1.Rows[0]["sex"].ToString();
                ptname_st = dt1.Rows[0]["ptname"].ToString();
                adrr.Text = oi.opdipd.dtptname(hn.Text).Rows[0]["full_name"].ToString();
                clinicmember.Text = oi.opdipd.clinic_member(hn.Text);
                bed_st = bed.Text;
                address_st = adrr.Text;
                cc_st = cc.Text;
                pttypename_st = namepttype.Text;
                pttype_st = dt1.Rows[0]["pttype"].ToString();
                regdate_st = regdate.Text;

                oi.c_value.hn = hn_ipd_st;
                oi.c_value.an = an_st;

                oi.ipd.ipd_age = age_st;
                oi.ipd.ipd_an = an_st;
                oi.ipd.ipd_bw = bw_st;
                oi.ipd.ipd_hn = hn_ipd_st;
                dt_order();
                load_dgv_orderno();
                load_dgv_cont();
                load_dgv_oneday();
                oi.C_drugusage.setcreatedatadrugusage("i", "", "", "", an.Text, orderno_st);
                oi.C_drugusage.setmedplanusage(an.Text);

            }
            else
            {
                // An admission number with no admission row shows a message and clears the form,
                // so the fields set above keep their earlier values until clear_data runs.
                MessageBox.Show("AN ไม่ถูกต้อง");
                clear_data();
            }
        }
        /// <summary>
        /// Checks the scan table reached through execut_gotowin for the given admission. When any
        /// rows exist, the scan picture form is shown modally with an_st.
        /// </summary>
        void loadgotowin(string an)
        {
            string sql = @"SELECT *
FROM
scan
where an = '" + sql_text(an) + @"'
ORDER BY id DESC";
            DataTable dt = ConnectionStr.execut_gotowin(sql);
            if (dt.Rows.Count > 0)
            {
                f_scan_pic_nk f = new f_scan_pic_nk();
                f.an = an_st;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Lists every diagnosis text for the admission, newest id first, one per line. The form
        /// opens non-modally, so the user can keep working beside it.
        /// </summary>
        void load_rxdiag()
        {
            string sql = "select * from  rx_diag r  left outer join diag d on d.id_rx_diag=r.id_rx_diag  where an = '" + sql_text(an.Text) + "' order by id desc ";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);

            if (dt1.Rows.Count > 0)
            {
                string text = "";

                foreach (DataRow dr in dt1.Rows)
                {
                    text = text + dr["diagtext"].ToString() + Environment.NewLine;
                }

                f_diag_rx f_diag_rx = new f_diag_rx();
                f_diag_rx.richTextBox1.Text = text;
                f_diag_rx.Show();
            }
        }

        /// <summary>
        /// Only for patient types whose name contains the given Thai text, looks for a receipt row
        /// whose vn equals the admission number. If one exists, it shows the paid-finance pop-up
        /// modally.
        /// </summary>
        void chk_finance(string an)
        {
            if (namepttype.Text.Contains("ชำระเงิน"))
            {
                DataTable dt = ConnectionStr.executsql(@"select *
FROM
rcpt_print
where vn = '" + sql_text(an) + "'");
                if (dt.Rows.Count > 0)
                {
                    f_pop_finance_ipd_paid f_pop_finance_ipd_paid = new f_pop_finance_ipd_paid();
                    f_pop_finance_ipd_paid.ShowDialog();
                }
            }
        }

        private void an_KeyDown(object sender, KeyEventArgs e)
        {
            // trigger_id is cleared on every key press, before the Enter check.
            trigger_id = "";
            string dt = oi.opdipd.dt_server().Substring(0, 10);

            if (e.KeyCode == Keys.Return)
            {
                key_an();
            }
        }
        /// <summary>
        /// An empty an box is ignored. Otherwise the number is normalized through an_return, the
        /// order number is cleared and closefromscan is set to false before start_ipd runs.
        /// </summary>
        public void key_an()
        {
            if (an.Text != "")
            {
                an.Text = oi.opdipd.an_return(an.Text);
                tabControl3.SelectedTab = tabPage5;
                closefromscan = false;
                orderno_st = "";
                start_ipd();
            }
        }

    }
}
