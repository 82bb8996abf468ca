// Part of the Jet stand-in (see OleDb.cs): Jet's Excel ISAM, for a connection string with "Extended Properties=Excel 8.0".
// Compiled only into the assemblies that write Excel files, with the NPOI package, which writes the workbook (BIFF8 .xls).
// As with Jet, the Data Source is the workbook (made when missing), a table is a worksheet whose first row holds the
// column names, CREATE TABLE adds a worksheet and INSERT INTO appends a row (parameters bound by position, as Jet binds
// them); the workbook is written when the connection closes.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal sealed partial class OleDbConnection
    {
        internal HSSFWorkbook Workbook;
        private string m_WorkbookFile;

        partial void OpenWorkbook(ref bool opened)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            object properties, file;
            if (!builder.TryGetValue("Extended Properties", out properties) || !Convert.ToString(properties).TrimStart().StartsWith("Excel", StringComparison.OrdinalIgnoreCase))
                return;
            builder.TryGetValue("Data Source", out file);
            m_WorkbookFile = Convert.ToString(file).Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(m_WorkbookFile))
                using (var stream = File.OpenRead(m_WorkbookFile))
                    Workbook = new HSSFWorkbook(stream);
            else
                Workbook = new HSSFWorkbook();
            opened = true;
        }

        partial void CloseWorkbook()
        {
            if (Workbook != null && Workbook.NumberOfSheets > 0)
                using (var stream = File.Create(m_WorkbookFile))
                    Workbook.Write(stream);
            Workbook = null;
        }
    }

    internal sealed partial class OleDbCommand
    {
        private static readonly Regex CreateTable = new Regex(@"^\s*CREATE\s+TABLE\s+(?<table>\[[^\]]+\]|\S+?)\s*\((?<columns>.*)\)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex InsertInto = new Regex(@"^\s*INSERT\s+(INTO\s+)?(?<table>\[[^\]]+\]|\S+?)\s*\((?<columns>(?:\[[^\]]*\]|[^)\[])*)\)\s*VALUES\s*\((?<values>.*)\)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        // A column definition's name (its type, with any "(n, m)", is skipped); a name in a column list; a value.
        private static readonly Regex ColumnDefinition = new Regex(@"(?:^|,)\s*(?:\[(?<name>[^\]]+)\]|(?<name>[^\s,\[]+))(?:[^,(]|\([^)]*\))*");
        private static readonly Regex ColumnName = new Regex(@"\[(?<name>[^\]]+)\]|(?<name>[^\s,\[\]]+)");
        private static readonly Regex Value = new Regex(@"'(?<text>(?:[^']|'')*)'|(?<parameter>\?|@[@\w]*)|(?<other>[^,\s]+)");

        private static string SheetName(string table)
        {
            return table.Trim('[', ']').TrimEnd('$');
        }

        partial void ExecuteOnWorkbook(ref int? rows)
        {
            HSSFWorkbook workbook = m_Connection == null ? null : m_Connection.Workbook;
            if (workbook == null)
                return;
            Match match = CreateTable.Match(CommandText);
            if (match.Success)
            {
                string name = SheetName(match.Groups["table"].Value);
                if (workbook.GetSheet(name) != null)
                    throw new InvalidOperationException("Table '" + name + "' already exists.");
                IRow header = workbook.CreateSheet(name).CreateRow(0);
                int i = 0;
                foreach (Match column in ColumnDefinition.Matches(match.Groups["columns"].Value))
                    header.CreateCell(i++).SetCellValue(column.Groups["name"].Value);
                rows = 0;
                return;
            }
            match = InsertInto.Match(CommandText);
            if (!match.Success)
                throw new NotSupportedException("An Excel workbook takes CREATE TABLE and INSERT INTO here: " + CommandText);
            ISheet sheet = workbook.GetSheet(SheetName(match.Groups["table"].Value));
            if (sheet == null)
                throw new InvalidOperationException("The Microsoft Jet database engine could not find the object '" + match.Groups["table"].Value + "'.");
            IRow names = sheet.GetRow(0);
            var columns = names.Cells.ToDictionary(c => c.StringCellValue, c => c.ColumnIndex, StringComparer.OrdinalIgnoreCase);
            List<string> into = ColumnName.Matches(match.Groups["columns"].Value).Cast<Match>().Select(m => m.Groups["name"].Value).ToList();
            List<Match> values = Value.Matches(match.Groups["values"].Value).Cast<Match>().ToList();
            if (into.Count != values.Count)
                throw new InvalidOperationException("Number of query values and destination fields are not the same.");
            IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
            int parameter = 0;
            for (int i = 0; i < into.Count; i++)
            {
                int index;
                if (!columns.TryGetValue(into[i], out index))
                    throw new InvalidOperationException("The INSERT INTO statement contains the following unknown field name: '" + into[i] + "'.");
                Match value = values[i];
                object data = value.Groups["text"].Success ? value.Groups["text"].Value.Replace("''", "'")
                    : value.Groups["parameter"].Success ? Parameters[parameter++].Value
                    : string.Equals(value.Value, "NULL", StringComparison.OrdinalIgnoreCase) ? null : (object)double.Parse(value.Value, Globalization.CultureInfo.InvariantCulture);
                TypeCode type = data == null ? TypeCode.Empty : Type.GetTypeCode(data.GetType());
                if (type == TypeCode.Boolean)
                    row.CreateCell(index).SetCellValue((bool)data);
                else if (type >= TypeCode.SByte && type <= TypeCode.Decimal)
                    row.CreateCell(index).SetCellValue(Convert.ToDouble(data));
                else if (type != TypeCode.Empty && type != TypeCode.DBNull)
                    row.CreateCell(index).SetCellValue(Convert.ToString(data));
            }
            rows = 1;
        }
    }
}
