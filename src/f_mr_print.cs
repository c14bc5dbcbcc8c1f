/*
 * Windows Forms dialog for reviewing a patient's earlier dispensed drugs before an admission,
 * ticking the relevant ones, recording an outcome for the admission number and printing a
 * reconciliation form. load_mr fills the grid from the visit headers returned by oi.mr.dtmr_head,
 * one block of rows per outpatient visit or discharge order, then re-ticks drugs already saved in
 * my_tbl_mr_detail for the same admission. Each action button deletes or checks the
 * my_tbl_mr_consult row keyed by an_mr and writes a new one with a status code, which printMRnew
 * later reads back as check_first to choose a Crystal Reports layout and message. The three
 * PrintPage handlers draw forms by hand with GDI+ and share the y_start field as a vertical
 * cursor; printDocument1 also keeps pageno and totalnumber between the pages of one job. Login
 * details come from static fields on f_login, and the patient number comes from the shared
 * oi.mr.hn_new, which Hn_mr_KeyDown can change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PharMS
{
    /// <summary>
    /// Form whose hn_mr, an_mr, wardname, pt_name, regdate and ward text boxes are public so a
    /// caller can fill them before showing it; load_mr and the save buttons read an_mr, regdate and
    /// ward, and the printed forms read hn_mr and wardname.
    /// </summary>
    public class f_mr_print : Form
    {
        /// <summary>
        /// Visit headers for the current HN from oi.mr.dtmr_head; load_mr walks it from the second
        /// row on and takes the latest-receipt day count from that second row.
        /// </summary>
        DataTable dtmr_head;
        /// <summary>
        /// hn, vn and an are overwritten on every pass of the load_mr visit loop; vn keys the
        /// outpatient drug query, and a non-empty an switches that pass to the discharge-order
        /// query instead.
        /// </summary>
        string hn;
        string vn;
        string an;
        string vstdate; 
        string icode;
        string drugname;
        string qty;
        string usage;
        string continuous;
        /// <summary>
        /// spcltyname becomes the department label for an outpatient visit, shown in column 1 of
        /// the visit's first grid row and used by printDocument3 to spot where a visit begins.
        /// </summary>
        string _vstdate; string spcltyname;
        string visit_type;
        /// <summary>
        /// depart holds the label put on a visit's first grid row: the specialty name for an
        /// outpatient visit, or a fixed discharge-drug label when the visit has an admission
        /// number.
        /// </summary>
        string vnan;string depart;
        string _dchdate;
        string date_diff;
        /// <summary>
        /// Filled from the screening query in load_mr and printed on the patient line of
        /// printDocument3; they stay null when no screening row matches, and string concatenation
        /// prints null as nothing.
        /// </summary>
        string height, bw;string age;

        /// <summary>
        /// y_start is the vertical drawing cursor in page units shared by all three PrintPage
        /// handlers, each of which sets it afresh before drawing; countblink counts timer ticks for
        /// the label8 blink.
        /// </summary>
        int y_start,countblink=0;
       
      
        /// <summary>
        /// Login name stored as userlast_print; set only when chkprt is ticked, otherwise it keeps
        /// its earlier value, which is empty on a new form.
        /// </summary>
        string userlast_p = "";
        int itemperpage = 0;
        /// <summary>
        /// Index of the next grid row printDocument1 will examine; it keeps advancing across
        /// PrintPage calls so each new page resumes where the previous one stopped.
        /// </summary>
        int totalnumber = 0;
        /// <summary>
        /// Zero-based page index for printDocument1: page 0 gets the full header block, later pages
        /// only the table header, and the number is drawn at the top left.
        /// </summary>
        int pageno;
        /// <summary>
        /// Column indexes used throughout: 0 visit id (set only on the first row of each visit), 1
        /// department, 2 receive date, 3 drug, 4 usage, 5 quantity, 6 icode, 7 the tick box named
        /// p, 8 receive date as yyyy-mm-dd.
        /// </summary>
        DataGridView dataGridView1;
        private Button button1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem stip_selectall;
        private ToolStripMenuItem strip_cancel;
        private Button bt_save;
        private TextBox textBox1;
        private TextBox textBox2;
        private Button button2;
        private Button button3;
       public  TextBox hn_mr;
      public  TextBox an_mr;
        private Label label1;
        private Label label2;
       public  TextBox wardname;
        private Label label3;
        private Button bt_print;
        private Label label4;
       public  TextBox pt_name;
        /// <summary>
        /// Pharmacist summary text; it is saved as the note column and its hard line count sizes
        /// the note box on the printed forms.
        /// </summary>
        private TextBox note;
        private Label label5;
        /// <summary>
        /// Printer name used by every print path; the Load handler fills it with installed printers
        /// and restores the last choice from user settings.
        /// </summary>
        private ComboBox prtmr;
        private Label label6;
        private Label label7;
        /// <summary>
        /// Screening summary that load_mr builds from the admission's screening record; the user
        /// may edit it, and it is saved as note_screen and printed by printDocument3.
        /// </summary>
        private TextBox txt_opd_screen;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private Button button4;
       public  TextBox regdate;
       public TextBox ward;
        private PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument3;
        private Label label8;
        /// <summary>
        /// Fires every 2000 ms and toggles label8, so the latest-receipt message blinks.
        /// </summary>
        private Timer timer1;
        private Button button5;
        private Button bt_con_other;
        private GroupBox groupBox1;
        private RadioButton r_drug_non_bring;
        private RadioButton r_drug_bring;
        private RadioButton r_drug_bring_un;
        private DataGridViewTextBoxColumn anhn;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn icode_;
        private DataGridViewCheckBoxColumn p;
        private DataGridViewTextBoxColumn date_recieve;
        private DataGridViewTextBoxColumn g_hos_guid;
        /// <summary>
        /// When ticked, the save buttons also print printDocument3 and record the user as
        /// userlast_print; the Load handler ticks it for users outside the pharmacy group.
        /// </summary>
        private CheckBox chkprt;
        /// <summary>
        /// Chooses between an on-screen Crystal Reports preview and direct printing in printMRnew;
        /// its state is kept in user settings.
        /// </summary>
        private CheckBox chk_preview;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; loading waits for the Load event, which runs when the form is
        /// first shown, after any caller has filled the public text boxes.
        /// </summary>
        public f_mr_print()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL string literal by doubling backslashes and then
        /// doubling single quotes, so a\b'c becomes a\\b''c; a null value turns into an empty
        /// literal.
        /// </summary>
        private static string esc_sql(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Records the outcome with status and check_first '1', which printMRnew maps to the
        /// no-chronic-drug message and the crtest1 layout. Consult and detail rows for the
        /// admission are deleted first, so repeated clicks leave one consult row and no saved
        /// drugs. The insert runs before the printer check, so with no printer chosen the record is
        /// still written and the form stays open.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            // Filling userlast_p before the insert is what puts the printing user into
            // userlast_print; with printing off the earlier value is written.
            if (chkprt.Checked)
            {
                userlast_p = f_login.loginname_st;
            }
            // Removing detail rows as well drops any drugs ticked in an earlier save, since this
            // outcome stores none.
            ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");
            ConnectionStr.executsql_intra("delete from my_tbl_mr_detail where an = '" + esc_sql(an_mr.Text) + "'");
            // The note loses its apostrophes before esc_sql, so they vanish instead of being
            // doubled; mr_time and mr_date come from oi.opdipd.time_server and date_server, and
            // the user, department and ot values come from the f_login statics.
            ConnectionStr.executsql_intra("insert INTO\n" +
                "my_tbl_mr_consult\n" +
                "(an,mr_time,mr_date,hn,user,depart,ot,status,user_complet_ad" +
                ",ward,check_first,user_check_first,note,note_screen,userlast_save,userlast_print)\n" +
                "VALUES\n" +
                "('"+ esc_sql(an_mr.Text) +"','"+ oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                ",'"+ esc_sql(oi.mr.hn_new)+ "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','1','','" + esc_sql(ward.Text) + "' " +
                ",'1','" + f_login.loginname_st + "','" + esc_sql(note.Text.Replace("'","")) + "','" + esc_sql(txt_opd_screen.Text) + "','" + f_login.loginname_st + "','"+ userlast_p + "')   ");

            if (prtmr.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                // printDocument3 reads the grid and text boxes while drawing, and
                // PrintDocument.Print runs synchronously, so printing has to finish before Close
                // below.
                if (chkprt.Checked)
                {
                    printDocument3.PrinterSettings.PrinterName = prtmr.Text;
                    printDocument3.Print();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Same sequence as Button2_Click but with status and check_first '0', which printMRnew
        /// maps to the no-drug-history-in-hospital message; here the screening text also has its
        /// apostrophes removed before esc_sql.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (chkprt.Checked)
            {
                userlast_p = f_login.loginname_st;
            }
            ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");
            ConnectionStr.executsql_intra("delete from my_tbl_mr_detail where an = '" + esc_sql(an_mr.Text) + "'");
            ConnectionStr.executsql_intra("insert INTO\n" +
                "my_tbl_mr_consult\n" +
                "(an,mr_time,mr_date,hn,user,depart,ot,status,user_complet_ad" +
                ",ward,check_first,user_check_first,note,note_screen,userlast_save,userlast_print)\n" +
                "VALUES\n" +
                "('" + esc_sql(an_mr.Text) + "','" + oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                ",'" + esc_sql(oi.mr.hn_new) + "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','0','','" + esc_sql(ward.Text) + "' " +
                ",'0','" + f_login.loginname_st + "', '" + esc_sql(note.Text.Replace("'", "")) + "','" + esc_sql(txt_opd_screen.Text.Replace("'", "")) + "','" + f_login.loginname_st + "','" + userlast_p + "')   ");
            if (prtmr.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                if (chkprt.Checked)
                {
                    printDocument3.PrinterSettings.PrinterName = prtmr.Text;
                    printDocument3.Print();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Prints the saved record rather than the screen: printMRnew reads my_tbl_mr_consult and
        /// my_tbl_mr_detail, so nothing comes out unless a save button has already written a
        /// consult row for this AN. The chk_hn_an_true test on HN and AN gates the whole action.
        /// </summary>
        private void Bt_print_Click(object sender, EventArgs e)
        {
            if (!oi.ipd.chk_hn_an_true(hn_mr.Text, an_mr.Text)) {
               return;
            }
            if (prtmr.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                printMRnew();

                // chkprt is set after printing, just before Close, by the same group rule as the
                // Load handler but with Contains on a shorter group name instead of an exact
                // match.
                if (!f_login.groupname_st.Contains("เภสัช"))
                {
                    chkprt.Checked = true;
                }
                else
                {
                    chkprt.Checked = false;
                }
                // Records who printed; when no consult row exists for the AN the UPDATE matches
                // nothing and changes nothing.
                ConnectionStr.executsql_intra("update my_tbl_mr_consult set userlast_print = '"+ f_login.loginname_st + "' where an = '"+ esc_sql(an_mr.Text) + "'");
                this.Close();
            }
        }

        private void An_mr_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, normalizes the typed HN with oi.opdipd.hn_return, writes it to the shared
        /// oi.mr.hn_new that load_mr and every insert read, shows the name from the first column of
        /// the first row dtptname returns, and reloads the grid.
        /// </summary>
        private void Hn_mr_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                hn_mr.Text = oi.opdipd.hn_return(hn_mr.Text);
                oi.mr.hn_new = hn_mr.Text;
                 pt_name.Text= oi.opdipd.dtptname( hn_mr.Text).Rows[0][0].ToString();

                 load_mr();
            }
        }

        /// <summary>
        /// Persists the chosen printer name in user settings; F_mr_print_Load writes it back into
        /// prtmr.Text the next time the form opens.
        /// </summary>
        private void Prtmr_SelectedIndexChanged(object sender, EventArgs e)
        {
            PharMS.Properties.Settings.Default.s_prtmr = prtmr.Text;
            PharMS.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Draws a blank one-page reconciliation form: framed title, patient name, HN and ward with
        /// dotted blanks for age, weight and height, the allergy text, blank lines to write on,
        /// three tick boxes, the note in a box, a table header with five empty rows, and the footer
        /// anchored to the bottom margin. HasMorePages is never set, so the job is one page.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string fonttop = "TH SarabunPSK";
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            Pen blackPen = new Pen(Color.Black);
            Pen blackPen1 = new Pen(Color.Black);

            Font TopFont2 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top2 = "Admission Medication Reconciliation Form       โรงพยาบาลตัวอย่าง";

            // The title frame spans x 10 to 800; the table lines further down run from 10 to 790
            // inside it.
            Rectangle rect = new Rectangle(10, 10, 790, 40);
            e.Graphics.DrawRectangle(blackPen1, rect);

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            e.Graphics.DrawString(str_top2, TopFont2, new SolidBrush(System.Drawing.Color.Black), rect, drawFormat);
          

            y_start = 60;

            Font TopFont3 = new Font(fonttop, 14, FontStyle.Bold);
            // The name comes from column 0 and the allergy line from the drugallergy column of the
            // table dtptname returns for the HN in hn_mr.
            string str_top3 = "ชื่อ - สกุล...." + oi.opdipd.dtptname(hn_mr.Text).Rows [0][0].ToString() 
                +"...HN..." + hn_mr.Text + "....อายุ.........น้ำหนัก.........ส่วนสูง........Ward " 
                + wardname.Text;
            e.Graphics.DrawString(str_top3, TopFont3, drawBrush, 10, y_start);

            Font TopFont4 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top4 = "ประวัติการแพ้    :  " + oi.opdipd.dtptname(hn_mr.Text).Rows[0]["drugallergy"].ToString();
            e.Graphics.DrawString(str_top4, TopFont4, drawBrush, 10, y_start+20);

            Font TopFont5 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top5 = "โรคประจำตัว..................................................................................................................................................................................";
            e.Graphics.DrawString(str_top5, TopFont5, drawBrush, 10, y_start + 40);

            Font TopFont6 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top6 = "อาการสำคัญที่มา..........................................................................................................................................................................";
            e.Graphics.DrawString(str_top6, TopFont6, drawBrush, 10, y_start + 60);

            e.Graphics.DrawRectangle(blackPen, 10, y_start + 80, 20, 20);
            Font TopFont7 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top7 = "นำยาเดิมมาด้วย";
            e.Graphics.DrawString(str_top7, TopFont7, drawBrush, 30, y_start + 80);

            e.Graphics.DrawRectangle(blackPen, 200, y_start + 80, 20, 20);
            Font TopFont8 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top8 = "ไม่ได้นำมาด้วย";
            e.Graphics.DrawString(str_top8, TopFont8, drawBrush, 220, y_start + 80);

            e.Graphics.DrawRectangle(blackPen, 400, y_start + 80, 20, 20);
            Font TopFont9 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top9 = "ติดตามยาเดิม";
            e.Graphics.DrawString(str_top9, TopFont9, drawBrush, 420, y_start + 80);



            // Moves y_start from 60 to 180: the four text lines and the tick row use offsets 0 to
            // 80 from 60, and 40 more units separate them from the section title.
            y_start += 80;
            y_start += 40;
            Font TopFontsr1 = new Font(fonttop, 16, FontStyle.Bold);
            string str_topsr = "การตรวจสอบประวัติการใช้ยาเบื้องต้น";
            e.Graphics.DrawString(str_topsr, TopFontsr1, drawBrush, 15, y_start);

            // Box height is 20 units per hard line plus 20, so a three-line note gives 80 and an
            // empty note (zero lines) gives 20; a long line that wraps on screen still counts as
            // one.
            int nl = note.Lines.Length;
            int noteline = nl * 20 + 20;
            y_start += 40;
            Font TopFontsr2 = new Font(fonttop, 14, FontStyle.Bold);
            string str_topsr2 = note.Text;

            System.Drawing.Rectangle rectsr2 = new Rectangle(10, y_start, 790, noteline);
            e.Graphics.DrawRectangle(blackPen1, rectsr2);

            StringFormat drawFormatsr2 = new StringFormat();
            drawFormatsr2.Alignment = StringAlignment.Near;
            drawFormatsr2.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString(str_topsr2, TopFontsr2, new SolidBrush(System.Drawing.Color.Black), rectsr2, drawFormatsr2);
            // The table header below is drawn at offsets +95 to +160 from here, so it starts 95
            // units under the note box.
            y_start += noteline;
            Font TopFonttb = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb1 = "วันที่รับยา";
            e.Graphics.DrawString(str_toptb1, TopFonttb, drawBrush, 15, y_start+100);

            Font TopFonttb1 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb2 = "แผนก";
            e.Graphics.DrawString(str_toptb2, TopFonttb1, drawBrush, 15, y_start+120);

            Font TopFonttb2 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb3 = "ประวัติยาจากแหล่งอื่น";
            e.Graphics.DrawString(str_toptb3, TopFonttb2, drawBrush, 100, y_start+100);

            Font TopFonttb3 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb4 = "ชื่อยา/ความแรง/รูปแบบ/วิธีใช้/จำนวน";
            e.Graphics.DrawString(str_toptb4, TopFonttb3, drawBrush, 100, y_start+120);

            Font TopFonttb4 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb5 = "สำหรับแพทย์ประจำ Ward";
            e.Graphics.DrawString(str_toptb5, TopFonttb4, drawBrush, 450, y_start+100);

            Font TopFonttb5 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb6 = "";
            e.Graphics.DrawString(str_toptb6, TopFonttb5, drawBrush, 480, y_start+120);

            Font TopFonttb6 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb7 = "ใช้ต่อ";
            e.Graphics.DrawString(str_toptb7, TopFonttb6, drawBrush, 450, y_start+140);

            Font TopFonttb7 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb8 = "หยุด";
            e.Graphics.DrawString(str_toptb8, TopFonttb7, drawBrush, 495, y_start+140);

            Font TopFonttb8 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb9 = "ปรับเปลี่ยน";
            e.Graphics.DrawString(str_toptb9, TopFonttb8, drawBrush, 535, y_start+140);

            Font Table7 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb10 = "สำหรับพยาบาล";
            e.Graphics.DrawString(str_toptb10, Table7, drawBrush, 600, y_start + 100);

            Font Table8 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb11 = "ประจำ Ward";
            e.Graphics.DrawString(str_toptb11, Table8, drawBrush, 600, y_start + 120);

            Font Table9 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb12 = "มื้อสุดท้ายที่ใช้ยา";
            e.Graphics.DrawString(str_toptb12, Table9, drawBrush, 600, y_start + 140);

            Font Table10 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb13 = "สำหรับ";
            e.Graphics.DrawString(str_toptb13, Table10, drawBrush, 700, y_start + 100);

            Font Table11 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb14 = "เภสัชกร";
            e.Graphics.DrawString(str_toptb14, Table11, drawBrush, 700, y_start + 120);

            Font Table12 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb15 = "จำนวนยาเหลือ";
            e.Graphics.DrawString(str_toptb15, Table12, drawBrush, 700, y_start + 140);

            // Column edges sit at x 10, 95, 445, 595, 695 and 790 for date and department, drug,
            // doctor, nurse and pharmacist; lines at 490 and 530 split the doctor column into
            // continue, stop and change.
            e.Graphics.DrawLine(blackPen, 10, y_start + 95, 790, y_start + 95);

            e.Graphics.DrawLine(blackPen, 445, y_start + 120, 595, y_start + 120);
            e.Graphics.DrawLine(blackPen, 445, y_start + 140, 790, y_start + 140);

            e.Graphics.DrawLine(blackPen, 10, y_start + 160, 790, y_start + 160);

            e.Graphics.DrawLine(blackPen, 10, y_start + 95, 10, y_start + 160);
            e.Graphics.DrawLine(blackPen, 95, y_start + 95, 95, y_start + 160);
            e.Graphics.DrawLine(blackPen, 445, y_start + 95, 445, y_start + 160);
            e.Graphics.DrawLine(blackPen, 595, y_start + 95, 595, y_start + 160);

            e.Graphics.DrawLine(blackPen, 695, y_start + 95, 695, y_start + 160);
            e.Graphics.DrawLine(blackPen, 790, y_start + 95, 790, y_start + 160);

            e.Graphics.DrawLine(blackPen, 490, y_start + 160, 490, y_start + 160);
            e.Graphics.DrawLine(blackPen, 530, y_start + 160, 530, y_start + 160);

            // Five empty rows of 25 units each, so the table ends 125 units below the header's
            // bottom line.
            int rr5 = 0;
            int ys5 = y_start + 160;
            while (rr5 < 5)
            {
                rr5++;
                e.Graphics.DrawLine(blackPen, 10, ys5, 10, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 95, ys5, 95, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 445, ys5, 445, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 595, ys5, 595, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 695, ys5, 695, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 790, ys5, 790, ys5 + 25);

                e.Graphics.DrawLine(blackPen, 490, ys5, 490, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 530, ys5, 530, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 10, ys5 + 25, 790, ys5 + 25);
                ys5 += 25;
            }
            // The footer rows are placed 60, 30 and 10 units above the bottom margin, independent
            // of how far the table above reached.
            int ys51 = e.MarginBounds.Bottom - 60;
            int ys52 = e.MarginBounds.Bottom - 30;
            int ys53 = e.MarginBounds.Bottom - 10;
            Font inv2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2 = "ที่มาของข้อมูลยา";
            e.Graphics.DrawString(str2, inv2, drawBrush, 10, ys51);

            e.Graphics.DrawRectangle(blackPen, 120, ys51, 20, 20);
            Font inv2r0 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r0 = "ผู้ป่วย/ญาติแจ้ง";
            e.Graphics.DrawString(str2r0, inv2r0, drawBrush, 140, ys51);

            e.Graphics.DrawRectangle(blackPen, 260, ys51, 20, 20);
            Font inv2r1 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r1 = "ซองบรรจุยา";
            e.Graphics.DrawString(str2r1, inv2r1, drawBrush, 280, ys51);

            e.Graphics.DrawRectangle(blackPen, 400, ys51, 20, 20);
            Font inv2r2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r2 = "OPD Card / Computer";
            e.Graphics.DrawString(str2r2, inv2r2, drawBrush, 420, ys51);

            e.Graphics.DrawRectangle(blackPen, 600, ys51, 20, 20);
            Font inv2r3 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r3 = "อื่นๆ..............";
            e.Graphics.DrawString(str2r3, inv2r3, drawBrush, 620, ys51);

            Font inv3 = new Font(fonttop, 14, FontStyle.Regular);
            string str3 = "ผู้ให้ข้อมูล...............................(พยาบาลประจำ ward)  \t(เภสัชกร).............................................\t(แพทย์)..................................(รับทราบข้อมูล)";
            e.Graphics.DrawString(str3, inv3, drawBrush, 10, ys52);

            Font inv4r4 = new Font(fonttop, 14, FontStyle.Regular);
            // The printing user comes from f_login.nameuser_st, with the current local time
            // formatted by the current culture.
            string str2r4 = "ผู้พิมพ์." + f_login.nameuser_st + "  "+ DateTime.Now.ToString();
            e.Graphics.DrawString(str2r4, inv4r4, drawBrush, 10, ys53);
        }

        /// <summary>
        /// Sends two jobs to the chosen printer: the ticked drugs over as many pages as needed
        /// through printDocument1, then the blank form through printDocument2. printDocument1
        /// starts from pageno and totalnumber as they stand, which are zero on a newly created
        /// form.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            if (prtmr.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                printDocument1.PrinterSettings.PrinterName = prtmr.Text;
                printDocument1.Print();
               
                
                printDocument2.PrinterSettings.PrinterName = prtmr.Text;
                printDocument2.Print();
             }

        }
        /// <summary>
        /// With the 2000 ms interval, label8 is hidden on odd ticks and shown on even ones, so it
        /// is off for two seconds and on for two; the first tick turns countblink to 1 and hides
        /// it.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            countblink++;
            if (countblink % 2 == 0)
            {
                label8.Visible = true;
            }
            else
            {
                label8.Visible = false;
            }
        }

        /// <summary>
        /// Records the outcome with status and check_first '4', which printMRnew turns into a
        /// prompt to take more history about chronic drugs from another facility. Existing consult
        /// and detail rows are deleted first, and the record is written before the printer check.
        /// </summary>
        private void Bt_con_other_Click(object sender, EventArgs e)
        {
            if (chkprt.Checked) {
                userlast_p = f_login.loginname_st;
            }
            ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");
            ConnectionStr.executsql_intra("delete from my_tbl_mr_detail where an = '" + esc_sql(an_mr.Text) + "'");

            // The screening text has apostrophes turned into spaces and double quotes removed
            // before esc_sql; the note here keeps its apostrophes, which esc_sql doubles.
            string tmp1 = txt_opd_screen.Text.Replace("'", " ");
            tmp1 = tmp1.Replace("\"", "");
            string strsql = "insert INTO\n" +
                "my_tbl_mr_consult\n" +
                "(an,mr_time,mr_date,hn,user,depart,ot,status,user_complet_ad" +
                ",ward,check_first,user_check_first,note,note_screen,userlast_save,userlast_print)\n" +
                "VALUES\n" +
                "('" + esc_sql(an_mr.Text) + "','" + oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                ",'" + esc_sql(oi.mr.hn_new) + "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','4','','" + esc_sql(ward.Text) + "' " +
                ",'4','" + f_login.loginname_st + "','" + esc_sql(note.Text) + "','" + esc_sql(tmp1) + "','" + f_login.loginname_st + "','" + userlast_p + "')   ";
            // The statement text is also left in the shared oi.opdipd.sql field before it runs.
            oi.opdipd.sql = strsql;
            ConnectionStr.executsql_intra(strsql);

            if (prtmr.Text == "")
            {
                MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
            }
            else
            {
                if (chkprt.Checked)
                {
                    printDocument3.PrinterSettings.PrinterName = prtmr.Text;
                    printDocument3.Print();
                  }
                this.Close();
            }
        }

        private void Label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Records a no-MR outcome with status and check_first '3', but only when no consult row
        /// exists yet, and closes only in that case; otherwise nothing is written and the form
        /// stays open. No detail rows are touched and nothing is printed. printMRnew has no message
        /// for '3', so a later print gets an empty txtmr and the crtest1 layout.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            DataTable dt2 = ConnectionStr.executsql_intra("select * from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");

            if (dt2.Rows.Count == 0)
            {
                string tmp1 = txt_opd_screen.Text.Replace("'", " ");
                tmp1 = tmp1.Replace("\"", "");
                ConnectionStr.executsql_intra("insert INTO\n" +
                    "my_tbl_mr_consult\n" +
                    "(an,mr_time,mr_date,hn,user,depart,ot,status,user_complet_ad" +
                    ",ward,check_first,user_check_first,note,note_screen)\n" +
                    "VALUES\n" +
                    "('" + esc_sql(an_mr.Text) + "','" + oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                    ",'" + esc_sql(oi.mr.hn_new) + "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','3','','" +
                    esc_sql(ward.Text) + "' " +
                    ",'3','" + f_login.loginname_st + "','" + esc_sql(note.Text) + "','" + esc_sql(tmp1) + "')   ");

                this.Close();
            }
        }

     
        /// <summary>
        /// Draws the one-page form the save buttons print: header with the age, weight and height
        /// from load_mr, the screening text and pharmacist note in boxes sized by their line
        /// counts, one 40-unit row per ticked grid row, then drugs saved with type_local_drug '1',
        /// then three empty rows and the footer anchored to the bottom margin. HasMorePages is
        /// never set, so the job is one page.
        /// </summary>
        private void printDocument3_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string fonttop = "TH SarabunPSK";
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            Pen blackPen = new Pen(Color.Black);
            Pen blackPen1 = new Pen(Color.Black);

            Font TopFonthd = new Font(fonttop, 14, FontStyle.Bold);
            string str_tophd = "Admission Medication Reconciliation Form       โรงพยาบาลตัวอย่าง";

            Rectangle rect = new Rectangle(10, 10, 790, 40);
            e.Graphics.DrawRectangle(blackPen1, rect);

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            e.Graphics.DrawString(str_tophd, TopFonthd, new SolidBrush(System.Drawing.Color.Black), rect, drawFormat);


            y_start = 60;

            Font TopFont3 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top3 = "ชื่อ - สกุล " + oi.opdipd.dtptname(hn_mr.Text).Rows[0][0].ToString()
                + "\t HN "+ hn_mr.Text + "  อายุ " + age+" ปี น้ำหนัก "+ bw+" กก. ส่วนสูง " + height+ " cm. \tWard "
                + wardname.Text;
            e.Graphics.DrawString(str_top3, TopFont3, drawBrush, 10, y_start);

            // The allergy line is printed at 18 points, larger than the 14-point lines around it.
            Font TopFont4 = new Font(fonttop, 18, FontStyle.Bold);
            string str_top4 = "ประวัติการแพ้    :  " + oi.opdipd.dtptname(hn_mr.Text).Rows[0]["drugallergy"].ToString();
            e.Graphics.DrawString(str_top4, TopFont4, drawBrush, 10, y_start + 20);

            e.Graphics.DrawRectangle(blackPen, 10, y_start + 50, 20, 20);
            Font TopFont7 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top7 = "นำยาเดิมมาด้วย";
            e.Graphics.DrawString(str_top7, TopFont7, drawBrush, 30, y_start + 50);

            e.Graphics.DrawRectangle(blackPen, 200, y_start + 50, 20, 20);
            Font TopFont8 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top8 = "ไม่ได้นำมาด้วย";
            e.Graphics.DrawString(str_top8, TopFont8, drawBrush, 220, y_start + 50);

            e.Graphics.DrawRectangle(blackPen, 400, y_start + 50, 20, 20);
            Font TopFont9 = new Font(fonttop, 14, FontStyle.Bold);
            string str_top9 = "ติดตามยาเดิม";
            e.Graphics.DrawString(str_top9, TopFont9, drawBrush, 420, y_start + 50);



            // Moves y_start from 60 to 130: the tick row sits at +50 and the screening section
            // title follows 20 units below it.
            y_start += 40;
            y_start += 30;
            Font TopFontsr1 = new Font(fonttop, 16, FontStyle.Bold);
            string str_topsr = "ข้อมูลการคัดกรองจากจุดซักประวัติ";
            e.Graphics.DrawString(str_topsr, TopFontsr1, drawBrush, 15, y_start);

            // Screening box height is 20 units per hard line plus 10, so the three-line text
            // load_mr builds gives a 70-unit box.
            int nlsr = txt_opd_screen.Lines.Length;
            int noteliner = nlsr * 20 + 10;
            //ข้อมูลจาก จุดกรอง
            y_start += 40;
            Font TopFontsr2 = new Font(fonttop, 14, FontStyle.Bold);
            string str_topsr2 = txt_opd_screen.Text;

            System.Drawing.Rectangle rectsr2 = new Rectangle(10, y_start, 790, noteliner);
            e.Graphics.DrawRectangle(blackPen1, rectsr2);

            StringFormat drawFormatsr2 = new StringFormat();
            drawFormatsr2.Alignment = StringAlignment.Near;
            drawFormatsr2.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString(str_topsr2, TopFontsr2, new SolidBrush(System.Drawing.Color.Black), rectsr2, drawFormatsr2);
            y_start += noteliner+20;

            Font TopFont2r = new Font(fonttop, 16, FontStyle.Bold);
            string str_top2r = "ข้อมูลตรวจสอบประวัติยาโดย เภสัชกร";
            e.Graphics.DrawString(str_top2r, TopFont2r, drawBrush, 15, y_start);


            // Note box height is 20 units per hard line plus 40, so an empty note still gets a
            // 40-unit box; it starts 30 units under its section title.
            int nl = note.Lines.Length;
            int noteline = nl * 20 + 40;
            y_start += 30;
            Font TopFontsr4 = new Font(fonttop, 14, FontStyle.Bold);
            string str_topsr4 = note.Text;

            System.Drawing.Rectangle rectsr4 = new Rectangle(10, y_start, 790, noteline);
            e.Graphics.DrawRectangle(blackPen1, rectsr4);

            StringFormat drawFormatsr4 = new StringFormat();
            drawFormatsr4.Alignment = StringAlignment.Near;
            drawFormatsr4.LineAlignment = StringAlignment.Near;
            e.Graphics.DrawString(str_topsr4, TopFontsr4, new SolidBrush(System.Drawing.Color.Black), rectsr4, drawFormatsr4);
            y_start += noteline + 20;

            Font TopFonttb = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb1 = "วันที่รับยา";
            e.Graphics.DrawString(str_toptb1, TopFonttb, drawBrush, 15, y_start);

            Font TopFonttb1 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb2 = "แผนก";
            e.Graphics.DrawString(str_toptb2, TopFonttb1, drawBrush, 15, y_start + 20);

            Font TopFonttb2 = new Font(fonttop, 14, FontStyle.Regular);
            // Counts ticked rows to choose the column caption: with any ticked, it names the
            // hospital from oi.opdipd.hosname(); with none, it reads as history from other
            // sources. The caption is compared again later to decide on a separator row.
            int checkbring = 0;
            string str_toptb3;
            for (int ij = 0; ij < dataGridView1.Rows.Count; ij++)
            {
                if (Convert.ToBoolean(dataGridView1.Rows[ij].Cells[7].Value))
                {
                    checkbring++;
                }
            }
            if (checkbring > 0)
            {
                 str_toptb3 = "ประวัติยาจาก " +oi.opdipd.hosname();
            }
            else
            {
                str_toptb3 = "ประวัติยาจากแหล่งอื่น" ;
            }
            e.Graphics.DrawString(str_toptb3, TopFonttb2, drawBrush, 100, y_start);

            Font TopFonttb3 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb4 = "ชื่อยา/ความแรง/รูปแบบ/วิธีใช้/จำนวน";
            e.Graphics.DrawString(str_toptb4, TopFonttb3, drawBrush, 100, y_start + 20);

            Font TopFonttb4 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb5 = "สำหรับแพทย์ประจำ Ward";
            e.Graphics.DrawString(str_toptb5, TopFonttb4, drawBrush, 450, y_start);

            Font TopFonttb5 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb6 = "การสั่งใช้ยา";
            e.Graphics.DrawString(str_toptb6, TopFonttb5, drawBrush, 480, y_start + 20);

            Font TopFonttb6 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb7 = "ใช้ต่อ";
            e.Graphics.DrawString(str_toptb7, TopFonttb6, drawBrush, 450, y_start + 40);

            Font TopFonttb7 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb8 = "หยุด";
            e.Graphics.DrawString(str_toptb8, TopFonttb7, drawBrush, 495, y_start + 40);

            Font TopFonttb8 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb9 = "ปรับเปลี่ยน";
            e.Graphics.DrawString(str_toptb9, TopFonttb8, drawBrush, 535, y_start + 40);

            Font Table7 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb10 = "สำหรับพยาบาล";
            e.Graphics.DrawString(str_toptb10, Table7, drawBrush, 600, y_start+20-20);

            Font Table8 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb11 = "ประจำ Ward";
            e.Graphics.DrawString(str_toptb11, Table8, drawBrush, 600, y_start+20);

            Font Table9 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb12 = "มื้อสุดท้ายที่ใช้ยา";
            e.Graphics.DrawString(str_toptb12, Table9, drawBrush, 600, y_start + 40);

            Font Table10 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb13 = "สำหรับ";
            e.Graphics.DrawString(str_toptb13, Table10, drawBrush, 700, y_start+20 - 20);

            Font Table11 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb14 = "เภสัชกร";
            e.Graphics.DrawString(str_toptb14, Table11, drawBrush, 700, y_start +20);

            Font Table12 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb15 = "จำนวนยาเหลือ";
            e.Graphics.DrawString(str_toptb15, Table12, drawBrush, 700, y_start + 40);


            // Header band runs from y_start - 5 to y_start + 60 with the same column edges as the
            // blank form.
            e.Graphics.DrawLine(blackPen, 10, y_start -5 , 790, y_start -5);

            e.Graphics.DrawLine(blackPen, 445, y_start + 20, 595, y_start + 20);
            e.Graphics.DrawLine(blackPen, 445, y_start + 40, 790, y_start + 40);

            e.Graphics.DrawLine(blackPen, 10, y_start + 60, 790, y_start + 60);

            e.Graphics.DrawLine(blackPen, 10, y_start -5, 10, y_start + 60);
            e.Graphics.DrawLine(blackPen, 95, y_start - 5, 95, y_start + 60);
            e.Graphics.DrawLine(blackPen, 445, y_start - 5, 445, y_start + 60);
            e.Graphics.DrawLine(blackPen, 595, y_start - 5, 595, y_start + 60);

            e.Graphics.DrawLine(blackPen, 695, y_start - 5, 695, y_start + 60);
            e.Graphics.DrawLine(blackPen, 790, y_start - 5, 790, y_start + 60);

            e.Graphics.DrawLine(blackPen, 490, y_start + 60, 490, y_start + 60);
            e.Graphics.DrawLine(blackPen, 530, y_start + 60, 530, y_start + 60);

            // Drug rows start right under the header band.
            y_start += 60;

            string namedrug,namedrug1;

            namedrug = "";
            namedrug1 = "";
            int noncnt = 0;
            // namedrug holds the date and department label of the visit being walked; noncnt
            // counts labels already printed for that visit. Example: visit rows A (first,
            // unticked), B and C (both ticked): A sets namedrug and resets noncnt to 0, B prints
            // the label and sets noncnt to 1, C prints a blank label.
            for (int rowi = 0; rowi < dataGridView1.Rows.Count; rowi++)
            {
                // A non-empty department cell marks the first row of a visit in the layout load_mr
                // builds, so the label is rebuilt as date over department and the counter reset.
                if (dataGridView1.Rows[rowi].Cells[1].Value.ToString() != "")
                {
                    namedrug = dataGridView1.Rows[rowi].Cells[2].Value.ToString() + "\n" + dataGridView1.Rows[rowi].Cells[1].Value.ToString();
                    noncnt = 0;
                }
                // Only ticked rows are printed; unticked rows still pass through the check above,
                // so the label is ready for the first ticked row of the visit.
                if (Convert.ToBoolean(dataGridView1.Rows[rowi].Cells[7].Value))
                {
                    

                    if (dataGridView1.Rows[rowi].Cells[1].Value.ToString() != "")
                    {
                        namedrug1 = namedrug;
                        noncnt++;
                    }
                    else
                    {
                        
                        // A later row of a visit whose label is already printed gets a blank
                        // label, so each visit's date and department appear once, on its first
                        // ticked row.
                        if (noncnt > 0)
                        {
                            namedrug1 = "" ;

                        }
                        else
                        {
                            namedrug1 = namedrug;
                            noncnt++;
                        }
                    }
                    Font TopFont = new Font(fonttop, 13, FontStyle.Regular);
                    string str_top = namedrug1;
                    e.Graphics.DrawString(str_top, TopFont, drawBrush, 15, y_start);

                    Font TopFont1 = new Font(fonttop, 13, FontStyle.Regular);
                    // Numbers come from the grid index plus one, so ticking the second and fifth
                    // grid rows prints 2. and 5.
                    string str_top1 = (rowi + 1).ToString() + ". " + dataGridView1.Rows[rowi].Cells[3].Value.ToString();
                    e.Graphics.DrawString(str_top1, TopFont1, drawBrush, 100, y_start);

                    Font TopFontd1 = new Font(fonttop, 13, FontStyle.Regular);
                    // Quantity is drawn at x 390 after a # sign, on the same line as the drug
                    // name; usage goes on the line below in 12 points.
                    string str_topd1 = "# " + dataGridView1.Rows[rowi].Cells[5].Value.ToString();
                    e.Graphics.DrawString(str_topd1, TopFontd1, drawBrush, 390, y_start);

                    Font TopFont2 = new Font(fonttop, 12, FontStyle.Regular);
                    string str_top2 = dataGridView1.Rows[rowi].Cells[4].Value.ToString();
                    e.Graphics.DrawString(str_top2, TopFont2, drawBrush, 100, y_start + 20);


                  

                    // Each drug row is 40 units tall; its inner column lines start 5 units above
                    // the row so they meet the line of the row before.
                    e.Graphics.DrawLine(blackPen, 10, y_start + 40, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 10, y_start, 10, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 95, y_start - 5, 95, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 445, y_start - 5, 445, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 595, y_start -5, 595, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 695, y_start - 5, 695, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 790, y_start - 5, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 490, y_start, 490, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 530, y_start, 530, y_start + 40);

                    y_start += 40;
                }
            }

            // Drugs stored for this admission with type_local_drug '1' are listed after the grid
            // rows.
            DataTable dt2 = ConnectionStr.executsql_intra("select * from my_tbl_mr_detail where an = '" +
                esc_sql(an_mr.Text) + "' and type_local_drug = '1' ");
            if (dt2.Rows.Count > 0) {
               
                // When hospital drugs were listed the caption is the hospital one, so a bold
                // separator row naming other sources comes first; when nothing was ticked the
                // header caption already says other sources and the separator is left out.
                if ((str_toptb3 != "ประวัติยาจากแหล่งอื่น"))
                {
                    Font TopFontd1 = new Font(fonttop, 20, FontStyle.Bold);
                    string str_topd1 = "-----ประวัติยาจากแหล่งอื่น-----";
                    e.Graphics.DrawString(str_topd1, TopFontd1, drawBrush, 100, y_start+10);


                    e.Graphics.DrawLine(blackPen, 10, y_start + 40, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 10, y_start, 10, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 95, y_start - 5, 95, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 445, y_start - 5, 445, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 595, y_start - 5, 595, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 695, y_start - 5, 695, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 790, y_start - 5, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 490, y_start, 490, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 530, y_start, 530, y_start + 40);

                    y_start += 40;
                }

             
                // Each stored drug takes a 40-unit row: name, # and qty_opd on the first line and
                // opd_use on the second.
                for (int jh = 0; jh < dt2.Rows.Count; jh++)
                {
                    Font TopFont1 = new Font(fonttop, 13, FontStyle.Regular);
                    string str_top1 = dt2.Rows[jh]["namedrug"].ToString() + " # " + dt2.Rows[jh]["qty_opd"].ToString();
                    e.Graphics.DrawString(str_top1, TopFont1, drawBrush, 100, y_start);

                   
                    Font TopFont2 = new Font(fonttop, 13, FontStyle.Regular);
                    string str_top2 = dt2.Rows[jh]["opd_use"].ToString();
                    e.Graphics.DrawString(str_top2, TopFont2, drawBrush, 100, y_start + 20);

                    e.Graphics.DrawLine(blackPen, 10, y_start + 40, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 10, y_start, 10, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 95, y_start - 5, 95, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 445, y_start - 5, 445, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 595, y_start - 5, 595, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 695, y_start - 5, 695, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 790, y_start - 5, 790, y_start + 40);

                    e.Graphics.DrawLine(blackPen, 490, y_start, 490, y_start + 40);
                    e.Graphics.DrawLine(blackPen, 530, y_start, 530, y_start + 40);

                    y_start += 40;
                }

            }
            //เพิ่มช่องข้าง ล่าง
            int ilimit = 0;
            
            // Three more empty 40-unit rows are added after all listed drugs for entries written
            // by hand.
            while (ilimit < 3)
            {
                 e.Graphics.DrawLine(blackPen, 10, y_start + 40, 790, y_start + 40);

                e.Graphics.DrawLine(blackPen, 10, y_start, 10, y_start + 40);
                e.Graphics.DrawLine(blackPen, 95, y_start - 5, 95, y_start + 40);
                e.Graphics.DrawLine(blackPen, 445, y_start - 5, 445, y_start + 40);

                e.Graphics.DrawLine(blackPen, 595, y_start - 5, 595, y_start + 40);
                e.Graphics.DrawLine(blackPen, 695, y_start - 5, 695, y_start + 40);
                e.Graphics.DrawLine(blackPen, 790, y_start - 5, 790, y_start + 40);

                e.Graphics.DrawLine(blackPen, 490, y_start, 490, y_start + 40);
                e.Graphics.DrawLine(blackPen, 530, y_start, 530, y_start + 40);

                ilimit++;
                y_start += 40;
            }

            // Footer rows are placed from the bottom margin, independent of where the drug rows
            // ended.
            int ys51 = e.MarginBounds.Bottom - 60;
            int ys52 = e.MarginBounds.Bottom - 30;
            int ys53 = e.MarginBounds.Bottom - 10;
            Font inv2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2 = "ที่มาของข้อมูลยา";
            e.Graphics.DrawString(str2, inv2, drawBrush, 10, ys51);

            e.Graphics.DrawRectangle(blackPen, 120, ys51, 20, 20);
            Font inv2r0 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r0 = "ผู้ป่วย/ญาติแจ้ง";
            e.Graphics.DrawString(str2r0, inv2r0, drawBrush, 140, ys51);

            e.Graphics.DrawRectangle(blackPen, 260, ys51, 20, 20);
            Font inv2r1 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r1 = "ซองบรรจุยา";
            e.Graphics.DrawString(str2r1, inv2r1, drawBrush, 280, ys51);

            e.Graphics.DrawRectangle(blackPen, 400, ys51, 20, 20);
            Font inv2r2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r2 = "OPD Card / Computer";
            e.Graphics.DrawString(str2r2, inv2r2, drawBrush, 420, ys51);

            e.Graphics.DrawRectangle(blackPen, 600, ys51, 20, 20);
            Font inv2r3 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r3 = "อื่นๆ..............";
            e.Graphics.DrawString(str2r3, inv2r3, drawBrush, 620, ys51);

            Font inv3 = new Font(fonttop, 14, FontStyle.Regular);
            string str3 = "ผู้ให้ข้อมูล...............................(พยาบาลประจำ ward)  \t(เภสัชกร).............................................\t(แพทย์)..................................(รับทราบข้อมูล)";
            e.Graphics.DrawString(str3, inv3, drawBrush, 10, ys52);

            Font inv4r4 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r4 = "ผู้พิมพ์." + f_login.nameuser_st + "  " + DateTime.Now.ToString();
            e.Graphics.DrawString(str2r4, inv4r4, drawBrush, 10, ys53);
        }

        /// <summary>
        /// Saves the preview choice at once, so printMRnew's viewer-or-printer choice stays the
        /// same on the next opening of the form.
        /// </summary>
        private void chk_preview_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_preview.Checked)
            {
                PharMS.Properties.Settings.Default.preview_chk_mr = true;
            }
            else
            {
                PharMS.Properties.Settings.Default.preview_chk_mr = false;
            }
            PharMS.Properties.Settings.Default.Save();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the ticked drugs with status '2' and closes without printing. When a consult row
        /// already exists the user must confirm; Yes deletes only the consult row, No leaves
        /// everything and returns. Detail rows are written under the admission number in
        /// f_main_ipd.an_st, not an_mr, and this handler deletes none.
        /// </summary>
        private void Bt_save_Click(object sender, EventArgs e)
        {
            DataTable dt2 = ConnectionStr.executsql_intra("select * from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'  ");
            if (dt2.Rows.Count > 0) {
                DialogResult dialogResult = MessageBox.Show("มีการบันทึกข้อมูลแล้ว คุณต้องการลบบันทึกใหม่หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");
                }
             
                else
                {
                    return;
                }
            }
            ConnectionStr.executsql_intra("insert INTO\n" +
                "my_tbl_mr_consult\n" +
                "(an,mr_time,mr_date,hn,user,depart,ot,status,user_complet_ad" +
                ",ward,note)\n" +
                "VALUES\n" +
                "('" + esc_sql(an_mr.Text) + "','" + oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                ",'" + esc_sql(oi.mr.hn_new) + "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','2','','" +
                esc_sql(ward.Text) + "' " +
                ",'" + esc_sql(note.Text) + "')   ");

            for (int rowi = 0; rowi < dataGridView1.Rows.Count; rowi++)
            {
                int qty_ = 0;
                // A row is saved only with a non-null icode cell, a non-null receive-date cell and
                // a ticked box; the blank row load_mr appends supplies only 8 values, so its cell
                // 8 is null and it is skipped.
                if (dataGridView1.Rows[rowi].Cells[6].Value != null && dataGridView1.Rows[rowi].Cells[8].Value != null && Convert.ToBoolean(dataGridView1.Rows[rowi].Cells[7].Value))
                {

                    string namedrug = dataGridView1.Rows[rowi].Cells[3].Value.ToString();
                    string opd_use = dataGridView1.Rows[rowi].Cells[4].Value.ToString();
                    string icode = dataGridView1.Rows[rowi].Cells[6].Value.ToString();
                    // Quantity goes into the SQL unquoted as an integer, so the cell text must
                    // parse as a whole number, or int.Parse throws FormatException after the
                    // consult row and any earlier drug rows have been written.
                    qty_ = int.Parse(dataGridView1.Rows[rowi].Cells[5].Value.ToString());

                    // The hidden textBox2 receives a copy of the statement built without esc_sql
                    // and with an empty an; only the statement below is run.
                    textBox2.Text = "insert into my_tbl_mr_detail " +
                        "(hn,an,icode,namedrug,typemr_ad,opd,opd_use,qty_opd)   values  " +
                        "('" + oi.mr.hn_new + "','','" + icode + "','" + namedrug + "',-1,'1','" + opd_use + "'," + qty_ + ")";

                    ConnectionStr.executsql_intra("insert into my_tbl_mr_detail " +
                        "(hn,an,icode,namedrug,typemr_ad,opd,opd_use,qty_opd)   values  " +
                        "('" + esc_sql(oi.mr.hn_new) + "','" + esc_sql(f_main_ipd.an_st) + "','" + esc_sql(icode) + "','" + esc_sql(namedrug) + "',-1,'1','" + esc_sql(opd_use) + "'," + qty_ + ")");
                }

            }
            this.Close();
        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {


        }

        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Unticks every row and resets row colours: rows carrying a visit id, which load_mr sets
        /// only on a visit's first row, become yellow and the rest white.
        /// </summary>
        private void Strip_cancel_Click(object sender, EventArgs e)
        {
            for (int hi = 0; hi < dataGridView1.Rows.Count; hi++)
            {
                dataGridView1.Rows[hi].Cells[7].Value = false;
                if (dataGridView1.Rows[hi].Cells[0].Value.ToString() != "") {
                    dataGridView1.Rows[hi].DefaultCellStyle.BackColor = Color.Yellow;
                }
                else
                {
                    dataGridView1.Rows[hi].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Ticks every row of the visit whose first row is current. ij counts visit-start rows from
        /// the current row down, and rows are ticked while ij is below 2. Example: with visits
        /// starting at rows 3 and 6, starting on row 3 ticks rows 3, 4 and 5 and stops ticking at
        /// row 6.
        /// </summary>
        private void stip_selectall_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow.Cells[0].Value.ToString() == "")
            {
                MessageBox.Show("กรุณาเลือกช่อง Visit ที่ต้องการ");
            }
            else
            {
               
                int rindex = dataGridView1.CurrentRow.Index;
                int ij = 0;
                for (int hi = rindex; hi < dataGridView1.Rows.Count; hi++)
                {
                    if (dataGridView1.Rows[hi].Cells[0].Value.ToString().Trim() != "") {
                        ij++;
                    }
                    if (ij < 2)
                    {
                        dataGridView1.Rows[hi].Cells[7].Value = true;
                        dataGridView1.Rows[hi].Cells[7].Style.BackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Main save-and-print path: validates HN and AN, needs at least one grid row and one of
        /// the three brought-drugs options, then replaces the consult and detail rows for the AN
        /// with the screen contents and ticked drugs. It prints printDocument3 and closes only when
        /// chkprt is ticked; otherwise the form stays open after saving.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!oi.ipd.chk_hn_an_true(hn_mr.Text, an_mr.Text))
            {
                return;
            }


            if (dataGridView1.Rows.Count==0) { return; }

            if (!r_drug_bring.Checked && !r_drug_non_bring.Checked && !r_drug_bring_un.Checked) {
                MessageBox.Show("โปรดตรวจสอบการนำยามาของผู้ป่วย");

            }
            else
            {
                // bring is '0' for drugs brought, '1' for not brought, and stays empty when the
                // cannot-verify option was chosen.
                string bring = "";
                if(r_drug_bring.Checked){
                    bring = "0";
                }
                else if (r_drug_non_bring.Checked) {
                    bring = "1";
                }



                if (chkprt.Checked) {
                    userlast_p = f_login.loginname_st;
                }
                // Existing consult and detail rows for the AN are removed so the inserts below
                // fully replace any earlier save.
                ConnectionStr.executsql_intra("delete from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "'");
                ConnectionStr.executsql_intra("delete from my_tbl_mr_detail where an = '" + esc_sql(an_mr.Text) + "'");

                string tmp1 = txt_opd_screen.Text.Replace("'", " ");
                tmp1 = tmp1.Replace("\"", "");
                // This insert leaves out status and check_first, so those columns take whatever
                // the table supplies by default; printMRnew's layout and message then depend on
                // that value.
                ConnectionStr.executsql_intra("insert INTO\n" +
                    "my_tbl_mr_consult\n" +
                    "(an,mr_time,mr_date,hn,user,depart,ot,user_complet_ad" +
                    ",ward,note,note_screen,bring,userlast_save,userlast_print)\n" +
                    "VALUES\n" +
                    "('" + esc_sql(an_mr.Text) + "','" + oi.opdipd.time_server() + "','" + oi.opdipd.date_server() + "' " +
                    ",'" + esc_sql(oi.mr.hn_new) + "','" + f_login.loginname_st + "','" + f_login.depcode_st + "','" + f_login.ot_st + "','' " +
                    ",'" +  esc_sql(ward.Text) + "','" + esc_sql(note.Text.Replace("'","")) + "','" + esc_sql(tmp1) + "','"+ bring + "','" + f_login.loginname_st + "','" + userlast_p + "')   ");

                // uh carries the yyyy-mm-dd receive date from cell 8 into date_recieve for each
                // saved drug.
                string uh = "";
                for (int rowi = 0; rowi < dataGridView1.Rows.Count; rowi++)
                {
                    int qty_ = 0;
                    // Same filter as Bt_save_Click: icode and receive-date cells must be non-null
                    // and the box ticked, which excludes the blank trailing row whose cell 8 is
                    // null.
                    if (dataGridView1.Rows[rowi].Cells[6].Value != null && dataGridView1.Rows[rowi].Cells[8].Value != null && Convert.ToBoolean(dataGridView1.Rows[rowi].Cells[7].Value))
                    {

                        string namedrug = dataGridView1.Rows[rowi].Cells[3].Value.ToString();
                        string opd_use = dataGridView1.Rows[rowi].Cells[4].Value.ToString();
                        string icode = dataGridView1.Rows[rowi].Cells[6].Value.ToString();
                        uh = dataGridView1.Rows[rowi].Cells[8].Value.ToString();
                        // As in Bt_save_Click, a quantity that is not a whole number makes
                        // int.Parse throw after the consult row and earlier drug rows are already
                        // written.
                        qty_ = int.Parse(dataGridView1.Rows[rowi].Cells[5].Value.ToString());

                       

                        ConnectionStr.executsql_intra("insert into my_tbl_mr_detail " +
                            "(hn,an,icode,namedrug,typemr_ad,opd,opd_use,qty_opd,date_recieve)   values  " +
                            "('" + esc_sql(oi.mr.hn_new) + "','" + esc_sql(an_mr.Text) + "','" + esc_sql(icode) + "','" + esc_sql(namedrug) + "',-1,'1','" + esc_sql(opd_use) + "'," + qty_ + ",'"+ esc_sql(uh) + "')");
                    }

                }



                if (chkprt.Checked)
                {
                    printDocument3.PrinterSettings.PrinterName = prtmr.Text;
                    printDocument3.Print();
                    this.Close();
                }
               

            }



        }

        /// <summary>
        /// Prints the saved record through Crystal Reports. It reads the consult row joined to its
        /// drugs, future appointments, allergy rows and admission details, picks crtest.rpt or
        /// crtest1.rpt from check_first, sets report parameters and either previews or prints one
        /// copy. With no consult row for the AN it does nothing.
        /// </summary>
        private void printMRnew() {
            // The LEFT OUTER JOIN starts from the consult row, so a consult with no drugs still
            // yields one row with null drug fields; the displayed receive date is dd/mm/yyyy
            // followed by the day count in braces, e.g. {12} for a drug received twelve days
            // before today.
            DataTable dt2 = ConnectionStr.executsql_intra(@"SELECT  icode,namedrug,opd_use,qty_opd, concat(date_format(date_recieve,'%d/%m/%Y'),' {',DATEDIFF(CURDATE(),date_recieve),'} วันที่แล้ว'  ) as date_recieve ,c.hn,date_recieve,c.check_first 
  FROM
 my_tbl_mr_consult c
 left OUTER JOIN my_tbl_mr_detail d on d.an=c.an
 where c.an = '" + esc_sql(an_mr.Text) + @"' order by date_recieve desc ");

            if (dt2.Rows.Count > 0)
            {
                string opd1 = "";
                // GROUP_CONCAT without GROUP BY is an aggregate, so MySQL returns exactly one row
                // even with no future appointments (its value then NULL, read as empty); that is
                // why Rows[0][0] is read later without a count check.
                DataTable dt_oapp = ConnectionStr.executsql(@"select GROUP_CONCAT(k.department, ' ', date_format(nextdate, '%d/%m/%y')
,'             [',DATEDIFF(nextdate,CURDATE()),' วัน] ') FROm
oapp o
JOIN kskdepartment k on k.depcode=o.depcode
where hn = '" + esc_sql(dt2.Rows[0]["hn"].ToString()) + @"'
and nextdate > CURDATE()");

                if (dt_oapp.Rows.Count > 0)
                {
                    opd1 = dt_oapp.Rows[0][0].ToString();
                }

                // Starts as a single space; each opd_allergy row adds the agent followed directly
                // by the symptom and a newline, and the heading is put in front only when rows
                // exist.
                string allergi = " ";

                DataTable dt_allergi = ConnectionStr.executsql(@"select *
FROM
opd_allergy where hn = '"+ esc_sql(dt2.Rows[0]["hn"].ToString()) + "' ");
                if(dt_allergi.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_allergi.Rows.Count; i++)
                    {
                        allergi += dt_allergi.Rows[i]["agent"].ToString() + dt_allergi.Rows[i]["symptom"].ToString() + Environment.NewLine;
                    }
                    allergi = "ประวัติแพ้ยา " + Environment.NewLine+ allergi;
                }


                // Admission details come from an_stat joined by left outer joins, so a missing
                // ward, specialty or payer type gives empty names rather than dropping the row.
                DataTable dt_detail = ConnectionStr.executsql(@"select a.an,a.hn,CONCAT(p.pname,p.fname,' ',p.lname)as ptname
, CONCAT(a.age_y,' ','ปี',' ',a.age_m,' ','เดือน') as age
, w.ward,w.`name` as wardname
,s.`name` as spcltyname
,pt.`name` as pttypename
,p.drugallergy
FROM
an_stat a
left outer join  patient p on p.hn=a.hn
left outer join  ward w on w.ward=a.ward
left outer join  spclty s on s.spclty=w.spclty
left outer join  pttype pt on pt.pttype=a.pttype
where a.an = '" + esc_sql(an_mr.Text) + "'");

                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report path is built from the process working directory, not necessarily the
                // folder holding the executable.
                string reportPath = System.IO.Directory.GetCurrentDirectory();

                // An empty check_first, '2' or 'Y' selects crtest.rpt; every other value,
                // including '0', '1', '3' and '4', selects crtest1.rpt.
                if ((dt2.Rows[0]["check_first"].ToString() == "" || dt2.Rows[0]["check_first"].ToString() == "2") || dt2.Rows[0]["check_first"].ToString() == "Y")
                {
                    rpt.Load(reportPath + "\\cr_opd\\crtest.rpt");
                }
                else
                {
                    rpt.Load(reportPath + "\\cr_opd\\crtest1.rpt");
                }
                rpt.SetDataSource(dt2);
                rpt.SetParameterValue("ptname", dt_detail.Rows[0]["ptname"].ToString());
                rpt.SetParameterValue("age", dt_detail.Rows[0]["age"].ToString());
                rpt.SetParameterValue("wardname", dt_detail.Rows[0]["wardname"].ToString());
                rpt.SetParameterValue("spcltyname",dt_detail.Rows[0]["spcltyname"].ToString());
                rpt.SetParameterValue("pttypename", dt_detail.Rows[0]["pttypename"].ToString());
                rpt.SetParameterValue("ptname", dt_detail.Rows[0]["ptname"].ToString());
                rpt.SetParameterValue("drugallergy", dt_detail.Rows[0]["drugallergy"].ToString());
                rpt.SetParameterValue("hn", dt_detail.Rows[0]["hn"].ToString());
                rpt.SetParameterValue("an", dt_detail.Rows[0]["an"].ToString());
                rpt.SetParameterValue("date_oapp", dt_oapp.Rows[0][0].ToString());
                rpt.SetParameterValue("allergy", allergi);

                string txtmr = "";
                // The message follows check_first: empty or '2' asks the doctor to mark the drugs
                // to order, '0', '1' and '4' give the matching outcome text, and any other value
                // leaves it empty.
                if (dt2.Rows[0]["check_first"].ToString() =="" || dt2.Rows[0]["check_first"].ToString() == "2")
                {
                    txtmr = "กรุณาทำเครื่องหมาย / รายการยาที่ต้องการสั่ง";
                }
                else if (dt2.Rows[0]["check_first"].ToString() == "0")
                {
                    txtmr = "ผู้ป่วยไม่มีประวัติยาในโรงพยาบาลตัวอย่าง";
                }
                else if (dt2.Rows[0]["check_first"].ToString() == "1")
                {
                    txtmr = "ผู้ป่วยไม่มีประวัติยาเรื้อรังในโรงพยาบาลตัวอย่าง";
                }
                else if (dt2.Rows[0]["check_first"].ToString() == "4")
                {
                    txtmr = "ผู้ป่วยมีประวัติยาเรื้อรังจากสถานบริการอื่น โปรดซักประวัติเพิ่ม";
                }
                rpt.SetParameterValue("txtmr", txtmr);
                // With preview on, the report opens modally in f_rp_std's viewer, and any printing
                // happens from that dialog.
                if (chk_preview.Checked)
                {
                    if (prtmr.Text == "")
                    {
                        MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
                        return;
                    }
                   
                    f_rp_std f_Rp_Std = new f_rp_std();
                    f_Rp_Std.crystalReportViewer1.ReportSource = rpt;
                    f_Rp_Std.ShowDialog();
                 }
                else
                {

                    // Prints one uncollated copy to the chosen printer; start and end page 0 mean
                    // all pages.
                    rpt.PrintOptions.PrinterName = prtmr.Text;
                    rpt.PrintToPrinter(1, false, 0, 0);

                    // The report document is closed and disposed after a direct print, and
                    // GC.Collect then forces a garbage collection.
                    rpt.Close();
                    rpt.Dispose();
                    GC.Collect();
                }

              
             
            }
        }

        /// <summary>
        /// Builds and prints cr_mr_print.rpt straight to the chosen printer from the same consult
        /// and detail join, adding the distinct receive dates and a short outcome text as
        /// parameters. It does nothing when no consult row exists for the AN.
        /// </summary>
        private void print_mr()
        {

            DataTable dt2 = ConnectionStr.executsql_intra(@"SELECT  icode,namedrug,opd_use,qty_opd,c.hn,date_recieve,c.check_first 
 FROM
 my_tbl_mr_consult c
 left OUTER JOIN my_tbl_mr_detail d on d.an=c.an
 where c.an = '" + esc_sql(an_mr.Text) + "'");

            if (dt2.Rows.Count > 0) {
                string opd1 = "";
                DataTable dt_oapp = ConnectionStr.executsql(@"select GROUP_CONCAT(k.department,' ', date_format(nextdate,'%d/%m/%y')) 
FROm
oapp o
JOIN kskdepartment k on k.depcode=o.depcode
where hn = '" + esc_sql(dt2.Rows[0]["hn"].ToString()) + @"'
and nextdate > CURDATE()");

                if (dt_oapp.Rows.Count > 0)
                {
                    opd1 = dt_oapp.Rows[0][0].ToString();
                }

                // The allergy text starts from a no-allergy message; rows from opd_allergy are
                // appended to it, and a heading is put in front when any exist.
                string allergi = "ไม่มีประวัติการแพ้ยา ";

                DataTable dt_allergi = ConnectionStr.executsql(@"select *
FROM
opd_allergy where hn = '" + esc_sql(dt2.Rows[0]["hn"].ToString()) + "' ");
                if (dt_allergi.Rows.Count > 0)
                {
                    for (int i = 0; i < dt_allergi.Rows.Count; i++)
                    {
                        allergi += dt_allergi.Rows[i]["agent"].ToString()+ dt_allergi.Rows[i]["symptom"].ToString() + Environment.NewLine;
                    }
                        allergi = "ประวัติแพ้ยา " + Environment.NewLine + allergi;
                }

                string str5r;
                str5r = "";
                // Collects distinct receive dates separated by spaces; Contains tests substrings
                // of the text so far, so a date already present anywhere in it is not added again.
                for (int ij = 0; ij < dt2.Rows.Count; ij++)
                {
                    if (!str5r.Contains(dt2.Rows[ij]["date_recieve"].ToString()))
                    {
                        str5r = str5r + dt2.Rows[ij]["date_recieve"].ToString() + " ";
                    }
                }

                // Default text asks the doctor to pick drugs to continue; check_first '0', '1' and
                // '4' replace it with a short outcome text.
                string mr = "เรียนแพทย์ โปรดเลือกรายการยาเดิมที่ต้องการสั่ง";

                if (dt2.Rows[0]["check_first"].ToString() == "0")
                {
                    mr = "ไม่มีประวัติยา";
                }
                else if (dt2.Rows[0]["check_first"].ToString() == "1")
                {
                    mr = "ไม่มียาโรคเรื้อรัง";
                }
                else if (dt2.Rows[0]["check_first"].ToString() == "4")
                {
                    mr = "มีประวัติยาเรื้อรังจากที่อื่น *** ";
                }

                

                DataTable dt_detail = ConnectionStr.executsql(@"select a.an,a.hn,CONCAT(p.pname,p.fname,' ',p.lname)as ptname
, CONCAT(a.age_y,' ','ปี',' ',a.age_m,' ','เดือน') as age
, w.ward,w.`name` as wardname
,s.`name` as spcltyname
,pt.`name` as pttypename
,p.drugallergy
FROM
an_stat a
left outer join  patient p on p.hn=a.hn
left outer join  ward w on w.ward=a.ward
left outer join  spclty s on s.spclty=w.spclty
left outer join  pttype pt on pt.pttype=a.pttype
where a.an = '" + esc_sql(an_mr.Text) + "'");

                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                string reportPath = System.IO.Directory.GetCurrentDirectory();

                rpt.Load(reportPath + "\\cr_opd\\cr_mr_print.rpt");
                rpt.SetDataSource(dt2);
                rpt.SetParameterValue("ptname", dt_detail.Rows[0]["ptname"].ToString());
                rpt.SetParameterValue("age", dt_detail.Rows[0]["age"].ToString());
                rpt.SetParameterValue("wardname", dt_detail.Rows[0]["wardname"].ToString());
                rpt.SetParameterValue("spcltyname",dt_detail.Rows[0]["spcltyname"].ToString());
                rpt.SetParameterValue("pttypename", dt_detail.Rows[0]["pttypename"].ToString());
                rpt.SetParameterValue("ptname", dt_detail.Rows[0]["ptname"].ToString());
                rpt.SetParameterValue("drugallergy", dt_detail.Rows[0]["drugallergy"].ToString());
                rpt.SetParameterValue("hn", dt_detail.Rows[0]["hn"].ToString());
                rpt.SetParameterValue("an", dt_detail.Rows[0]["an"].ToString());
                rpt.SetParameterValue("date_oapp", dt_oapp.Rows[0][0].ToString());
                rpt.SetParameterValue("allergy", allergi);
                rpt.SetParameterValue("last_recive", str5r);
                rpt.SetParameterValue("mr", mr);


                rpt.PrintOptions.PrinterName = prtmr.Text;
                rpt.PrintToPrinter(1, false, 0, 0);


                rpt.Close();
                rpt.Dispose();
                GC.Collect();
            }
        }

        /// <summary>
        /// Prints the ticked grid rows over as many pages as needed. Page 0 draws the full header
        /// block and note box; every page draws the table header and the page number. Rows are
        /// drawn from totalnumber on, and when a page fills the handler sets HasMorePages and
        /// returns so the next call resumes. After the last row it draws a second table header,
        /// five empty rows and the footer.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            string fonttop = "TH SarabunPSK";
            SolidBrush drawBrush = new SolidBrush(Color.Black);
            Pen blackPen = new Pen(Color.Black);
            Pen blackPen1 = new Pen(Color.Black);

            // Only the first page carries the title, patient lines, tick boxes and note box.
            if (pageno == 0)
            {
                Font TopFont2 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top2 = "Admission Medication Reconciliation Form       "+ f_main.hosname;

                Rectangle rect = new Rectangle(10, 10, 790, 40);
                e.Graphics.DrawRectangle(blackPen1, rect);

                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                drawFormat.LineAlignment = StringAlignment.Center;

                e.Graphics.DrawString(str_top2, TopFont2, new SolidBrush(System.Drawing.Color.Black), rect, drawFormat);
 
                y_start = 60;

                Font TopFont3 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top3 = "ชื่อ - สกุล...." + oi.opdipd.dtptname(hn_mr.Text).Rows[0][0].ToString()
                    + "...HN..." + hn_mr.Text + "....อายุ.........น้ำหนัก.........ส่วนสูง........Ward "
                    + wardname.Text;
                e.Graphics.DrawString(str_top3, TopFont3, drawBrush, 10, y_start);

                Font TopFont4 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top4 = "ประวัติการแพ้    :  " + oi.opdipd.dtptname(hn_mr.Text).Rows[0]["drugallergy"].ToString();
                e.Graphics.DrawString(str_top4, TopFont4, drawBrush, 10, y_start + 20);

                Font TopFont5 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top5 = "โรคประจำตัว..................................................................................................................................................................................";
                e.Graphics.DrawString(str_top5, TopFont5, drawBrush, 10, y_start + 40);

                Font TopFont6 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top6 = "อาการสำคัญที่มา..........................................................................................................................................................................";
                e.Graphics.DrawString(str_top6, TopFont6, drawBrush, 10, y_start + 60);

                e.Graphics.DrawRectangle(blackPen, 10, y_start + 80, 20, 20);
                Font TopFont7 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top7 = "นำยาเดิมมาด้วย";
                e.Graphics.DrawString(str_top7, TopFont7, drawBrush, 30, y_start + 80);

                e.Graphics.DrawRectangle(blackPen, 200, y_start + 80, 20, 20);
                Font TopFont8 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top8 = "ไม่ได้นำมาด้วย";
                e.Graphics.DrawString(str_top8, TopFont8, drawBrush, 220, y_start + 80);

                e.Graphics.DrawRectangle(blackPen, 400, y_start + 80, 20, 20);
                Font TopFont9 = new Font(fonttop, 14, FontStyle.Bold);
                string str_top9 = "ติดตามยาเดิม";
                e.Graphics.DrawString(str_top9, TopFont9, drawBrush, 420, y_start + 80);



                // y_start goes from 60 to 160 here, then 40 more to the top of the note box at
                // 200.
                y_start += 100;
                
                Font TopFontsr1 = new Font(fonttop, 16, FontStyle.Bold);
                string str_topsr = "การตรวจสอบประวัติการใช้ยาเบื้องต้น";
                e.Graphics.DrawString(str_topsr, TopFontsr1, drawBrush, 15, y_start);

                // Note box height is 20 units per hard line plus 20; a three-line note gives 80.
                int nl = note.Lines.Length;
                int noteline = nl * 20 + 20;
                y_start += 40;
                Font TopFontsr2 = new Font(fonttop, 14, FontStyle.Bold);
                string str_topsr2 = note.Text;

                System.Drawing.Rectangle rectsr2 = new Rectangle(10, y_start, 790, noteline);
                e.Graphics.DrawRectangle(blackPen1, rectsr2);

                StringFormat drawFormatsr2 = new StringFormat();
                drawFormatsr2.Alignment = StringAlignment.Near;
                drawFormatsr2.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString(str_topsr2, TopFontsr2, new SolidBrush(System.Drawing.Color.Black), rectsr2, drawFormatsr2);
                y_start += noteline;

            }
          

            if (pageno == 0)
            {
                // Pulling y_start back by 80 puts the header's top line (+95) 15 units under the
                // note box instead of 95.
                y_start -= 80;
                Font TopFonttb = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb1 = "วันที่รับยา";
                e.Graphics.DrawString(str_toptb1, TopFonttb, drawBrush, 15, y_start + 100);

                Font TopFonttb1 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb2 = "แผนก";
                e.Graphics.DrawString(str_toptb2, TopFonttb1, drawBrush, 15, y_start + 120);

                Font TopFonttb2 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb3 = "ประวัติยาจากโรงพยาบาลตัวอย่าง";
                e.Graphics.DrawString(str_toptb3, TopFonttb2, drawBrush, 100, y_start + 100);

                Font TopFonttb3 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb4 = "ชื่อยา/ความแรง/รูปแบบ/วิธีใช้/จำนวน";
                e.Graphics.DrawString(str_toptb4, TopFonttb3, drawBrush, 100, y_start + 120);

                Font TopFonttb4 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb5 = "สำหรับแพทย์ประจำ Ward";
                e.Graphics.DrawString(str_toptb5, TopFonttb4, drawBrush, 450, y_start + 100);

                Font TopFonttb5 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb6 = "การสั่งใช้ยา";
                e.Graphics.DrawString(str_toptb6, TopFonttb5, drawBrush, 480, y_start + 120);

                Font TopFonttb6 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb7 = "ใช้ต่อ";
                e.Graphics.DrawString(str_toptb7, TopFonttb6, drawBrush, 450, y_start + 140);

                Font TopFonttb7 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb8 = "หยุด";
                e.Graphics.DrawString(str_toptb8, TopFonttb7, drawBrush, 495, y_start + 140);

                Font TopFonttb8 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb9 = "ปรับเปลี่ยน";
                e.Graphics.DrawString(str_toptb9, TopFonttb8, drawBrush, 535, y_start + 140);

                Font Table7 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb10 = "สำหรับพยาบาล";
                e.Graphics.DrawString(str_toptb10, Table7, drawBrush, 600, y_start + 100);

                Font Table8 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb11 = "ประจำ Ward";
                e.Graphics.DrawString(str_toptb11, Table8, drawBrush, 600, y_start + 120);

                Font Table9 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb12 = "มื้อสุดท้ายที่ใช้ยา";
                e.Graphics.DrawString(str_toptb12, Table9, drawBrush, 600, y_start + 140);

                Font Table10 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb13 = "สำหรับ";
                e.Graphics.DrawString(str_toptb13, Table10, drawBrush, 700, y_start + 100);

                Font Table11 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb14 = "เภสัชกร";
                e.Graphics.DrawString(str_toptb14, Table11, drawBrush, 700, y_start + 120);

                Font Table12 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb15 = "จำนวนยาเหลือ";
                e.Graphics.DrawString(str_toptb15, Table12, drawBrush, 700, y_start + 140);

                e.Graphics.DrawLine(blackPen, 10, y_start + 95, 790, y_start + 95);

                e.Graphics.DrawLine(blackPen, 445, y_start + 120, 595, y_start + 120);
                e.Graphics.DrawLine(blackPen, 445, y_start + 140, 790, y_start + 140);

                e.Graphics.DrawLine(blackPen, 10, y_start + 160, 790, y_start + 160);

                e.Graphics.DrawLine(blackPen, 10, y_start + 95, 10, y_start + 160);
                e.Graphics.DrawLine(blackPen, 95, y_start + 95, 95, y_start + 160);
                e.Graphics.DrawLine(blackPen, 445, y_start + 95, 445, y_start + 160);
                e.Graphics.DrawLine(blackPen, 595, y_start + 95, 595, y_start + 160);

                e.Graphics.DrawLine(blackPen, 695, y_start + 95, 695, y_start + 160);
                e.Graphics.DrawLine(blackPen, 790, y_start + 95, 790, y_start + 160);

                e.Graphics.DrawLine(blackPen, 490, y_start + 160, 490, y_start + 160);
                e.Graphics.DrawLine(blackPen, 530, y_start + 160, 530, y_start + 160);
            }
            else { 
                // On later pages y_start is -80, so the header band runs from 15 to 80 units down
                // the page.
                y_start = -80;
            Font TopFonttb = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb1 = "วันที่รับยา";
            e.Graphics.DrawString(str_toptb1, TopFonttb, drawBrush, 15, y_start + 100);

            Font TopFonttb1 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb2 = "แผนก";
            e.Graphics.DrawString(str_toptb2, TopFonttb1, drawBrush, 15, y_start + 120);

            Font TopFonttb2 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb3 = "ประวัติยาจากโรงพยาบาลตัวอย่าง";
            e.Graphics.DrawString(str_toptb3, TopFonttb2, drawBrush, 100, y_start + 100);

            Font TopFonttb3 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb4 = "ชื่อยา/ความแรง/รูปแบบ/วิธีใช้/จำนวน";
            e.Graphics.DrawString(str_toptb4, TopFonttb3, drawBrush, 100, y_start + 120);

            Font TopFonttb4 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb5 = "สำหรับแพทย์ประจำ Ward";
            e.Graphics.DrawString(str_toptb5, TopFonttb4, drawBrush, 450, y_start + 100);

            Font TopFonttb5 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb6 = "การสั่งใช้ยา";
            e.Graphics.DrawString(str_toptb6, TopFonttb5, drawBrush, 480, y_start + 120);

            Font TopFonttb6 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb7 = "ใช้ต่อ";
            e.Graphics.DrawString(str_toptb7, TopFonttb6, drawBrush, 450, y_start + 140);

            Font TopFonttb7 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb8 = "หยุด";
            e.Graphics.DrawString(str_toptb8, TopFonttb7, drawBrush, 495, y_start + 140);

            Font TopFonttb8 = new Font(fonttop, 13, FontStyle.Regular);
            string str_toptb9 = "ปรับเปลี่ยน";
                e.Graphics.DrawString(str_toptb9, TopFonttb8, drawBrush, 535, y_start + 140);

                Font Table7 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb10 = "สำหรับพยาบาล";
            e.Graphics.DrawString(str_toptb10, Table7, drawBrush, 600, y_start + 100);

            Font Table8 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb11 = "ประจำ Ward";
            e.Graphics.DrawString(str_toptb11, Table8, drawBrush, 600, y_start + 120);

            Font Table9 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb12 = "มื้อสุดท้ายที่ใช้ยา";
                e.Graphics.DrawString(str_toptb12, Table9, drawBrush, 600, y_start + 140);

                Font Table10 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb13 = "สำหรับ";
            e.Graphics.DrawString(str_toptb13, Table10, drawBrush, 700, y_start + 100);

            Font Table11 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb14 = "เภสัชกร";
            e.Graphics.DrawString(str_toptb14, Table11, drawBrush, 700, y_start + 120);

            Font Table12 = new Font(fonttop, 14, FontStyle.Regular);
            string str_toptb15 = "จำนวนยาเหลือ";
                e.Graphics.DrawString(str_toptb15, Table12, drawBrush, 700, y_start + 140);

                e.Graphics.DrawLine(blackPen, 10, y_start + 95, 790, y_start + 95);

                e.Graphics.DrawLine(blackPen, 445, y_start + 120, 595, y_start + 120);
                e.Graphics.DrawLine(blackPen, 445, y_start + 140, 790, y_start + 140);

                e.Graphics.DrawLine(blackPen, 10, y_start + 160, 790, y_start + 160);

                e.Graphics.DrawLine(blackPen, 10, y_start + 95, 10, y_start + 160);
                e.Graphics.DrawLine(blackPen, 95, y_start + 95, 95, y_start + 160);
                e.Graphics.DrawLine(blackPen, 445, y_start + 95, 445, y_start + 160);
                e.Graphics.DrawLine(blackPen, 595, y_start + 95, 595, y_start + 160);

                e.Graphics.DrawLine(blackPen, 695, y_start + 95, 695, y_start + 160);
                e.Graphics.DrawLine(blackPen, 790, y_start + 95, 790, y_start + 160);

                e.Graphics.DrawLine(blackPen, 490, y_start + 160, 490, y_start + 160);
                e.Graphics.DrawLine(blackPen, 530, y_start + 160, 530, y_start + 160);
            }
           

            int ys10 = 10;
          
            ys10 += 300;
            // Rows start right under the table header: y_start + 160 on page 0, and 80 on later
            // pages, the bottom of the band drawn above.
            if (pageno == 0)
            {
                ys10 = y_start + 160;

            }
            else
            {
                ys10 =  80 ;
            }
           
            Font Table13 = new Font(fonttop, 14, FontStyle.Regular);
            // The label shows pageno as stored, counting from 0.
            string str_toptb16 = "หน้า " + pageno.ToString();
            e.Graphics.DrawString(str_toptb16, Table13, drawBrush, 20, 20);


            int rowi = 0;
            // The loop resumes from totalnumber, so rows finished on an earlier page are not drawn
            // again.
            while (totalnumber < dataGridView1.Rows.Count)
            {
                // Only ticked rows are drawn, each 45 units tall; unticked rows still advance
                // totalnumber.
                if (Convert.ToBoolean(dataGridView1.Rows[totalnumber].Cells[7].Value))
                {
                    Font TopFont = new Font(fonttop, 13, FontStyle.Regular);
                    string str_top = dataGridView1.Rows[totalnumber].Cells[2].Value.ToString() + "\n" + dataGridView1.Rows[totalnumber].Cells[1].Value.ToString();
                    e.Graphics.DrawString(str_top, TopFont, drawBrush, 15, ys10);

                    Font TopFont1 = new Font(fonttop, 13, FontStyle.Regular);
                    string str_top1 = (totalnumber + 1).ToString() + ". " + dataGridView1.Rows[totalnumber].Cells[3].Value.ToString();
                    e.Graphics.DrawString(str_top1, TopFont1, drawBrush, 100, ys10);

                    Font TopFontd1 = new Font(fonttop, 13, FontStyle.Regular);
                    string str_topd1 = "# " + dataGridView1.Rows[totalnumber].Cells[5].Value.ToString();
                    e.Graphics.DrawString(str_topd1, TopFontd1, drawBrush, 390, ys10);

                    Font TopFont2 = new Font(fonttop, 12, FontStyle.Regular);
                    string str_top2 = dataGridView1.Rows[totalnumber].Cells[4].Value.ToString();
                    
                    // Usage is drawn inside a 500 by 25 rectangle at x 115 so it wraps within the
                    // drug column; its border pen is white.
                    System.Drawing.Pen borderPen = new System.Drawing.Pen(System.Drawing.Color.White);
                    Rectangle rect = new Rectangle(115, ys10+20, 500, 25);
                    e.Graphics.DrawRectangle(borderPen, rect);
                   

                    StringFormat drawFormat = new StringFormat();
                    drawFormat.Alignment = StringAlignment.Near;
                    drawFormat.LineAlignment = StringAlignment.Near;

                    e.Graphics.DrawString(str_top2, TopFont2, new SolidBrush(System.Drawing.Color.Black), rect, drawFormat);
                  

                    e.Graphics.DrawLine(blackPen, 10, ys10 , 10, ys10 + 45);
                    e.Graphics.DrawLine(blackPen, 95, ys10, 95, ys10 + 45);
                    e.Graphics.DrawLine(blackPen, 445, ys10, 445, ys10 + 45);

                    e.Graphics.DrawLine(blackPen, 595, ys10, 595, ys10 + 45);
                    e.Graphics.DrawLine(blackPen, 695, ys10, 695, ys10 + 45);
                    e.Graphics.DrawLine(blackPen, 790, ys10, 790, ys10 + 45);

                    e.Graphics.DrawLine(blackPen, 490, ys10, 490, ys10 + 45);
                    e.Graphics.DrawLine(blackPen, 530, ys10, 530, ys10 + 45);

                    e.Graphics.DrawLine(blackPen, 10, ys10 +45, 790, ys10 + 45); ;

                    ys10 += 45;
                }
               
                totalnumber++;
                // When exactly one grid row remains (the blank trailing row, if load_mr filled the
                // grid), the page continues only while ys10 is below 700; otherwise the limit is
                // the bottom margin. Example with a bottom margin of 1000: after a row ending at
                // 1010 the handler bumps pageno, sets HasMorePages and returns, and the next call
                // starts at ys10 = 80.
                if ((dataGridView1.Rows.Count - totalnumber) == 1)
                {
                    if (ys10 < 700)
                    {
                        // HasMorePages is reset to false after each row, so the job ends unless a
                        // later row sets it true and returns.
                        e.HasMorePages = false;
                    }
                    else
                    {
                        pageno++;
                        e.HasMorePages = true;
                        return;
                    }
                }
                else
                {
                    if (ys10 < e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = false;
                    }
                    else
                    {
                        pageno++;
                        e.HasMorePages = true;
                        return;
                    }
                }
                rowi++;
            }
            //table top

            y_start = ys10 - 50;
            {
                Font TopFonttb = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb1 = "วันที่รับยา";
                e.Graphics.DrawString(str_toptb1, TopFonttb, drawBrush, 15, y_start + 100);

                Font TopFonttb1 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb2 = "แผนก";
                e.Graphics.DrawString(str_toptb2, TopFonttb1, drawBrush, 15, y_start + 120);

                Font TopFonttb2 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb3 = "ประวัติยาจากแหล่งอื่น";
                e.Graphics.DrawString(str_toptb3, TopFonttb2, drawBrush, 100, y_start + 100);

                Font TopFonttb3 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb4 = "ชื่อยา/ความแรง/รูปแบบ/วิธีใช้/จำนวน";
                e.Graphics.DrawString(str_toptb4, TopFonttb3, drawBrush, 100, y_start + 120);

                Font TopFonttb4 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb5 = "สำหรับแพทย์ประจำ Ward";
                e.Graphics.DrawString(str_toptb5, TopFonttb4, drawBrush, 450, y_start + 100);

                Font TopFonttb5 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb6 = "";
                e.Graphics.DrawString(str_toptb6, TopFonttb5, drawBrush, 480, y_start + 120);

                Font TopFonttb6 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb7 = "ใช้ต่อ";
                e.Graphics.DrawString(str_toptb7, TopFonttb6, drawBrush, 450, y_start + 140);

                Font TopFonttb7 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb8 = "หยุด";
                e.Graphics.DrawString(str_toptb8, TopFonttb7, drawBrush, 495, y_start + 140);

                Font TopFonttb8 = new Font(fonttop, 13, FontStyle.Regular);
                string str_toptb9 = "ปรับเปลี่ยน";
                e.Graphics.DrawString(str_toptb9, TopFonttb8, drawBrush, 535, y_start + 140);

                Font Table7 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb10 = "สำหรับพยาบาล";
                e.Graphics.DrawString(str_toptb10, Table7, drawBrush, 600, y_start + 100);

                Font Table8 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb11 = "ประจำ Ward";
                e.Graphics.DrawString(str_toptb11, Table8, drawBrush, 600, y_start + 120);

                Font Table9 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb12 = "มื้อสุดท้ายที่ใช้ยา";
                e.Graphics.DrawString(str_toptb12, Table9, drawBrush, 600, y_start + 140);

                Font Table10 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb13 = "สำหรับ";
                e.Graphics.DrawString(str_toptb13, Table10, drawBrush, 700, y_start + 100);

                Font Table11 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb14 = "เภสัชกร";
                e.Graphics.DrawString(str_toptb14, Table11, drawBrush, 700, y_start + 120);

                Font Table12 = new Font(fonttop, 14, FontStyle.Regular);
                string str_toptb15 = "จำนวนยาเหลือ";
                e.Graphics.DrawString(str_toptb15, Table12, drawBrush, 700, y_start + 140);
            }

           
            e.Graphics.DrawLine(blackPen, 10, y_start + 95, 790, y_start + 95);

            e.Graphics.DrawLine(blackPen, 445, y_start + 120, 595, y_start + 120);
            e.Graphics.DrawLine(blackPen, 445, y_start + 140, 790, y_start + 140);

            e.Graphics.DrawLine(blackPen, 10, y_start + 160, 790, y_start + 160);

            e.Graphics.DrawLine(blackPen, 10, y_start + 95, 10, y_start + 160);
            e.Graphics.DrawLine(blackPen, 95, y_start + 95, 95, y_start + 160);
            e.Graphics.DrawLine(blackPen, 445, y_start + 95, 445, y_start + 160);
            e.Graphics.DrawLine(blackPen, 595, y_start + 95, 595, y_start + 160);

            e.Graphics.DrawLine(blackPen, 695, y_start + 95, 695, y_start + 160);
            e.Graphics.DrawLine(blackPen, 790, y_start + 95, 790, y_start + 160);

            e.Graphics.DrawLine(blackPen, 490, y_start + 160, 490, y_start + 160);
            e.Graphics.DrawLine(blackPen, 530, y_start + 160, 530, y_start + 160);


            // Five empty 25-unit rows follow the second header for other-source drugs written by
            // hand.
            int rr5 = 0;
            int ys5 = y_start + 160;
            while (rr5 < 5)
            {
                rr5++;
                e.Graphics.DrawLine(blackPen, 10, ys5, 10, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 95, ys5, 95, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 445, ys5, 445, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 595, ys5, 595, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 695, ys5, 695, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 790, ys5, 790, ys5 + 25);

                e.Graphics.DrawLine(blackPen, 490, ys5, 490, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 530, ys5, 530, ys5 + 25);
                e.Graphics.DrawLine(blackPen, 10, ys5 + 25, 790, ys5 + 25);
                ys5 += 25;
            }
            // Footer rows are placed from the bottom margin of the final page, independent of
            // where the tables ended.
            int ys51 = e.MarginBounds.Bottom - 60;
            int ys52 = e.MarginBounds.Bottom - 30;
            int ys53 = e.MarginBounds.Bottom - 10;
            Font inv2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2 = "ที่มาของข้อมูลยา";
            e.Graphics.DrawString(str2, inv2, drawBrush, 10, ys51);

            e.Graphics.DrawRectangle(blackPen, 120, ys51, 20, 20);
            Font inv2r0 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r0 = "ผู้ป่วย/ญาติแจ้ง";
            e.Graphics.DrawString(str2r0, inv2r0, drawBrush, 140, ys51);

            e.Graphics.DrawRectangle(blackPen, 260, ys51, 20, 20);
            Font inv2r1 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r1 = "ซองบรรจุยา";
            e.Graphics.DrawString(str2r1, inv2r1, drawBrush, 280, ys51);

            e.Graphics.DrawRectangle(blackPen, 400, ys51, 20, 20);
            Font inv2r2 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r2 = "OPD Card / Computer";
            e.Graphics.DrawString(str2r2, inv2r2, drawBrush, 420, ys51);

            e.Graphics.DrawRectangle(blackPen, 600, ys51, 20, 20);
            Font inv2r3 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r3 = "อื่นๆ..............";
            e.Graphics.DrawString(str2r3, inv2r3, drawBrush, 620, ys51);

            Font inv3 = new Font(fonttop, 14, FontStyle.Regular);
            string str3 = "ผู้ให้ข้อมูล...............................(พยาบาลประจำ ward)  \t(เภสัชกร).............................................\t(แพทย์)..................................(รับทราบข้อมูล)";
            e.Graphics.DrawString(str3, inv3, drawBrush, 10, ys52);

            Font inv4r4 = new Font(fonttop, 14, FontStyle.Regular);
            string str2r4 = "ผู้พิมพ์." + f_login.nameuser_st + "  " + DateTime.Now.ToString();
            e.Graphics.DrawString(str2r4, inv4r4, drawBrush, 10, ys53);


        }

        /// <summary>
        /// Restores the preview and printer choices, ticks chkprt for users whose group is not
        /// exactly the pharmacy group, lists installed printers, loads the grid and starts the
        /// blink timer. label8 keeps its no-drugs message unless load_mr finds a visit.
        /// </summary>
        private void F_mr_print_Load(object sender, EventArgs e)
        {
            chk_preview.Checked = PharMS.Properties.Settings.Default.preview_chk_mr;

              if (f_login.groupname_st !="งานเภสัชกรรม") {
                chkprt.Checked = true;
            }
            label8.Text = "ไม่มีรายการยา";
            // Printers are listed before the saved name is restored, so a name that is still
            // installed matches one of the items.
            foreach (string printer
                in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                prtmr.Items.Add(printer.ToString());
            }

            prtmr.Text = PharMS.Properties.Settings.Default.s_prtmr;


            load_mr();

            timer1.Start();
        }

        /// <summary>
        /// Rebuilds the grid from oi.mr.hn_new and, when an AN is set, restores the saved ticks,
        /// screening summary, vital values and note. Each visit from dtmr_head adds one row per
        /// drug: the first row carries the visit id, department and date, later rows leave them
        /// blank. stip_selectall, Strip_cancel_Click and printDocument3 rely on that layout.
        /// </summary>
        private void load_mr() {
            this.dataGridView1.Rows.Clear();

            // With no HN the grid is left empty and nothing else is loaded.
            if (oi.mr.hn_new == "")
            {
                
            }
            else
            {
                dtmr_head = oi.mr.dtmr_head(oi.mr.hn_new);

                int datdiff = 0;
                if (dtmr_head.Rows.Count > 0)
                  {//.................load drug---------------------
                    // The loop starts at 1, so the first row of dtmr_head is never turned into
                    // grid rows.
                    for (int ilen = 1; ilen < dtmr_head.Rows.Count; ilen++)
                    {
                        // The first visit handled supplies the latest-receipt days shown in label8
                        // and kept in datdiff for the warning below; int.Parse needs date_diff to
                        // be a whole number.
                        if (ilen == 1)
                        {
                            label8.Text = "รับยาล่าสุดเมื่อ " + dtmr_head.Rows[ilen]["date_diff"].ToString() + "  วันที่แล้ว";
                            datdiff = int.Parse(dtmr_head.Rows[ilen]["date_diff"].ToString());
                            timer1.Start();

                        }
                        vnan = dtmr_head.Rows[ilen]["vnan"].ToString();
                        hn = dtmr_head.Rows[ilen]["hn"].ToString();
                        vn = dtmr_head.Rows[ilen]["vn"].ToString();
                        an = dtmr_head.Rows[ilen]["an"].ToString();
                        vstdate = dtmr_head.Rows[ilen]["vstdate"].ToString();
                        _vstdate = dtmr_head.Rows[ilen]["_vstdate"].ToString();
                        spcltyname = dtmr_head.Rows[ilen]["spcltyname"].ToString();
                        visit_type = dtmr_head.Rows[ilen]["visit_type"].ToString();

                        _dchdate = dtmr_head.Rows[ilen]["dchdate"].ToString();


                        string str6 = "";
                        // A visit without an admission number is read as an outpatient visit by
                        // vn; with one, only that admission's home-medication orders (order_type
                        // 'Hme') are read.
                        if (an == "")
                        {
                            str6 = @"select o.icode,o.qty,concat(d.name, ' ', d.strength, ' ', d.units) as drug,o.sp_use,du.shortlist,du.common_name 
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name1)),du.name1) as line1
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name2)),du.name2) as line2
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name3)),du.name3) as line3
,o.vn as vnan,date_format(o.vstdate,'%d/%m/%Y') as date_use,o.icode,d.continuous,date_format(o.rxdate,'%Y-%m-%d') as date_recieve  FROM
opitemrece o
join vn_stat v on v.vn=o.vn
join drugitems d on d.icode=o.icode
left outer join drugusage du on du.drugusage=o.drugusage
left outer join sp_use sp on sp.sp_use=o.sp_use where o.vn = '" + esc_sql(vn) + "' order by d.name asc ";
                            depart = spcltyname;
                        }
                        else
                        {
                            str6 = @"select o.icode,o.qty,concat(d.name,' ',d.strength,' ',d.units) as drug,o.sp_use,du.shortlist,du.common_name
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name1)),du.name1) as line1
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name2)),du.name2) as line2
,if(o.sp_use <> '',concat(if(sp.name1 is null,'',sp.name3)),du.name3) as line3
 ,o.an as vnan,date_format(a.dchdate,'%d/%m/%Y') as date_use,o.icode,d.continuous,date_format(o.rxdate,'%Y-%m-%d') as date_recieve FROM
opitemrece o
join an_stat a on a.an=o.an
join drugitems d on d.icode=o.icode
join ipt_order_no i on (i.an=o.an and o.order_no=i.order_no)
left outer join drugusage du on du.drugusage=o.drugusage
left outer join sp_use sp on sp.sp_use=o.sp_use
where o.an = '" + esc_sql(an) + @"'
and i.order_type = 'Hme' order by d.name asc ";

                            depart = "ยา D/C ";
                        }
                        DataTable dt6 = ConnectionStr.executsql(str6);
                        if (dt6.Rows.Count > 0)
                        {
                            for (int rowi = 0; rowi < dt6.Rows.Count; rowi++)
                            {
                                
                                string datauh = "";
                                string depart1 = "";
                                string date_puse = "";
                                string usage;
                                // Only the first drug row of a visit gets the visit id, department
                                // and date; the blank cells on later rows are how other methods
                                // tell where a visit starts.
                                if (rowi == 0)
                                {
                                     datauh = dt6.Rows[rowi]["vnan"].ToString();
                                     depart1 = depart;
                                    // date_use arrives already formatted as dd/mm/yyyy and is
                                    // parsed back by Convert.ToDateTime, which depends on the
                                    // current culture reading that day-first order.
                                    date_puse = Convert.ToDateTime(dt6.Rows[rowi]["date_use"]).ToString("dd/MM/yyyy");
                                }
                              // Usage is the drug-usage common name when present; otherwise the
                              // three usage lines are joined with spaces, taken from the
                              // special-usage record when sp_use is set.
                              if (dt6.Rows[rowi]["common_name"].ToString() == "")
                                {
                                    usage = dt6.Rows[rowi]["line1"].ToString() + " " + dt6.Rows[rowi]["line2"].ToString() + " " + dt6.Rows[rowi]["line3"].ToString();
                                }
                                else
                                {
                                    usage = dt6.Rows[rowi]["common_name"].ToString() ;
                                }
                               
                                // Each row starts unticked; cell 8 holds the yyyy-mm-dd receive
                                // date that the save buttons store.
                                dataGridView1.Rows.Add(new object[] { datauh, depart1
                                    , date_puse
                                    ,dt6.Rows[rowi]["drug"].ToString()
                                    ,usage
                                    , dt6.Rows[rowi]["qty"].ToString()
                                    , dt6.Rows[rowi]["icode"].ToString()
                                    , false
                                    ,dt6.Rows[rowi]["date_recieve"].ToString()});
                            }

                          
                        }

                    }
                    // A blank trailing row is appended with only 8 values, so its cells 8 and 9
                    // stay null, which keeps it out of the saved drugs.
                    dataGridView1.Rows.Add(new object[] { "", "", "" , "", "", "", "" , false });


                    // All tick boxes are cleared, including the trailing row's, before saved drugs
                    // are re-ticked.
                    for (int rowchk = 0; rowchk < dataGridView1.RowCount; rowchk++)
                    {
                        dataGridView1.Rows[rowchk].Cells["p"].Value = false;
                    }


                }//-----------endload drug------------------'

                //...............................mr_ named cell value-------------------------
                if (an_mr.Text == "") { return; }

                // For each saved drug, only the first grid row with the same icode is ticked
                // (break), so a drug that appears in several visits is ticked only at its topmost
                // row.
                DataTable dt3 = ConnectionStr.executsql_intra( "select * from my_tbl_mr_detail  where an = '" + esc_sql(an_mr.Text) + "' ");
                if (dt3.Rows.Count > 0)
                {
                    for (int rowi = 0; rowi < dt3.Rows.Count; rowi++)
                    {
                        for (int rowii = 0; rowii < dataGridView1.Rows.Count; rowii++)
                        {
                            if (dataGridView1.Rows[rowii].Cells["icode_"].Value.ToString() == dt3.Rows[rowi]["icode"].ToString())
                            {
                                dataGridView1.Rows[rowii].Cells["p"].Value = true;
                                break;
                            }
                          
                        }
                    }
                }

                //....................load opdcreen--------------------------
                DataTable dt7 = ConnectionStr.executsql(@"select i.prediag, s.cc,s.pe,s.hpi,s.fh,s.bps,s.bpd,s.height,s.bw,s.fbs,s.pmh, i.regdate,a.age_y 
FROM
 ovst o
 join opdscreen s on s.vn=o.vn
 join ipt i on i.an=o.an  join an_stat a on a.an=i.an 
 where i.regdate = '"+ esc_sql(regdate.Text) + "' and i.an = '" + esc_sql(an_mr.Text) + "' ");
                // Screening text puts prediag under the CC label, followed by PE, HPI, FH and PMH
                // on three lines; height, weight and age come from the same row for
                // printDocument3.
                if (dt7.Rows.Count > 0) {
                    txt_opd_screen.Text = "CC: " + dt7.Rows[0]["prediag"].ToString()
                        + "   PE: " + dt7.Rows[0]["pe"].ToString() + Environment.NewLine
                        + "HPI : " + dt7.Rows[0]["hpi"].ToString() + "FH : " + dt7.Rows[0]["fh"].ToString() + Environment.NewLine
                        + "PMH : " + dt7.Rows[0]["pmh"].ToString();

                    height = dt7.Rows[0]["height"].ToString();
                    bw = dt7.Rows[0]["bw"].ToString();
                    age = dt7.Rows[0]["age_y"].ToString();
                }

              // The note is restored from the saved consult row, or cleared when the admission has
              // none.
              DataTable  dt2 = ConnectionStr.executsql_intra("select * from my_tbl_mr_consult where an = '" + esc_sql(an_mr.Text) + "' ");
                if (dt2.Rows.Count > 0)
                {
                    note.Text = dt2.Rows[0]["note"].ToString();
                }
                else
                {
                    note.Text = "";
                }

                // datdiff stays 0 when dtmr_head has fewer than two rows, so the over-90-days
                // warning appears only when the latest receipt was more than 90 days ago.
                if (datdiff > 90) {
                    MessageBox.Show("ผู้ป่วยมีประวัติรับยาล่าสุด" + Environment.NewLine
                        + "มากกว่า 90 วัน " + Environment.NewLine
                        + "โปรดตรวจสอบแหล่งการรับยาล่าสุดของผู้ป่วย "+Environment.NewLine
                        +"***  ป้องกันการ print ประวัติยาผิด  *** ");
                }

                if (dataGridView1.Rows.Count > 0)
                {
                    for (int hi = 0; hi < dataGridView1.Rows.Count; hi++)
                    {
                        // The tick value reads as the text True or False, which Convert.ToBoolean
                        // parses; ticked rows are shown in yellow.
                        if (Convert.ToBoolean(dataGridView1.Rows[hi].Cells["p"].Value.ToString()))
                        {
                            dataGridView1.Rows[hi].DefaultCellStyle.BackColor= Color.Yellow;
                        }

                    }


                }

            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the timer and context menu created with it, so
            // disposing it releases them with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(f_mr_print));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.anhn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icode_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.date_recieve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_hos_guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stip_selectall = new System.Windows.Forms.ToolStripMenuItem();
            this.strip_cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.bt_save = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.hn_mr = new System.Windows.Forms.TextBox();
            this.an_mr = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wardname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bt_print = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.pt_name = new System.Windows.Forms.TextBox();
            this.note = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.prtmr = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_opd_screen = new System.Windows.Forms.TextBox();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.button4 = new System.Windows.Forms.Button();
            this.regdate = new System.Windows.Forms.TextBox();
            this.ward = new System.Windows.Forms.TextBox();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument3 = new System.Drawing.Printing.PrintDocument();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button5 = new System.Windows.Forms.Button();
            this.bt_con_other = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.r_drug_bring_un = new System.Windows.Forms.RadioButton();
            this.r_drug_non_bring = new System.Windows.Forms.RadioButton();
            this.r_drug_bring = new System.Windows.Forms.RadioButton();
            this.chkprt = new System.Windows.Forms.CheckBox();
            this.chk_preview = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.anhn,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column5,
            this.Column4,
            this.icode_,
            this.p,
            this.date_recieve,
            this.g_hos_guid});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(36, 38);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(1211, 390);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            // 
            // anhn
            // 
            this.anhn.HeaderText = "AN/HN";
            this.anhn.Name = "anhn";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "แผนก";
            this.Column1.Name = "Column1";
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "วันที่ได้รับยา";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "รายการยา";
            this.Column3.Name = "Column3";
            this.Column3.Width = 300;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "วิธีใช้";
            this.Column5.Name = "Column5";
            this.Column5.Width = 300;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "จำนวน";
            this.Column4.Name = "Column4";
            // 
            // icode_
            // 
            this.icode_.HeaderText = "icode";
            this.icode_.Name = "icode_";
            this.icode_.Visible = false;
            // 
            // p
            // 
            this.p.HeaderText = "ยาเรื้อรัง";
            this.p.Name = "p";
            // 
            // date_recieve
            // 
            this.date_recieve.HeaderText = "Column6";
            this.date_recieve.Name = "date_recieve";
            // 
            // g_hos_guid
            // 
            this.g_hos_guid.HeaderText = "hos_guid";
            this.g_hos_guid.Name = "g_hos_guid";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stip_selectall,
            this.strip_cancel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(219, 48);
            // 
            // stip_selectall
            // 
            this.stip_selectall.BackColor = System.Drawing.Color.LightGray;
            this.stip_selectall.Name = "stip_selectall";
            this.stip_selectall.Size = new System.Drawing.Size(218, 22);
            this.stip_selectall.Text = "เลือกรายการยาทั้งหมดใน Visit นี้";
            this.stip_selectall.Click += new System.EventHandler(this.stip_selectall_Click);
            // 
            // strip_cancel
            // 
            this.strip_cancel.BackColor = System.Drawing.Color.LightGray;
            this.strip_cancel.Name = "strip_cancel";
            this.strip_cancel.Size = new System.Drawing.Size(218, 22);
            this.strip_cancel.Text = "ยกเลิกรายการทั้งหมด";
            this.strip_cancel.Click += new System.EventHandler(this.Strip_cancel_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.SandyBrown;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button1.Location = new System.Drawing.Point(1001, 584);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 40);
            this.button1.TabIndex = 1;
            this.button1.Text = "บันทึกและพิมพ์";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // bt_save
            // 
            this.bt_save.BackColor = System.Drawing.Color.Yellow;
            this.bt_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_save.Location = new System.Drawing.Point(678, 581);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(28, 49);
            this.bt_save.TabIndex = 2;
            this.bt_save.Text = "บันทึกรายการยาเรื้อรังเข้าระบบ MR";
            this.bt_save.UseVisualStyleBackColor = false;
            this.bt_save.Visible = false;
            this.bt_save.Click += new System.EventHandler(this.Bt_save_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(5, 117);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(25, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Visible = false;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(5, 529);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(23, 20);
            this.textBox2.TabIndex = 4;
            this.textBox2.Visible = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button2.Location = new System.Drawing.Point(548, 580);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(140, 39);
            this.button2.TabIndex = 5;
            this.button2.Text = "ไม่มีประวัติยาเรื้อรัง";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button3.Location = new System.Drawing.Point(355, 580);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(187, 39);
            this.button3.TabIndex = 6;
            this.button3.Text = "ไม่มีประวัติยาในโรงพยาบาล";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            // 
            // hn_mr
            // 
            this.hn_mr.Enabled = false;
            this.hn_mr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.hn_mr.Location = new System.Drawing.Point(77, 6);
            this.hn_mr.Name = "hn_mr";
            this.hn_mr.Size = new System.Drawing.Size(104, 26);
            this.hn_mr.TabIndex = 7;
            this.hn_mr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.hn_mr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hn_mr_KeyDown);
            // 
            // an_mr
            // 
            this.an_mr.Enabled = false;
            this.an_mr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.an_mr.Location = new System.Drawing.Point(627, 6);
            this.an_mr.Name = "an_mr";
            this.an_mr.Size = new System.Drawing.Size(208, 26);
            this.an_mr.TabIndex = 8;
            this.an_mr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.an_mr.TextChanged += new System.EventHandler(this.An_mr_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label1.Location = new System.Drawing.Point(39, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "HN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label2.Location = new System.Drawing.Point(590, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "AN";
            // 
            // wardname
            // 
            this.wardname.Enabled = false;
            this.wardname.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.wardname.Location = new System.Drawing.Point(906, 6);
            this.wardname.Name = "wardname";
            this.wardname.Size = new System.Drawing.Size(292, 26);
            this.wardname.TabIndex = 11;
            this.wardname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.Location = new System.Drawing.Point(841, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 20);
            this.label3.TabIndex = 12;
            this.label3.Text = "WARD";
            // 
            // bt_print
            // 
            this.bt_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_print.Location = new System.Drawing.Point(1147, 585);
            this.bt_print.Name = "bt_print";
            this.bt_print.Size = new System.Drawing.Size(100, 39);
            this.bt_print.TabIndex = 13;
            this.bt_print.Text = "พิมพ์";
            this.bt_print.UseVisualStyleBackColor = true;
            this.bt_print.Click += new System.EventHandler(this.Bt_print_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.Location = new System.Drawing.Point(187, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 20);
            this.label4.TabIndex = 15;
            this.label4.Text = "ชื่อ - สกุล";
            // 
            // pt_name
            // 
            this.pt_name.Enabled = false;
            this.pt_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.pt_name.Location = new System.Drawing.Point(277, 6);
            this.pt_name.Name = "pt_name";
            this.pt_name.Size = new System.Drawing.Size(301, 26);
            this.pt_name.TabIndex = 14;
            this.pt_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // note
            // 
            this.note.Location = new System.Drawing.Point(762, 434);
            this.note.Multiline = true;
            this.note.Name = "note";
            this.note.Size = new System.Drawing.Size(485, 115);
            this.note.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("AngsanaUPC", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(694, 434);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 150);
            this.label5.TabIndex = 17;
            this.label5.Text = "สรุป\r\nการตรวจสอบ\r\nประวัติยา\r\nโดยเภสัชกร";
            // 
            // prtmr
            // 
            this.prtmr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prtmr.FormattingEnabled = true;
            this.prtmr.Location = new System.Drawing.Point(715, 600);
            this.prtmr.Name = "prtmr";
            this.prtmr.Size = new System.Drawing.Size(280, 24);
            this.prtmr.TabIndex = 18;
            this.prtmr.SelectedIndexChanged += new System.EventHandler(this.Prtmr_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(712, 580);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 17);
            this.label6.TabIndex = 19;
            this.label6.Text = "เลือกเครื่องพิมพ์";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("AngsanaUPC", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(38, 431);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 146);
            this.label7.TabIndex = 21;
            this.label7.Text = "ข้อมูลจากการ\r\nซักประวัติ\r\nของพยาบาล\r\nก่อน Admit";
            // 
            // txt_opd_screen
            // 
            this.txt_opd_screen.Location = new System.Drawing.Point(141, 434);
            this.txt_opd_screen.Multiline = true;
            this.txt_opd_screen.Name = "txt_opd_screen";
            this.txt_opd_screen.Size = new System.Drawing.Size(547, 143);
            this.txt_opd_screen.TabIndex = 20;
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button4.Location = new System.Drawing.Point(974, 630);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(182, 29);
            this.button4.TabIndex = 22;
            this.button4.Text = "พิมพ์";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.Button4_Click);
            // 
            // regdate
            // 
            this.regdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.regdate.Location = new System.Drawing.Point(1204, 5);
            this.regdate.Name = "regdate";
            this.regdate.Size = new System.Drawing.Size(43, 26);
            this.regdate.TabIndex = 23;
            this.regdate.Visible = false;
            // 
            // ward
            // 
            this.ward.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.ward.Location = new System.Drawing.Point(1237, 28);
            this.ward.Name = "ward";
            this.ward.Size = new System.Drawing.Size(35, 26);
            this.ward.TabIndex = 24;
            this.ward.Visible = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument3
            // 
            this.printDocument3.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument3_PrintPage);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(12, 624);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(676, 35);
            this.label8.TabIndex = 25;
            this.label8.Text = "label8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label8.Click += new System.EventHandler(this.Label8_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.button5.Location = new System.Drawing.Point(12, 580);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(88, 39);
            this.button5.TabIndex = 26;
            this.button5.Text = "ไม่ทำ MR";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.Button5_Click);
            // 
            // bt_con_other
            // 
            this.bt_con_other.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.bt_con_other.Location = new System.Drawing.Point(106, 580);
            this.bt_con_other.Name = "bt_con_other";
            this.bt_con_other.Size = new System.Drawing.Size(183, 39);
            this.bt_con_other.TabIndex = 27;
            this.bt_con_other.Text = "มีประวัติยาเรื้อรังที่อื่น\r\n";
            this.bt_con_other.UseVisualStyleBackColor = true;
            this.bt_con_other.Click += new System.EventHandler(this.Bt_con_other_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.r_drug_bring_un);
            this.groupBox1.Controls.Add(this.r_drug_non_bring);
            this.groupBox1.Controls.Add(this.r_drug_bring);
            this.groupBox1.Location = new System.Drawing.Point(762, 549);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 35);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ยาเดิม";
            // 
            // r_drug_bring_un
            // 
            this.r_drug_bring_un.AutoSize = true;
            this.r_drug_bring_un.Location = new System.Drawing.Point(267, 12);
            this.r_drug_bring_un.Name = "r_drug_bring_un";
            this.r_drug_bring_un.Size = new System.Drawing.Size(95, 17);
            this.r_drug_bring_un.TabIndex = 2;
            this.r_drug_bring_un.TabStop = true;
            this.r_drug_bring_un.Text = "ตรวจสอบไม่ได้";
            this.r_drug_bring_un.UseVisualStyleBackColor = true;
            // 
            // r_drug_non_bring
            // 
            this.r_drug_non_bring.AutoSize = true;
            this.r_drug_non_bring.Location = new System.Drawing.Point(154, 12);
            this.r_drug_non_bring.Name = "r_drug_non_bring";
            this.r_drug_non_bring.Size = new System.Drawing.Size(107, 17);
            this.r_drug_non_bring.TabIndex = 1;
            this.r_drug_non_bring.TabStop = true;
            this.r_drug_non_bring.Text = "ไม่ได้นำยาเดิมมา";
            this.r_drug_non_bring.UseVisualStyleBackColor = true;
            // 
            // r_drug_bring
            // 
            this.r_drug_bring.AutoSize = true;
            this.r_drug_bring.Location = new System.Drawing.Point(53, 12);
            this.r_drug_bring.Name = "r_drug_bring";
            this.r_drug_bring.Size = new System.Drawing.Size(101, 17);
            this.r_drug_bring.TabIndex = 0;
            this.r_drug_bring.TabStop = true;
            this.r_drug_bring.Text = "นำยาเดิมมาด้วย";
            this.r_drug_bring.UseVisualStyleBackColor = true;
            // 
            // chkprt
            // 
            this.chkprt.AutoSize = true;
            this.chkprt.Location = new System.Drawing.Point(980, 585);
            this.chkprt.Name = "chkprt";
            this.chkprt.Size = new System.Drawing.Size(15, 14);
            this.chkprt.TabIndex = 29;
            this.chkprt.UseVisualStyleBackColor = true;
            // 
            // chk_preview
            // 
            this.chk_preview.AutoSize = true;
            this.chk_preview.Location = new System.Drawing.Point(1183, 568);
            this.chk_preview.Name = "chk_preview";
            this.chk_preview.Size = new System.Drawing.Size(64, 17);
            this.chk_preview.TabIndex = 30;
            this.chk_preview.Text = "Preview";
            this.chk_preview.UseVisualStyleBackColor = true;
            this.chk_preview.CheckedChanged += new System.EventHandler(this.chk_preview_CheckedChanged);
            // 
            // f_mr_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 661);
            this.Controls.Add(this.chk_preview);
            this.Controls.Add(this.chkprt);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_con_other);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ward);
            this.Controls.Add(this.regdate);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_opd_screen);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.prtmr);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.note);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pt_name);
            this.Controls.Add(this.bt_print);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.wardname);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.an_mr);
            this.Controls.Add(this.hn_mr);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.bt_save);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "f_mr_print";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ตรวจสอบประวัติยาเดิมในโรงพยาบาล";
            this.Load += new System.EventHandler(this.F_mr_print_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
