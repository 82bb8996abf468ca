// Stand-in for System.Data.OleDb with the Microsoft Jet 4.0 provider (Access .mdb files), which Mono lacks
// and which cannot be had here. Written for this project: only the members its files call, compiled into each
// assembly that uses them (a type declared in source wins over System.Data's, warning CS0436). It hands on to
// SQLite through Mono.Data.Sqlite: "Data Source=<file>" in the Jet connection string names the database file,
// and the Jet SQL the files write is translated where SQLite lacks it (JetSql.Translate).
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed partial class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string m_ConnectionString = "";

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The Jet connection string; its Data Source (with Windows separators made native) is the SQLite file, which must exist as Jet's must.</summary>
        public override string ConnectionString
        {
            get { return m_ConnectionString; }
            set
            {
                m_ConnectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = m_ConnectionString };
                object file;
                builder.TryGetValue("Data Source", out file);
                Inner.ConnectionString = "Data Source=" + Convert.ToString(file).Replace('\\', Path.DirectorySeparatorChar) + ";FailIfMissing=True";
            }
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        // An Excel workbook ("Extended Properties=Excel 8.0") is opened, written and closed by Excel/JetExcel.cs where it is compiled in.
        partial void OpenWorkbook(ref bool opened);
        partial void CloseWorkbook();
        public override void Open() { bool workbook = false; OpenWorkbook(ref workbook); if (!workbook) Inner.Open(); }
        public override void Close() { CloseWorkbook(); Inner.Close(); }
        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel));
        }
        protected override DbCommand CreateDbCommand() { return new OleDbCommand("", this); }

        /// <summary>
        /// The schema rowset asked for: Tables gives TABLE_NAME and TABLE_TYPE of the user tables; Columns gives
        /// TABLE_NAME, COLUMN_NAME and CHARACTER_MAXIMUM_LENGTH (a text column's declared length) of their columns.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var table = new DataTable();
            using (var cmd = new SqliteCommand("SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%'", Inner))
            using (var reader = cmd.ExecuteReader())
                table.Load(reader);
            if (schema != OleDbSchemaGuid.Columns)
                return table;
            var columns = new DataTable();
            columns.Columns.Add("TABLE_NAME");
            columns.Columns.Add("COLUMN_NAME");
            columns.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
            foreach (DataRow row in table.Rows)
                using (var cmd = new SqliteCommand("PRAGMA table_info([" + row["TABLE_NAME"] + "])", Inner))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        var length = Regex.Match(reader.GetString(2), @"(CHAR|TEXT)\s*\(\s*(\d+)", RegexOptions.IgnoreCase);
                        columns.Rows.Add(row["TABLE_NAME"], reader.GetString(1), length.Success ? (object)long.Parse(length.Groups[2].Value) : DBNull.Value);
                    }
            return columns;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { CloseWorkbook(); Inner.Dispose(); }
            base.Dispose(disposing);
        }
    }

    internal static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = Guid.NewGuid();
        public static readonly Guid Columns = Guid.NewGuid();
    }

    internal sealed partial class OleDbCommand : DbCommand
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private OleDbConnection m_Connection;

        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        /// <summary>The Jet SQL as the caller wrote it; it is translated when the command runs.</summary>
        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return Inner.CommandType; } set { Inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return Inner.UpdatedRowSource; } set { Inner.UpdatedRowSource = value; } }

        public new OleDbConnection Connection
        {
            get { return m_Connection; }
            set
            {
                m_Connection = value;
                Inner.Connection = value == null ? null : value.Inner;
            }
        }

        protected override DbConnection DbConnection
        {
            get { return m_Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return Inner.Parameters; } }
        private OleDbParameterCollection m_Parameters;
        public new OleDbParameterCollection Parameters { get { return m_Parameters ?? (m_Parameters = new OleDbParameterCollection(Inner.Parameters)); } }
        public new OleDbTransaction Transaction { get; set; }

        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        public override void Cancel() { Inner.Cancel(); }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return Inner.CreateParameter(); }

        private SqliteCommand Translated()
        {
            Inner.CommandText = JetSql.Translate(CommandText);
            Inner.Transaction = Transaction == null ? null : Transaction.Inner;
            return Inner;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Translated().ExecuteReader(behavior); }
        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(ExecuteDbDataReader(behavior)); }
        partial void ExecuteOnWorkbook(ref int? rows);
        public override int ExecuteNonQuery() { int? rows = null; ExecuteOnWorkbook(ref rows); if (rows.HasValue) return rows.Value; return JetSql.IsTableChange(CommandText) ? JetSql.ChangeTable(Translated(), CommandText) : Translated().ExecuteNonQuery(); }
        public override object ExecuteScalar() { return JetSql.Scalar(CommandText, Translated().ExecuteScalar()); }
    }

    /// <summary>The rows of a query, read forward: the members the project's files call, handed on to SQLite's reader.</summary>
    internal sealed class OleDbDataReader
    {
        private readonly DbDataReader m_Inner;
        private readonly bool m_HasRows;

        internal OleDbDataReader(DbDataReader inner)
        {
            m_Inner = inner;
            m_HasRows = inner.HasRows;
        }

        /// <summary>Whether the query gave rows, as Jet tells it also after the last row was read (SQLite's reader then says false).</summary>
        public bool HasRows { get { return m_HasRows; } }
        public object this[int ordinal] { get { return m_Inner[ordinal]; } }
        public object this[string name] { get { return m_Inner[name]; } }
        public bool Read() { return m_Inner.Read(); }
        public void Close() { m_Inner.Close(); }
    }

    internal sealed class OleDbTransaction : DbTransaction
    {
        internal readonly SqliteTransaction Inner;
        private readonly OleDbConnection m_Connection;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            m_Connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return m_Connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    internal sealed class OleDbDataAdapter : DbDataAdapter
    {
        internal Action<RowUpdatingEventArgs> RowUpdating;

        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (RowUpdating != null) RowUpdating(value);
        }
    }

    /// <summary>Builds the INSERT, UPDATE and DELETE commands of an adapter from its SELECT, with named parameters.</summary>
    internal sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder() : this(null) { }

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            DataAdapter = adapter;
        }

        protected override void ApplyParameterInfo(DbParameter parameter, DataRow datarow, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "@p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "@" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return GetParameterName(parameterOrdinal); }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            var oleDbAdapter = (OleDbDataAdapter)adapter;
            if (oleDbAdapter == DataAdapter) oleDbAdapter.RowUpdating -= RowUpdatingHandler;
            else oleDbAdapter.RowUpdating += RowUpdatingHandler;
        }
    }
}
