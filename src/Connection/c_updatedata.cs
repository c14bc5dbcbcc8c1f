/*
 * Publishes the db_phar schema and chosen table contents to a second database, reached through
 * ConnectionStr.execut_internet and strconinter, and applies what is stored there back to db_phar
 * through executsql_intra. uptabletorxlink is the publishing side. It stores each table's CREATE
 * TABLE text in table_create, the table lists from tbl_re_insert and tbl_if_exist, full-row INSERT
 * commands for the tbl_re_insert tables, and SHOW COLUMNS output in table_properties.
 * updatestructuredatapharms is the applying side and reads those tables in a fixed order: create
 * missing tables, drop and recreate listed tables, recreate empty ones, adjust columns, replay the
 * stored INSERTs, then run a script fetched over HTTP.
 */
using System;
using System.Data;
using System.Linq;
using MySqlConnector;
using PharMS.Connection;

namespace PharMS.Connection
{
    class C_updatedata
    {
        public static void uptabletorxlink()
        {
            // table_create is emptied and refilled so that it mirrors the current db_phar table
            // list. Names are inserted first, and the second loop fills in each table's DDL.
            string strsync = "delete from table_create ";
            ConnectionStr.execut_internet(strsync);
            //create tale 
            strsync = @"SELECT table_name FROM information_schema.tables
where table_schema  = 'db_phar'
ORDER BY table_name";
            DataTable dttable = ConnectionStr.executsql_intra(strsync);
            foreach (DataRow row in dttable.Rows)
            {
                strsync = "insert into table_create (table_name) values ('" + row["table_name"].ToString() + "') ";
                ConnectionStr.execut_internet(strsync);
            }
            foreach (DataRow row in dttable.Rows)
            {
                strsync = "show CREATE TABLE " + row["table_name"].ToString() + " ";
                DataTable dtcre = ConnectionStr.executsql_intra(strsync);
                if (dtcre.Rows.Count > 0)
                {
                    // SHOW CREATE TABLE returns a Table column and a Create Table column; column 1
                    // is the DDL. Newlines become spaces so it is stored as one line. The DDL is
                    // passed as a parameter because it contains quotes and backticks.
                    string text1 = dtcre.Rows[0][1].ToString().Replace("\n", " ");
                    strsync = "  update table_create set table_create = @aa    where table_name = @bb ";

                    using (MySqlConnection connstring = new MySqlConnection(ConnectionStr.strconinter))
                    {
                        connstring.Open();

                        using (MySqlCommand strsql = new MySqlCommand(strsync, connstring))
                        {
                            strsql.Parameters.AddWithValue("@aa", text1);
                            strsql.Parameters.AddWithValue("@bb", row["table_name"].ToString());
                            strsql.ExecuteNonQuery();
                            connstring.Close();
                        }
                    }
                }
            }




            // Publishes the re-create list, the recreate-if-empty list, the row INSERT commands
            // and the column properties that updatestructuredatapharms later reads.
            reinsert();
            reinsert_if_no_row();
            insertcommand();
            insertpropertie();
        }
        public static void updatestructuredatapharms()
        {
            // วัดถุประสงค์ เพื่อเก็บโครงสร้าง tabble ลง internet แล้วให้ jaltazo ทำงาน ดัดแปลงโครงสร้าง ตที่หน่วยงาน
            //เราป้อน update ให้ phar
            update_db_phar();
            // Order matters here. reinsert_db_phar drops the tables in table_re_create and
            // recreates them empty, and reinsertfrominter later refills them from
            // table_command_insert, which insertcommand built from the same tbl_re_insert list.
            // The column steps run after all recreation, so they compare against the final table
            // layouts.
            reinsert_db_phar();
            reinsertifnorow_db_phar();
            addcolumn();
            delcolumn();
            mo_datatype();
            mo_defaulr();
            reinsertfrominter();
            // After the structured steps, a SQL script is downloaded from a fixed web address, and
            // its whole text is executed against db_phar in one call.
            System.Net.WebRequest request = System.Net.WebRequest.Create("http://rxlinksolutions.com/PharMS/lab_drug.sql");
            System.Net.WebResponse response = request.GetResponse();
            System.IO.Stream dataStream = response.GetResponseStream();
            System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);
            // Read the content.
            string responseFromServer = reader.ReadToEnd();
            string text1 = responseFromServer;
            ConnectionStr.executsql_intra(text1);
        }

        public static void insertpropertie()
        {
            // table_properties is cleared and rebuilt from scratch, with one row per column of
            // every db_phar table.
            string strsync = "delete from table_properties ";

            ConnectionStr.execut_internet(strsync);

            strsync = @"SELECT table_name FROM information_schema.tables
where table_schema  = 'db_phar'
ORDER BY table_name";
            DataTable dttable = ConnectionStr.executsql_intra(strsync);
            foreach (DataRow row in dttable.Rows)
            {
                strsync = "SHOW COLUMNS from " + row[0].ToString();
                DataTable dtsaveprpertie = ConnectionStr.executsql_intra(strsync);
                if (dtsaveprpertie.Rows.Count > 0)
                {
                    foreach (DataRow row100 in dtsaveprpertie.Rows)
                    {
                        // SHOW COLUMNS returns Field, Type, Null, Key, Default and Extra in that
                        // order, and these map to field_x through extra_x. A NULL Default becomes
                        // '' through DBNull.ToString(), and addcolumn and mo_defaulr treat '' as
                        // no default.
                        strsync = @"INSERT INTO `table_properties` 
( `tablename`, `field_x`, `type_x`, `null_x`, `key_x`, `defaule_x`, `extra_x`) 
VALUES ( '" + row[0].ToString() + "', '" + row100[0].ToString() + "', '" + row100[1].ToString()
+ "', '" + row100[2].ToString() + "', '" + row100[3].ToString() + "', '" + row100[4].ToString() + "', '" + row100[5].ToString() + "');";
                        ConnectionStr.execut_internet(strsync);
                    }
                }


            }
        }
        public static void reinsert()
        {

            string strsync = "select * from tbl_re_insert ";
            DataTable dtrein = ConnectionStr.executsql_intra(strsync);
            // The stored list is replaced only when tbl_re_insert has rows. An empty local list
            // leaves the previous table_re_create contents in place, and those old entries still
            // drive reinsert_db_phar.
            if (dtrein.Rows.Count > 0)
            {
                strsync = "delete from table_re_create ";
                ConnectionStr.execut_internet(strsync);

                foreach (DataRow row in dtrein.Rows)
                {
                    strsync = "insert into table_re_create (tablename) values ('" + row[0].ToString() + "')";
                    ConnectionStr.execut_internet(strsync);
                }
            }
        }
        public static void reinsert_if_no_row()
        {
            string strsync = "select * from tbl_if_exist ";
            DataTable dtrein = ConnectionStr.executsql_intra(strsync);
            // The same rule applies as in reinsert: an empty tbl_if_exist keeps the previous
            // table_insert_if_no_row list. Only the first column of each row is used as the table
            // name.
            if (dtrein.Rows.Count > 0)
            {
                strsync = "delete from table_insert_if_no_row ";
                ConnectionStr.execut_internet(strsync);

                foreach (DataRow row in dtrein.Rows)
                {
                    strsync = "insert into table_insert_if_no_row (tablename) values ('" + row[0].ToString() + "')";
                    ConnectionStr.execut_internet(strsync);
                }
            }
        }
        public static void insertcommand()
        {
            // This table is cleared unconditionally, unlike the two lists above. With an empty
            // tbl_re_insert, no INSERT commands remain for reinsertfrominter to replay.
            string strsync = "delete from table_command_insert ";
            ConnectionStr.execut_internet(strsync);

            strsync = "select * from tbl_re_insert  ";
            DataTable dtrein = ConnectionStr.executsql_intra(strsync);
            if (dtrein.Rows.Count > 0)
            {
                string strcheck;
                foreach (DataRow row in dtrein.Rows)
                {
                    strcheck = row[0].ToString();
                    strsync = "select * from " + strcheck + " ";
                    DataTable dt = ConnectionStr.executsql_intra(strsync);
                    foreach (DataRow row1 in dt.Rows)
                    {
                        string strinsert = "";
                        // Builds one INSERT per source row, with backtick-quoted column names in
                        // DataTable column order. Take table drug with columns id and name, and a
                        // row holding 1 and O'Neil followed by a newline. It becomes INSERT INTO
                        // drug (`id`, `name`) VALUES ('1', 'O''Neil').
                        strinsert += "INSERT INTO " + strcheck + " (";
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            strinsert += "`" + dt.Columns[i].ColumnName + "`";
                            if (i < dt.Columns.Count - 1)
                            {
                                strinsert += ", ";
                            }
                        }

                        strinsert += ") VALUES (";

                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            // Every value is written as a quoted string, with single quotes
                            // doubled and newlines dropped, so multi-line text loses its line
                            // breaks. A DBNull value becomes '' rather than NULL.
                            strinsert += "'" + row1[i].ToString().Replace("'", "''").Replace("\n", "") + "'";
                            if (i < dt.Columns.Count - 1) strinsert += ", ";
                        }
                        strinsert += ")";
                        // The generated statement contains its own quotes, so it is stored through
                        // a parameter. A new connection is opened for each row.
                        strsync = "insert into table_command_insert (command_insert) values (@a)";
                        using (MySqlConnection connstring = new MySqlConnection(ConnectionStr.strconinter))
                        {
                            connstring.Open();

                            using (MySqlCommand strsql = new MySqlCommand(strsync, connstring))
                            {
                                strsql.Parameters.AddWithValue("@a", strinsert);
                                strsql.ExecuteNonQuery();
                                connstring.Close();
                            }
                        }
                    }
                }
            }

        }
        public static void xx()
        {
            string username = @"db_user";
            string password = @"<password>";
            string database = @"db_phar";
            string tableName = @"lab_drug";
            string outputPath = @"C:\output.sql";
            ExportTableToSqlScript(username, password, database, tableName, outputPath);
        }
        private static void ExportTableToSqlScript(string username, string password, string database, string tableName, string outputPath)
        {
            string connectionString = $"Server=172.16.3.2;Database={database};User ID={username};Password={password};";

            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();

                // ดึงข้อมูลและสคริปต์ DML ของ Table แล้วเขียนลงไฟล์ SQL

                using (MySqlCommand command = new MySqlCommand($"SELECT * FROM {tableName} INTO OUTFILE '{outputPath}'", connection))
                {
                    // INTO OUTFILE is carried out by the MySQL server, so outputPath names a file
                    // on the database host, and the server refuses to write over an existing file.
                    command.ExecuteNonQuery();
                }
            }
        }
        public static void update_db_phar()
        {
            //UPDATE 
            string strsync = @"SELECT table_name FROM information_schema.tables
where table_schema  = 'db_phar'
ORDER BY table_name";
            DataTable dttable = ConnectionStr.executsql_intra(strsync);

            // Each table name in table_create that is missing from db_phar gets its stored CREATE
            // TABLE run. The match is an exact string comparison, and tables that already exist
            // are not altered here. A name with no stored DDL row creates nothing.
            strsync = @"SELECT table_name
FROM
table_create";
            DataTable dt1 = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt1.Rows)
            {
                int sum = 0;
                foreach (DataRow row1 in dttable.Rows)
                {
                    if (row[0].ToString() == row1[0].ToString())
                    {
                        sum++;
                        break;
                    }
                }
                if (sum == 0)
                {
                    strsync = @"SELECT table_create
FROM
table_create
where table_name = '" + row[0].ToString() + "';";
                    DataTable dtcre = ConnectionStr.execut_internet(strsync);
                    if (dtcre.Rows.Count > 0)
                    {
                        ConnectionStr.executsql_intra(dtcre.Rows[0][0].ToString());
                    }
                }
            }
        }
        public static void reinsert_db_phar()
        {
            string strsync = @"select * from table_re_create ";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each listed table is dropped, discarding its rows, and then recreated empty
                    // from table_create. If no DDL is stored for that name, the table stays
                    // dropped; reinsertfrominter refills recreated tables later.
                    strsync = @"DROP TABLE IF EXISTS " + row[0].ToString();
                    ConnectionStr.executsql_intra(strsync);

                    strsync = @"SELECT table_create
FROM
table_create
where table_name = '" + row[0].ToString() + "';";
                    DataTable dtcre = ConnectionStr.execut_internet(strsync);
                    if (dtcre.Rows.Count > 0)
                    {
                        ConnectionStr.executsql_intra(dtcre.Rows[0][0].ToString());
                    }
                }
            }
        }
        public static void reinsertifnorow_db_phar()
        {
            string strsync = @"SELECT *
FROM
table_insert_if_no_row";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The whole table is read only to test whether it has rows. Only a table that
                    // returns zero rows is dropped and recreated, so populated tables keep their
                    // data and structure.
                    strsync = @"select * from " + row[0].ToString();
                    DataTable dt1 = ConnectionStr.executsql_intra(strsync);
                    if (dt1.Rows.Count == 0)
                    {
                        strsync = @"DROP TABLE IF EXISTS " + row[0].ToString();
                        ConnectionStr.executsql_intra(strsync);

                        strsync = @"SELECT table_create
FROM
table_create
where table_name = '" + row[0].ToString() + "';";
                        DataTable dtcre = ConnectionStr.execut_internet(strsync);
                        if (dtcre.Rows.Count > 0)
                        {
                            ConnectionStr.executsql_intra(dtcre.Rows[0][0].ToString());
                        }
                    }
                }
            }
        }
        public static void addcolumn()
        {
            // Only tables that have rows in table_properties are examined. Other db_phar tables
            // are untouched by addcolumn, delcolumn, mo_datatype and mo_defaulr.
            string strsync = @"SELECT tablename
FROM
table_properties
GROUP BY tablename";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt.Rows)
            {
                strsync = @"SELECT *
FROM
table_properties
where tablename = '" + row[0].ToString() + "'";
                DataTable dtpro = ConnectionStr.execut_internet(strsync);

                strsync = @"SHOW COLUMNS from " + row[0].ToString();
                DataTable dtsaveprpertie = ConnectionStr.executsql_intra(strsync);
                foreach (DataRow row1 in dtpro.Rows)
                {

                    int sumc = 0;
                    foreach (DataRow row100 in dtsaveprpertie.Rows)
                    {
                        // A stored field missing from the local SHOW COLUMNS output is added with
                        // its stored type; the stored Null, Key and Extra values are not applied.
                        if (row1["field_x"].ToString() == row100[0].ToString())
                        {
                            sumc++;
                            break;
                        }
                    }
                    if (sumc == 0)
                    {
                        string addde = " ";
                        // An empty stored default, including one that was NULL when published,
                        // adds no DEFAULT clause. Any other value is quoted: for example, a
                        // default of 0 on field qty of type int(11) gives ALTER TABLE t ADD qty
                        // int(11) DEFAULT '0'.
                        if (row1["defaule_x"].ToString() != "")
                        {
                            addde = " DEFAULT '" + row1["defaule_x"].ToString() + "' ";
                        }
                        strsync = @"ALTER TABLE " + row1["tablename"].ToString() + " ADD " + row1["field_x"].ToString() 
                            + " " + row1["type_x"].ToString() + " "+ addde;
                        ConnectionStr.executsql_intra(strsync);

                    }

                }
            }
        }
        public static void delcolumn()
        {
            string strsync = @"SELECT tablename
FROM
table_properties
GROUP BY tablename";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt.Rows)
            {
                strsync = @"SELECT *
FROM
table_properties
where tablename = '" + row[0].ToString() + "'";
                DataTable dtpro = ConnectionStr.execut_internet(strsync);

                strsync = @"SHOW COLUMNS from " + row[0].ToString();
                DataTable dtsaveprpertie = ConnectionStr.executsql_intra(strsync);
                // This runs in the opposite direction from addcolumn. Every local column with no
                // matching field_x in table_properties is dropped together with its data, so a
                // table whose stored properties are incomplete loses columns.
                foreach (DataRow row100 in dtsaveprpertie.Rows)
                {
 

                    int sumc = 0;
                    foreach (DataRow row1 in dtpro.Rows)
                    {
                        if (row1["field_x"].ToString() == row100[0].ToString())
                        {
                            sumc++;
                            break;
                        }
                    }
                    if (sumc == 0)
                    {
                        strsync = @"ALTER TABLE " + row["tablename"].ToString() + "  DROP COLUMN " + row100[0].ToString() ;
                        ConnectionStr.executsql_intra(strsync);

                    }

                }
            }
        }
        public static void mo_datatype()
        {
            string strsync = @"SELECT tablename
FROM
table_properties
GROUP BY tablename";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt.Rows)
            {
                strsync = @"SELECT *
FROM
table_properties
where tablename = '" + row[0].ToString() + "'";
                DataTable dtpro = ConnectionStr.execut_internet(strsync);

                strsync = @"SHOW COLUMNS from " + row[0].ToString();
                DataTable dtsaveprpertie = ConnectionStr.executsql_intra(strsync);
                foreach (DataRow row1 in dtpro.Rows)
                {

                    int sumc = 0;
                    foreach (DataRow row100 in dtsaveprpertie.Rows)
                    {
                        // A match needs both the name and the type text to be equal. Any differing
                        // Type string, such as int(11) against int, triggers MODIFY COLUMN with
                        // the stored type.
                        if (row1["field_x"].ToString() == row100[0].ToString()
                            && row1["type_x"].ToString() == row100[1].ToString())
                        {
                            sumc++;
                            break;
                        }
                    }
                    if (sumc == 0)
                    {
                        strsync = @" ALTER TABLE " + row["tablename"]?.ToString() + "  MODIFY  COLUMN " + row1["field_x"].ToString()
                            + " " + row1["type_x"].ToString() + " ";
                        ConnectionStr.executsql_intra(strsync);

                    }

                }
            }
        }
        public static void mo_defaulr()
        {
            string strsync = @"SELECT tablename
FROM
table_properties
GROUP BY tablename";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt.Rows)
            {
                strsync = @"SELECT *
FROM
table_properties
where tablename = '" + row[0].ToString() + "'";
                DataTable dtpro = ConnectionStr.execut_internet(strsync);

                strsync = @"SHOW COLUMNS from " + row[0].ToString();
                DataTable dtsaveprpertie = ConnectionStr.executsql_intra(strsync);
                foreach (DataRow row1 in dtpro.Rows)
                {

                    int sumc = 0;
                    foreach (DataRow row100 in dtsaveprpertie.Rows)
                    {
                        // Compares the field name and the Default column, which is index 4 of SHOW
                        // COLUMNS. A local NULL default reads as '' and so equals an empty stored
                        // default.
                        if (row1["field_x"].ToString() == row100[0].ToString()
                            && row1["defaule_x"].ToString() == row100[4].ToString())
                        {
                            sumc++;
                            break;
                        }
                    }
                    if (sumc == 0)
                    {
                        // An empty stored default maps to DEFAULT NULL, and any other value maps
                        // to a quoted literal.
                        string ress = " DEFAULT NULL";
                        if (row1["defaule_x"].ToString() != "")
                        {
                            ress = "DEFAULT '" + row1["defaule_x"].ToString() + "'  ";
                        }

                        strsync = @" ALTER TABLE " + row["tablename"]?.ToString() + "  ALTER  COLUMN " + row1["field_x"].ToString()
                           + " " + ress;

                    }

                }
            }
        }
        public static void reinsertfrominter()
        {
            string strsync = @"SELECT command_insert
FROM
table_command_insert";
            DataTable dt = ConnectionStr.execut_internet(strsync);
            foreach (DataRow row in dt.Rows)
            {
                // Each stored INSERT runs separately against db_phar. The statements carry
                // explicit values for every column, so they expect their tables to have been
                // recreated empty by reinsert_db_phar earlier in updatestructuredatapharms.
                ConnectionStr.executsql_intra(row[0].ToString());

            }
        }
    }
}
