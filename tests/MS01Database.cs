using System;
using System.IO;
using Mono.Data.Sqlite;
using VALREVIO.Database;

namespace Tests
{
    /// <summary>A fresh main and cell-tower database from 002_ms01/Data's scripts, opened by ClsDatabase as the program opens them.</summary>
    sealed class MS01Database : IDisposable
    {
        /// <summary>
        /// Each instance gets its own Guid-named folder under the temp path, so two fixtures never
        /// share a database file; Dispose removes the folder.
        /// </summary>
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ms01db-" + Guid.NewGuid())).FullName;
        public readonly ClsDatabase Db;

        public MS01Database()
        {
            // Both databases are built from their scripts before ClsDatabase opens them, so they
            // start with the script's tables and rows.
            Db = new ClsDatabase(Make("valrevio.db", "valrevio.sql"), Make("baseid.db", "baseid.sql"));
        }

        string Make(string name, string script)
        {
            string file = Path.Combine(Folder, name);
            SqlIn(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ms01data", script)));
            // The connection string is handed over in the program's Jet form but points at the
            // SQLite file just made.
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
        }

        /// <summary>The first value of a query on a database file, with parameters @p0, @p1, ...</summary>
        public static object SqlIn(string file, string sql, params object[] values)
        {
            using (var conn = new SqliteConnection("Data Source=" + file))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                // Values bind in order as @p0, @p1, ...; a query with no rows gives null from
                // ExecuteScalar.
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The first value of a query on the main database.</summary>
        public object Sql(string sql, params object[] values) { return SqlIn(Path.Combine(Folder, "valrevio.db"), sql, values); }

        public void Dispose()
        {
            // Pooled connections keep the files open, so the pools are cleared before the folder
            // is deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }
    }
}
