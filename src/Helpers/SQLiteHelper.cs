using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace DatabaseHelper
{
    /// <summary>
    /// Runs SQL on one SQLite database file. A file that does not exist yet is created from the
    /// schema file of the same name (.sql) beside it.
    /// </summary>
    public class SQLiteHelper
    {
        private readonly string connectionString;

        public SQLiteHelper(string dbFile)
        {
            // The callers' paths use backslashes; SQLite opens the path itself, so it gets the
            // one the program's own file calls reach.
            string file = Path.GetFullPath(dbFile.Replace('\\', Path.DirectorySeparatorChar));
            connectionString = "Data Source=" + file + ";Version=3;";
            string schema = Path.ChangeExtension(file, ".sql");
            if (!File.Exists(file) && File.Exists(schema))
            {
                ExecuteSql(File.ReadAllText(schema));
            }
        }

        /// <summary>
        /// Runs a query and returns its rows.
        /// </summary>
        public DataTable GetDataTable(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                DataTable table = new DataTable();
                using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
                {
                    adapter.Fill(table);
                }
                return table;
            }
        }

        /// <summary>
        /// Runs every statement of sql and returns the number of rows changed.
        /// </summary>
        public int ExecuteSql(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
