using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests.Excel
{
	/// <summary>JExcel's export of a table through Jet to an Excel file, read back as a spreadsheet.</summary>
	public class ExcelExportTests
	{
		[Fact]
		public void DataTableIsExportedAsAWorksheet()
		{
			// A fresh name each run, so a file left behind by an earlier run is never read back.
			string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid() + ".xls");
			DataTable table = new DataTable("AlarmInfo");
			table.Columns.Add("TrackerID");
			table.Columns.Add("Speed", typeof(double));
			table.Rows.Add("861001", 62);
			// A value holding a quote and a space has to come back unchanged.
			table.Rows.Add("O'Neil 2", 0);
			try
			{
				Assert.Equal(1, Galvovo.JExcel.DataTableToExcel(table, file));
				using (FileStream stream = File.OpenRead(file))
				{
					ISheet sheet = new HSSFWorkbook(stream).GetSheet("AlarmInfo");
					// LastRowNum is zero-based: the header row plus two data rows gives 2.
					Assert.Equal(2, sheet.LastRowNum);
					Assert.Equal(new[] { "TrackerID", "Speed" }, new[] { sheet.GetRow(0).GetCell(0).StringCellValue, sheet.GetRow(0).GetCell(1).StringCellValue });
					// The double Speed reads back as the string "62", so cells are compared as
					// text.
					Assert.Equal(new[] { "861001", "62" }, new[] { sheet.GetRow(1).GetCell(0).StringCellValue, sheet.GetRow(1).GetCell(1).StringCellValue });
					Assert.Equal("O'Neil 2", sheet.GetRow(2).GetCell(0).StringCellValue);
				}
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
