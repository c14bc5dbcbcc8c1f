/*
 * Produces date and time strings in several formats, most of them in the Thai Buddhist-era style,
 * where the year is the Gregorian year plus 543. Most methods without arguments read the current
 * time from the database server's NOW() through ConnectionStr.executsql, so each call is a round
 * trip. The methods that take a string or a DateTimePicker convert locally. Thai short forms are
 * made either by formatting with the th-TH culture, whose calendar already gives Buddhist years,
 * or by adding 543 by hand. The DateTimePicker helpers fix en-US so that they return a Gregorian
 * yyyy-MM-dd string.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PharMS.oi
{
    class date_time
    {
        public static string datethai()
        { 
        
        
            // Both parts come from the database clock, not the local one: column 0 is day/month
            // and column 1 is the four-digit Gregorian year.
            DataTable dt = ConnectionStr.executsql("select DATE_FORMAT(NOW(), '%d/%m'), DATE_FORMAT(NOW(), '%Y') ");

            // Converts to the Buddhist year by adding 543; for example, 2024 becomes 2567.
            string yy = (int.Parse(dt.Rows[0][1].ToString()) + 543).ToString();
            string dm = dt.Rows[0][0].ToString();
            return dm+"/" + yy;
        }

        public static string datetimethai()
        { 
        
            // Works like datethai, with a third column holding the 24-hour hours:minutes, which is
            // appended after a space.
            DataTable dt = ConnectionStr.executsql("select DATE_FORMAT(NOW(), '%d/%m'), DATE_FORMAT(NOW(), '%Y') ,  DATE_FORMAT(NOW(), '%H:%i')  ");

            string yy = (int.Parse(dt.Rows[0][1].ToString()) + 543).ToString();
            string dm = dt.Rows[0][0].ToString();
            return dm+"/" + yy + " " +dt.Rows[0][2].ToString();
        
        }

       
        public static string datetimestring()
        {
            // Returns the server time as a Gregorian yyyy-MM-dd HH:mm:ss string in 24-hour time,
            // with no Buddhist-year conversion.
            string sql = @"select DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";

            DataTable dt = ConnectionStr.executsql(sql);

            return dt.Rows[0][0].ToString();
        
           
        }

        public static string datetime_eng()
        {
            // Gives the Gregorian day/month/year with 24-hour time from the server clock; unlike
            // datetimethai, 543 is not added.
            string sql = @"select DATE_FORMAT(NOW(), '%d/%m/%Y %H:%i') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";

            DataTable dt = ConnectionStr.executsql(sql);

            return dt.Rows[0][0].ToString();

        }

        public static string date_eng()
        {
            string sql = @"select DATE_FORMAT(NOW(), '%d/%m/%Y') ,DATE_FORMAT(NOW(), '%Y-%m-%d') as ds";

            DataTable dt = ConnectionStr.executsql(sql);

            return dt.Rows[0][0].ToString();

        }

        /// <summary>
        /// en-US is fixed so the year stays Gregorian even when the machine culture is th-TH, whose
        /// default calendar is Buddhist.
        /// </summary>
        public static string dtpyyyyMMdd(DateTimePicker dtp)
        {
            return dtp.Value.ToString("yyyy-MM-dd", new System.Globalization.CultureInfo("en-US"));
        }

        public static string datethaishort(string date_yyyyMMdd)//2023-05-06
        {
            // An empty string returns an empty result straight away; any other text goes to
            // DateTime.Parse, which throws on text it cannot read.
            if(date_yyyyMMdd == "")
            {
                return "";
            }
            // DateTime.Parse reads with the current culture, but formatting with th-TH makes yy a
            // two-digit Buddhist year and MMM a Thai abbreviated month.
            return DateTime.Parse(date_yyyyMMdd).ToString("dd MMM yy", new System.Globalization.CultureInfo("th-TH"));//06 พค 66

        }

        public static string datetimethaishort(string date_yyyyMMdd)//2023-05-06 16:00:00
        {
            if (date_yyyyMMdd == "")
            {
                return "";
            }
            return DateTime.Parse(date_yyyyMMdd).ToString("dd MMM yy HH:mm", new System.Globalization.CultureInfo("th-TH"));//06 พค 66 16:00

        }

     

        public static string datestdthaishort(string date_yyyyMMdd)//06/05/2023
        {
            if (date_yyyyMMdd == "")
            {
                return "";
            }

         

            // The fixed positions assume dd/MM/yyyy with one separator character each: day at 0-1,
            // month at 3-4 and year at 6-9. Shorter input makes Substring throw.
            string dd = date_yyyyMMdd.Substring(0, 2);
            string mm = date_yyyyMMdd.Substring(3, 2);
            string ff = date_yyyyMMdd.Substring(6, 4);

            // The parts are reassembled as yyyy-MM-dd so that DateTime.Parse does not have to
            // guess whether day or month comes first.
            return DateTime.Parse(ff + "-" + mm + "-" + dd).ToString("dd MMM yy", new System.Globalization.CultureInfo("th-TH"));//06 พค 66

        }

        /// <summary>
        /// Gives the same output as dtpyyyyMMdd.
        /// </summary>
        public static string getdatefromdtp(DateTimePicker dateTimePicker)
        {
           return dateTimePicker.Value.ToString("yyyy-MM-dd",new System.Globalization.CultureInfo("en-US"));
        }

        public static string shortthaidate(string yyyyMMdd)
        {
            // The database computes the year: DATE_FORMAT yields the year as text, and the + 543
            // addition turns it into the Buddhist year.
            string sql = "SELECT DATE_FORMAT('"+ dttable.sqlvalue(yyyyMMdd) + "','%Y') + 543 ";
            DataTable dt = ConnectionStr.executsql(sql);
            // Day and month are formatted locally, and the month uses the current thread culture,
            // so its language follows the machine's settings.
            string dd = DateTime.Parse(yyyyMMdd).ToString("dd");
            string mm = DateTime.Parse(yyyyMMdd).ToString("MMM");
            return dd + " "+mm+" "+dt.Rows[0][0].ToString();
        }

        public static string shortthaidatenow()
        {
            // Only the year comes from the server; the day and month come from the local clock,
            // and the month is forced to Thai abbreviations.
            string sql = "SELECT DATE_FORMAT(NOW(),'%Y') + 543 ";
            DataTable dt = ConnectionStr.executsql(sql);
            string dd = DateTime.Now.ToString("dd");
            string mm = DateTime.Now.ToString("MMM", new System.Globalization.CultureInfo("th-TH"));
            return dd + " "+mm+" "+dt.Rows[0][0].ToString();
        }

        public static string shortthaidatenow_yy()
        {
            string sql = "SELECT DATE_FORMAT(NOW(),'%Y') + 543 ";
            DataTable dt = ConnectionStr.executsql(sql);
            string dd = DateTime.Now.ToString("dd");
            string mm = DateTime.Now.ToString("MMM", new System.Globalization.CultureInfo("th-TH"));
            // Substring(2,2) keeps the last two digits of the four-digit Buddhist year; for
            // example, 2568 gives 68.
            return dd + " " + mm + " " + dt.Rows[0][0].ToString().Substring(2,2);
        }

        /// <summary>
        /// Accepts only exact yyyy-MM-dd text, parsed with the invariant culture, so other shapes,
        /// including ones with a time part, fall through to the error text.
        /// </summary>
        public static string GetThaiShortDate(string dateInput)
        {
            // แปลง string เป็น DateTime
            if (DateTime.TryParseExact(dateInput, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime date))
            {
                // สร้าง CultureInfo สำหรับภาษาไทย
                System.Globalization.CultureInfo thaiCulture = new System.Globalization.CultureInfo("th-TH");

                // แปลงวันที่เป็นรูปแบบที่ต้องการ
                string day = date.ToString("dd", thaiCulture); // 19
                string month = date.ToString("MMM", thaiCulture); // พ.ค.
                // date.Year is always Gregorian, whatever culture formats the day and month, so
                // 543 is added by hand before the last two digits are taken.
                string year = (date.Year + 543).ToString().Substring(2); // 67 (ปี พ.ศ.)

                // รวมผลลัพธ์
                return day+" "+month+" "+year;
            }

            // On a parse failure this returns a fixed Thai message instead of throwing, so callers
            // receive it in place of a date string.
            return "รูปแบบวันที่ไม่ถูกต้อง";
        }


    }
}
