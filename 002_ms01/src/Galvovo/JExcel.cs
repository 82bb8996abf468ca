/*
 * Writes a DataTable into an Excel 8.0 workbook through the Jet OLE DB provider. It first runs a
 * CREATE TABLE named after dt.TableName, with one text column per DataTable column. It then reuses
 * the same open connection and command to run one parameterized INSERT per row, and returns 1 on
 * success or a negative code on early failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Diagnostics;
using System.Data.OleDb;

namespace Galvovo
{
    public class JExcel
    {
        public static int DataTableToExcel(DataTable dt, string filepath)
        {
            if (dt == null) return -1;
            int x = dt.Rows.Count;
            int y = dt.Columns.Count;
            // An empty table returns -2 before any connection is opened, so no sheet is created.
            if (x == 0) return -2;
            StringBuilder sb = new StringBuilder();
            string connectionString = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = " + filepath + "; Extended Properties = Excel 8.0";
            sb.Append("CREATE TABLE [");
            sb.Append(dt.TableName + "] (");
            for (int i = 0; i < y; i++)
            {
                // Every column is declared nvarchar(25) null, and the last column closes the
                // parenthesis instead of adding a comma; columns A,B give CREATE TABLE [T] ([A]
                // nvarchar(25) null,[B] nvarchar(25) null).
                if (i < y - 1)
                    sb.Append("[" + dt.Columns[i].ColumnName + "] nvarchar(25) null,");
                else
                    sb.Append("[" + dt.Columns[i].ColumnName + "] nvarchar(25) null)");
            }
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand command = new OleDbCommand();
                command.Connection = connection;
                command.CommandText = sb.ToString();
                try
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    // -3 covers failing to open the workbook or to create the sheet; the message
                    // goes only to debug output.
                    return -3;
                }
                sb.Remove(0, sb.Length);
                sb.Append("INSERT INTO [");
                sb.Append(dt.TableName + "] (");
                for (int i = 0; i < y; i++)
                {
                    if (i < y - 1)
                        sb.Append("[" + dt.Columns[i].ColumnName + "],");
                    else
                        sb.Append("[" + dt.Columns[i].ColumnName + "]) VALUES (");
                }
                string[] param = new string[y];
                for (int i = 0; i < y; i++)
                {
                    param[i] = "@" + i.ToString();
                    if (i < y - 1)
                        sb.Append("@" + param[i] + ",");
                    else
                        sb.Append("@" + param[i] + ")");
                }
                command.CommandText = sb.ToString();
                OleDbParameterCollection parameters = command.Parameters;
                // Parameters are added in column order, and OLE DB binds them by position, so this
                // order must match the VALUES list.
                for (int i = 0; i < y; i++)
                {
                    param[i] = "@" + i.ToString();
                    parameters.Add(new OleDbParameter("@" + param[i], OleDbType.VarChar));
                }
                foreach (DataRow dr in dt.Rows)
                {
                    for (int i = 0; i < parameters.Count; i++)
                        parameters[i].Value = dr[i].ToString();
                    // Insert errors are not caught here and reach the caller.
                    command.ExecuteNonQuery();
                }
                return 1;
            }
        }
    }
}
