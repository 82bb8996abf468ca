// Part of the Jet stand-in (see OleDb.cs): turns the Jet SQL that the project's files write into SQL that
// SQLite runs with the same result, translating only what SQLite lacks.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // Jet's column types in CREATE/ALTER TABLE, as SQLite declared types that Mono.Data.Sqlite reads back as Jet's .NET types.
        private static readonly Regex DdlStatement = new Regex(@"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        private static readonly Regex LongType = new Regex(@"(?<!\[)\b(INTEGER|LONG)\b(?!\]|\s+PRIMARY\s+KEY\s+AUTOINCREMENT)", RegexOptions.IgnoreCase);

        // Jet's ALTER TABLE forms that SQLite has not: they rebuild the table.
        private static readonly Regex TableChange = new Regex(@"^\s*ALTER\s+TABLE\s+\[?(?<table>[^\]\s]+)\]?\s+(?<verb>ALTER\s+COLUMN|DROP\s+CONSTRAINT|ADD\s+CONSTRAINT)\s+\[?(?<name>[^\]\s]+)\]?(?<rest>.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        // Jet's INSERT without INTO, and SELECT TOP n (SQLite's LIMIT n at the statement's end).
        private static readonly Regex InsertWithoutInto = new Regex(@"^\s*INSERT\s+(?!INTO\b)", RegexOptions.IgnoreCase);
        private static readonly Regex SelectTop = new Regex(@"^(\s*SELECT\s+)TOP\s+(\d+)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex StringLiteral = new Regex(@"'((?:[^']|'')*)'");
        private static readonly Regex CountQuery = new Regex(@"^\s*SELECT\s+COUNT\s*\(", RegexOptions.IgnoreCase);

        /// <summary>The one sortable form in which dates are stored and compared (Mono.Data.Sqlite's ISO 8601, whole seconds).</summary>
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        public static string Translate(string sql)
        {
            if (DdlStatement.IsMatch(sql))
                sql = LongType.Replace(sql, "INT");
            sql = SelectTop.Replace(InsertWithoutInto.Replace(sql, "INSERT INTO "), "$1$3 LIMIT $2");
            // Jet reads a date written in the current culture's general form (DateTime.ToString("G")) as a date.
            return StringLiteral.Replace(sql, literal =>
            {
                DateTime date;
                return DateTime.TryParseExact(literal.Groups[1].Value, "G", CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                    ? "'" + date.ToString(DateFormat, CultureInfo.InvariantCulture) + "'" : literal.Value;
            });
        }

        /// <summary>A scalar as Jet gives it: COUNT is an Int32 (SQLite's is an Int64).</summary>
        public static object Scalar(string sql, object value)
        {
            return value is long && CountQuery.IsMatch(sql) ? (object)Convert.ToInt32(value) : value;
        }

        public static bool IsTableChange(string sql)
        {
            return TableChange.IsMatch(sql);
        }

        /// <summary>
        /// ALTER COLUMN, DROP CONSTRAINT and ADD CONSTRAINT: the table is made again from its changed definition,
        /// with its rows and indexes, in the command's transaction.
        /// </summary>
        public static int ChangeTable(SqliteCommand command, string sql)
        {
            Match change = TableChange.Match(sql);
            string table = change.Groups["table"].Value, name = change.Groups["name"].Value;
            command.CommandText = "SELECT sql FROM sqlite_master WHERE tbl_name='" + table.Replace("'", "''") + "' AND sql IS NOT NULL ORDER BY type DESC";
            var definitions = new List<string>();
            using (var reader = command.ExecuteReader())
                while (reader.Read())
                    definitions.Add(reader.GetString(0));
            if (definitions.Count == 0)
                throw new InvalidOperationException("The table '" + table + "' does not exist.");

            string create = definitions[0];
            int open = create.IndexOf('(');
            List<string> items = SplitTopLevel(create.Substring(open + 1, create.LastIndexOf(')') - open - 1));
            string verb = Regex.Replace(change.Groups["verb"].Value.ToUpperInvariant(), @"\s+", " ");
            Predicate<string> named = item => Regex.IsMatch(item, @"^(CONSTRAINT\s+)?\[?" + Regex.Escape(name) + @"\]?(\s|$)", RegexOptions.IgnoreCase)
                && item.StartsWith("CONSTRAINT", StringComparison.OrdinalIgnoreCase) == (verb != "ALTER COLUMN");
            if (verb == "ADD CONSTRAINT")
                items.Add("CONSTRAINT [" + name + "]" + change.Groups["rest"].Value);
            else if (verb == "ALTER COLUMN" && items.FindIndex(named) >= 0)
                items[items.FindIndex(named)] = "[" + name + "]" + change.Groups["rest"].Value;
            else if (items.RemoveAll(named) == 0)
                throw new InvalidOperationException("'" + name + "' is not in the table '" + table + "'.");

            var statements = new List<string>
            {
                Translate("CREATE TABLE [" + table + "__new] (" + string.Join(", ", items.ToArray()) + ")"),
                "INSERT INTO [" + table + "__new] SELECT * FROM [" + table + "]",
                "DROP TABLE [" + table + "]",
                "ALTER TABLE [" + table + "__new] RENAME TO [" + table + "]"
            };
            statements.AddRange(definitions.GetRange(1, definitions.Count - 1));
            foreach (string statement in statements)
            {
                command.CommandText = statement;
                command.ExecuteNonQuery();
            }
            return 0;
        }

        // The comma-separated items of a table definition, leaving commas inside parentheses, brackets and quotes.
        private static List<string> SplitTopLevel(string body)
        {
            var items = new List<string>();
            var item = new StringBuilder();
            int depth = 0;
            char quote = '\0';
            foreach (char c in body)
            {
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"') quote = c;
                else if (c == '[') quote = ']';
                else if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ',' && depth == 0)
                {
                    items.Add(item.ToString().Trim());
                    item.Clear();
                    continue;
                }
                item.Append(c);
            }
            items.Add(item.ToString().Trim());
            return items;
        }
    }
}
