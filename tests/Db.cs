/*
 * Gives tests one place to join the program to its databases and to run SQL of their own. Connect
 * goes through f_login.setconnection the way the login does. Exec and Scalar each open a new MySQL
 * connection from the named app setting, bind values to @p0, @p1 and so on by position, run the
 * statement and close the connection. Hos and Phar only fix the setting key.
 */
using MySqlConnector;
using System.Configuration;

namespace PharMS.Tests
{
    /// <summary>
    /// Runs a test's own SQL on the local databases that scripts/test.sh loaded fresh, and joins the
    /// program to them the way the login does.
    /// </summary>
    static class Db
    {
        public static void Connect()
        {
            f_login.setconnection();
        }

        public static void Exec(string key, string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                // values[0] binds to @p0, values[1] to @p1, and so on, so the markers in the SQL
                // must follow the order of the arguments.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static string Scalar(string key, string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                // Convert.ToString turns a missing row (null) or a NULL column (DBNull) into an
                // empty string.
                return System.Convert.ToString(cmd.ExecuteScalar());
            }
        }

        public static void Hos(string sql, params object[] values) { Exec("connect_hosxp", sql, values); }

        public static void Phar(string sql, params object[] values) { Exec("connect_phar", sql, values); }
    }
}
