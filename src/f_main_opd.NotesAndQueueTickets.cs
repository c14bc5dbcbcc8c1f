using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using PharMS.oi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PharMS
{
    public partial class f_main_opd : Form
    {
        #region Define

        // repeats f_main_opd.cs: built once there
#if SPLIT_REPEAT
        private string an;
        public string ot;
        private string doctorcode;
        public static string hn_st;
        private DataTable drugsum;
        private int m_currentPageIndex;
        private IList<Stream> m_streams;
        private bool st_sticky;
        public string q_print;
        public string line_print;
        private int i_start;
        private int i_end;
        private Label label2;
        private TextBox ptname;
        private TextBox age_y;
        private TextBox doctorname;
        private CheckBox checkBox1;
        private CheckBox chk_screen;
        private TextBox height;
        private TextBox bw;
        public TextBox hn;
        public DateTimePicker dtstart;
        public TextBox vn;
        public TextBox count_oapp;
        public DataGridView dvg_mr;
        private Button button18;
        private DataGridView dgv_compare_new;
        private Timer timeblinkdruliquid;
        private TabControl tabControl3;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private RichTextBox txt_stickynote_opd;
        private PrintDocument printq1;
        private ComboBox cb_prt_butq;
        private NumericUpDown copyprint;
        private Label user_sticky;
        private string orderdoctortype;
        private int c_drugliquid;
#endif
        // repeats f_main_opd.SharedFields.cs: built once there
#if SPLIT_REPEAT
        public static string sex;
#endif
        #endregion Define



        #region Method

        /// <summary>
        /// A null value becomes an empty string, so the quoted SQL gets '' rather than the text
        /// "null". Any other value is escaped for MySQL before it is placed inside single quotes.
        /// </summary>
        private static string sqlsafe(string value)
        {
            if (value == null)
            {
                return "";
            }
            return MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Builds the body of an SQL IN list from a comma-separated code string. For example, " a,
        /// b,,c" gives 'a','b','c'. Blank entries are dropped, so input with no codes gives an
        /// empty string, and callers must check for that before using "in ()".
        /// </summary>
        private static string sqlinlist(string codes)
        {
            return string.Join(",", codes.Split(',')
                .Select(c => c.Trim())
                .Where(c => c != "")
                .Select(c => "'" + sqlsafe(c) + "'"));
        }

        /// <summary>
        /// Finds the prescriber for a visit and shows it in the doctorname box. It tries four
        /// sources in order: pq_doctor, the ovst command doctor, ovst_doctor_diag, and staff who
        /// keyed items with position 3. It stops as soon as a source yields position_id "1".
        /// </summary>
        private void doctorcommand_new(string vnx) //ใบสั่งยา
        {
            string doctorcode = "";
            string doctorname = "";
            string positiondoctor = "";

            string sql = @"select d.`name`,d.position_id,d.code
FROM
pq_doctor p
left join doctor  d on d.`code`=p.doctor
where vn = '" + sqlsafe(vnx) + "';";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // The loop stops at the first row with position "1". If no row has that position,
                // the last row read is the one that stays.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    doctorcode = dt.Rows[i]["code"].ToString();
                    doctorname = dt.Rows[i]["name"].ToString();
                    positiondoctor = dt.Rows[i]["position_id"].ToString();
                    if (positiondoctor == "1")
                    {
                        break;
                    }
                }
                this.doctorname.Text = doctorname + "-" + doctorposition(doctorcode);
            }

            // Each later source runs only while no position "1" doctor has been found. A name
            // found earlier can therefore be replaced by a later source.
            if (positiondoctor == "1") return;
            sql = @"select d.`name`,d.position_id,d1.`name`,d1.position_id,p.command_doctor
FROM
ovst p
join doctor  d on d.`code`=p.doctor
join doctor  d1 on d1.`code`=p.command_doctor
where vn = '" + sqlsafe(vnx) + "';";
            dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                // The code comes from command_doctor, while the name and position come from the d
                // join on p.doctor.
                doctorcode = dt.Rows[0]["command_doctor"].ToString();
                doctorname = dt.Rows[0]["name"].ToString();
                positiondoctor = dt.Rows[0]["position_id"].ToString();
                this.doctorname.Text = doctorname + "-" + doctorposition(doctorcode);
            }
            if (positiondoctor == "1") return;
            sql = @"select doctor_code,position_id,d2.`name` as doctorname
from ovst_doctor_diag d1  
left join doctor d2 on d2.code = d1.doctor_code  
where d1.vn = '" + sqlsafe(vnx) + "'";
            dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    doctorcode = dt.Rows[i]["doctor_code"].ToString();
                    doctorname = dt.Rows[i]["doctorname"].ToString();
                    positiondoctor = dt.Rows[i]["position_id"].ToString();
                    this.doctorname.Text = doctorname + "-" + doctorposition(doctorcode);

                    if (positiondoctor == "1")
                    {
                        break;
                    }
                }
                // After the loop, the box holds the bare name, without the position suffix set
                // inside the loop.
                this.doctorname.Text = doctorname;
            }

            if (positiondoctor == "1") return;
            sql = @"select d.`name`,d.position_id
FROM
opitemrece o
join opduser u on u.loginname=o.staff
join doctor d on d.`code`=u.doctorcode
join doctor_position p on p.id=d.position_id
where vn = '" + sqlsafe(vnx) + "'  and d.position_id = 3 GROUP BY d.position_id ";
            // This is the last source. It only matches staff whose linked doctor has position_id
            // 3, and one row per position is returned.
            dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                doctorname = dt.Rows[0][0].ToString() + "(key ยา)";
                positiondoctor = dt.Rows[0][1].ToString();
            }
            else
            {
                // If nothing matches here, the box is cleared, even if an earlier source had
                // filled it.
                doctorname = "";
                positiondoctor = "";
            }
            this.doctorname.Text = doctorname;

            // The order-type check applies only to hospcode "10709". It runs only when checkBox1
            // or chk_screen is ticked.
            if (f_main.hospcode == "10709")
            {
                if (checkBox1.Checked == false && chk_screen.Checked == false)
                {
                    return;
                }
                else if (positiondoctor == "1" || positiondoctor == "2" || positiondoctor == "15" || positiondoctor == "7" || positiondoctor == "3")
                {
                    f_non_doctororder.orderdoctortype = -1;
                }
                else
                {
                    // An empty orderdoctortype is set to "0" so that int.Parse can use it as the
                    // combo index.
                    if (orderdoctortype == "")
                    {
                        orderdoctortype = "0";
                    }

                    // The entry position is looked up by the displayed name, which may carry a
                    // "(key ยา)" suffix.
                    sql = "select entryposition from opduser where name = '" + sqlsafe(this.doctorname.Text) + "'";
                    dt = ConnectionStr.executsql(sql);
                    f_non_doctororder f = new f_non_doctororder();
                    if (dt.Rows.Count > 0)
                    {
                        f.label2.Text = this.doctorname.Text + " = " + dt.Rows[0][0].ToString();
                        f.comboBox1.SelectedIndex = int.Parse(orderdoctortype);
                    }
                    else
                    {
                        f.label2.Text = "ไม่พบผู้สั่งใช้ยา";
                        f.comboBox1.SelectedIndex = int.Parse(orderdoctortype);
                    }

                    // This is a modal dialog, so the screen waits here until the user closes it.
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// This is the static form of the prescriber lookup. Unlike doctorcommand_new, it moves to
        /// the next source only while no name has been found, not while position "1" is missing. It
        /// returns an empty string if every source fails.
        /// </summary>
        public static string doctorcommand_opd(string vnx) //ใบสั่งยา
        {
            string ret_doctorname = "";
            string doctorcode = "";
            string doctorname = "";
            string positiondoctor = "";

            string sql = @"select d.`name`,d.position_id,d.code
FROM
pq_doctor p
left join doctor  d on d.`code`=p.doctor
where vn = '" + sqlsafe(vnx) + "';";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    doctorcode = dt.Rows[i]["code"].ToString();
                    doctorname = dt.Rows[i]["name"].ToString();
                    positiondoctor = dt.Rows[i]["position_id"].ToString();
                    if (positiondoctor == "1")
                    {
                        break;
                    }
                }
                // A name may be returned here even when its position is not "1", which ends the
                // search.
                ret_doctorname = doctorname;
            }

            if (ret_doctorname == "")
            {
                sql = @"select d.`name`,d.position_id,d1.`name`,d1.position_id,p.command_doctor
FROM
ovst p
join doctor  d on d.`code`=p.doctor
join doctor  d1 on d1.`code`=p.command_doctor
where vn = '" + sqlsafe(vnx) + "';";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    doctorcode = dt.Rows[0]["command_doctor"].ToString();
                    doctorname = dt.Rows[0]["name"].ToString();
                    positiondoctor = dt.Rows[0]["position_id"].ToString();
                    ret_doctorname = doctorname;
                }
            }

            if (ret_doctorname == "")
            {
                sql = @"select doctor_code,position_id,d2.`name` as doctorname
from ovst_doctor_diag d1  
left join doctor d2 on d2.code = d1.doctor_code  
where d1.vn = '" + sqlsafe(vnx) + "'";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        doctorcode = dt.Rows[i]["doctor_code"].ToString();
                        doctorname = dt.Rows[i]["doctorname"].ToString();
                        positiondoctor = dt.Rows[i]["position_id"].ToString();
                        if (positiondoctor == "1")
                        {
                            break;
                        }
                    }
                    ret_doctorname = doctorname;
                }
            }

            if (ret_doctorname == "")
            {
                sql = @"select d.`name`,d.position_id
FROM
opitemrece o
join opduser u on u.loginname=o.staff
join doctor d on d.`code`=u.doctorcode
join doctor_position p on p.id=d.position_id
where vn = '" + sqlsafe(vnx) + "'  and d.position_id = 3 GROUP BY d.position_id ";
                dt = ConnectionStr.executsql(sql);
                if (dt.Rows.Count > 0)
                {
                    doctorname = dt.Rows[0][0].ToString() + "(key ยา)";
                    positiondoctor = dt.Rows[0][1].ToString();
                }
                else
                {
                    doctorname = "";
                    positiondoctor = "";
                }
                ret_doctorname = doctorname;
            }

            return ret_doctorname;
        }
        /// <summary>
        /// Returns the position text from the intra database, prefixed with "[sub] " when a
        /// sub-position is set. For example, sub "A" and name "X" give "[A] X". If the code is not
        /// listed, it returns an empty string.
        /// </summary>
        public string doctorposition(string doctorcode)
        {
            string sql = @"SELECT positionname,doctor_position_sub 
FROM
doctor_list l
join doctor_position p on p.doctor_position=l.doctor_position where l.doctorcode = '" + sqlsafe(doctorcode) + "' ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                string doctor_position_sub = "";
                if (dt.Rows[0][1].ToString() != "")
                {
                    doctor_position_sub = "[" + dt.Rows[0][1].ToString() + "] ";
                }
                return doctor_position_sub + dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Fills the comparison grid for the current visit. The vital rows always come first in the
        /// order BW, height, BP, Pulse, so BP sits at row index 2.
        /// </summary>
        private void loadcomparenow(string vnnow) //โหลดผลแล็บรายการนี้
        {
            dgv_compare_new.Rows.Clear();
            // This query filters on the vn text box, not on the vnnow argument.
            string sql = @"select hn,vn,bps,bpd,bw,height,pulse,temperature
FROM
opdscreen
where vn = '" + sqlsafe(this.vn.Text) + @"'
ORDER BY vn desc";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    dgv_compare_new.Rows.Add("BW", r["bw"].ToString(), "");
                    dgv_compare_new.Rows.Add("สูง", r["height"].ToString(), "");
                    dgv_compare_new.Rows.Add("BP", r["bps"].ToString() + "/" + r["bpd"].ToString(), "");
                    dgv_compare_new.Rows.Add("Pulse", r["pulse"].ToString(), "");
                }
                try
                {
                    // Systolic pressure above 140 turns the BP cell red. An empty or non-numeric
                    // value makes int.Parse throw, and the catch leaves the cell uncoloured.
                    if (int.Parse(dt.Rows[0]["bps"].ToString()) > 140)
                    {
                        dgv_compare_new.Rows[2].Cells[1].Style.BackColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                // Blank placeholder rows keep the four-row layout, so the lab rows after them do
                // not shift.
                dgv_compare_new.Rows.Add("BW", "", "");
                dgv_compare_new.Rows.Add("สูง", "", "");
                dgv_compare_new.Rows.Add("BP", "", "");
                dgv_compare_new.Rows.Add("Pulse", "", "");
            }

            sql = @"select l.lab_group,l.lab_group_short,d.lab_code,mr_no 
FROM
t_lab_group l
join t_lab_group_detail d on d.lab_group=l.lab_group
  where mr_no > 0 ORDER BY mr_no asc";
            DataTable dtl = ConnectionStr.executsql_intra(sql);
            if (dtl.Rows.Count > 0)
            {
                // Lab results come only from orders placed on the dtstart date. The en-US culture
                // keeps the date Gregorian in yyyy-MM-dd form whatever the machine's locale is.
                sql = @"select o.*,i.* 
FROM
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
 join 	lab_items i on i.lab_items_code=o.lab_items_code where h.order_date = '" + dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'
and h.hn = '" + sqlsafe(f_main_opd.hn_st) + @"'
ORDER BY h.lab_order_number DESC";
                DataTable dtll = ConnectionStr.executsql(sql);
                foreach (DataRow r in dtl.Rows)
                {
                    if (r["mr_no"].ToString() == "")
                    {
                        continue;
                    }
                    // For each lab code, only the first non-blank result is shown, taking the
                    // newest order first.
                    foreach (DataRow row in dtll.Rows)
                    {
                        if (r["lab_code"].ToString() == row["lab_items_code"].ToString() && row["lab_order_result"].ToString().Trim() != "")
                        {
                            dgv_compare_new.Rows.Add(row["lab_items_name"].ToString(), row["lab_order_result"].ToString(), "");
                            break;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds the comparison grid by HN. Column 1 holds the dtstart date's values, column 2 the
        /// most recent earlier visit, then the last date and the normal range.
        /// </summary>
        private void loadcomparenow2(string hn) //โหลดผลแล็บรายการนี้
        {
            dgv_compare_new.Rows.Clear();
            string bw = "";
            string bw_prev = "";
            string sex = "";
            string age = "";
            string sql = @"select o.hn,o.vn,o.bps,o.bpd,o.bw,o.height,o.pulse,o.temperature,v.age_y,v.sex 
FROM
opdscreen  o join vn_stat v on v.vn=o.vn where o.hn  = '" + sqlsafe(hn) + @"' and o.vstdate = '" + this.dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'
ORDER BY o.vn desc  limit 1 ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow r in dt.Rows)
                {
                    dgv_compare_new.Rows.Add("BW", r["bw"].ToString(), "");
                    dgv_compare_new.Rows.Add("สูง", r["height"].ToString(), "");
                    dgv_compare_new.Rows.Add("BP", r["bps"].ToString() + "/" + r["bpd"].ToString(), "");
                    dgv_compare_new.Rows.Add("Pulse", r["pulse"].ToString(), "");
                    // The weight, age and sex kept here are later passed to lab.getcrcl.
                    bw = r["bw"].ToString();

                    age = r["age_y"].ToString();
                    sex = r["sex"].ToString();
                }
                try
                {
                    if (int.Parse(dt.Rows[0]["bps"].ToString()) > 140)
                    {
                        dgv_compare_new.Rows[2].Cells[1].Style.BackColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            else
            {
                dgv_compare_new.Rows.Add("BW", "", "");
                dgv_compare_new.Rows.Add("สูง", "", "");
                dgv_compare_new.Rows.Add("BP", "", "");
                dgv_compare_new.Rows.Add("Pulse", "", "");
            }

            #region ก่อนหน้านี้แล็บ
            sql = @"select o.hn,o.vn,o.bps,o.bpd,o.bw,o.height,o.pulse,o.temperature,v.age_y,v.sex
FROM
opdscreen o
left join vn_stat v on v.vn=o.vn where o.hn  = '" + sqlsafe(hn) + @"' and o.vstdate <> '" + this.dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")) + @"'
ORDER BY o.vn desc limit 1 ";
            dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count > 0)
                {
                    // Rows 0 to 3 always exist at this point, because both branches above add the
                    // four vital rows.
                    dgv_compare_new.Rows[0].Cells[2].Value = dt.Rows[0]["bw"].ToString();
                    dgv_compare_new.Rows[1].Cells[2].Value = dt.Rows[0]["height"].ToString();
                    dgv_compare_new.Rows[2].Cells[2].Value = dt.Rows[0]["bps"].ToString() + "/" + dt.Rows[0]["bpd"].ToString();
                    dgv_compare_new.Rows[3].Cells[2].Value = dt.Rows[0]["pulse"].ToString();
                    bw_prev = dt.Rows[0]["bw"].ToString();
                    // Age and sex from the previous visit replace those from the current visit
                    // when a previous visit exists. Weight still comes from the current visit.
                    age = dt.Rows[0]["age_y"].ToString();
                    sex = dt.Rows[0]["sex"].ToString();
                }
            }
            #endregion

            // Each lab group is one row, with its codes joined by commas in codelab. For example,
            // codes 1 and 2 give "1,2".
            sql = @"select l.lab_group,GROUP_CONCAT(lab_code) as codelab,mr_no
FROM
t_lab_group l
left outer  join t_lab_group_detail d on d.lab_group=l.lab_group
where mr_no > 0
GROUP BY lab_group
ORDER BY mr_no asc";
            DataTable dtl = ConnectionStr.executsql_intra(sql);
            if (dtl.Rows.Count > 0)
            {
                string labgroup = "";
                string cre = "";
                string lab = "";
                foreach (DataRow r in dtl.Rows)
                {
                    if (r["mr_no"].ToString() == "")
                    {
                        continue;
                    }
                    labgroup = r["lab_group"].ToString();
                    lab = r["codelab"].ToString();
                    // The Creatinine codes are kept so that the Crcl group can reuse them. This
                    // works only if Creatinine comes before Crcl in mr_no order. Otherwise cre is
                    // empty and Crcl is skipped.
                    if (labgroup == "Creatinine")
                    {
                        labgroup = "Creatinine";
                        cre = r["codelab"].ToString();
                    }
                    if (labgroup == "Crcl")
                    {
                        lab = cre;
                    }
                    // A group with no codes is skipped, which keeps "in ()" out of the SQL.
                    if (lab == "")
                    {
                        continue;
                    }
                    string labin = sqlinlist(lab);
                    if (labin == "")
                    {
                        continue;
                    }
                    // limit 2 fetches the newest result and the one before it, for the current and
                    // previous columns.
                    sql = @"select lab_order_result,o.lab_items_code,o.lab_items_name_ref
,o.lab_items_normal_value_ref,DATE_FORMAT(h.report_date,'%d/%m/%Y') as lastdate
,h.lab_order_number,date_format(order_date,'%Y-%m-%d') as dateorder
FROM 
lab_head h 
join lab_order o on o.lab_order_number=h.lab_order_number 
join 	lab_items i on i.lab_items_code=o.lab_items_code  
where  h.hn = '" + sqlsafe(hn) + @"'  
and o.lab_items_code in (" + labin + @")
and (lab_order_result is not null and lab_order_result <> '')
ORDER BY h.lab_order_number DESC limit 2";
                    DataTable dt2 = ConnectionStr.executsql(sql);
                    string l = "";
                    string lr = "";
                    string ld = "";
                    string normal = "";
                    string lab2 = "";

                    if (dt2.Rows.Count > 0)
                    {
                        // The newest result counts as current only if it was ordered on the
                        // dtstart date.
                        if (dt2.Rows[0]["dateorder"].ToString() == this.dtstart.Value.ToString("yyyy-MM-dd", new CultureInfo("en-US")))
                        {
                            l = labgroup;
                            lr = dt2.Rows[0]["lab_order_result"].ToString();
                            if (l == "Crcl")
                            {
                                // Crcl is derived from the creatinine result together with sex,
                                // weight and age.
                                lr = PharMS.oi.lab.getcrcl(sex, bw, dt2.Rows[0]["lab_order_result"].ToString(), age);
                            }
                            normal = dt2.Rows[0]["lab_items_normal_value_ref"].ToString();
                            if (dt2.Rows.Count > 1)
                            {
                                lab2 = dt2.Rows[1]["lab_order_result"].ToString();
                                if (l == "Crcl")
                                {
                                    lab2 = PharMS.oi.lab.getcrcl(sex, bw, dt2.Rows[1]["lab_order_result"].ToString(), age);
                                }

                                ld = dt2.Rows[1]["lastdate"].ToString();
                            }
                        }
                        else
                        {
                            // If the newest result is from another day, the current column stays
                            // blank and that result moves to the previous column.
                            l = r["lab_group"].ToString();
                            normal = dt2.Rows[0]["lab_items_normal_value_ref"].ToString();
                            lr = "";
                            lab2 = dt2.Rows[0]["lab_order_result"].ToString();
                            if (l == "Crcl")
                            {
                                lab2 = PharMS.oi.lab.getcrcl(sex, bw, dt2.Rows[0]["lab_order_result"].ToString(), age);
                            }
                            ld = dt2.Rows[0]["lastdate"].ToString();
                        }
                        dgv_compare_new.Rows.Add(l, lr, lab2, ld, normal);
                    }
                }
            }
        }
        #endregion Method

        #region Eventhandle
        // Export the given page.
        private Stream CreateStream(string name, string fileNameExtension,
            Encoding encoding, string mimeType, bool willSeek)
        {
            Stream stream = new MemoryStream();
            m_streams.Add(stream);
            return stream;
        }

        // Handler for PrintPageEvents
        private void PrintPage(object sender, PrintPageEventArgs ev)
        {
            // Pages are replayed as metafiles in the order they were created.
            Metafile pageImage = new Metafile(m_streams[m_currentPageIndex]);
            // Adjust rendering area for the print margin.
            Rectangle adjustedRect = new Rectangle(
                ev.PageBounds.Left - (int)ev.PageSettings.HardMarginX,
                ev.PageBounds.Top - (int)ev.PageSettings.HardMarginY,
                ev.PageBounds.Width,
                ev.PageBounds.Height);

            // Draw a white background for the report
            ev.Graphics.FillRectangle(Brushes.White, adjustedRect);

            // Draw the report content
            ev.Graphics.DrawImage(pageImage, adjustedRect);

            // Prepare for the next page. Make sure we haven't hit the end.
            m_currentPageIndex++;
            // Printing stops once every stored page has been drawn.
            ev.HasMorePages = (m_currentPageIndex < m_streams.Count);
        }

        // Print the file.
        private void Print()
        {
            // Streams must already hold the rendered pages. Otherwise nothing is printed and an
            // exception is thrown.
            if (m_streams == null || m_streams.Count == 0)
                throw new Exception("Error: no stream to print.");

            PrintDocument printDoc = new PrintDocument();
            if (!printDoc.PrinterSettings.IsValid)
            {
                throw new Exception("Error: cannot find the default printer.");
            }
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
            // The index is reset so that a second print starts again from the first page.
            m_currentPageIndex = 0;
            printDoc.Print();
        }

        private void bt_note_Click(object sender, EventArgs e)
        {
            f_clinic_note.hn = hn_st;
            f_clinic_note f = new f_clinic_note();
            f.Show();
        }

        private void mncalsmalldose_Click(object sender, EventArgs e)
        {
            // Uses the grid's current row, so a cell must be selected.
            int index = dvg_mr.CurrentCell.RowIndex;
            f_cal_dose fc = new f_cal_dose();
            fc.txtoapp.Text = this.count_oapp.Text;
            fc.cb_drug.Text = dvg_mr.Rows[index].Cells["drug_now"].Value.ToString();
            fc.lbluse.Text = dvg_mr.Rows[index].Cells["use_now"].Value.ToString();
            fc.loaddata();
            fc.Show();
        }
        /// <summary>
        /// Each tick toggles the button colour. After 100 ticks, or 50 blinks, the timer stops on
        /// an even count, which leaves the button transparent.
        /// </summary>
        private void timeblinkdruliquid_Tick(object sender, EventArgs e)
        {
            c_drugliquid++;
            if ((c_drugliquid % 2) == 0)
            {
                button18.BackColor = Color.Transparent;
            }
            else
            {
                button18.BackColor = Color.Magenta;
            }

            if (c_drugliquid == 100)
            {
                timeblinkdruliquid.Enabled = false;
                c_drugliquid = 0;
            }
        }
        /// <summary>
        /// Inserts a note when the patient has none, otherwise updates it. The st_sticky flag is
        /// set by loaddata_stickey.
        /// </summary>
        private void bt_stknote_opd_Click(object sender, EventArgs e)
        {
            string sql = "";
            string stickytxt = sqlsafe(txt_stickynote_opd.Text);
            if (st_sticky == false)
            {
                sql = @"INSERT INTO `db_phar`.`t_stickynote_opd` 
(`hn`, `an`, `vn`, `stickynote`, `date_time`, `usernote`)
 VALUES ('" + sqlsafe(hn_st) + @"', NULL , '" + sqlsafe(vn.Text) + "' , '" + stickytxt + "', '" + PharMS.oi.opdipd.dt_server() + "', '" + sqlsafe(f_login.loginname_st) + @"');";
                ConnectionStr.executsql_intra(sql);
                MessageBox.Show("บันทึกเรียบร้อย");
                loaddata_stickey(this.hn.Text);
            }
            else
            {
                // The update matches on hn only, so every note row for the patient receives the
                // same text, visit and user.
                sql = @"UPDATE `db_phar`.`t_stickynote_opd` 
SET `hn`='" + sqlsafe(hn_st) + @"', `an`=NULL  , vn = '" + sqlsafe(this.vn.Text) + @"'   , `stickynote`='" + stickytxt + @"'
, `date_time`='" + PharMS.oi.opdipd.dt_server() + "', `usernote`='" + sqlsafe(f_login.loginname_st) + "' WHERE hn = '" + sqlsafe(hn_st) + @"' ";
                ConnectionStr.executsql_intra(sql);
                MessageBox.Show("บันทึกเรียบร้อย");
                loaddata_stickey(this.hn.Text);
            }
        }

        /// <summary>
        /// Shows the first note found for the HN and switches to the note tab. When no note exists,
        /// it clears the box and marks the next save as an insert.
        /// </summary>
        public void loaddata_stickey(string hn)
        {
            tabControl3.SelectedTab = tabPage9;
            string sql = @"select * from t_stickynote_opd where hn = '" + sqlsafe(hn) + @"'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {
                txt_stickynote_opd.Text = dt.Rows[0]["stickynote"].ToString() + Environment.NewLine;
                user_sticky.Text = dt.Rows[0]["date_time"].ToString() + Environment.NewLine + dt.Rows[0]["usernote"].ToString();
                st_sticky = true;
                tabControl3.SelectedTab = tabPage10;
            }
            else
            {
                txt_stickynote_opd.Text = "";
                st_sticky = false;
            }
        }

        private void del_stknote_opd_Click(object sender, EventArgs e)
        {
            DialogResult dlres = MessageBox.Show("ต้องการลบ Note หรือไม่", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dlres == DialogResult.No)
            {
                return;
            }

            // Deletes every note for the patient, not only the one for the current visit.
            string sql = @"DELETE
FROM
t_stickynote_opd
where hn = '" + sqlsafe(hn_st) + @"'  ";
            ConnectionStr.executsql_intra(sql);
            loaddata_stickey(hn_st);
        }

        private void btq1_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("ไม่พบ HN");
                return;
            }
            // The next queue number is the line's last number plus one, read fresh before each
            // ticket is issued. A non-numeric value makes int.Parse throw.
            oi.c_q.load_q_recieve(f_login.depcode_st);
            q_print = (int.Parse(oi.c_q.q_r_1) + 1).ToString();
            line_print = "1";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }

        /// <summary>
        /// "0" means no queue number, so no ticket is printed. The copies value must parse as a
        /// short.
        /// </summary>
        private void btq_print(string qprint)
        {
            if (qprint != "0")
            {
                short copy_p = short.Parse(copyprint.Text);
                printq1.PrinterSettings.PrinterName = cb_prt_butq.Text;
                printq1.PrinterSettings.Copies = copy_p;
                printq1.Print();
            }
        }

        /// <summary>
        /// The line column is stored only when a queue number is given. The check reads the q_print
        /// field, so callers set q_print before calling this.
        /// </summary>
        private void insert_recieve(string line, string q)
        {
            string lineq = "NULL";
            if (q_print != "0")
            {
                lineq = line;
            }
            // q and lineq are placed into the SQL without quotes. They must be numbers or NULL.
            string sql = @"INSERT INTO `rx_dispensing_101` 
( `vn`, `hn`, `dep_code`, `rx_date`, `rx_start`
, `user_start`, `rx_print`, `user_rx_print`, `rx_sticker`
, `user_rx_sticker`, `rx_prepare_1`, `user_rx_prepare_1`
, `rx_prepare_2`, `user_rx_prepare_2`, `rx_precheck`
, `user_rx_precheck`, `rx_call`, `rx_dispens`, `user_rx_dispens`
, `rx_dispens_c`, `user_rx_dispens_c`, `reason`, `q`
, `note`, `ot`, `pay`, `screen`, `line`, `rx_screen`
, `rx_dispens_icode`, `dispens_icode`, `user_rx_call`
, `orderdoctor`, `doctorcommand`) VALUES (
 '" + sqlsafe(vn.Text) + @"', '" + sqlsafe(hn.Text) + @"', '" + sqlsafe(f_login.depcode_st) + @"', '" + oi.opdipd.date_server() + @"'
, '" + oi.date_time.datetimestring() + @"'
, NULL, NULL, NULL, NULL, NULL, NULL
, NULL, NULL, NULL, NULL, NULL, NULL
, NULL, NULL, NULL, NULL
, '0', " + q + @", NULL, '" + sqlsafe(f_login.ot_st) + @"', 'N', NULL, " + lineq + @" 
, NULL, NULL, NULL, NULL, NULL, NULL);";
            ConnectionStr.executsql_intra(sql);
            refres_q_recieve();
        }

        /// <summary>
        /// Draws one queue ticket: the number small at the top, the HN and name, then the number
        /// large and centred in a 200 by 90 box, then the print time.
        /// </summary>
        private void printq2_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font printFont;
            string printText;
            SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);
            printFont = new System.Drawing.Font("CordiaUPC", 18,
            System.Drawing.FontStyle.Bold);
            printText = q_print;
            // Draw the heading. 
            e.Graphics.DrawString(printText, printFont, drawBrush, 5, 5);

            printFont = new System.Drawing.Font("CordiaUPC", 14,
            System.Drawing.FontStyle.Bold);
            printText = "HN " + hn.Text + " ชื่อ " + ptname.Text;
            e.Graphics.DrawString(printText, printFont, drawBrush, 5, 30);

            printFont = new System.Drawing.Font("CordiaUPC", 18,
            System.Drawing.FontStyle.Bold);
            printText = "คิวที่";
            e.Graphics.DrawString(printText, printFont, drawBrush, 102, 60);

            string str = q_print;
            System.Drawing.Font font = new System.Drawing.Font("TH SarabunPSK", 50, System.Drawing.FontStyle.Bold);
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            float xpos = 5;
            float ypos = 70f;
            float width = 200.0F;
            float height = 90.0F;
            System.Drawing.RectangleF rectText = new System.Drawing.RectangleF(xpos, ypos, width, height);
            // A white pen draws the box outline without any visible border.
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.White);
            e.Graphics.DrawRectangle(pen, xpos, ypos, width, height);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.Alignment = System.Drawing.StringAlignment.Center;
            e.Graphics.DrawString(str, font, brush, rectText, format);

            printFont = new System.Drawing.Font("CordiaUPC", 14, System.Drawing.FontStyle.Bold);
            printText = System.DateTime.Now.ToString();
            e.Graphics.DrawString(printText, printFont, drawBrush, 40, 160);
        }

        private void cb_prt_butq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen printer name is saved to user settings.
            Properties.Settings.Default.text = cb_prt_butq.Text;
            Properties.Settings.Default.Save();
        }

        private void btq2_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("ไม่พบ HN");
                return;
            }
            oi.c_q.load_q_recieve(f_login.depcode_st);
            q_print = (int.Parse(oi.c_q.q_r_2) + 1).ToString();
            line_print = "2";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }

        private void btq3_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("ไม่พบ HN");
                return;
            }
            oi.c_q.load_q_recieve(f_login.depcode_st);
            q_print = (int.Parse(oi.c_q.q_r_3) + 1).ToString();
            line_print = "3";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }

        private void btq4_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("ไม่พบ HN");
                return;
            }
            oi.c_q.load_q_recieve(f_login.depcode_st);
            q_print = (int.Parse(oi.c_q.q_r_4) + 1).ToString();
            line_print = "4";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }

        private void btq5_Click(object sender, EventArgs e)
        {
            if (hn.Text == "")
            {
                MessageBox.Show("ไม่พบ HN");
                return;
            }
            oi.c_q.load_q_recieve(f_login.depcode_st);
            q_print = (int.Parse(oi.c_q.q_r_5) + 1).ToString();
            line_print = "5";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }

        /// <summary>
        /// Records a dispensing row with queue "0" and a NULL line, and prints no ticket.
        /// </summary>
        private void btnoq_Click(object sender, EventArgs e)
        {
            oi.c_q.load_q_recieve(f_login.depcode_st);
            refres_q_recieve();
            q_print = "0";
            line_print = "NULL";
            insert_recieve(line_print, q_print);

            btq_print(q_print);
        }
        /// <summary>
        /// Prints the drug rows from i_start up to but not including i_end. Each drug uses 38 units
        /// of height: 18 for the name line and 20 for the usage line. The number shown is the row
        /// index plus one.
        /// </summary>
        private void printsumeasy_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (drugsum.Rows.Count > 0)
            {
                SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);
                Font f1 = new Font("TH SarabunPSK", 14.0f, FontStyle.Bold);
                Font f2 = new Font("TH SarabunPSK", 12.0f, FontStyle.Bold);
                Font f3 = new Font("TH SarabunPSK", 10.0f, FontStyle.Bold);
                string str_vn = "";
                string sqlv = "select age_y, age_m from vn_stat where vn = '" + sqlsafe(vn.Text) + "'";
                DataTable dtv = ConnectionStr.executsql(sqlv);
                if (dtv.Rows.Count > 0)
                {
                    str_vn = "อายุ " + dtv.Rows[0][0].ToString() + " ปี " + dtv.Rows[0][1].ToString() + " เดือน ";
                }
                float x = 5.0F;
                float y = 30.0F;
                e.Graphics.DrawString("HN " + f_main_opd.hn_st + "   " + PharMS.oi.date_time.datetimethai(), f2, drawBrush, x, y);
                e.Graphics.DrawString(doctorname.Text, f3, drawBrush, 200, y);
                y += 20;
                e.Graphics.DrawString(ptname.Text, f1, drawBrush, x, y);
                e.Graphics.DrawString(str_vn, f2, drawBrush, 250, y);
                y += 20;
                for (int i = i_start; i < i_end; i++)
                {
                    e.Graphics.DrawString((i + 1).ToString() + "  " + drugsum.Rows[i]["drug"].ToString(), f2, drawBrush, x, y);
                    e.Graphics.DrawString("#  " + drugsum.Rows[i]["qty"].ToString(), f2, drawBrush, 290, y);
                    y += 18;
                    e.Graphics.DrawString(drugsum.Rows[i]["use"].ToString(), f2, drawBrush, x + 5, y);
                    y += 20;
                }
            }
        }
        #endregion Eventhandle

    }
}
