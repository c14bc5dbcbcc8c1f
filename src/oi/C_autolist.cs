/*
 * Builds AutoCompleteStringCollection lists for text boxes from MySQL tables through
 * ConnectionStr.executsql, and maps a chosen display text back to its code. The drug lists use the
 * "name strength units" form that icode_from_name compares against, so an entry picked from a drug
 * list can be turned back into its icode. The lookup methods return an empty string when no row
 * matches.
 */
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;

namespace PharMS.oi
{
    class C_autolist
    {
        public static AutoCompleteStringCollection autolistdrug()
        {
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            // The name filter keeps only rows whose name is not empty.
            string sql = "select concat(name,' ',strength,' ',units) as c from drugitems where istatus = 'Y'  and name <> ''  order by name asc ";
            // Each row adds its first column as one entry. MySQL CONCAT gives NULL when any part
            // is NULL, and DBNull.ToString() is "", so such items add empty entries.
            DataTable tb = ConnectionStr.executsql(sql);
            foreach (DataRow r in tb.Rows)
            {

                allowedValues.Add(r[0].ToString());

            }

            return allowedValues;
        }
        public static AutoCompleteStringCollection autolistdrug_tradname()
        {
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            // Unlike autolistdrug, this has no empty-name filter, so active items with an empty
            // name also appear.
            string sql = "select concat(name,' ',strength,' ',units) as c from drugitems where istatus = 'Y' order by name asc ";
            DataTable tb = ConnectionStr.executsql(sql);
            foreach (DataRow r in tb.Rows)
            {

                allowedValues.Add(r[0].ToString());

            }

            return allowedValues;
        }
        public static AutoCompleteStringCollection autolistdrug_genname()
        {
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            // This is the same query as autolistdrug_tradname, so both methods return the same
            // entries.
            string sql = "select concat(name,' ',strength,' ',units) as c from drugitems where istatus = 'Y' order by name asc ";
            DataTable tb = ConnectionStr.executsql(sql);
            foreach (DataRow r in tb.Rows)
            {

                allowedValues.Add(r[0].ToString());

            }

            return allowedValues;
        }

        public static AutoCompleteStringCollection autolistuser()
        {
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            // Only doctors marked active = 'Y' are offered, sorted by name.
            string sql = @"SELECT `name`
FROM
doctor
where  active = 'Y'
ORDER BY `name` ";
            DataTable tb = ConnectionStr.executsql(sql);
            foreach (DataRow r in tb.Rows)
            {

                allowedValues.Add(r[0].ToString());

            }

            return allowedValues;
        }


        public static AutoCompleteStringCollection autolisthospitalname()
        {
            AutoCompleteStringCollection allowedValues = new AutoCompleteStringCollection();

            // Every hospcode row is listed, with no status filter.
            string sql = @"SELECT `name`
FROM
hospcode
order by name ";
            DataTable tb = ConnectionStr.executsql(sql);
            foreach (DataRow r in tb.Rows)
            {

                allowedValues.Add(r[0].ToString());

            }

            return allowedValues;
        }
        public static string icode_from_name(string namedrug)
        {

            // The input must match the concatenated form exactly, spaces included. For example,
            // name "ABC", strength "500" and units "mg" match only "ABC 500 mg". The text is
            // escaped before it is placed in the quoted literal.
            string sql = "select icode from drugitems where concat(name,' ',strength,' ',units) = '" + MySqlHelper.EscapeString(namedrug ?? "") + "'";

            DataTable tb = ConnectionStr.executsql(sql);
            string retname = "";
            // If several items share the same display text, the first returned row wins. There is
            // no ORDER BY, so which row that is is not fixed.
            if (tb.Rows.Count > 0)
            {
                retname = tb.Rows[0][0].ToString();
            }

            return retname;

        }

        public static string licenseno_from_name(string nameuser)
        {

            // This looks up the doctor by exact name with no active filter, so inactive doctors
            // still resolve. The first match wins.
            string sql = @"SELECT licenseno
FROM
doctor
WHERE `name` = '" + MySqlHelper.EscapeString(nameuser ?? "") + "'";

            DataTable tb = ConnectionStr.executsql(sql);
            string retname = "";
            if (tb.Rows.Count > 0)
            {
                retname = tb.Rows[0][0].ToString();
            }

            return retname;

        }
    }
}
