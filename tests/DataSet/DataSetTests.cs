using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;
using VALREVIO;
using VALREVIO.valrevioDataSetTableAdapters;
using Xunit;

namespace Tests.DataSet
{
	/// <summary>
	/// The typed DataSet as FrmManager uses it: its tables filled from and written back to a main database made from
	/// 002_ms01/Data/valrevio.sql, through the TableAdapters over the Jet stand-in.
	/// </summary>
	public class DataSetTests : IDisposable
	{
		/// <summary>
		/// A fresh file for each test, deleted in Dispose.
		/// </summary>
		private readonly string m_File = Path.Combine(Path.GetTempPath(), "valrevio-" + Guid.NewGuid() + ".db");
		private readonly string m_Connection;

		public DataSetTests()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "002_ms01/Data/valrevio.sql")))
				dir = Path.GetDirectoryName(dir.TrimEnd('/'));
			using (var sqlite = new SqliteConnection("Data Source=" + m_File))
			using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(dir, "002_ms01/Data/valrevio.sql")), sqlite))
			{
				sqlite.Open();
				// The whole script runs as a single command.
				command.ExecuteNonQuery();
			}
			// The same SQLite file, given as a Jet OLE DB connection string, the form the adapters
			// and ClsDatabase take.
			m_Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_File;
		}

		public void Dispose()
		{
			File.Delete(m_File);
		}

		/// <summary>FrmManager's tracker list: a tracker added, changed and deleted in the grid reaches the database.</summary>
		[Fact]
		public void TrackersRoundTripThroughTheDatabase()
		{
			var adapter = new tracker_infoTableAdapter();
			adapter.Connection.ConnectionString = m_Connection;
			var types = new tracker_typeTableAdapter();
			types.Connection = adapter.Connection;
			var ds = new valrevioDataSet();
			types.Fill(ds.tracker_type);
			adapter.Fill(ds.tracker_info);
			var row = (valrevioDataSet.tracker_infoRow)ds.tracker_info.NewRow();
			row.tracker_id = "353451000123456";
			row.tracker_password = "0000";
			// The sixth type row. Read back at 704 as MT88.
			row.tracker_type_id = ds.tracker_type[5].id;
			row.o_date = new DateTime(2024, 5, 6, 7, 8, 9);
			ds.tracker_info.Rows.Add(row);
			adapter.Update(ds.tracker_info);

			var read = new valrevioDataSet();
			adapter.Fill(read.tracker_info);
			Assert.Equal(1, read.tracker_info.Count);
			// The id the database generated is the one the inserted row now holds.
			Assert.Equal(row.id, read.tracker_info[0].id);
			Assert.Equal("MT88", ((valrevioDataSet.tracker_typeRow)ds.tracker_type.Rows.Find(read.tracker_info[0].tracker_type_id)).gpstype);
			Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), read.tracker_info[0].o_date);
			// sim_number was never set, so it is stored as NULL.
			Assert.True(read.tracker_info[0].Issim_numberNull());

			read.tracker_info[0].tracker_name = "Truck 7";
			adapter.Update(read.tracker_info);
			// Refilled, the table holds what the database has now.
			adapter.Fill(ds.tracker_info);
			Assert.Equal("Truck 7", ds.tracker_info[0].tracker_name);

			ds.tracker_info[0].Delete();
			adapter.Update(ds.tracker_info);
			adapter.Fill(read.tracker_info);
			Assert.Equal(0, read.tracker_info.Count);
		}

		/// <summary>A tracker id already in the list is refused by the database, as FrmManager's save expects.</summary>
		[Fact]
		public void ASecondTrackerWithTheSameIdIsRefused()
		{
			var adapter = new tracker_infoTableAdapter();
			adapter.Connection.ConnectionString = m_Connection;
			var ds = new valrevioDataSet();
			foreach (string name in new[] { "a", "b" })
				ds.tracker_info.Rows.Add(null, "353451000123456", "0000", name);
			Assert.ThrowsAny<DbException>(() => adapter.Update(ds.tracker_info));
		}

		/// <summary>FrmManager's login users: a user saved with a power reads back with that permission (permissions_user_info).</summary>
		[Fact]
		public void LoginUsersKeepTheirPermission()
		{
			var adapter = new user_infoTableAdapter();
			adapter.Connection.ConnectionString = m_Connection;
			var permissions = new permissionsTableAdapter();
			permissions.Connection = adapter.Connection;
			var ds = new valrevioDataSet();
			permissions.Fill(ds.permissions);
			adapter.Fill(ds.user_info);
			// Power 1, the key of the permission row read back as "Administrator".
			ds.user_info.Rows.Add(null, "admin", "21232F297A57A5A743894A0E4A801FC3", null, 1, "admin@example.com");
			adapter.Update(ds.user_info);

			var read = new valrevioDataSet();
			permissions.Fill(read.permissions);
			adapter.Fill(read.user_info);
			Assert.Equal("Administrator", read.user_info[0].permissionsRow.permission);
			// The relation also works in reverse: the permission row lists this user among its
			// children.
			Assert.Equal(read.user_info[0], ((valrevioDataSet.permissionsRow)read.permissions.Rows.Find(1)).Getuser_infoRows()[0]);
		}

		/// <summary>
		/// A tracker, a login user (its password as FrmManager's grid stores it, Program.MD5) and a state definition saved
		/// through FrmManager's adapters are what ClsDatabase finds: the device lookups and list, the login, the definitions.
		/// </summary>
		[Fact]
		public void WhatFrmManagerSavesIsWhatClsDatabaseReads()
		{
			var trackers = new tracker_infoTableAdapter();
			trackers.Connection.ConnectionString = m_Connection;
			var users = new user_infoTableAdapter();
			users.Connection = trackers.Connection;
			var states = new state_exp_defineTableAdapter();
			states.Connection = trackers.Connection;
			var ds = new valrevioDataSet();
			ds.tracker_info.Rows.Add(null, "353451000123456", "0000", "Truck", 5, "13805551234");
			// Stored as Program.MD5 with 32, the form the login check compares against.
			ds.user_info.Rows.Add(null, "admin", Program.MD5("secret", 32), null, 1, "admin@example.com");
			ds.state_exp_define.Rows.Add(null, 8, "S1", 0, "On", "Off");
			trackers.Update(ds.tracker_info);
			users.Update(ds.user_info);
			states.Update(ds.state_exp_define);

			// The same file serves both of ClsDatabase's connections.
			var db = new VALREVIO.Database.ClsDatabase(m_Connection, m_Connection);
			DataStructure.ClsDeviceInfo device = db.getDeviceInfo("353451000123456");
			Assert.Equal(new object[] { "Truck", "0000", "13805551234", DataStructure.EnumDeviceType.MT88 }, new object[] { device.DeviceName, device.DevicePassword, device.DeviceSIMNO, device.DeviceType });
			Assert.Equal("353451000123456", db.getDeviceInfoByName("Truck").DeviceID);
			Assert.Equal(new[] { "Truck" }, db.getAllDeviceInfo().ConvertAll(d => d.DeviceName));
			Assert.Equal(new object[] { "admin", 1 }, new object[] { db.checkLoginUserNamePassword("admin", "secret").UserID, db.checkLoginUserNamePassword("admin", "secret").Power });
			Assert.Equal(new object[] { 8, "S1", "On" }, new object[] { db.getAllStateUserDefine()[0].BitIndex, db.getAllStateUserDefine()[0].Expression, db.getAllStateUserDefine()[0].Ture_Exp });
		}

		/// <summary>
		/// FrmManager's user-defined alarms, states and calculations: after each save it lists the rows with their ids,
		/// which must be the ids the database holds, also for rows added after others were deleted.
		/// </summary>
		[Fact]
		public void DefinitionsKeepTheIdsTheDatabaseHolds()
		{
			var ds = new valrevioDataSet();
			var alarms = new alarm_exp_defineTableAdapter();
			alarms.Connection.ConnectionString = m_Connection;
			var states = new state_exp_defineTableAdapter();
			states.Connection.ConnectionString = m_Connection;
			var calculations = new calculate_infoTableAdapter();
			calculations.Connection.ConnectionString = m_Connection;
			alarms.Fill(ds.alarm_exp_define);
			states.Fill(ds.state_exp_define);
			calculations.Fill(ds.calculate_info);
			ds.alarm_exp_define.Rows.Add(null, 1, "U1>10", 0);
			ds.alarm_exp_define.Rows.Add(null, 2, "U2>10", 0);
			ds.state_exp_define.Rows.Add(null, 8, "S1", 0, "On", "Off");
			ds.calculate_info.Rows.Add(null, "U1*2", "Fuel", 0, 1);
			alarms.Update(ds.alarm_exp_define);
			states.Update(ds.state_exp_define);
			calculations.Update(ds.calculate_info);

			// The first alarm is deleted before another is added, so the new row's id must come
			// from the database, not follow on from the DataSet's rows.
			ds.alarm_exp_define[0].Delete();
			ds.state_exp_define[0].true_exp = "Open";
			ds.calculate_info[0].showtype = 0;
			alarms.Update(ds.alarm_exp_define);
			states.Update(ds.state_exp_define);
			calculations.Update(ds.calculate_info);
			// Refilled first so the DataSet holds the database's rows and ids before the third
			// alarm is added.
			alarms.Fill(ds.alarm_exp_define);
			ds.alarm_exp_define.Rows.Add(null, 3, "U3>10", 0);
			alarms.Update(ds.alarm_exp_define);
			// The ids the DataSet holds after Update; they must match the ones read back.
			int[] saved = { Convert.ToInt32(ds.alarm_exp_define.Rows[0]["alarm_exp_id"]), Convert.ToInt32(ds.alarm_exp_define.Rows[1]["alarm_exp_id"]) };

			var read = new valrevioDataSet();
			alarms.Fill(read.alarm_exp_define);
			states.Fill(read.state_exp_define);
			calculations.Fill(read.calculate_info);
			Assert.Equal(saved, new[] { read.alarm_exp_define[0].alarm_exp_id, read.alarm_exp_define[1].alarm_exp_id });
			// Alarm 1 was deleted, leaving 2 and 3.
			Assert.Equal(new[] { 2, 3 }, new[] { read.alarm_exp_define[0].alarm_id, read.alarm_exp_define[1].alarm_id });
			Assert.Equal("Open", read.state_exp_define.Rows[0]["true_exp"]);
			Assert.Equal(0, read.calculate_info[0].showtype);
		}
	}
}
