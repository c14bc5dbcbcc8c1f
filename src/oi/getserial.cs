/*
 * Hands out the next number of a named counter. Getserialno reads serial_no + 1, stores it back
 * with Updateserialno and returns it, so a stored 41 yields "42". When no row has that name, it
 * returns "".
 */
using MySql.Data.MySqlClient;
using System;

namespace PharMS.oi
{
    class getserial
    {
        public static string Getserialno(string serialname)
        {   
            string sql = @"select serial_no + 1 
FROM
serial
where `name` = '" + sqlsafe(serialname) + "'";
            System.Data.DataTable dt = ConnectionStr.executsql(sql);
            if(dt.Rows.Count > 0)
            {
                Updateserialno(dt.Rows[0][0].ToString(), serialname);
                return dt.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }
        }

        public static void Updateserialno(string sn , string serialname)
        {
            string sql = @"UPDATE serial  SET `serial_no`= '"+ sqlsafe(sn) + "' "
 +" WHERE `name`='"+ sqlsafe(serialname) + "' ";
            ConnectionStr.executsql(sql);
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can sit inside a quoted literal. Null
        /// becomes "".
        /// </summary>
        static string sqlsafe(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
