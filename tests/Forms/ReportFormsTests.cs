using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using Mono.Data.Sqlite;
using VALREVIO;
using VALREVIO.Database;
using VALREVIO.Forms;
using Xunit;

namespace Tests.Forms
{
	/// <summary>
	/// MS01's report and query windows, opened as the program opens them: on its main database (Program.g_DataBase,
	/// made from the scripts of 002_ms01/Data) in the language Program.g_strLanguage names.
	/// </summary>
	public class ReportFormsTests : IDisposable
	{
		private readonly MS01Database m_Database = new MS01Database();
		private readonly CultureInfo m_UICulture = Thread.CurrentThread.CurrentUICulture;
		private static readonly DateTime Day = new DateTime(2024, 1, 5);

		public ReportFormsTests()
		{
			Program.g_DataBase = m_Database.Db;
			Program.g_LoginUser = new LoginUser { UserID = "admin", Power = 1 };
			m_Database.Sql("INSERT INTO tracker_info (tracker_id, tracker_password, tracker_name, sim_number, tracker_type_id) VALUES ('A1', '0000', 'Truck', '5551234', 3), ('B2', '0000', 'Bus', '5559876', 5)");
			m_Database.Sql("INSERT INTO calculate_info (expression, calculate, showtype) VALUES ('Fuel', 'U1*2', 0)");
			Program.g_UserDefineCalculateList = Program.g_DataBase.getAllCalculateUserDefine();   // FrmGetAllCarsCalculateInfo's Load selects the first
		}

		public void Dispose()
		{
			Program.g_strLanguage = "en";
			Program.g_UserDefineCalculateList = new List<ClsCalculateUserDefine>();
			Thread.CurrentThread.CurrentUICulture = m_UICulture;
			m_Database.Dispose();
		}

		private static T Field<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static IEnumerable<object[]> FormsAndLanguages()
		{
			foreach (string form in new[] { "FrmParking", "FrmEventQuery", "FrmJourney", "FrmSpeedUnderTime", "FrmCalculateUnderTime", "FrmHistoryQuery", "FrmGetAllCarsCalculateInfo", "FrmNotify" })
				foreach (string language in new[] { "en", "cn" })
					yield return new object[] { form, language };
		}

		[Theory]
		[MemberData(nameof(FormsAndLanguages))]
		public void FormIsCreatedAndLoadedInTheLanguage(string form, string language)
		{
			Program.g_strLanguage = language;
			using (Form window = (Form)Activator.CreateInstance(typeof(FrmParking).Assembly.GetType("VALREVIO.Forms." + form)))
			{
				bool loaded = false;
				window.Load += (s, e) => loaded = true;   // after the form's own Load handler
				window.Show();
				Assert.True(loaded);
				Assert.Equal(language == "en" ? "en" : "zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
				window.Close();
			}
		}

		[Fact]
		public void ParkingListsTheStopsOfAStoredTrack()
		{
			double[] speeds = { 50, 70, 0, 0, 60, 120 };   // 10:00 .. 10:50, one fix each 10 minutes; stopped 10:20 - 10:40
			for (int i = 0; i < speeds.Length; i++)
			{
				var fix = new ClsLocationInfo { TrackerID = "A1" };
				fix.GpsInfo.GPSTime = Day.AddHours(10).AddMinutes(10 * i);
				fix.GpsInfo.Speed = speeds[i];
				fix.GpsInfo.Latitude = 22.5 + i / 100.0;
				fix.GpsInfo.Longitude = 114.25;
				fix.GpsInfo.GPSValid = true;
				Assert.True(Program.g_DataBase.saveGpsInfoToHistoryTable(fix));
			}
			using (FrmParking form = new FrmParking())
			{
				form.Show();
				Field<DateTimePicker>(form, "dtpAfter").Value = Day;
				Field<DateTimePicker>(form, "dtpBefore").Value = Day.AddDays(1);   // stops longer than dtpInterval's 00:10
				Field<ToolStripComboBox>(form, "cmbTrackerID").Text = "A1";
				Field<ToolStripButton>(form, "butQuery").PerformClick();
				var row = Field<DataGridView>(form, "grvParking").Rows.Cast<DataGridViewRow>().Single();
				Assert.Equal(new object[] { "A1", "Truck", "2024-01-05 10:20:00", "2024-01-05 10:40:00", "0H20M0S", 22.52, 114.25 },
					new[] { 0, 1, 2, 3, 4, 6, 7 }.Select(i => row.Cells[i].Value));
			}
		}
	}
}
