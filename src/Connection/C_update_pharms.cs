/*
 * Applies an update package shipped as a zip to the db_phar schema. extractzip unpacks the archive
 * under C:\ConfigPharMS, and the other methods then read plain-text lists and SQL files from
 * pacth\UpdateData beneath it, so extractzip has to run before them. add_new_table creates tables
 * that information_schema does not report. add_new_colume adds or retypes columns from field|type
 * description files. The two reinsert methods reload table contents from stored INSERT scripts,
 * and each list is read as one table name per line.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using PharMS.Connection;

namespace PharMS.Connection
{
    class C_update_pharms
    {
        /// <summary>
        /// Set by add_new_table: it is zeroed before each table name is checked and incremented
        /// when that table's create script runs.
        /// </summary>
        public static int sum_add;
        public static int sumi;

        public static void extractzip()
        {
            // Old extracted folders are removed first because ZipFile.ExtractToDirectory throws
            // when a file it would write already exists, and stale scripts would otherwise sit
            // beside new ones.
            if (Directory.Exists(@"C:\ConfigPharMS\UpdateData"))
            {
                Directory.Delete(@"C:\ConfigPharMS\UpdateData", true);
            }
            if (Directory.Exists(@"C:\ConfigPharMS\pacth\UpdateData"))
            {
                Directory.Delete(@"C:\ConfigPharMS\pacth\UpdateData", true);
            }
            // When the archive is missing, only a message box is shown and nothing is extracted,
            // so after the deletes above the readers below find no UpdateData folder.
            if (!File.Exists(@"C:\ConfigPharMS\UpdateData.zip"))
            {
                MessageBox.Show("ไม่พบ File C:\\ConfigPharMS\\UpdateData.zip"
  + "\nกรุณา Download ไฟล์ UpdateData.zip \n จาก www.rxlinksolutions.com ");
            }
            else
            {
                string zipFile = @"C:\ConfigPharMS\UpdateData.zip";
                string destinationFolder = @"C:\ConfigPharMS";
                // Entries keep their relative paths, so the archive has to contain
                // pacth\UpdateData\... for the fixed paths used by the other methods to resolve.
                ZipFile.ExtractToDirectory(zipFile, destinationFolder);
            }

        }
        public static void add_new_table()
        {
            string pathfile = @"C:\ConfigPharMS\pacth\UpdateData\list_all_table.txt";
            StreamReader file1 = new StreamReader(pathfile);
            string line1 = "";
            // The loop condition stops on an empty line, not on null. At end of file ReadLine
            // returns null, the count query then looks for an empty table name and finds none, and
            // the null check below ends the loop.
            while ((line1 = file1.ReadLine()) != "")
            {
                sum_add = 0;

                // A COUNT query always returns exactly one row, so Rows[0][0] always exists; the
                // value "0" means db_phar lacks the table.
                string strsync = @"SELECT COUNT(TABLE_NAME) as a 
from information_schema.`TABLES` 
where TABLE_SCHEMA = 'db_phar'  and  TABLE_NAME = '" + line1 + "'";
                DataTable dt = ConnectionStr.executsql_intra(strsync);
                if (dt.Rows[0][0].ToString() == "0")
                {
                    if (line1 == null)
                        break;
                    if (line1 == "")
                        break;
                    // The whole createtable\<name>.txt file is sent as one SQL batch; for example,
                    // list line drug runs createtable\drug.txt.
                    pathfile = @"C:\ConfigPharMS\pacth\UpdateData\createtable\" + line1 + ".txt";
                    StreamReader file = new StreamReader(pathfile);
                    string text1 = file.ReadToEnd();
                    ConnectionStr.executsql_intra(text1);
                    sum_add++;
                }
            }
        }
        public static void add_new_colume()
        {
            string pathfile = @"C:\ConfigPharMS\pacth\UpdateData\list_all_table.txt";
            StreamReader file1 = new StreamReader(pathfile);
            string line1 = "";
            while ((line1 = file1.ReadLine()) != null)
            {
                if (line1 == null)
                    break;
                if (line1 == "")
                    break;

                // Each line of descriptable\<name>.txt has the form field|type, for example
                // price|decimal(10,2). It is compared with SHOW COLUMNS, whose first two columns
                // are Field and Type.
                pathfile = @"C:\ConfigPharMS\pacth\UpdateData\descriptable\" + line1 + ".txt";
                StreamReader file = new StreamReader(pathfile);
                string line = "";
                string strsync = @"SHOW COLUMNS FROM   " + line1;
                DataTable dt = ConnectionStr.executsql_intra(strsync);
                while ((line = file.ReadLine()) != null)
                {
                    if (line == null)
                        break;
                    if (line == "")
                        break;

                    var rowdata = line.Split('|');
                    if (dt.Rows.Count > 0)
                    {
                        int sum = 0;
                        int sum1 = 0;
                        int sum2 = 0;
                        foreach (DataRow row1 in dt.Rows)
                        {
                            // Field names are compared exactly, and the first match stops the
                            // scan. sum marks the field as present, and sum1 marks that its type
                            // text is identical too.
                            if (row1[0].ToString() == rowdata[0])
                            {
                                sum++;
                                if (row1[1].ToString() == rowdata[1])
                                {
                                    sum1++;
                                }
                                break;
                            }
                        }
                        // A missing field gets ADD with the file's type. A present field whose
                        // type text differs gets MODIFY COLUMN: for example, a stored int(11)
                        // against bigint(20) in the file. A field with the same name and type is
                        // left alone.
                        if (sum == 0)
                        {
                            strsync = "ALTER TABLE  " + line1 + " ADD " + rowdata[0] + "  " + rowdata[1];
                            ConnectionStr.ins_phar(strsync);
                        }
                        if (sum1 == 0 && sum > 0)
                        {
                            strsync = "ALTER TABLE  " + line1 + " MODIFY COLUMN " + rowdata[0] + "  " + rowdata[1];
                            ConnectionStr.ins_phar(strsync);
                        }
                    }
                }
            }
        }
        public static void reinsert_table()
        {
            string pathfile = @"C:\ConfigPharMS\pacth\UpdateData\list_re_insert_table.txt";
            StreamReader file1 = new StreamReader(pathfile);
            string line1 = "";
            while ((line1 = file1.ReadLine()) != null)
            {
                if (line1 == null)
                    break;
                if (line1 == "")
                    break;
                // All existing rows are removed before inserttable\<name>.txt runs, so the
                // script's rows replace the table contents rather than adding to them.
                string strsync = "delete from " + line1;
                ConnectionStr.executsql_intra(strsync);

                pathfile = @"C:\ConfigPharMS\pacth\UpdateData\inserttable\" + line1 + ".txt";
                StreamReader file = new StreamReader(pathfile);
                string text1 = file.ReadToEnd();
                ConnectionStr.executsql_intra(text1);

            }

        }
        public static void reinsert_table_no_row()
        {
            string pathfile = @"C:\ConfigPharMS\pacth\UpdateData\list_re_insert_no_row_table.txt";
            StreamReader file1 = new StreamReader(pathfile);
            string line1 = "";
            while ((line1 = file1.ReadLine()) != null)
            {
                if (line1 == null)
                    break;
                if (line1 == "")
                    break;

                string strsync = "select count(*) from " + line1;
                DataTable dt = ConnectionStr.executsql_intra(strsync);
                // A table that already holds any row is skipped. Only an empty table receives its
                // inserttable script, so local data is never overwritten here.
                if (dt.Rows[0][0].ToString() != "0")
                    continue;

                strsync = "delete from " + line1;
                ConnectionStr.executsql_intra(strsync);

                pathfile = @"C:\ConfigPharMS\pacth\UpdateData\inserttable\" + line1 + ".txt";
                StreamReader file = new StreamReader(pathfile);
                string text1 = file.ReadToEnd();
                ConnectionStr.executsql_intra(text1);

            }

        }
    }
}
