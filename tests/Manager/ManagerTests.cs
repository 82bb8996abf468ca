/*
 * Drives the settings window end to end over a fresh database for each test. The constructor sets
 * the program's globals, builds the main window and a settings window, and points that window's
 * table adapters at the test database. Each test opens one page through the main window, then
 * fills grids and boxes it reaches by reflection. It clicks buttons while Dialogs.Answer replies
 * to every message box and collects their texts. Results are checked in the program's globals, in
 * the database through SQL, or on the controls. The helpers all act on m_Manager, which NewManager
 * replaces, and Dispose releases the settings window, the main window and the database in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DataStructure;
using VALREVIO;
using VALREVIO.Forms;
using VALREVIO.Resources;
using Xunit;

namespace Tests.Manager
{
	/// <summary>
	/// The settings window as the program opens it (FrmMain's Manager menus: ShowFrmManager at a page) over a fresh
	/// database, driven through its grids, buttons and boxes; its message boxes answered Yes.
	/// </summary>
	[Collection("Tracker listener")]
	public class ManagerTests : IDisposable
	{
		readonly MS01Database m_Database = new MS01Database();
		readonly FrmMain m_Main;
		FrmManager m_Manager;

		public ManagerTests()
		{
			// Set first, because the login check on the next line goes through Program.g_DataBase.
			Program.g_DataBase = m_Database.Db;
			// Every test starts as this administrator; the login-user test later makes a
			// non-administrator the current user.
			Program.g_LoginUser = Program.g_DataBase.checkLoginUserNamePassword("admin", "admin123");
			Program.g_intGTVTListeningPort = 8510;   // the listening-port box takes up to 32575
			Program.g_frmMain = m_Main = new FrmMain();
			NewManager();
		}

		public void Dispose()
		{
			m_Manager.Dispose();
			m_Main.Dispose();
			// Cleared so no later code reaches a main window that has already been disposed.
			Program.g_frmMain = null;
			m_Database.Dispose();
		}

		/// <summary>The settings window as the start makes it, its table adapters on the test's database.</summary>
		void NewManager()
		{
			Program.g_frmManager = m_Manager = new FrmManager();
			// Each private field whose type name ends in TableAdapter gets its non-public
			// Connection pointed at valrevio.db in the test database's folder. Every settings
			// window must be made here, or its adapters would not be repointed.
			foreach (FieldInfo f in typeof(FrmManager).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType.Name.EndsWith("TableAdapter")))
				((System.Data.Common.DbConnection)f.FieldType.GetProperty("Connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f.GetValue(m_Manager))).ConnectionString
					= "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(m_Database.Folder, "valrevio.db");
		}

		/// <summary>A control of the settings window (or of another form).</summary>
		T Field<T>(string name, Form form = null)
		{
			// With no form given, the current settings window is searched.
			form = form ?? m_Manager;
			FieldInfo field = form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			// The field name is the assertion message, so a missing control fails with its name.
			Assert.True(field != null, name);
			return (T)field.GetValue(form);
		}

		/// <summary>Clicks the control and answers the message boxes it shows (Yes where asked): their texts.</summary>
		static List<string> Click(object button)
		{
			bool done;
			// Tool strip items and buttons have different PerformClick methods, so one is chosen
			// by type; any other control fails the cast. The done flag is not looked at.
			return Dialogs.Answer(f => { }, () => { if (button is ToolStripItem t) t.PerformClick(); else ((Button)button).PerformClick(); return true; }, out done);
		}

		/// <summary>Types into a grid's cell (a combo box cell: picks the item at that index) and commits it.</summary>
		static void Type(DataGridView grid, int row, int column, string text)
		{
			grid.CurrentCell = grid.Rows[row].Cells[column];
			grid.BeginEdit(false);
			// In a combo box cell the text is parsed as an index, so "3" picks the fourth item;
			// non-numeric text there throws.
			if (grid.EditingControl is ComboBox combo) combo.SelectedIndex = int.Parse(text); else grid.EditingControl.Text = text;
			grid.EndEdit();
		}

		/// <summary>Adds a row with the grid's Add button and types the texts into it.</summary>
		void Add(DataGridView grid, string add, params string[] texts)
		{
			Field<ToolStripButton>(add).PerformClick();
			// Text i goes into column i of the last row, the one the Add button appended; five
			// texts fill columns 0 to 4.
			for (int i = 0; i < texts.Length; i++)
				Type(grid, grid.Rows.Count - 1, i, texts[i]);
		}

		/// <summary>Moves the current cell to another row: the row left is checked and saved (its message boxes answered).</summary>
		static List<string> Leave(DataGridView grid, int row)
		{
			bool done;
			return Dialogs.Answer(f => { }, () =>
			{
				grid.CurrentCell = grid.Rows[row].Cells[0];
				// Five message-loop pumps 20 ms apart let the row-leave checks and saves run
				// inside Answer, so their message boxes are caught.
				for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
				return true;
			}, out done);
		}

		object Sql(string sql) { return m_Database.Sql(sql); }

		[Fact]
		public void DevicesAreAddedEditedAndDeletedWithTheirChecks()
		{
			// Opens the device page. Each Add below fills ID, password, SIM number, type index and
			// name.
			m_Main.ShowFrmManager(m_Manager.pagDevice);
			DataGridView grid = Field<DataGridView>("grvTrackerInfo");
			Add(grid, "butAddNewTracker", "1234567890", "123456", "13800138000", "3", "Truck");
			Add(grid, "butAddNewTracker", "5678901234", "654321", "+8613900139000", "5", "Bus");
			Add(grid, "butAddNewTracker", "7777777", "777777", "5557777", "1", "Van");
			// Leaving rows saves them; the next two lines rename the first tracker and then save
			// it by leaving it.
			Leave(grid, 0);
			Type(grid, 0, 4, "Lorry");
			Leave(grid, 1);
			grid.ClearSelection();
			grid.Rows[2].Selected = true;
			// Only the third row is selected; the confirmation is answered Yes, so two trackers
			// remain.
			Assert.Equal(new[] { WinFormResource.SureToDeleteTrackerInfo }, Click(Field<ToolStripButton>("butDeleteTracker")));

			// After the deletion this invalid row sits at index 2. Its ID has letters and its
			// password has four characters.
			Add(grid, "butAddNewTracker", "12AB", "1234");
			Leave(grid, 0);
			Assert.Equal(WinFormResource.TrackerIDMustBeDigit, grid.Rows[2].Cells[0].ErrorText);
			// The row's error text starts with each failed check's message, joined by "; ", in
			// this order.
			Assert.StartsWith(WinFormResource.TrackerIDMustBeDigit + "; " + WinFormResource.UnitPasswordMustBe6Digit + "; " + WinFormResource.SIMNumberWrong, grid.Rows[2].ErrorText);
			// Only the two saved trackers are stored, the first with its new name; the type names
			// come from the joined tracker_type table.
			Assert.Equal("1234567890 Lorry GT60,5678901234 Bus MT88", Sql("SELECT group_concat(tracker_id || ' ' || tracker_name || ' ' || gpstype) FROM tracker_info JOIN tracker_type ON tracker_type.id = tracker_type_id"));
			m_Main.RefreshDeviceList();
			// The main window's device grid, refreshed from the database, shows the same two
			// trackers.
			Assert.Equal(2, Field<DataGridView>("grvTracker", m_Main).Rows.Count);
		}

		[Fact]
		public void LoginUsersAreAdministeredByAdministratorsOnly()
		{
			m_Main.ShowFrmManager(m_Manager.pagLoginUser);
			DataGridView grid = Field<DataGridView>("grvLoginUser");
			// The administrator is row 0, so the two new users are rows 1 and 2; bob's email has
			// no domain suffix.
			Add(grid, "butAddLoginUser", "bob", "secret1", "0", "bob@example");
			Add(grid, "butAddLoginUser", "eve", "pass22", "0", "eve@example.com");
			Leave(grid, 0);
			Assert.Equal(WinFormResource.EmailAddressWrong, grid.Rows[1].Cells[3].ErrorText);
			// The corrected email is saved when the next line leaves the row.
			Type(grid, 1, 3, "bob@example.com");
			Leave(grid, 2);
			Assert.NotNull(Program.g_DataBase.checkLoginUserNamePassword("eve", "pass22"));   // logs in at the next start
			grid.CurrentCell = grid.Rows[0].Cells[1];   // the administrator's password cell entered and left unchanged
			grid.BeginEdit(false);
			grid.EndEdit();
			Leave(grid, 1);
			// Entering and leaving the administrator's password cell unchanged leaves the stored
			// password still accepted.
			Assert.NotNull(Program.g_DataBase.checkLoginUserNamePassword("admin", "admin123"));
			Program.g_LoginUser = Program.g_DataBase.checkLoginUserNamePassword("bob", "secret1");
			// bob has power 0, the value typed into his third column.
			Assert.Equal(0, Program.g_LoginUser.Power);

			m_Manager.Dispose();
			// A fresh settings window is built while the non-administrator is the current user.
			NewManager();
			m_Main.ShowFrmManager(m_Manager.pagLoginUser);
			m_Main.ShowFrmManager(m_Manager.pagLoginUser);
			// Even when asked twice, the login-user page is not among the tabs and is not the
			// selected one.
			Assert.DoesNotContain(m_Manager.pagLoginUser, m_Manager.tabManager.TabPages.Cast<TabPage>());
			Assert.NotSame(m_Manager.pagLoginUser, m_Manager.tabManager.SelectedTab);
		}

		/// <summary>A free port the listening-port box takes (up to 32575).</summary>
		static int FreePort()
		{
			for (Random random = new Random(); ; )
			{
				// Tries random ports from 20000 to 31999 until one can be bound and released.
				TcpListener l = new TcpListener(IPAddress.Any, random.Next(20000, 32000));
				try { l.Start(); l.Stop(); return ((IPEndPoint)l.LocalEndpoint).Port; }
				catch (SocketException) { }
			}
		}

		[Fact]
		public void ListeningStartsAndStopsAndTheModemPortOpensByItsName()
		{
			m_Main.ShowFrmManager(m_Manager.pagCommunication);
			Button startStop = Field<Button>("butStartStopListeningPort");
			// Another listener holds this port, so the settings window's start must fail on it.
			TcpListener other = new TcpListener(IPAddress.Any, FreePort());
			other.Start();
			try
			{
				Field<NumericUpDown>("updListeningPort").Value = ((IPEndPoint)other.LocalEndpoint).Port;
				Assert.Equal(new[] { WinFormResource.OpenPortFailed }, Click(startStop));   // the port in use
				Assert.False(Program.g_bolGTVTAlreadyListen);
				// After the failure the listening flag stays off and the button still offers
				// Start.
				Assert.Equal(WinFormResource.Start, startStop.Text);
			}
			finally { other.Stop(); }
			int port = FreePort();
			Field<NumericUpDown>("updListeningPort").Value = port;
			// Starting on a free port shows no message box; the button turns to Stop and the
			// status bar names the port.
			Assert.Empty(Click(startStop));
			Assert.Equal(WinFormResource.Stop, startStop.Text);
			Assert.Equal(WinFormResource.Listening + " " + port, Field<ToolStripStatusLabel>("lblGPRSPort", m_Main).Text);
			using (TcpClient tracker = new TcpClient())
				tracker.Connect("127.0.0.1", port);
			Click(startStop);
			Assert.False(Program.g_bolGTVTAlreadyListen);
			Assert.Equal(WinFormResource.Stop, Field<ToolStripStatusLabel>("lblGPRSPort", m_Main).Text);
			// After the second click the port refuses connections.
			Assert.Throws<SocketException>(() => new TcpClient().Connect("127.0.0.1", port));

			using (new RT200Modem.Modem(Environment.CurrentDirectory, 97))   // the modem stand-in: COM97 in the working directory
			{
				// Refresh fills the port list so COM97 can be picked.
				Click(Field<Button>("bufRefreshCOM"));
				ComboBox ports = Field<ComboBox>("cmbCOMList");
				ports.SelectedItem = "COM97";
				Click(Field<Button>("butOpenCloseCOMPort"));
				// The same button toggles: the first click opens the port and the second closes
				// it.
				Assert.True(Program.g_RT200Comm.COMClass.IsOpen);
				Click(Field<Button>("butOpenCloseCOMPort"));
				Assert.False(Program.g_RT200Comm.COMClass.IsOpen);
			}
		}

		[Fact]
		public void OptionsAreReadBackAtTheNextStartAndIdleTrackersLeaveTheMap()
		{
			// Every public static g_ field of type bool, int or string is recorded so it can be
			// restored.
			FieldInfo[] settings = typeof(Program).GetFields(BindingFlags.Public | BindingFlags.Static)
				.Where(f => f.Name.StartsWith("g_") && (f.FieldType == typeof(bool) || f.FieldType == typeof(int) || f.FieldType == typeof(string))).ToArray();
			object[] before = settings.Select(f => f.GetValue(null)).ToArray();
			string option = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Option.xml");
			try
			{
				m_Main.ShowFrmManager(m_Manager.pagOption);
				// Language index 1 is read back below as "tw".
				Field<ComboBox>("cmbLanguage").SelectedIndex = 1;
				foreach (string box in new[] { "chkAutoShowLocationDataComming", "chkNoVoice", "chkAutoRemoveTrackerOnMap", "chkAutoLogin", "chkTraySettings", "chkNotOnlineUpgrade", "chkCompressDB" })
					Field<CheckBox>(box).Checked = true;
				Field<CheckBox>("chkAutoShowLocationWhenAlarmComming").Checked = Field<CheckBox>("chkShowSMSComming").Checked = false;
				Field<NumericUpDown>("updRemoveTimeLong").Value = 5;
				Assert.Equal(new[] { WinFormResource.SettingsSaved }, Click(Field<Button>("butOptionAccept")));
				// The globals are reset, so the values asserted next can only come from the
				// Option.xml just written.
				for (int i = 0; i < settings.Length; i++) settings[i].SetValue(null, before[i]);

				Program.LoadModuleValueFromXML();
				Assert.Equal("tw", Program.g_strLanguage);
				// The expected values pair with the check boxes above: the two cleared boxes
				// (alarm location and SMS) read back false.
				Assert.Equal(new[] { true, false, true, true, true, true, true, false }, new[] { Program.g_bolShowDeviceOnMapWhenDataComming, Program.g_bolShowDeviceOnMapWhenAlarmComming,
					Program.g_bolNoVoice, Program.g_bolRemoveDeviceFromMap, Program.g_bolAutoLogin, Program.g_bolNotOnlineUpgrade, Program.g_bolCompactDababase, Program.g_bolShowSMSComming });
				Assert.Equal(5, Program.g_intRemoveDeviceFromMapTimer);
				Assert.NotNull(Program.g_DataBase.checkLoginUserMD5Password(Program.g_strDefaultUserID, Program.g_strDefaultPwdMD5));   // the auto-login
				File.Delete(option);
				Directory.CreateDirectory(option);   // Option.xml cannot be written
				// With Option.xml a directory, saving fails and reports this message.
				Assert.Equal(new[] { WinFormResource.SaveTrackerInfoDBError }, Click(Field<Button>("butOptionAccept")));

				var map = new DotSpatial.Controls.Map();
				var mw = new VALREVIO.Map.MWControl(map);
				mw.showDeviceInMap(new ClsLocationInfo { TrackerID = "1234567890" }, new ClsDeviceInfo { DeviceID = "1234567890", DeviceName = "Truck" });
				int shown = map.MapFrame.DrawingLayers.Count;
				// Program.g_intRemoveDeviceFromMapTimer is 5 here, so a marker is kept 4 minutes
				// ahead and removed 5 minutes ahead.
				mw.removeIdleDevices(DateTime.Now.AddMinutes(4));
				Assert.Equal(shown, map.MapFrame.DrawingLayers.Count);
				mw.removeIdleDevices(DateTime.Now.AddMinutes(5));
				Assert.Equal(shown - 2, map.MapFrame.DrawingLayers.Count);   // the marker and its label
			}
			finally
			{
				// Runs on failure too: Option.xml is removed whether it is a file or a directory,
				// and the recorded globals are restored.
				if (Directory.Exists(option)) Directory.Delete(option);
				File.Delete(option);
				for (int i = 0; i < settings.Length; i++) settings[i].SetValue(null, before[i]);
			}
		}

		[Fact]
		public void UserDefinedAlarmsStatesAndCalculationsAreCheckedAndFollowed()
		{
			m_Main.ShowFrmManager(m_Manager.pagUserDefine);
			TabControl pages = Field<TabControl>("tabUserDefine");
			DataGridView alarms = Field<DataGridView>("grvAlarmDefine"), states = Field<DataGridView>("grvState"), calculations = Field<DataGridView>("grvCalculateDefine");
			pages.SelectedTab = Field<TabPage>("pagDefineAlarm");
			// Lets the page switch run before rows are added to the alarm grid.
			Application.DoEvents();
			// The first column is a combo index and the second a condition on U1.
			Add(alarms, "btnAddAlarmDefine", "0", "U1>3");
			Add(alarms, "btnAddAlarmDefine", "1", "U1<1");
			Assert.Equal(new[] { WinFormResource.SureSaveAllChanges }, Click(Field<ToolStripButton>("btnSaveAlarmDefine")));
			Assert.Equal(new[] { 1, 9 }, Program.g_UserDefineAlarmDic.Values.Select(a => (int)a.Alarm));   // SOS button pressed, released
			Assert.Equal(AlarmResource.SOSButton_Released_Input1_InActive, Program.getAlarmStringFromAlarmType(Program.g_UserDefineAlarmDic[9].Alarm));

			pages.SelectedTab = Field<TabPage>("pagStateDefine");
			// The first column is a combo index; indexes 5 and 6 appear below as bit indexes 8 and
			// 9.
			Add(states, "btnAddStateDefine", "5", "Door", "Open", "Closed");
			Add(states, "btnAddStateDefine", "6", "Engine", "On", "Off");
			Leave(states, 0);
			Assert.Equal(new[] { "8 Door Open", "9 Engine On" }, Program.g_UserDefineStateList.Select(d => d.BitIndex + " " + d.Expression + " " + d.Ture_Exp));
			states.ClearSelection();
			states.Rows[1].Selected = true;
			// Deleting the selected second row leaves only the Door state in the list.
			Click(Field<ToolStripButton>("btnDelStateDefine"));
			Assert.Equal(new[] { "Door" }, Program.g_UserDefineStateList.Select(d => d.Expression));

			pages.SelectedTab = Field<TabPage>("pagADCalculate");
			Add(calculations, "btnAddCalDefine", "Fuel", "U1*2+U2");
			Assert.Equal(new[] { WinFormResource.SureSaveAllChanges, WinFormResource.UpdateError }, Click(Field<ToolStripButton>("btnSaveCalDefine")));   // no Display yet
			calculations.CurrentCell = calculations.Rows[0].Cells[2];
			calculations.BeginEdit(false);
			((ComboBox)calculations.EditingControl).SelectedIndex = 1;   // Display chosen, then Save clicked
			Assert.Equal(new[] { WinFormResource.SureSaveAllChanges }, Click(Field<ToolStripButton>("btnSaveCalDefine")));
			// Display is set at once to index 1, and the expression has an unbalanced parenthesis.
			Add(calculations, "btnAddCalDefine", "Load", "(U3-1", "1");
			Leave(calculations, 0);
			Assert.NotEqual("", calculations.Rows[1].ErrorText);   // the malformed expression refused with the calculator's message
			// Only Fuel is kept, with display type 1; the refused row never reaches the list.
			Assert.Equal(new[] { "Fuel U1*2+U2 1" }, Program.g_UserDefineCalculateList.Select(c => c.Expression + " " + c.Calculate + " " + c.ShowType));
		}
	}
}
