// Part of the Jet stand-in (see OleDb.cs), written for this project: OleDbParameter, OleDbType and the command's
// OleDbParameterCollection, with only the members the project's files call. Each parameter is a SQLite parameter
// of the command underneath, so its value is bound when the command runs.
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Binary = 128,
        VarChar = 200
    }

    internal sealed class OleDbParameter
    {
        internal readonly SqliteParameter Inner = new SqliteParameter();
        private OleDbType m_OleDbType;

        public OleDbParameter(string name, OleDbType dataType)
        {
            Inner.ParameterName = name;
            OleDbType = dataType;
        }

        public object Value { get { return Inner.Value; } set { Inner.Value = value; } }
        public ParameterDirection Direction { get { return Inner.Direction; } set { Inner.Direction = value; } }
        public DbType DbType { get { return Inner.DbType; } set { Inner.DbType = value; } }

        public OleDbType OleDbType
        {
            get { return m_OleDbType; }
            set
            {
                m_OleDbType = value;
                Inner.DbType = value == OleDbType.Binary ? DbType.Binary : DbType.AnsiString;
            }
        }
    }

    internal sealed class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection m_Inner;
        private readonly List<OleDbParameter> m_Items = new List<OleDbParameter>();

        internal OleDbParameterCollection(SqliteParameterCollection inner)
        {
            m_Inner = inner;
        }

        public int Count { get { return m_Items.Count; } }
        public OleDbParameter this[int index] { get { return m_Items[index]; } }

        public OleDbParameter Add(OleDbParameter value)
        {
            m_Inner.Add(value.Inner);
            m_Items.Add(value);
            return value;
        }
    }
}
