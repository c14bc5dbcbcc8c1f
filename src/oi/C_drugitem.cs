/*
 * Provides drug item lookups on the drugitems table and opens the f_search dialog to pick an item.
 * drugitemstocombobox returns the icode with its display name for binding, and drugnamefromicode
 * goes from an icode back to that name. The two dialog methods share static state on f_search.
 * They set f_search.namesql, show the dialog modally, and read the choice back from the static
 * f_search.txt, so the previous pick stays in f_search.txt between calls.
 */
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace PharMS.oi
{
    class C_drugitem
    {
        public static DataTable drugitemstocombobox()
        {
            string sql = "select icode,concat(name,' ',strength,' ',units) as drugname from drugitems where istatus = 'Y' order by name asc ";
            DataTable tb = ConnectionStr.executsql(sql);

            return tb;
        }

        public static string drugnamefromicode(string icode)
        {
            string ret = "";

            string sql = "select concat(name,' ',strength,' ',units) as drugname from drugitems where icode = '" + MySqlHelper.EscapeString(icode ?? "") + "' ";
            DataTable tb = ConnectionStr.executsql(sql);
            // An unknown icode returns "".
            if (tb.Rows.Count > 0)
            {
                ret = tb.Rows[0][0].ToString();
            }

            return ret;
        }

        public static string getnamedrugitems(string txtbox)

        {
            string ret = "";
            // The dialog opens only when the text differs from the last pick or no pick exists
            // yet. Otherwise the method returns "", not the unchanged text.
            if (f_search.txt != txtbox || f_search.txt =="")
            {

                // The static namesql is set before the dialog is created and shown.
                f_search.namesql = "drugitems";
                f_search fnew = new f_search();
                fnew.textBox1.Text = txtbox;
                fnew.ShowDialog();
                // ShowDialog blocks until the dialog closes, so f_search.txt holds the value left
                // by the dialog.
                ret = f_search.txt;
            }

            return ret;
        }

        public static string getname_s_drugitems(string txtbox)

        {
            string ret = "";
                // Unlike getnamedrugitems, there is no empty check here, so empty text with an
                // empty last pick skips the dialog and returns "".
                if (f_search.txt != txtbox)
                {

                    f_search.namesql = "s_drugitems";
                    f_search fnew = new f_search();
                    fnew.textBox1.Text = txtbox;
                    fnew.ShowDialog();
                    ret = f_search.txt;
                }

                return ret;
        }
    }
}
