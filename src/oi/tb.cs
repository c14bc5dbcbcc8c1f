/*
 * Reads consultation records from the intranet database through ConnectionStr.executsql_intra. It
 * either returns one comma-joined text of quoted icode values or returns whole result tables, and
 * each method runs its own query with no shared state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Data;
using System.Data.Common;
using Npgsql;


namespace PharMS.oi
{
    public class tb
    {
    
        public static string icodetb()
        {
            // Each distinct icode is wrapped in single quotes and the results are comma-joined,
            // e.g. 'A1','B2', a form that fits an SQL IN list.
            DataTable dtl = ConnectionStr.executsql_intra("select GROUP_CONCAT(DISTINCT '''',icode,'''') as icode\nFROM\ntbl_consult_tb");
            return dtl.Rows[0][0].ToString();
        }

        public static DataTable dttb_()
        {
            DataTable dtl = ConnectionStr.executsql_intra("select * \nFROM\ntbl_consult_tb");
            return dtl;
        }
        public static DataTable dttbconsult(string an)
        {
            // Backslashes and single quotes are escaped for the quoted literal below, and a null
            // an is treated as empty text.
            string safeAn = (an ?? "").Replace("\\", "\\\\").Replace("'", "''");
            // Rows come back with the highest ipt_order_no first.
            DataTable dtl = ConnectionStr.executsql_intra("select * from my_tbl_consult_tb where an = '"+ safeAn + "'  order by ipt_order_no desc" );
            return dtl;
        }



    }

}
