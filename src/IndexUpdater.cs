/*
 * Copies index definitions from a MySQL database into tab-separated text files and applies them
 * back to a database. listtable reads every table name with SHOW TABLES and exports each table's
 * SHOW INDEXES rows to its own file, named after the table, in
 * C:\ConfigPharMS\UpdateData\tableindex. UpdateIndexOnServerB later walks the .txt files in that
 * folder, takes each table name from the file name, and calls UpdateIndexesFromFileAsync. That
 * method creates indexes named in the file but absent from the database, then drops indexes
 * present in the database but absent from the file. Each step opens its own connection, and all of
 * them use connStrA.
 */
using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

public class IndexUpdater
{
    /// <summary>
    /// Connection string used by every database call in this class.
    /// </summary>
    static string connStrA = ConnectionStr.strcon_intra;
    static string connStrB = "server=serverB;user=username;password=password;database=your_database;";
    static string indexFilePath = @"C:\ConfigPharMS\tableindex";

    /// <summary>
    /// Wraps an identifier in backticks and doubles any backtick inside it, so a table named a`b
    /// becomes `a``b` and cannot end the quoted name early.
    /// </summary>
    private static string QuoteName(string name)
    {
        return "`" + name?.Replace("`", "``") + "`";
    }

    /// <summary>
    /// Starts one export per table at once and then waits for all of them, so as many connections
    /// are open at the same time as there are tables; if any export fails, Task.WhenAll still waits
    /// for the rest and then rethrows.
    /// </summary>
    public static async Task listtable()
    {
        var tables = await GetAllTablesAsync(connStrA);
        var updateTasks = tables.Select(async tableName =>
        {
            await ExportIndexesToFileAsync(connStrA, tableName);
        });

        await Task.WhenAll(updateTasks);
    }

    private static async Task<List<string>> GetAllTablesAsync(string connectionString)
    {
        // Collects the first column of SHOW TABLES for the connection's current database; an empty
        // database gives an empty list.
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
    // Method to export index information from Server A to a file
    public static async Task ExportIndexesToFileAsync(string connectionString, string tableName)
    {
        // One file per table, overwritten on each export because append is false; the folder must
        // already exist or StreamWriter throws.
        string filePath = @"C:\ConfigPharMS\UpdateData\tableindex\" + tableName + ".txt";
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            // Retrieve the list of indexes for a specific table
            string query = $"SHOW INDEXES FROM {QuoteName(tableName)};";
            MySqlCommand cmd = new MySqlCommand(query, conn);

            var reader = await cmd.ExecuteReaderAsync();

            // Write index details to a file
            using (StreamWriter writer = new StreamWriter(filePath, false))
            {
               
                // SHOW INDEXES returns one row per column of each index, so a two-column index
                // idx_ab produces two lines, one for each column, in the order the server returns
                // them.
                while (await reader.ReadAsync())
                {
                    string indexName = reader["Key_name"].ToString();
                    string columnName = reader["Column_name"].ToString();
                    string nonUnique = reader["Non_unique"].ToString(); // 0 for unique, 1 for non-unique

                    // Writes lines such as PRIMARY, id, 0 separated by tabs, which
                    // UpdateIndexesFromFileAsync splits back into exactly three fields.
                    await writer.WriteLineAsync($"{indexName}\t{columnName}\t{nonUnique}");
                }
            }
        }
    }

    // Method to update indexes on Server B, ensuring the index exists
    public static async Task UpdateIndexesFromFileAsync(string connectionString, string tableName, string filePath)
    {
        // Read indexes from the file
        List<(string IndexName, string ColumnName, bool IsUnique)> fileIndexes = new List<(string, string, bool)>();

        // Lines that do not split into exactly three tab-separated fields are skipped; an index
        // counts as unique only when its third field is exactly 0.
        using (StreamReader reader = new StreamReader(filePath))
        {
            string line;
            while ((line = await reader.ReadLineAsync()) != null)
            {
                string[] parts = line.Split('\t');
                if (parts.Length == 3)
                {
                    string indexName = parts[0];
                    string columnName = parts[1];
                    bool isUnique = parts[2] == "0";

                    fileIndexes.Add((indexName, columnName, isUnique));
                }
            }
        }

        // Get the current indexes from the database
        DataTable dbIndexes = await GetTableIndexesAsync(connectionString, tableName);

        // Update indexes in the database based on the information from the file
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            // The file holds one line per index column, so this set makes sure one CREATE runs per
            // index name. For lines idx_ab/a and idx_ab/b, the first line builds the list (`a`,
            // `b`) from every line with that name, and the second line is skipped because Add
            // returns false.
            var createdIndexes = new HashSet<string>();
            foreach (var fileIndex in fileIndexes)
            {
                // Indexes are matched by name alone, so an existing index whose columns or
                // uniqueness differ from the file is left as it is.
                DataRow dbIndex = dbIndexes.AsEnumerable().FirstOrDefault(r => r["Key_name"].ToString() == fileIndex.IndexName);

                if (dbIndex == null && createdIndexes.Add(fileIndex.IndexName))
                {
                    // The index doesn't exist, add it
                    string columns = string.Join(", ", fileIndexes.Where(fi => fi.IndexName == fileIndex.IndexName).Select(fi => QuoteName(fi.ColumnName)));
                    // Uniqueness is taken from the first file line of the index; a non-unique
                    // index produces CREATE followed by two spaces before INDEX, which MySQL
                    // accepts.
                    string createIndexQuery = $"CREATE {(fileIndex.IsUnique ? "UNIQUE" : "")} INDEX {QuoteName(fileIndex.IndexName)} ON {QuoteName(tableName)} ({columns});";
                    MySqlCommand cmd = new MySqlCommand(createIndexQuery, conn);
                    // A failing CREATE throws out of the method, so no later creates or drops run
                    // for this table.
                    await cmd.ExecuteNonQueryAsync();
                    Console.WriteLine($"Created index {fileIndex.IndexName} on table {tableName}.");
                }
            }

            // Remove indexes that are not in the file
            var droppedIndexes = new HashSet<string>();
            // dbIndexes was read before the creates above, so newly created indexes are never
            // candidates here; droppedIndexes keeps a multi-column index, which has one row per
            // column, from being dropped twice.
            foreach (DataRow dbRow in dbIndexes.Rows)
            {
                string dbIndexName = dbRow["Key_name"].ToString();
                if (!fileIndexes.Any(fi => fi.IndexName == dbIndexName) && droppedIndexes.Add(dbIndexName))
                {
                    string dropIndexQuery = $"DROP INDEX {QuoteName(dbIndexName)} ON {QuoteName(tableName)};";
                    MySqlCommand cmd = new MySqlCommand(dropIndexQuery, conn);
                    await cmd.ExecuteNonQueryAsync();
                    Console.WriteLine($"Dropped index {dbIndexName} from table {tableName}.");
                }
            }
        }
    }

    // Helper method to get the current indexes from the database
    private static async Task<DataTable> GetTableIndexesAsync(string connectionString, string tableName)
    {
        // Reads SHOW INDEXES on its own connection into a DataTable whose Key_name column is what
        // the update compares against file lines.
        DataTable dataTable = new DataTable();
        using (MySqlConnection conn = new MySqlConnection(connectionString))
        {
            await conn.OpenAsync();

            string query = $"SHOW INDEXES FROM {QuoteName(tableName)};";
            using (MySqlCommand cmd = new MySqlCommand(query, conn))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(cmd))
            {
                adapter.Fill(dataTable);
            }
        }
        return dataTable;
    }
    /// <summary>
    /// Processes the files one after another, unlike the concurrent export; Directory.GetFiles
    /// throws if the folder does not exist.
    /// </summary>
    public static async Task UpdateIndexOnServerB()
    {
        string[] files = Directory.GetFiles(@"C:\ConfigPharMS\UpdateData\tableindex", "*.txt");
        foreach (var filePath in files)
        {
            string tableName = Path.GetFileNameWithoutExtension(filePath);
            await UpdateIndexesFromFileAsync(connStrA, tableName, filePath);
        }
    }

}
