// Part of the Jet stand-in (see OleDb.cs): turns the Jet SQL that the project's files write into SQL that
// SQLite runs with the same result, translating only what SQLite lacks.
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // Jet's column types in CREATE/ALTER TABLE, as SQLite declared types that Mono.Data.Sqlite reads back as Jet's .NET types.
        private static readonly Regex DdlStatement = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex LongType = new Regex(@"(?<!\[)\b(INTEGER|LONG)\b(?!\])", RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            if (DdlStatement.IsMatch(sql))
                sql = LongType.Replace(sql, "INT");
            return sql;
        }
    }
}
