/*
 * Static data-access helper for a Windows Forms app. It holds connection strings for several MySQL
 * databases and one OLE DB Access file, and wraps table queries, scalar reads, inserts, updates,
 * deletes and data readers against each of them. connnectsql copies the connect_* values into the
 * strcon* fields that the helpers read, so it has to run after those values are set and before any
 * query. Most helpers open a new connection per call and pass the SQL to addsql, which records it
 * only while sqllist is true. On failure most helpers call PharMS.oi.opdipd.sqlprofile with the
 * SQL and "N" and return "" or a null DataTable instead of throwing. The two async methods
 * rethrow, and the reader methods hand an open connection to the caller.
 */
using MySqlConnector;
using PharMS;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

public class ConnectionStr
{

    private string p = Directory.GetCurrentDirectory();
    /// <summary>
    /// The connect_* fields are inputs only: no query helper reads them directly, and connnectsql
    /// copies each one into its strcon* counterpart.
    /// </summary>
    public static string connect_hosxp;
    public static string connect_hosxp2;
    public static string connect_hos_edit;
    public static string connect_phar;
    public static string connect_q_bangboa;
    public static string connect_risk;
    public static string connect_db_klsh;
    public static string connect_gotowin;
    public static string connect_kph;
    /// <summary>
    /// The strcon* fields are what the helpers actually use. They stay null until connnectsql
    /// assigns them, and a later change to a connect_* field has no effect until connnectsql runs
    /// again.
    /// </summary>
    public static string strcon;
    public static string strcon2;
    public static string strcon_intra;
    public static string strcon_edit;
    public static string strcon_q_bangboa;
    public static string strcon_risk;
    public static string strcon_klsh;
    /// <summary>
    /// The only OLE DB connection string in the class, read only by execute_att.
    /// </summary>
    public static string strcon_access;
    public static string strcon_kph;
    public static string strcon_gotowin;
    /// <summary>
    /// Unlike the other strcon* fields, this one is not fed from a connect_* field; connnectsql
    /// reads it from the app settings.
    /// </summary>
    public static string strcon_dhdc;
    public static string connect_me;
    public static string strconme;
    public static string connect_inter;
    public static string strconinter;

    /// <summary>
    /// Probes the strcon_dhdc database and reports through the static dhdcconn flag rather than a
    /// return value or exception. The flag is cleared first, so any exception from the constructor
    /// or Open leaves it false. It becomes true only when Open succeeds and the state reads Open.
    /// </summary>
    public static void testconnectmysqldhdc()
    {
        dhdcconn = false;
        try
        {
            MySqlConnection conn5 = new MySqlConnection(ConnectionStr.strcon_dhdc);
            conn5.Open();
            if (conn5.State == ConnectionState.Open)
            {
                dhdcconn = true;
            }
            conn5.Close();
        }
        catch
        {
            dhdcconn = false;
        }
    }

    /// <summary>
    /// Only assigns fields and opens no connection, so it cannot fail on a bad connection string.
    /// The problem shows up later, at the first helper that uses that string.
    /// </summary>
    public static void connnectsql()
    {
        ConnectionStr.strcon = ConnectionStr.connect_hosxp; //hosxp
        ConnectionStr.strcon2 = ConnectionStr.connect_hosxp2; //hosxp2
        ConnectionStr.strcon_intra = ConnectionStr.connect_phar;//dbphar
        ConnectionStr.strconme = ConnectionStr.connect_me;
        ConnectionStr.strconinter = ConnectionStr.connect_inter;

        ConnectionStr.strcon_edit = ConnectionStr.connect_hos_edit; //hosxp_edit
        ConnectionStr.strcon_q_bangboa = ConnectionStr.connect_q_bangboa;
        ConnectionStr.strcon_risk = ConnectionStr.connect_risk;
        ConnectionStr.strcon_klsh = ConnectionStr.connect_db_klsh;
        ConnectionStr.strcon_kph = ConnectionStr.connect_kph;
        ConnectionStr.strcon_gotowin = ConnectionStr.connect_gotowin;


        // ConfigurationManager.AppSettings returns null when the key is absent, and strcon_dhdc is
        // then null for testconnectmysqldhdc and execute_dhdc.
        ConnectionStr.strcon_dhdc = System.Configuration.ConfigurationManager.AppSettings["strcon_dhdc"];
        // Fixed file path used by execute_att; the Jet 4.0 OLE DB provider is needed on the
        // machine for that method to open it.
        ConnectionStr.strcon_access = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\Users\\user\\Desktop\\att2000.mdb";

    }

   

    /// <summary>
    /// Returns the first column of the first row as text, or "" on any failure. A query with no
    /// rows makes ExecuteScalar return null, so the ToString call throws. The catch then logs the
    /// SQL with "N" and the method returns "".
    /// </summary>
    public static string hosxp_scalar(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon);
        MySqlCommand myscom = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        string val_out = "";
        try
        {
            conn.Open();
            val_out = myscom.ExecuteScalar().ToString();
        }
        catch
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
        }
        // Placed after the try/catch so the connection is closed on both the success and the
        // failure path.
        conn.Close();
        return val_out;
    }

    /// <summary>
    /// Scalar read on the strcon_intra connection that returns "" for an empty result without
    /// treating it as an error. When the first ExecuteScalar is non-null, the command is executed a
    /// second time to get the value, so the statement runs twice. A DBNull value turns into ""
    /// through ToString.
    /// </summary>
    public static string phar_scalar(string sql)
    {

        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand myscom = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        string val_out = "";
        try
        {
            conn.Open();
            if (myscom.ExecuteScalar() == null)
            {
            }
            else
            {
                val_out = myscom.ExecuteScalar().ToString();
            }

            conn.Close();

        }
        catch
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
        }
        
        return val_out;
    }

    /// <summary>
    /// Runs a non-query on strcon_intra. ExecuteNonQuery returns the affected-row count, and only
    /// -1 triggers the message box with the SQL; 0 affected rows passes silently. An exception logs
    /// the SQL with "N" and shows a generic message, and nothing is returned to the caller.
    /// </summary>
    public static void ins_phar(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand com = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        try
        {
            conn.Open();
            int result = com.ExecuteNonQuery();
            if (result == -1)
            {
                MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
            }
            conn.Close();
        }
        catch (Exception)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            MessageBox.Show("SQL Error db_phar ");
        }
        
    }
    /// <summary>
    /// Same steps and messages as ins_phar.
    /// </summary>
    public static void ins_phar_time(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand com = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        try
        {

            conn.Open();
            int result = com.ExecuteNonQuery();
            if (result == -1)
            {
                MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
            }
            conn.Close();
        }
        catch (Exception)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            MessageBox.Show("SQL Error db_phar ");
        }
    }
    /// <summary>
    /// Has no try/catch, so a failed Open or a SQL error propagates to the caller and Close is not
    /// reached. Any count other than -1 shows the success message, including 0 affected rows.
    /// </summary>
    public static void ins_phar_ok(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand com = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);

        conn.Open();
        int result = com.ExecuteNonQuery();
        if (result == -1)
        {
            MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
        }
        else
        {
            MessageBox.Show("บันทึกเรียบร้อย");
        }
        conn.Close();
    }


    /// <summary>
    /// Treats anything other than exactly one affected row as a failure. For example, an UPDATE
    /// matching 3 rows returns 3 and shows the failure message even though the rows changed, and a
    /// match of 0 rows shows it too. Exceptions propagate because there is no try/catch.
    /// </summary>
    public static void upd_phar(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand com = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        conn.Open();
        int result = com.ExecuteNonQuery();
        if (result != 1)
        {
            MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
        }
        conn.Close();
    }

    /// <summary>
    /// Same one-row rule as upd_phar, but the failure message does not include the SQL. Exceptions
    /// propagate to the caller.
    /// </summary>
    public static void del_phar(string sql)
    {
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra);
        MySqlCommand com = new MySqlCommand(sql, conn);
        ConnectionStr.addsql(sql);
        conn.Open();
        int result = com.ExecuteNonQuery();
        if (result != 1)
        {
            MessageBox.Show("บันทึกไม่สำเร็จ");
        }
        conn.Close();
    }

    /// <summary>
    /// Fills a new DataTable from the Access file through OLE DB. Any exception makes it log the
    /// SQL with "N" and return null, with no message and no addsql entry, so callers must check for
    /// null.
    /// </summary>
    public static DataTable execute_att(string sql)
    {
        System.Data.OleDb.OleDbDataAdapter ada = null;
        System.Data.OleDb.OleDbConnection myCon = new System.Data.OleDb.OleDbConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_access;
            myCon.Open();
            ada = new System.Data.OleDb.OleDbDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }
        return dtn;
    }


    public static string sqltest = "";

    /// <summary>
    /// Appends the SQL to f_login.dtsql only while sqllist is true, so by default it does nothing.
    /// The id is the row count before the add: with 4 rows already logged, the new row gets "4".
    /// The three values go in positional order, so dtsql must have id, time and SQL columns in that
    /// order. The time uses a 12-hour clock with milliseconds and AM/PM.
    /// </summary>
    public static void addsql(string sql)
    {


        if (ConnectionStr.sqllist == false) return;
        string id_v = f_login.dtsql.Rows.Count.ToString();
        f_login.dtsql.Rows.Add(new object[]
            {
           id_v    ,
           System.DateTime.Now.ToString("hh:mm:ss.fff tt")  ,
           sql
            });
    }



    /// <summary>
    /// Main query helper for strcon. It logs through addsql and returns a new DataTable filled by
    /// MySqlDataAdapter. On any exception it logs the SQL with "N", shows the full exception text
    /// and returns null, so callers must check for null before reading rows.
    /// </summary>
    public static DataTable executsql(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();

        ConnectionStr.addsql(sql);

        try
        {
            myCon.ConnectionString = ConnectionStr.strcon;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            // Clears only this local reference; the connection was already closed on the line
            // before.
            myCon = null;
            return dtn;
        }
        catch (System.Exception E)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            MessageBox.Show("SQL Error db hosxp \n " + E.ToString());
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Same pattern as executsql on strcon_gotowin, but the message on failure omits the exception
    /// details.
    /// </summary>
    public static DataTable execut_gotowin(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql);
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_gotowin;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (System.Exception)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            MessageBox.Show("SQL Error db gotowin ");
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Same pattern on strcon_kph, with no message on failure: the only signals are the sqlprofile
    /// call and the null return.
    /// </summary>
    public static DataTable execut_kph(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql);
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_kph;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (System.Exception)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Query on strcon_dhdc. It skips addsql, shows a generic message, logs the SQL with "N" and
    /// returns null on failure.
    /// </summary>
    public static DataTable execute_dhdc(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_dhdc;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception)
        {
            MessageBox.Show("SQL Error ");
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }
        return dtn;
    }
    /// <summary>
    /// Query on strcon_edit that, on failure, shows a message, logs the SQL and writes the
    /// exception to the console before returning null.
    /// </summary>
    public static DataTable executsql_edit(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql);
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_edit;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            MessageBox.Show("SQL Error db hosxp_edit");
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            Console.Write(Ex.ToString());
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Calls sqlprofile with "N" before running the query, so every call is recorded that way. A
    /// failing call is recorded twice, once before the query and once in the catch. It does not use
    /// addsql and shows no message.
    /// </summary>
    public static DataTable execut_q_bangboa(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");

            myCon.ConnectionString = ConnectionStr.strcon_q_bangboa;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            Console.Write(Ex.ToString());
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Pure alias of execut_q_bangboa: same connection, same logging and the same null-on-failure
    /// result.
    /// </summary>
    public static DataTable execut_q_seltabex(string sql)
    {
        return execut_q_bangboa(sql);
    }
    /// <summary>
    /// Query on strconinter. On failure it logs the SQL and writes the exception to the console
    /// only, then returns null.
    /// </summary>
    public static DataTable execut_internet(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql);
        try
        {
            myCon.ConnectionString = ConnectionStr.strconinter;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            Console.Write(Ex.ToString());
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Query on strcon_risk without addsql. On failure it shows a generic message, logs the SQL and
    /// returns null.
    /// </summary>
    public static DataTable executsql_risk(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_risk;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception)
        {
            MessageBox.Show("SQL Error ");
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Same as executsql_risk but on strcon_klsh.
    /// </summary>
    public static DataTable executsql_klsh(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_klsh;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception)
        {
            MessageBox.Show("SQL Error ");
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Query on strconme, logged through addsql. It is silent apart from the console and sqlprofile
    /// on failure, and returns null.
    /// </summary>
    public static DataTable executme(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql);
        try
        {
            myCon.ConnectionString = ConnectionStr.strconme;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            Console.Write(Ex.ToString());
            dtn = null;
        }

        return dtn;
    }

    /// <summary>
    /// Query on strcon2 without addsql. It writes to the console, shows a generic message and logs
    /// the SQL on failure, returning null.
    /// </summary>
    public static DataTable executsql_hos2(string sql)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon2;
            myCon.Open();
            ada = new MySqlDataAdapter(sql, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            Console.Write(Ex.ToString());
            MessageBox.Show("SQL Error ");
            PharMS.oi.opdipd.sqlprofile(sql, "N");
            dtn = null;
        }

        return dtn;
    }

    public static DataTable executsql_intra(string sql_i, Dictionary<string, object> parameters = null)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        ConnectionStr.addsql(sql_i);
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_intra;
            myCon.Open();
            ada = new MySqlDataAdapter(sql_i, myCon);
            // Parameters go onto the adapter's SelectCommand before Fill, because Fill executes
            // that command.
            foreach (var p in parameters ?? new Dictionary<string, object>()) ada.SelectCommand.Parameters.AddWithValue(p.Key, p.Value);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            Console.Write(Ex.ToString());

            MessageBox.Show("SQL Error db phar \n " + Ex.ToString());
            PharMS.oi.opdipd.sqlprofile(sql_i, "N");
            dtn = null;
        }

        return dtn;
    }
    /// <summary>
    /// Same query path as executsql_intra without parameters or addsql, with a different error
    /// message.
    /// </summary>
    public static DataTable executsql_intra2(string sql_i)
    {
        MySqlDataAdapter ada = null;
        MySqlConnection myCon = new MySqlConnection();
        DataTable dtn = new DataTable();
        try
        {
            myCon.ConnectionString = ConnectionStr.strcon_intra;
            myCon.Open();
            ada = new MySqlDataAdapter(sql_i, myCon);
            ada.Fill(dtn);
            myCon.Close();
            myCon = null;
            return dtn;
        }
        catch (Exception Ex)
        {
            Console.Write(Ex.ToString());
            MessageBox.Show("SQL Error xx ");
            PharMS.oi.opdipd.sqlprofile(sql_i, "N");
            dtn = null;
        }

        return dtn;
    }

    /// <summary>
    /// The parameters, when given, are added to the command. The reader is opened with
    /// CloseConnection, so closing it also closes this connection.
    /// </summary>
    public static MySqlDataReader HosxpReader(string sql, MySqlParameter[] parameters = null)
    {
        ConnectionStr.addsql(sql);
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon);
        MySqlCommand cmd = new MySqlCommand(sql, conn);
        if (parameters != null) cmd.Parameters.AddRange(parameters);
        // Open and ExecuteReader are not wrapped in try/catch, so errors reach the caller. Once
        // the reader is returned, the caller owns it and must dispose it to release the
        // connection.
        conn.Open();
        MySqlDataReader datareader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        return datareader;
    }
    /// <summary>
    /// Same as HosxpReader without the parameters argument.
    /// </summary>
    public static MySqlDataReader HosxpReadernew(string sql)
    {
        ConnectionStr.addsql(sql);
        MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon);
        MySqlCommand cmd = new MySqlCommand(sql, conn);

        // As in HosxpReader, the connection stays open until the caller closes or disposes the
        // returned reader.
        conn.Open();
        MySqlDataReader datareader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        return datareader;
    }

    /// <summary>
    /// Returns an open reader on strcon_intra; closing the reader closes the connection because of
    /// CloseConnection. Passing any parameters array, even an empty one, switches the command to
    /// StoredProcedure, so sql must then be a procedure name. Null runs sql as plain text, so
    /// parameterised text queries cannot be run through this method.
    /// </summary>
    public static MySqlDataReader PharReader(string sql, MySqlParameter[] parameters = null)
    {
        ConnectionStr.addsql(sql);
        MySqlConnection conn = new MySqlConnection();
        conn.ConnectionString = ConnectionStr.strcon_intra;
        // Open comes before the command is built, so a connection failure throws here before any
        // SQL is sent. No exception is caught anywhere in this method.
        conn.Open();
        MySqlCommand cmd = new MySqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = sql;
        if (parameters != null)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (MySqlParameter param in parameters)
            {
                cmd.Parameters.Add(param);
            }
        }
        else
        {
            cmd.CommandType = CommandType.Text;
        }
        MySqlDataReader datareader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        return datareader;
    }
    /// <summary>
    /// Same behaviour as PharReader but on strcon_kph: a non-null parameters array means stored
    /// procedure, null means plain text.
    /// </summary>
    public static MySqlDataReader KphReader(string sql, MySqlParameter[] parameters = null)
    {
        ConnectionStr.addsql(sql);
        MySqlConnection conn = new MySqlConnection();
        conn.ConnectionString = ConnectionStr.strcon_kph;
        conn.Open();
        MySqlCommand cmd = new MySqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = sql;
        if (parameters != null)
        {
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (MySqlParameter param in parameters)
            {
                cmd.Parameters.Add(param);
            }
        }
        else
        {
            cmd.CommandType = CommandType.Text;
        }
        MySqlDataReader datareader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
        return datareader;
    }


    /// <summary>
    /// Parameterised non-query on strcon_intra. The using blocks dispose the command and connection
    /// on every path, including exceptions. Only a -1 count shows the failure message. An exception
    /// logs the SQL with "N" and shows only ex.Message.
    /// </summary>
    public static void phar_insert(string sql, Dictionary<string, object> parameters = null)
    {
        using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra))
        {
            using (MySqlCommand com = new MySqlCommand(sql, conn))
            {
                try
                {
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            com.Parameters.AddWithValue(param.Key, param.Value);
                        }
                    }
                    conn.Open();
                    int result = com.ExecuteNonQuery();
                    if (result == -1)
                    {
                        MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
                    }
                }
                catch (Exception ex)
                {
                    PharMS.oi.opdipd.sqlprofile(sql, "N");
                    MessageBox.Show("SQL Error db_phar: " + ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// Same as phar_insert, plus a success message for any count other than -1, which includes 0
    /// affected rows.
    /// </summary>
    public static void phar_insert_ok(string sql, Dictionary<string, object> parameters = null)
    {
        using (MySqlConnection conn = new MySqlConnection(ConnectionStr.strcon_intra))
        using (MySqlCommand com = new MySqlCommand(sql, conn))
        {
            try
            {
                if (parameters != null)
                {
                    foreach (var param in parameters)
                    {
                        com.Parameters.AddWithValue(param.Key, param.Value);
                    }
                }
                conn.Open();
                int result = com.ExecuteNonQuery();
                if (result == -1)
                {
                    MessageBox.Show("บันทึกไม่สำเร็จ" + Environment.NewLine + sql);
                }
                else
                {
                    MessageBox.Show("บันทึกสำเร็จ");
                }
            }
            catch (Exception ex)
            {
                PharMS.oi.opdipd.sqlprofile(sql, "N");
                MessageBox.Show("SQL Error db_phar: " + ex.Message);
            }
        }
    }


    /// <summary>
    /// Formats the date with th-TH, whose default calendar is the Thai Buddhist one, so 2024-03-15
    /// becomes "2567-03-15". The text is then parsed with the current culture by
    /// Convert.ToDateTime. Under a th-TH current culture this round-trips to 15 March 2024 at
    /// midnight, while under a Gregorian culture the year would read as 2567. The time of day is
    /// always dropped.
    /// </summary>
    public static DateTime Getdate(DateTime datetime)
    {
        CultureInfo hongkong = new CultureInfo("th-TH");
        Console.WriteLine(datetime.ToString("yyyy-MM-dd", hongkong));
        return Convert.ToDateTime(datetime.ToString("yyyy-MM-dd", hongkong));
    }
    /// <summary>
    /// Same formatting and parsing as Getdate, but pins the time to 23:59:59. This gives the end of
    /// the day for range queries, such as a start from Getdate and an end from here on the same
    /// date.
    /// </summary>
    public static DateTime Getdateend(DateTime datetime)
    {
        CultureInfo hongkong = new CultureInfo("th-TH");
        Console.WriteLine(datetime.ToString("yyyy-MM-dd 23:59:59", hongkong));
        return Convert.ToDateTime(datetime.ToString("yyyy-MM-dd 23:59:59", hongkong));
    }


    /// <summary>
    /// Async query on strcon_intra that builds the DataTable by hand from the reader. Unlike the
    /// synchronous helpers, it skips addsql and rethrows every failure as a new Exception with a
    /// Thai prefix and the original as InnerException, so callers must catch. The using blocks
    /// dispose the reader, command and connection on both paths.
    /// </summary>
    public static async Task<DataTable> GetDataAsync_phar(string query, Dictionary<string, object> parameters = null)
    {
        DataTable dataTable = new DataTable();
        string connectionString = strcon_intra;

        try
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                await connection.OpenAsync();

                using (var command = new MySqlCommand(query, connection))
                {
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            command.Parameters.AddWithValue(param.Key, param.Value);
                        }
                    }


                    using (var reader = await command.ExecuteReaderAsync())
                    {

                        // Columns are created from the reader's schema before any row is read, so
                        // a query with zero rows still returns a table with the right column names
                        // and types.
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            dataTable.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                        }


                        while (await reader.ReadAsync())
                        {

                            var row = dataTable.NewRow();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                // Database nulls are stored as DBNull.Value, which keeps them
                                // distinguishable from empty strings or zeros in the table.
                                row[i] = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                            }
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {

            throw new Exception("เกิดข้อผิดพลาดในการดึงข้อมูล: " + ex.Message, ex);
        }

        return dataTable;
    }
    /// <summary>
    /// Same as GetDataAsync_phar but on strcon, with the same rethrow-on-failure contract and
    /// zero-row behaviour.
    /// </summary>
    public static async Task<DataTable> GetDataAsync_hosxp(string query, Dictionary<string, object> parameters = null)
    {
        DataTable dataTable = new DataTable();
        string connectionString = strcon;

        try
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                await connection.OpenAsync();

                using (var command = new MySqlCommand(query, connection))
                {
                    if (parameters != null)
                    {
                        foreach (var param in parameters)
                        {
                            command.Parameters.AddWithValue(param.Key, param.Value);
                        }
                    }


                    using (var reader = await command.ExecuteReaderAsync())
                    {

                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            dataTable.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                        }


                        while (await reader.ReadAsync())
                        {

                            var row = dataTable.NewRow();
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                row[i] = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                            }
                            dataTable.Rows.Add(row);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {

            throw new Exception("เกิดข้อผิดพลาดในการดึงข้อมูล: " + ex.Message, ex);
        }

        return dataTable;
    }

    /// <summary>
    /// Written only by testconnectmysqldhdc; it stays false until that probe succeeds.
    /// </summary>
    public static bool dhdcconn;

    /// <summary>
    /// Defaults to false, so addsql records nothing until this is set to true.
    /// </summary>
    public static bool sqllist;
}
