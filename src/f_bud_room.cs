/*
 * Drives a desk screen where an entered hn is resolved to a patient name and then logged to ward
 * อช1 or อช2, printed as a Crystal report of its mr_head/mr_detail drug rows, or printed as a
 * patient sticker. The hn text box and the namept label are the shared state: the handlers read
 * them, and hn_KeyDown is what fills namept. bt_mr_Click finds the open admission, stores its an
 * in a field and calls printMRa4, and printMRnew builds its queries from that same field. A
 * 15-second timer and both ward buttons call load_dg, which redraws the last ten logged admissions
 * and colours the ward buttons. Printer choices come from the installed-printer list, and the
 * sticker printer choice is kept in application settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_bud_room : Form
    {
        /// <summary>
        /// Holds the an of the open admission found by bt_mr_Click; it stays empty until
        /// bt_mr_Click finds an mr_head row for that admission.
        /// </summary>
        string an = "";
        public f_bud_room()
        {
            // InitializeComponent also enables timer1 with a 15000 ms interval, so load_dg repeats
            // every 15 seconds for as long as the form is open.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for embedding inside a single-quoted SQL literal by doubling
        /// backslashes first and then single quotes; for example a\'b becomes a\\''b. A null value
        /// gives an empty string.
        /// </summary>
        private static string sql_text(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void f_bud_room_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            hn.Focus();
            // The label starts empty, and it is filled only by the Enter lookup in hn_KeyDown.
            namept.Text = "";
            // The grid is filled at once rather than waiting for the first timer tick.
            load_dg();
            
            {

                try
                {
                    
                    // Both combo boxes get the same installed-printer names: comboBox1 feeds
                    // sticker printing in button3_Click and comboBox2 feeds printMRnew. An
                    // exception while enumerating is caught and shown as a message, which can
                    // leave the lists partly or fully empty.
                    foreach (String printer_st in
             System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                    {
                        comboBox1.Items.Add(printer_st.ToString());
                        comboBox2.Items.Add(printer_st.ToString());
                    }
                }
                catch
                {
                    MessageBox.Show("ไม่พบ Printer");
                }

             // Restores the sticker printer name saved by comboBox1_SelectedIndexChanged; it runs
             // after the list is filled, and also after enumeration failed.
             comboBox1.SelectedText = PharMS.Properties.Settings.Default.text;   
                
            }

        }
        /// <summary>
        /// Rebuilds the admission grid from the ten highest-id rows of b_ward_admit and uses the
        /// newest row's ward to colour the two ward buttons.
        /// </summary>
        private void load_dg()
        {
            // Clearing first keeps repeated timer ticks from stacking duplicate rows.
            dataGridView1.Rows.Clear();
            DataTable dt_bud_callptOPD = ConnectionStr.executsql_intra("select * from b_ward_admit order by id desc limit 10");
            if (dt_bud_callptOPD.Rows.Count > 0)
            {
                for (int i = 0; i < dt_bud_callptOPD.Rows.Count; i++)
                {
                    // Columns 1 to 3 of each result row go into the HN, patient and WARD grid
                    // columns; column 0 of the result is not shown.
                    dataGridView1.Rows.Add(
                        dt_bud_callptOPD.Rows[i][1].ToString(),
                        dt_bud_callptOPD.Rows[i][2].ToString(), 
                        dt_bud_callptOPD.Rows[i][3].ToString());
                    
                }
                // Row 0 is the newest entry because of the descending id order. If it went to อช1,
                // button1 turns grey and button2 green, and the reverse for อช2; any other ward
                // text, or an empty table, leaves the colours as they were.
                if (dt_bud_callptOPD.Rows[0][3].ToString() == "อช1"){
                    button1.BackColor = Color.DimGray;
                    button2.BackColor = Color.GreenYellow;
                }
                else if (dt_bud_callptOPD.Rows[0][3].ToString() == "อช2")
                {
                    button2.BackColor = Color.DimGray;
                    button1.BackColor = Color.GreenYellow;
                }
            }
        }

        /// <summary>
        /// Logs the hn text and the name shown in namept, as they stand at click time, as an
        /// admission to ward อช1.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string strsql = "insert into b_ward_admit(hn, ptname, ward) values('" +
                sql_text(hn.Text) + "','" +
                sql_text(namept.Text) + "', 'อช1')";
            ConnectionStr.executsql_intra(strsql);
            // These colours match what load_dg derives from the newly inserted newest row, so the
            // refresh that follows keeps them.
            button1.BackColor = Color.DimGray;
            button2.BackColor = Color.GreenYellow;
            load_dg();
        }

        /// <summary>
        /// Same as button1_Click but for ward อช2, with the colours swapped.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            ConnectionStr.executsql_intra("insert into b_ward_admit (hn,ptname,ward) values ('" + sql_text(hn.Text) + "','" + sql_text(namept.Text) + "','อช2')");
            button2.BackColor = Color.DimGray;
            button1.BackColor = Color.GreenYellow;
            load_dg();
        }

        private void hn_TextChanged(object sender, EventArgs e)
        {

        }

        private void hn_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a lookup. The box text is first replaced by the result of
            // oi.opdipd.hn_return, and the name lookup then uses that replaced text.
            if (e.KeyCode == Keys.Return)
            {
                hn.Text = oi.opdipd.hn_return(hn.Text);
                // Prefixing "" turns a null result into an empty string, so the empty check below
                // also catches a lookup that returns null.
                namept.Text = ("" + oi.opdipd.namept(hn.Text));
                if (namept.Text == "")
                {
                    MessageBox.Show("HN ไม่ถูกต้อง");
                }
            }
        }

        private void hn_DoubleClick(object sender, EventArgs e)
        {
            // Clears the box and keeps focus there for a new entry; namept keeps its old text
            // until the next Enter.
            hn.Text = ""; hn.Focus();
        }

        /// <summary>
        /// Prints the drug form for the patient's open admission. It needs an hn in the box, looks
        /// up ipt rows with that hn and no discharge date in the main database, takes the first
        /// row's an, and prints only if the intra database already has an mr_head row for that an.
        /// </summary>
        private void bt_mr_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("กรุณาระบุ HN ");
                return;
            }
            if(namept.Text == "")
            {
                MessageBox.Show("HN ไม่ถูกต้อง");
            }
            {
                // oi.mr.hn_new is cleared and then set to the current hn before the admission
                // lookup.
                oi.mr.hn_new = "";
                f_mr_print frm = new f_mr_print();
                frm.hn_mr.Text = hn.Text;
                oi.mr.hn_new = hn.Text;
                frm.pt_name.Text = namept.Text;
                // dchdate is null selects admissions without a discharge date; with several such
                // rows only row 0 is used, and the query sets no order.
                string str02 = "select * ,date_format(regdate,'%Y-%m-%d') as reg " +
                   " FROM  ipt i left OUTER JOIN ward w on w.ward = i.ward where i.hn = '" + sql_text(hn.Text) + "' and i.dchdate is null ";
                DataTable dt_001 = ConnectionStr.executsql(str02);
                if (dt_001.Rows.Count > 0)
                {
                    DataTable dt_mrhead = ConnectionStr.executsql_intra("select * from mr_head where an = '" + sql_text(dt_001.Rows[0]["an"].ToString()) + "'  ");
                    if (dt_mrhead.Rows.Count > 0)
                    {
                        // The an field is set only on this path.
                        an = dt_001.Rows[0]["an"].ToString();
                        printMRa4(an);
                     // printMRa4 ends with a modal dialog, so userlast_print is written with
                     // f_login.loginname_st only after the report window closes.
                     ConnectionStr.executsql_intra("update mr_head set userlast_print = '" + sql_text(f_login.loginname_st) + "' where an = '" + sql_text(an) + "'");
                    }
                    else
                    {
                        // Reached when the admission exists but no mr_head row has been created
                        // for its an.
                        MessageBox.Show("กำลังตรวจสอบข้อมูลจากเภสัชกร   ....  " + Environment.NewLine + "กรุณารอซักครู่แล้วพิมพ์อีกครั้ง");
                    }
                }
                else
                {
                    // Reached when no admission without a discharge date exists for this hn.
                    MessageBox.Show("โปรดตรวจสอบสถานะการ Admit ");
                }
            }

        }
        /// <summary>
        /// Builds a flat table for the report, one row per mr_detail drug line, each repeating the
        /// patient, ward, allergy, address, note and bed fields. It then picks a report file by
        /// f_main.hospcode and shows it in f_rp_std. Age, ward name, weight, height and user come
        /// from static fields of f_main_ipd and f_login, so they hold whatever those forms last
        /// stored.
        /// </summary>
        private void printMRa4(string an)
        {
            // Rows are added positionally below, so each Rows.Add must list its 25 values in
            // exactly this column order.
            DataTable dt_print = new DataTable();
            dt_print.Columns.Add("hn", typeof(string));
            dt_print.Columns.Add("an", typeof(string));
            dt_print.Columns.Add("ptname", typeof(string));
            dt_print.Columns.Add("age", typeof(string));
            dt_print.Columns.Add("ward", typeof(string));
            dt_print.Columns.Add("pttype", typeof(string));
            dt_print.Columns.Add("drugname", typeof(string));
            dt_print.Columns.Add("drugusage", typeof(string));
            dt_print.Columns.Add("lastdate", typeof(string));
            dt_print.Columns.Add("lastdose", typeof(string));
            dt_print.Columns.Add("drugallergy", typeof(string));
            dt_print.Columns.Add("bw", typeof(string));
            dt_print.Columns.Add("height", typeof(string));
            dt_print.Columns.Add("recorder", typeof(string));
            dt_print.Columns.Add("hospname", typeof(string));
            dt_print.Columns.Add("rxdate", typeof(string));
            dt_print.Columns.Add("recieve_location", typeof(string));
            dt_print.Columns.Add("qty", typeof(string));
            dt_print.Columns.Add("address", typeof(string));
            dt_print.Columns.Add("oapp", typeof(string));
            dt_print.Columns.Add("admit_date", typeof(string));
            dt_print.Columns.Add("admit_time", typeof(string));
            dt_print.Columns.Add("user_print", typeof(string));
            dt_print.Columns.Add("note_mr", typeof(string));
            dt_print.Columns.Add("bedname", typeof(string));

            // Dates are preformatted as text: rx_date and oapp as day-month-year, lastdate as
            // year-month-day, and oapp_out_hos as a date followed by the days remaining from
            // today.
            string strsql = "select *,date_format(rx_date,'%d-%m-%Y') as rx_date_c " +
                " ,date_format(lastdate,'%Y-%m-%d') as lastdate_c " +
                ",date_format(d.oapp,'%d-%m-%Y') as oapp_c " +
                " ,concat(date_format(oapp_out_hos,'%d/%m/%Y'),' อีก ', DATEDIFF(oapp_out_hos,curdate()), ' วัน ') as oapp_out_hos_c " +
                "\nFROM\n" +
                "mr_head h\n" +
                "JOIN mr_detail d on d.id_mr=h.id_mr \n" +
                "where h.an = '" + sql_text(an) + "'";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            string txt_strull_dg = "";

            // dtt_core_ feeds the allergy subreport of one report branch, while txt_strull_dg
            // carries the same allergies as one text block in the drugallergy column.
            DataTable dtt_core_ = new DataTable();
            dtt_core_.Columns.Add("agent", typeof(string));
            dtt_core_.Columns.Add("symptom", typeof(string));

            strsql = "select agent,symptom,note\n" +
                    "from\n" +
                    "opd_allergy\n" +
                    "where hn = '" + sql_text(hn.Text) + "'";
            DataTable dt_drugallergy = ConnectionStr.executsql(strsql);

            if (dt_drugallergy.Rows.Count > 0)
            {
                foreach (DataRow datarow in dt_drugallergy.Rows)
                {
                    dtt_core_.Rows.Add(datarow["agent"].ToString(), datarow["symptom"].ToString() + " " + datarow["note"].ToString());
                    // Each allergy becomes one line of agent, symptom and note separated by
                    // spaces; for example agent X, symptom rash and an empty note give "X rash "
                    // and a newline.
                    txt_strull_dg = txt_strull_dg + datarow["agent"].ToString() + " " + datarow["symptom"].ToString() + " " + datarow["note"].ToString() + Environment.NewLine;
                }
            }
            else
            {
                // With no allergy rows, the subreport table gets one row with only the agent
                // column set to the message, and the text block is a single space.
                dtt_core_.Rows.Add("ไม่มีประวัติแพ้ยาในฐานข้อมูลโรงพยาบาล");
                txt_strull_dg = " ";
            }

            string address_ = "";

            DataTable dt_patient = oi.C_patient.dtpatientnew(hn.Text);
            if (dt.Rows.Count > 0)
            {
                // The address is read from the first patient row, and only when the mr_head query
                // returned rows.
                address_ = dt_patient.Rows[0]["address"].ToString();
            }
            string date_oapp_pt = oi.opdipd.oapp_next_2(hn.Text);

            string note_mr = "";
            if (dt.Rows.Count > 0)
            {
                // Notes are found by the id_mr of the first mr_head row and joined with newline
                // characters, one line per mr_note row.
                strsql = "SELECT mr_note\n" +
                                "FROM\n" +
                                "mr_note\n" +
                                "where id_mr = '" + dt.Rows[0]["id_mr"].ToString() + "' ";
                DataTable dt_note_mr = ConnectionStr.executsql_intra(strsql);
                if (dt_note_mr.Rows.Count > 0)
                {
                    foreach (DataRow datarow in dt_note_mr.Rows)
                    {
                        note_mr = note_mr + datarow[0].ToString() + "\n";
                    }
                }
            }


            strsql = "SELECT bedno\n" +
                    "FROM\n" +
                    "iptadm\n" +
                    "WHERE an = '" + sql_text(an) + "'";

            // The bed number comes from the main database's iptadm through hosxp_scalar and is
            // repeated on every print row.
            string text_bedname = ConnectionStr.hosxp_scalar(strsql);

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow datarow in dt.Rows)
                {
                    string oapp = datarow["oapp_c"].ToString();
                    // admit_date takes the first row's rx_date_c on every line, and pttype,
                    // lastdose and admit_time stay empty.
                    dt_print.Rows.Add(datarow["hn"].ToString(),
                           datarow["an"].ToString(),
                           namept.Text,
                           f_main_ipd.age_st,
                           f_main_ipd.wardname_st,
                           "",
                           datarow["drugname"].ToString(),
                           datarow["usage"].ToString(),
                           datarow["lastdate_c"].ToString(),
                           "",
                           txt_strull_dg,
                           f_main_ipd.bw_st,
                           f_main_ipd.height_st,
                           f_login.nameuser_st,
                           f_main.hosname,
                           datarow["rx_date_c"].ToString(),
                           datarow["recieve_location"].ToString(),
                           datarow["qty"].ToString(),
                           address_,
                           oapp,
                           dt.Rows[0]["rx_date_c"].ToString(),
                           "",
                           f_login.nameuser_st,
                           note_mr,
                           text_bedname
                           );

                }
            }
            else
            {
                // Without mr_head rows, ten rows carry only the patient fields with blank drug
                // columns, giving the report ten empty drug lines; an here is the method
                // parameter.
                for (int i = 0; i < 10; i++)
                {
                    string oapp = "";
                    dt_print.Rows.Add(hn.Text,
                       an,
                       namept.Text,
                       f_main_ipd.age_st,
                       f_main_ipd.wardname_st,
                       "",
                       "",
                       "",
                       "",
                       "",
                       txt_strull_dg,
                       f_main_ipd.bw_st,
                       f_main_ipd.height_st,
                       f_login.nameuser_st,
                       f_main.hosname,
                       "",
                       "",
                       "",
                       address_,
                       oapp,
                       "",
                       "",
                       f_login.nameuser_st,
                       note_mr,
                       text_bedname
                       );
                }
            }


            // At this point dt_print holds at least one query row or the ten blank rows.
            if (dt_print.Rows.Count > 0)
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // Report paths are resolved under the process's current working directory, in its
                // cr_ipd folder.
                String path1 = System.IO.Directory.GetCurrentDirectory();

                // Each listed hospcode has its own report file; any other code uses
                // cr_amr_ipd.rpt.
                if (f_main.hospcode == "10706")
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_10706.rpt");
                    cr1.SetDataSource(dt_print);
                }
                else if (f_main.hospcode == "10699")
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_10699.rpt");
                    cr1.SetDataSource(dt_print);
                }
                else if (f_main.hospcode == "10701")
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_10701.rpt");
                    cr1.SetDataSource(dt_print);
                }
                else if (f_main.hospcode == "10761")
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_10761.rpt");
                    cr1.SetDataSource(dt_print);
                }
                else if (f_main.hospcode == "10709")
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_10709.rpt");
                    cr1.SetDataSource(dt_print);
                }
                else if (f_main.hospcode == "11069")
                {
                    // Only this branch passes extra parameters from f_main_ipd and binds subreport
                    // 0 to the allergy table, so its report file must declare these parameter
                    // names and at least one subreport.
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd_11069.rpt");
                    cr1.SetDataSource(dt_print);
                    cr1.SetParameterValue("cc", f_main_ipd.cc_st);
                    cr1.SetParameterValue("pttypename", f_main_ipd.pttypename_st);
                    cr1.SetParameterValue("address", f_main_ipd.address_st);
                    cr1.SetParameterValue("bed", f_main_ipd.bed_st);
                    cr1.SetParameterValue("regdate", f_main_ipd.regdate_st);
                    cr1.Subreports[0].SetDataSource(dtt_core_);

                }
                else
                {
                    cr1.Load(path1 + "\\cr_ipd\\cr_amr_ipd.rpt");
                    cr1.SetDataSource(dt_print);
                }
                // ShowDialog blocks until the viewer closes.
                f_rp_std frm = new f_rp_std();
                frm.crystalReportViewer1.ReportSource = cr1;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Prints the drug list for the stored an straight to the printer chosen in comboBox2, one
        /// copy and no preview. Without a printer choice, or when the mr_head query returns no
        /// rows, nothing is printed.
        /// </summary>
        private void printMRnew()
        {
            if(comboBox2.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์ใบยา");
                return;
            }
            DataTable dt_print = new DataTable();
            dt_print.Columns.Add("icode", typeof(string));
            dt_print.Columns.Add("namedrug", typeof(string));
            dt_print.Columns.Add("opd_use", typeof(string));
            dt_print.Columns.Add("qty_opd", typeof(string));
            dt_print.Columns.Add("date_recieve", typeof(string));
            // The left outer join keeps an mr_head row even without mr_detail lines; that case
            // comes back as one row with an empty icode. date_recieve is text holding the date and
            // the days since it in braces, and rows are ordered by that text.
            DataTable dt_med = ConnectionStr.executsql_intra("SELECT  icode,drugname as namedrug,`usage` as opd_use,qty as qty_opd ,     \n" +
                "concat(date_format(rx_date,'%d/%m/%Y'),' {',DATEDIFF(CURDATE(),rx_date),'} วันที่แล้ว'  ) as 'date_recieve'     \n" +
                ",c.hn, rx_date as 'date_recieve_c'       \n" +
                "FROM       \n" +
                "mr_head c      \n" +
                "left OUTER JOIN mr_detail d on d.an=c.an       \n" +
                "where c.an = '" + sql_text(an) + "'     \n" +
                "order by date_recieve desc");
            if (dt_med.Rows.Count > 0)
            {
                foreach (DataRow datarow in dt_med.Rows)
                {
                    dt_print.Rows.Add(datarow["icode"].ToString(),
                          datarow["namedrug"].ToString(),
                          datarow["opd_use"].ToString(),
                          datarow["qty_opd"].ToString(),
                          datarow["date_recieve"].ToString()
                                  );

                }
                string date_oapp_pt = "";
                // GROUP_CONCAT without GROUP BY folds every future appointment for the hn into one
                // value of department, dd/mm/yy date and days until it, so exactly one row comes
                // back even when there are none.
                DataTable dt_oapp = ConnectionStr.executsql("select GROUP_CONCAT(k.department, ' ', date_format(nextdate, '%d/%m/%y')\n" +
                    ",'             [',DATEDIFF(nextdate,CURDATE()),' วัน] ') FROm\n" +
                    "oapp o\n" +
                    "JOIN kskdepartment k on k.depcode=o.depcode\n" +
                    "where hn = '" + sql_text(dt_med.Rows[0]["hn"].ToString()) + "'\n" +
                    "and nextdate > CURDATE()");
                if (dt_oapp.Rows.Count > 0)
                {
                    date_oapp_pt = dt_oapp.Rows[0][0].ToString();
                }
                // The text starts as a single space; with allergies each line is agent directly
                // followed by symptom, and a heading line is put in front.
                string txt_strull_dg = " ";
                DataTable dt_drugallergy = ConnectionStr.executsql("select *\n" +
                    "FROM\n" +
                    "opd_allergy where hn = '" + sql_text(dt_med.Rows[0]["hn"].ToString()) + "' ");

                if (dt_drugallergy.Rows.Count > 0)
                {
                    for (int j = 0; j < dt_drugallergy.Rows.Count; j++)
                    {
                      
                        txt_strull_dg = txt_strull_dg + dt_drugallergy.Rows[j]["agent"].ToString()
                            + dt_drugallergy.Rows[j]["symptom"].ToString()  + Environment.NewLine;

                    }
                    txt_strull_dg = "ประวัติแพ้ยา " + Environment.NewLine + txt_strull_dg;
                }

                // Header fields come from an_stat joined by an to patient, ward, spclty and
                // pttype, with age built from years and months.
                DataTable dt_head = ConnectionStr.executsql("select a.an,a.hn,CONCAT(p.pname,p.fname,' ',p.lname)as ptname\n, " +
                    "CONCAT(a.age_y,' ','ปี',' ',a.age_m,' ','เดือน') as age\n" +
                    ", w.ward,w.`name` as wardname\n" +
                    ",s.`name` as spcltyname\n" +
                    ",pt.`name` as pttypename\n" +
                    ",p.drugallergy\n" +
                    "FROM\n" +
                    "an_stat a\n" +
                    "left outer join  patient p on p.hn=a.hn\n" +
                    "left outer join  ward w on w.ward=a.ward\n" +
                    "left outer join  spclty s on s.spclty=w.spclty\n" +
                    "left outer join  pttype pt on pt.pttype=a.pttype\n" +
                    "where a.an = '" + sql_text(an) + "'");


                CrystalDecisions.CrystalReports.Engine.ReportDocument cr1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                String path1 = System.IO.Directory.GetCurrentDirectory();

                // One row with an empty icode means mr_head had no mr_detail lines; that case
                // loads crtest1.rpt and sets the no-history text below.
                if (dt_med.Rows.Count == 1 && dt_med.Rows[0]["icode"].ToString() == "")
                {
                    cr1.Load(path1 + "\\cr_opd\\crtest1.rpt");

                }
                else
                {
                    cr1.Load(path1 + "\\cr_opd\\crtest.rpt");
                }

                // Each parameter name here must be declared in both crtest.rpt and crtest1.rpt;
                // ptname is set twice with the same value.
                cr1.SetDataSource(dt_print);
                cr1.SetParameterValue("ptname", dt_head.Rows[0]["ptname"].ToString());
                cr1.SetParameterValue("age", dt_head.Rows[0]["age"].ToString());
                cr1.SetParameterValue("wardname", dt_head.Rows[0]["wardname"].ToString());
                cr1.SetParameterValue("spcltyname", dt_head.Rows[0]["spcltyname"].ToString());
                cr1.SetParameterValue("pttypename", dt_head.Rows[0]["pttypename"].ToString());
                cr1.SetParameterValue("ptname", dt_head.Rows[0]["ptname"].ToString());
                cr1.SetParameterValue("drugallergy", dt_head.Rows[0]["drugallergy"].ToString());
                cr1.SetParameterValue("hn", dt_head.Rows[0]["hn"].ToString());
                cr1.SetParameterValue("an", dt_head.Rows[0]["an"].ToString());
                cr1.SetParameterValue("date_oapp", dt_oapp.Rows[0][0].ToString());
                cr1.SetParameterValue("allergy", txt_strull_dg);

                string txt = "";
                if (dt_med.Rows.Count == 1 && dt_med.Rows[0]["icode"].ToString() == "")
                {
                    txt = "ผู้ป่วยไม่มีประวัติยาเรื้อรังในระบบข้อมูลโรงพยาบาล โปรดซักประวัติเพิ่ม";
                }
                else
                {
                    txt = "กรุณาทำเครื่องหมาย / รายการยาที่ต้องการสั่ง";
                }

                cr1.SetParameterValue("txtmr", txt);

                // Prints one copy on the printer named in comboBox2, then Close and Dispose
                // release the loaded report.
                cr1.PrintOptions.PrinterName = comboBox2.Text;
                cr1.PrintToPrinter(1, false, 0, 0);
                cr1.Close();
                cr1.Dispose();
                GC.Collect();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            load_dg();
        }

        /// <summary>
        /// Draws one sticker page for the most recent open admission of the hn in the box: name,
        /// admit date and time, hn, an, age, patient type, ward and allergy at fixed positions. If
        /// no such admission is found nothing is drawn, and HasMorePages is never set, so each copy
        /// is a single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Ordering by regdate descending with limit 1 picks the latest admission without a
            // discharge date; the inner join to an_stat drops admissions that have no an_stat row.
            string strsql = "select i.hn,i.an,DATE_FORMAT(NOW(),'%d/%m%/%y %H:%i' ) as datetime1\n" +
                        ",concat(p.pname,p.fname,' ',p.lname) as ptname\n" +
                        ",w.`name` as wardname , pt.name as pt_type \n" +
                        ",p.drugallergy, a.age_y ,a.age_m,a.age_d ,date_format(i.regdate,'%d/%m%/%y') as regdate_  ,i.regtime \n" +
                        "from\n" +
                        "ipt i\n" +
                        "left OUTER join patient p on p.hn=i.hn\n" +
                        " join an_stat a on a.an=i.an left OUTER join ward w on w.ward=i.ward\n" +
                        "left OUTER join pttype pt on pt.pttype=i.pttype\n" +
                        "where i.hn = '" + sql_text(hn.Text) + "'\n" +
                        "and i.dchdate is null\n" +
                        "ORDER BY i.regdate DESC\n" +
                        "limit 1";

            DataTable dt_mr = ConnectionStr.executsql(strsql);
            if(dt_mr.Rows.Count > 0)
            {
                Font printFont;
                String text;
                SolidBrush myBrush1 = new SolidBrush(Color.Black);
                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "ชื่อ : " + dt_mr.Rows[0]["ptname"].ToString();
                // The name sits in the left column at x 5 and the date, hn and an stack in a right
                // column at x 200, stepping down about 13 units per line.
                e.Graphics.DrawString(text, printFont, myBrush1, 5, 30);
                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = dt_mr.Rows[0]["regdate_"].ToString() +" " + dt_mr.Rows[0]["regtime"].ToString();
                e.Graphics.DrawString(text, printFont, myBrush1, 200, 5);
                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "HN : " + dt_mr.Rows[0]["hn"].ToString();
                e.Graphics.DrawString(text, printFont, myBrush1, 200, 18);
                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "AN : " + dt_mr.Rows[0]["an"].ToString();
                e.Graphics.DrawString(text, printFont, myBrush1, 200, 31);

                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "วินิจัย";
                // A fixed label with no value drawn beside it.
                e.Graphics.DrawString(text, printFont, myBrush1, 5, 47);

                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
               
                text = ("อายุ " + dt_mr.Rows[0]["age_y"].ToString() + " ปี " + dt_mr.Rows[0]["age_m"].ToString() + " เดือน " +
                    dt_mr.Rows[0]["age_d"].ToString() + " วัน ");
                e.Graphics.DrawString(text, printFont, myBrush1, 150, 47);

                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "สิทธิการรักษา : " + dt_mr.Rows[0]["pt_type"].ToString();
                e.Graphics.DrawString(text, printFont, myBrush1, 5, 64);

                printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                text = "Ward : " + dt_mr.Rows[0]["wardname"].ToString();
                e.Graphics.DrawString(text, printFont, myBrush1, 5, 81);

                // Allergy text under 40 characters is drawn as one line at y 100; at 40 or more it
                // is drawn at 11 points inside a bordered 300 by 35 box, where DrawString wraps it
                // and clips what does not fit.
                if(dt_mr.Rows[0]["drugallergy"].ToString().Length < 40)
                {
                    printFont = new Font("AngsanaUPC", 14, FontStyle.Bold);
                    text = "แพ้ยา : " + dt_mr.Rows[0]["drugallergy"].ToString();
                    e.Graphics.DrawString(text, printFont, myBrush1, 5, 100);

                }
                else
                {                  
                    Pen blackPen = new Pen(Color.Black);
                    Rectangle myRectangle = new Rectangle(5, 100, 300, 35);
                    e.Graphics.DrawRectangle(blackPen, myRectangle);                   
                    StringFormat drawFormat = new StringFormat();
                    drawFormat.Alignment = StringAlignment.Center;
                    printFont = new Font("AngsanaUPC", 11, FontStyle.Bold);
                    text = dt_mr.Rows[0]["drugallergy"].ToString() +" ***แพ้ยา";
                    e.Graphics.DrawString(text, printFont, new SolidBrush(Color.Black),  myRectangle);


                }

            }
        }

        /// <summary>
        /// Prints qtystk copies of the sticker to the printer picked in comboBox1. A non-numeric
        /// quantity makes Convert.ToInt32 throw; otherwise the value is narrowed to short for
        /// Copies, so "3" gives three copies of the page drawn by printDocument1_PrintPage.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (qtystk.Text == "")
            {
                MessageBox.Show("กรุณาระบุจำนวน");
                return;
            }
            int qtystk_ = Convert.ToInt32(qtystk.Text);
            printDocument1.PrinterSettings.PrinterName = comboBox1.Text;
            printDocument1.PrinterSettings.Copies = (short)(qtystk_);
            printDocument1.Print();
        }

        /// <summary>
        /// Writes the chosen sticker printer to Settings.Default.text and saves it at once, so
        /// f_bud_room_Load restores it next time, then shows the saved name.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox sendercb = sender as ComboBox;
            PharMS.Properties.Settings.Default.text = comboBox1.Text;
            PharMS.Properties.Settings.Default.Save();
            MessageBox.Show(PharMS.Properties.Settings.Default.text);
        }
    }
}
