/*
 * Returns the ICD-10 codes recorded in ovstdiag for one patient hn on one visit date as a single
 * comma-separated string, using MySQL GROUP_CONCAT.
 */
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

namespace PharMS.oi
{
    class C_diag
    {
        public static string Get_hn_dx_opd(string hn,string vstdate)
        {
            string sql = "select GROUP_CONCAT(icd10) from ovstdiag  where hn = '" + MySqlHelper.EscapeString(hn ?? "") + "' and  vstdate = '" + MySqlHelper.EscapeString(vstdate ?? "") + "'";

            
            DataTable tbicd = ConnectionStr.executsql(sql);
            // GROUP_CONCAT returns one row even with no matches. Its value is then NULL, which
            // ToString turns into "".
            if (tbicd.Rows.Count > 0)
            {
                return tbicd.Rows[0][0].ToString();
            }
            else
            {
                return "";
            }


          

        }
    }
}
