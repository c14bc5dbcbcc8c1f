using MySqlConnector;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PharMS.oi
{
    /// <summary>
    /// A query on the hospital database (ConnectionStr.strcon) with its values as parameters, the
    /// way executsql_intra(sql, parameters) does it on db_phar: null and a message on failure.
    /// </summary>
    class C_hos
    {
        public static DataTable table(string sql, Dictionary<string, object> parameters)
        {
            DataTable dt = new DataTable();
            ConnectionStr.addsql(sql);
            try
            {
                using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon))
                using (MySqlDataAdapter ada = new MySqlDataAdapter(sql, conn))
                {
                    foreach (var p in parameters) ada.SelectCommand.Parameters.AddWithValue(p.Key, p.Value);
                    ada.Fill(dt);
                }
                return dt;
            }
            catch (System.Exception ex)
            {
                opdipd.sqlprofile(sql, "N");
                MessageBox.Show("SQL Error db hosxp \n " + ex.ToString());
                return null;
            }
        }
    }
}
