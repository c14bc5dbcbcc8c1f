using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PharMS.oi
{
    /// <summary>
    /// Statements on the hospital database (strcon) and its write connection (strcon_edit) that
    /// take their values as parameters, for the OPD tool forms that look up or change what the
    /// user typed. Like the ConnectionStr helpers they list the statement (addsql) and profile a
    /// failure; then they give an empty table or -1 and show no message.
    /// </summary>
    static class C_hos
    {
        public static DataTable table(string sql, Dictionary<string, object> p = null)
        {
            return opdipd.query(ConnectionStr.strcon, sql, (p ?? new Dictionary<string, object>()).SelectMany(kv => new[] { kv.Key, kv.Value }).ToArray());
        }

        /// <summary>
        /// Runs an UPDATE/INSERT/DELETE through strcon_edit and gives the rows changed.
        /// </summary>
        public static int edit(string sql, Dictionary<string, object> p = null)
        {
            try
            {
                ConnectionStr.addsql(sql);
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_edit))
                using (MySqlCommand cmd = command(sql, conn, p))
                {
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                opdipd.sqlprofile(sql, "N");
                return -1;
            }
        }

        private static MySqlCommand command(string sql, MySqlConnection conn, Dictionary<string, object> p)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            foreach (var kv in p ?? new Dictionary<string, object>())
            {
                cmd.Parameters.AddWithValue(kv.Key, kv.Value ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
