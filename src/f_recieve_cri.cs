/*
 * Issues pharmacy queue tickets. When Enter is pressed in the text box, print_q looks up the visit
 * on the server date whose queue code matches the typed text. It then computes the next queue
 * number for the chosen line and department, records the ticket in two queue tables, and prints it
 * twice. Load fills the printer list and reads the department's ticket text. print_q stores the
 * patient and queue values in fields, and printDocument1_PrintPage reads them when Print raises
 * the page event, so print_q must set those fields before printing.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Zen.Barcode;
using System.Data.SqlClient;
using System.Data.OleDb;
using Npgsql;
namespace PharMS
{    
    public partial class f_recieve_cri : Form
    {
        private string hn_count;
        /// <summary>
        /// Ticket text read in Load for the logged-in department. It stays null when
        /// information_butq has no row for that department.
        /// </summary>
        private string txt_information;
        /// <summary>
        /// Set by print_q just before printing and read by the PrintPage handler, which has no
        /// other source for the patient, queue number and line.
        /// </summary>
        private string q_hn;
        private string q_ptname;
        private string q_number;
        private string q_lineclick;
        public f_recieve_cri()
        {
            InitializeComponent();
        }

        private void f_recieve_cri_Load(object sender, EventArgs e)
        {
            foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                cb_prt.Items.Add(printer.ToString());
            }
            cb_prt.SelectedText = PharMS.Properties.Settings.Default.text;
            this.hn_count = class_.class_main.hn_count;
            // Only the first matching row is used. depcode passes through sql_escape before it
            // goes into the quoted literal.
            DataTable dataTable = ConnectionStr.executsql_intra("select * from information_butq where depcode = '" + sql_escape(f_login.depcode_st) + "'");
            if (dataTable.Rows.Count > 0)
            {
                this.txt_information = dataTable.Rows[0]["txt"].ToString();
            }
        }
        private void f_recieve_cri_Shown(object sender, EventArgs e)
        {
            txt.Focus();
        }
        private void txt_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a '...' literal, e.g.
        /// O'Neil becomes O''Neil and a\b becomes a\\b. A null value throws.
        /// </summary>
        private static string sql_escape(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
        private void print_q()
        {
            // Matches visits whose ovst.oqueue equals the typed text on the date_server() date,
            // one row per vn. Only the first returned row is used below, so if several visits
            // match, the first one wins. c_icode counts items whose icode starts with 1.
            DataTable dataTable = ConnectionStr.executsql("Select concat(pname,fname,' ', lname) as ptname " + " , pt.`name`, sum(if(o.icode like '1%',1,0 )) as c_icode, v.age_y, if (v.sex = 2,'หญิง', 'ชาย') as _sex " + " , v.vn , s.name ,k.department,v.hn,pt.name ,k1.department " + " FROM  " + " vn_stat v  " + "  left outer join opitemrece o on o.vn = v.vn  " + "  left outer join ovst ov on ov.vn = v.vn " + " left outer join pttype pt on pt.pttype = v.pttype  " + "  left outer join patient p on p.hn = v.hn  " + "  left outer join spclty s on s.spclty=v.spclty " + " left outer join kskdepartment k on k.depcode = ov.last_dep " + " left outer join kskdepartment k1 on k1.depcode = ov.main_dep " + " where ov.oqueue = '" + sql_escape(txt.Text) + "' and v.vstdate = '" + oi.opdipd.date_server() + "' " + " group by v.vn ");
            // Gathers the ticket fields into one row, with both images stored as encoded bytes
            // through ImageToByte.
            DataTable dataTable2 = new DataTable();
            dataTable2.Columns.Add("pt_name", typeof(string));
            dataTable2.Columns.Add("hn", typeof(string));
            dataTable2.Columns.Add("q", typeof(string));
            dataTable2.Columns.Add("date_time", typeof(string));
            dataTable2.Columns.Add("qrcode", typeof(byte[]));
            dataTable2.Columns.Add("hospname", typeof(string));
            dataTable2.Columns.Add("department", typeof(string));
            dataTable2.Columns.Add("txt", typeof(string));
            dataTable2.Columns.Add("qty_wait", typeof(string));
            dataTable2.Columns.Add("hn_barcode", typeof(byte[]));
            if (dataTable.Rows.Count > 0)
            {
                string str = dataTable.Rows[0]["hn"].ToString();
                string uriString = "";
                // Only hospcode "10752" gets a URL. For any other code qrcode stays null, and
                // ImageToByte turns that into a null byte array.
                if (f_main.hospcode == "10752")
                {
                    uriString = "http://hospital-queue.example:8080/queue/show_quephar.php?q_card=";
                }
                Image qrcode;
                if (uriString == "")
                {
                    qrcode = null;
                }
                else
                {
                    CodeQrBarcodeDraw codeQrBarcodeDraw = BarcodeDrawFactory.CodeQr;
                    qrcode = codeQrBarcodeDraw.Draw(uriString, 50);
                }
                Image image = null;
                // An empty HN gives no barcode. Otherwise a Code 128 barcode with checksum is
                // drawn from the HN.
                if (str == "")
                {
                    image = null;
                }
                else
                {
                    Code128BarcodeDraw code128BarcodeDraw = BarcodeDrawFactory.Code128WithChecksum;
                    image = code128BarcodeDraw.Draw(str, 50);
                }
                // Defaults are queue "1" with an empty wait count. These are kept when the queue
                // lookup returns no rows.
                string text = "1";
                string text2 = "";
                System.Data.DataTable dataTable3;
                if (f_main.hospcode == "10752")
                {
                    // Reads the latest que_n for clinic '400' today (highest que_id), plus the
                    // count of today's clinic '400' entries with que_pass and que_r both 0.
                    string sql2_1 = "select que_n,\n (select COUNT(*)\n FROM\n que_other\n where que_date = CURDATE()\n and que_pass = 0 and que_r = 0 and que_clinic = '400') as q_wait\n FROM\n que_other\n where que_date = CURDATE()\n and que_clinic = '400'\n order by que_id desc\n limit 1";
                    dataTable3 = ConnectionStr.execut_q_seltabex(sql2_1);
                }
                else
                {
                    // The outer query takes the highest q for the server date, the chosen line and
                    // the logged-in department. The subquery counts rows on that line in dep_code
                    // '303' with no rx_call and q above zero, and that count becomes the wait
                    // figure in text2.
                    string sql2_2 = "select q,(select count(*) from rx_dispensing_101 " + "  where rx_date = '2020-06-23' " + "  and line = '" + num_line.Value.ToString() + "'  " + "  and dep_code = '303'  " + "  and rx_call is null and q > 0) " + " FROM\n rx_dispensing_101\n where rx_date = '" + oi.opdipd.date_server() + "'\n and line = '" + sql_escape(num_line.Text) + "'\n and dep_code = '" + sql_escape(f_login.depcode_st) + "'\n order by q desc\n limit 1;";
                    oi.opdipd.sqllist(sql2_2);
                    dataTable3 = ConnectionStr.executsql_intra(sql2_2);
                }
                if (dataTable3.Rows.Count > 0)
                {
                    if (f_main.hospcode == "10752")
                    {
                        // The next number is the last que_n plus one, e.g. 57 gives 58. An empty
                        // or non-numeric que_n makes int.Parse throw.
                        text = (int.Parse(dataTable3.Rows[0][0].ToString()) + 1).ToString();
                        text2 = dataTable3.Rows[0][1].ToString();
                    }
                    else
                    {
                        // An empty or zero top q means no ticket yet for this line, so numbering
                        // starts at 1001. Otherwise the next number is one more, e.g. last q 1005
                        // gives 1006.
                        if (dataTable3.Rows[0][0].ToString() == "" || dataTable3.Rows[0][0].ToString() == "0")
                        {
                            text = "1001";
                            text2 = "0";
                        }
                        else
                        {
                            text = (int.Parse(dataTable3.Rows[0][0].ToString()) + 1).ToString();
                            text2 = dataTable3.Rows[0][1].ToString();
                        }
                    }
                }
                // Kept in fields because the PrintPage handler reads them when Print is called
                // below.
                q_hn = dataTable.Rows[0]["hn"].ToString();
                q_ptname = dataTable.Rows[0]["ptname"].ToString();
                q_lineclick = num_line.Text;
                q_number = text;
                dataTable2.Rows.Add(new object[]
                {
                    dataTable.Rows[0]["ptname"].ToString(),
                    dataTable.Rows[0]["hn"].ToString(),
                    text,
                    oi.opdipd.dt_server(),
                    ImageToByte(qrcode),
                    f_main.hosname,
                    f_login.namedepcode_st,
                    this.txt_information,
                    text2,
                    ImageToByte(image)
                });
                // Records the ticket in rx_dispensing_101. q is written without quotes, so text
                // must stay numeric. This insert runs for every hospcode, as does the que_other
                // insert below.
                ConnectionStr.executsql_intra("insert into rx_dispensing_101 (vn,hn, q ,rx_date,rx_start,line,dep_code,ot) " + " values ('" + sql_escape(dataTable.Rows[0]["vn"].ToString()) + "','" + sql_escape(dataTable.Rows[0]["hn"].ToString()) + "', " + text + "  , '" + oi.opdipd.date_server() + "','" + oi.opdipd.dt_server() + "','" + sql_escape(num_line.Text) + "','" + sql_escape(f_login.depcode_st) + "','" + sql_escape(f_login.ot_st) + "' )  ");
                // Adds the same number to que_other for clinic and nurse station '400', dated by
                // the server, with pass and recall flags set to 0.
                string sql3_1 = "INSERT INTO \n`dbqueue`.`que_other` \n( `hn`, `que_n`, `que_clinic`, `que_cid`\n, `pname`, `que_date`, `que_flag`, `que_source`\n, `que_insert`, `que_pass`, `que_r`, `call_time`\n, `nurse_station`, `notify`,vn) \nVALUES \n( '" + sql_escape(dataTable.Rows[0]["hn"].ToString()) + "', '" + text + "', '400', NULL, '" + sql_escape(dataTable.Rows[0]["ptname"].ToString()) + "' , '" + oi.opdipd.date_server() + "', '1', 'his', '" + oi.opdipd.dt_server() + "', '0', '0', NULL, '400', '0', '" + sql_escape(dataTable.Rows[0]["vn"].ToString()) + "' );";
                ConnectionStr.execut_q_seltabex(sql3_1);
                // The printer is read from the combo box text at print time, so a new choice
                // applies to the next ticket.
                printDocument1.PrinterSettings.PrinterName = cb_prt.Text;
                // Each Print call raises PrintPage for one page, so two identical copies are
                // printed.
                printDocument1.Print();
                printDocument1.Print();
            }
            else
            {
                // No visit matched the typed code, so nothing is recorded or printed and the box
                // is cleared.
                MessageBox.Show("HN ไม่ถูกต้อง");
                txt.Clear();
            }
        }
        /// <summary>
        /// Converts an image to its encoded byte form through ImageConverter, and returns null for
        /// no image.
        /// </summary>
        public static byte[] ImageToByte(Image img)
        {
            if (img == null) return null; // Mono's ImageConverter gives the text "(none)" for no image
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }
        private void cb_prt_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt.Focus();
        }
        private void f_recieve_cri_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing this form ends the whole application, not just this window.
            Application.Exit();
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts. The typed code goes to print_q only when a printer is selected, and
            // the box is cleared either way so the next code can be entered.
            if (e.KeyCode == Keys.Return)
            {
                if (cb_prt.SelectedIndex == -1)
                {
                    MessageBox.Show("กรุณาเลือกเครื่องพิมพ์");
                    txt.Text = "";
                }
                else
                {   print_q();
                    txt.Text = "";
                    txt.Focus();
                }               
            }
        }

        /// <summary>
        /// Draws the ticket from the fields set by print_q: the department name, HN and name, a
        /// label, the large centred queue number, the local time, a counter line for one hospcode,
        /// and a QR code on the right.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Font font;
            string textprint;
            SolidBrush brush_txt = new SolidBrush(Color.Black);
            font = new Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            textprint = f_login.namedepcode_st;
            e.Graphics.DrawString(textprint, font, brush_txt, 5, 5);
            font = new Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            textprint = @"HN " + q_hn+" ชื่อ "+ q_ptname;
            e.Graphics.DrawString(textprint, font, brush_txt, 5, 30);
            font = new Font("CordiaUPC", 18, System.Drawing.FontStyle.Bold);
            textprint = "คิวที่";
            e.Graphics.DrawString(textprint, font, brush_txt, 50, 60);
            //คิว
            string textprint2 = q_number;
            Font font2 = new Font("CordiaUPC", 50, System.Drawing.FontStyle.Bold);
            SolidBrush brush_txt2 = new SolidBrush(Color.Black);
            float x = 5;
            float y = 70;
            float width = 150;
            float height = 90;
            // The queue number is centred horizontally in the 150 by 90 box starting at (5,70).
            // The box outline is drawn with a white pen.
            RectangleF rect = new RectangleF(x, y, width, height);
            Pen redPen = new Pen(Color.White);
            e.Graphics.DrawRectangle(redPen, x, y, width, height);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(textprint2, font2, brush_txt2, rect, format);

            //รับยา
            int y2 = 150;
            font = new Font("CordiaUPC", 16, System.Drawing.FontStyle.Bold);
            // DateTime.Now is the local machine's time, unlike the server date and time written to
            // the tables.
            textprint = DateTime.Now.ToString();
            e.Graphics.DrawString(textprint, font, brush_txt, 15, y2);
            string texshow = "";
            y2 += 20;

            if (f_main.hospcode == "10753")
            {
                if (q_lineclick == "1")
                {
                    texshow = "รอรับยาช่องที่ 34";
                }
                else if (q_lineclick == "2")
                {
                    texshow = "รอรับยาช่องที่ 35";
                }
                else if (q_lineclick == "3")
                {
                    texshow = "รอรับยาช่องที่ 36";
                }
                else if (q_lineclick == "4")
                {
                    texshow = "รอรับยาช่องที่ 37";
                }
                else if (q_lineclick == "5")
                {
                    texshow = "รอรับยาช่องที่ 38";
                }
                else if (q_lineclick == "6")
                {
                    texshow = "รอรับยาช่องที่ 39";
                }
                e.Graphics.DrawString(texshow, font, brush_txt, 40, y2);
                y2 += 16;
            }
            y2 += 20;
            CodeQrBarcodeDraw codeQrBarcodeDraw = BarcodeDrawFactory.CodeQr;
            // The QR encodes a URL carrying hospcode, depcode, queue number and line, and is drawn
            // scaled into a 100 by 100 square at (155,60), beside the queue number.
            Image qrcode = codeQrBarcodeDraw.Draw("http://www.vendor.example/PharMS/qshow.php?hcode="+f_main.hospcode+"&depcode="+f_login.depcode_st+"&q=" + q_number+"&line="+q_lineclick, 80);
            e.Graphics.DrawImage(qrcode, 155, 60, 100, 100);
      }
    }
}
