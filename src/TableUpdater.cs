/*
 * Copies table column definitions between MySQL databases through tab-separated text files.
 * listtable exports each table's SHOW COLUMNS rows, six fields per line, to its own file.
 * UpdateTablesOnServerB walks the files in a patch folder and checks whether each table exists
 * with CheckIfTableExistsAsync. A missing table is created by running the SQL text in a matching
 * createtable file through ExecuteSqlAsync. An existing table is passed to
 * UpdateTableStructureFromFileAsync, which adds columns that are in the file but not in the
 * database and never alters or drops existing columns. The other existence-check and column-update
 * variants repeat the same queries with different error handling.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

public class TableUpdater
{
    /// <summary>
    /// Connection string used for every export, check and change made by the update flow.
    /// </summary>
    private static string connStrA = ConnectionStr.strcon_intra;
    private static string connStrB = "server=serverB;user=username;password=password;database=your_database;";
    private static string filePath = "C:\\ConfigPharMS\\table_structure.txt";

    /// <summary>
    /// Wraps an identifier in backticks and doubles any backtick inside it, so a`b becomes `a``b`.
    /// </summary>
    private static string QuoteName(string name)
    {
        return "`" + name?.Replace("`", "``") + "`";
    }

    // Helper method to get all table names from a database
    private static async Task<List<string>> GetAllTablesAsync(string connectionString)
    {
        // Returns the first column of SHOW TABLES for the connection's current database, or an
        // empty list if it has no tables.
        List<string> tables = new List<string>();
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();
            string query = "SHOW TABLES;";
            MySqlCommand cmd = new MySqlCommand(query, conn);

            var reader = await cmd.ExecuteReaderAsync();
            while (await reader.ReadAsync())
            {
                tables.Add(reader[0].ToString());
            }
        }
        return tables;
    }
    /// <summary>
    /// Runs one export per table at the same time, each on its own connection, and waits until all
    /// of them finish.
    /// </summary>
    public static async Task listtable()
    {
        var tables = await GetAllTablesAsync(connStrA);
        var updateTasks = tables.Select(async tableName =>
        {
            await ExportTableStructureToFileAsync(connStrA, tableName);
        });

        await Task.WhenAll(updateTasks);
    }
    // Method to export table structure from Server A to a file
    public static async Task ExportTableStructureToFileAsync(string connectionString, string tableName)
    {
        // The target file is named after the table and overwritten on each export; the
        // tablestructure folder must exist beforehand.
        string filePath = @"C:\ConfigPharMS\UpdateData\tablestructure\" + tableName + ".txt";

        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            // Get the table structure from Server A
            string showColumnsQuery = $"SHOW COLUMNS FROM {QuoteName(tableName)};";
            MySqlCommand cmd = new MySqlCommand(showColumnsQuery, conn);

            var reader = await cmd.ExecuteReaderAsync();
            
            // Write table structure to file
            using (StreamWriter writer = new StreamWriter(filePath, false))
            {
                
                // Each row of SHOW COLUMNS describes one column, giving its name, type,
                // nullability, key, default and extra attributes.
                while (await reader.ReadAsync())
                {
                    string columnName = reader["Field"].ToString();
                    string columnType = reader["Type"].ToString();
                    string isNullable = reader["Null"].ToString();
                    string key = reader["Key"].ToString();
                    // A database NULL default is written as the text NULL, which the reader treats
                    // as no default.
                    string defaultValue = reader["Default"] != DBNull.Value ? reader["Default"].ToString() : "NULL";
                    string extra = reader["Extra"].ToString();

                    // Produces lines such as id, int, NO, PRI, NULL, auto_increment separated by
                    // tabs, in the field order that UpdateTableStructureFromFileAsync expects.
                    await writer.WriteLineAsync($"{columnName}\t{columnType}\t{isNullable}\t{key}\t{defaultValue}\t{extra}");
                }
            }
        }
    }

    // Method to update table structure on Server B based on the file

    public static async Task UpdateTablesOnServerB()
    {
        // Reads from the pacth\UpdateData folders, while the export writes to UpdateData directly,
        // so exported files must be placed here before this runs.
        string[] files = Directory.GetFiles(@"C:\ConfigPharMS\pacth\UpdateData\tablestructure", "*.txt");
        int i = 0;
        foreach (var filePath in files)
        {
            i++;
            // MessageBox.Show is modal, so each file pauses until the user closes this box and the
            // ones that follow, including the one shown inside CheckIfTableExistsAsync.
            MessageBox.Show("2");
            string tableName = Path.GetFileNameWithoutExtension(filePath);
            MessageBox.Show(tableName);
            // A failed check also returns false, so a connection error sends the table down the
            // create branch.
            bool tableExists = await CheckIfTableExistsAsync(connStrA, tableName);
            MessageBox.Show("4");
            if (!tableExists)
            {
                string createTableFilePath = @"C:\ConfigPharMS\pacth\UpdateData\createtable\" + tableName + ".txt";
                // Without a matching createtable file, a missing table is skipped with no message.
                if (File.Exists(createTableFilePath))
                {
                    string createTableSql = File.ReadAllText(createTableFilePath); // 读取 .txt 文件内容
                    await ExecuteSqlAsync(connStrA, createTableSql); // 执行 SQL 语句
                }
            }
            else
            {
                await UpdateTableStructureFromFileAsync(connStrA, tableName, filePath); // 如果表存在，则更新表结构
            }
        }
    }
    /// <summary>
    /// Counts rows in INFORMATION_SCHEMA.TABLES for the current database with a matching name. The
    /// name is passed as a parameter rather than pasted into the SQL. Any exception is shown in a
    /// message box and turned into false, the same answer as for an absent table.
    /// </summary>
    public static async Task<bool> CheckIfTableExistsAsync(string connectionString, string tableName)
    {
        try
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                await conn.OpenAsync();

                string query = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @TableName";
                MessageBox.Show(query);
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@TableName", tableName);

                    object result = await cmd.ExecuteScalarAsync();
                    // The count is 1 when the table exists and 0 when it does not, so the result
                    // becomes true or false.
                    return Convert.ToInt32(result) > 0;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error checking table--: " + ex.Message);
            return false; // 发生异常时默认返回 false
        }
    }
    /// <summary>
    /// Synchronous form of the same check that blocks the calling thread. On error it shows the
    /// message and overwrites C:\x.txt with it.
    /// </summary>
    public static bool CheckIfTableExistsAsync_3(string connectionString, string tableName)
    {
        try
        {
            // 打开连接
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                conn.Open();

                string query = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @TableName";

                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@TableName", tableName);

                    // 执行查询并获取结果
                    object result = cmd.ExecuteScalar();
                    int count = Convert.ToInt32(result);

                    return count > 0; // 如果数量大于 0，返回 true；否则返回 false
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error----------- : " + ex.Message);
            File.WriteAllText(@"C:\x.txt", ex.Message);
            return false; // 发生错误时默认为表不存在
        }
    }
    /// <summary>
    /// Tries up to maxRetries times with growing waits. With the default of 3, the first attempt
    /// fails, waits 1 s, the second fails, waits 2 s, and the third failure shows a message and
    /// returns false after 3 s of waiting in all. A maxRetries of 0 or less never connects and
    /// returns false.
    /// </summary>
    public static async Task<bool> CheckIfTableExistsAsync_2(string connectionString, string tableName, int maxRetries = 3)
    {
        int retry = 0;
        while (retry < maxRetries)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(connectionString))
                {
                    await conn.OpenAsync();

                    string query = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @TableName";

                    using (MySqlCommand cmd = new MySqlCommand(query, conn))
                    {
                        cmd.Parameters.AddWithValue("@TableName", tableName);

                        object result = await cmd.ExecuteScalarAsync();
                        int count = Convert.ToInt32(result);

                        return count > 0;
                    }
                }
            }
            catch (Exception ex)
            {
                if (retry == maxRetries - 1)
                {
                    MessageBox.Show($"Error checking table after {maxRetries} attempts: {ex.Message}");
                    return false;
                }
                await Task.Delay(1000 * (retry + 1)); // 延迟后重试
            }

            retry++;
        }

        return false; // 如果重试次数用完仍未返回，默认表不存在
    }

    /// <summary>
    /// Same check as CheckIfTableExistsAsync without the message box that shows the query.
    /// </summary>
    public static async Task<bool> CheckIfTableExistsAsync_1(string connectionString, string tableName)
    {
        try
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            {
                await conn.OpenAsync();

                string query = "SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @TableName";

                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@TableName", tableName);

                    object result = await cmd.ExecuteScalarAsync();
                    int count = Convert.ToInt32(result);

                    return count > 0;
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Error checking table: " + ex.Message);
            return false; // 发生错误时默认为表不存在
        }
    }

    /// <summary>
    /// Runs the given SQL text unchanged on a new connection; any exception reaches the caller,
    /// which in UpdateTablesOnServerB ends the loop over the remaining files.
    /// </summary>
    public static async Task ExecuteSqlAsync(string connectionString, string sql)
    {
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            await cmd.ExecuteNonQueryAsync();
        }
    }

    /// <summary>
    /// Loads the file into a DataTable with six text columns, reads the live columns, and issues
    /// one ALTER TABLE ADD COLUMN for each file column missing from the table. The Key field is not
    /// used, so no keys are created here. Each add runs in its own try block, so one failure does
    /// not stop the others.
    /// </summary>
    public static async Task UpdateTableStructureFromFileAsync(string connectionString, string tableName, string filePath)
    {
        // Read the current table structure from the file
        DataTable fileColumns = new DataTable();
        fileColumns.Columns.Add("Field");
        fileColumns.Columns.Add("Type");
        fileColumns.Columns.Add("Null");
        fileColumns.Columns.Add("Key");
        fileColumns.Columns.Add("Default");
        fileColumns.Columns.Add("Extra");

        using (StreamReader reader = new StreamReader(filePath))
        {
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                string[] rowData = line.Split('\t');
                // A line with fewer than six fields fills the rest with DBNull, which is read
                // below as empty strings. A line with more than six fields makes Rows.Add throw
                // before any change is made.
                fileColumns.Rows.Add(rowData);
            }
        }

      

        // Get the current table structure from Server B
        DataTable dbColumns = await GetTableColumnsAsync(connectionString, tableName);

        // Compare the columns and update the structure if needed
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            foreach (DataRow fileRow in fileColumns.Rows)
            {
                string columnName = fileRow["Field"].ToString();
                string columnType = fileRow["Type"].ToString();
                string isNullable = fileRow["Null"].ToString();
                string defaultValue = fileRow["Default"].ToString();
                string extra = fileRow["Extra"].ToString();

                // Find the corresponding column in the database
                DataRow dbRow = dbColumns.AsEnumerable().FirstOrDefault(r => r["Field"].ToString() == columnName);

                if (dbRow == null)
                {
                    // The column doesn't exist, add it
                    try
                    {
                        // For the line amount, decimal(10,2), NO, (empty key), 0.00, (empty
                        // extra), this builds ALTER TABLE `t` ADD COLUMN `amount` decimal(10,2)
                        // NOT NULL DEFAULT '0.00'.
                        string alterQuery = $"ALTER TABLE {QuoteName(tableName)} ADD COLUMN {QuoteName(columnName)} {columnType}";
                        // Only the exact text NO adds NOT NULL; any other value leaves the column
                        // nullable.
                        if (isNullable == "NO") alterQuery += " NOT NULL";
                        // A literal default is sent as a quoted string literal with backslashes
                        // and quotes escaped, so O'Brien becomes 'O''Brien'. An empty field gives
                        // DEFAULT ''. A CURRENT_TIMESTAMP default on a temporal column is sent as
                        // written, and another generated default is sent in parentheses.
                        if (defaultValue != "NULL")
                        {
                            // Matching by prefix means types with a precision, such as
                            // datetime(3), also count as temporal.
                            bool isTemporal = columnType.StartsWith("timestamp", StringComparison.OrdinalIgnoreCase) || columnType.StartsWith("datetime", StringComparison.OrdinalIgnoreCase);
                            if (isTemporal && defaultValue.StartsWith("CURRENT_TIMESTAMP", StringComparison.OrdinalIgnoreCase)) alterQuery += $" DEFAULT {defaultValue}";
                            else if (extra.IndexOf("DEFAULT_GENERATED", StringComparison.OrdinalIgnoreCase) >= 0) alterQuery += $" DEFAULT ({defaultValue})";
                            else alterQuery += $" DEFAULT '{defaultValue.Replace("\\", "\\\\").Replace("'", "''")}'";
                        }
                        // Extra, for example auto_increment, is appended without the DEFAULT_GENERATED marker.
                        string extraClause = extra.Replace("DEFAULT_GENERATED", "").Trim();
                        // For Extra DEFAULT_GENERATED on update CURRENT_TIMESTAMP, the clause
                        // appended is on update CURRENT_TIMESTAMP.
                        if (!string.IsNullOrEmpty(extraClause)) alterQuery += $" {extraClause}";

                        MySqlCommand cmd = new MySqlCommand(alterQuery, conn);
                        await cmd.ExecuteNonQueryAsync();
                        Console.WriteLine($"Added column {columnName} to table {tableName}.");
                    }
                    catch (Exception ex)
                    {
                        // The full exception is shown in a modal box, and the loop then continues
                        // with the next file column.
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Variant of the column update that skips lines with fewer than six fields. It quotes a
    /// default only for types containing CHAR or TEXT and inserts any other default as written. It
    /// appends Extra unchanged and reports errors to the console instead of a message box.
    /// </summary>
    public static async Task UpdateTableStructureFromFileAsync_xx(string connectionString, string tableName, string filePath)
    {
        // Read the current table structure from the file
        DataTable fileColumns = new DataTable();
        fileColumns.Columns.Add("Field");
        fileColumns.Columns.Add("Type");
        fileColumns.Columns.Add("Null");
        fileColumns.Columns.Add("Key");
        fileColumns.Columns.Add("Default");
        fileColumns.Columns.Add("Extra");

        using (StreamReader reader = new StreamReader(filePath))
        {
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                string[] rowData = line.Split('\t');
                if (rowData.Length >= 6) // 确保有所有需要的列
                {
                    fileColumns.Rows.Add(rowData);
                }
            }
        }

      

      

        // Get the current table structure from Server B
        DataTable dbColumns = await GetTableColumnsAsync(connectionString, tableName);

        // Compare the columns and update the structure if needed
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            foreach (DataRow fileRow in fileColumns.Rows)
            {
                string columnName = fileRow["Field"].ToString();
                string columnType = fileRow["Type"].ToString();
                string isNullable = fileRow["Null"].ToString();
                string defaultValue = fileRow["Default"].ToString();
                string extra = fileRow["Extra"].ToString();

                // Find the corresponding column in the database
                DataRow dbRow = dbColumns.AsEnumerable().FirstOrDefault(r => r["Field"].ToString() == columnName);

                if (dbRow == null)
                {
                    // The column doesn't exist, add it
                    try
                    {
                        string alterQuery = $"ALTER TABLE {QuoteName(tableName)} ADD COLUMN {QuoteName(columnName)} {columnType}";
                        if (isNullable == "NO") alterQuery += " NOT NULL";
                        // An empty default is skipped here as well as NULL. An int default of 0
                        // gives DEFAULT 0, while a varchar(20) default of abc gives DEFAULT 'abc',
                        // since VARCHAR contains CHAR.
                        if (!string.IsNullOrEmpty(defaultValue) && defaultValue != "NULL")
                        {
                            // 确保默认值格式正确
                            if (columnType.ToUpper().Contains("CHAR") || columnType.ToUpper().Contains("TEXT"))
                                alterQuery += $" DEFAULT '{defaultValue.Replace("\\", "\\\\").Replace("'", "''")}'";
                            else
                                alterQuery += $" DEFAULT {defaultValue}";
                        }
                        if (!string.IsNullOrEmpty(extra)) alterQuery += $" {extra}";
                        MySqlCommand cmd = new MySqlCommand(alterQuery, conn);
                        // Overwritten for every column, so the file holds only the last statement
                        // attempted.
                        File.WriteAllText(@"C:\c.txt", alterQuery);
                        await cmd.ExecuteNonQueryAsync();
                        Console.WriteLine($"Added column {columnName} to table {tableName}.");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Error adding column {columnName}: {ex.Message}");
                    }
                }
            }
        }
    }

    // Helper method to get the current table columns from the database
    private static async Task<DataTable> GetTableColumnsAsync(string connectionString, string tableName)
    {
        // Reads SHOW COLUMNS on a separate connection into a DataTable whose Field column is used
        // to find existing columns; a missing table makes the query throw to the caller.
        DataTable dataTable = new DataTable();
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            string query = $"SHOW COLUMNS FROM {QuoteName(tableName)};";
            using (MySqlCommand cmd = new MySqlCommand(query, conn))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
            {
                adapter.Fill(dataTable);
            }
        }
        return dataTable;
    }
}
