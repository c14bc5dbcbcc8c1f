/*
 * Lets a user enter an HN, find the patient's open admission, and then either open the medication
 * reconciliation form or print a MAR sheet on a chosen printer. Pressing Enter in the HN box
 * resolves the patient name and the admission number (an) and caches screening details in fields.
 * The reconciliation button needs an undischarged admission and a consult row before it shows
 * f_mr_print. The MAR button checks the admission and drug items, resets the row cursor ii and
 * calls printDocument1.Print. printDocument1_PrintPage then re-queries the admission, draws the
 * header and drug grid, and uses ii with HasMorePages to continue across pages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PharMS {
    public partial class f_er_print : Form {
        /// <summary>
        /// Vertical drawing cursor in page units, shared by the print handlers; each page handler
        /// sets it back to 60 after drawing the title box.
        /// </summary>
        int y_start;
        /// <summary>
        /// Admission number of the current patient; set by the Enter lookup, by the reconciliation
        /// button when a consult exists, and again at the start of each printed page.
        /// </summary>
        string an = "";
        /// <summary>
        /// Filled only by hn_KeyDown from the first row of the screening query; they keep their old
        /// values when that query returns no rows.
        /// </summary>
        string txt_opd_screen = ""; string height = ""; string bw = ""; string age = ""; string wardname = "";
        public f_er_print() {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for embedding inside single quotes in SQL text: null becomes "", each
        /// backslash is doubled, then each quote is doubled, so a\b'c becomes a\\b''c. Backslashes
        /// are handled first so the quote step's output is not escaped twice.
        /// </summary>
        private static string sql_escape(string s) {
            if (s == null) return "";
            return s.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void hn_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Only the Return key triggers the lookup; other keys fall through unchanged.
        /// </summary>
        private void hn_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                // The box text is replaced by what hn_return gives back, so every later query and
                // the printed sheet use that returned form of the HN.
                hn.Text = oi.opdipd.hn_return(hn.Text);
                namept.Text = oi.opdipd.namept(hn.Text);
                if (namept.Text == "") {
                    MessageBox.Show("HN ไม่ถูกต้อง");
                }
                // An admission counts as open when dchdate is null; if several open rows come
                // back, only the first is used below.
                System.Data.DataTable dtipt = ConnectionStr.executsql("select * from ipt where hn = '" + sql_escape(hn.Text) + "' and dchdate is null ");
                if (dtipt.Rows.Count == 0) {
                    MessageBox.Show("ผู้ป่วยยังไม่มีสถานะ Amit ");
                } else {
                    // Caching an here lets mar_bt_Click run its drug-item check without repeating
                    // this lookup.
                    an = dtipt.Rows[0]["an"].ToString();
                    // Inner joins mean a row is returned only when the visit has screening data,
                    // an_stat and ward rows; otherwise the cached fields below are left as they
                    // were.
                    String sql_ovstopd = "select i.prediag, s.cc,s.pe,s.hpi,s.fh,s.bps,s.bpd,s.height,s.bw,s.fbs,s.pmh, i.regdate,a.age_y,w.name as wardname \n" +
                        "FROM\n ovst o\n join opdscreen s on s.vn=o.vn\n join ipt i on i.an=o.an " +
                        " join an_stat a on a.an=i.an " +
                        " join ward w on w.ward=i.ward \n" +
                        " where " +
                        " i.an = '" + sql_escape(an) + "' ";
                    System.Data.DataTable dt_ovstopd = ConnectionStr.executsql(sql_ovstopd);
                    // Only the first row is read, so a visit with several screening rows
                    // contributes just one of them.
                    if (dt_ovstopd.Rows.Count > 0) {
                        txt_opd_screen = "CC: " + dt_ovstopd.Rows[0]["prediag"].ToString() + "   PE: " + dt_ovstopd.Rows[0]["pe"].ToString() + Environment.NewLine + "HPI : " + dt_ovstopd.Rows[0]["hpi"].ToString() + "FH : " + dt_ovstopd.Rows[0]["fh"].ToString() + Environment.NewLine + "PMH : " + dt_ovstopd.Rows[0]["pmh"].ToString();
                        height = dt_ovstopd.Rows[0]["height"].ToString();
                        bw = dt_ovstopd.Rows[0]["bw"].ToString();
                        age = dt_ovstopd.Rows[0]["age_y"].ToString();
                        wardname = dt_ovstopd.Rows[0]["wardname"].ToString();
                    }

                }
            }

        }

        /// <summary>
        /// Fills the printer list from the installed printers; prt.Text stays empty until the user
        /// picks or types a name, and mar_bt_Click refuses to print while it is empty.
        /// </summary>
        private void f_er_print_Load(object sender, EventArgs e) {
            hn.Focus();
            namept.Text = "";
            // InstalledPrinters yields printer names as strings, which are also the values
            // PrinterSettings.PrinterName accepts at print time.
            foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters) {
                prt.Items.Add(s.ToString());
            }
        }

        /// <summary>
        /// Opens the reconciliation form only when the HN has an undischarged admission and that
        /// admission already has a row in my_tbl_mr_consult; each failed step shows a message and
        /// stops.
        /// </summary>
        private void bt_mr_Click(object sender, EventArgs e) {
            if (hn.Text == "") {
                MessageBox.Show("กรุณาระบุ HN ");
            } else {
                if (namept.Text == "") {
                    MessageBox.Show("HN ไม่ถูกต้อง");
                }
                // oi.mr.hn_new is cleared and then set to the entered HN before the new form is
                // filled.
                oi.mr.hn_new = "";
                f_mr_print fmr = new f_mr_print();
                fmr.hn_mr.Text = hn.Text;
                oi.mr.hn_new = hn.Text;
                fmr.pt_name.Text = namept.Text;
                // The left outer join keeps the admission row even without a ward match, in which
                // case the ward name column is empty; reg holds regdate as yyyy-mm-dd text.
                System.Data.DataTable dtipt = ConnectionStr.executsql("select * ,date_format(regdate,'%Y-%m-%d') as reg " +
                    " FROM  ipt i left OUTER JOIN ward w on w.ward = i.ward where i.hn = '" + sql_escape(hn.Text) + "' and i.dchdate is null ");
                if (dtipt.Rows.Count > 0) {
                    // This lookup goes through executsql_intra rather than executsql, and it is
                    // keyed by the admission number found just above.
                    System.Data.DataTable dtmr = ConnectionStr.executsql_intra("select * from my_tbl_mr_consult where an = '" + sql_escape(dtipt.Rows[0]["an"].ToString()) + "'  ");
                    if (dtmr.Rows.Count > 0) {
                        an = dtipt.Rows[0]["an"].ToString();
                        fmr.an_mr.Text = dtipt.Rows[0]["an"].ToString();
                        fmr.wardname.Text = dtipt.Rows[0]["name"].ToString();
                        fmr.ward.Text = dtipt.Rows[0]["ward"].ToString();
                        fmr.regdate.Text = dtipt.Rows[0]["reg"].ToString();
                        // The form is shown non-modally, so this window stays usable while it is
                        // open.
                        fmr.Show();
                    } else {
                        // Shown when no consult row exists yet; the user is asked to wait and
                        // print again later.
                        MessageBox.Show("กำลังตรวจสอบข้อมูลจากเภสัชกร   ....  " + Environment.NewLine + "กรุณารอซักครู่แล้วพิมพ์อีกครั้ง");
                    }

                } else {
                    MessageBox.Show("โปรดตรวจสอบสถานะการ Admit ");
                }
            }
        }

        /// <summary>
        /// Validates HN, admission and drug items, then sends the MAR sheet straight to the
        /// selected printer without using the preview dialog.
        /// </summary>
        private void mar_bt_Click(object sender, EventArgs e) {
            if (hn.Text == "") {
                MessageBox.Show("กรุณาระบุ HN ");
            } else {
                if (namept.Text == "") {
                    MessageBox.Show("HN ไม่ถูกต้อง");
                }
                // Checks again whether the HN has an admission at print time, independent of the
                // an cached by the Enter lookup.
                if (oi.ipd.dtiptan_hn(hn.Text).Rows.Count == 0) {
                    MessageBox.Show("โปรดตรวจสอบสถานะการ Admit ");
                    return;
                }
                // The drug-item check runs only when an was cached earlier; if Enter was never
                // pressed, printing goes ahead without this prompt.
                if (an != "") {
                    String sql = "select * from opitemrece where an = '" + sql_escape(an) + "' and icode like '1%' ";
                    System.Data.DataTable dt = ConnectionStr.executsql(sql);
                    if (dt.Rows.Count == 0) {
                        DialogResult result1 = MessageBox.Show("ไม่พบรายการยา ต้องการพิมพ์ใบ MAR ต่อหรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (result1 == DialogResult.No) {
                            return;
                        }
                    }
                }


                // An empty printer text stops here with a message; no default printer is used.
                if (prt.Text == "") {
                    MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
                } else {
                    // ii must be reset before each Print, because the PrintPage handler resumes
                    // from it; without this a second print would start after the last row of the
                    // previous one.
                    ii = 0;
                    printDocument1.PrinterSettings.PrinterName = prt.Text;
                    printDocument1.Print();
                }
            }

        }
        /// <summary>
        /// Row cursor for printDocument1_PrintPage; it survives between PrintPage calls so each
        /// page continues where the previous page stopped.
        /// </summary>
        int ii = 0;
        /// <summary>
        /// Runs once per page; it redraws the full header on every page and then draws grid rows
        /// from ii onward. Grid rows are the drug rows plus four blank rows, for example 3 drugs
        /// give rows numbered 1 to 7.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e) {
            // an is taken again from the first admission row for the HN, overwriting any value
            // cached earlier.
            an = oi.ipd.dtiptan_hn(hn.Text).Rows[0]["an"].ToString();

            // หัวใบ
            System.Data.DataTable dtois = oi.ipd.dtipt_main(an);
            // These header values come from the first row of dtipt_main; ptname is read but the
            // printed name line uses namept.Text.
            string ptname = dtois.Rows[0]["ptname"].ToString();
            string nameward = dtois.Rows[0]["nameward"].ToString();
            string age_y = dtois.Rows[0]["age_y"].ToString();
            string regdate = dtois.Rows[0]["regdate"].ToString();
            string pttypename = dtois.Rows[0]["pttypename"].ToString();
            string drugallergy = dtois.Rows[0]["drugallergy"].ToString();

            Font font_1;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            string fonts = "TH SarabunPSK";
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black);
            System.Drawing.Pen pb = new System.Drawing.Pen(System.Drawing.Color.Black);
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            string text = "ใบการให้ยา[MAR] โรงพยาบาลตัวอย่าง จากแผนก[ER]";
            // Title box spans x 10 to 800 and y 10 to 50; the text is centred both ways inside it.
            Rectangle rect = new Rectangle(10, 10, 790, 40);
            e.Graphics.DrawRectangle(pb, rect);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(text, font_1, new SolidBrush(Color.Black), rect, format);
            // Header rows then advance 25 each: 60, 85 and 110, ending with y_start at 135.
            y_start = 60;

            //row1
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "ชื่อ - สกุล " + namept.Text + "\tอายุ " + age_y + " ปี  HN " + hn.Text + " AN " + an + " Ward " + nameward + "";
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            // row2
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "วันที่ Admit  " + regdate + " สิทธิการรักษา  " + pttypename;
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            // row3
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "ประวัติการแพ้ยา " + drugallergy;
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            // With the layout above this rule is at y 135; store_y_row keeps that top so the
            // vertical column rules can be drawn down from it.
            e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
            // Column headings sit at y 140; the rule under them is at 170 and the first grid row
            // starts at 175.
            int store_y_row = y_start;
            y_start += 5;
            // ROW
            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ลำดับ ";
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "รายการยา / วิธีใช้ ";
            e.Graphics.DrawString(text, font_1, drawBrush, 60, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "  ";
            e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 1 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 480, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 2 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 560, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 3 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 640, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 4 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 720, y_start);

            // Column rules are at x 10, 60, 395, 475, 555, 635, 715 and 790; the headings are
            // offset a few units to the right of each rule.
            y_start += 30;
            e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
            y_start += 5;

            // Drug lines come from items whose icode starts with 1. When sp_use is non-empty, the
            // three direction lines come from sp_use, otherwise from drugusage. Grouping by drug
            // label plus the three direction lines merges repeated orders with identical text into
            // one row, sorted by drug name.
            String sql_ipt = @"select o.icode,o.qty,concat(d.name,' ',d.strength,' ',d.units) as drug,o.sp_use,du.shortlist
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name1)),du.name1) as line1
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name2)),du.name2) as line2
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name3)),du.name3) as line3
 ,o.an as vnan,a.dchdate as date_use,o.icode,d.continuous FROM
opitemrece o
join an_stat a on a.an=o.an
join drugitems d on d.icode=o.icode
join ipt_order_no i on (i.an=o.an and o.order_no=i.order_no)
left outer join drugusage du on du.drugusage=o.drugusage
left outer join sp_use sp on sp.sp_use=o.sp_use
where o.an = '" + sql_escape(an) + @"'
and o.icode like '1%' group by concat(d.name,' ',d.strength,' ',d.units)   ,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name1)),du.name1) 
 ,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name2)),du.name2) 
 ,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name3)),du.name3) 
 order by d.name asc ";

            // This query runs on every page, so each page re-reads the list and indexes it with
            // ii.
            System.Data.DataTable dt_ipt = ConnectionStr.executsql(sql_ipt);
            if (dt_ipt.Rows.Count > 0) {
                // There is no initialiser, so the loop starts at the ii kept from the previous
                // page or the reset in mar_bt_Click.
                for (; ii < (dt_ipt.Rows.Count + 4); ii++) {
                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = (ii + 1) + "";
                    e.Graphics.DrawString(text, font_1, drawBrush, 15, y_start);

                    String xicode = "";
                    String xname = "";
                    String xlist1 = "";
                    String xlist2 = "";
                    // Indexes past the drug rows produce blank rows that still carry a number and
                    // the time and giver cells.
                    if (ii < dt_ipt.Rows.Count) {
                        xicode = dt_ipt.Rows[ii]["drug"].ToString();
                        xname = dt_ipt.Rows[ii]["line1"].ToString();
                        xlist1 = dt_ipt.Rows[ii]["line2"].ToString();
                        xlist2 = dt_ipt.Rows[ii]["line3"].ToString();
                    }

                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = xicode + "";
                    e.Graphics.DrawString(text, font_1, drawBrush, 60, y_start);

                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = "เวลา";
                    e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);
                    // A drug row is 50 units tall, or 70 units when line2 or line3 has text, for
                    // example 20 + 5 + 20 + 5 without the extra line.
                    y_start += 20;
                    e.Graphics.DrawLine(pb, 395, y_start, 790, y_start);
                    y_start += 5;
                    // row1
                    font_1 = new Font(fonts, 14, FontStyle.Regular);
                    text = xname;
                    e.Graphics.DrawString(text, font_1, drawBrush, 60, y_start);
                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = "ผู้ให้ยา";
                    e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);
                    y_start += 20;
                    //line1
                    if ((xlist1 + " " + xlist2).Trim() != "") {
                        font_1 = new Font(fonts, 14, FontStyle.Regular);
                        text = xlist1 + " " + xlist2;
                        e.Graphics.DrawString(text, font_1, drawBrush, 60, y_start);
                        y_start += 20;
                    }
                    e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
                    y_start += 5;

                    // The vertical rules are redrawn after every row from store_y_row down to the
                    // current y, so each drawing covers the one before and extends it to the new
                    // row.
                    e.Graphics.DrawLine(pb, 10, store_y_row, 10, y_start);
                    e.Graphics.DrawLine(pb, 60, store_y_row, 60, y_start);
                    e.Graphics.DrawLine(pb, 395, store_y_row, 395, y_start);
                    e.Graphics.DrawLine(pb, 475, store_y_row, 475, y_start);
                    e.Graphics.DrawLine(pb, 555, store_y_row, 555, y_start);
                    e.Graphics.DrawLine(pb, 635, store_y_row, 635, y_start);
                    e.Graphics.DrawLine(pb, 715, store_y_row, 715, y_start);
                    e.Graphics.DrawLine(pb, 790, store_y_row, 790, y_start);

                    // The overflow test runs after the row and its rules are drawn. ii is advanced
                    // before the return, so the next page starts with the following row.
                    if (!(y_start < e.MarginBounds.Bottom) && ii + 1 < (dt_ipt.Rows.Count + 4)) {
                        e.HasMorePages = true;
                        y_start = 0;
                        ii++;
                        return;
                    }
                    // Reached when the page still has room or when this was the last row; after
                    // the loop ends, HasMorePages stays false and the footer below is drawn.
                    e.HasMorePages = false;

                }

                // footer
                int y_footer = e.MarginBounds.Bottom - 10;
                // The footer goes 10 units above the bottom margin and appears only on the page
                // where the rows end.
                font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Regular);
                text = "ผู้พิมพ์." + f_login.nameuser_st + "  " + DateTime.Now.ToString();
                e.Graphics.DrawString(text, font_1, drawBrush, 10, y_footer);
            } else {
                // With no drug rows, four unnumbered blocks of time and giver cells are drawn on a
                // single page, without the overflow check.
                for (int jj = 0; jj < 4; jj++) {
                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = "เวลา";
                    e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);
                    y_start += 20;
                    e.Graphics.DrawLine(pb, 395, y_start, 790, y_start);
                    y_start += 5;
                    // row1
                    font_1 = new Font(fonts, 14, FontStyle.Bold);
                    text = "ผู้ให้ยา";
                    e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);
                    y_start += 20;
                    e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
                    y_start += 5;

                }
                // Vertical rules are drawn once here, after all four blocks, from store_y_row to
                // the final y.
                e.Graphics.DrawLine(pb, 10, store_y_row, 10, y_start);
                e.Graphics.DrawLine(pb, 60, store_y_row, 60, y_start);
                e.Graphics.DrawLine(pb, 395, store_y_row, 395, y_start);
                e.Graphics.DrawLine(pb, 475, store_y_row, 475, y_start);
                e.Graphics.DrawLine(pb, 555, store_y_row, 555, y_start);
                e.Graphics.DrawLine(pb, 635, store_y_row, 635, y_start);
                e.Graphics.DrawLine(pb, 715, store_y_row, 715, y_start);
                e.Graphics.DrawLine(pb, 790, store_y_row, 790, y_start);

                int y_footer = e.MarginBounds.Bottom - 10;
                font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Regular);
                text = "ผู้พิมพ์." + f_login.nameuser_st + "  " + DateTime.Now.ToString();
                e.Graphics.DrawString(text, font_1, drawBrush, 10, y_footer);
            }

        }

        /// <summary>
        /// Draws the same title, patient header and column headings as printDocument1_PrintPage,
        /// but no grid rows, footer or HasMorePages handling.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e) {
            an = oi.ipd.dtiptan_hn(hn.Text).Rows[0]["an"].ToString();

            // หัวใบ
            System.Data.DataTable dtois = oi.ipd.dtipt_main(an);
            string ptname = dtois.Rows[0]["ptname"].ToString();
            string nameward = dtois.Rows[0]["nameward"].ToString();
            string age_y = dtois.Rows[0]["age_y"].ToString();
            string regdate = dtois.Rows[0]["regdate"].ToString();
            string pttypename = dtois.Rows[0]["pttypename"].ToString();
            string drugallergy = dtois.Rows[0]["drugallergy"].ToString();

            Font font_1;
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            string fonts = "TH SarabunPSK";
            System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.Color.Black);
            System.Drawing.Pen pb = new System.Drawing.Pen(System.Drawing.Color.Black);
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            string text = "ใบการให้ยา[MAR] โรงพยาบาลตัวอย่าง จากแผนก[ER]";
            Rectangle rect = new Rectangle(10, 10, 790, 40);
            e.Graphics.DrawRectangle(pb, rect);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            e.Graphics.DrawString(text, font_1, new SolidBrush(Color.Black), rect, format);
            y_start = 60;

            //row1
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "ชื่อ - สกุล " + namept.Text + "\tอายุ " + age_y + " ปี  HN " + hn.Text + " AN " + an + " Ward " + nameward + "";
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            // row2
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "วันที่ Admit  " + regdate + " สิทธิการรักษา  " + pttypename;
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            // row3
            font_1 = new Font(fonts, 14, System.Drawing.FontStyle.Bold);
            text = "ประวัติการแพ้ยา " + drugallergy;
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);
            y_start += 25;

            e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
            int store_y_row = y_start;
            y_start += 5;
            // ROW
            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ลำดับ ";
            e.Graphics.DrawString(text, font_1, drawBrush, 10, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "รายการยา / วิธีใช้ ";
            e.Graphics.DrawString(text, font_1, drawBrush, 60, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "  ";
            e.Graphics.DrawString(text, font_1, drawBrush, 400, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 1 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 480, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 2 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 560, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 3 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 640, y_start);

            font_1 = new Font(fonts, 14, FontStyle.Bold);
            text = "ครั้งที่ 4 ";
            e.Graphics.DrawString(text, font_1, drawBrush, 720, y_start);

            y_start += 30;
            e.Graphics.DrawLine(pb, 10, y_start, 790, y_start);
            y_start += 5;
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Double-clicking clears the HN so a new one can be typed; the name label and cached an
        /// are left unchanged until the next Enter.
        /// </summary>
        private void hn_DoubleClick(object sender, EventArgs e) {
            hn.Text = "";
            hn.Focus();
        }

        /// <summary>
        /// Focus is set again here because the call in Load runs before the form is visible, when
        /// the box cannot yet take focus.
        /// </summary>
        private void f_er_print_Shown(object sender, EventArgs e) {
            hn.Focus();
        }
    }
}
