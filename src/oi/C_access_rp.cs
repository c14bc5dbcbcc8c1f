/*
 * Runs a SQL query against a fixed local Access report database over OLE DB and returns the rows
 * as a DataTable. The connection is opened, used and closed within each call, and no state is kept
 * between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace PharMS.oi
{
    class C_access_rp
    {
        public static DataTable execute_att(string sql)
        {
            string conn = "Provider= Microsoft.ACE.OLEDB.12.0;Data Source=C:\\ConfigPharMS\\report_pharms.accdb";
            OleDbDataAdapter mSQLda = null;
            OleDbConnection opdbCon = new OleDbConnection();
            DataTable tb = new DataTable();
            // On any exception the user gets a message box, the query is handed to
            // opdipd.sqlprofile with "N", and null is returned, so callers must check for null
            // before reading rows.
            try
            {
                opdbCon.ConnectionString = conn;
                opdbCon.Open();
                mSQLda = new OleDbDataAdapter(sql, opdbCon);
                mSQLda.Fill(tb);
                opdbCon.Close();
                opdbCon = null;
                return tb;
            }
            catch (Exception)
            {
                MessageBox.Show("SQL MS Access Error ");
                opdipd.sqlprofile(sql, "N");
                tb = null;
            }

            return tb;

        }
        public static void printout(string report,string printtername)
        {
           

        }

    }
}
