/*
 * xUnit tests that run MS01's main window against a fresh database, with Tracker clients
 * connecting to its listener over loopback. The constructor seeds two devices, logs in as admin,
 * gives the listener and web server free ports, points the map file at the test map and shows a
 * new FrmMain; Dispose closes the clients, stops the listener, alarm and web server and resets the
 * statics. Tests drive the window's private controls through Field, raise protected event methods
 * with Raise and use WaitFor to pump messages until the trackers' data reach the window. The
 * Collection attribute keeps them from running in parallel with the other tests of the Tracker
 * listener collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataStructure;
using GPSTracker;
using VALREVIO;
using VALREVIO.Forms;
using Xunit;

namespace Tests.Main
{
	/// <summary>
	/// MS01's main window as the start opens it (FrmMain over a fresh database with two devices, listening on a port of
	/// its own), driven through its controls; the trackers are the tracker stand-in over loopback.
	/// </summary>
	[Collection("Tracker listener")]
	public class MainWindowTests : IDisposable
	{
		readonly MS01Database m_Database = new MS01Database();
		readonly FrmMain m_Main;
		/// <summary>
		/// A free loopback port for each instance, so each test's listener binds its own.
		/// </summary>
		readonly int m_Port = FreePort();
		/// <summary>
		/// Every Tracker opened through Online; Dispose closes them before stopping the listener.
		/// </summary>
		readonly List<Tracker> m_Trackers = new List<Tracker>();

		public MainWindowTests()
		{
			// Seeded before g_DataBase is set; tests use 1234567890 as a GT/VT device and
			// 5678901234 as an MT88 one, and the SIM 5551234 reappears in the SMS check.
			m_Database.Sql("INSERT INTO tracker_info (tracker_id, tracker_password, tracker_name, sim_number, tracker_type_id) VALUES ('1234567890', '000000', 'Truck', '5551234', 3), ('5678901234', '000000', 'Bus', '5559876', 5)");
			Program.g_DataBase = m_Database.Db;
			// The admin login is read from the fresh database; admin123 is also the password the
			// tray test types.
			Program.g_LoginUser = Program.g_DataBase.checkLoginUserNamePassword("admin", "admin123");
			Program.g_intGTVTListeningPort = m_Port;
			// With g_bolGTVTAlreadyListen true, the main window starts listening on m_Port.
			Program.g_bolGTVTAlreadyListen = true;
			Program.g_bolNotOnlineUpgrade = true;
			Program.g_intWebServerPort = FreePort();
			// the windows open StartupPath\Maps\<g_strDotSpatialMapFile>; StartupPath is the test host's folder here
			Program.g_strDotSpatialMapFile = string.Concat(Enumerable.Repeat("..\\", Application.StartupPath.Split('/').Length))
				+ AppDomain.CurrentDomain.BaseDirectory.Trim('/') + "\\Maps\\map.shp";
			Program.g_frmManager = new FrmManager();
			Program.g_frmMain = m_Main = new FrmMain();
			m_Main.Show();
		}

		public void Dispose()
		{
			// The clients close first, then the listener, alarm sound and web server, then the
			// windows and statics.
			foreach (Tracker t in m_Trackers) t.Dispose();
			Program.StopGTVTTcpListener();
			Program.StopAlarm();
			// The web server is reached through FrmMain's own field to stop it.
			Field<Galvovo.WebServer.ClsWebServer>("m_webServer").Stop();
			m_Main.Dispose();
			Program.g_frmManager.Dispose();
			Program.g_frmMain = null;
			// Static tables and names are reset so the next test's window starts without earlier
			// real-time windows and with the default map file name.
			Program.g_frmRealtimeHT.Clear();
			Program.g_strDotSpatialMapFile = "map.shp";
			m_Database.Dispose();
		}

		static int FreePort()
		{
			// Port 0 lets the system choose a free port; the listener is stopped at once and only
			// the number is kept.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		T Field<T>(string name)
		{
			// Public is included so both public and private fields of FrmMain are found.
			return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(m_Main);
		}

		/// <summary>Raises a control's event as Windows Forms does (OnDoubleClick, OnKeyUp, ...).</summary>
		static void Raise(Control control, string on, EventArgs e)
		{
			// GetMethod matches the exact argument type, so OnKeyUp needs a KeyEventArgs and
			// OnCellClick a DataGridViewCellEventArgs.
			control.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		/// <summary>Waits for the window's thread to show what the trackers sent, pumping its messages meanwhile.</summary>
		static void WaitFor(Func<bool> done, int seconds = 15)
		{
			DateTime until = DateTime.Now.AddSeconds(seconds);
			while (!done() && DateTime.Now < until)
			{
				// This loop runs on the thread that owns the forms, so DoEvents processes the
				// window messages queued meanwhile.
				Application.DoEvents();
				Thread.Sleep(20);
			}
			// After the deadline done() is checked once more, and a false result fails the test.
			Assert.True(done());
		}

		/// <summary>A tracker online: a GT/VT one logged in, an MT88 one known by its first report.</summary>
		Tracker Online(string id, bool mt88 = false)
		{
			Tracker t = new Tracker(id, mt88, false);
			m_Trackers.Add(t);
			t.Connect("127.0.0.1", m_Port);
			// An MT88 device has no login step, so its first position report makes it known.
			if (mt88) t.SendPosition(); else t.Login();
			// The wait ends when g_SocketControlHT holds the device ID.
			WaitFor(() => Program.g_SocketControlHT.ContainsKey(id));
			return t;
		}

		DataGridViewRow Row(string id)
		{
			DataGridView grid = Field<DataGridView>("grvTracker");
			// First throws when no row holds the ID.
			return Enumerable.Range(0, grid.Rows.Count).Select(i => grid.Rows[i]).First(r => (string)r.Cells[FrmMain.COL_DEV_DEVICEID].Value == id);
		}

		void Select(string id)
		{
			// Making the row current is how tests choose the device for a double-click or menu
			// action.
			Field<DataGridView>("grvTracker").CurrentCell = Row(id).Cells[FrmMain.COL_DEV_DEVICEID];
		}

		[Fact]
		public void DeviceListShowsStateSelectsAndKeepsASelection()
		{
			Online("1234567890");
			// Refreshing writes Online or Offline into each row's response column.
			Field<ToolStripButton>("butRefreshList").PerformClick();
			Assert.Equal(VALREVIO.Resources.WinFormResource.Online, Row("1234567890").Cells[FrmMain.COL_COMMAND_RESPONSE].Value);
			Assert.Equal(VALREVIO.Resources.WinFormResource.Offline, Row("5678901234").Cells[FrmMain.COL_COMMAND_RESPONSE].Value);
			Field<ToolStripButton>("butSelectAll").PerformClick();
			Assert.True((bool)Row("5678901234").Cells[FrmMain.COL_SELECT].Value && (bool)Row("1234567890").Cells[FrmMain.COL_SELECT].Value);
			Field<ToolStripButton>("butDisSelectAll").PerformClick();
			// Only the bus is checked before saving.
			Row("5678901234").Cells[FrmMain.COL_SELECT].Value = true;

			string file = Path.Combine(m_Database.Folder, "bus.txt");
			Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Selection"));   // where the selection dialogs open, beside the program
			bool ok;
			// One answer serves both the save and the open dialog: it types the path into the
			// editable combo box and accepts.
			Action<Form> saveAs = dialog =>
			{
				ComboBox name = Descendants(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
				name.Text = file;
				((Button)dialog.AcceptButton).PerformClick();
			};
			Dialogs.Answer(saveAs, () => { Field<ToolStripButton>("butSaveSelection").PerformClick(); return true; }, out ok);
			// With only the bus checked, the saved selection is just 5678901234.
			Assert.Equal("5678901234", File.ReadAllText(file));
			Field<ToolStripButton>("butSelectAll").PerformClick();
			Dialogs.Answer(saveAs, () => { Field<ToolStripButton>("butLoadSelection").PerformClick(); return true; }, out ok);
			// Loading replaces the select-all state, so the truck is unchecked again.
			Assert.False((bool)Row("1234567890").Cells[FrmMain.COL_SELECT].Value);
			Assert.True((bool)Row("5678901234").Cells[FrmMain.COL_SELECT].Value);
		}


		static T Get<T>(object o, string name)
		{
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
		}

		/// <summary>Whether the map of the window draws a point at the position (a device's marker, a located point).</summary>
		static bool MapShows(DotSpatial.Controls.Map map, double latitude, double longitude)
		{
			// Only layers with a data set are searched; Y is latitude and X longitude, matched
			// within 1e-5 degrees.
			return map.MapFrame.DrawingLayers.Where(l => l.DataSet != null).SelectMany(l => l.DataSet.Features)
				.Any(f => f.BasicGeometry.Coordinates.Any(c => Math.Abs(c.Y - latitude) < 1e-5 && Math.Abs(c.X - longitude) < 1e-5));
		}

		void Command(bool mt88, bool gprs, string command)
		{
			// The radio buttons pick the device family (radMVT for MT88) and the channel before
			// the command is chosen.
			Field<RadioButton>(mt88 ? "radMVT" : "radGTVT").Checked = true;
			Field<RadioButton>(gprs ? "radSendByGPRS" : "radSendBySMS").Checked = true;
			Field<ComboBox>("cmbCommandList").SelectedItem = command;
		}

		List<string> Send()
		{
			bool ok;
			// The no-op answer leaves the window alone; the messages Dialogs.Answer gathered
			// during the send are returned.
			return Dialogs.Answer(f => { }, () => { Field<Button>("butSendCommand").PerformClick(); return true; }, out ok);
		}

		[Fact]
		public void DoubleClickedDeviceIsShownOnTheMapWithItsStatusAndAddress()
		{
			string data = Path.Combine(m_Database.Folder, "places"), url = "http://127.0.0.1:" + FreePort() + "/";
			// The local geocoding server gets one place near the tracker's position, named Luohu,
			// Shenzhen.
			File.WriteAllLines(data, new[] { "place 22.567 114.098 Luohu, Shenzhen" });
			using (GoogleMapsServer.Server server = new GoogleMapsServer.Server(data, url))
			{
				server.Start();
				// The reverse geocoder is pointed at the local server.
				VALREVIO.Map.ClsGoogleReverseGeocode.ServiceUrl = url + "maps/api/geocode/json";
				Tracker t = Online("1234567890");
				t.SendPosition();
				// The double-click needs a stored last position; a device without one gets
				// DeviceHasNoLocation, as the end of this test checks.
				WaitFor(() => Program.g_DataBase.getLastTrackerInfo("1234567890") != null);
				Select("1234567890");
				Raise(Field<DataGridView>("grvTracker"), "OnDoubleClick", EventArgs.Empty);
				Assert.Equal("1234567890", Field<TextBox>("txtDeviceID").Text);
				Assert.Equal("Truck", Field<TextBox>("txtDeviceName").Text);
				Assert.Equal("22.5671620", Field<TextBox>("txtLatitude").Text);
				Assert.Equal("114.0985020", Field<TextBox>("txtLongitude").Text);
				Assert.Equal(VALREVIO.Resources.Direction.East, Field<TextBox>("txtDirection").Text);
				Assert.Equal("43981", Field<TextBox>("txtJourney").Text);
				Assert.True(MapShows(Field<DotSpatial.Controls.Map>("map1"), 22.567162, 114.098502));
				// The address comes later than the other fields, so it is waited for.
				WaitFor(() => Field<TextBox>("txtLocation").Text == "Luohu, Shenzhen");
			}
			Select("5678901234");   // no position yet
			bool ok;
			List<string> messages = Dialogs.Answer(f => { }, () => { Raise(Field<DataGridView>("grvTracker"), "OnDoubleClick", EventArgs.Empty); return true; }, out ok);
			Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.DeviceHasNoLocation }, messages);
		}

		[Fact]
		public void CommandsGoOutByGprsAndSmsAndAFailedOneIsResent()
		{
			Tracker t = Online("1234567890");
			Row("1234567890").Cells[FrmMain.COL_SELECT].Value = true;
			Command(false, true, VALREVIO.Resources.CommandExpression.SetGPRSInterval);
			Field<TextBox>("txtParam1").Text = "";
			// An empty parameter is refused with ParamError.
			Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.ParamError }, Send());
			Field<TextBox>("txtParam1").Text = "30";
			Send();
			// The parameter 30 goes out as 001E, 30 in four hex digits.
			WaitFor(() => t.Received.Contains("4102 001E"));
			WaitFor(() => ((string)Row("1234567890").Cells[FrmMain.COL_COMMAND_RESPONSE].Value).EndsWith(VALREVIO.Resources.WinFormResource.GRPSCmdOK));

			t.Silent.Add("4101");
			((VALREVIO.Sockets.ClsSocketGTVT)Program.g_SocketControlHT["1234567890"]).m_timCommandTimeout.Interval = 2000;
			Command(false, true, VALREVIO.Resources.CommandExpression.TrackOnDemand);
			Send();
			WaitFor(() => (string)Row("1234567890").Cells[FrmMain.COL_COMMAND_RESPONSE].Value == VALREVIO.Resources.WinFormResource.GPRSCmdTimeout, 40);
			t.Silent.Clear();
			DataGridView grid = Field<DataGridView>("grvTracker");
			// A click in the COL_SEND_SMS cell of the timed-out row sends the command again; with
			// Silent cleared, a second 4101 arrives.
			Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(grid.Columns[FrmMain.COL_SEND_SMS].Index, Row("1234567890").Index));
			WaitFor(() => t.Received.Count(r => r.StartsWith("4101")) >= 2, 30);

			Raise(Field<TabControl>("tabStatusAlarmReport"), "OnKeyUp", new KeyEventArgs(Keys.Control | Keys.H));   // Ctrl+H: a command's text
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmChangeCommandText);

			using (RT200Modem.Modem modem = new RT200Modem.Modem(Environment.CurrentDirectory, 60))
			{
				// The modem is made with number 60, so the program is told to use COM60.
				Program.g_strCOMName = "COM60";
				Assert.True(Program.IniRT200Comm());
				Command(false, false, VALREVIO.Resources.CommandExpression.TrackOnDemand);
				Send();
				WaitFor(() => modem.Sent.Count == 1);
				// The SMS starts with the device's SIM number from tracker_info, 5551234, then #.
				Assert.StartsWith("5551234#", modem.Sent[0]);
				WaitFor(() => (string)Row("1234567890").Cells[FrmMain.COL_COMMAND_RESPONSE].Value == VALREVIO.Resources.WinFormResource.SendSMSSuccess);
				Program.g_RT200Comm.CloseCOMPort();
			}
		}


		/// <summary>A drag on the map with the left button, from one pixel to another.</summary>
		void Drag(int x1, int y1, int x2, int y2)
		{
			DotSpatial.Controls.Map map = Field<DotSpatial.Controls.Map>("map1");
			// Only down and up are raised, so the drag is read from the two points with no moves
			// between.
			Raise(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
			Raise(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
		}

		[Fact]
		public void GeoFencesDrawnOnTheMapGoOutAsTheGeoFenceCommand()
		{
			Tracker gtvt = Online("1234567890");
			Row("1234567890").Cells[FrmMain.COL_SELECT].Value = true;
			Command(false, true, VALREVIO.Resources.CommandExpression.SetGeoFence);
			Field<ToolStripButton>("butDrawGeoFenceOnMap").PerformClick();
			// The rectangle from (100, 200) to (300, 50) fills the fence fields, checked through
			// the lower-left E/W box and the upper-right Y box.
			Drag(100, 200, 300, 50);
			Assert.Equal("E", Field<ComboBox>("cmbLowerLeftEW").Text);
			Assert.NotEqual("", Field<TextBox>("txtUpperRightY").Text);
			Send();
			WaitFor(() => gtvt.Received.Any(r => r.StartsWith("4107 ")));

			Tracker mt88 = Online("5678901234", true);
			Row("1234567890").Cells[FrmMain.COL_SELECT].Value = false;
			Row("5678901234").Cells[FrmMain.COL_SELECT].Value = true;
			Command(true, true, VALREVIO.Resources.CommandExpression.SetGeoFence);
			Field<ToolStripButton>("butMT88DrawGeoFence").PerformClick();
			// A 60-pixel horizontal drag sets a centre and a radius above zero for the MT88
			// circle.
			Drag(200, 150, 260, 150);
			decimal latitude = Field<NumericUpDown>("numCenterY").Value;
			Assert.True(Field<NumericUpDown>("numRadius").Value > 0);
			Send();
			// The centre latitude is matched as 00.000000 in the invariant culture, so 22.5 would
			// appear as 22.500000.
			WaitFor(() => mt88.Received.Any(r => r.Contains(latitude.ToString("00.000000", System.Globalization.CultureInfo.InvariantCulture))));
		}

		[Fact]
		public void AlarmIsListedSoundedShownAndCleared()
		{
			Tracker t = Online("1234567890");
			// The alarm carries this position, which the map must then show.
			t.Latitude = 22.6; t.Longitude = 114.1;
			t.SendAlarm((int)EnumAlarm.SOSButton_Pressed_Input1_Active);
			DataGridView alarms = Field<DataGridView>("grvAlarm");
			WaitFor(() => alarms.Rows.Count == 1);
			Assert.Equal("1234567890", alarms.Rows[0].Cells[0].Value);
			Assert.Contains(Field<ListBox>("lstReport").Items.Cast<string>(), i => i.Contains("Received Alarm from Tracker ID #1234567890#"));
			Assert.True(Program.g_bolAlarmPlaying);
			Assert.True(MapShows(Field<DotSpatial.Controls.Map>("map1"), 22.6, 114.1));
			// The device row's colAlarmImageButton is enabled while the alarm is open.
			DataGridViewImageButtonCell button = (DataGridViewImageButtonCell)Row("1234567890").Cells["colAlarmImageButton"];
			Assert.True(button.Enabled);

			alarms.Rows[0].Selected = true;

			Field<ToolStripMenuItem>("mnuShowAlarmOnMap").PerformClick();
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmAlarmMap);
			DataGridView grid = Field<DataGridView>("grvTracker");
			// Clicking the button cell clears the alarm: the button is disabled, the sound stops
			// and no emergency is left in the database.
			Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(button.ColumnIndex, Row("1234567890").Index));
			Assert.False(button.Enabled);
			Assert.False(Program.g_bolAlarmPlaying);
			Assert.False(Program.g_DataBase.hasEmergencyForAllTracker());

			Program.g_bolNoVoice = true;   // the option: no sound
			t.SendAlarm((int)EnumAlarm.SOSButton_Pressed_Input1_Active);
			WaitFor(() => alarms.Rows.Count == 2);
			// Restored before the assert, so a failure does not leave the option set.
			Program.g_bolNoVoice = false;
			Assert.False(Program.g_bolAlarmPlaying);
		}

		[Fact]
		public void MapGoesToTheLatitudeAndLongitudeEntered()
		{
			// 22 degrees 30 minutes gives 22.5; cmbNS index 1 makes it south, -22.5, and cmbEW
			// index 0 keeps longitude 114 positive.
			Field<NumericUpDown>("updLatiDegree").Value = 22;
			Field<NumericUpDown>("updLatiMinute").Value = 30;
			Field<NumericUpDown>("updLongiDegree").Value = 114;
			Field<ToolStripComboBox>("cmbEW").SelectedIndex = 0;
			Field<ToolStripComboBox>("cmbNS").SelectedIndex = 1;
			Field<ToolStripButton>("butLocation").PerformClick();
			DotSpatial.Controls.Map map = Field<DotSpatial.Controls.Map>("map1");
			Assert.True(MapShows(map, -22.5, 114));
			DotSpatial.Data.Extent view = map.ViewExtents;
			// The view must be centred on that latitude to three decimals.
			Assert.Equal(-22.5, (view.MinY + view.MaxY) / 2, 3);
			Field<ToolStripButton>("butRefreshMap").PerformClick();
		}

		[Fact]
		public void RealTimeTrackingFollowsTheTrackersNewPositions()
		{
			Tracker t = Online("1234567890");
			Select("1234567890");
			Field<ToolStripMenuItem>("mnuRealtimeTracking").PerformClick();
			// The real-time window is kept in g_frmRealtimeHT under the device ID.
			WaitFor(() => Program.g_frmRealtimeHT.Contains("1234567890"));
			FrmRealTimeTrack window = (FrmRealTimeTrack)Program.g_frmRealtimeHT["1234567890"];
			t.Latitude = 22.61; t.Longitude = 114.2;
			t.SendPosition();
			t.Latitude = 22.62;
			t.SendPosition();
			DotSpatial.Controls.Map map = Get<DotSpatial.Controls.Map>(window, "map1");
			// Both positions must be drawn, the earlier 22.61 as well as the newer 22.62.
			WaitFor(() => MapShows(map, 22.62, 114.2) && MapShows(map, 22.61, 114.2));
			window.Close();
		}


		[Fact]
		public void PicturesImageListsAuthorisationsAndIncomingSmsOpenTheirWindows()
		{
			Tracker t = Online("5678901234", true);
			using (MemoryStream jpeg = new MemoryStream())
			{
				new System.Drawing.Bitmap(8, 8).Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
				t.Picture = jpeg.ToArray();
			}
			// A D03 upload of one picture opens an FrmImage and stores one TBLImageOp row.
			t.SendPicture("D03", "240105103000_1_0.jpg", 0);
			WaitFor(() => Application.OpenForms.OfType<FrmImage>().Any());
			Assert.Equal(1L, Convert.ToInt64(m_Database.Sql("SELECT COUNT(*) FROM TBLImageOp")));

			t.Pictures["a.jpg"] = t.Picture;
			t.Pictures["b.jpg"] = t.Picture;
			Row("5678901234").Cells[FrmMain.COL_SELECT].Value = true;
			Command(true, true, VALREVIO.Resources.CommandExpression.GetAllPictureName);
			Send();
			// The list window is kept in g_FrmImageListDic by device ID; the wait ends when it
			// lists both names.
			WaitFor(() => Program.g_FrmImageListDic.ContainsKey("5678901234") && Get<DataGridView>(Program.g_FrmImageListDic["5678901234"], "grvImageList").Rows.Count == 2);
			FrmImageList list = Program.g_FrmImageListDic["5678901234"];
			DataGridView names = Get<DataGridView>(list, "grvImageList");
			Assert.Equal(new[] { "a.jpg", "b.jpg" }, Enumerable.Range(0, names.Rows.Count).Select(i => (string)names.Rows[i].Cells[0].Value));
			names.CurrentCell = names.Rows[0].Cells[0];
			Get<Button>(list, "butGetPhoto").PerformClick();   // the picture ends shown and stored, the list stays
			WaitFor(() => Application.OpenForms.OfType<FrmImage>().Count() == 2, 30);
			// The fetched picture is the row with a non-empty IMGNAME, a.jpg.
			Assert.Equal("a.jpg", m_Database.Sql("SELECT IMGNAME FROM TBLImageOp WHERE IMGNAME <> ''"));
			Assert.Equal(2, names.Rows.Count);
			names.Rows[1].Selected = true;
			Get<Button>(list, "butDeletePhoto").PerformClick();
			// The delete reaches the device as a D02 line naming b.jpg.
			WaitFor(() => t.Received.Any(r => r.StartsWith("D02,") && r.Contains("b.jpg")));

			Command(true, true, VALREVIO.Resources.CommandExpression.SetEventFlagforGPRS);
			// Choosing these commands is enough to show their authorisation windows.
			Assert.True(Program.g_frmGPRSAuth.Visible);
			Command(true, true, VALREVIO.Resources.CommandExpression.SetPhotoEventFlag);
			Assert.True(Program.g_frmPhotoAuth.Visible);

			// An incoming SMS opens FrmNotify and logs its sender and text in lstReport.
			Program.SMSComming(new VALREVIO.SerialPort.SMSStruct("13800138000", "Lat:22.5 Lon:114.1"));
			Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is FrmNotify);
			Assert.Contains(Field<ListBox>("lstReport").Items.Cast<string>(), i => i.EndsWith("13800138000: Lat:22.5 Lon:114.1"));
		}

		[Fact]
		public void Mt88CommandsAreAnsweredAndReadsShown()
		{
			Tracker t = Online("5678901234", true);
			Row("5678901234").Cells[FrmMain.COL_SELECT].Value = true;
			Command(true, true, VALREVIO.Resources.CommandExpression.SetIntervalCounter);
			Field<TextBox>("txtParam1").Text = "10";
			Send();
			// Once the device answers, the response column shows the command's name followed by
			// SetOK.
			WaitFor(() => (string)Row("5678901234").Cells[FrmMain.COL_COMMAND_RESPONSE].Value == VALREVIO.Resources.CommandExpression.SetIntervalCounter + VALREVIO.Resources.CommandExpression.SetOK);
			Command(true, true, VALREVIO.Resources.CommandExpression.GetEventFlagforGPRS);
			Send();
			WaitFor(() => Program.g_FrmGPRSAuthDic.ContainsKey("5678901234"));
			// The GPRS-flag window's hex string must equal the flags the tracker reported.
			Assert.Equal(t.GprsFlags, Program.g_FrmGPRSAuthDic["5678901234"].getAuthHexString());
		}

		[Fact]
		public void TrayTakesTheWindowAndAPasswordBringsItBack()
		{
			Program.g_bolTrayIconNoNeedAskAgain = false;
			bool ok;
			// With the ask option off, the question appears and is accepted, and the window hides
			// behind the tray icon.
			Dialogs.Answer(f => ((Button)f.AcceptButton).PerformClick(), () => { Field<ToolStripMenuItem>("mnuTrayIcon").PerformClick(); return true; }, out ok);
			Assert.False(m_Main.Visible);
			Assert.True(Field<NotifyIcon>("notifyIcon1").Visible);

			Program.g_bolTrayIconReopenNeedPassword = true;
			string password = "wrong";
			// The reopen dialog gets the password typed and accepted; PasswordWrong keeps the
			// window hidden.
			Action<Form> answer = f => { ((FrmReopenMainWindow)f).txtPassword.Text = password; ((Button)f.AcceptButton).PerformClick(); };
			List<string> messages = Dialogs.Answer(answer, () => { Field<ToolStripMenuItem>("mnuOpenSystem").PerformClick(); return true; }, out ok);
			Assert.Equal(new[] { VALREVIO.Resources.WinFormResource.PasswordWrong }, messages);
			Assert.False(m_Main.Visible);
			// admin123 is the password of the admin login made in the constructor.
			password = "admin123";
			Dialogs.Answer(answer, () => { Field<ToolStripMenuItem>("mnuOpenSystem").PerformClick(); return true; }, out ok);
			Program.g_bolTrayIconReopenNeedPassword = false;
			Assert.True(m_Main.Visible);

			Program.g_bolTrayIconNoNeedAskAgain = true;   // closing the window goes to the tray without asking
			// Closing then hides the window instead of disposing it.
			m_Main.Close();
			Program.g_bolTrayIconNoNeedAskAgain = false;
			Assert.False(m_Main.Visible);
			Assert.False(m_Main.IsDisposed);
		}

		[Fact]
		public void OnlineUpgradeAsksForANewerVersionAndSaysWhenTheVersionIsTheNewest()
		{
			string release = Directory.CreateDirectory(Path.Combine(m_Database.Folder, "release")).FullName;
			string version = typeof(FrmMain).Assembly.GetName().Version.ToString();
			using (UpgradeServer.Server server = new UpgradeServer.Server(release))   // where the service's URL points without a setting
			{
				bool ok;
				// With the same version as the program, the menu only reports
				// YouHaveNewestVersion.
				File.WriteAllText(Path.Combine(release, "release.txt"), "version " + version);
				server.Start();
				List<string> messages = Dialogs.Answer(f => { }, () => { Field<ToolStripMenuItem>("mnuOnlineUpgrade").PerformClick(); return true; }, out ok);
				Assert.Equal(new[] { VALREVIO.Resources.MSUpgradeResources.YouHaveNewestVersion }, messages);
				File.WriteAllText(Path.Combine(release, "release.txt"), "version " + new Version(version.Replace(".0.0.0", ".10.0.0")));
				File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(release, "files")).FullName, "Updater.exe"), "the new upgrader");
				string upgrader = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updater.exe");
				// The installed Updater.exe is kept and written back in finally, since the upgrade
				// overwrites it.
				byte[] installed = File.ReadAllBytes(upgrader);
				try
				{
					messages = Dialogs.Answer(f => { }, () => { Field<ToolStripMenuItem>("mnuOnlineUpgrade").PerformClick(); return true; }, out ok);
					Assert.StartsWith(VALREVIO.Resources.MSUpgradeResources.NewVersionComming, messages.Single());
					Assert.Equal("the new upgrader", File.ReadAllText(upgrader));   // put in place before it is started
				}
				finally
				{
					File.WriteAllBytes(upgrader, installed);
				}
			}
		}

		[Fact]
		public void ViewAndManagerMenusOpenTheirWindows()
		{
			m_Database.Sql("INSERT INTO calculate_info (expression, calculate, showtype) VALUES ('Fuel', 'U1*2', 0)");
			Program.g_UserDefineCalculateList = Program.g_DataBase.getAllCalculateUserDefine();
			// Each view menu must leave a visible window of its type open.
			var menus = new Dictionary<string, Type>
			{
				{ "mnuViewHistoryTrack", typeof(FrmHistoryQuery) }, { "mnuEventQuery", typeof(FrmEventQuery) }, { "mnuSpeedChart", typeof(FrmSpeedChart) },
				{ "mnuSpeedLineChart", typeof(FrmSpeedUnderTime) }, { "mnuParkingReport", typeof(FrmParking) }, { "mnuJourneyReport", typeof(FrmJourney) },
				{ "mnuUserDefineReport", typeof(FrmCalculateUnderTime) }, { "mnuPhotoReport", typeof(FrmImageReport) }
			};
			foreach (var menu in menus)
			{
				Field<ToolStripMenuItem>(menu.Key).PerformClick();
				Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType() == menu.Value && f.Visible);
			}
			// Each pair is menu:page; the manager menus show g_frmManager on the named tab page.
			foreach (var page in new[] { "mnuDeviceManager:pagDevice", "mnuLoginUserManager:pagLoginUser", "mnuCommunicationManager:pagCommunication", "mnuUserDefine:pagUserDefine", "mnuOptionManager:pagOption" })
			{
				Field<ToolStripMenuItem>(page.Split(':')[0]).PerformClick();
				Assert.True(Program.g_frmManager.Visible);
				Assert.Equal(page.Split(':')[1], Program.g_frmManager.tabManager.SelectedTab.Name);
			}
			// g_UserDefineCalculateList is static, so it is emptied for later tests.
			Program.g_UserDefineCalculateList = new List<ClsCalculateUserDefine>();
		}

		static IEnumerable<Control> Descendants(Control c)
		{
			// Depth-first, each control before its children.
			foreach (Control child in c.Controls)
			{
				yield return child;
				foreach (Control d in Descendants(child)) yield return d;
			}
		}
	}
}
