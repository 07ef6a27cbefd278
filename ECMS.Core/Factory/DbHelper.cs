/*
 * Wraps SQLite access: Command builds a command on a new connection from the ecms connection
 * string, Query fills a DataTable and Execute runs a statement without results.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace ECMS.Core.Factory
{
    class DbHelper
    {
        static SqliteCommand Command(string sql, object value, object kw = null)
        {
            var cmd = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["ecms"].ConnectionString));
            cmd.Parameters.AddWithValue("@value", value);
            // Both parameters are always added, even when the SQL names neither, and kw defaults
            // to null.
            cmd.Parameters.AddWithValue("@kw", kw);
            return cmd;
        }

        public static DataTable Query(string sql, object value, object kw = null)
        {
            var table = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards, so no
            // explicit Open is needed here.
            new SqliteDataAdapter(Command(sql, value, kw)).Fill(table);
            return table;
        }

        public static void Execute(string sql, object value)
        {
            var cmd = Command(sql, value);
            // Disposing the connection closes it once the statement has run.
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
