/*
 * Looks up a patient's visit ids for a date and, after dispensing, may open a finance window
 * depending on a settings string. vn_in_day returns visit ids as a quoted, comma-joined list, and
 * finance_disp expects that style of list, escaping each item with sql_list before building an IN
 * clause. The static fields hold settings; finance_disp_hos selects the branch, and any value
 * other than "1" or "2" shows nothing.
 */
using System;
using System.Linq;

using System.Net.NetworkInformation;
using System.Data;
using System.Windows.Forms;


namespace PharMS.class_
{
    class class_main
    {
        public static string hn_count, version_hos , lock_order_hos , disp_hos, send_home_hos, finance_disp_hos, finance_recive_hos, dicheck_month, day_cal , day_cal2 , trigger_ipd, dispens_auto, updateservicetime16 , mr, warfarin_profile;

        private static string sql_text(string value)
        {
            // Backslashes are doubled first, then single quotes, so the value can sit inside a
            // single-quoted SQL literal; null is returned unchanged.
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string sql_list(string value)
        {
            // Splits on the ',' separator, escapes each piece and rejoins it, so input such as
            // 1','2 stays 1','2 and the caller's surrounding quotes complete the list.
            return value == null ? null : string.Join("','", value.Split(new[] { "','" }, StringSplitOptions.None).Select(s => sql_text(s)));
        }

        public static string vn_in_day(string hn,string vstdate)
        {
            // GROUP_CONCAT quotes each vn and joins them with commas, so two visits give one row
            // like '1','2'.
            DataTable dtvn=  ConnectionStr.executsql("select hn, GROUP_CONCAT('''',vn,'''')\n"+
"FROM\n"+
"vn_stat\n"+
"where vstdate = '"+ sql_text(vstdate) +"'\n"+
"and hn = '"+ sql_text(hn) + "'\n"+
"GROUP BY hn");
            if (dtvn.Rows.Count>0)
            {
                return dtvn.Rows[0][1].ToString();
            }
            else
            {
                // No visit on that date yields an empty string rather than null.
                return "";
            }
            
        }

        public static void finance_disp(string vn)
        {
            if (finance_disp_hos == "1")
            {
                DataTable dt = ConnectionStr.executsql("select concat(s.name,' ',strength,' ',units) as item , qty, o.unitprice, sum_price, finance_number,i.name ,o.hos_guid from opitemrece o left outer JOIN s_drugitems s on s.icode = o.icode left outer join income i on i.income=o.income  where vn in ('" + sql_list(vn) + "')  order by o.icode asc");
                int x = 0; ;

                if (dt.Rows.Count > 0 )
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Counts rows with no finance number whose sum_price text is not "0"; the
                        // window opens only if at least one such row exists.
                        if(dt.Rows[i]["finance_number"].ToString() == "" && dt.Rows[i]["sum_price"].ToString() != "0")
                        {
                            x++;
                        }
                    }
                    if (x > 0)
                    {
                        f_finnance p = new f_finnance();
                        // The whole result table is assigned to the form's static field before
                        // Show.
                        f_finnance.dtfinance = dt;
                        p.Show();
                    }
                 
                }
            }
            else if (finance_disp_hos == "2")
            {
                // Only visits dated today with paid_money above zero match; any match opens a
                // modal dialog.
                DataTable dt2 = ConnectionStr.executsql( "select paid_money \n" +
                "FROM\n" +
                "vn_stat\n" +
                "where vstdate = CURDATE()\n" +
                "and paid_money > 0\n" +
                "and vn in ('" + sql_list(vn) + "') ");
                if (dt2.Rows.Count > 0)
                {
                    f_pop_finance_paid oo = new f_pop_finance_paid();
                    oo.ShowDialog();

                }
            }
                     
              
            
            
        }

    }
}
