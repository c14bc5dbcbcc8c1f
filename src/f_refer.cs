/*
 * Builds the refer-drug screen. Staff enter an AN or HN, and the form loads that admission's
 * orders whose dosage form starts with INJ from the executsql connection, or the rows already
 * saved for it in ordersale on the execut_internet connection. Each grid row is then checked
 * against drug_injection_hos for the chosen hospital. Saving replaces all ordersale rows for the
 * AN with the grid contents and prints a Crystal Reports slip. The other buttons read ordersale
 * over a date range picked through f_criteria.class_criteria, add patient data from the executsql
 * connection, and show Crystal reports or write Excel files through Export_Ctr_Excel. Both
 * Rows.Add calls pass fourteen values in the designer's column order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using PharMS.oi;
using Excel = Microsoft.Office.Interop.Excel;
using MySql.Data.MySqlClient;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using static PharMS.f_main;
using static PharMS.f_login;
namespace PharMS
{
    public partial class f_refer : Form
    {
        public f_refer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every value spliced into SQL text in this form goes through this helper. A null becomes
        /// an empty string and anything else its ToString(). MySqlHelper.EscapeString then escapes
        /// quote and backslash characters so the value stays inside the surrounding single quotes.
        /// A hospname.SelectedValue of null therefore becomes ''.
        /// </summary>
        private static string esc(object value)
        {
            return MySqlHelper.EscapeString(value == null ? "" : value.ToString());
        }

        /// <summary>
        /// Prepares the form when it loads: fills the hospital combo, adjusts two grid columns,
        /// lists the installed printers and colours button12 by the internet check.
        /// </summary>
        private void f_refer_Load(object sender, EventArgs e)
        {
            getcbohospcode();
            // The designer marks hosname read-only, and this makes it editable per row. button2
            // stores that cell's text as HOSPITAL, while hospcode stays as it was loaded.
            dataGridView1.Columns["hosname"].ReadOnly = false;

            dataGridView1.Columns["qty"].DefaultCellStyle.BackColor = Color.Red;

            // Printer names fill the prt combo, and print_ later uses prt.Text as the target
            // printer name.
            foreach (String fPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                prt.Items.Add(fPrinterName.ToString());
            }

            // YellowGreen marks a successful CheckForInternetConnection and red a failed one. All
            // ordersale reads and writes in this form go through execut_internet.
            if (oi.opdipd.CheckForInternetConnection())
            {
                button12.Text = "ต่อ Internet เรียบร้อย";
                button12.BackColor = Color.YellowGreen;
            }
            else
            {
                button12.Text = "ต่อ Internet เรียบร้อย";
                button12.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Binds the hospital combo to hospcode rows filtered by the fixed chwpart and
        /// hospital_type_id values. Each item shows name, and SelectedValue yields hospcode.
        /// </summary>
        private void getcbohospcode()
        {
            String srt = "select *\n" +
                                    "FROM\n" +
                                    "hospcode\n" +
                                    "where chwpart = '46'\n" +
                                    "and hospital_type_id = 7";
            DataTable dt = ConnectionStr.executsql(srt);
            hospname.DataSource = dt;
            hospname.ValueMember = "hospcode";
            hospname.DisplayMember = "name";
            // Starting with no selection keeps hospname.Text empty. button1 tests that text before
            // loading new orders, and mn_add tests SelectedIndex for -1.
            hospname.SelectedIndex = -1;
        }

        /// <summary>
        /// On Enter, the typed AN is rewritten through opdipd.an_return. Name, HN and ward are
        /// filled from the first row of ipd.dtipt_main, then button1's load runs. The load still
        /// runs when no admission row is found, and the other boxes keep their old values.
        /// </summary>
        private void an_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                an.Text = oi.opdipd.an_return(an.Text);

                DataTable dt = oi.ipd.dtipt_main(an.Text);
                if(dt.Rows.Count > 0)
                {
                    ptname.Text = dt.Rows[0]["ptname"].ToString();
                    hn.Text = dt.Rows[0]["hn"].ToString();
                    wardname.Text = dt.Rows[0]["nameward"].ToString(); 
                }
                button1.PerformClick();
            }
        }

        /// <summary>
        /// Mirrors an_KeyDown for the HN box, with the value passed through opdipd.hn_return. The
        /// first row of ipd.dtiptan_hn supplies the AN that button1 actually queries by, so a HN
        /// with no matching row leaves the AN box unchanged.
        /// </summary>
        private void hn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                hn.Text = oi.opdipd.hn_return(hn.Text);

                DataTable dt = oi.ipd.dtiptan_hn(hn.Text);
                if (dt.Rows.Count > 0)
                {
                    ptname.Text = dt.Rows[0]["ptname"].ToString();
                    an.Text = dt.Rows[0]["an"].ToString();
                    wardname.Text = dt.Rows[0]["nameward"].ToString();
                }
                button1.PerformClick();
            }
        }

        /// <summary>
        /// Fills the grid for the AN in the box by one of two paths. If ordersale already holds
        /// rows for that AN, those saved rows are shown; otherwise the admission's orders are read
        /// fresh from the executsql connection. Both paths end by checking each row against
        /// drug_injection_hos for the hospital selected in hospname.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            // Clearing first makes a second lookup replace the rows rather than append to them.
            // The grid disallows user-added rows, so Rows.Count equals the number of loaded rows.
            dataGridView1.Rows.Clear();

            String ck = "select * ,date_format(DATE,'%Y-%m-%d') as date_ from ordersale  where AN =  '"+esc(an.Text)+"' ";
            // Any match here means the AN was saved before. The message is shown and the saved
            // rows are loaded instead of the live orders.
            DataTable dt2 = ConnectionStr.execut_internet(ck);
            string hospcode = "";
            if (dt2.Rows.Count > 0)
            {
                hospcode = dt2.Rows[0]["hospcode"].ToString();

                MessageBox.Show("มีการบันทึก AN นี้แล้ว");

               

                for (int j = 0; j < dt2.Rows.Count; j++)
                {
                    string hosname = "";
                    // Saved rows keep only hospcode, so each row's display name is looked up in
                    // the hospcode table. An unknown code leaves hosname empty.
                    string hs = "select name\n" +
                                    "FROM\n" +
                                    "hospcode\n" +
                                    "where hospcode = '"+ esc(dt2.Rows[j]["hospcode"].ToString()) + "'";
                    DataTable dthos = ConnectionStr.executsql(hs);
                    if (dthos.Rows.Count > 0)
                    {
                        hosname = dthos.Rows[0]["name"].ToString();
                    }

                    // Values follow the designer's column order: icode, drugname (filled by the
                    // next loop), usage as line1 to line3 joined with spaces, qty, unitcost,
                    // total, the three lines, hospcode, hosname, date_send, an empty stdrug and
                    // the gettpu result. Total is recomputed, so QTY 3 and UNITCOST 12.5 give
                    // "37.5". A non-numeric QTY or UNITCOST makes Double.Parse throw.
                    dataGridView1.Rows.Add(dt2.Rows[j]["DRUGITEMS"].ToString()
                               , ""
                               , dt2.Rows[j]["line1"].ToString() + " " + dt2.Rows[j]["line2"].ToString() + " " + dt2.Rows[j]["line3"].ToString()
                               , dt2.Rows[j]["QTY"].ToString()
                               , dt2.Rows[j]["UNITCOST"].ToString()
                               , (Double.Parse(dt2.Rows[j]["QTY"].ToString()) * Double.Parse(dt2.Rows[j]["UNITCOST"].ToString())).ToString() 
                               , dt2.Rows[j]["line1"].ToString()
                               , dt2.Rows[j]["line2"].ToString()
                               , dt2.Rows[j]["line3"].ToString()
                               , dt2.Rows[j]["hospcode"].ToString()
                               ,hosname
                               , dt2.Rows[j]["date_"].ToString(),""
                               ,oi.drugallergy.gettpu(dt2.Rows[j]["DRUGITEMS"].ToString()));
                }


                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The drug name comes from drugitems by the icode in cell 0, as name, strength
                    // and units joined with spaces. The code reads the first result row, so an
                    // icode with no drugitems row throws here.
                    string srt = "select concat(name,' ',strength,' ',units)  from drugitems where icode = '"+ esc(dataGridView1.Rows[i].Cells[0].Value.ToString()) + "' ";
                    DataTable dt = ConnectionStr.executsql(srt);
                    dataGridView1.Rows[i].Cells[1].Value=dt.Rows[0][0].ToString();
                }


                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // getdrugnamefrommastertmt turns the C_tpu value into an ingredient name. That
                    // name and the selected hospital's code are looked up in drug_injection_hos. A
                    // hit sets stdrug to one fixed text on red, and no hit sets another fixed text
                    // on aqua.
                    string s1 = oi.drugallergy.getdrugnamefrommastertmt(dataGridView1.Rows[i].Cells["C_tpu"].Value.ToString());

                    string sck = "select *  from drug_injection_hos where active_ingredient = '"+esc(s1)+"'  and hospcode = '"+ esc(hospname.SelectedValue) + "' ";
                    DataTable dtck = ConnectionStr.execut_internet(sck);
                    if (dtck.Rows.Count > 0)
                    {
                        dataGridView1.Rows[i].Cells["stdrug"].Value = "มียา";
                        dataGridView1.Rows[i].Cells["stdrug"].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells["stdrug"].Value = "ไม่มีรายการยา";
                        dataGridView1.Rows[i].Cells["stdrug"].Style.BackColor = Color.Aqua;
                    }

                }







            }
            else
            {

                // New rows copy the receiving hospital's code and name, so an empty combo text
                // stops the load with a prompt.
                if (hospname.Text == "")
                {
                    MessageBox.Show("กรุณาเลือกโรงพยาบาลที่ต้องการส่งข้อมูล");
                }
                else
                {
                    // Reads the AN's opitemrece orders joined to its ipt_order_no rows with
                    // order_type 'Hme', limited to s_drugitems whose dosageform starts with INJ.
                    // Usage text comes from sp_use when o.sp_use is non-empty and from drugusage
                    // otherwise. Null name parts are replaced by '' because concat with a null
                    // returns null. line1 to line3 follow the same choice, total is qty times
                    // cost, and rxdate_ is formatted yyyy-mm-dd.
                    string srt = "select o.an,o.hn ,o.qty,concat(p.pname,p.fname,' ',p.lname) as pt \n,o.icode,concat(d.name,' ',d.strength,' ',d.units) as drugname ,if(o.sp_use <> ''\n,concat(if(s.name1 is null,'',s.name1) ,' '\n,if(s.name2 is null,'',s.name2),' ',if(s.name3 is null,'',s.name3)) \n,concat(if(du.name1 is null ,'',du.name1),' ' ,if(du.name2 is null ,'',du.name2)\n,' ' ,if(du.name3 is null ,'',du.name3))) as druguse \n,p.drugallergy \n,(select hospitalname from opdconfig limit 1) as hospitalname \n,if(o.sp_use <> '',s.name1,du.name1) as line1 \n,if(o.sp_use <> '',s.name2,du.name2) as line2 \n,if(o.sp_use <> '',s.name3,du.name3) as line3 \n,d.cost,(o.qty*d.cost) as total,o.rxdate \n , di.tpu_code_list , date_format(o.rxdate,'%Y-%m-%d') as rxdate_ FROM opitemrece o \njoin ipt_order_no i on (i.order_no=o.order_no and i.an=o.an) \njoin s_drugitems d on d.icode=o.icode \njoin drugitems di on di.icode=o.icode left outer join drugusage du on du.drugusage=o.drugusage \nleft outer join sp_use s on s.sp_use=o.sp_use \njoin patient p on p.hn=o.hn where o.an = '" + esc(an.Text) + "' and i.order_type = 'Hme'  and  d.dosageform like 'INJ%' ";
                    DataTable dt = ConnectionStr.executsql(srt);
                    if (dt.Rows.Count > 0)
                    {


                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            // Every new row takes the hospital from the combo box, so all rows
                            // share one hospcode and name. date_send receives rxdate_ in
                            // yyyy-mm-dd form.
                            dataGridView1.Rows.Add(dt.Rows[i]["icode"].ToString()
                                                    , dt.Rows[i]["drugname"].ToString()
                                                    , dt.Rows[i]["druguse"].ToString()
                                                    , dt.Rows[i]["qty"].ToString()
                                                    , dt.Rows[i]["cost"].ToString()
                                                    , dt.Rows[i]["total"].ToString()
                                                    , dt.Rows[i]["line1"].ToString()
                                                    , dt.Rows[i]["line2"].ToString()
                                                    , dt.Rows[i]["line3"].ToString()
                                                    , hospname.SelectedValue
                                                    , hospname.Text
                                                    , dt.Rows[i]["rxdate_"].ToString(),""
                                                    , dt.Rows[i]["tpu_code_list"].ToString());
                        }

                        // Repeats the drug_injection_hos check from the saved-rows branch, this
                        // time on the freshly loaded rows.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string s1 = oi.drugallergy.getdrugnamefrommastertmt(dataGridView1.Rows[i].Cells["C_tpu"].Value.ToString());

                            string sck = "select *  from drug_injection_hos where active_ingredient = '" + esc(s1) + "'  and hospcode = '" + esc(hospname.SelectedValue) + "' ";
                            DataTable dtck = ConnectionStr.execut_internet(sck);
                            if (dtck.Rows.Count > 0)
                            {
                                dataGridView1.Rows[i].Cells["stdrug"].Value = "มียา";
                                dataGridView1.Rows[i].Cells["stdrug"].Style.BackColor = Color.Red;
                            }
                            else
                            {
                                dataGridView1.Rows[i].Cells["stdrug"].Value = "ไม่มีรายการยา";
                                dataGridView1.Rows[i].Cells["stdrug"].Style.BackColor = Color.Aqua;
                            }

                        }



                    }
                    else
                    {
                        MessageBox.Show("ไม่พบรายงาน");
                    }

                }
           
            }







        }

        /// <summary>
        /// Saves the grid as the complete record for the AN. Existing ordersale rows for it are
        /// deleted, each grid row is inserted, and the slip is printed. An empty grid or an empty
        /// AN box returns before anything is changed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }

            if(an.Text == "")
            {
                MessageBox.Show(" กรุณากรอก AN ");
                return;
            }

            // delete old data

            string sck = "select * from ordersale where an =  '"+esc(an.Text)+"' ";
            // Because old rows are deleted before the inserts, saving the same AN again never
            // leaves duplicate rows.
            DataTable dtck = ConnectionStr.execut_internet(sck);
            if(dtck.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("delete from ordersale where an = '"+esc(an.Text)+"' ");
            }

            for (int i=0; i < dataGridView1.Rows.Count; i++)
            {
                string ds1 = Convert.ToDateTime(dataGridView1.Rows[i].Cells["date_send"].Value.ToString()).ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
                // DATE receives the date_send cell text, which both load paths put in yyyy-mm-dd
                // form. USER, LOGINNAME and NAMEUSER all receive f_login.loginname_st, and TIME
                // comes from opdipd.time_server. DRUGUSAGE is NULL, so usage is kept only in line1
                // to line3.
                string srt = "INSERT INTO `ordersale` ( `HN`, `HOSPITAL`, `USER`, `DATE`, `TIME`, `AN`, `DRUGITEMS`, `DRUGUSAGE`, `QTY`, `UNITCOST`, `LOGINNAME`, `NAMEUSER`, `line1`, `line2`, `line3`, `hospcode`,drugname,ptname) VALUES ( '" + esc(hn.Text) + "', '" + esc(dataGridView1.Rows[i].Cells["hosname"].Value.ToString()) + "', " +
                    "'" + esc(f_login.loginname_st) + "', " +
                    "'" + esc(dataGridView1.Rows[i].Cells["date_send"].Value.ToString()) + "', " +
                    "'" + esc(opdipd.time_server()) + "', " +
                    "'" + esc(an.Text) + "', " +
                    "'" + esc(dataGridView1.Rows[i].Cells["icode"].Value.ToString()) + "', NULL," +
                    " '" + esc(dataGridView1.Rows[i].Cells["qty"].Value.ToString()) + "'  , " +
                    "'" + esc(dataGridView1.Rows[i].Cells["unitcost"].Value.ToString()) + "', " +
                    "'" + esc(f_login.loginname_st) + "', " +
                    "'" + esc(f_login.loginname_st) + "', " +
                    "'" + esc(dataGridView1.Rows[i].Cells["line1"].Value.ToString()) + "', '" + esc(dataGridView1.Rows[i].Cells["line2"].Value.ToString()) + "'," +
                    " '" + esc(dataGridView1.Rows[i].Cells["line3"].Value.ToString()) + "' , '" + esc(dataGridView1.Rows[i].Cells["hospcode"].Value.ToString()) + "', '" + esc(dataGridView1.Rows[i].Cells["drugname"].Value.ToString()) + "','"+esc(ptname.Text)+"') ";
                ConnectionStr.execut_internet(srt);
            }

            // The slip is built from the grid, not read back from ordersale.
            print_();
        }

        /// <summary>
        /// Copies every grid row into an eleven-column string table for the report. Each row adds
        /// the sending hospital name from f_main.hosname, the combo's hospital name and the patient
        /// boxes. The table is then printed with cr_drug_refer.rpt.
        /// </summary>
        private void print_()
        {
            DataTable dt_print = new DataTable();
            dt_print.Columns.Add("hosnamesend", typeof(string));
            dt_print.Columns.Add("hosnamerecieve", typeof(string));
            dt_print.Columns.Add("wardname", typeof(string));
            dt_print.Columns.Add("an", typeof(string));
            dt_print.Columns.Add("hn", typeof(string));
            dt_print.Columns.Add("ptname", typeof(string));
            dt_print.Columns.Add("drugname", typeof(string));
            dt_print.Columns.Add("druguse", typeof(string));
            dt_print.Columns.Add("qty", typeof(string));
            dt_print.Columns.Add("unitprice", typeof(string));
            dt_print.Columns.Add("total", typeof(string));

            for (int i=0; i < dataGridView1.Rows.Count; i++)
            {
               
                // The line total is recomputed rather than read from the total column: qty 2 and
                // unitcost 150.75 give 301.5. qty goes through int.Parse, so a fractional quantity
                // such as 2.5 throws FormatException.
                Double ttt = int.Parse(dataGridView1.Rows[i].Cells["qty"].Value.ToString()) * Double.Parse(dataGridView1.Rows[i].Cells["unitcost"].Value.ToString());

                // hosnamerecieve comes from the combo box for every row, not from each row's
                // hosname cell.
                dt_print.Rows.Add(PharMS.f_main.hosname
                                , hospname.Text
                                , wardname.Text
                                , an.Text
                                , hn.Text
                                , ptname.Text
                                , dataGridView1.Rows[i].Cells["drugname"].Value.ToString()
                                , dataGridView1.Rows[i].Cells["drugusage"].Value.ToString()
                                , dataGridView1.Rows[i].Cells["qty"].Value.ToString()
                                , dataGridView1.Rows[i].Cells["unitcost"].Value.ToString()
                                , ttt.ToString());


            }


            // Only button3 can reach the else branch with an empty grid, because button2 returns
            // early in that case.
            if (dt_print.Rows.Count > 0)
            {
                ReportDocument cryRpt = new ReportDocument();
                string rootPath = System.IO.Directory.GetCurrentDirectory();
                // The report path is built from the process's current working directory, so
                // cr_ipd\cr_drug_refer.rpt must exist under it.
                cryRpt.Load(rootPath + @"\cr_ipd\cr_drug_refer.rpt");
                cryRpt.SetDataSource(dt_print);
                cryRpt.PrintOptions.PrinterName = prt.Text;
                // One copy goes straight to the printer named in prt, with no preview.
                cryRpt.PrintToPrinter(1, false, 0, 0);
            }
            else
            {
                MessageBox.Show("ไม่พบรายงาน");
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        /// <summary>
        /// Reprints the current grid without touching ordersale.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            print_();
        }

        /// <summary>
        /// Sets LOGINNAME to the current login on every ordersale row stored for the AN. Nothing
        /// happens when the grid is empty. Grid rows that have not been saved are not affected,
        /// since only stored rows are updated.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (dataGridView1.Rows.Count > 0)
            {
                ConnectionStr.execut_internet("update ordersale  set LOGINNAME = '" + esc(PharMS.f_login.loginname_st) + "'  where an = '" + esc(an.Text) + "' ");
                MessageBox.Show("บันทึกข้อมูลเรียบร้อย");
            }
        }

        /// <summary>
        /// Back-fills drugname in ordersale for rows where it is null, using opdipd.Get_drugname on
        /// each DRUGITEMS code. The update matches by code, so it also rewrites every other row
        /// with that code, including rows whose name was already set.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            string srt = "select * from ordersale where drugname is null";
            DataTable dt = ConnectionStr.execut_internet(srt);
            for(int i=0; i < dt.Rows.Count; i++)
            {
                string so = dt.Rows[i]["DRUGITEMS"].ToString();
                opdipd.Get_drugname(so);

                ConnectionStr.execut_internet("update ordersale set drugname = '"+ esc(opdipd.Get_drugname(so)) 
                    + "'  where DRUGITEMS = '"+esc(so)+"' ");
            }
        }


        /// <summary>
        /// Removes all ordersale rows for the AN in the box and empties the grid, with no
        /// confirmation step.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            string sa = "DELETE\n" +
                "from\n" +
                "ordersale\n" +
                "where an = '"+esc(an.Text)+"'  ";

            ConnectionStr.execut_internet(sa);
            dataGridView1.Rows.Clear();
        }

        private void button6_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows per-hospital totals for a date range. op_f_date_list must run first because it
        /// sets the static d1 and d2 read next. ordersale is inner-joined to hospcode, so rows
        /// whose code is missing there drop out. MySQL format returns text with two decimals and
        /// thousands separators, so 1234.5 becomes "1,234.50".
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();

            string d1 = PharMS.f_criteria.class_criteria.d1;
            string d2 = PharMS.f_criteria.class_criteria.d2;

            string srt = "select h.`name` as hosname,format(sum(QTY*UNITCOST),2) as price\n" +
                "FROM\n" +
                "ordersale o \n" +
                "join hospcode h on h.hospcode=o.hospcode\n" +
                "where DATE between '"+esc(d1)+"' and '"+esc(d2)+"' \n" +
                "GROUP BY o.hospcode\n" +
                "order by h.`name` asc ";

            DataTable dt = ConnectionStr.execut_internet(srt);

            ReportDocument cryRpt;
            cryRpt = new ReportDocument();
            string rootPath = System.IO.Directory.GetCurrentDirectory();
            cryRpt.Load(rootPath + @"\cr_ipd\cr_refer_sum.rpt");
            cryRpt.SetDataSource(dt);
            // The range also reaches the report as the date1 and date2 parameters.
            cryRpt.SetParameterValue("date1",d1);
            cryRpt.SetParameterValue("date2", d2);

            f_rp_std frm2 = new f_rp_std();
            frm2.crystalReportViewer1.ReportSource = cryRpt;
            frm2.ShowDialog();
        }

        /// <summary>
        /// Builds a detail report with one row per ordersale row in the range, adding patient data
        /// from an_stat, patient and icd101 on the executsql connection. The lookup runs once per
        /// drug row, so an AN with three saved drugs is queried three times. The code reads
        /// Rows[0], so an AN absent from an_stat throws. When the range has no rows, nothing is
        /// shown.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();

            string d1 = PharMS.f_criteria.class_criteria.d1;
            string d2 = PharMS.f_criteria.class_criteria.d2;

            string srt = "select h.`name` as hosname,o.QTY,o.UNITCOST,format(QTY*UNITCOST,2) as price\n" +
                ",o.AN,o.HN,o.DRUGITEMS,o.drugname, date_format(DATE,'%d/%m/%Y') as date_\n" +
                "FROM\n" +
                "ordersale o \n" +
                "join hospcode h on h.hospcode=o.hospcode\n" +
                "where DATE between '" + esc(d1) + "' and '" + esc(d2) + "' \n" +
                "order by h.`name` asc ";

            DataTable dt = ConnectionStr.execut_internet(srt);

            if(dt.Rows.Count > 0)
            {
                DataTable dt_pt = new DataTable();

                dt_pt.Columns.Add("an", typeof(string));
                dt_pt.Columns.Add("hn", typeof(string));
                dt_pt.Columns.Add("cid", typeof(string));
                dt_pt.Columns.Add("ptname", typeof(string));
                dt_pt.Columns.Add("age_y", typeof(string));
                dt_pt.Columns.Add("name", typeof(string));
                dt_pt.Columns.Add("drugname", typeof(string));
                dt_pt.Columns.Add("QTY", typeof(string));
                dt_pt.Columns.Add("UNITCOST", typeof(string));
                dt_pt.Columns.Add("price", typeof(string));
                dt_pt.Columns.Add("date_", typeof(string));
                dt_pt.Columns.Add("hosname", typeof(string));



                for (int a=0; a < dt.Rows.Count; a++)
                {
                    // This local an hides the form's an TextBox for the rest of the loop body.
                    string an = dt.Rows[a]["AN"].ToString();

                    // icd101 is left-joined on pdx, so an admission without a matching code still
                    // returns a row. Its null name turns into an empty string through ToString.
                    string ssrt = "select p.cid\n" +
                        ",concat(pname,fname,' ',lname) as ptname\n" +
                        ",age_y,i.`name`\n" +
                        "from\n" +
                        "an_stat a\n" +
                        "join patient p on p.hn=a.hn\n" +
                        "left OUTER join icd101 i on i.`code`=a.pdx\n" +
                        "where a.an = '"+esc(an)+"' ";
                    DataTable dtsql = ConnectionStr.executsql(ssrt);

                    dt_pt.Rows.Add(dt.Rows[a]["AN"].ToString()
                                    , dt.Rows[a]["HN"].ToString()
                                    , dtsql.Rows[0]["cid"].ToString()
                                    , dtsql.Rows[0]["ptname"].ToString()
                                    , dtsql.Rows[0]["age_y"].ToString()
                                    , dtsql.Rows[0]["name"].ToString()
                                    , dt.Rows[a]["drugname"].ToString()
                                    , dt.Rows[a]["QTY"].ToString()
                                    , dt.Rows[a]["UNITCOST"].ToString()
                                    , dt.Rows[a]["price"].ToString()
                                    , dt.Rows[a]["date_"].ToString()
                                    , dt.Rows[a]["hosname"].ToString());
                }




                ReportDocument cryRpt;
                cryRpt = new ReportDocument();
                string rootPath = System.IO.Directory.GetCurrentDirectory();
                cryRpt.Load(rootPath + @"\cr_ipd\cr_refer_detail.rpt");
                cryRpt.SetDataSource(dt_pt);
                cryRpt.SetParameterValue("date1", d1);
                cryRpt.SetParameterValue("date2", d2);

                f_rp_std frm2 = new f_rp_std();
                frm2.crystalReportViewer1.ReportSource = cryRpt;
                frm2.ShowDialog();
            }

       


        }

        /// <summary>
        /// Exports one Excel row per admission. ordersale is grouped by an with the drug cost
        /// summed, and each AN is filled in from an_stat, patient, ipt and pttype. The result is
        /// written to refer_detail.xlsx.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();

            string d1 = PharMS.f_criteria.class_criteria.d1;
            string d2 = PharMS.f_criteria.class_criteria.d2;

            // Result columns are later read by position: 0 is hospcode, 1 the formatted date, 2
            // the AN and 3 the two-decimal cost total.
            string srt = "select \n" +
                "hospcode,DATE_FORMAT(DATE,'%Y-%m-%d')  \n" +
                ", o.an,format(sum(QTY*UNITCOST ),2)\n" +
                "FROM\n" +
                "ordersale o\n" +
                "where DATE BETWEEN '"+esc(d1)+"' and '"+esc(d2)+"'\n" +
                "GROUP BY an";
            opdipd.sqllist(srt);
            DataTable dt = ConnectionStr.execut_internet(srt);

            if(dt.Rows.Count > 0)
            {
                DataTable dt_excel = new DataTable();
                dt_excel.Columns.Add("รหัสหน่วยบริการหลัก", typeof(string));
                dt_excel.Columns.Add("วันเดือนปีที่ให้บริการ", typeof(string));
                dt_excel.Columns.Add("HN", typeof(string));
                dt_excel.Columns.Add("AN", typeof(string));
                dt_excel.Columns.Add("ชื่อ-สกุล", typeof(string));
                dt_excel.Columns.Add("รหัสประจำตัวประชาชน", typeof(string));
                dt_excel.Columns.Add("รหัสบัตรประกันสุขภาพ", typeof(string));
                dt_excel.Columns.Add("เพศ", typeof(string));
                dt_excel.Columns.Add("อายุ", typeof(string));
                dt_excel.Columns.Add("CC อาการสำคัญ", typeof(string));
                dt_excel.Columns.Add("dx0", typeof(string));
                dt_excel.Columns.Add("ICD9", typeof(string));
                dt_excel.Columns.Add("ค่าชันสูตร", typeof(string));
                dt_excel.Columns.Add("ค่ารังสีวิทยา", typeof(string));
                dt_excel.Columns.Add("ค่าตรวจวินิจฉัยอื่น", typeof(string));
                dt_excel.Columns.Add("ค่าผ่าตัด", typeof(string));
                dt_excel.Columns.Add("ค่าระงับความรู้สึก", typeof(string));
                dt_excel.Columns.Add("ค่าวัสดุการแพทย์/อุปกรณ์", typeof(string));
                dt_excel.Columns.Add("ค่ายาและเวชภัณฑ์", typeof(string));
                dt_excel.Columns.Add("ค่าบำบัดรักษาอื่นๆ", typeof(string));
                dt_excel.Columns.Add("ค่าเวชศาสตร์ฟื้นฟู", typeof(string));
                dt_excel.Columns.Add("ค่า CT", typeof(string));
                dt_excel.Columns.Add("ค่ายาส่งต่อไปรพช", typeof(string));
                dt_excel.Columns.Add("ค่า ตรวจพิเศษ อื่น", typeof(string));
                dt_excel.Columns.Add("name", typeof(string));



                for (int a = 0; a < dt.Rows.Count; a++)
                {
                    string an = dt.Rows[a]["AN"].ToString();

                    // ipt is an inner join, so the AN must exist there as well as in an_stat for a
                    // row to come back. A sex of '1' maps to one fixed label and every other value
                    // to the other.
                    string ssrt = "select a.hn,a.an,concat(pname,fname,' ',lname) as pname\n" +
                        ",p.cid,a.pttypeno,if(p.sex = '1','ชาย','หญิง') as sex_,a.age_y,ip.prediag,a.dx0, pt.name as pttypename \n" +
                        "                     from\n" +
                        "                     an_stat a\n" +
                        "                     join patient p on p.hn=a.hn\n" +
                        "join ipt ip on ip.an=a.an\n" +
                        "                     left OUTER join icd101 i on i.`code`=a.pdx left outer join pttype pt on pt.pttype=a.pttype \n" +
                        "                     where a.an = '"+esc(an)+"' ";
                    opdipd.sqllist(ssrt);
                    DataTable dtsql = ConnectionStr.executsql(ssrt);

                    // Values are placed by position against the 25 columns declared above: the drug
                    // value under ค่ายาส่งต่อไปรพช, the scheme name under name. Adding or removing one
                    // of the blanks shifts every value after it into a different column.
                    dt_excel.Rows.Add(dt.Rows[a][0].ToString()
                        , dt.Rows[a][1].ToString()
                        , dtsql.Rows[0]["hn"].ToString()
                        , dtsql.Rows[0]["an"].ToString()
                        , dtsql.Rows[0]["pname"].ToString()
                        , dtsql.Rows[0]["cid"].ToString()
                        , dtsql.Rows[0]["pttypeno"].ToString()
                        , dtsql.Rows[0]["sex_"].ToString()
                        , dtsql.Rows[0]["age_y"].ToString()
                        , dtsql.Rows[0]["prediag"].ToString()
                        , dtsql.Rows[0]["dx0"].ToString()
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , ""
                        , dt.Rows[a][3].ToString()
                        , ""
                        , dtsql.Rows[0]["pttypename"].ToString());
                }

                // The file name is fixed, so every run of this export targets the same
                // C:\Refer_Data\refer_detail.xlsx path.
                Export_Ctr_Excel(dt_excel, "refer_detail");
                MessageBox.Show("เรียบร้อย");
            }

           
        }


        /// <summary>
        /// Writes a DataTable to a new Excel workbook through COM interop. Column names go into row
        /// 1 as bold, centred, bordered cells. Each value goes one row lower and one column right
        /// in Excel's 1-based grid: table row t, column d lands in cell (t + 2, d + 1), so the
        /// first value goes to A2.
        /// </summary>
        private void Export_Ctr_Excel(DataTable tablelist, string excelFilename)
        {
            Excel.Application xlApp = new Excel.Application();
            xlApp.Application.Workbooks.Add(Type.Missing);
            xlApp.Columns.AutoFit();
            for (int c = 1; c < (tablelist.Columns.Count + 1); c++)
            {
                Excel.Range range = xlApp.Cells[1, c];
                range.Font.Bold = true;
                range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Borders.Weight = 1d;


                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // Format "@" marks the header cells as text. Data cells are given borders only.
                range.NumberFormat = "@";
                xlApp.Cells[1, c] = tablelist.Columns[c - 1].ColumnName;
            }

            for (int t = 0; t < tablelist.Rows.Count; t++)
            {
                for (int d = 0; d < tablelist.Columns.Count; d++)
                {
                    if (tablelist.Rows[t][d] != null)
                    {
                        Excel.Range range = xlApp.Cells[t + 2, d + 1];
                        range.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                        range.Borders.Weight =1d;
                        xlApp.Cells[t + 2, d + 1] = tablelist.Rows[t][d].ToString();
                    }
                }
            }

            xlApp.Columns.AutoFit();
            System.Windows.Forms.Application.DoEvents();
            // The workbook is saved as a copy to C:\Refer_Data\ under the given name plus .xlsx.
            // The folder is created first when it does not exist.
            if (Directory.Exists(@"C:\Refer_Data\") == true)
            {
                xlApp.ActiveWorkbook.SaveCopyAs(@"C:\Refer_Data\" + excelFilename + ".xlsx");
            }
            else
            {
                Directory.CreateDirectory(@"C:\Refer_Data\");
                xlApp.ActiveWorkbook.SaveCopyAs(@"C:\Refer_Data\" + excelFilename + ".xlsx");
            }
            // Marking the workbook saved keeps Excel from treating it as having unsaved changes.
            xlApp.ActiveWorkbook.Saved = true;
            System.Windows.Forms.Application.DoEvents();
            // Every process named EXCEL is then killed, ending the instance started above along
            // with any other Excel process running at the time.
            foreach (Process p in Process.GetProcessesByName("EXCEL"))
            {
                p.Kill();
            }
        }

        /// <summary>
        /// Marks each AN saved in the range as 'UCS' or 'A2' by the pttype of its an_stat row and
        /// writes that to ordersale.pttype. It then exports, per hospital, the count of distinct
        /// ANs and the formatted cost sum for each class to refer_pttype.xlsx.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            PharMS.f_criteria.class_criteria.op_f_date_list();

            string d1 = PharMS.f_criteria.class_criteria.d1;
            string d2 = PharMS.f_criteria.class_criteria.d2;


            String srt = "select AN\n" +
                "FROM\n" +
                "ordersale o\n" +
                "where DATE BETWEEN '"+esc(d1)+"' and '"+esc(d2)+"'\n" +
                "GROUP BY an;";

            DataTable dt = ConnectionStr.execut_internet(srt);

            if(dt.Rows.Count > 0)
            {
                for(int i=0; i < dt.Rows.Count; i++)
                {
                    // A pttype found in this fixed list of quoted codes marks the AN 'A2', and any
                    // other value marks it 'UCS'. If an_stat has no row for the AN, its
                    // ordersale.pttype is left as it was.
                    string srt2 = "'10','21','26','51','20','22','19','23','45','46','47','48','50'";
                    string s3 = " select v.pttype, p.hipdata_code , p.pcode\n" +
                   " FROM\n" +
                   " an_stat v \n" +
                   " left outer join pttype p on p.pttype=v.pttype\n" +
                   " where v.an = '"+esc(dt.Rows[i][0].ToString())+"'    ";

                    DataTable dtp = ConnectionStr.executsql(s3);
                    if(dtp.Rows.Count > 0)
                    {
                        if (!srt2.Contains(dtp.Rows[0][0].ToString()))
                        {
                            ConnectionStr.execut_internet("update ordersale  set pttype = 'UCS'  where an = '" + esc(dt.Rows[i][0].ToString()) + "'");
                        }
                        else if (srt2.Contains(dtp.Rows[0][0].ToString()))
                        {
                            ConnectionStr.execut_internet("update ordersale  set pttype = 'A2'  where an = '" + esc(dt.Rows[i][0].ToString()) + "'");
                        }
                    }
                    

                }

                // COUNT(DISTINCT if(...,AN,NULL)) counts patients, not drug rows. An AN with four
                // UCS drugs adds one to UC(ราย) and all four line costs to UC(มูลค่า). Rows with
                // any other pttype count in neither class.
                String sk = "select o.hospcode, h.`name` as 'HOSPITAL', COUNT(distinct if (pttype = 'UCS',AN,NULL )) as 'UC(ราย)'\n" +
                "                ,format( sum(if(pttype ='UCS',(QTY*UNITCOST),0)),2) as 'UC(มูลค่า)'\n" +
                "                ,COUNT(DISTINCT ( if (pttype = 'A2',AN,NULL ))) as 'เบิกได้(ราย)'\n" +
                "                ,format(sum(if(pttype ='A2',(QTY*UNITCOST),0)),2) as 'เบิกได้(มูลค่า)'\n" +
                "                FROM\n" +
                "                ordersale o\n" +
                "                join hospcode h on h.hospcode=o.hospcode\n" +
                "                where DATE BETWEEN '"+esc(d1)+"' and '"+esc(d2)+"'\n" +
                "                GROUP BY o.hospcode";
                DataTable dt_pt = ConnectionStr.execut_internet(sk);
                if (dt.Rows.Count > 0)
                {
                    Export_Ctr_Excel(dt_pt, "refer_pttype");
                    MessageBox.Show("เรียบร้อย");
                }
            }
        }

        /// <summary>
        /// Handler for the context menu's add item. It only checks that a hospital is selected and
        /// prompts when none is.
        /// </summary>
        private void mn_add_Click(object sender, EventArgs e)
        {
            
            if (hospname.SelectedIndex == -1)
            {
                MessageBox.Show("กรุณาเลือกโรงพยาบาล");
                return;
            }
        }
    }
}
