/*
 * Runs the hand-off of an outpatient visit's prescription to a community drugstore, working from
 * the visit shown in the open f_main_opd form. On load it fills the store and printer lists and
 * then the two grids: dataGridView1 holds the drugstroe_order rounds for the visit, and
 * dataGridView2 holds the drug lines for the selected round. Creating rounds inserts one order row
 * per round, rebuilds drugstroe_detail from the ticked drug lines, and stores a one-year drug and
 * lab history snapshot. Other buttons record dates, print the referral and slips, and post LINE
 * messages. bt_send_uc builds JSON from the authenjason, prescripjason and prescripdetailjason
 * fields, posts it to the e-prescription service, and writes the result back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using PharMS.f_criteria;
using PharMS.oi;
using Newtonsoft.Json.Linq;
namespace PharMS
{
    public partial class f_drugstroe : Form
    {
        /// <summary>
        /// Every row of the drugstroe table, read once at load; only the store names from it reach
        /// the combo box.
        /// </summary>
        private DataTable dtdrugstroe;
        public DataTable dtdrug;
        /// <summary>
        /// Set from the chosen store's pharmcode in drugstroe_SelectedIndexChanged and written as
        /// drugstroeid on each new order, so it stays null until a store is picked.
        /// </summary>
        public string pharmcode;
        /// <summary>
        /// A bare JSON object with no array brackets, rebuilt by create_authen before each
        /// submission.
        /// </summary>
        private string authenjason;
        /// <summary>
        /// The patient JSON array with its final "}]" cut off by create_prescrip, so the drugs key
        /// can be appended inside the same object.
        /// </summary>
        private string prescripjason;
        /// <summary>
        /// The JSON array of dispensed items from create_prescrip; it stays empty when the visit
        /// has no drug lines.
        /// </summary>
        private string prescripdetailjason;
        /// <summary>
        /// The full request body put together in bt_send_uc for one order row and overwritten for
        /// the next.
        /// </summary>
        string json_send;
        /// <summary>
        /// Printed after the diagnosis label on the referral page; this form only reads it.
        /// </summary>
        public string dx = "";
        public f_drugstroe()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load order matters: load_dgv must run before load_dgv_2, because load_dgv_2 picks its
        /// source by checking whether dataGridView1 has rows and then reads its current row.
        /// </summary>
        private void f_drugstroe_Load(object sender, EventArgs e)
        {
            dtdrugstroe = ConnectionStr.execut_internet("select * from drugstroe ");
            if (dtdrugstroe.Rows.Count > 0)
            {
                foreach (DataRow dr in dtdrugstroe.Rows)
                {
                    drugstroe.Items.Add(dr["drugstroename"].ToString());
                }
            }
            // Both printer combos get the same installed names. prt_1 gates the referral report,
            // and prt_2 gates the two slip printouts.
            foreach (String strPrinterName in PrinterSettings.InstalledPrinters)
            {
                prt_1.Items.Add(strPrinterName.ToString());
                prt_2.Items.Add(strPrinterName.ToString());
            }
            load_dgv();
            load_dgv_2();
            // The grid and columns 0 and 3 are made editable, so the tick box that
            // add_order_detail reads and the current quantity can be changed by hand.
            dataGridView2.ReadOnly = false;

            dataGridView2.Columns[0].ReadOnly = false;
            dataGridView2.Columns[3].ReadOnly = false;

        }
        /// <summary>
        /// Fills dataGridView2 from one of two sources. If the visit already has orders, it loads
        /// the saved detail rows of the current order with the tick box cleared. If not, it copies
        /// the open f_main_opd's dvg_mr rows with the tick box set, so a new visit starts with
        /// every drug selected.
        /// </summary>
        private void load_dgv_2()
        {
            dataGridView2.Rows.Clear();
            if (dataGridView1.Rows.Count > 0)
            {
                // The current order is identified by its dg_vn and seq cells. Detail rows share
                // the vn and use the order's seq.
                string xx1 = dataGridView1.CurrentRow.Cells["dg_vn"].Value.ToString();
                string xx2 = dataGridView1.CurrentRow.Cells["seq"].Value.ToString();

                // sqlText doubles backslashes and quotes before the values go into the literal.
                DataTable dt = ConnectionStr.execut_internet("select * from drugstroe_detail where vn = '" + sqlText(xx1) + "' and seq = '" + sqlText(xx2) + "' ");

                if (dt.Rows.Count > 0)
                {
                    for (int ix = 0; ix < dt.Rows.Count; ix++)
                    {
                        // Columns 3 to 8 of the detail row fill grid cells 1 to 6: drug_send,
                        // drug_use, qty_send, drug_old, drug_use_old and qty_old, the same order
                        // add_order_detail writes them in.
                        dataGridView2.Rows.Add(false, dt.Rows[ix][3].ToString(), dt.Rows[ix][4].ToString(), dt.Rows[ix][5].ToString(), dt.Rows[ix][6].ToString(), dt.Rows[ix][7].ToString(), dt.Rows[ix][8].ToString());
                    }
                }

            }
            else
            {
                // The instance built here is replaced straight away by the form already open under
                // the name f_main_opd. That form must be open, or the next line has nothing to
                // read.
                f_main_opd f_Main_Opd = new f_main_opd("", "", "");
                f_Main_Opd = (f_main_opd)Application.OpenForms["f_main_opd"];
                for (int i = 0; i < f_Main_Opd.dvg_mr.Rows.Count; i++)
                {
                    // The dvg_mr columns are reordered into the grid layout. Cell 2 becomes the
                    // current drug, 6 its usage, 3 its quantity, 4 and 7 the previous drug and
                    // usage, 5 the previous quantity, and icode_now the icode column used for the
                    // TMT lookup.
                    dataGridView2.Rows.Add(true,
                        f_Main_Opd.dvg_mr.Rows[i].Cells[2].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells[6].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells[3].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells[4].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells[7].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells[5].Value.ToString(),
                        f_Main_Opd.dvg_mr.Rows[i].Cells["icode_now"].Value.ToString()

                        );
                }
            }
        }
        /// <summary>
        /// Creates the delivery rounds after the checks in the if/else chain pass, with the first
        /// failing check showing its message. It then refreshes the order grid, rewrites the detail
        /// rows, and replaces the patient's history snapshot.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if ((!fill.Checked) && (!refill.Checked))
            {
                MessageBox.Show("กรุณาเลือกรูปแบบการส่งยา");
            }
            else if (pttel.Text == "")
            {
                MessageBox.Show("โปรดระบุเบอร์โทรผู้ป่วย");
            }
            else if (drugstroe.Text == "")
            {
                MessageBox.Show("โปรดระบุร้านยา");
            }
            else if (c_oapp.Text == "")
            {
                MessageBox.Show("โปรดระบุจำนวนนัด");
            }
            else if (!int.TryParse(amount.Text, out _) || !int.TryParse(day_interval.Text, out _))
            {
                MessageBox.Show("โปรดระบุจำนวนครั้งและระยะห่างการส่งยา");
            }
            else
            {
                // Only the two values "fill" and "Refill" are stored. The third branch cannot be
                // reached after the check above.
                string format_send = (fill.Checked) ? "fill" : (refill.Checked) ? "Refill" : "";

                // One drugstroe_order row per round, numbered by seq from 1 to amount.
                for (int k = 0; k < int.Parse(amount.Text); k++)
                {
                    // Round k is sent interval×(k+1) days after the prepare date, and pickup is
                    // one day later. With day D, interval 28 and amount 3, datesend is D+28, D+56
                    // and D+84, and daterecieve is D+29, D+57 and D+85. Interval 0 puts every
                    // round on D and D+1.
                    string datenow = dtp_prepare.Value.AddDays(int.Parse(day_interval.Text) * (k + 1)).ToString("yyyy-MM-dd", new CultureInfo("en-US"));
                    string datesendp = dtp_prepare.Value.AddDays((int.Parse(day_interval.Text) * (k + 1)) + 1).ToString("yyyy-MM-dd", new CultureInfo("en-US"));

                    // Values follow the column list. The seq slot gets k+1, daterecieve takes
                    // datesendp, datesend takes datenow, and userrecieve and the mr, adr and note
                    // text start empty. The en-US culture keeps years Gregorian whatever the
                    // machine's calendar.
                    string strsql = "INSERT INTO `drugstroe_order` \n" +
                            "( `hn`, `vn`, `ptname`, `pttel`, `drugstroeid`, `drugstroename`\n" +
                            ", `format_send`, `day_interval`, `amount`, `seq`, `dateprepare`\n" +
                            ", `usersend`, `daterecieve`, `userrecieve`, `mr_text`, `adr_text`, `note_text`,age,drugallergy,oapp,datesend,cid) \n" +
                            "VALUES \n" +
                            "( '" + sqlText(hn.Text) + "', '" + sqlText(vn.Text) + "', '" + sqlText(ptname.Text) + "','" + sqlText(pttel.Text) + "', '" + sqlText(pharmcode) + "', '" + sqlText(drugstroe.Text) + "', '" + format_send + "', '" + sqlText(day_interval.Text) + "', '" + sqlText(amount.Text) + "'\n" +
                            ", '" + (k + 1) + "', '" + dtp_prepare.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + "',  '" + sqlText(f_login.nameuser_st) + "', '" + datesendp + "', '', '', '', '', '" + sqlText(age.Text) + "','" + sqlText(lblallergy.Text) + "','" + sqlText(c_oapp.Text) + "','" + datenow + "', '" + sqlText(opdipd.cidpt(hn.Text)) + "')";
                    // The same statement text is handed to opdipd.sqllist before it is executed.
                    opdipd.sqllist(strsql);
                    ConnectionStr.execut_internet(strsql);
                }

                // load_dgv has to run first: add_order_detail loops over dataGridView1's rows, so
                // the rounds just inserted must already be in the grid to get detail rows.
                load_dgv();
                add_order_detail();

                // Gathers every drug line dispensed to this hn from one year ago to today, newest
                // visit first. Each line carries the visit's vitals, the drug's name, strength and
                // units, and three usage lines. The usage lines come from sp_use when the line has
                // a special usage, otherwise from drugusage.
                string chk_28 = "select o.vn,o.hn,o.icode\n" +
                ",op.bps,op.bpd,op.bw\n" +
                ",concat(d.name,' ',d.strength,' ',d.units) as drug\n" +
                ",o.qty\n" +
                ",if(o.sp_use <> '',s.name1,du.name1) as line1\n" +
                ",if(o.sp_use <> '',s.name2,du.name2) as line2\n" +
                ",if(o.sp_use <> '',s.name3,du.name3) as line3\n" +
                "FROM\n" +
                "opitemrece o\n" +
                "left outer join ovstdiag ov on ov.vn=o.vn\n" +
                "left OUTER join opdscreen op on op.vn=o.vn\n" +
                "join drugitems d on d.icode=o.icode\n" +
                "left outer join drugusage du on du.drugusage=o.drugusage\n" +
                "left outer join sp_use s on s.sp_use=o.sp_use\n" +
                "where o.hn = '" + sqlText(hn.Text) + "'\n" +
                "and o.rxdate between DATE_ADD(CURDATE(),INTERVAL -1 YEAR) and CURDATE()\n" +
                "order by ov.vn desc";
                // Read through executsql and written back through execut_internet, so the history
                // moves from one connection's data into the other.
                DataTable dtchk_28 = ConnectionStr.executsql(chk_28);

                if (dtchk_28.Rows.Count > 0)
                {
                    // The patient's old snapshot is removed only when new lines exist. An empty
                    // year leaves the previous snapshot as it was.
                    ConnectionStr.execut_internet("delete from drugstroe_history where hn = '" + sqlText(hn.Text) + "' ");

                    for (int i = 0; i < dtchk_28.Rows.Count; i++)
                    {
                        string ch_egfr = "";
                        string ch_cr = "";
                        string ch_fbs = "";
                        string ch_hba1c = "";

                        // The four lab item codes are matched by position: index 0 fills ch_egfr,
                        // 1 ch_cr, 2 ch_fbs and 3 ch_hba1c. That is four lab.lab_result_vn calls
                        // per history line, so 50 lines make 200 calls.
                        string[] icode = { "870", "3", "1130", "563" };
                        for (int ic = 0; ic < icode.Length; ic++)
                        {
                            if (ic == 0)
                            {
                                ch_egfr = lab.lab_result_vn(dtchk_28.Rows[i][0].ToString(), icode[ic]);
                            }
                            else if (ic == 1)
                            {
                                ch_cr = lab.lab_result_vn(dtchk_28.Rows[i][0].ToString(), icode[ic]);
                            }
                            else if (ic == 2)
                            {
                                ch_fbs = lab.lab_result_vn(dtchk_28.Rows[i][0].ToString(), icode[ic]);
                            }
                            else if (ic == 3)
                            {
                                ch_hba1c = lab.lab_result_vn(dtchk_28.Rows[i][0].ToString(), icode[ic]);
                            }
                        }


                        // Query columns 0 to 7 (vn, hn, icode, bps, bpd, bw, drug, qty) go in
                        // first, then the four lab values, then the usage lines from columns 8 to
                        // 10.
                        ConnectionStr.execut_internet("INSERT INTO " +
                            " `drugstroe_history` " +
                            "( `vn`, `hn`, `icode`, `bps`, `bpd`, `bw`, `drug`, `qty`, `egfr`, `cr`, `fbs`, `hba1c`, `line1`, `line2`, `line3`) VALUES " +
                            "('" + sqlText(dtchk_28.Rows[i][0].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][1].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][2].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][3].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][4].ToString()) + "'"
                            + ", '" + sqlText(dtchk_28.Rows[i][5].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][6].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][7].ToString()) + "', '" + sqlText(ch_egfr) + "'"
                            + "   , '" + sqlText(ch_cr) + "', '" + sqlText(ch_fbs) + "', '" + sqlText(ch_hba1c) + "'" +
                            "  , '" + sqlText(dtchk_28.Rows[i][8].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][9].ToString()) + "', '" + sqlText(dtchk_28.Rows[i][10].ToString()) + "' );");
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds dataGridView1 with the visit's orders, highest id first. Values go in by
        /// position: table columns 0 to 7, then oapp, then columns 8 to 12, then daterecieve and
        /// two blank cells. The named cells read elsewhere (id, seq, datesend, daterecieve,
        /// format_send, drugstroeid) depend on this order.
        /// </summary>
        private void load_dgv()
        {
            dataGridView1.Rows.Clear();

            DataTable dt = ConnectionStr.execut_internet("select * from drugstroe_order where vn = '" + sqlText(vn.Text) + "' order by id desc ");
            if (dt.Rows.Count > 0)
            {
                for (int kk = 0; kk < dt.Rows.Count; kk++)
                {
                    dataGridView1.Rows.Add(
                        dt.Rows[kk][0].ToString(),
                        dt.Rows[kk][1].ToString(),
                        dt.Rows[kk][2].ToString(),
                        dt.Rows[kk][3].ToString(),
                        dt.Rows[kk][4].ToString(),
                        dt.Rows[kk][5].ToString(),
                        dt.Rows[kk][6].ToString(),
                        dt.Rows[kk][7].ToString(),
                        dt.Rows[kk]["oapp"].ToString(),
                        dt.Rows[kk][8].ToString(),
                        dt.Rows[kk][9].ToString(),
                        dt.Rows[kk][10].ToString(),
                        dt.Rows[kk][11].ToString(),
                        dt.Rows[kk][12].ToString(),
                        dt.Rows[kk]["daterecieve"].ToString(),
                        "",
                        "");
                }

            }
        }

        /// <summary>
        /// Posts msg as a form field named message to the URL in the line_notify_url setting, with
        /// a bearer token header. The reply is read and then discarded. Any exception is written to
        /// the console and shown in a message box, not thrown, so callers carry on after a failed
        /// notice.
        /// </summary>
        private void lineNotify(string msg)
        {

            // ServicePointManager is process-wide, so this TLS choice also applies to every later
            // request made by Post and Getfromapi.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            string linetoken = "YOUR_LINE_NOTIFY_TOKEN";
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["line_notify_url"]);
                var postData = string.Format("message={0}", msg);
                var data = System.Text.Encoding.UTF8.GetBytes(postData);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;
                request.Headers.Add("Authorization", "Bearer " + linetoken);
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
                var response = (HttpWebResponse)request.GetResponse();
                var responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Sends a fixed test text through lineNotify.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            lineNotify("ทดสอบ");
        }

        /// <summary>
        /// The referral report needs a printer chosen in prt_1 and a current order with a non-empty
        /// datesend.
        /// </summary>
        private void bt_prt_sum_Click(object sender, EventArgs e)
        {
            if (prt_1.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["datesend"].Value.ToString() == "")
            {
                MessageBox.Show("โปรดระบุวันส่งยา");
            }
            else
                print_refer();
        }
        /// <summary>
        /// Builds a 23-column string table with one row per dataGridView2 line. Each row repeats
        /// the patient, order, lab and screening fields and adds that line's drugs. The table is
        /// bound to cr_opd\cr_drugstroe.rpt, which is loaded relative to the process's current
        /// directory, and shown in an f_rp_std viewer. With an empty drug grid the report gets no
        /// rows.
        /// </summary>
        private void print_refer()
        {
            DataTable ds = new DataTable();
            ds.Columns.Add("HN", typeof(string));
            ds.Columns.Add("vn", typeof(string));
            ds.Columns.Add("ptname", typeof(string));
            ds.Columns.Add("age", typeof(string));
            ds.Columns.Add("cid", typeof(string));
            ds.Columns.Add("address", typeof(string));
            ds.Columns.Add("tel", typeof(string));
            ds.Columns.Add("clinicmember", typeof(string));
            ds.Columns.Add("allergy", typeof(string));
            ds.Columns.Add("drugstroe", typeof(string));
            ds.Columns.Add("format_send", typeof(string));
            ds.Columns.Add("itemnow", typeof(string));
            ds.Columns.Add("usagenow", typeof(string));
            ds.Columns.Add("qty_now", typeof(string));
            ds.Columns.Add("itemold", typeof(string));
            ds.Columns.Add("usageold", typeof(string));
            ds.Columns.Add("qty_old", typeof(string));
            ds.Columns.Add("lab_old", typeof(string));
            ds.Columns.Add("ccnow", typeof(string));
            ds.Columns.Add("date_send", typeof(string));
            ds.Columns.Add("date_pre", typeof(string));
            ds.Columns.Add("date_now", typeof(string));
            ds.Columns.Add("tpu", typeof(string));
            if (dataGridView2.Rows.Count > 0)
            {
                // The current order is read again by id. date_format gives senddate as
                // day/month/year.
                DataTable dts = ConnectionStr.execut_internet("select *,date_format(datesend,'%d/%m/%Y') senddate from drugstroe_order  where id = '" + sqlText(dataGridView1.CurrentRow.Cells[0].Value.ToString()) + "'");

                f_main_opd f_Main_Opd = new f_main_opd("", "", "");
                f_Main_Opd = (f_main_opd)Application.OpenForms["f_main_opd"];
                string strr = "";
                String strr_now = "";
                // Column 1 of dgv_lab_compare feeds the current-visit string and column 2 the
                // earlier one; blank cells are skipped. A row ("FBS", "110", "") adds " FBS = 110"
                // to strr_now only.
                if (f_Main_Opd.dgv_lab_compare.Rows.Count > 0)
                {
                    for (int i = 0; i < f_Main_Opd.dgv_lab_compare.Rows.Count; i++)
                    {
                        if (f_Main_Opd.dgv_lab_compare.Rows[i].Cells[1].Value.ToString() != "")
                        {
                            strr_now = strr_now + " " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[0].Value.ToString() + " = " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[1].Value.ToString();
                        }
                        if (f_Main_Opd.dgv_lab_compare.Rows[i].Cells[2].Value.ToString() != "")
                        {
                            strr = strr + " " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[0].Value.ToString() + " = " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[2].Value.ToString();
                        }
                    }
                }

                // Rows[0] is read with no count check, so the visit must have an opdscreen row or
                // this throws.
                DataTable dt_opd = ConnectionStr.executsql("select cc,pe,pmh,hpi,fh ,bps,bpd,bw,height\n" +
                    "FROM\n" +
                    "opdscreen\n" +
                    "where vn = '" + sqlText(vn.Text) + "' ");
                string xx1 = "การคัดกรอง CC" + dt_opd.Rows[0]["CC"].ToString() + " PE: " + dt_opd.Rows[0]["PE"].ToString() + " ส่วนสูง  " + dt_opd.Rows[0]["height"].ToString() + "น้ำหนัก  " + dt_opd.Rows[0]["bw"].ToString() + " ความดัน  " + dt_opd.Rows[0]["bps"].ToString() + "/" + dt_opd.Rows[0]["bpd"].ToString();

                foreach (DataGridViewRow dt in dataGridView2.Rows)
                {
                    // The tpu column comes from tmt() of the line's drug_send cell. Tel, store and
                    // format come from the stored order, not from the form's text boxes.
                    ds.Rows.Add(hn.Text, vn.Text, ptname.Text, age.Text, opdipd.cidpt(hn.Text), address.Text, dts.Rows[0]["pttel"].ToString(), opdipd.clinic_member(hn.Text), lblallergy.Text,
                        dts.Rows[0]["drugstroename"].ToString(), dts.Rows[0]["format_send"].ToString(), dt.Cells["drug_send"].Value.ToString(), dt.Cells["drug_use"].Value.ToString(), dt.Cells["qty_send"].Value.ToString(),
                        dt.Cells["drug_old"].Value.ToString(), dt.Cells["drug_use_old"].Value.ToString(), dt.Cells["qty_old"].Value.ToString(),
                        "ข้อมูล LAB ก่อนพบแพทย์ วันที่ " + f_Main_Opd.dgv_main.CurrentRow.Cells[0].Value.ToString() + strr,
                        "ข้อมูลพบแพทย์ วันที่ " + f_Main_Opd.dtstart.Text + " (visit ที่นำส่งร้านขายยา)" + strr_now + System.Environment.NewLine + xx1,
                        dts.Rows[0]["senddate"].ToString(),
                        f_Main_Opd.dgv_main.CurrentRow.Cells[0].Value.ToString(),
                        f_Main_Opd.dtstart.Text + " (visit ที่นำส่งร้านขายยา)",
                        tmt(dt.Cells["drug_send"].Value.ToString()));
                }
            }

            CrystalDecisions.CrystalReports.Engine.ReportDocument cr;
            cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            string curDir = Directory.GetCurrentDirectory();
            // ReportDocument.Load expects the .rpt file at this path, so running from another
            // working directory would miss it.
            cr.Load(curDir + @"\cr_opd\cr_drugstroe.rpt");
            cr.SetDataSource(ds);

            f_rp_std fr = new f_rp_std();
            fr.crystalReportViewer1.ReportSource = cr;
            fr.crystalReportViewer1.Refresh();
            fr.Show();
        }

        /// <summary>
        /// Draws the referral form in page coordinates. There is a centred title, patient and store
        /// lines, then a three-column table bordered from ys to ye at x 15, 395, 750 and 1200, then
        /// labs, screening, the diagnosis and signature lines. HasMorePages is never set, so
        /// everything goes on one page and rows below the page edge are cut off.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush sb = new SolidBrush(Color.Black);
            string FontStr = "TH SarabunPSK";
            Pen pt = new Pen(Color.Black);
            Pen ptw = new Pen(Color.White);
            int y = 20;
            // The white rectangle is invisible on paper. It serves as the 50-unit layout box that
            // the centred StringFormat positions the title in.
            Rectangle rc = new Rectangle(20, y, e.MarginBounds.Right, 50);
            e.Graphics.DrawRectangle(ptw, rc);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            string text = "";
            Font ff;
            text = "แบบส่งต่อข้อมูลผู้ป่วยรับยาร้านยาใกล้บ้าน เครือข่ายสถานพยาบาลตัวอย่าง";
            ff = new Font(FontStr, 14, FontStyle.Bold);
            e.Graphics.DrawString(text, ff, new SolidBrush(Color.Black), rc, sf);
            y = y + 30;
            ff = new Font(FontStr, 14, FontStyle.Regular);
            text = "ชื่อ - สกุล " + ptname.Text + "  เลขบัตรประชาชน " + opdipd.cidpt(hn.Text) + " อายุ " + age.Text + " ปี  HN " + hn.Text + "  ที่อยู่ " + address.Text + " เบอร์โทรศัพท์ " + pttel.Text;
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 20;
            text = " โรคประจำตัว " + opdipd.clinic_member(hn.Text) + "  " + lblallergy.Text;
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 20;

            // datesend is parsed with the current culture. Grid values written by this form use
            // yyyy-MM-dd.
            text = "ส่งไปรับยาที่ร้านขายยา " + dataGridView1.CurrentRow.Cells["dg_hospname"].Value.ToString() + "  รูปแแบการรับยา " + dataGridView1.CurrentRow.Cells["format_send"].Value.ToString()
                + " วันที่ส่ง  " + Convert.ToDateTime(dataGridView1.CurrentRow.Cells["datesend"].Value.ToString()).ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 30;
            f_main_opd f_Main_Opd = new f_main_opd("", "", "");
            f_Main_Opd = (f_main_opd)Application.OpenForms["f_main_opd"];
            e.Graphics.DrawLine(pt, 15, y, 1200, y);
            // ys records the table's top edge, so the vertical borders drawn after the loop start
            // here.
            int ys = y;
            y = y + 5;
            text = "ข้อมูลก่อนพบแพทย์ วันที่ " + f_Main_Opd.dgv_main.CurrentRow.Cells[0].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 40, y);
            text = "ข้อมูลพบแพทย์ วันที่ " + f_Main_Opd.dtstart.Text + " (visit ที่นำส่งร้านขายยา)";
            e.Graphics.DrawString(text, ff, sb, 430, y);
            text = "บันทึกทวนสอบการใช้ยาผู้ป่วย (Compliance, ADR,ยาเหลือ) ";
            e.Graphics.DrawString(text, ff, sb, 800, y);
            y = y + 25;
            text = "ชื่อยา";
            e.Graphics.DrawString(text, ff, sb, 60, y);
            text = "จำนวน";
            e.Graphics.DrawString(text, ff, sb, 350, y);
            text = "ชื่อยา";
            e.Graphics.DrawString(text, ff, sb, 460, y);
            text = "จำนวน";
            e.Graphics.DrawString(text, ff, sb, 670, y);
            y = y + 25;
            e.Graphics.DrawLine(pt, 15, y, 1200, y);
            // Each line takes 40 units of height. The bold row puts the previous drug (cell 4) and
            // qty_old (cell 6) on the left, and the current drug (cell 1) with its TPU code and
            // qty_send (cell 3) on the right. The italic row below holds the previous usage (cell
            // 5) and the current usage (cell 2). Three lines move y down by 120.
            for (int i = 0; i < dataGridView2.Rows.Count; i++)
            {
                ff = new Font(FontStr, 12, FontStyle.Bold);
                text = (i + 1).ToString() + ". " + dataGridView2.Rows[i].Cells[4].Value.ToString();
                e.Graphics.DrawString(text, ff, sb, 20, y);

                text = dataGridView2.Rows[i].Cells[6].Value.ToString();
                e.Graphics.DrawString(text, ff, sb, 360, y);

                text = dataGridView2.Rows[i].Cells[1].Value.ToString() + " TMT code = " + tmt(dataGridView2.Rows[i].Cells[1].Value.ToString());
                e.Graphics.DrawString(text, ff, sb, 400, y);
                text = dataGridView2.Rows[i].Cells[3].Value.ToString();
                e.Graphics.DrawString(text, ff, sb, 680, y);

                y = y + 20;

                ff = new Font(FontStr, 12, FontStyle.Italic);
                text = dataGridView2.Rows[i].Cells[5].Value.ToString();
                e.Graphics.DrawString(text, ff, sb, 25, y);

                ff = new Font(FontStr, 12, FontStyle.Italic);
                text = dataGridView2.Rows[i].Cells[2].Value.ToString();
                e.Graphics.DrawString(text, ff, sb, 405, y);
                y = y + 20;
                e.Graphics.DrawLine(pt, 15, y, 1200, y);
            }


            // The lab strings are built the same way as in print_refer.
            string strr = "";
            string strr_now = "";
            if (f_Main_Opd.dgv_lab_compare.Rows.Count > 0)
            {
                for (int i = 0; i < f_Main_Opd.dgv_lab_compare.Rows.Count; i++)
                {
                    if (f_Main_Opd.dgv_lab_compare.Rows[i].Cells[1].Value.ToString() != "")
                    {
                        strr_now = strr_now + " " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[0].Value.ToString() + " = " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[1].Value.ToString();
                    }
                    if (f_Main_Opd.dgv_lab_compare.Rows[i].Cells[2].Value.ToString() != "")
                    {
                        strr = strr + " " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[0].Value.ToString() + " = " + f_Main_Opd.dgv_lab_compare.Rows[i].Cells[2].Value.ToString();
                    }
                }
            }
            // ye is taken after the drug loop, so the borders span the header and every drug row.
            int ye = y;

            e.Graphics.DrawLine(pt, 15, ys, 15, ye);
            e.Graphics.DrawLine(pt, 395, ys, 395, ye);
            e.Graphics.DrawLine(pt, 750, ys, 750, ye);
            e.Graphics.DrawLine(pt, 1200, ys, 1200, ye);
            y = y + 10;
            ff = new Font(FontStr, 12, FontStyle.Regular);
            text = "ข้อมูล LAB ก่อนพบแพทย์ วันที่ " + f_Main_Opd.dgv_main.CurrentRow.Cells[0].Value.ToString()
                + strr;
            e.Graphics.DrawString(text, ff, sb, 30, y);
            y = y + 20;
            ff = new Font(FontStr, 12, FontStyle.Regular);
            text = "ข้อมูลพบแพทย์ วันที่ " + f_Main_Opd.dtstart.Text + " (visit ที่นำส่งร้านขายยา)"
                + strr_now;
            e.Graphics.DrawString(text, ff, sb, 30, y);
            y = y + 20;
            // Queried again for printing. Like print_refer, it needs an opdscreen row for the
            // visit.
            DataTable dt_opdscreen = ConnectionStr.executsql("select cc,pe,pmh,hpi,fh ,bps,bpd,bw,height\n" +
                "FROM\n" +
                "opdscreen\n" +
                "where vn = '" + sqlText(vn.Text) + "' ");
            ff = new Font(FontStr, 12, FontStyle.Italic);
            text = "การคัดกรอง CC" + dt_opdscreen.Rows[0]["CC"].ToString() + " PE: " + dt_opdscreen.Rows[0]["PE"].ToString() + " ส่วนสูง  " + dt_opdscreen.Rows[0]["height"].ToString()
                    + "น้ำหนัก  " + dt_opdscreen.Rows[0]["bw"].ToString()
                    + " ความดัน  " + dt_opdscreen.Rows[0]["bps"].ToString() + "/" + dt_opdscreen.Rows[0]["bpd"].ToString();
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 20;
            // The fh column is printed after the hpi label.
            text = " hpi: " + dt_opdscreen.Rows[0]["fh"].ToString();
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 20;
            text = "การวินิจฉัย :" + dx;
            e.Graphics.DrawString(text, ff, sb, 20, y);
            y = y + 20;
            text = "ลงชื่อ.............................................เภสัชกรโรงพยาบาล        ลงชื่อ...............................................เภสัชกรร้านยา        ลงชื่อ.................................................ผู้รับยา/รับแทน";
            e.Graphics.DrawString(text, ff, sb, 25, y);
            y = y + 20;
            text = "   (.............................................)                           (..................................................)                 (..................................................)";
            e.Graphics.DrawString(text, ff, sb, 25, y);
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the picked send date on the current order and writes the same text into the grid
        /// cell. The datesend checks before printing and notifying then pass without reloading.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("update drugstroe_order  set datesend = '" + dtp_datesend.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"))
                    + "' where id = '" + sqlText(dataGridView1.CurrentRow.Cells["id"].Value.ToString()) + "'  ");
                dataGridView1.CurrentRow.Cells["datesend"].Value = dtp_datesend.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void button4_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rewrites all detail rows for the visit. Old rows are deleted, then each order in
        /// dataGridView1 gets a copy of every ticked dataGridView2 line under that order's seq.
        /// Three rounds with two ticked lines insert six rows. With no orders in the grid, nothing
        /// is deleted.
        /// </summary>
        private void add_order_detail()
        {
            if (dataGridView1.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("delete from drugstroe_detail where vn = '" + sqlText(vn.Text) + "' ");

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    for (int k = 0; k < dataGridView2.Rows.Count; k++)
                    {
                        // The tick cell's value is turned to text and parsed with
                        // Convert.ToBoolean, which accepts "True" or "False" in any case.
                        if (Convert.ToBoolean(dataGridView2.Rows[k].Cells[0].Value.ToString()))
                        {
                            // A percent sign in the drug name is stored as the word percent. The
                            // tmt column is looked up from the hidden icode cell.
                            string strsql = "INSERT INTO `drugstroe_detail` ( `vn`, `seq`, `drug_send`, `drug_use`, `qty_send`, `drug_old`, `drug_use_old`, `qty_old`,tmt,icode) \n" +
                                "VALUES ('" + sqlText(vn.Text) + "', '" + sqlText(dataGridView1.Rows[i].Cells["seq"].Value.ToString()) + "', '" + sqlText(dataGridView2.Rows[k].Cells[1].Value.ToString().Replace("%", " percent ")) + "', '" + sqlText(dataGridView2.Rows[k].Cells[2].Value.ToString()) + "'"
                                + ", '" + sqlText(dataGridView2.Rows[k].Cells[3].Value.ToString()) + "', '" + sqlText(dataGridView2.Rows[k].Cells[4].Value.ToString()) + "'"
                                + ", '" + sqlText(dataGridView2.Rows[k].Cells[5].Value.ToString()) + "', '" + sqlText(dataGridView2.Rows[k].Cells[6].Value.ToString()) + "', '" + sqlText(tmt(dataGridView2.Rows[k].Cells["icode"].Value.ToString())) + "' , '" + sqlText(dataGridView2.Rows[k].Cells["icode"].Value.ToString()) + "' )  ";
                            opdipd.sqllist(strsql);
                            ConnectionStr.execut_internet(strsql);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns drugitems.tpu_code_list for an icode, read through executsql, taking the first
        /// row if several match, or an empty string when none does.
        /// </summary>
        public string tmt(string icode)
        {
            DataTable dt = ConnectionStr.executsql("select tpu_code_list from drugitems  where icode = '" + sqlText(icode) + "' ");

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Needs a current order with a send date. It posts the order's store id, HN, send date,
        /// format and pickup date to LINE, then fires bt_send_uc, which opens the range dialog and
        /// submits pending orders.
        /// </summary>
        private void bt_line_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["datesend"].Value.ToString() == "")
            {
                MessageBox.Show("กรุณาระบุวันที่ส่งยา");
            }
            else
            {
                lineNotify("ส่งผู้ป่วยไปรับยาที่ร้าน " + Environment.NewLine
                    + dataGridView1.CurrentRow.Cells["drugstroeid"].Value.ToString() + Environment.NewLine
                    + dataGridView1.CurrentRow.Cells["dg_hn"].Value.ToString() + Environment.NewLine
                    + "วันที่บันทึกข้อมูล " + dataGridView1.CurrentRow.Cells["datesend"].Value.ToString() + Environment.NewLine
                    + "รูปแบบ " + dataGridView1.CurrentRow.Cells["format_send"].Value.ToString() + Environment.NewLine
                    + "ผู้ป่วยเริ่มรับยา " + dataGridView1.CurrentRow.Cells["daterecieve"].Value.ToString());
                bt_send_uc.PerformClick();
            }

        }

        /// <summary>
        /// Prints the patient's pickup slip on the prt_2 printer. Unlike the button beside it, it
        /// does not check datesend.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (prt_2.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                printDocument2.PrinterSettings.PrinterName = prt_2.Text;
                printDocument2.Print();
            }

        }

        /// <summary>
        /// Draws the patient's slip: title, round number, store name, patient name, pickup date and
        /// store phone (Tel2). The pickup date is daterecieve plus one day, written with the th-TH
        /// culture, whose default calendar in .NET counts Buddhist-era years. A daterecieve of D+29
        /// prints as D+30.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush sb = new SolidBrush(Color.Black);
            string FontStr = "TH SarabunPSK";
            int y = 20;
            Font ff;
            string text = "";
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "ใบนัดรับยาที่ร้านขายยาใกล้บ้าน";
            // The title is drawn at a fixed point. y jumps from 20 to 70 so the next line clears
            // the larger heading.
            e.Graphics.DrawString(text, ff, sb, 10, 10);
            y = y + 50;


            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "ครั้งที่  : " + dataGridView1.CurrentRow.Cells["seq"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "รับยาที่ร้าน : " + dataGridView1.CurrentRow.Cells["dg_hospname"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "ชื่อ : " + ptname.Text;
            e.Graphics.DrawString(text, ff, sb, 10, y);
            var dt = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["daterecieve"].Value.ToString()).AddDays(1);
            var Year = dt.ToString("dd/MMMM/yyyy", new CultureInfo("th-TH"));
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "รับยาได้ตั้งแต่วันที่ : " + Year;
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "เบอร์โทรร้าน : " + dataGridView1.CurrentRow.Cells["Tel2"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 14, FontStyle.Bold);
            text = "หากมีอาการผิดปกติที่จำเป็นต้องพบแพทย์  ";
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 14, FontStyle.Bold);
            text = "ท่านสามารถมาที่โรงพยาบาลได้โดยไม่ต้องไปร้้านยา ";
            e.Graphics.DrawString(text, ff, sb, 10, y);
        }

        /// <summary>
        /// Prints the store label through printDocument3. It requires a chosen prt_2 printer and a
        /// current order with a send date, because printDocument3_PrintPage parses datesend.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (prt_2.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Cells["datesend"].Value.ToString() == "")
            {
                MessageBox.Show("โปรดระบุวันส่งยา");
            }
            else
            {
                printDocument3.PrinterSettings.PrinterName = prt_2.Text;
                printDocument3.Print();
            }
        }

        /// <summary>
        /// Draws the label for the store: store name, a 100-unit gap, patient name, the send date
        /// plus one day in th-TH form, and the patient phone from Tel1.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {
            SolidBrush sb = new SolidBrush(Color.Black);
            string FontStr = "TH SarabunPSK";
            int y = 10;
            Font ff;
            string text = "";
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "นำส่งยาร้าน  : " + dataGridView1.CurrentRow.Cells["dg_hospname"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 100;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "ชื่อ : " + dataGridView1.CurrentRow.Cells["dg_ptname"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
            var dt = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["datesend"].Value.ToString()).AddDays(1);
            var Year = dt.ToString("dd/MMMM/yyyy", new CultureInfo("th-TH"));
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "รับยาได้ตั้งแต่วันที่ : " + Year;
            e.Graphics.DrawString(text, ff, sb, 10, y);
            y = y + 20;
            ff = new Font(FontStr, 16, FontStyle.Bold);
            text = "เบอร์โทรผู้ป่วย : " + dataGridView1.CurrentRow.Cells["Tel1"].Value.ToString();
            e.Graphics.DrawString(text, ff, sb, 10, y);
        }

        /// <summary>
        /// Records the patient's pickup date on the current order and mirrors it into the grid
        /// cell, the same way button3 does for datesend.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("update drugstroe_order  set daterecieve = '" + dtp_pt_recieve.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"))
                    + "' where id = '" + sqlText(dataGridView1.CurrentRow.Cells["id"].Value.ToString()) + "'  ");
                dataGridView1.CurrentRow.Cells["daterecieve"].Value = dtp_pt_recieve.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US"));
            }
        }

        /// <summary>
        /// Deletes the current order and its detail rows by vn and seq, then reloads both grids
        /// even when nothing was deleted. The other rounds of the visit keep their seq numbers, so
        /// gaps can appear.
        /// </summary>
        private void btdel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("delete from drugstroe_order  where id = '" + sqlText(dataGridView1.CurrentRow.Cells["id"].Value.ToString()) + "' ");
                ConnectionStr.execut_internet("delete from drugstroe_detail  where vn = '" + sqlText(vn.Text) + "' and seq = '" + sqlText(dataGridView1.CurrentRow.Cells["seq"].Value.ToString()) + "' ");
            }
            load_dgv();
            load_dgv_2();
        }

        /// <summary>
        /// Looks the chosen store up by name to fill its phone and pharmcode. If two stores share a
        /// name, the first row wins; Rows[0] is read without a count check.
        /// </summary>
        private void drugstroe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drugstroe.Text != "")
            {
                DataTable dt = ConnectionStr.execut_internet("select * from drugstroe where drugstroename = '" + sqlText(drugstroe.Text) + "' ");
                teldrugstroe.Text = dt.Rows[0]["tel"].ToString();
                pharmcode = dt.Rows[0]["pharmcode"].ToString();
            }
        }

        /// <summary>
        /// A fill is one send, so both counts are forced to 1. Switching to refill leaves whatever
        /// values are there.
        /// </summary>
        private void fill_CheckedChanged(object sender, EventArgs e)
        {
            if (fill.Checked)
            {
                amount.Text = "1";
                day_interval.Text = "1";
            }

        }

        /// <summary>
        /// Opens the range dialog modally, then reads the range from class_criteria.d1 and d2.
        /// Orders prepared in that range whose result_nhso is still empty are grouped by store.
        /// Each order is submitted on its own with fresh authen data, and each store then gets one
        /// LINE summary of the orders sent.
        /// </summary>
        private void bt_send_uc_Click(object sender, EventArgs e)
        {
            f_date_list f_DL = new f_date_list();
            f_DL.ShowDialog();

            DataTable dr_drug = ConnectionStr.execut_internet(
                "select drugstroeid \n" +
                " FROM\n" +
                " drugstroe_order\n" +
                " where dateprepare between '" + sqlText(class_criteria.d1)
                + "' and  '" + sqlText(class_criteria.d2) + "'" +
                "  and (result_nhso is null or result_nhso = '') \n" +
                " group by drugstroeid  ");
            // Only orders with no result are sent. Because update_result writes a value for every
            // attempt, a failed row is not picked up again.
            foreach (DataRow dr in dr_drug.Rows)
            {
                DataTable ds = ConnectionStr.execut_internet(
                    "select *\n" +
                    " FROM\n" +
                    " drugstroe_order\n" +
                    " where dateprepare between '" + sqlText(class_criteria.d1)
                    + "' and  '" + sqlText(class_criteria.d2) + "' " +
                    " and (result_nhso is null or result_nhso = '') \n" +
                    " and drugstroeid = '" + sqlText(dr[0].ToString()) + "'  ");
                if (ds.Rows.Count > 0)
                {
                    string data_line = "";
                    int nseq = 0;
                    foreach (DataRow row in ds.Rows)
                    {
                        nseq++;
                        data_line = data_line + System.Environment.NewLine + nseq.ToString() + ". HN " + row["hn"].ToString() + "  " + row["format_send"].ToString() + System.Environment.NewLine;
                        // create_prescrip and create_authen must both run before the body is
                        // built, since it is assembled from the fields they set.
                        create_prescrip(row["vn"].ToString());
                        create_authen();
                        string authen = "\"authen\":";
                        string data = "\"data\"";
                        string drugs = "\"drugs\":";
                        // The patient array arrives as [{...} with its closing "}]" removed, so
                        // appending the drugs key and "}]}" gives
                        // {"authen":{...},"data":[{...,"drugs":[...]}]}.
                        json_send = "{" + authen + authenjason + "," + data + ":" + prescripjason + "," + drugs + prescripdetailjason + "}]}";
                        opdipd.sqllist(json_send);
                        // Post is called outside the try. An HTTP error from GetResponse ends the
                        // whole run, and later orders stay pending.
                        string result = Post(System.Configuration.ConfigurationManager.AppSettings["nhso_eprescript_url"] + "prescription/send", json_send, "application/json", "POST");
                        opdipd.sqllist(result);
                        string message, process_result;
                        try
                        {
                            // The result field is re-parsed as its own object to get message.
                            // process_result is the first process_result found under data. Any
                            // parse or lookup failure stores the marker Authen in both.
                            message = JObject.Parse(JObject.Parse(result)["result"].ToString())["message"].ToString();
                            process_result = (string)JObject.Parse(result)["data"].Children()["process_result"].First();
                        }
                        catch (Exception)
                        {
                            message = "Authen";
                            process_result = "Authen";
                        }
                        // "OK" is stored as the result on success; otherwise the service's
                        // process_result text is kept.
                        if (message == "OK")
                        {
                            update_result(row["id"].ToString(), message);
                        }
                        else
                        {
                            update_result(row["id"].ToString(), process_result);
                        }
                    }
                    // Written only after the store's orders are processed, so one notice lists
                    // every HN sent to that store, numbered from 1.
                    data_line = "สรุปการส่งยารับยาร้านยา " + dr[0].ToString()
                        + System.Environment.NewLine + "ประจำวันที่ " + class_criteria.d1 + " ถึง " + class_criteria.d2
                        + System.Environment.NewLine + data_line;
                    lineNotify(data_line);
                }
            }
        }

        /// <summary>
        /// Writes the submission outcome into result_nhso for the order with this id, which takes
        /// the order out of the pending set.
        /// </summary>
        private void update_result(string id, string result)
        {
            ConnectionStr.execut_internet("update drugstroe_order  set result_nhso = '" + sqlText(result) + "'  where id = '" + sqlText(id) + "' ");
        }

        /// <summary>
        /// Sends data as a UTF-8 body with the given content type and method and returns the whole
        /// decoded reply. GZip or Deflate replies are unpacked automatically. A non-success status
        /// makes GetResponse throw WebException, which this method does not catch.
        /// </summary>
        public string Post(string uri, string data, string contentType, string method = "POST")
        {

            byte[] dataBytes = System.Text.Encoding.UTF8.GetBytes(data);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.ContentLength = dataBytes.Length;
            request.ContentType = contentType;
            request.Method = method;

            using (Stream requestBody = request.GetRequestStream())
            {
                requestBody.Write(dataBytes, 0, dataBytes.Length);
            }

            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Builds the authen object. The request time is taken to the millisecond in en-US digits,
        /// and the token comes from two chained calls to the md5 endpoint. The first hashes the
        /// fixed path text followed by the request time; the second hashes f_main.hospcode followed
        /// by the first reply.
        /// </summary>
        private void create_authen()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("user", typeof(string));
            dt.Columns.Add("request_time", typeof(string));
            dt.Columns.Add("token", typeof(string));

            string request_time = DateTime.Now.ToString("yyyyMMddHHmmssfff", new CultureInfo("en-US"));
            string token = "";
            token = Getfromapi(System.Configuration.ConfigurationManager.AppSettings["nhso_eprescript_url"] + "md5/YOUR_NHSO_USER_KEY" + request_time);
            token = Getfromapi(System.Configuration.ConfigurationManager.AppSettings["nhso_eprescript_url"] + "md5/" + f_main.hospcode + token);

            dt.Rows.Add("00000", request_time, token);
            authenjason = DataTableToJSONWithJSONNet(dt);
            // Json.NET writes the one-row table as [{...}]. Dropping the last and then the first
            // character leaves the bare {...} object that bt_send_uc places after the authen key.
            authenjason = authenjason.Substring(0, authenjason.Length - 1);
            authenjason = authenjason.Substring(1, authenjason.Length - 1);
        }

        /// <summary>
        /// Issues a GET and returns the decoded body as text. It is static, so create_authen's
        /// calls need no instance state.
        /// </summary>
        public static string Getfromapi(string uri)
        {

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {

                return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Same GET-and-read as Getfromapi, as an instance method.
        /// </summary>
        public string Get(string uri)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
        /// <summary>
        /// Fills prescripjason and prescripdetailjason for one visit. Both are cleared first, so a
        /// failed lookup cannot leave the previous order's data behind.
        /// </summary>
        public void create_prescrip(string vn)
        {
            prescripjason = "";
            prescripdetailjason = "";
            string strsql = " select *,d.pharmcode as drugstroe\n" +
                         " FROM\n" +
                         " drugstroe_order o\n" +
                         " left OUTER join drugstroe d on d.pharmcode=o.drugstroeid\n" +
                         " where vn =  '" + sqlText(vn) + "'  ORDER BY id asc ";
            // The earliest order of the visit (lowest id) supplies the dispense time, store code,
            // store phone and patient phone. With no order row, or a non-integer oapp, the next
            // line throws.
            DataTable ds = ConnectionStr.execut_internet(strsql);

            // The dispense time is oapp times 30, so an oapp of 3 sends "90".
            string timePrepare = (int.Parse(ds.Rows[0]["oapp"].ToString()) * 30).ToString();
            string hospnameDrugsDest = ds.Rows[0]["drugstroe"].ToString();
            string telDrugsDest = ds.Rows[0]["tel"].ToString();
            string ptTel = ds.Rows[0]["pttel"].ToString();

            // Dates are written day/month/year with 543 added to the year, so a year Y becomes
            // Y+543. The area codes are padded from the changwat and amphur parts: changwat 12,
            // amphur 34 and tambon 56 give 120000, 123400 and 123456. The next follow-up date is
            // the first oapp row for the same hn and visit date, or empty.
            strsql = "select o.hn, '00000',pt.hipdata_code as pttypename,v.vn\n" +
            ",concat( DATE_FORMAT(o.vstdate,'%d/%m'),'/',DATE_FORMAT(o.vstdate,'%Y')+543 ) as dateprescrip\n" +
            ",p.cid\n" +
            ", p.fname,p.lname\n" +
            ",concat( DATE_FORMAT(p.birthday,'%d/%m'),'/',DATE_FORMAT(p.birthday,'%Y')+543 ) as datebirth\n" +
            ",p.sex\n" +
            ",p.drugallergy\n" +
            ",op.bw,op.height,op.bps,op.bpd,op.pulse,op.rr,op.temperature,concat(p.chwpart,'0000') as chw,concat(p.chwpart,p.amppart,'00') as amp,concat(p.chwpart,p.amppart,p.tmbpart) as tmb\n" +
            ",COALESCE((select concat( DATE_FORMAT(nextdate,'%d/%m'),'/',DATE_FORMAT(nextdate,'%Y')+543 ) \n" +
            "from oapp where hn = o.hn and vstdate = v.vstdate limit 1),'') as dateoapp \n" +
            "FROM\n" +
                "ovst o\n" +
                "left outer join opdscreen op on op.vn=o.vn\n" +
                "left OUTER join person ps on ps.patient_hn=o.hn\n" +
                "left OUTER join patient p on p.hn=o.hn\n" +
                "left OUTER join vn_stat v on v.vn=o.vn\n" +
                "left outer join pttype pt on pt.pttype=v.pttype\n" +
            "where o.vn = '" + sqlText(vn) + "';";

            ds = ConnectionStr.executsql(strsql);
            if (ds.Rows.Count > 0)
            {
                DataTable dtpatient = new DataTable();
                dtpatient.Columns.Add("hcode", typeof(string));
                dtpatient.Columns.Add("maininscl", typeof(string));
                dtpatient.Columns.Add("subinscl", typeof(string));
                dtpatient.Columns.Add("prescription_no", typeof(string));
                dtpatient.Columns.Add("prescription_date", typeof(string));
                dtpatient.Columns.Add("pid", typeof(string));
                dtpatient.Columns.Add("fname", typeof(string));
                dtpatient.Columns.Add("lname", typeof(string));
                dtpatient.Columns.Add("tel1", typeof(string));
                dtpatient.Columns.Add("tel2", typeof(string));
                dtpatient.Columns.Add("birthdate", typeof(string));
                dtpatient.Columns.Add("sex", typeof(string));
                dtpatient.Columns.Add("drug_allergy", typeof(string));
                dtpatient.Columns.Add("underlying", typeof(string));
                dtpatient.Columns.Add("vn", typeof(string));
                dtpatient.Columns.Add("tambon", typeof(string));
                dtpatient.Columns.Add("amphur", typeof(string));
                dtpatient.Columns.Add("changwat", typeof(string));
                dtpatient.Columns.Add("repeate_num", typeof(string));
                dtpatient.Columns.Add("drugstore", typeof(string));
                dtpatient.Columns.Add("drugstore_tel", typeof(string));
                dtpatient.Columns.Add("pharmacist_note", typeof(string));
                dtpatient.Columns.Add("checkup_date", typeof(string));
                dtpatient.Columns.Add("weight", typeof(string));
                dtpatient.Columns.Add("height", typeof(string));
                dtpatient.Columns.Add("sbp", typeof(string));
                dtpatient.Columns.Add("dbp", typeof(string));
                dtpatient.Columns.Add("pulse", typeof(string));
                dtpatient.Columns.Add("rr", typeof(string));
                dtpatient.Columns.Add("temperature", typeof(string));
                dtpatient.Columns.Add("next_fu_date", typeof(string));
                foreach (DataRow dr in ds.Rows)
                {
                    // Values follow the column order above. Insurance comes from the pttype
                    // hipdata_code, the prescription number and vn are both the visit number, tel2
                    // and underlying are blank, and repeate_num is fixed at 1.
                    dtpatient.Rows.Add(f_main.hospcode, dr["pttypename"].ToString()
                        , "-"
                        , dr["vn"].ToString(), dr["dateprescrip"].ToString(), dr["cid"].ToString()
                        , dr["fname"].ToString(), dr["lname"].ToString(), ptTel, ""
                        , dr["datebirth"].ToString(), dr["sex"].ToString(), dr["drugallergy"].ToString()
                        , "", dr["vn"].ToString(), dr["tmb"].ToString(), dr["amp"].ToString()
                        , dr["chw"].ToString(), "1"
                        , hospnameDrugsDest, telDrugsDest, "-", dr["dateprescrip"].ToString()
                        , dr["bw"].ToString(), dr["height"].ToString(), dr["bps"].ToString()
                        , dr["bpd"].ToString(), dr["pulse"].ToString(), dr["rr"].ToString()
                        , dr["temperature"].ToString(), dr["dateoapp"].ToString()
                        );
                }

                prescripjason = DataTableToJSONWithJSONNet(dtpatient);
                // The array ends with "}]". Cutting two characters leaves the last patient object
                // open for the drugs key that bt_send_uc appends.
                prescripjason = prescripjason.Substring(0, prescripjason.Length - 2);
            }

            // Lists each item dispensed on the visit with its TPU code, quantity, units, and one
            // usage line. The usage line joins the three special-usage or standard-usage lines
            // with spaces, and missing parts become empty. The query also returns the diagnosing
            // doctor, the clinic and the drug hint.
            strsql = "select d.tpu_code_list,sks_product_category_id\n,o.icode,concat(d.name,' ',d.strength,' ',d.units) as drug\n" +
            ",o.qty,d.units\n" +
            ",concat( if(o.sp_use <> '',COALESCE(s.name1,''),COALESCE( du.name1,''))\n" +
            ",' '\n,if(o.sp_use <> '',COALESCE(s.name2,''),COALESCE( du.name2,''))\n" +
            ",' '\n,if(o.sp_use <> '',COALESCE(s.name3,''),COALESCE( du.name3,''))\n" +
            ") as usag\n" +
            ",dc.`name` as namedoctor\n" +
            ",ss.`name` as clinicname\n" +
            ",COALESCE(h.hinttext,'') as hinttext \n" +
            "FROM\n" +
            "opitemrece o\n" +
            "left outer join vn_stat v on v.vn=o.vn\n" +
            "left OUTER join spclty ss on ss.spclty=v.spclty\n" +
            "left OUTER join doctor dc on dc.`code`=v.dx_doctor\n" +
            "join drugitems d on d.icode=o.icode\n" +
            "left OUTER join drugusage du on du.drugusage=o.drugusage\n" +
            "left OUTER join sp_use s on s.sp_use=o.sp_use\n" +
            "left OUTER join drughint h on h.hc=d.hintcode\n" +
            "where o.vn = '" + sqlText(vn) + "';";

            ds = ConnectionStr.executsql(strsql);
            if (ds.Rows.Count > 0)
            {
                DataTable dtdetail = new DataTable();
                dtdetail.Columns.Add("tmt_code", typeof(string));
                dtdetail.Columns.Add("tmt_type", typeof(string));
                dtdetail.Columns.Add("drug_code", typeof(string));
                dtdetail.Columns.Add("drug_name", typeof(string));
                dtdetail.Columns.Add("drug_label_no", typeof(string));
                dtdetail.Columns.Add("dispense_qty", typeof(string));
                dtdetail.Columns.Add("dispense_unit", typeof(string));
                dtdetail.Columns.Add("drug_usage", typeof(string));
                dtdetail.Columns.Add("dispense_time", typeof(string));
                dtdetail.Columns.Add("dispense_doctor", typeof(string));
                dtdetail.Columns.Add("dispense_clinic", typeof(string));
                dtdetail.Columns.Add("trade_name", typeof(string));
                dtdetail.Columns.Add("warning", typeof(string));
                int nn = 0;
                foreach (DataRow dr2 in ds.Rows)
                {
                    nn++;
                    String tmt_type = "TPU";
                    String tmt_code = dr2["tpu_code_list"].ToString();
                    // A TPU code absent from mastertmt is sent with both tmt_code and tmt_type
                    // blank, not as an unchecked code.
                    DataTable dtchk = ConnectionStr.executsql_intra("select * from mastertmt  where TPUCode = '" + sqlText(dr2["tpu_code_list"].ToString()) + "' ");
                    if (dtchk.Rows.Count == 0) { tmt_type = ""; tmt_code = ""; }
                    // Percent signs are removed from drug_name only. trade_name keeps the
                    // unaltered text.
                    string drug_name = dr2["drug"].ToString().Replace("%", "");
                    // drug_label_no counts items within the visit, so the second of five lines
                    // gets "2/5".
                    dtdetail.Rows.Add(tmt_code, tmt_type, dr2["icode"].ToString(), drug_name, nn.ToString() + "/" + ds.Rows.Count.ToString(), dr2["qty"].ToString()
                        , dr2["units"].ToString(), dr2["usag"].ToString(), timePrepare
                        , dr2["namedoctor"].ToString(), dr2["clinicname"].ToString(), dr2["drug"].ToString(), dr2["hinttext"].ToString());
                }
                prescripdetailjason = DataTableToJSONWithJSONNet(dtdetail);
            }
        }
        /// <summary>
        /// Json.NET writes a DataTable as an array with one object per row, keyed by column name.
        /// The substring cuts elsewhere rely on that [ ... ] shape.
        /// </summary>
        public string DataTableToJSONWithJSONNet(DataTable table)
        {
            string JSONString = string.Empty;
            JSONString = Newtonsoft.Json.JsonConvert.SerializeObject(table);
            return JSONString;
        }

        /// <summary>
        /// Null becomes an empty string, each backslash is doubled and each single quote doubled,
        /// so ab'c gives ab''c and a\b gives a\\b in the SQL literal.
        /// </summary>
        private static string sqlText(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
