/*
 * Reads lab results from lab_head and lab_order and turns them into single values, tables, alert
 * dialogs or a summary line. Lab groups are resolved to comma-separated item codes through
 * t_lab_group_detail on the executsql_intra connection, and those codes are spliced into the IN
 * lists of result queries run on executsql. Creatinine clearance is derived from a creatinine
 * result plus age, weight and sex. The set_value_crcl_* methods load those three values into
 * static fields that c_getcrcl reads, so a set call must come before each c_getcrcl.
 */
using System;
using System.Data;
using System.Linq;

namespace PharMS.oi
{
    class lab
    {
        /// <summary>
        /// Patient age, weight and sex, shared between the writers set_value_crcl_an and
        /// set_value_crcl_vn and the reader c_getcrcl. Each set call overwrites them for every
        /// caller.
        /// </summary>
        public static string l_age_y;
        public static string l_bw;
        public static string l_sex;
        /// <summary>
        /// Collects the group's codes row by row into a comma list, then cuts the trailing comma;
        /// for example codes 12 and 15 give "12,15". With no rows the empty string is returned. The
        /// reader is closed before returning.
        /// </summary>
        public static string getlabcodepharms(string labgroup)
        {
            string labcode = "";
            string sql = @"select lab_code
FROM
t_lab_group l
join t_lab_group_detail t on l.lab_group=t.lab_group
where l.lab_group = '" + labgroup + "'";
            MySqlConnector.MySqlDataReader r = ConnectionStr.PharReader(sql);
            if (r.HasRows)
            {
                while (r.Read())
                {
                    labcode = labcode + r["lab_code"].ToString() + ",";
                }
                labcode = labcode.Substring(0, labcode.Length - 1);
            }
            r.Close();
            return labcode;
        }
        /// <summary>
        /// Bw, age and sex must be non-empty and cr must be numeric, else "" is returned. Bw and
        /// age are not checked, so non-numeric text there makes double.Parse throw. Any sex other
        /// than "1" takes the 0.85 factor. Example: bw 70, age 60, cr 1.0 and sex "1" give 80 × 70
        /// / 72, shown as 77.78.
        /// </summary>
        public static string crcl(string bw, string age, string cr, string sex)
        {
            if(bw == ""){return "";}
            if (age == ""){return "";}
            if (cr == "") { return ""; }
            if (!chk_number_lab(cr)) { return ""; }
            if (sex == ""){return "";}
            double gen = 1;if (sex != "1") { gen = 0.85;}
            double d_bw = double.Parse(bw);
            double d_age = double.Parse(age);
            double d_cr = double.Parse(cr);
            return ((((140 - d_age) * (d_bw)) / (72 * d_cr)) * gen).ToString("F2");

        }
        public static string lab_result(string name_lab,string an)
        {
            
            // GROUP_CONCAT returns the group's item codes as one comma-joined string, which
            // becomes the IN list of the result query. The an argument is compared with
            // lab_head.vn.
            DataTable lab = ConnectionStr.executsql_intra(@"select GROUP_CONCAT(lab_code)
FROM
t_lab_group l
join t_lab_group_detail g on g.lab_group=l.lab_group
where l.lab_group = '" + name_lab + "'");
            if (lab.Rows.Count > 0)
            {
                // Only non-null results count, and the newest by order date and then order time
                // wins. Its first column, the result, is returned.
                DataTable dt = ConnectionStr.executsql(@"select o.lab_order_result,order_date ,order_time 
FROM
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where h.vn = '" + an + "' \nand o.lab_items_code in (" + lab.Rows[0][0].ToString() + @") 
and o.lab_order_result is not NULL
order by order_date desc, order_time desc limit 1");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

        }
        /// <summary>
        /// labcode is placed unquoted in an IN list, so it must already be a comma-separated code
        /// list, such as the output of getlabcodepharms or labcode_concat.
        /// </summary>
        public static string lab_result_an_labcode(string labcode, string an)
        {
            DataTable dt = ConnectionStr.executsql(@"select o.lab_order_result,order_date ,order_time 
FROM
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where h.vn = '" + an + "' \nand o.lab_items_code in (" + labcode + @") 
and o.lab_order_result is not NULL
order by order_date desc, order_time desc limit 1");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static string last_result(string name_lab, string an)
        {
            // An empty code list would leave an empty IN (), so the method returns early instead.
            // lastlab_an_text relies on this when a group has no codes.
            if (name_lab == "")
                return "";
            DataTable dt = ConnectionStr.executsql(@"select o.lab_order_result,order_date ,order_time 
FROM
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where h.vn = '" + an + "' \nand o.lab_items_code in (" + name_lab + @") 
and o.lab_order_result is not NULL
order by order_date desc, order_time desc limit 1");
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }

        }

        public static string lab_result_2(string name_lab,string an)
        {
            // Column 1 of the t_lab_group row is used directly as the IN list. The returned text
            // joins the result with its order date and time under fixed labels.
            DataTable lab = ConnectionStr.executsql_intra(@"select * from t_lab_group where lab_group = '" + name_lab + "'");
            if (lab.Rows.Count > 0)
            {
                DataTable dt = ConnectionStr.executsql(@"select concat(o.lab_order_result,'วันที่สั่ง ',order_date ,'เวลาสั่ง ',order_time) 
FROM
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where h.vn = '" + an + "' \nand o.lab_items_code in (" + lab.Rows[0][1].ToString() + @") 
and o.lab_order_result is not NULL
order by order_date desc, order_time desc limit 1");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }

        }
        public static string lab_result_vn(string vn,string labcode)
        {
            // labcode is a single code compared with =, and empty results are excluded. Rows are
            // ordered by order_date only, so results on the same date are not ordered by time
            // here.
            string sql = @"Select lo.lab_order_result
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
where vn = '" + vn + "'\nand lab_items_code = " + labcode + @" and lab_order_result <> '' order by order_date desc limit 1 ";

            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static DataTable dtlab_result_vn_labin(string vn, string labcode)
        {
            // Returns every non-empty result for the listed codes on the visit, newest first, with
            // report_date formatted as yyyy-mm-dd. Null replaces an empty table.
            string sql = @"Select lo.*, date_format( lh.report_date,'%Y-%m-%d') as report_date ,lh.report_time 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
where vn = '" + vn + "'\nand lab_items_code in( " + labcode + ") and lab_order_result <> '' order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }
        public static DataTable dtlab_result_hn_labin(string vn, string labcode)
        {
            // Same query as dtlab_result_vn_labin but with the raw report_date. It filters on the
            // vn column.
            string sql = @"Select lo.*, lh.report_date,lh.report_time 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
where vn = '" + vn + "'\nand lab_items_code in( " + labcode + ") and lab_order_result <> '' order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }
        public static DataTable dtresult_hn_labin(string hn)
        {
            // Returns all non-empty results for the patient across every visit, highest lab order
            // number first, or null when there are none.
            string sql = @"Select lo.*, lh.report_date,lh.report_time 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
where hn = '" + hn + "'\nand lab_order_result <> '' order by lh.lab_order_number desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }
        public static DataTable dtlabhead(string vn)
        {
            // Grouping by lab_order_number yields one row per order on the visit, with its order
            // date. Null is returned when the visit has no orders.
            string sql = @"Select lh.lab_order_number,lh.order_date 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                
where vn = '" + vn + @"'
GROUP BY lh.lab_order_number
order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }


        public static string resultlab_ordernumber(string vn,string ordernumber,string initemcode)
        {
            // Works as an existence test: the order number comes back only when that order holds a
            // non-empty result for one of the listed codes, otherwise "". ordernumber is spliced
            // in unquoted.
            string sql = @"Select lh.lab_order_number
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number                
where vn = '" + vn + @"'
and lh.lab_order_number = " + ordernumber + @"
and lo.lab_items_code in (" + initemcode + @") 
and lab_order_result <> '' 
GROUP BY lh.lab_order_number
order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static string result_hndateitem(string hn, string orderdate, string initemcode)
        {
            // GROUP_CONCAT joins every matching result on that date with commas; for example
            // results 1.2 and 45 give "1.2,45". With no match the GROUP BY yields no row and "" is
            // returned.
            string sql = @"Select GROUP_CONCAT(lab_order_result) as lab 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number    
where hn = '" + hn + @"'
and lh.order_date = '" + orderdate + @"'
and lo.lab_items_code in (" + initemcode + @") 
and lab_order_result <> '' 
GROUP BY lh.order_date 
order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static string result_hn_orderno_itemcode(string hn, string orderno, string itemcode)
        {
            // Same as result_hndateitem but restricted to one order number; grouping is still by
            // order date.
            string sql = @"Select GROUP_CONCAT(lab_order_result) as lab 
from lab_head  lh 
join lab_order lo   on lo.lab_order_number=lh.lab_order_number    
where hn = '" + hn + @"'
and lh.lab_order_number = '" + orderno + @"'
and lo.lab_items_code in (" + itemcode + @") 
and lab_order_result <> '' 
GROUP BY lh.order_date 
order by order_date DESC,order_time desc ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static DataTable lab_result_dt(string hn)
        {
            // Item code 3 is fixed in the query. The table is returned as is, with no null
            // substitution for an empty result.
            string sql = @"Select  lo.lab_order_result, hn,vn,order_date,order_time,report_date,report_time
            from lab_head  lh 
            join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
            where hn = '" + hn + @"'
            and lab_items_code = 3 and lab_order_result <> '' 
						order by order_date desc, vn desc ";

            DataTable dt = ConnectionStr.executsql(sql);
            return dt;
        }
      


        public static string lab_result_hn(string hn, string labcode)
        {
            // Only the first column of the newest row is returned, ordered by order date and then
            // vn.
            string sql = @"Select  lo.lab_order_result, hn,vn,order_date,order_time,report_date,report_time
            from lab_head  lh 
            join lab_order lo   on lo.lab_order_number=lh.lab_order_number                      
            where hn = '" + hn + @"'
            and lab_items_code = " + labcode + @" and lab_order_result <> '' 
			order by order_date desc, vn desc ";

            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }
        public static string Getlabname(string labcode)
        {
            // Returns the name of the first matching item, or "" when the code is unknown.
            string sql = @"select lab_items_code,lab_items_name
FROM
lab_items
where lab_items_code = '" + labcode + @"'  
ORDER BY lab_items_name asc";

            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["lab_items_name"].ToString();
            }
            else { return ""; }


        }

        public static bool chk_number_lab(string labresult)
        {
            // double.TryParse uses the current culture. Null, empty or text such as "<0.5" or "1.2
            // H" all return false.
            double v;
            bool isDouble = double.TryParse(labresult, out v);
           
            return isDouble;

        }


        public static void serie_eGFR(string hn)
        {
            // Runs only for one hard-coded f_main.hospcode value; every other site returns at
            // once.
            if (f_main.hospcode != "11312") { return; }
            string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = 'eGFR'";
            DataTable dt = ConnectionStr.executsql_intra(sql);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Takes the three most recent rows by lab order number, with report dates as
                    // dd/mm/yyyy. The condition keeps rows whose result is positive or non-empty.
                    sql = @"select date_format( report_date,'%d/%m/%Y') as a,lab_order_result
from
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where  o.lab_items_code in (" + dt.Rows[0][0].ToString() + @")
and hn = '" + hn + @"'
and (lab_order_result > 0 or lab_order_result <> '')
ORDER BY h.lab_order_number DESC limit 3 ";
                    DataTable lab = ConnectionStr.executsql(sql);
                    if (lab.Rows.Count > 0)
                    {
                        string result = "โปรดพิจารณาความเหมาะสมของการใช้ยาผู้ป่วยมี  Serial eGFR ดังต่อไปนี้" + Environment.NewLine;
                        // Only the newest result decides whether the dialog appears: it must parse
                        // and be below 60. For example, a newest 45 with older 70 and 80 shows all
                        // three lines, while a newest 72 shows nothing even if older ones were
                        // lower. A non-numeric newest result also shows nothing.
                        if (double.TryParse(lab.Rows[0]["lab_order_result"].ToString(), out double l))
                        {
                            if (l < 60)
                            {
                                foreach (DataRow row in lab.Rows)
                                {

                                    // Each line is the report date, a tab, the value and a fixed
                                    // unit text.
                                    result = result + row["a"].ToString() + " \t= " + row["lab_order_result"].ToString() + " \tml/min/1.73 ตร.ม." + Environment.NewLine;
                                }
                                // f_found_allergy is reused to display the series: its label is
                                // cleared and the text box holds the lines. ShowDialog blocks
                                // until the form is closed.
                                f_found_allergy f = new f_found_allergy();
                                f.label1.Text = "";
                                f.richTextBox1.Text = result;
                                f.richTextBox1.ForeColor = System.Drawing.Color.Black;
                                f.ShowDialog();
                            }
                        }



                    }

                }

            }

        }
        /// <summary>
        /// Returns null when the group is missing or has no codes. Otherwise it returns the
        /// executsql table, which may be empty, so callers must handle both cases. The table has at
        /// most one row, the newest by lab order number, with the report date as dd/mm/yyyy.
        /// </summary>
        public static DataTable lastlabfromlabgroup(string labgroup,string hn)
        {
            DataTable dt = null;
            string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = '" + labgroup + "'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if(dt1 != null)
            {
                if(dt1.Rows.Count > 0 && dt1.Rows[0][0].ToString() != "")
                {
                    sql = @"select date_format( report_date,'%d/%m/%Y') as datereport,lab_order_result
from
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where  o.lab_items_code in (" + dt1.Rows[0][0].ToString() + @")
and hn = '" + hn + @"'
and (lab_order_result > 0 or lab_order_result <> '')
ORDER BY h.lab_order_number DESC limit 1 ";
                    dt =  ConnectionStr.executsql(sql);
                }
            }
            return dt;

        }
        public static DataTable lastlabfromlabgroup_labdrug(string labgroup, string hn)
        {
            string labgroupz = labgroup;
            // A Crcl request is served with creatinine results, which callers such as c_getcrcl
            // convert to clearance.
            if(labgroup == "Crcl")
            {
                labgroupz = "Creatinine";
            }

            DataTable dt = null;
            string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = '" + labgroupz + "'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1 != null)
            {
                if (dt1.Rows.Count > 0 && dt1.Rows[0][0].ToString() != "")
                {
                    // Only orders placed fewer than 30 days before today are considered.
                    sql = @"select date_format( report_date,'%d/%m/%Y') as datereport,lab_order_result
from
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where DATEDIFF(CURDATE(),order_date) < 30 and o.lab_items_code in (" + dt1.Rows[0][0].ToString() + @")
and hn = '" + hn + @"'
and (lab_order_result > 0 or lab_order_result <> '')
ORDER BY h.lab_order_number DESC limit 1 ";
                    dt = ConnectionStr.executsql(sql);
                }
            }
            return dt;
        }
        public static DataTable lastlabfromlabgroup_labdrug_alert(string labgroup, string hn)
        {
            string labgroupz = labgroup;
            if (labgroup == "Crcl")
            {
                labgroupz = "Creatinine";
            }

            DataTable dt = null;
            string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = '" + labgroupz + "'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1 != null)
            {
                if (dt1.Rows.Count > 0 && dt1.Rows[0][0].ToString() != "")
                {
                    // DATEDIFF(...) = 1 restricts the search to orders placed yesterday; orders
                    // from today or earlier days are ignored.
                    sql = @"select date_format( report_date,'%d/%m/%Y') as datereport,lab_order_result
from
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where DATEDIFF(CURDATE(),order_date) = 1 and o.lab_items_code in (" + dt1.Rows[0][0].ToString() + @")
and hn = '" + hn + @"'
and (lab_order_result > 0 or lab_order_result <> '')
ORDER BY h.lab_order_number DESC limit 1 ";
                    dt = ConnectionStr.executsql(sql);
                }
            }
            return dt;
        }
        public static DataTable lastlabfromlabgroup_labdrug_year(string labgroup, string hn,string daylab)
        {
            string labgroupz = labgroup;
            if (labgroup == "Crcl")
            {
                labgroupz = "Creatinine";
            }

            DataTable dt = null;
            string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = '" + labgroupz + "'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1 != null)
            {
                if (dt1.Rows.Count > 0 && dt1.Rows[0][0].ToString() != "")
                {
                    // daylab picks the window: "" means under 365 days, "0" means today only, and
                    // any other value N means DATEDIFF under N; for example "7" covers today and
                    // the six days before. Each fragment ends with a space because ORDER BY is
                    // appended right after it.
                    string day = "";
                    if(daylab == "")
                    {
                        day = " and DATEDIFF(CURDATE(), order_date) < 365 ";
                    }else
                    if(daylab == "0")
                    {
                        day = " and order_date = curdate() ";
                    }else
                    if(daylab != "0")
                    {
                        day = " and DATEDIFF(CURDATE(), order_date) < "+daylab+" ";
                    }
                    sql = @"select date_format( report_date,'%d/%m/%Y') as datereport,lab_order_result
from
lab_head h
join lab_order o on o.lab_order_number=h.lab_order_number
where  o.lab_items_code in (" + dt1.Rows[0][0].ToString() + @")
and hn = '" + hn + @"'
and (lab_order_result > 0 or lab_order_result <> '')
"+day+ "ORDER BY h.lab_order_number DESC limit 1 ";
                    dt = ConnectionStr.executsql(sql);
                }
            }
            return dt;
        }
        public static string getcrcl(string sex, string bw, string scr, string age)
        {//(140 - age) x น้ำหนักตัว (กก.) / (72 x SCr) x (0.85 ในกรณีที่ผู้ป่วยเป็นผู้หญิง)

            // Sex "1" gives factor 1 and "2" gives 0.85. Any other code leaves 0, so the product
            // is 0 and the "#.##" format renders it as an empty string. Example: sex "2", bw 60,
            // age 70 and scr 1.2 give 70 × 60 × 0.85 / 86.4, shown as 41.32. Only scr is checked
            // as a number; non-numeric age or bw makes double.Parse throw.
            double d = 0;
            if (sex == "1")
            { d = 1; } else if (sex == "2") { d = 0.85; }

            if (bw == "" || age == "" || sex == "" || scr == "") { return ""; }
            if (!chk_number_lab(scr))
            {
                return "";
            }
            else return (((140 - double.Parse(age)) * double.Parse(bw) * d) / (72 * double.Parse(scr))).ToString("#.##");
        }
        public static DataTable dtlab_an_series(string an, string lab_group)
        {
            // The output table holds only strings: an, hn, order date, report date and result,
            // with dates as yyyy-mm-dd.
            DataTable dt = new DataTable();
            dt.Columns.Add("an", typeof(string));
            dt.Columns.Add("hn", typeof(string));
            dt.Columns.Add("orderdate", typeof(string));
            dt.Columns.Add("reportdate", typeof(string));
            dt.Columns.Add("result", typeof(string));
            string strlabcode = labcode_concat(lab_group);
            string sql = @"SELECT vn,hn,date_format(order_date,'%Y-%m-%d') as order_date_c
,date_format(report_date,'%Y-%m-%d') as report_date_c
,lab_order_result,o.lab_items_code
FROM
lab_head h
JOIN lab_order o on o.lab_order_number=h.lab_order_number
where 
 h.vn = '" + an + @"'
and lab_items_code in (" + strlabcode + @")
order by h.lab_order_number DESC";
            DataTable dt1 = ConnectionStr.executsql(sql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow row in dt1.Rows)
                {
                    string result = row[4].ToString();
                    // For Crcl, each row's patient data is reloaded from the admission in the
                    // row's vn column before the creatinine value is converted, because c_getcrcl
                    // reads the shared static fields.
                    if(lab_group == "Crcl")
                    {
                        set_value_crcl_an(row["vn"].ToString());
                        result = c_getcrcl(result);
                    }
                    // A result containing a bracket is reduced to the text inside its first
                    // bracket pair; for example "H [2.3]" becomes "2.3".
                    if (result.IndexOf("[") != -1)
                    {
                        result = ExtractStringBetweenBrackets(result);
                    }
                        dt.Rows.Add(row[0].ToString(), row[1].ToString(), row[2].ToString(), row[3].ToString(), result);
                }
            }
            return dt;
        }
        public static DataTable dtlab_hn_lastdate(string hn, string lab_group, string date_last)
        {
            // Same shape as dtlab_an_series, but the first column is named vn and at most one row
            // is produced: the patient's newest result reported on or before date_last.
            DataTable dt = new DataTable();
            dt.Columns.Add("vn", typeof(string));
            dt.Columns.Add("hn", typeof(string));
            dt.Columns.Add("orderdate", typeof(string));
            dt.Columns.Add("reportdate", typeof(string));
            dt.Columns.Add("result", typeof(string));
            
            string strlabcode = labcode_concat(lab_group);
            string sql = @"SELECT vn,hn,date_format(order_date,'%Y-%m-%d') as order_date_c
,date_format(report_date,'%Y-%m-%d') as report_date_c
,lab_order_result,o.lab_items_code
FROM
lab_head h
JOIN lab_order o on o.lab_order_number=h.lab_order_number
where 
 hn = '" + hn + @"'
and lab_items_code in (" + strlabcode + @")  and report_date <= '" + date_last + @"'
order by h.lab_order_number DESC limit 1 ";
            DataTable dt1 = ConnectionStr.executsql(sql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow row in dt1.Rows)
                {
                    string result = row[4].ToString();
                    if (lab_group == "Crcl")
                    {
                        // Age, weight and sex come from opdscreen data for the visit here, not
                        // from admission data.
                        set_value_crcl_vn(row["vn"].ToString());
                        result = c_getcrcl(result);
                    }
                    if (result.IndexOf("[") != -1)
                    {
                        result = ExtractStringBetweenBrackets(result);
                    }
                    dt.Rows.Add(row[0].ToString(), row[1].ToString(), row[2].ToString(), row[3].ToString(), result);
                }
            }
            return dt;
        }
        public static string labcode_concat(string labgroup)
        {
			// Maps Crcl to Creatinine like the other group lookups. An unknown group makes
			// GROUP_CONCAT return NULL, which DBNull.ToString turns into an empty string.
			string labgroupz = labgroup;
			if (labgroup == "Crcl")
			{
				labgroupz = "Creatinine";
			}
			string sql = @"select GROUP_CONCAT(d.lab_code) as l
FROM
t_lab_group g
join t_lab_group_detail d on d.lab_group=g.lab_group
where g.lab_group = '" + labgroupz + "'";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            return dt1.Rows[0][0].ToString();
        }
        public static void set_value_crcl_an(string an)
        {
            // The fields are cleared first so an admission with no row cannot reuse the previous
            // patient's values; c_getcrcl then returns "" because bw is empty.
            l_age_y = "";l_bw = "";l_sex = "";;
            string sql = @"SELECT bw,age_y,sex
FROM
ipt i
join an_stat a on a.an=i.an
where i.an = '" + an + @"'";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                l_age_y = dt.Rows[0]["age_y"].ToString();
                l_bw = dt.Rows[0]["bw"].ToString();
                l_sex = dt.Rows[0]["sex"].ToString();
            }

        }
        public static void set_value_crcl_vn(string vn)
        {
            l_age_y = ""; l_bw = ""; l_sex = ""; 
            // Weight comes from the screening row, and age and sex come from vn_stat for the same
            // visit.
            string sql = @"SELECT  o.bw,age_y,sex
FROM
opdscreen o 
join vn_stat v on v.vn=o.vn
where o.vn =  '"+ vn +"' ";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                l_age_y = dt.Rows[0]["age_y"].ToString();
                l_bw = dt.Rows[0]["bw"].ToString();
                l_sex = dt.Rows[0]["sex"].ToString();
            }

        }
        public static string c_getcrcl(string scr)
        {//(140 - l_age_y) x น้ำหนักตัว (กก.) / (72 x SCr) x (0.85 ในกรณีที่ผู้ป่วยเป็นผู้หญิง)

            // Same formula and rules as getcrcl, but age, weight and sex come from the static
            // fields. set_value_crcl_an or set_value_crcl_vn must therefore run first for the same
            // patient.
            double d = 0;
            if (l_sex == "1")
            { d = 1; } else if (l_sex == "2") { d = 0.85; }

            if (l_bw == "" || l_age_y == "" || l_sex == "" || scr == "") { return ""; }
            if (!chk_number_lab(scr))
            {
                return "";
            }
            else return (((140 - double.Parse(l_age_y)) * double.Parse(l_bw) * d) / (72 * double.Parse(scr))).ToString("#.##");
        }

        public static string c_getcrcl_from_cr(string scr, string age_y, string bw,string sex)
        {//(140 - l_age_y) x น้ำหนักตัว (กก.) / (72 x SCr) x (0.85 ในกรณีที่ผู้ป่วยเป็นผู้หญิง)

            // Stateless form of c_getcrcl that takes every input as a parameter. The argument
            // order scr, age_y, bw, sex differs from getcrcl.
            double d = 0;

            if (sex == "1")
            { d = 1; } else if (sex == "2") { d = 0.85; }

            if (bw == "" || age_y == "" || sex == "" || scr == "") { return ""; }
            if (!chk_number_lab(scr))
            {
                return "";
            }
            else return (((140 - double.Parse(age_y)) * double.Parse(bw) * d) / (72 * double.Parse(scr))).ToString("#.##");
        }

        public static string ExtractStringBetweenBrackets(string input)
        {
            // The lazy .*? stops at the first closing bracket, so "a[1][2]" yields "1", and input
            // without brackets yields "". Group 1 holds the text between the brackets.
            var match = System.Text.RegularExpressions.Regex.Match(input, @"\[(.*?)\]");

            if (match.Success)
            {
                return match.Groups[1].Value;
            }
            else
            {
                return string.Empty;
            }
        }
        public static void lab_check()
        {
            // The two dialogs must be shown in this order and closed before the query runs, since
            // the date range and code list are read afterwards from their static fields.
            PharMS.f_criteria.f_lab_pharms f = new PharMS.f_criteria.f_lab_pharms();
            f.ShowDialog();
            PharMS.f_criteria.f_date ff = new PharMS.f_criteria.f_date();
            ff.ShowDialog();
            string sql = @"SELECT hn,order_date,report_date,report_time,department
,form_name,o.lab_items_name_ref,lab_order_result
FROM
lab_head l
join lab_order o on o.lab_order_number=l.lab_order_number
where l.order_date between '"+f_criteria.f_date.d1+"' and '"+f_criteria.f_date.d2+"'\nand o.lab_items_code in  ("+f_criteria.f_lab_pharms.labcodeconcat+")";
            DataTable dt = ConnectionStr.executsql(sql);
            if (dt.Rows.Count > 0)
            {
                f_dgv f_dgv = new f_dgv();
                // The nine columns match the nine values added per row and the nine entries in
                // header and width, which are applied by index.
                f_dgv.dataGridView1.ColumnCount = 9;
                
                foreach (DataRow row in dt.Rows)
                {
                    
                	        // The patient name is looked up with one opdipd.namept call per row.
                	        f_dgv.dataGridView1.Rows.Add(row[0].ToString(),
                                PharMS.oi.opdipd.namept(row[0].ToString()),
                                row[1].ToString(),row[2].ToString(),
                            row[3].ToString(),row[4].ToString(),
                            row[5].ToString(),row[6].ToString(),
                            row[7].ToString());
                    
                }
                string[] header = {"hn","ชื่อ","วันที่สั่ง","วันที่รายงาน","เวลา","แผนก"
                    ,"กลุ่ม LAB","ชื่อ LAB","ผล LAB" };
                int[] width = {80,150,100,100,100,60,100,200,80 };
                for(int h=0;h < header.Length; h++)
                {
                    f_dgv.dataGridView1.Columns[h].HeaderText = header[h];
                }
                for (int w = 0;w < width.Length; w++)
                {
                    f_dgv.dataGridView1.Columns[w].Width = width[w];
                }
                // No grid is shown when the range has no results.
                f_dgv.ShowDialog();
            }
        }
        public static string lastlab_an_text(string an_st)
        {
            string labgroupz;
            string Item_text = "";
            // Every group with i_last_lab above zero contributes to the summary line.
            string sql = @"select *
FROM
t_lab_group
where i_last_lab > 0";
            DataTable dt1 = ConnectionStr.executsql_intra(sql);
            if (dt1.Rows.Count > 0)
            {
                foreach (DataRow row in dt1.Rows)
                {
                    labgroupz = row["lab_group"].ToString();
                    // As elsewhere, Crcl is looked up through the creatinine codes. Its result is
                    // converted after the admission's age, weight and sex are loaded.
                    if(row["lab_group"].ToString() == "Crcl")
                    {
                        labgroupz = "Creatinine";
                    }
                    sql = @"select GROUP_CONCAT(lab_code) as codelab
FROM
t_lab_group_detail
where lab_group = '"+labgroupz+"'";
                    DataTable dt = ConnectionStr.executsql_intra(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // last_result returns "" for an empty code list or when there is no
                        // result, and such groups are left out of the text.
                        string result = last_result(dt.Rows[0][0].ToString(), an_st);
                        if (result != "")
                        {
                            if (row["lab_group"].ToString() == "Crcl")
                            {
                                set_value_crcl_an(an_st);
                                result = c_getcrcl(result);
                            }

                            // Each entry is two spaces, the group's short name, " = " and the
                            // value, giving text like "  A = 1.1  B = 52.3".
                            Item_text = Item_text + "  " + row["lab_group_short"].ToString() + " = " + result;
                        }
               }
                }
            }
            return Item_text;
        }
    }
}
