/*
 * Prints inpatient drug-order reports, copies a previous admission's continuing medication plan
 * into the current one, keeps the temp_p_hme print flags in step with admissions, and saves the MR
 * consult records shown in dgv_mr. Most methods build SQL text with values passed through
 * MySqlHelper.EscapeString and run it through executsql for the main database or executsql_intra
 * for the local one. Both print methods read sent-order rows from the local database, fetch each
 * order's items from the main database, and bind the collected rows to a Crystal Reports file
 * under cr_ipd in the working directory. The handlers share form state: an.Text, hn.Text, an_st
 * and orderno_st tie them to the admission on screen.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static PharMS.oi.ipd;

namespace PharMS
{
    public partial class f_main_ipd : Form
    {
        /// <summary>
        /// Lists every dispensed item of every order sent between d1 and d2, one report row per
        /// item. d1 and d2 are compared as text against date_sent and time_sent joined by a space,
        /// so they must be written in that same layout to compare correctly.
        /// </summary>
        private void print_drug_or(string d1, string d2)
        {
            // BETWEEN includes both ends, so orders sent exactly at d1 or d2 are included.
            string q = "select *, concat(date_sent,' ',time_sent)  as dttime  from my_tbl_sent_drug_or where concat(date_sent,' ',time_sent) between '" + MySqlHelper.EscapeString(d1) + "' and '" + MySqlHelper.EscapeString(d2) + "'  ";
            DataTable dt = ConnectionStr.executsql_intra(q);

            // An empty range shows a message and opens no report.
            if (dt.Rows.Count > 0)
            {
                string order_no_;
                string an_;

                // dt2 is the report's data source, with every field held as a string.
                DataTable dt2 = new DataTable();
                dt2.Columns.Add("hn", typeof(string));
                dt2.Columns.Add("ptname", typeof(string));
                dt2.Columns.Add("drug", typeof(string));
                dt2.Columns.Add("qty", typeof(string));
                dt2.Columns.Add("dttime", typeof(string));
                dt2.Columns.Add("order_no", typeof(string));
                dt2.Columns.Add("flor", typeof(string));
                dt2.Columns.Add("date_sent", typeof(string));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    order_no_ = dt.Rows[i]["order_no"].ToString();
                    an_ = dt.Rows[i]["an"].ToString();

                    // Joining ipt_order_no limits the items to those recorded under both this AN
                    // and this order number; patient supplies the name and hn for each row.
                    string aq = @"select o.icode,concat(d.name,' ',d.strength,' ',d.units) as drug 
 ,o.qty,concat(p.pname,p.fname,' ',p.lname) as ptname,o.hn 
 FROM
 opitemrece o
 join ipt_order_no i on (i.an=o.an and o.order_no=i.order_no)
 join s_drugitems d on d.icode=o.icode
 join patient p on p.hn=o.hn  where o.order_no = '" + MySqlHelper.EscapeString(order_no_) + @"'
 and o.an = '" + MySqlHelper.EscapeString(an_) + "'";
                    DataTable dta = ConnectionStr.executsql(aq);
                    // Orders whose items are not found in the main database add no rows.
                    if (dta.Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dta.Rows.Count; ii++)
                        {
                            // Drug, quantity and patient fields come from the item row, while
                            // dttime, order number, floor and send date are repeated from
                            // sent-order row i for each item of that order.
                            dt2.Rows.Add(dta.Rows[ii]["hn"].ToString(), dta.Rows[ii]["ptname"].ToString()
                                , dta.Rows[ii]["drug"].ToString(), dta.Rows[ii]["qty"].ToString(), dt.Rows[i]["dttime"].ToString()
                                , dt.Rows[i]["order_no"].ToString(), dt.Rows[i]["or_floor"].ToString(), dt.Rows[i]["date_sent"].ToString());
                        }
                    }
                }
                var rpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string pathfile2 = Directory.GetCurrentDirectory();
                // The path is built from the current working directory, so the report is found
                // only when the program runs with its install folder as the working directory.
                rpt1.Load(pathfile2 + "\\cr_ipd\\cr_print_or.rpt");
                rpt1.SetDataSource(dt2);
                f_rp_std frpt_print_total = new f_rp_std();
                frpt_print_total.crystalReportViewer1.ReportSource = rpt1;
                // ShowDialog blocks until the viewer is closed.
                frpt_print_total.ShowDialog();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");

            }
        }
        /// <summary>
        /// Totals the quantity of each drug across all orders sent to floor flor between d1 and d2,
        /// and lists only drugs found in the my_tbl_drug_or master list.
        /// </summary>
        private void print_drug_or_sum(string d1, string d2, string flor)
        {
            // Same range test as print_drug_or, plus an exact match on or_floor; the two menu
            // handlers below pass "2" or "3".
            string q = "select *, concat(date_sent,' ',time_sent)  as dttime  from my_tbl_sent_drug_or where concat(date_sent,' ',time_sent) between '" + MySqlHelper.EscapeString(d1) + "' and '" + MySqlHelper.EscapeString(d2) + "'   and or_floor = '" + MySqlHelper.EscapeString(flor) + "' ";
            DataTable dt = ConnectionStr.executsql_intra(q);

            if (dt.Rows.Count > 0)
            {
                string order_no_;
                string an_;

                DataTable dt2 = new DataTable();
                dt2.Columns.Add("id", typeof(string));
                dt2.Columns.Add("drug", typeof(string));
                dt2.Columns.Add("qty", typeof(string));
                dt2.Columns.Add("icode", typeof(string));

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    order_no_ = dt.Rows[i]["order_no"].ToString();
                    an_ = dt.Rows[i]["an"].ToString();

                    // Grouping by icode sums quantities only within one order. The same drug in
                    // two orders gives two dt2 rows, which are added together in the loop further
                    // down.
                    string aq = @"select o.icode,concat(d.name,' ',d.strength,' ',d.units) as drug 
 ,sum(o.qty) as sum_qty  
 FROM
 opitemrece o
 join ipt_order_no i on (i.an=o.an and o.order_no=i.order_no)
 join s_drugitems d on d.icode=o.icode
 where o.order_no = '" + MySqlHelper.EscapeString(order_no_) + @"'
 and o.an = '" + MySqlHelper.EscapeString(an_) + "' group by o.icode ";
                    DataTable dta = ConnectionStr.executsql(aq);
                    if (dta.Rows.Count > 0)
                    {
                        for (int ii = 0; ii < dta.Rows.Count; ii++)
                        {
                            // This id restarts at 1 for each order and does not reach the report;
                            // dt3 carries its own numbering.
                            dt2.Rows.Add((ii + 1), dta.Rows[ii]["drug"].ToString()
                                , dta.Rows[ii]["sum_qty"].ToString(), dta.Rows[ii]["icode"].ToString());
                        }
                    }

                }
                DataTable dt3 = new DataTable();
                dt3.Columns.Add("id", typeof(string));
                dt3.Columns.Add("drug", typeof(string));
                dt3.Columns.Add("qty", typeof(string));
                dt3.Columns.Add("keep", typeof(string));
                DataTable dt_dord1 = ConnectionStr.executsql_intra("select * from my_tbl_drug_or ");
                // Walks the master drug list, so the report follows that list's order and leaves
                // out any dispensed drug that is not in it.
                for (int i = 0; i < dt_dord1.Rows.Count; i++)
                {
                    int q_icde = 0;
                    for (int ii = 0; ii < dt2.Rows.Count; ii++)
                    {
                        if (dt_dord1.Rows[i]["icode"].ToString() == dt2.Rows[ii]["icode"].ToString())
                        {
                            // Adds the drug's quantities from every order. For example, dt2 rows
                            // for one icode with 2 and 3 give q_icde = 5.
                            q_icde = q_icde + int.Parse(dt2.Rows[ii]["qty"].ToString());
                        }
                    }
                    // Drugs with a zero total are left off the report.
                    if (q_icde > 0)
                    {
                        string pck = " ";
                        string keekp = " ";
                        // A keep value of "2" adds the refrigerated-drug label.
                        if (dt_dord1.Rows[i]["keep"].ToString() == "2") { keekp = "ยาแช่ตู้เย็น"; }
                        // A master id beginning with "2" adds the IN marker.
                        if (dt_dord1.Rows[i]["id"].ToString().Substring(0, 1) == "2") { pck = "IN"; }

                        // The number shown is the drug's position in the master list. Skipped
                        // drugs leave gaps: if the second drug totals zero, the report shows 1, 3,
                        // and so on.
                        dt3.Rows.Add((i + 1).ToString(), oi.opdipd.Get_drugname(dt_dord1.Rows[i]["icode"].ToString()), q_icde, keekp + " " + pck);

                    }
                }
                var rpt1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string pathfile2 = Directory.GetCurrentDirectory();
                rpt1.Load(pathfile2 + "\\cr_ipd\\cr_print_or_sum.rpt");
                rpt1.SetDataSource(dt3);
                rpt1.SetParameterValue("dt1", d1);
                rpt1.SetParameterValue("dt2", d2);
                // qty_pres is the count of sent-order rows in the range, not the count of items.
                rpt1.SetParameterValue("qty_pres", dt.Rows.Count.ToString());
                rpt1.SetParameterValue("flor", flor);

                f_rp_std frpt_print_total = new f_rp_std();
                frpt_print_total.crystalReportViewer1.ReportSource = rpt1;
                frpt_print_total.ShowDialog();
            }
            else
            {
                MessageBox.Show("ไม่พบข้อมูล");

            }
        }
        /// <summary>
        /// Calls op_f_date_list, then prints the floor-2 summary for class_criteria.datetime1 and
        /// datetime2.
        /// </summary>
        private void or2_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();
            string flor = "2";
            print_drug_or_sum(PharMS.f_criteria.class_criteria.datetime1, PharMS.f_criteria.class_criteria.datetime2, flor);
        }
        /// <summary>
        /// Same as or2_Click, but for floor 3.
        /// </summary>
        private void or3_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();
            string flor = "3";
            print_drug_or_sum(PharMS.f_criteria.class_criteria.datetime1, PharMS.f_criteria.class_criteria.datetime2, flor);
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }
        private void Bt_ipd_scan_Click(object sender, EventArgs e)
        {

        }

        private void anamai_Click(object sender, EventArgs e)
        {
            PharMS.oi.anamai.drughis(cid, "N");
        }
        /// <summary>
        /// Works only while tabPage5 is selected. It shows the drugusage text of the current
        /// dgv_con row in f_mar_usage.
        /// </summary>
        private void mnemar_Click(object sender, EventArgs e)
        {
            int i;
            if (tabControl3.SelectedTab == tabPage5)
            {

                i = dgv_con.CurrentCell.RowIndex;

                var f2 = new f_mar_usage();
                f2.druguse.Text = dgv_con.Rows[i].Cells["drugusage"].Value.ToString();
                f2.ShowDialog();
            }
        }
        public static void alert_drug_dispens_an()
        {
        }
        /// <summary>
        /// Caches the distinct icodes of tbl_consult_tb in dtdrugtb. An empty result keeps whatever
        /// dtdrugtb already held.
        /// </summary>
        private void Getdrugtb()
        {
            string strSql = @"select icode
FROM
tbl_consult_tb
GROUP BY icode";

            DataTable datatable = ConnectionStr.executsql_intra(strSql);
            if (datatable.Rows.Count > 0)
            {
                dtdrugtb = datatable;
            }
        }
        /// <summary>
        /// Checks each distinct drugname in t_dose_tb against the activeingredient text of every
        /// row in datatabledrugitemusage. The first substring match opens f_tb modally with the
        /// medication-plan table and the current order number, then returns, so at most one dialog
        /// appears.
        /// </summary>
        private void tbalert()
        {
            oi.C_time.Settimefromsever();
            string stm = @"SELECT drugname
FROM
t_dose_tb
where drugname <> ''
GROUP BY drugname";
            MySqlDataReader mysqlreader = ConnectionStr.PharReader(stm, null);
            if (mysqlreader.HasRows)
            {
                int i = 0;
                while (mysqlreader.Read())
                {
                    foreach (DataRow dr in oi.C_drugusage.datatabledrugitemusage.Rows)
                    {
                        if (dr["activeingredient"].ToString().Contains(mysqlreader["drugname"].ToString()))
                        {
                            ++i;
                            var frm = new f_tb();
                            frm.dttb = oi.C_drugusage.datatabledrugitemusagemedplan;

                            f_tb.orderno_tb = orderno_st;
                            frm.ShowDialog();
                            return;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Opens the drug-history window for the selected dgv_con drug. The name is cut to its
        /// first five characters and used as a search prefix; for example, "Paracetamol" becomes
        /// "Parac".
        /// </summary>
        private void mndrughis_Click(object sender, EventArgs e)
        {
            int i = dgv_con.CurrentCell.RowIndex;
            string drugname = dgv_con.Rows[i].Cells["g3_items"].Value.ToString();
            if (drugname.Length > 5)
            {
                drugname = drugname.Substring(0, 5);
            }

            // f3.hn comes from hn.Text, while the displayed HN and patient name come from
            // hn_ipd_st.
            var f3 = new f_drug_history();
            f3.hn = hn.Text;
            f3.item = drugname;
            f3.txthn.Text = hn_ipd_st;
            f3.txtptname.Text = PharMS.oi.opdipd.namept(hn_ipd_st);
            f3.Show();
        }
        /// <summary>
        /// Same as mndrughis_Click, but takes the drug from the items cell of dgv_detail.
        /// </summary>
        private void mndrughis2_Click(object sender, EventArgs e)
        {
            int i = dgv_detail.CurrentCell.RowIndex;
            string drugname = dgv_detail.Rows[i].Cells["items"].Value.ToString();
            if (drugname.Length > 5)
            {
                drugname = drugname.Substring(0, 5);
            }

            var f3 = new f_drug_history();
            f3.hn = hn.Text;
            f3.item = drugname;
            f3.txthn.Text = hn_ipd_st;
            f3.txtptname.Text = PharMS.oi.opdipd.namept(hn_ipd_st);
            f3.Show();
        }
        /// <summary>
        /// Unlike the two handlers above, this one keeps the full name in f3.item and cuts only the
        /// txtitem text to five characters. It sets no HN or patient name text boxes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int i = dgv_onday.CurrentCell.RowIndex;
            string drugname = dgv_onday.Rows[i].Cells["items"].Value.ToString();

            var f3 = new f_drug_history();
            f3.hn = hn.Text;
            f3.item = drugname;
            if (drugname.Length > 5)
            {
                f3.txtitem.Text = drugname.Substring(0, 5);
            }
            else
            {
                f3.txtitem.Text = drugname;
            }
            f3.Show();
        }
        private void dgv_detail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btkphweb_Click(object sender, EventArgs e)
        {
            openwebkph();
        }
        /// <summary>
        /// Does nothing unless chk_open_web_kph is checked and f_main.hospcode occurs in the list
        /// of codes below.
        /// </summary>
        private void openwebkph()
        {
            if (!chk_open_web_kph.Checked)
            {
                return;
            }
            string strg = "10721,10702,10727,10704,10726,10905,10701,10765,11291,22953";
            if (!strg.Contains(f_main.hospcode))
            {
                return;
            }
            string t = "";
            // Builds the address from the base URL in txturl_kphis, the fixed page path and the
            // current AN, then starts an external browser process on it.
            t = @txturl_kphis.Text + @"/ipd-pharmacy-order-main.php?an=" + an.Text;
            Process.Start("chrome", t);
        }

        /// <summary>
        /// Opens the sticky-note window loaded for the AN held in an_st.
        /// </summary>
        private void mnstickynote_Click(object sender, EventArgs e)
        {
            var fsn = new f_stickynote();
            fsn.loaddata(an_st);
            fsn.Show();
        }
        /// <summary>
        /// Lets the user pick one of the patient's admissions. An empty an_select is treated as no
        /// choice, and nothing is copied.
        /// </summary>
        private void remedplanipd_Click(object sender, EventArgs e)
        {
            var fans = new f_an_select();
            fans.loaddata(hn.Text);
            fans.ShowDialog();
            if (f_an_select.an_select == "") return;
            remedplan(f_an_select.an_select);
        }
        /// <summary>
        /// Copies the continuing medication-plan rows of admission an_ into the admission shown in
        /// an.Text. Each row is inserted with a new med_plan_number.
        /// </summary>
        private void remedplan(string an_)
        {
            // Copying from the admission on screen into itself is refused.
            if (an_ == an.Text)
            {
                MessageBox.Show(" กรุณาใส่ AN visit ก่อนหน้า ");
                return;
            }
            // Selects only orders with status 'C' that have no off date or an off date after
            // today. The column order matters: after the first two columns (hn and
            // med_plan_number), the remaining 17 must line up with the INSERT column list below,
            // from an through frequency_2.
            string strq = @"select a.hn, `med_plan_number`, m.an, `doctor`
, `icode`, `qty`, date_format(offdate,'%Y-%m-%d') as offdate_,date_format(orderdate,'%Y-%m-%d') as orderdate_ 
, `orderstatus`, `drugusage`, `sp_use`
, `frequency`, `first_dose_date_time`
, `icode_type`, `med_interval_type_id`
, `off_staff`, `first_qty`, `qty_2`
, `frequency_2` FROM
medplan_ipd m
join an_stat a on a.an=m.an
where 
(m.offdate is null or m.offdate > CURDATE())
and orderstatus = 'C'
and m.an = '" + MySqlHelper.EscapeString(an_) + "';";

            DataTable dtq = ConnectionStr.executsql(strq);
            if (dtq.Rows.Count > 0)
            {
                // Only the first row's hn is checked. Every row shares the same AN and joins to
                // the same an_stat row, so this covers all of them.
                if (dtq.Rows[0]["hn"].ToString() != hn.Text)
                {
                    MessageBox.Show("AN ไม่ถูกต้อง");
                    return;
                }
                // Each plan row becomes one separate INSERT statement.
                foreach (DataRow dr in dtq.Rows)
                {
                    string in_ = "";
                    string strb = @"INSERT INTO `hos`.`medplan_ipd` 
(`med_plan_number`, `an`, `doctor`
, `icode`, `qty`,   offdate,orderdate 
, `orderstatus`, `drugusage`, `sp_use`
, `frequency`, `first_dose_date_time`
, `icode_type`, `med_interval_type_id`
, `off_staff`, `first_qty`, `qty_2`
, `frequency_2`,last_update,first_update) 
VALUES ( ";
                    // i counts columns, so the test below skips hn (index 0) and the old
                    // med_plan_number (index 1).
                    int i = 0;
                    foreach (DataColumn dc in dtq.Columns)
                    {
                        if (i > 1)
                        {
                            string a = "'" + MySqlHelper.EscapeString(dr[dc].ToString()) + "'";
                            // Date values are written in a fixed invariant layout, so the SQL text
                            // does not depend on the machine's culture settings.
                            if (dr[dc] is DateTime dtv) a = "'" + dtv.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
                            // DBNull converts to an empty string, so null source values, and also
                            // empty text values, are written as NULL.
                            if (dr[dc].ToString() == "") a = "NULL";
                            // The copy belongs to the admission on screen, not to the source AN.
                            if (dc.ColumnName == "an") a = "'" + MySqlHelper.EscapeString(an.Text) + "'";
                            in_ = in_ + a + ",";
                        }
                        i++;
                    }

                    // A fresh serial becomes the new row's med_plan_number, so each copy gets its
                    // own key.
                    string serial = oi.getserial.Getserialno("med_plan_number");
                    // Removes the trailing comma left by the loop. For example, "'A1','D1',"
                    // becomes "'A1','D1'". last_update and first_update are both set to NOW().
                    strb = strb + "'" + serial + "'," + in_.Substring(0, in_.Length - 1) + " ,NOW(),NOW()  )";
                    ConnectionStr.executsql(strb);
                }
            }
            else
            {
                MessageBox.Show("ไม่พบรายการยา");
            }

        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stores the clicked order number in orderno_st before calling order_detail, then copies
        /// it to the order_no box and to the static ipd_order.
        /// </summary>
        private void dgv_orderno_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            orderno_st = dgv_orderno.CurrentRow.Cells["orderno"].Value.ToString();
            order_detail();
            order_no.Text = orderno_st;
            PharMS.oi.ipd.ipd_order = orderno_st;
        }
        /// <summary>
        /// Highlights bt_cal on hover; nothing in this handler changes the colour back.
        /// </summary>
        private void bt_cal_MouseHover(object sender, EventArgs e)
        {
            bt_cal.BackColor = Color.LightPink;
        }

        private void bt_chk_admit_Click(object sender, EventArgs e)
        {
            f_show_an_admit frm = new f_show_an_admit();
            frm.ShowDialog();
        }

        /// <summary>
        /// Brings temp_p_hme up to date in three passes. It first deletes ANs that are missing from
        /// ipt or already discharged. It then adds every undischarged an_stat AN not yet listed,
        /// with print_hme 'N'. Finally it flips to 'Y' the ANs that have an Hme order dated today
        /// in a ward this department handles.
        /// </summary>
        private void bt_reset_hme_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            string st = @"SELECT ward
from
trigger_depcode
where depcode = '" + MySqlHelper.EscapeString(f_login.depcode_st) + "'";
            DataTable dtt =  ConnectionStr.executsql_intra(st);

            DataTable dts =  ConnectionStr.executsql_intra("select * from temp_p_hme");
            if (dts.Rows.Count > 0)
            {
                for (int i = 0; i < dts.Rows.Count; i++)
                {
                    string st_an = dts.Rows[i]["an"].ToString();
                    string a = "select * from ipt where an = '" + MySqlHelper.EscapeString(st_an) + "'";
                    DataTable iptt = ConnectionStr.executsql(a);
                    // A missing ipt row and a filled dchdate both count as no longer admitted.
                    if (iptt.Rows.Count == 0 || iptt.Rows[0]["dchdate"].ToString() != "")
                    {
                        string stsp = "delete from temp_p_hme where an = '" + MySqlHelper.EscapeString(st_an) + "'";
                        ConnectionStr.executsql_intra(stsp);
                    }
                }
            }

            //INSERT an ใหม่ เข้า temp_p_hme
            DataTable dtadm = ConnectionStr.executsql(@"SELECT an 
FROM
an_stat
where dchdate is null");
            if (dtadm.Rows.Count > 0)
            {

                for (int i = 0; i < dtadm.Rows.Count; i++)
                {
                    DataTable dts2 = ConnectionStr.executsql_intra(@"select * from temp_p_hme where an = '" + MySqlHelper.EscapeString(dtadm.Rows[i]["an"].ToString()) + 
                        "'   ");
                    if (dts2.Rows.Count == 0)
                    {
                        ConnectionStr.executsql_intra(@"insert into temp_p_hme (an,print_hme) values ('" + 
                            MySqlHelper.EscapeString(dtadm.Rows[i]["an"].ToString()) + @"'   , 'N')  ");
                    }
                }
            }
            DataTable dt1 = ConnectionStr.executsql(@"SELECT an,ward 
FROM
ipt_order_no
where rxdate = '" + MySqlHelper.EscapeString(PharMS.oi.opdipd.date_server()) + @"'
and order_type = 'Hme'");
            if (dt1.Rows.Count > 0)
            {
                for(int i=0;i< dt1.Rows.Count; i++)
                {
                    string st_an = dt1.Rows[i]["an"].ToString();
                    // With no trigger_depcode row for the login department, every ward passes.
                    // Otherwise the ward text must occur inside the department's ward value; for
                    // example, a value "01,02" accepts ward "02".
                    if (dtt.Rows.Count == 0 || dtt.Rows[0]["ward"].ToString().Contains(dt1.Rows[i]["ward"].ToString()))
                    {
                        DataTable dtt2 = ConnectionStr.executsql_intra("select * from temp_p_hme where an = '" + MySqlHelper.EscapeString(st_an) + "'");
                        if (dtt2.Rows.Count > 0)
                        {
                            // The second column of temp_p_hme is read by position. Only rows still
                            // at 'N' are changed; rows already at 'Y' are left as they are.
                            if (st_an == dtt2.Rows[0]["an"].ToString() && dtt2.Rows[0][1].ToString() == "N")
                            {
                                ConnectionStr.executsql_intra("update temp_p_hme set print_hme = 'Y'   where an = '" + MySqlHelper.EscapeString(st_an) + "'   ");
                            }
                        }
                    }
                }
            }
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Switches the drug_other list to the trade-name table and clears any selection, so no
        /// earlier choice stays selected.
        /// </summary>
        private void r_tradname_CheckedChanged(object sender, EventArgs e)
        {
            if (r_tradname.Checked)
            {
                drug_other.DataSource = oi.mr.dt_tradname();
                drug_other.DisplayMember = "drug";
                drug_other.ValueMember = "drug";
                drug_other.SelectedItem = null;
                drug_other.SelectedText = "";
            }
        }

        /// <summary>
        /// Switches drug_other to the generic-name table, using the same binding and reset as the
        /// trade-name handler.
        /// </summary>
        private void r_genname_CheckedChanged(object sender, EventArgs e)
        {
            if (r_genname.Checked)
            {
                drug_other.DataSource = oi.mr.dt_genname();
                drug_other.DisplayMember = "drug";
                drug_other.ValueMember = "drug";
                drug_other.SelectedItem = null;
                drug_other.SelectedText = "";
            }
        }

        /// <summary>
        /// Loads active drugitems ordered by name and strength, showing name, strength and units
        /// and returning icode as the value. This handler has no Checked test, so it reloads both
        /// when the button is checked and when it is unchecked.
        /// </summary>
        private void r_hosname_CheckedChanged(object sender, EventArgs e)
        {
            string strs = @"select icode,concat(name,' ',strength,' ',units) as namedrug from drugitems where istatus = 'Y' order by name asc , strength asc ";
            DataTable dt = ConnectionStr.executsql(strs);
            drug_other.DataSource = dt;
            drug_other.DisplayMember = "namedrug";
            drug_other.ValueMember = "icode";
            drug_other.SelectedItem = null;
            drug_other.SelectedText = "";
        }

        private void usage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen usage text into usage_detail; any exception is caught and ignored.
            try
            {
                usage_detail.Text = usage.Text;
            }
            catch (Exception)
            {
            }
        }
        private void drug_other_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the drug box moves focus to the usage box.
            if (e.KeyCode == Keys.Enter)
            {
                usage.Focus();
            }
            else
            {

            }
        }

        private void tabControlcentor_Selected(object sender, TabControlEventArgs e)
        {
            // On the MR tab, clears the grid and stops there when no AN is loaded. Otherwise it
            // shows the recorder, follower and checker names from the consult row and reloads the
            // MR list.
            if (e.TabPage == tabPage8)
            {
                dgv_mr.Rows.Clear();
                if (an.Text == "") return;

                DataTable dtt = ConnectionStr.executsql_intra(@"select user,user_complet_ad,user_check_ad  FROM my_tbl_mr_consult where an = '" + MySqlHelper.EscapeString(an.Text) + "'");
                if (dtt.Rows.Count > 0)
                {
                    // The names are read by position in the SELECT order: user, user_complet_ad,
                    // user_check_ad.
                    txt_user_mr.Text = "ผู้บันทึก  :" + dtt.Rows[0][0].ToString() + "  ผู้ติดตาม  :" + dtt.Rows[0][1].ToString() + "  ผู้ตรวจสอบ  :" + dtt.Rows[0][2].ToString();
                }
                else
                {
                    txt_user_mr.Text = "";
                }
                load_mr();
            }
            else if (e.TabPage == tabonedayall)
            {

            }
            else if (e.TabPage == tabPagedoc)
            {
                // The document tab loads the scans for the current AN.
                loaddatascan(an.Text);
            }
        }


        /// <summary>
        /// Deletes the consult row and all detail rows of the current AN, then reloads the grid,
        /// which leaves it showing no MR for that admission.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + MySqlHelper.EscapeString(an.Text) + "' ");
            ConnectionStr.executsql_intra("delete from my_tbl_mr_detail where an = '" + MySqlHelper.EscapeString(an.Text) + "' ");
            MessageBox.Show("ลบการทำ MR เรียบร้อย");
            load_mr();

        }

        /// <summary>
        /// Marks the first check with the login name and the IPD note, then writes each grid row's
        /// edits back to my_tbl_mr_detail by its id cell.
        /// </summary>
        private void bt_cont_amr_Click_1(object sender, EventArgs e)
        {
            string r_d = @"update my_tbl_mr_consult set check_first  = 'Y' ,user_check_first = '" + f_login.loginname_st + @"',note_ipd = '" + MySqlHelper.EscapeString(note_ipd.Text) + @"' where an = '" + MySqlHelper.EscapeString(an.Text) + "'";
            ConnectionStr.executsql_intra(r_d);

            if (dgv_mr.Rows.Count > 0)
            {
                for (int i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    // Only rows with a non-empty opd_use cell are written; the other rows are not
                    // updated.
                    if (dgv_mr.Rows[i].Cells["opd_use"].Value != null && dgv_mr.Rows[i].Cells["opd_use"].Value.ToString() != "")
                    {
                        string r_d2 = @"update my_tbl_mr_detail set qty_opd = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["qty"].Value.ToString()) + @"'  ,last_use_amr =  '" +
 MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["last_use"].Value.ToString()) + @"'  ,cause_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["cause_ad"].Value.ToString()) +
 @"'  ,manage_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["manage"].Value.ToString()) + @"'  ,localname  =  '" +
 MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["localname"].Value.ToString()) + @"'  ,remain  =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["remain"].Value.ToString()) + @"'  where id = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["id"].Value.ToString()) + "' ";
                        ConnectionStr.executsql_intra(r_d2);
                    }
                }
            }
            MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
        }

        /// <summary>
        /// Records the login name as the follower along with the plan note. The bring flag is "0"
        /// or "1" from the two radio buttons, or empty when neither is checked. The detail rows are
        /// saved as in bt_cont_amr_Click_1, and then the grid reloads.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            string bb = "";
            if (r_drug_bring.Checked)
            {
                bb = "0";
            }
            else if (r_drug_non_bring.Checked)
            {
                bb = "1";
            }
            ConnectionStr.executsql_intra(@"update my_tbl_mr_consult  set user_complet_ad = '" +
                f_login.loginname_st + @"' , note_plan = '" + MySqlHelper.EscapeString(note_plan.Text) + "' , bring = '" + bb + "'  where an = '" + MySqlHelper.EscapeString(an.Text) + "'");
            if (dgv_mr.Rows.Count > 0)
            {
                for (int i = 0; i < dgv_mr.Rows.Count; i++)
                {
                    if (dgv_mr.Rows[i].Cells["opd_use"].Value != null && dgv_mr.Rows[i].Cells["opd_use"].Value.ToString() != "")
                    {
                        string r_d2 = @"update my_tbl_mr_detail set qty_opd = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["qty"].Value.ToString()) +
                            @"'  ,last_use_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["last_use"].Value.ToString()) + @"'  ,cause_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["cause_ad"].Value.ToString()) +
                            @"'  ,manage_amr =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["manage"].Value.ToString()) + @"'  ,localname  =  '" +
                            MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["localname"].Value.ToString()) + @"'  ,remain  =  '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["remain"].Value.ToString()) +
                            @"'  where id = '" + MySqlHelper.EscapeString(dgv_mr.Rows[i].Cells["id"].Value.ToString()) + "' ";
                        ConnectionStr.executsql_intra(r_d2);
                    }
                }
            }
            load_mr();
        }

        /// <summary>
        /// Same consult update as button8_Click, but the login name goes to user_check_ad. Detail
        /// rows are not written and the grid is not reloaded.
        /// </summary>
        private void bt_amr_chk_Click(object sender, EventArgs e)
        {
            string bb = "";
            if (r_drug_bring.Checked)
            {
                bb = "0";
            }
            else if (r_drug_non_bring.Checked)
            {
                bb = "1";
            }
            ConnectionStr.executsql_intra(@"update my_tbl_mr_consult  set user_check_ad = '" +
                f_login.loginname_st + @"' , note_plan = '" + MySqlHelper.EscapeString(note_plan.Text) + "' , bring = '" + bb + "'  where an = '" + MySqlHelper.EscapeString(an.Text) + "'");
            MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
        }

        private void bt_cont_dmr_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the discharge note and the login name into the current AN's consult row.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            string r_d = @"update my_tbl_mr_consult  set user_dc = '" + f_login.loginname_st +
                @"' , note_dc = '" + MySqlHelper.EscapeString(note_dc.Text) + "'   where an = '" + MySqlHelper.EscapeString(an.Text) + "'";
            ConnectionStr.executsql_intra(r_d);
            MessageBox.Show("บันทึกข้อูลเรียบร้อย");
        }

        private void bt_hosxp_note_Click(object sender, EventArgs e)
        {
            // Takes notes that are public or whose expiry date is today or later, newest first.
            string strnote = @"select ptnote_id,  plain_text,note_staff,note_datetime,has_expired,public_note, groupname  FROM ptnote  where hn= '" +
MySqlHelper.EscapeString(hn.Text) + "' and (public_note = 'Y' or expire_date >= curdate() )  order by ptnote_id desc";

            DataTable dt1 = ConnectionStr.executsql(strnote);
            // When no notes match, no window opens.
            if (dt1.Rows.Count > 0)
            {
                var ff = new f_ptnote();
                ff.dgv_ptnote.DataSource = dt1;
                ff.Show();
            }
        }

        private void bt_rx_note_Click(object sender, EventArgs e)
        {
            if (hn.Text == "") { };

        }
        /// <summary>
        /// Sets cancel_dispens to true before save_prescrib runs; check_lab_drug_befor_save is the
        /// code shown here that can set it back to false.
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            oi.c_value.cancel_dispens = true;
            save_prescrib();
        }
        /// <summary>
        /// Runs only when the named function setting is on. It clears cancel_dispens and warns the
        /// user when this AN and order still have a followed, true-case Drug-Lab or Drug-Trigger
        /// result with no appropriateness recorded.
        /// </summary>
        public void check_lab_drug_befor_save()
        {
            if (f_function_set.use_function("ไม่ให้บันทึกใบสั่งยา กรณีไม่ทำ Drug-Lab,Drug-Trigger") == false) return;

            string strs = @"SELECT id
FROM
lab_drug_result
where an = '" + MySqlHelper.EscapeString(f_main_ipd.an_st) + @"' and orderno = '" + MySqlHelper.EscapeString(order_no.Text) + @"'
and status_follow = 'Y'
and true_case = 'Y' and appropriate is null and drug_event in ('Drug-Lab','Drug-Trigger') ;";

            DataTable dts = ConnectionStr.executsql_intra(strs);
            if (dts.Rows.Count > 0)
            {
                PharMS.oi.c_value.cancel_dispens = false;
                MessageBox.Show("กรุณาตรวจสอบ Drug-Lab/Drug-Trigger");
            }
        }
    }
}
