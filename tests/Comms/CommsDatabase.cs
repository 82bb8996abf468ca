using System;
using System.IO;
using Mono.Data.Sqlite;
using VALREVIO.Database;

namespace Tests.Comms
{
    /// <summary>A fresh main and cell-tower database from 002_ms01/Data's scripts, for Program.g_DataBase.</summary>
    sealed class CommsDatabase : IDisposable
    {
        public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ms01comms-" + Guid.NewGuid())).FullName;
        public readonly ClsDatabase Db;

        public CommsDatabase()
        {
            Db = new ClsDatabase(Make("valrevio.db", "valrevio.sql"), Make("baseid.db", "baseid.sql"));
        }

        string Make(string name, string script)
        {
            string file = Path.Combine(Folder, name);
            Sql(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ms01data", script)));
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
        }

        static object Sql(string file, string sql)
        {
            using (var conn = new SqliteConnection("Data Source=" + file))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The first value of a query on the main database.</summary>
        public object Sql(string sql) { return Sql(Path.Combine(Folder, "valrevio.db"), sql); }

        public void Dispose() { Directory.Delete(Folder, true); }
    }
}
