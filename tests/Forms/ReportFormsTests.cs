/*
 * xUnit tests that open MS01's report, query and chart windows against a fresh database for each
 * test. The constructor points Program's static database, login user and calculation list at that
 * database and seeds two devices; each test then stores positions, alarms or photos, shows a form
 * and drives its private controls through reflection. Query and Click set the dates and device and
 * press a button, with modal windows answered through Dialogs.Answer and file dialogs filled by
 * Choose. Results are checked in the grids, in exported .xls, .kml and .jpg files and in map
 * windows opened on the test map, and Dispose restores the statics and deletes the exports.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DataStructure;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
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
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own database, which the
		/// constructor makes Program.g_DataBase.
		/// </summary>
		private readonly MS01Database m_Database = new MS01Database();
		private readonly CultureInfo m_UICulture = Thread.CurrentThread.CurrentUICulture;
		/// <summary>
		/// A unique prefix in the temp folder; exports add extensions (.xls, .xlsx, .kml, .jpg) and
		/// Dispose deletes every file starting with it.
		/// </summary>
		private readonly string m_Export = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid());
		/// <summary>
		/// Query spans this day to the next midnight, and Fix places positions at 10:00 plus the
		/// given minutes on it.
		/// </summary>
		private static readonly DateTime Day = new DateTime(2024, 1, 5);

		public ReportFormsTests()
		{
			Program.g_DataBase = m_Database.Db;
			// Power 1 is what lets the history window delete; the history test drops it to 0 to
			// check that those buttons are hidden.
			Program.g_LoginUser = new LoginUser { UserID = "admin", Power = 1 };
			// The two devices the grids and exports show: A1 named Truck and B2 named Bus.
			m_Database.Sql("INSERT INTO tracker_info (tracker_id, tracker_password, tracker_name, sim_number, tracker_type_id) VALUES ('A1', '0000', 'Truck', '5551234', 3), ('B2', '0000', 'Bus', '5559876', 5)");
			m_Database.Sql("INSERT INTO calculate_info (expression, calculate, showtype) VALUES ('Fuel', 'U1*2', 0)");
			Program.g_UserDefineCalculateList = Program.g_DataBase.getAllCalculateUserDefine();   // FrmGetAllCarsCalculateInfo's Load selects the first
			foreach (Environment.SpecialFolder folder in new[] { Environment.SpecialFolder.Desktop, Environment.SpecialFolder.Templates })
				Directory.CreateDirectory(Environment.GetFolderPath(folder));   // where the export dialogs open, as on a user's machine: Mono's dialog would start in its last folder, which may be gone
		}

		public void Dispose()
		{
			// Program's fields are static and outlive this instance, so they are put back for the
			// next test.
			Program.g_strLanguage = "en";
			Program.g_UserDefineCalculateList = new List<ClsCalculateUserDefine>();
			Thread.CurrentThread.CurrentUICulture = m_UICulture;
			m_Database.Dispose();
			foreach (string file in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(m_Export) + "*"))
				File.Delete(file);
		}

		private static T Field<T>(Form form, string name)
		{
			// A field that does not exist gives null through ?. and casts to null for a reference
			// type T; for a value type T the cast throws.
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
		}

		/// <summary>A position of the device stored as the tracker listener stores it, minutes after 10:00 of the day.</summary>
		private static void Fix(string id, int minutes, double speed, double latitude, double longitude, double voltage = 0)
		{
			var fix = new ClsLocationInfo { TrackerID = id };
			// GPSTime and ReceivedTime share one time; minutes may be negative, as the journey
			// test's 09:50 position uses.
			fix.GpsInfo.GPSTime = fix.GpsInfo.ReceivedTime = Day.AddHours(10).AddMinutes(minutes);
			fix.GpsInfo.Speed = speed;
			fix.GpsInfo.Latitude = latitude;
			fix.GpsInfo.Longitude = longitude;
			fix.GpsInfo.GPSValid = true;
			fix.DeviceState.Voltage1 = voltage;
			Assert.True(Program.g_DataBase.saveGpsInfoToHistoryTable(fix));
		}

		/// <summary>The day in the form's date pickers, the device in its combo box, then the button clicked.</summary>
		private static List<string> Query(Form form, string tracker, string button = "butQuery", Action<Form> answer = null)
		{
			// Midnight of Day to the next midnight covers every position the tests store.
			Field<DateTimePicker>(form, "dtpAfter").Value = Day;
			Field<DateTimePicker>(form, "dtpBefore").Value = Day.AddDays(1);
			// cmbTrackerID is read as object and its Text set by reflection, so any control with a
			// Text property works, and a form without the field is skipped.
			object devices = Field<object>(form, "cmbTrackerID");
			devices?.GetType().GetProperty("Text").SetValue(devices, tracker);
			return Click(form, button, answer);
		}

		/// <summary>Clicks a button of the form, each modal window it opens answered (a message box read and closed); the messages.</summary>
		private static List<string> Click(Form form, string button, Action<Form> answer)
		{
			bool done;
			object item = Field<object>(form, button);
			// At most one cast succeeds, so either a ToolStripItem or a Button is clicked; the out
			// value is not used.
			return Dialogs.Answer(answer, () => { (item as ToolStripItem)?.PerformClick(); (item as Button)?.PerformClick(); return true; }, out done);
		}

		private static void DoubleClick(Form form, string grid)
		{
			// OnDoubleClick is protected on Control; invoking it on the grid raises its
			// DoubleClick event as a user's double-click would.
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Field<DataGridView>(form, grid), new object[] { EventArgs.Empty });
		}

		/// <summary>Answers a file dialog (Mono's own) with the file name, as typed into it.</summary>
		private static void Choose(Form dialog, string file)
		{
			Func<Control, IEnumerable<Control>> all = null;
			// all yields every descendant depth-first, so controls nested in panels of the dialog
			// are searched too.
			all = c => c.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(all(child)));
			// The file-name box is the first editable combo box (DropDown style); First throws
			// when the dialog has none.
			all(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
			((Button)dialog.AcceptButton).PerformClick();
		}

		private static ISheet Sheet(string file)
		{
			using (FileStream stream = File.OpenRead(file))
				return new HSSFWorkbook(stream).GetSheetAt(0);
		}

		private static string[] Cells(IRow row)
		{
			// NPOI's StringCellValue throws on numeric cells, so every compared cell must be text;
			// positions are compared as text such as 22.520000.
			return row.Cells.Select(c => c.StringCellValue).ToArray();
		}

		private static IEnumerable<DataGridViewRow> Rows(Form form, string grid)
		{
			// Includes the new-row placeholder when a grid allows adding rows, which is why the
			// calculation test skips IsNewRow.
			return Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>();
		}

		/// <summary>The map windows open StartupPath\Maps\&lt;g_strDotSpatialMapFile&gt;: StartupPath is the test host's folder here.</summary>
		private static T OpenedOnTheTestMap<T>(Action open) where T : Form
		{
			string mapFile = Program.g_strDotSpatialMapFile;
			// Climbs from StartupPath\Maps to the root, then down to the test output's Maps
			// folder. Example: StartupPath /a/b splits into "", a and b, three steps, taking Maps,
			// b and a up to the root.
			Program.g_strDotSpatialMapFile = string.Concat(Enumerable.Repeat("..\\", Application.StartupPath.Split('/').Length))
				+ AppDomain.CurrentDomain.BaseDirectory.Trim('/') + "\\Maps\\" + mapFile;
			try { open(); }
			finally { Program.g_strDotSpatialMapFile = mapFile; }
			// Single needs exactly one open window of type T; it is closed and returned so its
			// lists can still be read.
			T map = Application.OpenForms.OfType<T>().Single();
			map.Close();
			return map;
		}

		public static IEnumerable<object[]> FormsAndLanguages()
		{
			// Eight forms in two languages give sixteen cases.
			foreach (string form in new[] { "FrmParking", "FrmEventQuery", "FrmJourney", "FrmSpeedUnderTime", "FrmCalculateUnderTime", "FrmHistoryQuery", "FrmGetAllCarsCalculateInfo", "FrmNotify" })
				foreach (string language in new[] { "en", "cn" })
					yield return new object[] { form, language };
		}

		[Theory]
		[MemberData(nameof(FormsAndLanguages))]
		public void FormIsCreatedAndLoadedInTheLanguage(string form, string language)
		{
			Program.g_strLanguage = language;
			// The type is looked up by name in the assembly that holds FrmParking, under the
			// VALREVIO.Forms namespace.
			using (Form window = (Form)Activator.CreateInstance(typeof(FrmParking).Assembly.GetType("VALREVIO.Forms." + form)))
			{
				bool loaded = false;
				window.Load += (s, e) => loaded = true;   // after the form's own Load handler
				// Show raises Load synchronously, so loaded is already set at the assert.
				window.Show();
				Assert.True(loaded);
				// "cn" must switch the UI culture to zh-CN; Dispose restores the culture held at
				// construction.
				Assert.Equal(language == "en" ? "en" : "zh-CN", Thread.CurrentThread.CurrentUICulture.Name);
				window.Close();
			}
		}

		[Fact]
		public void HistoryIsListedExportedAndDeletedByAnAdministratorOnly()
		{
			// A1 at 10:00, 10:10 and 10:20 with latitudes 22.50, 22.51 and 22.52; B2's position
			// shows that deleting A1 spares another device.
			for (int i = 0; i < 3; i++)
				Fix("A1", 10 * i, 30 + i, 22.5 + i / 100.0, 114.25);
			Fix("B2", 5, 40, 22.6, 114.3);
			using (FrmHistoryQuery form = new FrmHistoryQuery())
			{
				form.Show();
				Query(form, "A1");
				// The grid lists the newest position first.
				Assert.Equal(new[] { "2024-01-05 10:20:00", "2024-01-05 10:10:00", "2024-01-05 10:00:00" }, Rows(form, "grvHistory").Select(r => r.Cells[2].Value));
				typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.M) });   // Ctrl+M: the distances
				Assert.Equal(new[] { "0", "0", "0" }, Rows(form, "grvHistory").Select(r => r.Cells["colDisFirmware"].Value));
				Query(form, "A1", "butExportToExcel", dialog => Choose(dialog, m_Export + ".xlsx"));
				ISheet sheet = Sheet(m_Export + ".xlsx");
				// LastRowNum is zero-based: header row 0 plus three data rows gives 3.
				Assert.Equal(3, sheet.LastRowNum);
				Assert.Equal(new[] { "A1", "Truck", "2024-01-05 10:20:00" }, Cells(sheet.GetRow(1)).Take(3));
				Query(form, "A1", "btnExportKML", dialog => Choose(dialog, m_Export + ".kml"));
				XmlDocument kml = new XmlDocument();
				kml.Load(m_Export + ".kml");
				// KML coordinates are longitude,latitude,altitude with six decimals, again newest
				// first.
				Assert.Equal("114.250000,22.520000,0 114.250000,22.510000,0 114.250000,22.500000,0 ", kml.GetElementsByTagName("coordinates")[0].InnerText);
				// The delete dialog is answered with backup off and then accepted.
				Query(form, "A1", "butDelete", dialog => { Field<CheckBox>(dialog, "chkBackup").Checked = false; ((Button)dialog.AcceptButton).PerformClick(); });
				Assert.Empty(Program.g_DataBase.getHistoryTrackerInfo("A1", "", Day, Day.AddDays(1), false));
				Assert.Single(Program.g_DataBase.getHistoryTrackerInfo("B2", "", Day, Day.AddDays(1), false));
			}
			// With Power 0 the window comes up without delete and reload.
			Program.g_LoginUser.Power = 0;
			using (FrmHistoryQuery form = new FrmHistoryQuery())
			{
				form.Show();
				Assert.False(Field<ToolStripButton>(form, "butDelete").Available || Field<ToolStripButton>(form, "butReload").Available);
			}
		}

		[Fact]
		public void EventQueryListsTheAlarmsOfADeviceShowsThemOnTheMapAndExportsThem()
		{
			// Alarms at 10:10, 10:20 and 10:30; latitude 22.5 plus minutes/100 gives 22.6, 22.7
			// and 22.8.
			foreach (var alarm in new[] { Tuple.Create("A1", 10, EnumAlarm.SOSButton_Pressed_Input1_Active), Tuple.Create("A1", 20, EnumAlarm.OverSpeed), Tuple.Create("B2", 30, EnumAlarm.OverSpeed) })
			{
				var info = new ClsAlarmInfo { TrackerId = alarm.Item1, Completed = true };
				info.GPSInfo.GPSTime = info.GPSInfo.ReceivedTime = Day.AddHours(10).AddMinutes(alarm.Item2);
				info.GPSInfo.Latitude = 22.5 + alarm.Item2 / 100.0;
				info.GPSInfo.Longitude = 114.25;
				info.DeviceState.Alarm = alarm.Item3;
				Assert.True(Program.g_DataBase.saveAlarmInfoToTable(info));
			}
			using (FrmEventQuery form = new FrmEventQuery())
			{
				form.Show();
				Query(form, "A1");
				// With every row selected, both A1 alarms go to the map; B2's alarm at 22.8 is not
				// in A1's list.
				Field<DataGridView>(form, "grvEvent").SelectAll();
				FrmAlarmMap map = OpenedOnTheTestMap<FrmAlarmMap>(() => Field<ToolStripMenuItem>(form, "mnuShowOnMap").PerformClick());
				Assert.Equal(new[] { "A1 OverSpeed 22.7", "A1 SOSButton_Pressed_Input1_Active 22.6" },
					map.AlarmInfoAL.Select(a => a.TrackerId + " " + a.DeviceState.Alarm + " " + a.GPSInfo.Latitude).OrderBy(a => a));
				Assert.Equal(new[] { "Truck", "Truck" }, map.DeviceInfoAL.Select(d => d.DeviceName));
				// OverSpeed with an empty device name exports both devices' overspeed alarms,
				// newest first: B2 at 10:30, then A1 at 10:20.
				Field<ToolStripComboBox>(form, "cmbAlarmType").SelectedItem = Program.getAlarmStringFromAlarmType(EnumAlarm.OverSpeed);
				Query(form, "", "butExportToExcel", dialog => Choose(dialog, m_Export + ".xls"));
				ISheet sheet = Sheet(m_Export + ".xls");
				Assert.Equal(new[] { "B2", "A1" }, new[] { sheet.GetRow(1).GetCell(0).StringCellValue, sheet.GetRow(2).GetCell(0).StringCellValue });
				Assert.Equal(2, sheet.LastRowNum);
			}
		}

		[Fact]
		public void ParkingListsTheStopsOfAStoredTrackShowsAndExportsThem()
		{
			double[] speeds = { 50, 70, 0, 0, 60, 120 };   // 10:00 .. 10:50, one fix each 10 minutes; stopped 10:20 - 10:40
			for (int i = 0; i < speeds.Length; i++)
				Fix("A1", 10 * i, speeds[i], 22.5 + i / 100.0, 114.25);
			using (FrmParking form = new FrmParking())
			{
				form.Show();
				Query(form, "A1");   // stops longer than dtpInterval's 00:10
				var row = Rows(form, "grvParking").Single();
				// The stop begins at the first zero speed (10:20) and ends at the next moving
				// position (10:40), 20 minutes, at that first zero's latitude 22.50 + 2/100 =
				// 22.52; cell 5 is not compared.
				Assert.Equal(new object[] { "A1", "Truck", "2024-01-05 10:20:00", "2024-01-05 10:40:00", "0H20M0S", 22.52, 114.25 },
					new[] { 0, 1, 2, 3, 4, 6, 7 }.Select(i => row.Cells[i].Value));
				row.Selected = true;
				FrmHistoryMap map = OpenedOnTheTestMap<FrmHistoryMap>(() => DoubleClick(form, "grvParking"));
				Assert.Equal(new[] { 22.52, 114.25 }, new[] { map.TrackerInfoAL.Single().GpsInfo.Latitude, map.TrackerInfoAL.Single().GpsInfo.Longitude });
				Query(form, "A1", "butExportExcel", dialog => Choose(dialog, m_Export + ".xls"));
				// The export writes positions as six-decimal text rather than numbers.
				Assert.Equal(new[] { "A1", "Truck", "2024-01-05 10:20:00", "2024-01-05 10:40:00", "0H20M0S", "22.520000", "114.250000" }, Cells(Sheet(m_Export + ".xls").GetRow(1)));
			}
		}

		[Fact]
		public void JourneyListsTheTripsReplaysAndExportsThem()
		{
			double[] speeds = { 30, 40, 50, 0, 60, 60, 0, 0 };   // 10:00 .. 10:35, a fix each 5 minutes: trips 10:00 - 10:15 and 10:20 - 10:30
			double[] latitudes = { 22.5, 22.51, 22.52, 22.52, 22.53, 22.54, 22.54, 22.54 };
			Fix("A1", -10, 20, 22.49, 114.25);   // a first trip of 2 minutes (09:50 - 09:52): too short
			Fix("A1", -8, 0, 22.49, 114.25);
			for (int i = 0; i < speeds.Length; i++)
				Fix("A1", 5 * i, speeds[i], latitudes[i], 114.25);
			using (FrmJourney form = new FrmJourney())
			{
				form.Show();
				Query(form, "A1");
				// The distances match 111.32 km per degree of latitude: 0.02 degrees for the first
				// trip gives 2.2264 and 0.01 for the second 1.1132; 40 and 60 equal the means of
				// each trip's moving speeds (30, 40, 50 and 60, 60).
				Assert.Equal(new[] { "0H15M0S 2024-01-05 10:00:00 22.5,114.25 2024-01-05 10:15:00 22.52,114.25 40 2.2264", "0H10M0S 2024-01-05 10:20:00 22.53,114.25 2024-01-05 10:30:00 22.54,114.25 60 1.1132" },
					Rows(form, "grvDistance").Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
				FrmHistoryTrackLine replay = OpenedOnTheTestMap<FrmHistoryTrackLine>(() => DoubleClick(form, "grvDistance"));
				// The replay gets the first trip's positions, newest first: 10:15 back to 10:00.
				Assert.Equal(new[] { 15, 10, 5, 0 }, replay.TrackInfoAL.Select(f => f.GpsInfo.GPSTime.Minute));
				Query(form, "A1", "butExportToExcel", dialog => Choose(dialog, m_Export + ".xls"));
				// Row 2 is the second trip, after the header and the first trip.
				Assert.Equal(new[] { "0H10M0S", "2024-01-05 10:20:00", "22.53,114.25", "2024-01-05 10:30:00", "22.54,114.25", "60", "1.1132" }, Cells(Sheet(m_Export + ".xls").GetRow(2)));
			}
		}

		[Fact]
		public void ChartsDrawTheSpeedAndTheCalculationsOverTime()
		{
			for (int i = 0; i < 120; i++)   // 10:00 .. 11:59; Fuel (U1*2) 20, at the last 100
				Fix("A1", i, i % 50 * 3, 22.5, 114.25, i == 119 ? 50 : 10);
			using (FrmSpeedUnderTime form = new FrmSpeedUnderTime())
			{
				form.Show();
				Query(form, "A1");
				Assert.Equal("2024-01-05 00:00:00", Field<DateTimePicker>(form, "dtpAfter").Text);   // the dates shown as chosen
				// The 120 positions fill two pages; btnNext moves to the second.
				Assert.Equal("1/2", Field<ToolStripTextBox>(form, "txtPage").Text);
				Field<ToolStripButton>(form, "btnNext").PerformClick();
				Assert.Equal("2/2", Field<ToolStripTextBox>(form, "txtPage").Text);
				Query(form, "A1", "btnSave", dialog => Choose(dialog, m_Export + ".jpg"));
				using (System.Drawing.Image saved = System.Drawing.Image.FromFile(m_Export + ".jpg"))
					Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, saved.RawFormat);
			}
			using (FrmSpeedChart form = new FrmSpeedChart())
			{
				form.Show();
				Query(form, "A1");
				Assert.NotNull(Field<PictureBox>(form, "pbSpeedChart").Image);
				// B2 has no positions: the only message is NoDataMatchSelection and the chart
				// image is cleared.
				Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.NoDataMatchSelection }, Query(form, "B2"));
				Assert.Null(Field<PictureBox>(form, "pbSpeedChart").Image);
			}
			using (FrmCalculateUnderTime form = new FrmCalculateUnderTime())
			{
				form.Show();
				Query(form, "A1");
				Assert.Equal("1/2", Field<ToolStripTextBox>(form, "txtPage").Text);
				Assert.NotNull(Field<PictureBox>(form, "pbSpeedUnderTime").Image);
			}
			using (FrmGetAllCarsCalculateInfo form = new FrmGetAllCarsCalculateInfo())   // nothing in MS01 opens it
			{
				form.Show();
				// With 50 typed in txtValue, only the 11:59 position's Fuel of 100 exceeds it; the
				// row pairs it with 11:58, where Fuel is 20.
				Field<ToolStripTextBox>(form, "txtValue").Text = "50";
				Query(form, "A1");
				Assert.Equal("A1 Truck 2024-01-05 11:59:00 2024-01-05 11:58:00 114.25,22.5 114.25,22.5 100 20",
					string.Join(" ", Rows(form, "grvCalculate").Single(r => !r.IsNewRow).Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
			}
		}

		[Fact]
		public void PhotoReportListsTheDevicesPicturesAndShowsTheSelected()
		{
			// Widths 4, 8 and 6 tell the pictures apart once shown.
			foreach (var photo in new[] { Tuple.Create("A1", "p1.jpg", 10, 4), Tuple.Create("A1", "p2.jpg", 30, 8), Tuple.Create("B2", "p3.jpg", 20, 6) })
				using (MemoryStream jpeg = new MemoryStream())
				{
					new System.Drawing.Bitmap(photo.Item4, 3).Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
					Assert.True(Program.g_DataBase.saveImage(jpeg.ToArray(), photo.Item1, "jpg", photo.Item2, Day.AddHours(10).AddMinutes(photo.Item3), 22.5, 114.25));
				}
			using (FrmImageReport form = new FrmImageReport())
			{
				form.Show();
				Query(form, "A1");
				Assert.Equal(new[] { "p1.jpg 2024-01-05 10:10:00", "p2.jpg 2024-01-05 10:30:00" }, Rows(form, "grvPhoto").Select(r => r.Cells[0].Value + " " + r.Cells[1].Value));
				// Making p2's row current shows its 8-pixel-wide picture.
				Field<DataGridView>(form, "grvPhoto").CurrentCell = Rows(form, "grvPhoto").Last().Cells[0];
				Assert.Equal(8, Field<PictureBox>(form, "picPhoto").Image.Width);
			}
		}
	}
}
