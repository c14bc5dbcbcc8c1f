/*
 * Looks up today's visit for a patient by HN, offers autocomplete for the doctor and printing-user
 * names, lists installed printers, and prints a one-page Thai form drawn directly with GDI+. Load
 * fills the two autocomplete lists and the printer combo. hn_KeyDown queries the visit and copies
 * name, age, ID number and HN into both the text boxes and the private string fields.
 * button1_Click validates the inputs and calls Print, which raises printDocument1_PrintPage; that
 * handler reads the private fields for the patient lines and the text boxes for the signature
 * names. Ticking or unticking checkBox1 clears the patient data so a blank form can be printed
 * without an HN.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Drawing.Printing;
using System.Timers;
using System.Windows.Forms;
using MySqlConnector;

namespace PharMS
{
    public partial class f_nurse_drugstroe : Form
    {
        /// <summary>
        /// Result of the most recent HN lookup; the load handler declares its own local tables
        /// instead of using this field.
        /// </summary>
        System.Data.DataTable dt;
        /// <summary>
        /// Snapshots of the last successful lookup, read by the page handler for the patient line
        /// and the ID number line. They change only in hn_KeyDown and checkBox1_CheckedChanged, so
        /// text typed directly into the boxes does not reach those printed lines. hn_ starts null
        /// and prints as empty text.
        /// </summary>
        string hn_ ;
        string ptname_ = "";
        string age_ = "";
        string cid_ = "";
        public f_nurse_drugstroe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads: two queries on opduser feed the autocomplete lists,
        /// installed printers fill the combo, and the logged-in name becomes the default printing
        /// user. A name that appears twice in the table is added to a list twice.
        /// </summary>
        private void f_nurse_drugstroe_Load(object sender, EventArgs e)
        {
            //ชื่อหมอ
            AutoCompleteStringCollection acsc = new AutoCompleteStringCollection();
            // Only users whose groupname contains the same Thai word as the doctor label are
            // offered for the doctor box, ordered by name.
            DataTable dt = ConnectionStr.executsql("select *\n"
                    + "FROM\n"
                    + "opduser\n"
                    + "where groupname like '%แพทย์%'\n"
                    + "order by name ");
            foreach (DataRow r0 in dt.Rows)
            {
                acsc.Add(r0["name"].ToString());
            }
            // SuggestAppend with CustomSource both drops down matches and completes typed text
            // from acsc; free text that is not in the list is still accepted.
            this.docname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.docname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.docname.AutoCompleteCustomSource = acsc;
            //ผู้พิมพ์
            AutoCompleteStringCollection acsc2 = new AutoCompleteStringCollection();
            // No filter here, so every opduser name is a candidate for the printing-user box.
            DataTable dt2 = ConnectionStr.executsql("select *\n"
                    + "FROM\n"
                    + "opduser\n"
                    + "order by name ");
            foreach (DataRow r2 in dt2.Rows)
            {
                acsc2.Add(r2["name"].ToString());
            }
            this.username.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.username.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.username.AutoCompleteCustomSource = acsc2;



            // InstalledPrinters yields printer names as strings; the chosen name is later assigned
            // to PrinterSettings.PrinterName unchanged.
            foreach (string strPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                prt_n_drugstroe.Items.Add(strPrinter.ToString());
            }

            // Set after the lists so the user box opens with the logged-in name, read from a
            // static field on the login form; if that value is empty, the print button refuses to
            // print until a name is typed.
            this.username.Text = f_login.nameuser_st;
        }

        /// <summary>
        /// Runs on every key press in the HN box, not only Return. On Return, hn_return first
        /// replaces the text, then the lookup query runs on whatever the box holds at that moment.
        /// For any other key, the query uses the text from before that key takes effect, because
        /// KeyDown fires before the box updates. Typing a fourth digit, for example, queries the
        /// three-digit value.
        /// </summary>
        private void hn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                hn.Text = PharMS.oi.opdipd.hn_return(hn.Text);
            }
            // Matches visits for this HN on the server's current date only. pttype is left-joined
            // so a visit without a known type still returns. GROUP_CONCAT joins the type names
            // from several visits that day into one comma-separated string, and the GROUP BY
            // yields one row per patient.
            dt = ConnectionStr.executsql("select v.hn,concat(p.pname,p.fname,' ',p.lname) as ptname\n"
                + ",GROUP_CONCAT(pt.`name`) as pttypename, v.age_y,p.cid \n"
                + "FROM\n"
                + "vn_stat v\n"
                + "join patient p on p.hn=v.hn\n"
                + "left OUTER join  pttype pt on pt.pttype=v.pttype\n"
                + "where v.hn = '" + MySqlHelper.EscapeString(hn.Text) + "'\n"
                + "and v.vstdate = '" + PharMS.oi.opdipd.date_server() + "'\n"
                + "group by v.hn, p.pname, p.fname, p.lname, v.age_y, p.cid ");
            // Columns 1 and 2 are read by position, so the SELECT order (hn, ptname, pttypename,
            // age_y, cid) must stay as written.
            if (dt.Rows.Count > 0)
            {
                ptname.Text = dt.Rows[0][1].ToString();
                ptname_ = dt.Rows[0][1].ToString();
                pttypename.Text = dt.Rows[0][2].ToString();
                age.Text = dt.Rows[0]["age_y"].ToString();
                age_ = dt.Rows[0]["age_y"].ToString();
                cid.Text = dt.Rows[0]["cid"].ToString();
                cid_ = dt.Rows[0]["cid"].ToString();
                // hn_ takes the box text after any Return normalisation, so the printed HN matches
                // the value the query used.
                hn_ = hn.Text;
            }
            else
            {
                // No visit today for this HN: every patient box and snapshot is cleared. Unless
                // blank mode is on, this also blocks printing, because the patient-name check in
                // button1_Click then fails.
                ptname.Text = ""; ptname_ = ""; pttypename.Text = ""; age.Text = ""; age_ = ""; cid.Text = ""; cid_ = ""; hn_ = "";
            }
        }

        /// <summary>
        /// Validates in a fixed order and shows one message per click: doctor name, printing user,
        /// then HN and patient name unless blank mode is ticked, and finally the printer. Only when
        /// every check passes is the printer set and Print called.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (docname.Text == "")
            {
                MessageBox.Show("กรุณากรอก ชื่อแพทย์");
            }
            else if (username.Text == "")
            {
                MessageBox.Show("กรุณากรอก ชื่อผู้พิมพ์");
            }
            else
            {
                // In blank-form mode the patient checks are skipped, because
                // checkBox1_CheckedChanged has already emptied those fields.
                if (checkBox1.Checked == false)
                {
                    if (hn.Text == "")
                    {
                        MessageBox.Show("กรุณากรอก HN");
                        return;
                    }
                    if (ptname.Text == "")
                    {
                        MessageBox.Show("ระบุชื่อ HN");
                        return;
                    }
                }

                // The combo accepts free text, so any typed name passes this check; only empty
                // text is refused.
                if (prt_n_drugstroe.Text == "")
                {
                    MessageBox.Show("กรุณากรอก เลือกเครื่องพิมพ์");
                }
                else
                {
                    // PrinterName must be set before Print, which raises PrintPage to draw the
                    // page.
                    printDocument1.PrinterSettings.PrinterName = prt_n_drugstroe.Text;
                    printDocument1.Print();
                }

            }
        }

        /// <summary>
        /// Draws the whole form on one page at fixed coordinates; HasMorePages is never set, so
        /// printing ends after this call. xy is the running top of the current line in page units
        /// (hundredths of an inch by default for printer graphics). It starts at 20, and each step
        /// adds between 20 and 60: 20 for the title box, 80 for the date box, 110 for the patient
        /// line and 140 for the ID line.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

            Font drawFont;
            string drawString;

            SolidBrush drawBrush = new SolidBrush(Color.Black);
            SolidBrush drawBrush1 = new SolidBrush(Color.Black);
            string fontName = "TH SarabunPSK";
            Pen blackPen = new Pen(Color.Black);
            Pen whitePen = new Pen(Color.White);
            int xy = 20;
            // The title box starts at x 20, is 50 tall, and takes its width from the right-margin
            // coordinate. The white pen makes its outline invisible on white paper, so only the
            // centred text shows.
            Rectangle row222 = new Rectangle(20, xy, e.MarginBounds.Right, 50);

            //พื้น top
            e.Graphics.DrawRectangle(whitePen, row222);
            // One StringFormat is shared by all boxed text on the page; Center on both axes places
            // the two-line title in the middle of row222.
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            drawString = "หนังสือเข้าร่วมและยินยอมให้เปิดเผยข้อมูลด้านสุขภาพของบุคคล" + Environment.NewLine + "ตามโครงการลดความแออัดในโรงพยาบาลโดยร้านยาแผนปัจจุบัน";
            drawFont = new Font(fontName, 14, FontStyle.Bold);
            e.Graphics.DrawString(drawString, drawFont, new SolidBrush(Color.Black), row222, format);

            xy = xy + 60;

            Rectangle row333 = new Rectangle(20, xy, 750, 50);
            format.Alignment = StringAlignment.Far;
            format.LineAlignment = StringAlignment.Far;
            // The server date is parsed with Convert.ToDateTime and formatted with the th-TH
            // culture, whose default calendar is Thai Buddhist, so the year prints 543 above the
            // Gregorian year. Far alignment on both axes puts these two lines at the bottom-right
            // of the 750 by 50 box.
            drawString = "เขียนที่ ศูนย์สุขภาพตัวอย่าง" + Environment.NewLine + "วันที่  " + Convert.ToDateTime(oi.opdipd.date_server()).ToString("dd MMMM yyyy", new CultureInfo("th-TH"));
            drawFont = new Font(fontName, 14, FontStyle.Bold);
            e.Graphics.DrawString(drawString, drawFont, new SolidBrush(Color.Black), row333, format);



            // The date box spans 80 to 130 vertically, but this step adds only 30, so the patient
            // line starts at 110 on the left side of that band.
            xy += 30;
            // Any exception while drawing the patient line is swallowed so the rest of the page
            // still prints. The name, age and HN come from the lookup snapshots, not from the text
            // boxes.
            try
            {
                drawFont = new Font(fontName, 14, FontStyle.Regular);
                drawString = "1. ข้าพเจ้า " + ptname_ + " อายุ " + age_ + " ปี เบอร์โทรศัพท์............................. HN " + hn_;
                e.Graphics.DrawString(drawString, drawFont, drawBrush, 15, xy);
            }
            catch (Exception ex)
            {
            }

            // Empty 20 by 20 rectangles are tick boxes for handwriting; the label text starts just
            // to the right of each box.
            xy += 30;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "เลขบัตรประชาชน " + cid_;
            // Uses the regular 14-point font assigned in the try block; only the title and date
            // above were bold.
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 45, xy);

            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "อื่นๆ เช่น หนังสือเดินทาง .........................................";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 45, xy);

            xy += 20;
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ในฐานะ ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 80, xy, 20, 20);

            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ผู้ป่วย ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);


            xy += 30;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 80, xy, 20, 20);

            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ผู้มีอำนาจกระทำแทนผู้ป่วยเกี่ยวข้องเป็น.............................ของผู้ป่วย ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            // From here the proxy section prints only dotted lines for handwriting; no lookup data
            // is filled in.
            xy += 20;
            //ชื่อ

            drawString = "ชื่อผู้ป่วย..............................................................................................";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);


            xy += 20;
            //เลขบัตร
            drawString = "เลขประจำตัวประชาชน...............................................อายุ.............ปี          ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 110, xy, 20, 20);
            drawString = "ผู้ป่วยไม่สามารถให้ความยินยอมด้วยตนเองได้        ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 135, xy);

            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 110, xy, 20, 20);
            drawString = "ผู้ป่วยเป็นคนวิกลจริตหรือไร้ความสามารถ        ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 135, xy);


            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 110, xy, 20, 20);
            drawString = "ผู้ป่วยเป็นคนเสมือนไร้ความสามารถ         ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 135, xy);

            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 110, xy, 20, 20);
            drawString = "ผู้ป่วยยังไม่บรรลุนิติภาวะ         ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 135, xy);

            xy += 20;
            drawString = "๒. ข้าพเจ้ามีความประสงค์เข้าร่วมโครงการลดความแออัดในโรงพยาบาล โดยร้านยาแผนปัจจุบัน";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "   โดยยินดีไปรับยาที่ร้านยา..........  ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);


            // Pharmacy choices form a grid of up to three columns, with boxes at x 25, 200 and 370
            // and text at 50, 230 and 400, in rows 25 apart; the last two rows hold two entries
            // each.
            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 1";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 50, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 200, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 2";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 230, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 370, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 3";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 400, xy);

            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 4";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 50, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 200, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 5";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 230, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 370, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 6";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 400, xy);

            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 7";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 50, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 200, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 8";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 230, xy);

            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 25, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 9";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 50, xy);
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 200, xy, 20, 20);
            drawString = "ร้านยาตัวอย่าง 10";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 230, xy);

            xy += 25;
            drawString = "รูปแบบการรับที่ร้านขายยาเป็นแบบ(แพทย์เป็นผู้พิจารณา)";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 25;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 50, xy, 20, 20);
            drawString = "รับยาครั้งเดียวที่ร้านขายยา";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 70, xy);

            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 50, xy, 20, 20);
            drawString = "นัด...........เดือน รับยาที่ร้านขายยาทุก ...... เดือน  เลือกครั้งแรกรับที่ --โรงพยาบาล/ร้านยา--- ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 70, xy);

            xy += 20;
            drawString = "เจ้าหน้าที่ของศูนย์สุขภาพตัวอย่างได้อธิบายและข้าพเจ้าทราบข้อมูลเป็นอย่างดีแล้ว";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "3. การให้ความยินยอมเกี่ยวกับการเข้าร่วมโครงการ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ข้าพเจ้า ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 80, xy, 20, 20);
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ยินยอมให้ศูนย์สุขภาพตัวอย่าง เปิดเผยข้อมูลด้านสุขภาพเกี่ยวกับการรักษา ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            xy += 20;
            drawString = "พยาบาล เพื่อประกอบการจ่ายยาแก่ร้านยา";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            xy += 20;
            ////เลือก
            e.Graphics.DrawRectangle(blackPen, 80, xy, 20, 20);
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            drawString = "ยินยอมให้ผู้ถือใบสั่งยาของแพทย์และบัตรผู้ป่วยสามารถรับยาแทน  ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            xy += 20;
            drawString = "โดยผู้รับยาแทนจะต้องแสดงบัตรประชาชนด้วย*";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 110, xy);

            xy += 30;
            drawString = "๔. ข้าพเจ้ามีสิทธิที่จะบอกเลิกหนังสือเข้าร่วมโครงการนี้ได้ และโดยแจ้งความประสงค์";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "กลับมารับยาที่ศูนย์สุขภาพตัวอย่างเช่นเดิมได้ โดยไม่มีผลลบล้างความยินยอม";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "ซึ่งได้กระทำไปแล้วก่อนหน้านั้น";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "๕. หากระหว่างช่วงการรับยาที่ร้านขายยาหากมีอาการผิดปกติ ที่จำเป็นต้องพบแพทย์ ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "   ผู้ป่วยสามารถเข้ามารักษาตัวที่ศูนย์สุขภาพตัวอย่างได้โดยไม่ต้องไปรับยาที่ร้านขายยาได้ ";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            // Each signature block draws the dotted line and then a name at the same y, indented
            // with tabs and spaces so it falls inside the brackets. This name comes from
            // ptname.Text rather than ptname_, so editing the box changes only this line.
            xy += 40;
            drawString = "\tลงชื่อ.....................................................ผู้ป่วย/ผู้มีอำนาจกระทำแทน";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "\t    (...................................................)";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);
            drawString = "\t          " + ptname.Text;
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 40;
            drawString = "\tลงชื่อ.....................................................ผู้แทนโรงพยาบาล(แพทย์ผู้ตรวจ)";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "\t    (...................................................)";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);
            // The doctor name is whatever the user typed or picked from the autocomplete list;
            // button1_Click makes sure it is not empty.
            drawString = "\t          " + docname.Text;
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 40;
            drawString = "ลงชื่อ.............................................พยาบาล        ลงชื่อ.................................................เภสัชกร";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            xy += 20;
            drawString = "   (.............................................)                           (..................................................)";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);
            // The printing user from the username box is placed under the left bracket only; the
            // right bracket stays blank for handwriting.
            drawString = "             " + username.Text;
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);
            xy += 60;
            drawString = "*หมายเหตุ : ผู้รับยาแทนควรเป็นบุคคลที่บรรลุนิติภาวะแล้ว";
            e.Graphics.DrawString(drawString, drawFont, drawBrush, 25, xy);

            ///****** ขวา*/
            Rectangle rect = new Rectangle(550, 150, e.MarginBounds.Right, 250);
            // The right-hand panel sits at x 550, y 150, is 250 tall, and takes its width from the
            // right-margin coordinate. DrawString wraps the criteria text inside this rectangle
            // and clips whatever does not fit.
            e.Graphics.DrawRectangle(blackPen, rect);

            // format still holds the Far alignment set for the date box, so it must be reset to
            // Near here; otherwise the list would hug the panel's bottom-right corner.
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
            drawString = "เกณฑ์การคัดกรองผู้ป่วยเบื้องต้น " + Environment.NewLine + "1.ผู้ป่วยสิทธิหลักประกันสุขภาพ " + Environment.NewLine + "2.แพทย์วินิจฉัยเป็น เบาหวาน ความดันโลหิตสูง" + Environment.NewLine +
                " หอบหืดและปอดอุดกั้นเรื้อรัง " + Environment.NewLine + "3.ไม่ได้รับรายการยาดังต่อไปนี้ " + Environment.NewLine + "- รายการยาแช่เย็น " + Environment.NewLine + "- ยาเสพติด / วัตถุออกฤทธิ์ " + Environment.NewLine + "- ยา Therapeutic index แคบ "
                + Environment.NewLine + "- ไม่เปลี่ยนแปลงวิธีการบริหารยา " + Environment.NewLine + "- ไม่ได้รับการเปลี่ยนรายการยา " + Environment.NewLine + "4.มียาเดิมเหลืออย่างน้อย 5 วัน " + Environment.NewLine;
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            e.Graphics.DrawString(drawString, drawFont, drawBrush1, rect, format);

            // The second panel starts at y 400, where the first ends (150 plus 250), and is 700
            // tall to hold the longer list. Text beyond the rectangle is clipped rather than
            // continued on another page.
            Rectangle rect1 = new Rectangle(550, 400, e.MarginBounds.Right, 700);
            e.Graphics.DrawRectangle(blackPen, rect1);

            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
            drawString = "เกณฑ์การคัดเลือกผู้ป่วยเพื่อรับยา" + Environment.NewLine + "และเติมยาที่ร้านขายยา " + Environment.NewLine + "ผู้ป่วยโรคเบาหวานและหรือ" + Environment.NewLine +
                "ความดันโลหิตสูง " + Environment.NewLine + "- ระดับน้ำตาล FBS น้อยกว่า 180 mg % " + Environment.NewLine + "  หรือ HbA1C น้อยกว่า 8 " + Environment.NewLine + "- eGFR มากกว่า 60 ml / min "
                + Environment.NewLine + "- BP น้อยกว่า 140 / 90 mmHg " + Environment.NewLine + "- ตามความเห็นของแพทย์  " + Environment.NewLine + "ผู้ป่วยหืดและปอดอุดกั้นเรื้อรัง  " + Environment.NewLine +
                "- ไม่ใช่ผู้ป่วยหอบหืดรายใหม่  " + Environment.NewLine + "- ญาติขอรับยาแทน  " + Environment.NewLine + "- ไม่มีอาการหอบกำเริบเฉียบพลันจนต้อง" + Environment.NewLine +
                "  เข้าห้องฉุกเฉินหรือนอนโรงพยาบาล " + Environment.NewLine + "  ในช่วง 1 เดือน " + Environment.NewLine + "- ไม่ใช้ยาขยายหลดลมเพื่อบรรเทาอาการหอบกำเริบ" + Environment.NewLine +
                "  ในช่วง 1 เดือน " + Environment.NewLine + "- CxR today ไม่ต้องรอผล " + Environment.NewLine + "- ไม่มีอาการเหนื่อย หอบ หรือเจ็บแน่นหน้าอก" + Environment.NewLine + "- ไม่มีรายการตรวจเลือดยกเว้น FBS " + Environment.NewLine +
                "  (และต้อง < 180 mg %)" + Environment.NewLine + " * ไม่ต้องรอตรวจ พบพยาบาล และ เภสัชกร" + Environment.NewLine + "   รับยา/ส่งรับยาร้านขายยาได้ " + Environment.NewLine +
                "แนวทางการส่งผู้ป่วยกลับเพื่อปรึกษาแพทย์" + Environment.NewLine + "- ระดับน้ำตาล FBS มากกว่า 180 mg %" + Environment.NewLine + "- BP มากกว่า 140 / 90 mmHg" + Environment.NewLine + 
                "- มีอาการหอบกำเริบเฉียบพลันจนต้อง" + Environment.NewLine + "  เข้าห้องฉุกเฉินหรือนอนโรงพยาบาล " + Environment.NewLine + "- ใช้ยาขยายหลอดลมเพื่อบรรเทาอาการทุกวัน " + Environment.NewLine + 
                "- เกิดภาวะแทรกซ้อน " + Environment.NewLine + "- มีปัญหาจากการใช้ยา ที่จำเป็นต้อง" + Environment.NewLine + "  ปรับเปลี่ยนการรักษาหรือการรักษาเพิ่มเติม " + Environment.NewLine;
            drawFont = new Font(fontName, 14, FontStyle.Regular);
            e.Graphics.DrawString(drawString, drawFont, drawBrush1, rect1, format);
        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires on both ticking and unticking. Either way the HN, name, ID and age boxes and their
        /// snapshots are cleared, while the insurance-type box keeps its text. After unticking, the
        /// user must look up the HN again before button1_Click will print.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            hn.Text = "";
            ptname.Text = "";
            cid.Text = "";
            age.Text = "";
            hn_ = "";
            ptname_ = "";
            cid_ = "";
            age_ = "";
        }
    }
}
