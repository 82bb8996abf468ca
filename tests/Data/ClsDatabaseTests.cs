using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using DataStructure;
using Mono.Data.Sqlite;
using VALREVIO;
using VALREVIO.Database;
using Xunit;

namespace Tests.Data
{
	/// <summary>
	/// MS01's data jobs through ClsDatabase, on a main and a cell-tower database made from the scripts of 002_ms01/Data.
	/// </summary>
	public class ClsDatabaseTests : IDisposable
	{
		private readonly MS01Database m_Database = new MS01Database();
		/// <summary>
		/// Tests change the thread's culture; Dispose puts this one back.
		/// </summary>
		private readonly CultureInfo m_Culture = Thread.CurrentThread.CurrentCulture;
		private readonly ClsDatabase m_Db;
		private static readonly DateTime Day = new DateTime(2024, 1, 5);

		public ClsDatabaseTests()
		{
			// Every test starts under the invariant culture unless it sets another.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			m_Db = m_Database.Db;
			// A1 "Truck" (type 3) and B2 "Bus" (type 5) are the trackers the lookups and reports
			// below use.
			Sql("INSERT INTO tracker_info (tracker_id, tracker_password, tracker_name, sim_number, tracker_type_id) VALUES ('A1', '0000', 'Truck', '5551234', 3), ('B2', '0000', 'Bus', '5559876', 5)");
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentCulture = m_Culture;
			m_Database.Dispose();
		}

		private void Sql(string sql, params object[] values) { m_Database.Sql(sql, values); }

		private static ClsLocationInfo Fix(string id, DateTime time, double speed, double latitude = 22.5)
		{
			var info = new ClsLocationInfo { TrackerID = id };
			info.GpsInfo.GPSTime = time;
			info.GpsInfo.Speed = speed;
			info.GpsInfo.Latitude = latitude;
			info.GpsInfo.Longitude = 114.25;
			// Only a fix with speed 7 is invalid, so a test marks an invalid fix by its speed.
			info.GpsInfo.GPSValid = speed != 7;
			info.DeviceState.TrackerState = "0102";
			info.DeviceState.Voltage1 = 12.5;
			info.DeviceState.Voltage2 = 3;
			return info;
		}

		/// <summary>Stores fixes into the history, with RecvTime = GPSTime (the order getDistanceInfo reads them in).</summary>
		private void History(string id, params double[] speeds)
		{
			for (int i = 0; i < speeds.Length; i++)
				Assert.True(m_Db.saveGpsInfoToHistoryTable(Fix(id, Day.AddHours(10).AddMinutes(10 * i), speeds[i], 22.5 + i / 100.0)));
			// Applies to every row in the table, including those saved earlier.
			Sql("UPDATE TBLHistory SET RecvTime = GPSTime");
		}

		private static ClsAlarmInfo Alarm(string id, EnumAlarm alarm, int hour)
		{
			var info = new ClsAlarmInfo { TrackerId = id };
			info.DeviceState.Alarm = alarm;
			info.GPSInfo.GPSTime = info.GPSInfo.ReceivedTime = Day.AddHours(hour);
			return info;
		}

		[Fact]
		public void UserLogsInAndChangesPassword()
		{
			Sql("INSERT INTO user_info (loginname, usepassword, power, email) VALUES ('admin', @p0, 2, 'a@b.c')", Program.MD5("secret", 32));
			LoginUser user = m_Db.checkLoginUserNamePassword("admin", "secret");
			Assert.Equal(new object[] { "admin", 2, "a@b.c" }, new object[] { user.UserID, user.Power, user.Email });
			Assert.Null(m_Db.checkLoginUserNamePassword("admin", "wrong"));
			Assert.False(m_Db.updateNewPassword("admin", "new", "wrong"));
			Assert.True(m_Db.updateNewPassword("admin", "new", "secret"));
			Assert.NotNull(m_Db.checkLoginUserNamePassword("admin", "new"));
		}

		[Fact]
		public void PositionsGoToHistoryAndLastLocation()
		{
			History("A1", 50, 7, 60);
			Assert.True(m_Db.saveGpsInfoToLastTable(Fix("A1", Day, 50)));
			Assert.True(m_Db.saveGpsInfoToLastTable(Fix("A1", Day.AddHours(1), 80)));   // an update: COUNT is read as Jet's Int32
			Assert.True(m_Db.saveGpsInfoToLastTable(Fix("B2", Day, 10)));
			// B2 gets the latest RecvTime, which getLastLocationInfo then returns.
			Sql("UPDATE TBLLastLocation SET RecvTime = '2030-01-01 00:00:00' WHERE TrackerID = 'B2'");

			var last = m_Db.getLastTrackerInfo();
			Assert.Equal(new[] { "Bus", "Truck" }, last.Select(l => l.DeviceState.TrackerName));
			Assert.Equal(new object[] { 80.0, Day.AddHours(1), true, true }, new object[] { last[1].GpsInfo.Speed, last[1].GpsInfo.GPSTime, last[1].DeviceState.Input1, last[1].DeviceState.Output2 });
			Assert.Equal("B2", m_Db.getLastLocationInfo().TrackerID);
			// Read by id, all three fixes come back newest first. Read by name with the other
			// flags, the invalid speed-7 fix is left out and the order is oldest first.
			Assert.Equal(new[] { 60.0, 7, 50 }, m_Db.getHistoryTrackerInfo("A1", "", Day, Day.AddDays(1), false).Select(l => l.GpsInfo.Speed));
			Assert.Equal(new[] { 50.0, 60 }, m_Db.getHistoryTrackerInfo("", "Truck", Day, Day.AddDays(1), true, false).Select(l => l.GpsInfo.Speed));
		}

		[Fact]
		public void DatesCompareInAnyCulture()
		{
			// Rows are saved under en-US and read back under three cultures.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
			foreach (DateTime time in new[] { new DateTime(2023, 12, 10, 10, 0, 0), Day.AddHours(9), Day.AddHours(13) })
				m_Db.saveGpsInfoToHistoryTable(Fix("A1", time, 20));
			foreach (string culture in new[] { "zh-CN", "de-DE", "en-US" })
			{
				Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
				// Only the 09:00 fix lies between 08:00 and 12:00.
				Assert.Equal(new[] { Day.AddHours(9) }, m_Db.getHistoryTrackerInfo("A1", "", Day.AddHours(8), Day.AddHours(12), false).Select(l => l.GpsInfo.GPSTime));
				// The window starts on 5 Dec 2023, so the 10 Dec fix is inside it as well.
				Assert.Equal(3, m_Db.getHistoryTrackerInfo("A1", "", Day.AddMonths(-1), Day.AddDays(1), false).Count);
			}
		}

		[Fact]
		public void AlarmsAreStoredQueriedAndCompleted()
		{
			m_Db.saveAlarmInfoToTable(Alarm("A1", EnumAlarm.SOSButton_Pressed_Input1_Active, 9));
			m_Db.saveAlarmInfoToTable(Alarm("A1", EnumAlarm.OverSpeed, 10));
			m_Db.saveAlarmInfoToTable(Alarm("B2", EnumAlarm.Tow, 11));
			// The two latest alarms, newest first: Tow at 11:00, then OverSpeed at 10:00.
			Assert.Equal(new[] { "Tow", "OverSpeed" }, m_Db.getLastAlarmInfo(2).Select(a => a.DeviceState.Alarm.ToString()));

			m_Db.completeAlarm("A1");
			// the alarms asked for, and the uncompleted ones of the time, each once
			var found = m_Db.queryAlarmInfo("A1", "", EnumAlarm.OverSpeed, Day, Day.AddDays(1));
			Assert.Equal(new[] { "Bus:Tow:False", "Truck:OverSpeed:True" }, found.Select(a => a.TrackerName + ":" + a.DeviceState.Alarm + ":" + a.Completed));
			// Only the 09:00 alarm falls between 09:00 and 09:30.
			Assert.Single(m_Db.queryAlarmInfo("", "Truck", EnumAlarm.NoAlarm, Day.AddHours(9), Day.AddHours(9.5)));
		}

		[Fact]
		public void DevicesAreFoundByIdNameAndSim()
		{
			Assert.Equal(EnumDeviceType.GT60, m_Db.getDeviceInfo("A1").DeviceType);
			Assert.Equal("B2", m_Db.getDeviceInfoByName("Bus").DeviceID);
			// The stored 5551234 is found from a number that ends with it.
			Assert.Equal("Truck", m_Db.getDeviceInfoBySIMNumber("+8613805551234").DeviceName);
			Assert.Equal(new[] { "Bus", "Truck" }, m_Db.getAllDeviceInfo().Select(d => d.DeviceName));
			Assert.Equal(2, m_Db.getDeviceInfo(new[] { "A1", "B2" }).Count);
		}

		[Fact]
		public void ReportsOfSpeedsStopsJourneysAndCalculations()
		{
			History("A1", 50, 70, 0, 0, 60, 120);   // 10:00 .. 10:50; stopped 10:20 - 10:40
			Assert.Equal(new[] { 2, 0, 2, 1, 0, 1 }, m_Db.getSpeedDistributingInfo("A1", Day, Day.AddDays(1)).Select(s => s.Total));

			var park = m_Db.getPartInfo(Day, Day.AddDays(1), new string[0], "A1", 5).Single();
			// The stop runs from 10:20 to 10:40 at the third fix's latitude, 22.52.
			Assert.Equal(new object[] { Day.AddMinutes(620), Day.AddMinutes(640), 22.52 }, new object[] { park.Startime, park.EndTime, park.Latitude });

			var journey = m_Db.getDistanceInfo("A1", Day, Day.AddDays(1)).First();
			Assert.Equal(new[] { Day.AddHours(10), Day.AddMinutes(620) }, new[] { journey.Startime, journey.EndTime });
			// The journey ends at 10:20, when the speed drops to 0. Its average, 60, is that of
			// the 50 and 70 fixes.
			Assert.Equal(new[] { "22.5,114.25", "22.52,114.25", "60", "1.1132" }, new[] { journey.StartLatLng, journey.EndLatLng, journey.AverageSpeed, journey.Distance });

			var values = m_Db.allCalculateList(Day, Day.AddDays(1), "U1*2+U2/2", new[] { "A1" });
			// One value per fix. The first is the 10:50 fix (latitude 22.55): 12.5·2 + 3/2 = 26.5.
			Assert.Equal(new object[] { 6, 26.5, Day.AddMinutes(650), 22.55 }, new object[] { values.Count, values[0].Value, values[0].Time, values[0].Latitude });
		}

		[Fact]
		public void CellTowerPositionsAreCachedForAMonth()
		{
			var info = new ClsLocationInfo { BaseID = "460-0-1-2", BaseCountryCode = "460", GSMBaseInfo = new ClsGSMLocationInfo { Latitude = 22.5, Longitude = 114, Accuracy = 500 } };
			Assert.Equal(1, m_Db.saveBaseIDInfoToBaseInfoDatabase(info));
			info.GSMBaseInfo.Latitude = 23;
			// Saving a fresh BaseID again leaves its row as it was, so the latitude stays 22.5.
			m_Db.saveBaseIDInfoToBaseInfoDatabase(info);
			Assert.Equal(new object[] { 22.5, 500, false }, new object[] { m_Db.getBaseIDInfo("460-0-1-2").Latitude, m_Db.getBaseIDInfo("460-0-1-2").Accuracy, m_Db.getBaseIDInfo("460-0-1-2").Uploaded });

			// This writes directly to the cell-tower file, bypassing ClsDatabase.
			MS01Database.SqlIn(Path.Combine(m_Database.Folder, "baseid.db"), "UPDATE TBLBaseIDGSM SET UpdateTime = @p0", DateTime.Now.AddMonths(-2));
			// A row two months old is no longer returned, and the next save stores latitude 23.
			Assert.Null(m_Db.getBaseIDInfo("460-0-1-2"));
			m_Db.saveBaseIDInfoToBaseInfoDatabase(info);
			Assert.Equal(23, m_Db.getBaseIDInfo("460-0-1-2").Latitude);
		}

		[Fact]
		public void ImagesAreStoredListedAndDeleted()
		{
			m_Db.saveImageList("A1", "a.jpg", Day.AddHours(9), 22.5, 114);
			m_Db.saveImageList("A1", "b.jpg", Day.AddHours(10), 22.6, 114);
			m_Db.delImageList("A1", new[] { "a.jpg" });
			var list = m_Db.getImageList("A1", Day, Day.AddDays(1));
			Assert.Equal(new object[] { "b.jpg", Day.AddHours(10), 22.6 }, new object[] { list.Single().ImageName, list[0].GPSDateTime, list[0].Latitude });

			byte[] png;
			using (var bitmap = new System.Drawing.Bitmap(4, 3))
			using (var stream = new MemoryStream())
			{
				bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				png = stream.ToArray();
			}
			m_Db.saveImage(png, "A1", "png", "c.png", Day, 22.5, 114);
			m_Db.saveAlarmInfoToTable(Alarm("A1", EnumAlarm.PictureTaken, 9));
			// The PictureTaken alarm is given the stored image's name and bytes. The 4×3 bitmap is
			// read back through it below.
			Sql("UPDATE TBLAlarm SET FileName = 'c.png', DownloadImg = (SELECT IMGDATA FROM TBLImageOp)");
			var photo = m_Db.getPhotoList("A1", "", Day, Day.AddDays(1)).Single();
			Assert.Equal(new object[] { "c.png", "Truck", 4, 3 }, new object[] { photo.FileName, photo.TrackerName, photo.ImageData.Width, m_Db.getImage(photo.ID.ToString()).Height });
			m_Db.deleteImages(new[] { photo.ID.ToString() });
			Assert.Empty(m_Db.getPhotoList("", "", Day, Day.AddDays(1)));
		}

		[Fact]
		public void HistoryIsBackedUpDeletedAndReloaded()
		{
			History("A1", 50, 60);
			History("B2", 30);
			string backup = Path.Combine(m_Database.Folder, "backup.mdb");
			// An empty file, into which the main database's TBLHistory definitions are copied.
			File.Create(backup).Dispose();
			using (var conn = new SqliteConnection("Data Source=" + Path.Combine(m_Database.Folder, "valrevio.db")))   // the template: the main database's TBLHistory
			using (var cmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE tbl_name = 'TBLHistory' ORDER BY type DESC", conn))
			{
				conn.Open();
				using (var reader = cmd.ExecuteReader())
					while (reader.Read())
						MS01Database.SqlIn(backup, reader.GetString(0));
			}
			try
			{
				Assert.True(m_Db.backupHistoryDB(Day, Day.AddDays(1), "A1", "", backup));
				// Deleting by name removes only Truck's (A1's) rows; B2 keeps its one.
				m_Db.deleteHistoryDB(Day, Day.AddDays(1), "", "Truck");
				Assert.Empty(m_Db.getHistoryTrackerInfo("A1", "", Day, Day.AddDays(1), false));
				Assert.Single(m_Db.getHistoryTrackerInfo("B2", "", Day, Day.AddDays(1), false));
				Assert.True(m_Db.reloadFromBackupDB(backup));
				Assert.Equal(new[] { 50.0, 60 }, m_Db.getHistoryTrackerInfo("A1", "", Day, Day.AddDays(1), false, false).Select(l => l.GpsInfo.Speed));
			}
			finally
			{
				// Pooled SQLite connections would otherwise keep the folder's files open when the
				// database is disposed.
				SqliteConnection.ClearAllPools();
			}
		}
	}
}
