/*
 * Reads the database server's current date and time once and keeps them as static strings,
 * together with Thai-culture date strings built from them. Settimefromsever has to run before any
 * of those fields are read. IsValidDateFormatyyyyMMdd checks text against the strict yyyy-MM-dd
 * form.
 */
using System;
using System.Data;
using System.Globalization;

namespace PharMS.oi
{
    class C_time
    {
        public static string datesever;
        public static string timesever;
        public static string datetimesever;
        public static string datethaishort;
        public static string datetimethaishort;
        public static string datethailong;

        public static void Settimefromsever() {
            string sql = "select date_format(Now(),'%Y-%m-%d') as datesever , date_format(Now(),'%H:%i:%s') as timesever ,date_format(Now(),'%Y-%m-%d %H:%i:%s') as datetimesever ,(date_format(curdate(),'%Y') + 543) as ythai  ";
            
            DataTable dt = ConnectionStr.executsql(sql);

            datesever=dt.Rows[0][0].ToString();
            timesever= dt.Rows[0][1].ToString();
            datetimesever= dt.Rows[0][2].ToString();

            // The th-TH culture's default calendar is the Thai Buddhist one, so yyyy gives the
            // year plus 543. A server date of 2024-03-05 yields day 05 and year 2567.
            DateTime dateout= DateTime.Parse(datesever, new CultureInfo("en-US"));
            var date = new System.DateTime(dateout.Year, dateout.Month, dateout.Day); ;
                String strDay = date.ToString("dd", new CultureInfo("th-TH"));
                String strMonth_S = date.ToString("MMM", new CultureInfo("th-TH"));
                String strMonth_L = date.ToString("MMMM", new CultureInfo("th-TH"));
                String strYear_B = date.ToString("yyyy", new CultureInfo("th-TH"));

            datethaishort= strDay + " " + strMonth_S + " " + strYear_B;
            datetimethaishort = strDay + " " + strMonth_S + " " + strYear_B + " " + timesever;
            datethailong = strDay + " " + strMonth_L + " " + strYear_B + " " + timesever;
            
        }

        public static bool IsValidDateFormatyyyyMMdd(string dateText)
        {
            string format = "yyyy-MM-dd";
            DateTime parsedDateTime;
            // Exact parsing with the invariant culture rejects 2024-3-5 and impossible dates such
            // as 2024-02-30.
            return DateTime.TryParseExact(dateText, format, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out parsedDateTime);
        }
    }
}
