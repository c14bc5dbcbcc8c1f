/*
 * Answers whether rows exist for a given an value. chk_stickynote looks in t_stickynote, and
 * chk_rxdiag looks in rx_diag joined to diag on id_rx_diag. Each runs a SELECT through
 * ConnectionStr.executsql_intra and returns true when any row comes back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public class checkvalue
{
    public static bool chk_stickynote(string an)
    {
        // Backslashes and single quotes in an are doubled before it is placed in the literal, so
        // a'b becomes 'a''b'.
        string sql = @"select * from t_stickynote where an = '" + an?.Replace("\\", "\\\\").Replace("'", "''") + "'";
        DataTable dt = ConnectionStr.executsql_intra(sql);
        if (dt.Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    public static bool chk_rxdiag(string an)
    {
        string sql = @"select * from  rx_diag r " +
            " join diag d on d.id_rx_diag = r.id_rx_diag where an = '" + an?.Replace("\\", "\\\\").Replace("'", "''") + "' ";
        DataTable dt = ConnectionStr.executsql_intra(sql);
        if (dt.Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
