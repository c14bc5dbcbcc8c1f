/*
 * Static lookup helpers that run fixed SELECT statements through ConnectionStr.executsql and
 * return either a DataTable or a single string. Text arguments pass through Esc before they are
 * placed inside quoted SQL literals. An empty lookup comes back as null for departments and as an
 * empty string for the single-value getters.
 */
using System.Data;
using System.Linq;

namespace PharMS.oi
{
    public class data_table
    {
        /// <summary>
        /// Doubles each backslash and each single quote so the value stays inside a quoted SQL
        /// literal; for example a'b becomes a''b. A null argument is returned unchanged.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? s : s.Replace("\\", "\\\\").Replace("'", "''");
        }
        public static DataTable kskdepartment()
        {
            DataTable dt = ConnectionStr.executsql(@"select * from kskdepartment order by  department asc");
            // Returns null instead of an empty table, so callers must check for null before
            // reading Rows.
            if (dt.Rows.Count > 0)
            {
                return dt;
            }
            else
            {
                return null;
            }
        }
        public static DataTable drugitems(string icode, string istatus)
        {
            string icode1 = " ";
            // An empty icode drops the item filter, so every item with the given istatus is
            // returned.
            if (icode != "") { icode1 = " and  icode = '" + Esc(icode) + "' "; }
            
            
            DataTable dt = ConnectionStr.executsql(@"select * ,concat(name,' ',strength,' ',units) as drug   from s_drugitems where   istatus = '"+Esc(istatus)+"' "+ icode1 + " order by name asc  ");
            return dt;
         }
        public static DataTable itemlist(string icode, string istatus)
        {
                string icode1 = " ";
                string istatus1 = " ";
            
                // The WHERE clause is built from two fragments. When icode is present it opens the
                // clause and istatus adds AND. Without icode, istatus opens the clause itself.
                // With both empty no filter is applied.
                if (icode != "") { icode1 = " where s.icode = '" + Esc(icode) + "' "; }
                if(icode == "" && istatus != "") { istatus1 = " where s.istatus = '"+Esc(istatus)+"'"; }
                else if (icode != "" && istatus != "") { istatus1 = " and s.istatus = '" + Esc(istatus) + "'"; }

                string sql = @"select *
FROM
s_drugitems s
left OUTER JOIN drugitems d on d.icode=s.icode
left OUTER join drughint h on h.hc=d.hintcode
  
" + icode1 + istatus1;

            DataTable dt = ConnectionStr.executsql(sql);
                return dt;
            
        }
        public static string Get_name_pttype(string pttype)
        {
            string sql = "select name from pttype where pttype = '"+Esc(pttype)+"'";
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
        public static string Get_pt_pttype(string hn)
        {
            string sql = "select pttype from patient where hn = '" + Esc(hn) + "' ";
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

    }
}
