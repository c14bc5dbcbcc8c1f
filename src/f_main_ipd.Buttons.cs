/*
 * Handles the buttons, menu items, checkboxes and timers of the inpatient dispensing form. Most
 * handlers build SQL text from the current patient's HN and AN, run it through ConnectionStr, and
 * either fill a grid, write back a change or open another form with the patient details copied in.
 * executsql and HosxpReader query the hospital database, while executsql_intra and ins_phar go to
 * the pharmacy-side tables. The screening helpers (checkvitk, nonfataldi, chk_drphosxp,
 * chkdrugconselling, Gettabledrugnow) read the dispensing grids or the AN and then show a prompt
 * or popup, or set shared state such as cancel_dispens and tabledrug_now. The scan-image handlers
 * depend on the column order that loaddatascan gives dataGridView1. Printer combo boxes and the
 * scan checkbox save their choices straight to user Settings.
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
        /// Escapes a value with MySqlConnector's EscapeString so it can sit inside single quotes in
        /// the hand-built SQL below. A null becomes an empty string instead of failing.
        /// </summary>
        string sqltxt(string s)
        {
            return MySqlConnector.MySqlHelper.EscapeString(s ?? "");
        }

        /// <summary>
        /// Scans the dispensing detail grid for vitamin K (phytomenadion) lines with a positive
        /// quantity. For each one it asks the user about warfarin history and records the answer in
        /// my_tbl_triger_icode.
        /// </summary>
        void checkvitk(string orderno)
        {
            if (dgv_detail.Rows.Count > 0)
            {
                // Returns before any row is checked when the age text starts with "0".
                // Substring(0, 1) requires age.Text to hold at least one character.
                if (age.Text.Substring(0, 1) == "0")
                {
                    return;
                }
                foreach (DataGridViewRow row in dgv_detail.Rows)
                {
                    // Lines with an empty generic name are skipped. The cell value must not be
                    // null, because ToString is called on it directly.
                    if (row.Cells["genname"].Value.ToString() == "")
                    {
                        continue;
                    }
                    // The quantity cell must hold an integer string, otherwise int.Parse throws.
                    // Zero or negative quantities are skipped and do not trigger the prompt.
                    if (int.Parse(row.Cells["g2_qty"].Value.ToString()) <= 0)
                    {
                        continue;
                    }
                    // The match is an ordinary case-sensitive substring test on the generic name,
                    // so "Phytomenadione" with a capital P would not match.
                    if (row.Cells["genname"].Value.ToString().Contains("phytomenadion"))
                    {
                        // The server's date and time are fetched for each matching row, so each
                        // insert carries the time of its own prompt. sdtmtm joins them as "date
                        // time" for the datetime columns.
                        String sdt = oi.opdipd.date_server();
                        String stim = oi.opdipd.time_server();
                        String sdtmtm = sdt + " " + stim;
                        // Three-way prompt: Yes records a true case and No records a non-case.
                        // Cancel writes nothing and lets the user go back and look at the data.
                        // The prompt appears again for every qualifying row.
                        DialogResult rsdd = MessageBox.Show("การสั่งใช้ Vit K. " + Environment.NewLine +
                              "ตรวจสอบว่าเป็นเคสที่มีประวัติการใช้ warfarin หรือไม่ " + Environment.NewLine +
                              "กด Cancel เพื่อย้อนดูข้อมูล " + Environment.NewLine
                              , "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Hand);
                        string sqll = "";
                        // Yes inserts a trigger row with group 'warf_vitk', a fixed icode, status
                        // 'N' and truecase 'Y'. It then tells the user to handle it in the trigger
                        // workflow.
                        if (rsdd == DialogResult.Yes)
                        {
                            sqll = "INSERT INTO `my_tbl_triger_icode` " +
"( `an`, `hn`, `lab_number`, `lab_item`, `lab_group`, `lab_result` " +
", `icode`, `reportdate`, `reporttime`, `manage`, `t_status`, `user` " +
", `user_recieve`, `truecase`, `idnote`, `recieve_time`, `trigger_date` " +
", `trigger_time`, `line_trigger`, `trigger_time_r` " +
", `line_ans_trigger`, `user_ans_trigger`) " +
"VALUES ( '" + sqltxt(an.Text) + "', '" + sqltxt(hn.Text) + "', '0', '0', 'warf_vitk', '0', '1000962' " +
", '" + sqltxt(sdt) + "', '" + sqltxt(stim) + "', '', 'N', '" + sqltxt(f_login.loginname_st) + "', '', 'Y', NULL, '" + sqltxt(sdtmtm) + "' " +
", '" + sqltxt(sdt) + "', '" + sqltxt(sdtmtm) + "', 'N', NULL, 'N', NULL);";
                            ConnectionStr.executsql_intra(sqll);
                            MessageBox.Show("ส่งข้อมูลเข้าระบบ Trigger แล้ว" + Environment.NewLine + " กรุณาจัดการตามระบบงาน Trigger");
                        }
                        else if (rsdd == DialogResult.No)
                        {
                            // Same insert as the Yes branch except truecase is 'N', and no
                            // confirmation message is shown.
                            sqll = "INSERT INTO `my_tbl_triger_icode` " +
"( `an`, `hn`, `lab_number`, `lab_item`, `lab_group`, `lab_result` " +
", `icode`, `reportdate`, `reporttime`, `manage`, `t_status`, `user` " +
", `user_recieve`, `truecase`, `idnote`, `recieve_time`, `trigger_date` " +
", `trigger_time`, `line_trigger`, `trigger_time_r` " +
", `line_ans_trigger`, `user_ans_trigger`) " +
"VALUES ( '" + sqltxt(an.Text) + "', '" + sqltxt(hn.Text) + "', '0', '0', 'warf_vitk', '0', '1000962' " +
", '" + sqltxt(sdt) + "', '" + sqltxt(stim) + "', '', 'N', '" + sqltxt(f_login.loginname_st) + "', '', 'N', NULL, '" + sqltxt(sdtmtm) + "'  " +
", '" + sqltxt(sdt) + "', '" + sqltxt(sdtmtm) + "' , 'N', NULL, 'N', NULL);";
                            ConnectionStr.executsql_intra(sqll);
                        }
                        else
                        {
                            // Cancel only clears the shared cancel_dispens flag. The loop carries
                            // on, so later matching rows are still prompted.
                            PharMS.oi.c_value.cancel_dispens = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the consult form without blocking, after copying in the patient's HN, AN, name,
        /// ward and age. The consult history for the HN is pre-loaded into dtconsult before the
        /// form is shown.
        /// </summary>
        private void bt_consult_Click(object sender, EventArgs e)
        {

            f_consult f = new f_consult();
            f.hn_cs.Text = hn.Text;
            f.an.Text = an.Text;

            f.ptname_cs.Text = ptname.Text;
            f.dtconsult = oi.opdipd.dtconsult(hn.Text);
            f.wardname.Text = nameward.Text;
            f.ward = ward;
            f.age = age.Text;
            f.Show();
        }

        /// <summary>
        /// Opens the calculator modally with the patient's age, body weight, sex and the creatinine
        /// result for this admission. Sex code "1" is shown as male, and any other value as female.
        /// </summary>
        private void bt_cal_Click(object sender, EventArgs e)
        {
            f_cal f = new f_cal();
            f.txt_age.Text = age_st;
            f.txt_bw.Text = bw_st;
            if (sex_st == "1")
            {
                f.sex.Text = "ชาย";
            }
            else
            {
                f.sex.Text = "หญิง";
            }
            // The creatinine lab code is first looked up by name, then the result for that code is
            // fetched for the current AN.
            f.scr.Text = PharMS.oi.lab.lab_result_an_labcode(PharMS.oi.lab.getlabcodepharms("Creatinine"), an.Text);
            f.ShowDialog();
        }

        private void bt_lab_smart_Click(object sender, EventArgs e)
        {
            f_lab_smart_opd f = new f_lab_smart_opd();
            // hnlab is a static field, so it is set before Show and the new form reads it from
            // there.
            f_lab_smart_opd.hnlab = hn_ipd_st;
            f.Show();

        }

        /// <summary>
        /// Lists every lab order for the patient's HN, newest first, with order and report dates
        /// formatted as day/month/year. The viewer opens only when at least one row exists;
        /// otherwise a "not found" message is shown.
        /// </summary>
        private void bt_lab_Click(object sender, EventArgs e)
        {
            string sql = "select department, form_name, date_format(order_date,'%d/%m/%Y') as order_date_ "+
                ",order_time,date_format(report_date,'%d/%m/%Y') as report_date,report_time " +
                ",lab_order_number,result_rtf " +
                "FROM " +
                "lab_head " +
                " where hn = '" + sqltxt(hn.Text) + "' " +
                " order by order_date desc,order_time desc";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                f_lab f = new f_lab(dt);
                f.Show();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");
            }
        }


        private void bt_cal_war_Click(object sender, EventArgs e)
        {
            f_cal_warfarin f = new f_cal_warfarin();
            f.Show();
        }

        /// <summary>
        /// Undoes the dispensing record of the current order number after the user confirms.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            // With no prescriptions in the order grid there is nothing to undo, so the method
            // stops here.
            if (dgv_orderno.Rows.Count == 0)
            {
                MessageBox.Show("ไม่พบใบสั่งยา");
                return;
            }
            string date_n = oi.opdipd.dt_server().Substring(0, 10);
            string time_n = oi.opdipd.dt_server().Substring(11, 8);
            DialogResult dr = MessageBox.Show("คุณต้องการลบการจ่ายใบสั่งยานี้", "", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                // The dispense rows for the order are deleted through the intra connection.
                var sqldel = "delete from rx_dispens_ipd  " +
"where order_no =  '" + sqltxt(order_no.Text) + "' ";
                 ConnectionStr.executsql_intra(sqldel);
                 
                // Clears columns 2 and 3 of the selected order row so the grid no longer shows a
                // dispense. This needs a current row in dgv_orderno.
                dgv_orderno.CurrentRow.Cells[2].Value = "";
                 dgv_orderno.CurrentRow.Cells[3].Value ="";
                // Resets the dispensing user, date, time and send status in scan_detail for the
                // same order number, through the pharmacy connection. This happens after the
                // delete.
                string sqlu = "update scan_detail set  user_dispens = NULL \n " +
 ",date_dispens = NULL \n" +
 ",time_dispens = NULL \n" +
 ",complete_send = NULL " +
 " where order_no = '" + sqltxt(order_no.Text) + "' \n";
                 ConnectionStr.ins_phar(sqlu);
            }
            

        }

        /// <summary>
        /// Adds a medication-reconciliation line typed in by hand. It appears in dgv_mr straight
        /// away and is saved to my_tbl_mr_detail.
        /// </summary>
        private void bt_add_drugmr_Click(object sender, EventArgs e)
        {
            // Drug name, usage text and quantity must all be non-empty. Otherwise only a warning
            // is shown and nothing is saved.
            if(drug_other.Text=="" || usage_detail.Text == "" || qty_mr.Text=="")
            {
                MessageBox.Show("กรุณากรอกข้อมูลให้ครบ");
            }
            else
            {
                
                // The grid row has 11 cells: the drug name goes into the fourth, quantity into the
                // fifth and usage into the sixth. The rest are left blank.
                dgv_mr.Rows.Add("", "", "", drug_other.Text,qty_mr.Text, usage_detail.Text ,"","","","","");
                string ss = "";
                // The icode is taken from the combo box's SelectedValue only when the
                // hospital-drug option is checked. Otherwise it stays empty and only the free-text
                // name is stored.
                if (r_hosname.Checked)
                {
                    ss = drug_other.SelectedValue.ToString();
                }
                // New lines are stored with typemr_ad -1, opd '0' and type_local_drug '1'. The
                // reconciliation fields (last use, cause, manage, local name, remain) start empty
                // and are filled later by bt_ok_Click.
                string sql = "insert into my_tbl_mr_detail " +
                    "(hn,an,icode,namedrug,typemr_ad,opd,opd_use,qty_opd,type_local_drug,last_use_amr,cause_amr,manage_amr,localname,remain)  " +
                    " values ('" + sqltxt(hn.Text) + "','" + sqltxt(an.Text) + "' " +
                    ",'" + sqltxt(ss) + "','" + sqltxt(drug_other.Text) + "',-1,'0' " +
                    ",'" + sqltxt(usage_detail.Text) + "'" +
                    ",'"+ sqltxt(qty_mr.Text) + "', '1'   ,'','','','','' ) ";
               
                ConnectionStr.executsql_intra(sql);
                // The input boxes are cleared only after the insert has been sent, so the values
                // used above are not lost.
                drug_other.Text = "";
                usage.Text = "";
                qty_mr.Text = "";
                usage_detail.Text = "";


            }

        }

        /// <summary>
        /// Turns the timer3 cycle on or off, always setting f_main.runtrigger to the opposite
        /// state.
        /// </summary>
        private void chk_amit_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_amit.Checked)
            {
                // A missing internet connection only produces a warning; the timer is still
                // started.
                if (!oi.opdipd.CheckForInternetConnection())
                {
                    MessageBox.Show("กรุณาต่อระบบ Internet ");
                }
                timer3.Start();
                f_main.runtrigger = false;
            }
            else
            {
                timer3.Stop();
                f_main.runtrigger = true;
            }
        }

        private void ch_auto_reset_CheckedChanged(object sender, EventArgs e)
        {
            // The reset button is clicked on every toggle, whether the box is being checked or
            // unchecked, before timer1 is started or stopped.
            bt_reset_hme.PerformClick();
            if (ch_auto_reset.Checked)
            {
                timer1.Start();
            }
            else
            {
                timer1.Stop();
            }
        }

        private void dispens_replace_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void auto_dispens_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Saves the reconciliation review for this admission. The consult row is marked
        /// check_first '2' with the user and IPD note, then each edited detail line is written
        /// back.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra("update my_tbl_mr_consult set check_first  = '2' " +
                ",user_check_first = '" + sqltxt(f_login.loginname_st) + "'" +
                ",note_ipd = '" + sqltxt(note_ipd.Text) + "' " +
                "where an = '" + sqltxt(an.Text) + "'");

            if (dgv_mr.Rows.Count > 0)
            {
                for (int i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    // Only rows whose opd_use cell is non-empty are updated. In those rows the
                    // qty, last_use, cause_ad, manage, localname, remain and id cells must hold
                    // values, since ToString is called on them directly.
                    if (dgv_mr.Rows[i].Cells["opd_use"].Value != null && dgv_mr.Rows[i].Cells["opd_use"].Value.ToString() != "")
                    {
                        // The update is keyed by the row's id cell and overwrites all six
                        // reconciliation fields with the grid's current text.
                        string sqlup = "update my_tbl_mr_detail set qty_opd = '" + sqltxt(dgv_mr.Rows[i].Cells["qty"].Value.ToString()) + "' " +
                            " ,last_use_amr =  '" + sqltxt(dgv_mr.Rows[i].Cells["last_use"].Value.ToString()) + "' " +
                            " ,cause_amr =  '" + sqltxt(dgv_mr.Rows[i].Cells["cause_ad"].Value.ToString()) + "' " +
                            " ,manage_amr =  '" + sqltxt(dgv_mr.Rows[i].Cells["manage"].Value.ToString()) + "' " +
                            " ,localname  =  '" + sqltxt(dgv_mr.Rows[i].Cells["localname"].Value.ToString()) + "' " +
                            " ,remain  =  '" + sqltxt(dgv_mr.Rows[i].Cells["remain"].Value.ToString()) + "' " +
                            " where id = '" + sqltxt(dgv_mr.Rows[i].Cells["id"].Value.ToString()) + "' ";
                        ConnectionStr.executsql_intra(sqlup);
                    }
                }
            }
            MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
        }

        private void prt_hme_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            // The selected printer name is saved to user settings at once, so it carries over to
            // the next session.
            Properties.Settings.Default.s_prt_hme = prt_hme.Text;
            Properties.Settings.Default.Save();

        }

        private void prt_consult_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.s_prt_consult = prt_consult.Text;
            Properties.Settings.Default.Save();

        }

        private void prt_mr_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.s_prt_mr = prt_mr.Text;
            Properties.Settings.Default.Save();
            // The reconciliation printer is also cached in prt_mr_st for use elsewhere in the
            // form.
            prt_mr_st = prt_mr.Text;
        }

        private void prt_a4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.s_prt_a4 = prt_a4.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Prints the reconciliation list through the cr_amr_ipd Crystal report. It builds a
        /// 15-column table whose column names must match the fields the report expects.
        /// </summary>
        private void printAMRToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable t_data = new DataTable();
            t_data.Columns.Add("hn", typeof(string));
            t_data.Columns.Add("an", typeof(string));
            t_data.Columns.Add("ptname", typeof(string));
            t_data.Columns.Add("age", typeof(string));
            t_data.Columns.Add("ward", typeof(string));
            t_data.Columns.Add("pttype", typeof(string));
            t_data.Columns.Add("drugname", typeof(string));
            t_data.Columns.Add("drugusage", typeof(string));
            t_data.Columns.Add("lastdate", typeof(string));
            t_data.Columns.Add("lastdose", typeof(string));
            t_data.Columns.Add("drugallergy", typeof(string));
            t_data.Columns.Add("bw", typeof(string));
            t_data.Columns.Add("height", typeof(string));
            t_data.Columns.Add("recorder", typeof(string));
            t_data.Columns.Add("hospname", typeof(string));

            if (dgv_mr.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgv_mr.Rows)
                {
                    // Each reconciliation row becomes one report row that repeats the patient
                    // header (HN, AN, name, age, ward, right, allergy, weight, height, recorder,
                    // hospital). lastdose is always blank. The namedrug, opd_use and date_last
                    // cells must not be null.
                    t_data.Rows.Add(hn.Text, an.Text, ptname.Text, age.Text, nameward.Text, namepttype.Text
                        , dr.Cells["namedrug"].Value.ToString()
                        , dr.Cells["opd_use"].Value.ToString()
                        , dr.Cells["date_last"].Value.ToString()
                        , "", txt_allergy.Text, bw.Text, height_st, f_login.nameuser_st, f_main.hosname);
                }
                if (t_data.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    string path = Directory.GetCurrentDirectory();
                    // The report file is loaded from the cr_ipd folder under the current working
                    // directory, not the executable's folder.
                    rpt.Load(@path + @"\cr_ipd\cr_amr_ipd.rpt");
                    rpt.SetDataSource(t_data);
                    f_rp_std f = new f_rp_std();
                    f.crystalReportViewer1.ReportSource = rpt;
                    // The viewer is shown modally, so this handler does not return until it is
                    // closed.
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same as the AMR print, but for the order-sheet layout, with an extra oapp column holding
        /// the patient's next appointment.
        /// </summary>
        private void printAMRordersheet_Click(object sender, EventArgs e)
        {
            DataTable t_data = new DataTable();
            t_data.Columns.Add("hn", typeof(string));
            t_data.Columns.Add("an", typeof(string));
            t_data.Columns.Add("ptname", typeof(string));
            t_data.Columns.Add("age", typeof(string));
            t_data.Columns.Add("ward", typeof(string));
            t_data.Columns.Add("pttype", typeof(string));
            t_data.Columns.Add("drugname", typeof(string));
            t_data.Columns.Add("drugusage", typeof(string));
            t_data.Columns.Add("lastdate", typeof(string));
            t_data.Columns.Add("lastdose", typeof(string));
            t_data.Columns.Add("drugallergy", typeof(string));
            t_data.Columns.Add("bw", typeof(string));
            t_data.Columns.Add("height", typeof(string));
            t_data.Columns.Add("recorder", typeof(string));
            t_data.Columns.Add("hospname", typeof(string));
            t_data.Columns.Add("oapp", typeof(string));

            if (dgv_mr.Rows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgv_mr.Rows)
                {
                    // oapp_next is called once for each grid row, so the appointment lookup is
                    // repeated per drug line.
                    t_data.Rows.Add(hn.Text, an.Text, ptname.Text, age.Text, nameward.Text, namepttype.Text
                        , dr.Cells["namedrug"].Value.ToString()
                        , dr.Cells["opd_use"].Value.ToString()
                        , dr.Cells["date_last"].Value.ToString()
                        , "", txt_allergy.Text, bw.Text, height_st, f_login.nameuser_st, f_main.hosname,
                         oi.opdipd.oapp_next(hn.Text));
                }
                if (t_data.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    string path = Directory.GetCurrentDirectory();
                    // A report file in C:\ConfigPharMS takes priority. The bundled
                    // cr_opd\cph_mr.rpt under the working directory is used only when that file
                    // does not exist.
                    if (File.Exists(@"C:\ConfigPharMS\MR-Order.rpt"))
                    {
                        rpt.Load(@"C:\ConfigPharMS\MR-Order.rpt");
                    }
                    else
                    {
                        rpt.Load(@path + @"\cr_opd\cph_mr.rpt");
                    }

                    rpt.SetDataSource(t_data);

                    f_rp_std f = new f_rp_std();
                    f.crystalReportViewer1.ReportSource = rpt;
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Returns true when the admission has at least one order of type 'Hme' in ipt_order_no,
        /// and false otherwise, including when the AN text is empty.
        /// </summary>
        public bool chkdc()
        {
            string sql = "select an\n" +
"from\n" +
"ipt_order_no\n" +
"where  order_type = 'Hme'\n" +
" and an = '" + sqltxt(an.Text) + "' ";

            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Fills dataGridView1 with the doctor's scanned order pages for an admission, newest
        /// first, and clears the picture preview.
        /// </summary>
        private void loaddatascan(string an)
        {
            dataGridView1.Rows.Clear();
            pictureBox1.Image = null;
            string sql = "SELECT an,rxdate,page_scan_datetime,i.ipt_doctor_scan_id\n" +
            ",m.ipt_doctor_scan_image_id,page_count,i.confirm_prescription\n" +
            "FROM\n" +
            "ipt_doctor_scan i\n" +
            "join ipt_doctor_scan_image m \n" +
            "on m.ipt_doctor_scan_id=i.ipt_doctor_scan_id\n" +
            "where an = '" + sqltxt(an) + "'\n" +
            "ORDER BY m.page_scan_datetime DESC;";

            var dr = ConnectionStr.HosxpReader(sql, null);
            if (dr.HasRows)
            {
                // Each row gets a tick icon when confirm_prescription is exactly "Y", and a cross
                // icon for any other value, including null.
                Image aa = Properties.Resources.Accept16;
                while (dr.Read())
                {
                    if (dr["confirm_prescription"].ToString() != "Y")
                    {
                        aa = Properties.Resources.no16;
                    }
                    else
                    {
                        aa = Properties.Resources.Accept16;
                    }


                    // Column order matters to other handlers: cell 2 holds the image id (used by
                    // the cell click), and cells 3 and 4 hold the AN and scan id (used by
                    // mnsave_Click).
                    dataGridView1.Rows.Add(aa, dr["page_scan_datetime"].ToString(),
                        dr["ipt_doctor_scan_image_id"].ToString(), dr["an"].ToString(), dr["ipt_doctor_scan_id"].ToString());
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Shows the image of the selected row using its image id from column 2.
            loadpicscan(dataGridView1.CurrentRow.Cells[2].Value.ToString());
        }

        /// <summary>
        /// Loads a single scanned page into pictureBox1. Only the first row read is used, and the
        /// blob is turned into an Image through oi.C_image.stream.
        /// </summary>
        private void loadpicscan(string id)
        {
            string sql = "select page_image\n" +
            "from\n" +
            "ipt_doctor_scan_image\n" +
            "where ipt_doctor_scan_image_id = " + id;
            var dr = ConnectionStr.HosxpReader(sql, null);
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // page_image must be a non-null byte array holding a format GDI+ can decode,
                    // otherwise the cast or Image.FromStream throws.
                    pictureBox1.Image = Image.FromStream(oi.C_image.stream((byte[])dr["page_image"]));
                    break;
                }
            }
        }

        /// <summary>
        /// Opens a larger modal viewer that shares the same Image object, not a copy.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            f_show_scan f = new f_show_scan();
            f.pictureBox1.Image = pictureBox1.Image;
            f.ShowDialog();
        }

        /// <summary>
        /// Rotate270FlipNone turns the image 270 degrees clockwise, which is a quarter turn to the
        /// left. RotateFlip changes the image in place, and reassigning it makes the PictureBox
        /// redraw. An image must already be loaded.
        /// </summary>
        private void rotate90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Image img = (Image)pictureBox1.Image;
            img.RotateFlip(RotateFlipType.Rotate270FlipNone);
            pictureBox1.Image = img;
        }

        /// <summary>
        /// Turns the shown image half a turn in place, with the same redraw step as the
        /// quarter-turn handler.
        /// </summary>
        private void rotate180ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Image img = (Image)pictureBox1.Image;
            img.RotateFlip(RotateFlipType.Rotate180FlipNone);
            pictureBox1.Image = img;
        }

        /// <summary>
        /// Marks the selected scanned order as confirmed on the hospital database, stamping
        /// confirm_datetime and rxtime with the database server's clock.
        /// </summary>
        private void mnsave_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                string sql = "UPDATE\n" +
                "ipt_doctor_scan\n" +
                "SET confirm_prescription = 'Y'\n" +
                ",confirm_datetime = NOW()\n" +
                ",rxtime = CURTIME()\n" +
                "where an = '" + sqltxt(dataGridView1.CurrentRow.Cells[3].Value.ToString()) + "' and ipt_doctor_scan_id = " +
                dataGridView1.CurrentRow.Cells[4].Value.ToString() + " ";

                // After the update the list is reloaded for the form's AN, so the row's icon
                // switches to the tick.
                ConnectionStr.executsql(sql);
                loaddatascan(an.Text);
            }
        }

        private void RxDiagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rx_diag f = new rx_diag();
            f.hn.Text = hn.Text;
            f.an.Text = an.Text;
            f.ptname.Text = ptname.Text;
            f.ShowDialog();
        }

        /// <summary>
        /// Checks the dispensed and continuing drugs against every rule in nonfatal_di and pops up
        /// the interacting pairs. It does nothing when the detail grid is empty or there are no
        /// rules.
        /// </summary>
        void nonfataldi()
        {
            if (dgv_detail.Rows.Count > 0)
            {
                string sql = "select * from nonfatal_di ";
                DataTable dt = ConnectionStr.executsql_intra(sql);
                if (dt.Rows.Count > 0)
                {
                    DataTable dt_show = new DataTable();
                    dt_show.Columns.Add("a", typeof(string));
                    dt_show.Columns.Add("b", typeof(string));
                    dt_show.Columns.Add("c", typeof(string));
                    dt_show.Columns.Add("d", typeof(string));
                    dt_show.Columns.Add("e", typeof(string));
                    dt_show.Columns.Add("f", typeof(string));

                    // dt_show1 holds one icode and name pair for each line of dgv_detail (icode,
                    // items) and dgv_con (g3_icode, g3_items). Both passes below search this
                    // combined list.
                    DataTable dt_show1 = new DataTable();
                    dt_show1.Columns.Add("icode", typeof(string));
                    dt_show1.Columns.Add("drugname", typeof(string));
                   
                    foreach (DataGridViewRow row in dgv_detail.Rows)
                    {
                        dt_show1.Rows.Add(row.Cells["icode"].Value.ToString(), row.Cells["items"].Value.ToString());
                    }
                    foreach (DataGridViewRow row in dgv_con.Rows)
                    {
                        dt_show1.Rows.Add(row.Cells["g3_icode"].Value.ToString(), row.Cells["g3_items"].Value.ToString());
                    }
                    // A rule matches when one listed drug's icode appears in its objectdrug text
                    // and another listed drug's icode appears in its precipitatedrug text. These
                    // are substring tests, so icode "12" would also match a rule listing "123".
                    // Example: rule objectdrug "A1,A2", precipitatedrug "B7", with A2 and B7 both
                    // listed, gives the row (A2 name, B7 name, rule columns 1–3, rule id).
                    foreach (DataRow row in dt_show1.Rows)
                    {
                        int chk = 0;
                        foreach (DataRow row0 in dt.Rows)
                        {
                            if (row0["objectdrug"].ToString().Contains(row["icode"].ToString()))
                            {
                                foreach (DataRow row1 in dt_show1.Rows)
                                {
                                    if (row0["precipitatedrug"].ToString().Contains(row1["icode"].ToString()))
                                    {
                                        int chk1 = 0;
                                        // Column f holds the rule id, and a rule is added only if
                                        // no row already carries that id. Each rule therefore
                                        // appears once, paired with the first drugs that matched
                                        // it.
                                        foreach (DataRow row2 in dt_show.Rows)
                                        {
                                            if (row0["id"].ToString() == row2["f"].ToString())
                                            {
                                                chk1++;
                                                break;
                                            }
                                        }
                                        if (chk1 == 0)
                                        {
                                            dt_show.Rows.Add(row["drugname"].ToString(), row1["drugname"].ToString(), row0[1].ToString(),
                                           row0[2].ToString(), row0[3].ToString(), row0["id"].ToString());
                                            chk++;
                                        }
                                    }


                                }
                            }
                        }
                    }
                    // The second pass swaps the roles, starting from drugs found in
                    // precipitatedrug and pairing them with drugs found in objectdrug. It uses the
                    // same once-per-rule check.
                    foreach (DataRow row in dt_show1.Rows)
                    {
                        int chk = 0;
                        foreach (DataRow row0 in dt.Rows)
                        {
                            if (row0["precipitatedrug"].ToString().Contains(row["icode"].ToString()))
                            {
                                foreach (DataRow row1 in dt_show1.Rows)
                                {
                                    if (row0["objectdrug"].ToString().Contains(row1["icode"].ToString()))
                                    {
                                        int chk1 = 0;
                                        foreach (DataRow row2 in dt_show.Rows)
                                        {
                                            if (row0["id"].ToString() == row2["f"].ToString())
                                            {
                                                chk1++;
                                                break;
                                            }
                                        }
                                        if (chk1 == 0)
                                        {
                                            dt_show.Rows.Add(row["drugname"].ToString(), row1["drugname"].ToString(), row0[1].ToString(),
                                           row0[2].ToString(), row0[3].ToString(), row0["id"].ToString());
                                            chk++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (dt_show.Rows.Count > 0)
                    {
                        f_pop_non_fatal_di f = new f_pop_non_fatal_di();
                        foreach (DataRow row in dt_show.Rows)
                        {
                            // Only the first five columns are shown; the rule id in column f
                            // serves just for the duplicate check.
                            f.dataGridView1.Rows.Add(row[0].ToString(), row[1].ToString(), row[2].ToString(), row[3].ToString(), row[4].ToString());
                        }
                        f.ShowDialog();
                    }
                }
            }
        }
       
        private void patientProfileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_patient_profile f = new f_patient_profile();
            f.ShowDialog();
        }

        /// <summary>
        /// Opens the reconciliation detail form without waiting, then calls mrstatus right away
        /// rather than after that form closes.
        /// </summary>
        private void btmr_Click(object sender, EventArgs e)
        {
            f_mr_detail f = new f_mr_detail();
            f.Show();
            mrstatus();
        }

        /// <summary>
        /// Lets the user choose an admission from the ward list. When the static an it sets is
        /// non-empty, the AN box is filled and key_an loads that patient.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            f_list_ward f = new f_list_ward();
            f.ShowDialog();
            if (f_list_ward.an != "")
            {
                an.Text = f_list_ward.an;
                key_an();
            }
        }

        /// <summary>
        /// Opens the reconciliation print form only when chk_hn_an_true accepts the HN and AN pair.
        /// </summary>
        private void bt_pf_Click(object sender, EventArgs e)
        {
            if(!oi.ipd.chk_hn_an_true(hn.Text,an.Text))
            {
                return;
            }
            // The shared oi.mr.hn_new is cleared and then set to the current HN before the form is
            // shown, so the form sees this patient's HN.
            oi.mr.hn_new = "";
            f_mr_print f = new f_mr_print();
            f.hn_mr.Text = hn.Text;
            oi.mr.hn_new = hn.Text;
            f.an_mr.Text = an.Text;
            f.pt_name.Text = ptname.Text;
            f.wardname.Text = nameward.Text;
            f.ward.Text = ward;
            f.regdate.Text = regdate.Text;
            f.Show();
        }

        private void mndrugcounselling_Click(object sender, EventArgs e)
        {
            f_drugconsult f = new f_drugconsult();
            f.hn = hn_ipd_st;
            f.ShowDialog();
        }

        /// <summary>
        /// Looks for drug-related problems registered against this admission (its AN is compared
        /// with the vn column) that still need follow-up. If any exist, the DRP form opens modally.
        /// </summary>
        void chk_drphosxp()
        {
            string sql = "SELECT * " +
"FROM " +
"drp_regist d " +
"JOIN drp_problem_list p on d.drp_regist_id=p.drp_regist_id " +
"where vn = '" + sqltxt(an.Text) + "' " +
"and need_follow_up = 'Y'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                f_pcne f = new f_pcne();
                f.txthn.Text = hn.Text;
                f.txtanvn.Text = an.Text;
                f.txtptname.Text = ptname.Text;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the counselling form modally when the HN has at least one counselling record
        /// flagged for follow-up. The form gets hn_ipd_st, not the HN text box.
        /// </summary>
        void chkdrugconselling()
        {
            string sql = "SELECT id " +
                "FROM " +
                "drugcounselling " +
                "WHERE hn = '" + sqltxt(hn.Text) + "' " +
                "and follow = 'Y'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                f_drugconsult f = new f_drugconsult();
                f.hn = hn_ipd_st;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Runs only while chk_amit is checked. It covers two jobs: a once-a-day wait-time notice
        /// during the 16:00 hour, and on every tick, alerts for today's resistant-organism culture
        /// results.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            if (!chk_amit.Checked)
            {
                return;
            }
            // The hour comes from the local PC clock. Every tick in the 16:00 hour reaches the
            // check below, but the stored date limits the send to once a day.
            if (DateTime.Now.ToString("HH") == "16")
            {
                string sqlalert = "SELECT *,date_format(datealert ,'%Y-%m-%d') as datealert_c " +
            "FROM " +
            "t_line_alert_day " +
            "where name_alert = 'wait_time'";

                DataTable dtavert = ConnectionStr.executsql_intra(sqlalert);
                if (dtavert.Rows.Count > 0)
                {
                    // Today's date is formatted with the en-US culture so it uses the Gregorian
                    // calendar and the yyyy-MM-dd form that date_format returns, even on a machine
                    // set to the Thai Buddhist calendar.
                    string date_cc = DateTime.Now.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                    // When the stored date is not today, the notice is sent and the row is stamped
                    // with today's date. This keeps further ticks that day from sending it again.
                    if (dtavert.Rows[0]["datealert_c"].ToString() != date_cc)
                    {
                        f_main.linewt();
                        sqlalert = "UPDATE " +
                            "t_line_alert_day " +
                            "set status_alert = 'Y',datealert = '" + date_cc + "' " +
                            "where name_alert = 'wait_time'";
                        ConnectionStr.executsql_intra(sqlalert);
                    }
                }
            }

            // Picks current admissions (no discharge date) whose lab reports dated today have
            // result text containing any of the listed organism or resistance keywords. LIKE
            // matching here follows the database collation.
            string sql = "select a.hn, concat(p.pname,p.fname,' ',p.lname) as pt_name    \n" +
                ", w.ward, w.name as wardname, lh.result_rtf,lh.lab_order_number \n" +
                ",DATE_FORMAT(order_date,'%d/%m/%Y') as order_date_c   \n" +
                ",DATE_FORMAT(report_date,'%d/%m/%Y') as report_date_c  \n" +
                "FROM     \n" +
                "ipt a     \n" +
                "join ward w on w.ward = a.ward     \n" +
                "join patient p on p.hn = a.hn     \n" +
                "join lab_head lh on lh.vn = a.an     \n" +
                "where a.dchdate is null   \n" +
                "and lh.report_date between curdate()\n" +
                "and CURDATE()\n" +
                "and (result_rtf like '%CRAB%'\n" +
                "or result_rtf like '%MDR%'\n" +
                "or result_rtf like '%VRE%'\n" +
                "or result_rtf like '%MDR%'\n" +
                "or result_rtf like '%CRE%'\n" +
                "or result_rtf like '%ESBL%'\n" +
                "or result_rtf like '%CRPA%'\n" +
                "or result_rtf like '%Salmonella%'\n" +
                "or result_rtf like '%MRSA%'\n" +
                "or result_rtf like '%MRSE%'\n" +
                "or result_rtf like '%Burkholderia pseudomallei%'\n" +
                "or result_rtf like '%XDR%'\n" +
                "or result_rtf like '%VRE%'\n" +
                ")";
            // The server time is refreshed first, so datesever is current for the line_mdr lookups
            // and inserts below.
            oi.C_time.Settimefromsever();
            DataTable dtwt = ConnectionStr.executsql(sql);
            if (dtwt.Rows.Count > 0)
            {
                // The lab orders already alerted today are read once before the loop. Any result
                // in that list is skipped.
                sql = "select lab_order_number from line_mdr where date_line = '" + sqltxt(oi.C_time.datesever) + "'";
                DataTable dtwtmulti = ConnectionStr.executsql_intra(sql);
                foreach (DataRow dr in dtwt.Rows)
                {
                    int chkd = 0;
                    foreach(DataRow drd in dtwtmulti.Rows)
                    {
                        if (dr["lab_order_number"].ToString() == drd["lab_order_number"].ToString())
                        {
                            chkd++;
                            break;
                        }
                    }
                    if(chkd > 0)
                    {
                        continue;
                    }
                    // The lab order is recorded in line_mdr before the message is sent. Later
                    // ticks on the same server date then skip it.
                    sql = "insert into line_mdr (lab_order_number,date_line) values ('" + sqltxt(dr["lab_order_number"]?.ToString()) + "' , '" + sqltxt(oi.C_time.datesever) + "') ";
                    ConnectionStr.ins_phar(sql);
                    String dd = dr["result_rtf"].ToString();
                    // RTF paragraph markers become line breaks, and the text is cut to start at
                    // the first "SPECIMEN". Example: "head SPECIMEN: blood" has jj = 5, leaving
                    // "SPECIMEN: blood". Without the word, jj becomes 0 and the whole text is
                    // kept.
                    dd = dd.Replace("\\par", " " + Environment.NewLine);
                    var jj = dd.IndexOf("SPECIMEN");
                    if (jj < 0)
                    {
                        jj = 0;
                    }
                    dd = dd.Substring(jj,dd.Length - jj);
                    string subject = "แจ้งผลการเพาะเชื้อ \n" +
                        "HN "+ dr["hn"].ToString() + "\n" +
                        "ชื่อ " + dr["pt_name"].ToString() + "\n" +
                        "ward " + dr["wardname"].ToString() + "\n" + 
                        "------------\n" +
                        " " + dd;
                    // The recipient comes from the first pct row whose ward text contains this
                    // ward code. With no match, no message is sent, but the order is still marked
                    // as alerted.
                    sql = "select linetxt from pct where ward like '%" + sqltxt(dr["ward"].ToString()) + "%' ";
                    DataTable dtd = ConnectionStr.executsql_intra(sql);
                    if(dtd.Rows.Count > 0)
                    {
                        oi.opdipd.line_send(subject, dtd.Rows[0][0].ToString());
                    }
                    
                }
            }
        }

        /// <summary>
        /// Opens the drug history modally, then refreshes the reconciliation status with mrstatus
        /// after it closes.
        /// </summary>
        private void bt_drughistory_Click(object sender, EventArgs e)
        {
            f_mr_history f = new f_mr_history();
            f.lblhn.Text = hn.Text;
            f.lblan.Text = an_st;
            f.lblptname.Text = ptname_st;
            f.lblage.Text = age.Text;
            f.ShowDialog();
            mrstatus();

        }
        /// <summary>
        /// Same modal drug history as the button, without the mrstatus refresh afterwards, for
        /// callers that handle the status themselves.
        /// </summary>
        public void opendrughistory()
        {
            f_mr_history f = new f_mr_history();
            f.lblhn.Text = hn.Text;
            f.lblan.Text = an_st;
            f.lblptname.Text = ptname_st;
            f.lblage.Text = age.Text;
            f.ShowDialog();
        }

        private void dRPHosxpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            f_pcne f = new f_pcne();
            f.txthn.Text = hn.Text;
            f.txtanvn.Text = an.Text;
            f.txtptname.Text = ptname.Text;
            f.ShowDialog();
        }

        private void Bt_ipd_scan_Click_1(object sender, EventArgs e)
        {
            load_scan_pharms(orderno_st);
        }

        /// <summary>
        /// Builds tabledrug_now from the drugsetting rows of every drug continuously ordered for
        /// this admission (status 'C', off date after today or not set).
        /// </summary>
        private void Gettabledrugnow()
        {
            // Reset to null first. If no ordered drug has a setting, it stays null, and callers
            // must allow for that.
            tabledrug_now = null;
            
            string sql = "SELECT icode " +
            "FROM " +
            "medplan_ipd " +
            "where an = '" + sqltxt(an.Text) + "' " +
            "and (offdate > CURDATE() or offdate is NULL) " +
            "and orderstatus = 'C'";

            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                int chh = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // One drugsetting query runs for each ordered icode.
                    sql = "select * from drugsetting where icode = '" + sqltxt(dr["icode"].ToString()) + "'";
                    DataTable drsetd = ConnectionStr.executsql_intra(sql);
                    if (drsetd.Rows.Count > 0)
                    {
                        chh++;
                        // The first table found becomes tabledrug_now itself. Later tables are
                        // merged into it, so it ends up holding the rows of all matched drugs.
                        if (chh == 1)
                        {
                            tabledrug_now = drsetd;
                        }
                        else
                        {
                            tabledrug_now.Merge(drsetd);
                        }
                    }
                }

               
            }

        }

        /// <summary>
        /// Shows the pharmacy scans for the whole admission, whereas the IPD scan button uses the
        /// current order number.
        /// </summary>
        private void mnscanpic_Click(object sender, EventArgs e)
        {
            load_scan_pharms_an(an_st);

        }

        private void check_scan_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the scan checkbox as "Y" or "N" in user settings as soon as it is toggled.
            if (check_scan.Checked)
            {
                Properties.Settings.Default.usescan = "Y";
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.usescan = "N";
                Properties.Settings.Default.Save();
            }
        }

        private void chk_screen_scan_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
