/*
 * Edits the single hospital configuration row and moves database schema and seed data between
 * installations. On load the form reads the first row of hos_config into its controls, and on save
 * it writes them back to the row with id 1. The export side writes each table's CREATE statement,
 * column list and chosen INSERT rows into local text folders. exportpacth then bundles those files
 * with build files into a zip, which can be copied to a share or uploaded by FTP. The static
 * import side (startupdate, re_insert_table, re_new_table, re_insert_exist_table) downloads the
 * same kind of files from the update_url setting, compares them with the local db_phar schema and
 * runs the resulting SQL.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MySql.Data;
using MySqlConnector;
using System.Net;
using System.IO;
using System.Globalization;

namespace PharMS
{
    public partial class f_hos_config : Form
    {
        /// <summary>
        /// Queue of schema-change statements shared by the static import methods, with columns chk
        /// (bool, always true in the rows added here) and sql (string). It stays null until
        /// startupdate creates it. updatetable appends one row per detected difference, and
        /// startupdate then executes the rows in order. Calling updatetable therefore needs dtsql
        /// to have been created first.
        /// </summary>
        public static DataTable dtsql;
        public f_hos_config()
        {
            InitializeComponent();
        }

        private void f_hos_config_Load(object sender, EventArgs e)
        {
            // Fills the controls from the database first, then restores the sqllist box from the
            // static ConnectionStr flag. Setting Checked here raises sqllist_CheckedChanged, which
            // writes the same value back.
            load_config();
            sqllist.Checked = ConnectionStr.sqllist;
        }
        void load_config()
        {
            DataTable dt;
            // Only the first row is read, so an empty hos_config table makes Rows[0] throw. Check
            // boxes are only ever set to true here, so a box whose stored flag is off keeps its
            // initial designer state.
            dt = ConnectionStr.executsql_intra("select * from hos_config");

            txt_version.Text = dt.Rows[0]["version_hos"].ToString();
            txt_hn.Text = dt.Rows[0]["hn_count"].ToString();
            // Flags use two encodings: lock_order, dispens, send_home, dispens_auto and service16
            // use "1", while mr and warfarin_profile use "Y". button1_Click writes them back in
            // the same encodings.
            if (dt.Rows[0]["lock_order"].ToString() == "1")
            {
                chk_lock_order.Checked = true;
            }
            if (dt.Rows[0]["dispens"].ToString() == "1")
            {
                chk_disp.Checked = true;
            }
            if (dt.Rows[0]["send_home"].ToString() == "1")
            {
                chk_send_home.Checked = true;
            }
            if (dt.Rows[0]["dispens_auto"].ToString() == "1")
            {
                chk_dispens_auto.Checked = true;
            }
            if (dt.Rows[0]["service16"].ToString() == "1")
            {
                chk_service.Checked = true;
            }
            if (dt.Rows[0]["mr"].ToString() == "Y")
            {
                chk_mr.Checked = true;
            }
            if (dt.Rows[0]["warfarin_profile"].ToString() == "Y")
            {
                chk_warfarin.Checked = true;
            }
            
            // Stored numbers are used directly as list positions, e.g. finance_disp 2 selects the
            // third entry. A non-numeric value makes int.Parse throw, and a number outside the
            // list makes SelectedIndex throw.
            finance_disp.SelectedIndex = int.Parse(dt.Rows[0]["finance_disp"].ToString());
            finance_recieve.SelectedIndex = int.Parse(dt.Rows[0]["finance_recive"].ToString());
            dicheck_month.Text = dt.Rows[0]["dicheck_month"].ToString();
            day_cal.Text = dt.Rows[0]["day_cal"].ToString();
            day_cal2.Text = dt.Rows[0]["day_cal2"].ToString();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Only an empty HN digit count blocks the save; the other text boxes are sent as
            // typed, empty strings included.
            if (txt_hn.Text == "")
            {
                MessageBox.Show("กรุณาระบุจำนวนหลัก HN");
            }
            else
            {
                // Each flag starts at its off encoding and a checked box flips it, e.g.
                // chk_send_home checked gives send_home = '1', and chk_mr unchecked gives mr =
                // 'N'.
                string chk_lock = "0";
                string chkdisp = "0";
                string chk_city = "0";
                string dispauto = "0";
                string service16 = "0";
                if (chk_lock_order.Checked)
                {
                    chk_lock = "1";
                }
                if (chk_disp.Checked)
                {
                    chkdisp = "1";
                }
                if(chk_send_home.Checked)
                {
                    chk_city = "1";
                }
                if(chk_dispens_auto.Checked)
                {
                    dispauto = "1";
                }
                if(chk_service.Checked)
                {
                    service16 = "1";
                }
                string mr_chk = "Y";
                if (!chk_mr.Checked)
                {
                    mr_chk = "N";
                }
                string warfarin_chk = "Y";
                if (!chk_warfarin.Checked)
                {
                    warfarin_chk = "N";
                }

                // Check box and list values are fixed strings built above, so they are
                // concatenated into the statement, while the five free-text fields go through the
                // @ parameters set below. Only the row with id 1 is updated.
                string strsql = "UPDATE `db_phar`.`hos_config` \n" +
                    "SET  `hn_count`=@hn_count\n, " +
                    "`lock_order`='" + chk_lock + "'\n, " +
                    "`version_hos`=@version_hos\n, " +
                    "`dispens`='" + chkdisp + "'\n, " +
                    "`send_home`='" + chk_city + "' " +
                    ",  finance_disp = '"+finance_disp.SelectedIndex.ToString()+"' " +
                    ", finance_recive = '" + finance_recieve.SelectedIndex.ToString() + "' " +
                    " " +
                    ", dicheck_month = @dicheck_month " +
                    ", day_cal = @day_cal " +
                    " , day_cal2 = @day_cal2 " +
                    
                    "\n" +
                    ", dispens_auto = '"+dispauto+"' " +
                    " , service16 = '"+service16+"' " +
                    ", mr = '"+mr_chk+"' " +
                    ", warfarin_profile = '"+warfarin_chk+"' " +
                    "WHERE (`id`='1');";

                // A dedicated connection built from ConnectionStr.strcon_intra is opened and
                // disposed here, which lets the command carry the @ parameters.
                using (var conn = new MySqlConnection(ConnectionStr.strcon_intra))
                using (var cmd = new MySqlCommand(strsql, conn))
                {
                    cmd.Parameters.AddWithValue("@hn_count", txt_hn.Text);
                    cmd.Parameters.AddWithValue("@version_hos", txt_version.Text);
                    cmd.Parameters.AddWithValue("@dicheck_month", dicheck_month.Text);
                    cmd.Parameters.AddWithValue("@day_cal", day_cal.Text);
                    cmd.Parameters.AddWithValue("@day_cal2", day_cal2.Text);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }

                // After a successful write the whole application closes, not just this form. If
                // ExecuteNonQuery throws, this line is not reached.
                Application.Exit();
            }
        }

        private void sqllist_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the static ConnectionStr.sqllist flag equal to the box on every change, so
            // other code sees the new setting at once rather than on save.
            if(sqllist.Checked)
            {
                ConnectionStr.sqllist = true;
            }
            else
            {
                ConnectionStr.sqllist = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the older export layout. It empties seven output folders, then for every
        /// db_phar table in name order writes its column list and CREATE statement, then the table
        /// list, then the re-insert and if-exist data exports. The folders must already exist,
        /// since Directory.GetFiles throws on a missing folder.
        /// </summary>
        private void exportnametable()
        {
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\exporttable\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\columntable\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\createtable\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\exportexisttable\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\exporttablelistreinsert\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\tableexistinsert\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\tablereinsert\\");
            // File.Delete does nothing when the file is absent, which is the usual case once the
            // folder has been emptied above.
            File.Delete("C:\\PharMSReport\\Updatesystem\\exporttable\\listtable.txt");
            string strsql = "SELECT table_name FROM information_schema.tables\n" +
                "where table_schema  = 'db_phar'\n" +
                "ORDER BY table_name";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            string alltable = "";
            foreach (DataRow dr in dt.Rows)
            {
                // Lines end with Environment.NewLine. startupdate splits this list on '\n' only
                // and trims the leftover carriage return before comparing names.
                alltable = alltable + dr[0].ToString() + Environment.NewLine;
                exporttablecolumn(dr[0].ToString());
                exportcreatetable(dr[0].ToString());
            }
            // Written after the loop, so the list names only tables whose column and create files
            // were already produced.
            File.WriteAllText("C:\\PharMSReport\\Updatesystem\\exporttable\\listtable.txt", alltable);
            exportinserttable();
            exportexistinserttable();
        }
        private void exportinserttable()
        {
            // Clearing first matters because the loop appends to listtablereinsert.txt instead of
            // overwriting it; without the clear, names from earlier runs would repeat.
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\exporttablelistreinsert\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\tablereinsert\\");
            string strsql = "SELECT tablename FROM tbl_re_insert";
            MySqlDataReader dr = ConnectionStr.PharReader(strsql, null);
            string alltable = "";
            while (dr.Read())
            {
                // alltable holds only the current name on each pass; the list builds up in the
                // file through AppendAllText.
                alltable = dr["tablename"].ToString() + "\n";
                File.AppendAllText("C:\\PharMSReport\\Updatesystem\\exporttablelistreinsert\\listtablereinsert.txt", alltable);
                // export_insert opens its own connection, so the PharReader reader keeps its
                // position while each table is dumped.
                export_insert(dr["tablename"].ToString());
            }
        }
        /// <summary>
        /// Same pattern as exportinserttable, driven by tbl_if_exist and writing the
        /// exportexisttable and tableexistinsert files that re_insert_exist_table requests under
        /// update_url.
        /// </summary>
        private void exportexistinserttable()
        {
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\exportexisttable\\");
            deletefileinfolder("C:\\PharMSReport\\Updatesystem\\tableexistinsert\\");
            string strsql = "SELECT tablename FROM tbl_if_exist ";
            MySqlDataReader dr = ConnectionStr.PharReader(strsql, null);
            string alltable = "";
            while (dr.Read())
            {
                alltable = dr["tablename"].ToString() + "\n";
                File.AppendAllText("C:\\PharMSReport\\Updatesystem\\exportexisttable\\listexisttable.txt", alltable);
                export_exist_insert(dr["tablename"].ToString());
            }
        }
        /// <summary>
        /// Deletes only the files at the top level of the folder, leaving subfolders and their
        /// contents in place; a missing folder throws.
        /// </summary>
        private void deletefileinfolder(string folderpath)
        {
            string[] files = Directory.GetFiles(folderpath);
            foreach (var file in files)
            {
                File.Delete(file);
            }
            
        }
        /// <summary>
        /// Writes one line per column from SHOW COLUMNS, its fields (Field, Type, Null, Key,
        /// Default, Extra) joined by '|', e.g. a nullable int with default 0 becomes
        /// qty|int(11)|YES||0|. updatetable reads this format by position, so the field order must
        /// not change. An empty name returns without writing anything.
        /// </summary>
        private void exporttablecolumn(string nametable)
        {
            if (nametable.Length == 0)
            {
                return;
            }
            string sql = "SHOW COLUMNS FROM  `" + nametable + "`  ";
            DataTable dt = ConnectionStr.executsql_intra( sql);
            string alltable = "";
            foreach (DataRow dr in dt.Rows)
            {
                string txtcolumn = ""; 
                for (int i =0;i < dt.Columns.Count;i++)
                {
                    txtcolumn = txtcolumn + dr[i].ToString() + "|";
                }
                // Drops the trailing '|' left by the loop. An empty Extra field still leaves the
                // line ending in '|'.
                txtcolumn = txtcolumn.Substring(0, txtcolumn.Length - 1);
                alltable = alltable + txtcolumn + Environment.NewLine;
            }
            File.WriteAllText("C:\\PharMSReport\\Updatesystem\\columntable\\" + nametable + ".txt", alltable);
        }
        private void exportcreatetable(string nametable)
        {
            if (nametable.Length == 0)
            {
                return;
            }
            // SHOW CREATE TABLE returns the table name in column 0 and the full statement in
            // column 1, which is saved here for createtable to run as-is.
            string strsql = "SHOW CREATE TABLE `" + nametable + "`";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            if (dt.Rows.Count > 0)
            {
                File.WriteAllText("C:\\PharMSReport\\Updatesystem\\createtable\\" + nametable+ ".txt", dt.Rows[0][1].ToString());
            }
        }

        /// <summary>
        /// Runs the full export in order: version stamp, table structure, indexes, then data. Any
        /// exception stops the remaining steps and shows its message. The button is re-enabled in
        /// finally, so it is freed after a failure too.
        /// </summary>
        private async void button3_Click(object sender, EventArgs e)
        {
            button3.Enabled = false;
            try
            {
                // 1. สร้างโฟลเดอร์และ version
                var brok = DateTime.Now.ToString("yyyyMMddHHmmss", new CultureInfo("en-US"));
                // The version file holds the 14-digit yyyyMMddHHmmss stamp built above. The fixed
                // en-US culture keeps that stamp in the Gregorian calendar whatever the machine's
                // culture is.
                Directory.CreateDirectory(@"C:\ConfigPharMS\UpdateData");
                File.WriteAllText(@"C:\ConfigPharMS\UpdateData\version_db.txt", brok);
                // 2. ส่งออกโครงสร้างตาราง
                labelStatus.Text = "กำลังสร้างโฟลเดอร์...";
                Directory.CreateDirectory(@"C:\ConfigPharMS\UpdateData\tablestructure");
                labelStatus.Text = "กำลังอัพเดทโครงสร้างตาราง...";
                await TableUpdater.listtable();
                // 3. ส่งออก index
                labelStatus.Text = "กำลังสร้างโฟลเดอร์ index...";
                Directory.CreateDirectory(@"C:\ConfigPharMS\UpdateData\tableindex");
                labelStatus.Text = "กำลังอัพเดท index...";
                await IndexUpdater.listtable();

                // 4. ส่งออกข้อมูล
                 labelStatus.Text = "กำลังส่งออกข้อมูล...";
                // Runs synchronously after both awaited steps have finished and writes into the
                // same UpdateData tree.
                exporttable_new();
                labelStatus.Text = "ดำเนินการเสร็จสิ้น";
                MessageBox.Show("ดำเนินการเสร็จสิ้น", "สำเร็จ");
            }
            catch (Exception ex)
            {
                labelStatus.Text = "เกิดข้อผิดพลาด";
                MessageBox.Show("เกิดข้อผิดพลาด: " + ex.Message, "Error");
            }
            finally
            {
                button3.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the patch zip. The folder named by the patch_build setting and the whole
        /// UpdateData export are copied into a freshly emptied staging folder, which is then zipped
        /// with itself as the top entry (includeBaseDirectory true). Any failure is shown in a
        /// message box and not rethrown.
        /// </summary>
        public static void exportpacth()
        {
            string folderA = System.Configuration.ConfigurationManager.AppSettings["patch_build"];
            // '/' as Windows also takes it: under Mono, Directory.* and File.Exists read a '\' path as one name
            string folderB = @"C:/ConfigPharMS/pacth"; // ชื่อโฟลเดอร์ใหม่
            string zipFilePath = @"C:/ConfigPharMS/pacth.zip";

            try
            {
                // ลบโฟลเดอร์เก่าถ้ามี
                if (Directory.Exists(folderB))
                    Directory.Delete(folderB, true);

                // คัดลอกโฟลเดอร์ A ไปยัง B
                CopyDirectory(folderA, folderB);
                // Comes after the first copy, so UpdateData lands as a subfolder inside the staged
                // build. The old zip is removed next because CreateFromDirectory throws if the
                // target file already exists.
                CopyDirectory(@"C:/ConfigPharMS/UpdateData", @"C:/ConfigPharMS/pacth/UpdateData");
                // ลบไฟล์ ZIP เก่าถ้ามี
                if (File.Exists(zipFilePath))
                    File.Delete(zipFilePath);

                // สร้างไฟล์ ZIP จากโฟลเดอร์ B
                System.IO.Compression.ZipFile.CreateFromDirectory(folderB, zipFilePath, System.IO.Compression.CompressionLevel.Optimal, true);

                MessageBox.Show("สร้างไฟล์ ZIP สำเร็จ: " + zipFilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("เกิดข้อผิดพลาด: " + ex.Message);
            }
        }

        private static void CopyDirectory(string sourceDir, string destDir)
        {
            // Recursive copy. Files at this level are copied with overwrite, then each subfolder
            // is copied by a recursive call, so a tree of any depth is reproduced. CreateDirectory
            // does nothing if the destination already exists.
            Directory.CreateDirectory(destDir);

            foreach (string file in Directory.GetFiles(sourceDir))
            {
                string destFile = Path.Combine(destDir, Path.GetFileName(file));
                File.Copy(file, destFile, true);
            }

            foreach (string dir in Directory.GetDirectories(sourceDir))
            {
                string destDirPath = Path.Combine(destDir, Path.GetFileName(dir));
                CopyDirectory(dir, destDirPath);
            }
        }




        /// <summary>
        /// Newer data export. For every table from SHOW TABLES it writes the CREATE statement and a
        /// column description. It also writes INSERT statements when the table is listed in
        /// tbl_re_insert or tbl_re_insert_no_row. The three list files are written only when SHOW
        /// TABLES returns rows, so with no tables the old list files stay untouched.
        /// </summary>
        private void exporttable_new()
        {
            string filePath = @"C:\ConfigPharMS\UpdateData";
            Directory.CreateDirectory(filePath);
            filePath = @"C:\ConfigPharMS\UpdateData\createtable";
            Directory.CreateDirectory(filePath);
            filePath = @"C:\ConfigPharMS\UpdateData\inserttable";
            Directory.CreateDirectory(filePath);
            filePath = @"C:\ConfigPharMS\UpdateData\descriptable";
            Directory.CreateDirectory(filePath);
            var strsql = "SHOW TABLES from db_phar";
            MySqlDataReader dr = ConnectionStr.PharReader(strsql, null);
            if (dr.HasRows)
            {
                var text_list_all = "";
                var text_list_insert = "";
                var text_list_insertnorow = "";
                while (dr.Read())
                {
                    // Lines here end with a bare '\n', unlike the Environment.NewLine lines
                    // written by exportnametable.
                    text_list_all = text_list_all + dr[0].ToString() + "\n";
                    strsql = "SHOW CREATE TABLE  " + dr[0].ToString();
                    DataTable dt = ConnectionStr.executsql_intra(strsql);
                    if(dt.Rows.Count > 0)
                    {
                        File.WriteAllText(@"C:\ConfigPharMS\UpdateData\createtable\" + dr[0].ToString() + ".txt", dt.Rows[0][1].ToString());
                    }
                    //create insert 

                    strsql = "select * from tbl_re_insert where tablename = '"+dr[0].ToString()+"' ";
                    dt = ConnectionStr.executsql_intra(strsql);
                    // A table named in both tbl_re_insert and tbl_re_insert_no_row goes into both
                    // lists. getcommandinsert then writes the same inserttable file for it twice.
                    if (dt.Rows.Count > 0)
                    {
                        text_list_insert = text_list_insert + dr[0].ToString() + "\n";
                        getcommandinsert(dr[0].ToString());
                    }

                    // insert no row

                    strsql = "select * from tbl_re_insert_no_row where tablename = '" + dr[0].ToString() + "' ";
                    dt = ConnectionStr.executsql_intra(strsql);
                    if (dt.Rows.Count > 0)
                    {
                        text_list_insertnorow = text_list_insertnorow + dr[0].ToString() + "\n";
                        getcommandinsert(dr[0].ToString());
                    }
                    // Called for every table, whatever the two list lookups returned.
                    getdescriptable(dr[0].ToString());
                    
                }
                filePath = @"C:\ConfigPharMS\UpdateData\list_all_table.txt";
                File.WriteAllText(filePath, text_list_all);
                filePath = @"C:\ConfigPharMS\UpdateData\list_re_insert_table.txt";
                File.WriteAllText(filePath, text_list_insert);
                filePath = @"C:\ConfigPharMS\UpdateData\list_re_insert_no_row_table.txt";
                File.WriteAllText(filePath, text_list_insertnorow);
            }
        }
        /// <summary>
        /// Turns every row of the table into one insert statement with all values quoted as
        /// strings, e.g. a row (1, it's) in columns id,name gives insert into t(id,name) values
        /// ('1','it\'s') ;. A NULL value becomes an empty quoted string, because DBNull.ToString()
        /// is empty. An empty table writes no file.
        /// </summary>
        private void getcommandinsert(string tablename)
        {
            string strsql = "select * from " + tablename;
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            if (dt.Rows.Count > 0)
            {
                string txt_insert = "";
                string txt_column = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (i == dt.Columns.Count - 1)
                    {
                        txt_column = txt_column + dt.Columns[i].ColumnName;
                    }
                    else
                    {
                        txt_column = txt_column + dt.Columns[i].ColumnName + ",";
                    }

                }
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    string txt_value = "";
                    for (int k = 0; k < dt.Columns.Count; k++)
                    {
                        txt_value = txt_value + "'" + dt.Rows[j][k].ToString().Replace("'", "\\'") + "'";
                        txt_value = txt_value + ",";
                    }
                    // Removes the comma added after the last value.
                    txt_value = txt_value.Substring(0, txt_value.Length - 1);
                    txt_insert = txt_insert + "insert into " + tablename + "(" + txt_column + ") values (" + txt_value + ") ;\n";
                }
                var filePath = @"C:\ConfigPharMS\UpdateData\inserttable\" + tablename + ".txt";
                File.WriteAllText(filePath, txt_insert);
            }
        }

        /// <summary>
        /// Same pipe-joined SHOW COLUMNS format as exporttablecolumn, but lines end in '\n', and
        /// nothing is written for a table with no columns.
        /// </summary>
        private void getdescriptable(string tablename)
        {
            string strsql = "SHOW COLUMNS from " + tablename;
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            if (dt.Rows.Count > 0)
            {
                string txt_str = "";
                foreach (DataRow dr in dt.Rows)
                {
                    string txtcolumn = "";
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        txtcolumn = txtcolumn + dr[i].ToString() + "|";
                    }
                    txtcolumn = txtcolumn.Substring(0, txtcolumn.Length - 1);
                    txt_str = txt_str + txtcolumn + "\n";
                }
                var filePath = @"C:\ConfigPharMS\UpdateData\descriptable\" + tablename + ".txt";
                File.WriteAllText(filePath, txt_str);
            }
        }
        /// <summary>
        /// Import entry point, and the order of steps matters. The optional lab/trigger load runs
        /// first, then dtsql is created and two named tables are dropped with failures ignored.
        /// Each name in the remote listtable.txt is then either checked column by column with
        /// updatetable, if the table exists locally, or created from its remote CREATE file. Only
        /// after all comparisons do the queued ALTER statements run.
        /// </summary>
        public static void startupdate()
        {
            updatetablespecial();
            dtsql = new DataTable();
            dtsql.Columns.Add("chk", typeof(bool));
            dtsql.Columns.Add("sql", typeof(string));

            var strsql = "DROP TABLE IF EXISTS db_phar.GPUtoTPU";//GPUtoTPU
            try
            {
                ConnectionStr.executsql_intra(strsql);
            }
            catch
            {

            }
            try
            {
                strsql = "DROP TABLE IF EXISTS db_phar.Sheet1";
                ConnectionStr.executsql_intra(strsql);
            }
            catch
            {

            }
           
            strsql = "SELECT table_name FROM information_schema.tables\n" +
                "where table_schema  = 'db_phar'\n" +
                "ORDER BY table_name";
            DataTable dt = ConnectionStr.executsql_intra(strsql);
            // If db_phar has no tables at all, the remote list is never fetched, so nothing is
            // created and the queue stays empty.
            if (dt.Rows.Count > 0)
            {
                WebRequest oFReq = WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/exporttable/listtable.txt");
                WebResponse oResponse = oFReq.GetResponse();
                Stream oStream = oResponse.GetResponseStream();
                StreamReader oReader = new StreamReader(oStream);
                var dbtable = oReader.ReadToEnd();
                var lsttable = dbtable.Split('\n');
                foreach (string tb in lsttable)
                {
                    // Blank entries, such as the one after a final newline, are skipped. Other
                    // entries keep any trailing '\r', which the comparison below removes with
                    // Trim.
                    if (tb == "")
                        continue;
                    bool chk = false;
                    // Linear scan of the local table names; the first exact match ends the scan.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr[0].ToString() == tb.Trim())
                        {
                            updatetable(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/columntable/" + dr[0].ToString() + ".txt", tb);
                            chk = true;
                            break;
                        }
                    }
                    // With no local match the table is new, so its remote CREATE text runs at once
                    // instead of being queued.
                    if (!chk)
                    {
                        createtable(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/createtable/" + tb + ".txt", tb);

                    }
                }
            }
            if (dtsql.Rows.Count > 0)
            {
                foreach (DataRow dr in dtsql.Rows)
                {
                    ConnectionStr.ins_phar(dr["sql"].ToString());
                    // Waits five seconds after each queued statement, so n statements take at
                    // least 5n seconds, e.g. 12 ALTERs hold the calling thread for a minute or
                    // more; from button4 that is the UI thread.
                    System.Threading.Thread.Sleep(5000);

                }
            }
        }
        public static void updatetablespecial()
        {
            // Asks first. Only on Yes is lab_drug.sql downloaded from update_url, and its whole
            // text goes to executsql_intra in a single call.
            DialogResult dialogResult = MessageBox.Show("ต้องการอัพเดทข้อมูล DrugLAB/DrugTrigger หรือไม่", "", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                WebRequest oFReq = WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "lab_drug.sql");
                WebResponse oResponse = oFReq.GetResponse();
                Stream oStream = oResponse.GetResponseStream();
                StreamReader oReader = new StreamReader(oStream);
                var dblab_drug = oReader.ReadToEnd();
                string strsqlupdate = dblab_drug;
                ConnectionStr.executsql_intra(strsqlupdate);
            }
        }
        public static void re_insert_table()
        {
            // For each name in the remote re-insert list, drops the local table, then runs the
            // matching remote tablereinsert file line by line through readtxtfile_and_execute.
            WebRequest oFReq = WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/exporttablelistreinsert/listtablereinsert.txt");
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            var dbtable = oReader.ReadToEnd();
            var lsttable = dbtable.Split('\n');
            foreach (string tb in lsttable)
            {
                if (tb == "")
                    continue;
                string strsqlupdate = " DROP TABLE IF EXISTS " + tb;
                ConnectionStr.ins_phar(strsqlupdate);
                readtxtfile_and_execute(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/tablereinsert/"+tb+".txt");
            }
        }
        public static void re_new_table()
        {
            // Uses the same remote list and files as re_insert_table, but clears rows with delete
            // from instead of dropping the table, so the table structure is kept before the
            // downloaded statements run.
            WebRequest oFReq = WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/exporttablelistreinsert/listtablereinsert.txt");
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            var dbtable = oReader.ReadToEnd();
            var lsttable = dbtable.Split('\n');
            foreach (string tb in lsttable)
            {
                if (tb == "")
                    continue;
                string strsqlupdate = "delete from  " + tb;
                ConnectionStr.ins_phar(strsqlupdate);
                readtxtfile_and_execute(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/tablereinsert/" + tb + ".txt");
            }
        }
        public static void re_insert_exist_table()
        {
            // Seeds only empty tables: a table's tableexistinsert file runs only when select
            // count(*) returns 0, so a table that already has rows is left alone.
            WebRequest oFReq = WebRequest.Create(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/exportexisttable/listexisttable.txt");
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            var dbtable = oReader.ReadToEnd();
            var lsttable = dbtable.Split('\n');
            foreach (string tb in lsttable)
            {
                if (tb == "")
                    continue;
                string strsqlupdate = "select count(*) from  " + tb;
                DataTable dt = ConnectionStr.executsql_intra(strsqlupdate);
                if(dt.Rows[0][0].ToString() == "0")
                {
                    readtxtfile_and_execute(System.Configuration.ConfigurationManager.AppSettings["update_url"] + "Updatesystem/tableexistinsert/" + tb + ".txt");
                }
            }
        }
        /// <summary>
        /// Executes the downloaded file one line at a time, each line as its own statement. This is
        /// why export_insert turns line breaks inside values into \r and \n escapes: a raw line
        /// break would split one statement across two calls.
        /// </summary>
        public static void readtxtfile_and_execute(string filename)
        {
            WebRequest oFReq = WebRequest.Create(filename);
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            string readdbtable = "";
            while ((readdbtable = oReader.ReadLine()) != null)
            {
                ConnectionStr.executsql_intra(readdbtable);
            }
        }
        /// <summary>
        /// Downloads the file and runs its whole text as one statement, in the form saved from
        /// column 1 of SHOW CREATE TABLE.
        /// </summary>
        public static void createtable(string filename,string f)
        {
            WebRequest oFReq = WebRequest.Create(filename);
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            var dbtable = oReader.ReadToEnd();
            string strsqlupdate = dbtable;

            ConnectionStr.executsql_intra(strsqlupdate);
        }
        /// <summary>
        /// Compares the remote pipe-joined column list with the local SHOW COLUMNS result and
        /// queues ALTER statements in dtsql instead of running them. Fields are read by position: 0
        /// name, 1 type, 2 null flag, 4 default. Type, nullability and default are checked
        /// separately, so one column can queue up to three modify statements, and a column missing
        /// locally gets one ADD. Local columns absent from the remote list are left alone.
        /// </summary>
        public static void updatetable(string filename,string nametable)
        {
            WebRequest oFReq = WebRequest.Create(filename);
            WebResponse oResponse = oFReq.GetResponse();
            Stream oStream = oResponse.GetResponseStream();
            StreamReader oReader = new StreamReader(oStream);
            var dbtable = oReader.ReadToEnd();
            var dbcolumn = dbtable.Split('\n');
            //Run and read local database
            string strsql = "SHOW COLUMNS FROM  `" + nametable.Trim().Replace("\n","") + "`  ";
            DataTable dt = ConnectionStr.executsql_intra( strsql);
            var text_column = "";
            foreach (DataRow dr in dt.Rows)
            {
                var txtcolumn = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    txtcolumn = txtcolumn + dr[i].ToString() + "|";

                }
                txtcolumn = txtcolumn.Substring(0, txtcolumn.Length - 1);

                text_column = text_column + txtcolumn + Environment.NewLine;
            }


            foreach (string dbcolumn_each in dbcolumn)
            {
                // Blank lines are skipped. Every other line needs at least five '|'-separated
                // fields, or dbdetail[4] is out of range and throws.
                if (dbcolumn_each == "")
                    continue;
                var dbdetail = dbcolumn_each.Split('|');
                var chk = false;
                foreach (DataRow dr in dt.Rows)
                {
                    // Column names are compared exactly, case included.
                    if (dr[0].ToString() == dbdetail[0])
                    {
                        chk = true;
                        if (dr[1].ToString() != dbdetail[1])//type
                        {
                            // Trace: local qty int(11) against remote qty|bigint(20)|NO||0| queues
                            // ALTER TABLE `t` modify column qty bigint(20) NOT NULL DEFAULT '0'.
                            // The remote null flag and default go into the same statement, so the
                            // modify does not reset them.
                            strsql = "ALTER TABLE `" + nametable + "` \n"
                                + " modify column " + dr[0].ToString() + " " + dbdetail[1] + (dbdetail[2] == "NO" ? " NOT NULL " : " NULL ") + (dbdetail[4] != "" ? " DEFAULT '" + dbdetail[4] + "'" : "  "); ;

                            dtsql.Rows.Add(new Object[] { true, strsql });
                        }

                        if (dr[2].ToString() != dbdetail[2])//null
                        {
                            string chkdata = " NULL ";
                            if (dbdetail[2] == "NO")
                            {
                                chkdata = " NOT NULL ";
                            }
                            strsql = "ALTER TABLE `" + nametable + "` \n"
                               + " modify column " + dr[0].ToString() + " " + dbdetail[1] + " " + chkdata + (dbdetail[4] != "" ? " DEFAULT '" + dbdetail[4] + "'" : "  ");
                            dtsql.Rows.Add(new Object[] { true, strsql });
                        }

                        // A local DBNull default reads as an empty string through ToString,
                        // matching the empty Default field in the remote file, so two columns
                        // without defaults compare equal.
                        if (dr[4].ToString() != dbdetail[4])//default
                        {
                            string chkdata = " NULL ";
                            if (dbdetail[2] == "NO")
                            {
                                chkdata = " NOT NULL ";
                            }
                            string chkdefault = "  ";
                            if (dbdetail[4] != "")
                            {
                                chkdefault = " DEFAULT '" + dbdetail[4] + "'";
                            }
                            strsql = "ALTER TABLE `" + nametable + "` \n"
                               + " modify column " + dr[0].ToString() + " " + dbdetail[1] + " " + chkdata + chkdefault;
                            dtsql.Rows.Add(new Object[] { true, strsql });
                        }

                        break;
                    }
                }
                if (!chk)
                {

                    // Any null flag other than exactly YES gives NOT NULL.
                    string nullchk = "NOT NULL";
                    if (dbdetail[2] == "YES")
                    {
                        nullchk = "NULL";
                    }
                    string col = "";
                    if (dbdetail[1].Contains("char"))
                    {
                        col = " CHARACTER SET utf8    COLLATE utf8_general_ci ";

                    }
                    string chkdefault = "  ";
                    if (dbdetail[4] != "")
                    {
                        chkdefault = " DEFAULT '" + dbdetail[4] + "'";
                    }
                    // Example: remote note|varchar(50)|YES||| with no local note column queues
                    // ALTER TABLE `t` ADD note varchar(50) NULL with no DEFAULT. Without a FIRST
                    // or AFTER clause, MySQL appends the column at the end of the table.
                    strsql = "ALTER TABLE `" + nametable + "` \n"
                              + "ADD " + dbdetail[0] + " " + dbdetail[1] + " " + nullchk + chkdefault;
                    dtsql.Rows.Add(new Object[] { true, strsql });
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            startupdate();
        }

        private void chk_send_home_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Dumps every row of db_phar.&lt;tb&gt; as one INSERT per line into the tablereinsert
        /// folder, with backquoted column names and NULL for database nulls. Escaping order
        /// matters: backslashes are doubled first, then single quotes, then carriage return and
        /// line feed become escapes, so the backslashes added last are not doubled again. For
        /// example, O'Neil\x becomes 'O''Neil\\x'. An empty table still writes an empty file.
        /// </summary>
        void export_insert(string tb)
        {
            
            var connectionString = ConnectionStr.strcon_intra;
            var databaseName = "db_phar";
            var tableName = tb;
            string sqlFilePath = @"C:\PharMSReport\Updatesystem\tablereinsert\" + tableName+ ".txt";

            using (var conn = new MySqlConnector.MySqlConnection(connectionString))
            {
                conn.Open();

                string sqlInserts = "";

                using (var cmd = new MySqlConnector.MySqlCommand($"SELECT * FROM {databaseName}.{tableName}", conn))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            sqlInserts += $"INSERT INTO {databaseName}.{tableName} (";

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                sqlInserts += $"`{reader.GetName(i)}`";
                                if (i < reader.FieldCount - 1)
                                    sqlInserts += ", ";
                            }

                            sqlInserts += ") VALUES (";

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                sqlInserts += reader.IsDBNull(i) ? "NULL" : $"'{reader.GetValue(i).ToString().Replace("\\", "\\\\").Replace("'", "''").Replace("\r", "\\r").Replace("\n", "\\n")}'";
                                if (i < reader.FieldCount - 1)
                                    sqlInserts += ", ";
                            }

                            sqlInserts += ");" + "\n";
                        }
                    }
                    conn.Close();
                }
                File.WriteAllText(sqlFilePath, sqlInserts);
            }
        }

        /// <summary>
        /// The same dump as export_insert, written to the tableexistinsert folder, whose files
        /// re_insert_exist_table runs only against empty tables.
        /// </summary>
        void export_exist_insert(string tb)
        {
            var connectionString = ConnectionStr.strcon_intra;
            var databaseName = "db_phar";
            var tableName = tb;
            string sqlFilePath = @"C:\PharMSReport\Updatesystem\tableexistinsert\" + tableName + ".txt";

            using (var conn = new MySqlConnector.MySqlConnection(connectionString))
            {
                conn.Open();

                string sqlInserts = "";

                using (var cmd = new MySqlConnector.MySqlCommand($"SELECT * FROM {databaseName}.{tableName}", conn))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            sqlInserts += $"INSERT INTO {databaseName}.{tableName} (";

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                sqlInserts += $"`{reader.GetName(i)}`";
                                if (i < reader.FieldCount - 1)
                                    sqlInserts += ", ";
                            }

                            sqlInserts += ") VALUES (";

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                sqlInserts += reader.IsDBNull(i) ? "NULL" : $"'{reader.GetValue(i).ToString().Replace("\\", "\\\\").Replace("'", "''").Replace("\r", "\\r").Replace("\n", "\\n")}'";
                                if (i < reader.FieldCount - 1)
                                    sqlInserts += ", ";
                            }

                            sqlInserts += ");" + "\n";
                        }
                    }
                    conn.Close();
                }
                File.WriteAllText(sqlFilePath, sqlInserts);
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Shows the f_text dialog modally, then compares the static txtsearch value it leaves
            // with the admin_password setting. Only an exact match runs
            // C_updatedata.uptabletorxlink.
            PharMS.f_criteria.f_text frm = new PharMS.f_criteria.f_text();
            frm.ShowDialog();
            if (PharMS.f_criteria.f_text.txtsearch == System.Configuration.ConfigurationManager.AppSettings["admin_password"])
            {
                PharMS.Connection.C_updatedata.uptabletorxlink();
            }
            else
            {
                MessageBox.Show("NO PASS");
            }
        }

        private async void button7_Click_1(object sender, EventArgs e)
        {
            
            // Runs only the table-structure step of button3_Click, without the version stamp, the
            // index step or the data export.
            Directory.CreateDirectory(@"C:\ConfigPharMS\UpdateData\tablestructure");
            await TableUpdater.listtable();
        }

        private async void button8_Click(object sender, EventArgs e)
        {
            await TableUpdater.UpdateTablesOnServerB();
        }

        private async void button9_Click(object sender, EventArgs e)
        {
            // Runs only the index step of button3_Click.
            Directory.CreateDirectory(@"C:\ConfigPharMS\UpdateData\tableindex");
            await IndexUpdater.listtable();
        }

        private async void button10_Click(object sender, EventArgs e)
        {
            await IndexUpdater.UpdateIndexOnServerB();
        }

        private void button11_Click(object sender, EventArgs e)
        {
            exportpacth();
            MessageBox.Show("OK");
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Copies the zip built by exportpacth to the folder in the patch_share setting. That
            // setting is joined by plain concatenation, so it must end with a path separator.
            // File.Copy without overwrite throws if pacth.zip already exists there. Nothing
            // happens when no zip has been built.
            if (File.Exists(@"C:/ConfigPharMS/pacth.zip"))
            {
                File.Copy(@"C:\ConfigPharMS\pacth.zip", System.Configuration.ConfigurationManager.AppSettings["patch_share"] + "pacth.zip");
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Uploads the zip to patch_ftp_url with credentials taken from settings. The whole
            // file is read into memory and its length is sent as ContentLength. The transfer uses
            // binary, passive mode and closes the connection afterwards (KeepAlive false). The
            // server's status text goes only to the console, and a missing zip or a failed
            // transfer throws out of the handler.
            string zipFilePath = @"C:\ConfigPharMS\pacth.zip";
            string ftpUrl = System.Configuration.ConfigurationManager.AppSettings["patch_ftp_url"];
            string ftpUser = System.Configuration.ConfigurationManager.AppSettings["patch_ftp_user"];
            string ftpPass = System.Configuration.ConfigurationManager.AppSettings["patch_ftp_password"];

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpUrl);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(ftpUser, ftpPass);
            request.UseBinary = true;
            request.UsePassive = true;
            request.KeepAlive = false;

            byte[] fileBytes = File.ReadAllBytes(zipFilePath);
            request.ContentLength = fileBytes.Length;

            using (Stream ftpStream = request.GetRequestStream())
            {
                ftpStream.Write(fileBytes, 0, fileBytes.Length);
            }

            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            {
                Console.WriteLine("Upload Complete! Status: " + response.StatusDescription);
            }
        }
    }
}
