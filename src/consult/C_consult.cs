/*
 * Produces three consult reports filtered by a date range and an optional department code. Each
 * public method first shows a date dialog and then a department dialog, then reads the static
 * criteria fields they leave behind: f_date.d1/d2 and f_phar_depcode.phar_depcode. It builds a
 * MySQL query from those fields, escaping them through sql_text, and runs it with
 * ConnectionStr.executsql_intra. The detail views add patient name and age, and sex in the grid,
 * per row by hn through C_patient.dtpatientnew, and resolve codes to names through opdipd. Results
 * go to a grid form, a Crystal report, or a count grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PharMS.oi;
using System.IO;

namespace PharMS.consult
{
    class C_consult
    {
        /// <summary>
        /// Turns null into an empty string and otherwise escapes the value with
        /// MySqlHelper.EscapeString, so it can be placed inside a single-quoted SQL literal; every
        /// criteria value spliced into the queries below passes through here.
        /// </summary>
        static string sql_text(string value)
        {
            return value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Shows one grid row per consult whose c_date falls in the chosen range; nothing at all is
        /// shown when the query returns no rows.
        /// </summary>
        public static void rp_consultdetail()
        {
            // Both dialogs are modal and run before the query, so the static criteria fields read
            // below hold whatever the user left in them.
            PharMS.f_criteria.f_date dd = new PharMS.f_criteria.f_date();
            dd.ShowDialog();

            PharMS.f_criteria.f_phar_depcode dedi = new PharMS.f_criteria.f_phar_depcode();
            dedi.ShowDialog();


            // Defaults to a blank so that appending it to the WHERE clause changes nothing when no
            // department is chosen.
            string add_pup = " ";


            // An empty department code means no department filter, so consults from all
            // departments are listed.
            if (PharMS.f_criteria.f_phar_depcode.phar_depcode != "")
            {
                add_pup = " and dep_code = '" + sql_text(PharMS.f_criteria.f_phar_depcode.phar_depcode) + "' ";
            }
            // Time is stripped from c_date and compared as a 'YYYY-MM-DD' string, so d1 and d2
            // must use that format; BETWEEN is inclusive, so a consult late in the evening of the
            // d2 day still matches. LEFT JOINs keep consults whose lookup codes have no match, and
            // those names come out empty.
            string sql = "SELECT consult_id,vn,an,hn,consultname,a_type_name,a_type_re_name\n"
+ ",o.name_ot,dep_code,c_date,a_date,doctor_code,doctor_consult,incident_code,ward,c_detail,a_detail,c_user   ,a_user   \n"
+ "FROM\n"
+ "t_consult t\n"
+ "LEFT OUTER JOIN ot o on o.ot=t.ot\n"
+ "LEFT OUTER JOIN t_consult_a_type a on a.a_type=t.a_type\n"
+ "LEFT OUTER JOIN t_consult_a_type_re ar on ar.a_type_re=t.a_type_re\n"
+ "LEFT OUTER JOIN t_consult_name n on n.iderror=t.c_head\n"

+ " where DATE_FORMAT(c_date,'%Y-%m-%d')  BETWEEN '" +
                sql_text(PharMS.f_criteria.f_date.d1) + "' and '" +
                sql_text(PharMS.f_criteria.f_date.d2) + "' " + add_pup + " ";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {

                f_dgv f11gv = new f_dgv();
                // Must equal the 21 values passed to Rows.Add below, or adding a row fails.
                f11gv.dataGridView1.ColumnCount = 21;

                foreach (DataRow dr in dt.Rows)
                {
                    // Runs a separate patient lookup for each consult row, so the report costs one
                    // extra query per row.
                    DataTable dtname = C_patient.dtpatientnew(dr["hn"].ToString());
                    string hn = dr["hn"].ToString();
                    string ptn = "";
                    string agep = "";
                    string sex1p = "";
                    // When the hn is not found, name, age and sex stay blank instead of failing.
                    if (dtname.Rows.Count > 0)
                    {
                        ptn = dtname.Rows[0]["ptname"].ToString();
                        agep = dtname.Rows[0]["age_y"].ToString();
                        sex1p = dtname.Rows[0]["sex"].ToString();
                    }
                    // Values are positional, so their order is the column order; the header array
                    // below must follow the same order.
                    f11gv.dataGridView1.Rows.Add(dr["consult_id"].ToString(), dr["hn"].ToString(), ptn, agep, sex1p, dr["consultname"].ToString()
                , dr["c_detail"].ToString(), dr["a_type_name"].ToString(), dr["a_type_re_name"].ToString(), dr["a_detail"].ToString()
                   , opdipd.wardname(dr["ward"].ToString()), dr["name_ot"].ToString(), opdipd.depart_name(dr["dep_code"].ToString())
                   , dr["c_date"].ToString(), dr["a_date"].ToString(), opdipd.doctorname(dr["doctor_code"].ToString()), opdipd.doctorname(dr["doctor_consult"].ToString())
                   , dr["vn"].ToString(), dr["an"].ToString(), dr["c_user"].ToString(), dr["a_user"].ToString());

                }
                // Holds 19 headers for 21 columns, so the last two columns, c_user and a_user,
                // keep their default header text.
                string[] cname = { "id", "hn", "ชื่อ", "อายุ", "เพศ", "หัวข้อ" , "รายละเอียด",
              "คำตอบ" ,    "ช่องทาง",   "รายละเอียดคำตอบ"
                    , "ward", "เวร" ,"แผนก Consult"
                  ,"วันที่ Consult" ,"วันที่บักทึกตอบ"
                    , "แพทย์" ,"แพทย์ที่ตอบ","vn","an"};
                for (int i = 0; i < cname.Length; i++)
                {
                    f11gv.dataGridView1.Columns[i].HeaderText = cname[i];
                }
                f11gv.ShowDialog();
            }
        }

        /// <summary>
        /// Same range and department filter as the detail grid, but the rows are copied into a
        /// fixed-schema DataTable and rendered with a Crystal report file.
        /// </summary>
        public static void rpconsultprint()
        {
            PharMS.f_criteria.f_date dd = new PharMS.f_criteria.f_date();
            dd.ShowDialog();

            PharMS.f_criteria.f_phar_depcode dedi = new PharMS.f_criteria.f_phar_depcode();
            dedi.ShowDialog();


            string add_pup = " ";


            if (PharMS.f_criteria.f_phar_depcode.phar_depcode != "")
            {
                add_pup = " and dep_code = '" + sql_text(PharMS.f_criteria.f_phar_depcode.phar_depcode) + "' ";
            }
            // Rows.Add below fills these 33 columns by position, so adding, removing or reordering
            // a column here shifts every later value.
            DataTable tspk21 = new DataTable();
            tspk21.Columns.Add("consult_id", typeof(String));
            tspk21.Columns.Add("vn", typeof(String));
            tspk21.Columns.Add("an", typeof(String));
            tspk21.Columns.Add("hn", typeof(String));
            tspk21.Columns.Add("c_user", typeof(String));
            tspk21.Columns.Add("consult_date", typeof(String));
            tspk21.Columns.Add("consult_time", typeof(String));
            tspk21.Columns.Add("c_head", typeof(String));
            tspk21.Columns.Add("error", typeof(String));
            tspk21.Columns.Add("c_detail", typeof(String));
            tspk21.Columns.Add("ans", typeof(String));
            tspk21.Columns.Add("ans_with", typeof(String));
            tspk21.Columns.Add("a_detail", typeof(String));
            tspk21.Columns.Add("ans_date", typeof(String));
            tspk21.Columns.Add("ans_time", typeof(String));
            tspk21.Columns.Add("ward", typeof(String));
            tspk21.Columns.Add("a_user", typeof(String));
            tspk21.Columns.Add("close_consult", typeof(String));
            tspk21.Columns.Add("dep_code", typeof(String));
            tspk21.Columns.Add("name_ot", typeof(String));
            tspk21.Columns.Add("edit_order_", typeof(String));
            tspk21.Columns.Add("edit_mar_", typeof(String));
            tspk21.Columns.Add("edit_user", typeof(String));
            tspk21.Columns.Add("follow_", typeof(String));
            tspk21.Columns.Add("order_maitob_", typeof(String));
            tspk21.Columns.Add("edit_maitob_", typeof(String));
            tspk21.Columns.Add("error_level", typeof(String));
            tspk21.Columns.Add("first_edit_order_", typeof(String));
            tspk21.Columns.Add("first_edit_mar_", typeof(String));
            tspk21.Columns.Add("edit_detail", typeof(String));
            tspk21.Columns.Add("ptname", typeof(String));
            tspk21.Columns.Add("age", typeof(String));
            tspk21.Columns.Add("doctorname", typeof(String));

            // Dates come back already formatted as dd/mm/yy HH:MM text, which is why the separate
            // time columns are filled with empty strings.
            string sql = "SELECT consult_id,vn,an,hn,consultname,a_type_name,a_type_re_name\n"
+ ",o.name_ot,dep_code,date_format(c_date,'%d/%m/%y %H:%i') as c_date_c,a_date,doctor_code,doctor_consult,incident_code,ward,c_detail,a_detail, date_format(a_date,'%d/%m/%y %H:%i') as a_date_c,c_user   ,a_user   ,close_consult,follow,doctor_consult \n"
+ "FROM\n"
+ "t_consult t\n"
+ "LEFT OUTER JOIN ot o on o.ot=t.ot\n"
+ "LEFT OUTER JOIN t_consult_a_type a on a.a_type=t.a_type\n"
+ "LEFT OUTER JOIN t_consult_a_type_re ar on ar.a_type_re=t.a_type_re\n"
+ "LEFT OUTER JOIN t_consult_name n on n.iderror=t.c_head\n"

+ " where DATE_FORMAT(c_date,'%Y-%m-%d')  BETWEEN '" +
                sql_text(PharMS.f_criteria.f_date.d1) + "' and '" +
                sql_text(PharMS.f_criteria.f_date.d2) + "' " + add_pup + " ";
            DataTable dtd = ConnectionStr.executsql_intra(sql);
            if (dtd.Rows.Count > 0)
            {
                foreach (DataRow dr in dtd.Rows)
                {
                    DataTable dtname = C_patient.dtpatientnew(dr["hn"].ToString());
                    string hn = dr["hn"].ToString();
                    string ptn = "";
                    string agep = "";
                    if (dtname.Rows.Count > 0)
                    {
                        agep = dtname.Rows[0]["age_y"].ToString();
                        ptn = dtname.Rows[0]["ptname"].ToString();

                    }
                    // Some values land in differently named columns: consultname goes into error,
                    // the resolved ward and department names go into ward and dep_code, and the
                    // answering doctor's name goes into doctorname.
                    tspk21.Rows.Add(dr["consult_id"].ToString()
                , dr["vn"].ToString(), dr["an"].ToString(), hn
                , dr["c_user"].ToString(), dr["c_date_c"].ToString(), ""
                , "", dr["consultname"].ToString()
                , dr["c_detail"].ToString(), dr["a_type_name"].ToString(), dr["a_type_re_name"].ToString(), dr["a_detail"].ToString()
                ,dr["a_date_c"].ToString(), "", opdipd.wardname(dr["ward"].ToString())
                ,dr["a_user"].ToString(), dr["close_consult"].ToString(), opdipd.depart_name(dr["dep_code"].ToString())
                , dr["name_ot"].ToString(), "", "", "", dr["follow"].ToString(), "", "", "", "", "", "", ptn, agep, opdipd.doctorname(dr["doctor_consult"].ToString()));
                }
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The .rpt path is built from the process working directory, not the executable
                // folder, so Load fails if the working directory has changed.
                string path = Directory.GetCurrentDirectory();
                cr.Load(path + "\\consult\\cr_consult_detail.rpt");
                cr.SetDataSource(tspk21);

                f_rp_std fr = new f_rp_std();
                fr.crystalReportViewer1.ReportSource = cr;
                fr.ShowDialog();
            }
            else
            {
                // Unlike the other two reports, an empty result here tells the user that no report
                // was found.
                MessageBox.Show("ไม่พบรายงาน");
            }
        }

        /// <summary>
        /// Counts the consults in the range per consult heading and shows the counts in a
        /// two-column grid.
        /// </summary>
        public static void rp_consult_sum()
        {
            PharMS.f_criteria.f_date dd = new PharMS.f_criteria.f_date();
            dd.ShowDialog();

            PharMS.f_criteria.f_phar_depcode dedi = new PharMS.f_criteria.f_phar_depcode();
            dedi.ShowDialog();


            string add_pup = " ";


            if (PharMS.f_criteria.f_phar_depcode.phar_depcode != "")
            {
                add_pup = " and dep_code = '" + sql_text(PharMS.f_criteria.f_phar_depcode.phar_depcode) + "' ";
            }
            // Grouping is by t.c_head, while the displayed name comes from the joined
            // t_consult_name; a heading with no matching name row still gets a count, but with an
            // empty label.
            string sql = "SELECT consultname,COUNT(*) as c \n"
+ "FROM\n"
+ "t_consult t\n"
+ "LEFT OUTER JOIN ot o on o.ot=t.ot\n"
+ "LEFT OUTER JOIN t_consult_a_type a on a.a_type=t.a_type\n"
+ "LEFT OUTER JOIN t_consult_a_type_re ar on ar.a_type_re=t.a_type_re\n"
+ "LEFT OUTER JOIN t_consult_name n on n.iderror=t.c_head\n"

+ " where DATE_FORMAT(c_date,'%Y-%m-%d')  BETWEEN '" +
                sql_text(PharMS.f_criteria.f_date.d1) + "' and '" +
                sql_text(PharMS.f_criteria.f_date.d2) + "' " + add_pup + " group by  t.c_head";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt.Rows.Count > 0)
            {

                f_dgv f11gv = new f_dgv();
                f11gv.dataGridView1.ColumnCount = 2;

                foreach (DataRow dr in dt.Rows)
                {

                    f11gv.dataGridView1.Rows.Add(dr["consultname"].ToString(), dr["c"].ToString());

                }
                string[] cname = { "หัวข้อ Consult", "จำนวน" };
                for (int i = 0; i < cname.Length; i++)
                {
                    f11gv.dataGridView1.Columns[i].HeaderText = cname[i];
                }
                // Column widths in pixels, matched by index to the two columns above.
                int[] wname = { 200, 60 };
                for (int i = 0; i < wname.Length; i++)
                {
                    f11gv.dataGridView1.Columns[i].Width = wname[i];
                }
                f11gv.ShowDialog();
            }
        }
    }
}
