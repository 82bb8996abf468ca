// Stand-in for ADOX (Microsoft ADO Extensions for DDL and Security, a Windows COM library that cannot be had
// here), written for this project from its one caller, IMapControl.ShapeToIMap: a Catalog over a database file
// lists, deletes and creates its tables, issuing Jet DDL through the Jet stand-in (stubs/Jet).
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace ADOX
{
    public enum DataTypeEnum { adInteger, adLongVarBinary, adBoolean, adDate, adDouble, adVarWChar }

    public enum KeyTypeEnum { adKeyPrimary }

    public enum ColumnAttributesEnum { adColFixed, adColNullable }

    public interface Catalog
    {
        void let_ActiveConnection(object connection);
        Tables Tables { get; }
    }

    public class CatalogClass : Catalog
    {
        private Tables m_Tables;

        /// <summary>Opens the database that the Jet connection string names and reads its tables.</summary>
        public void let_ActiveConnection(object connection)
        {
            // Only a connection string works here, since the cast fails on anything else; ADOX's
            // ActiveConnection also accepts an open ADO Connection object.
            m_Tables = new Tables((string)connection);
        }

        public Tables Tables { get { return m_Tables; } }
    }

    public class Tables
    {
        private readonly string m_ConnectionString;
        private readonly List<Table> m_Tables = new List<Table>();

        internal Tables(string connectionString)
        {
            m_ConnectionString = connectionString;
            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                foreach (DataRow row in conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                    m_Tables.Add(new TableClass { Name = (string)row["TABLE_NAME"] });
            }
        }

        public int Count { get { return m_Tables.Count; } }

        public Table this[int index] { get { return m_Tables[index]; } }

        public void Delete(object name)
        {
            Execute("DROP TABLE [" + name + "]");
            m_Tables.RemoveAll(t => t.Name == (string)name);
        }

        /// <summary>Creates the table with its columns and primary key.</summary>
        public void Append(object item)
        {
            var table = (Table)item;
            var definitions = table.Columns.Select(c => "[" + c.Name + "] " + JetType(c) + (c.Attributes == ColumnAttributesEnum.adColNullable ? "" : " NOT NULL")).ToList();
            foreach (Key key in table.Keys)
                definitions.Add("CONSTRAINT [" + key.Name + "] PRIMARY KEY ([" + key.Column + "])");
            Execute("CREATE TABLE [" + table.Name + "] (" + string.Join(", ", definitions) + ")");
            m_Tables.Add(table);
        }

        private static string JetType(Column column)
        {
            switch (column.Type)
            {
                case DataTypeEnum.adInteger: return "INTEGER";
                case DataTypeEnum.adLongVarBinary: return "LONGBINARY";
                case DataTypeEnum.adBoolean: return "BIT";
                case DataTypeEnum.adDate: return "DATETIME";
                case DataTypeEnum.adDouble: return "DOUBLE";
                default: return "VARCHAR(" + column.DefinedSize + ")";
            }
        }

        private void Execute(string sql)
        {
            using (var conn = new OleDbConnection(m_ConnectionString))
            {
                conn.Open();
                new OleDbCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }

    public interface Table
    {
        string Name { get; set; }
        Columns Columns { get; }
        Keys Keys { get; }
    }

    public class TableClass : Table
    {
        private readonly Columns m_Columns = new Columns();
        private readonly Keys m_Keys = new Keys();

        public string Name { get; set; }
        public Columns Columns { get { return m_Columns; } }
        public Keys Keys { get { return m_Keys; } }
    }

    public class Column
    {
        public string Name;
        public DataTypeEnum Type;
        public int DefinedSize;
        public ColumnAttributesEnum Attributes;
    }

    public class Columns : List<Column>
    {
        public void Append(object item, DataTypeEnum type, int definedSize)
        {
            Add(new Column { Name = (string)item, Type = type, DefinedSize = definedSize, Attributes = ColumnAttributesEnum.adColFixed });
        }

        /// <summary>
        /// A name that is not in the list gives null in this stub, whereas ADOX raises an error for
        /// an item it cannot find.
        /// </summary>
        public Column this[string name] { get { return Find(c => c.Name == name); } }
    }

    public class Key
    {
        public string Name;
        public string Column;
    }

    public class Keys : List<Key>
    {
        /// <summary>
        /// The key type and the related table and column are ignored, so every key becomes a
        /// one-column primary key here; ADOX builds foreign and unique keys from these arguments.
        /// </summary>
        public void Append(object key, KeyTypeEnum type, object column, string relatedTable, string relatedColumn)
        {
            Add(new Key { Name = (string)key, Column = (string)column });
        }
    }
}
