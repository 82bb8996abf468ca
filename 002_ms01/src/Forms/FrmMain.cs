using System;
using System.IO;
using System.Windows.Forms;
using DataStructure;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The main window's core piece: the controls its designer (FrmMain.Designer.cs) creates, its start and end,
    /// and the handlers and members that the other pieces and forms call and no piece holds.
    /// </summary>
    public partial class FrmMain : Form
    {
        // The device grid's columns (the designer's names): selected, tracker ID, the command's state, the retry button,
        // the command to retry and how it goes (0 GPRS, 1 SMS)
        public const string COL_SELECT = "colSelected";
        public const string COL_DEV_DEVICEID = "colTrackerID";
        public const string COL_COMMAND_RESPONSE = "colProcess";
        public const string COL_SEND_SMS = "colRetry";
        public const string COL_WORK_INFO = "colCommand";
        public const string COL_WORK_TYPE = "colSendType";

        private System.ComponentModel.IContainer components = null;
        private Galvovo.WebServer.ClsWebServer m_webServer;
        private StatusStrip StatusStrip1;
        private ToolStripStatusLabel lblLatLngCap;
        private ToolStripStatusLabel lblLatLng;
        private ToolStripStatusLabel ToolStripStatusLabel2;
        private ToolStripStatusLabel lblStateCap;
        private ToolStripStatusLabel lblCOMPortCap;
        private ToolStripStatusLabel lblCOMPort;
        private ToolStripStatusLabel lblGPRSPortCap;
        private ToolStripStatusLabel lblGPRSPort;
        private ToolStripStatusLabel CurrentObject;
        private MenuStrip MenuStrip1;
        private ToolStripMenuItem mnuSystem;
        private ToolStripMenuItem mnuChangePassword;
        private ToolStripSeparator tsp1;
        private ToolStripMenuItem mnuTrayIcon;
        private ToolStripSeparator tsp2;
        private ToolStripMenuItem mnuChangeSkin;
        private ToolStripMenuItem mnuBlueSkin;
        private ToolStripMenuItem mnuGreenSkin;
        private ToolStripMenuItem mnuBlackSkin;
        private ToolStripMenuItem mnuNoSkin;
        private ToolStripSeparator tsp3;
        private ToolStripMenuItem mnuQuit;
        private ToolStripMenuItem mnuManager;
        private ToolStripMenuItem mnuDeviceManager;
        private ToolStripMenuItem mnuLoginUserManager;
        private ToolStripMenuItem mnuCommunicationManager;
        private ToolStripMenuItem mnuUserDefine;
        private ToolStripMenuItem mnuOptionManager;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuViewStatusPanel;
        private ToolStripMenuItem mnuViewControlPanel;
        private ToolStripMenuItem mnuViewHistoryTrack;
        private ToolStripMenuItem mnuEventQuery;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuViewSMSRecord;
        private ToolStripMenuItem mnuSpeedChart;
        private ToolStripMenuItem mnuSpeedLineChart;
        private ToolStripMenuItem mnuParkingReport;
        private ToolStripMenuItem mnuJourneyReport;
        private ToolStripMenuItem mnuUserDefineReport;
        private ToolStripMenuItem mnuPhotoReport;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuRegistration;
        private ToolStripMenuItem mnuOnlineUpgrade;
        private ToolStripSeparator mnusp1;
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem testToolStripMenuItem;
        private ToolStripMenuItem test1ToolStripMenuItem;
        private ToolStrip ToolStrip1;
        private ToolStripButton butChangePassword;
        private ToolStripSeparator sp1;
        private ToolStripButton butDeviceManager;
        private ToolStripButton butLoginUserManager;
        private ToolStripButton butCommunicationManager;
        private ToolStripButton butOption;
        private ToolStripSeparator ToolStripSeparator9;
        private ToolStripButton butQueryHistory;
        private ToolStripButton butQueryAlarm;
        private ToolStripSeparator ToolStripSeparator10;
        private ToolStripLabel lblLatitude;
        private ToolStripLabel lblLatiDegreeCap;
        private ToolStripLabel lblLatiMinuteCap;
        private ToolStripLabel lblLatiSecondCap;
        private ToolStripComboBox cmbNS;
        private ToolStripLabel lblLongitude;
        private ToolStripLabel lblLongiDegreeCap;
        private ToolStripLabel lblLongiMinuteCap;
        private ToolStripLabel lblLongiSecondCap;
        private ToolStripComboBox cmbEW;
        private ToolStripButton butLocation;
        private ToolStripSeparator ToolStripSeparator14;
        private ToolStripButton butRefreshMap;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private DotSpatial.Controls.Map map1;
        private WebBrowser bowMap;
        private DotSpatial.Controls.SpatialToolStrip spatialToolStrip1;
        private TabControl tabStatusAlarmReport;
        private TabPage pagStatus;
        private DataGridView grvOtherProperty;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label lblLocation;
        private TextBox txtRunTime;
        private TextBox txtJourney;
        private TextBox txtReceivedTime;
        private TextBox txtGPSTime;
        private TextBox txtDirection;
        private TextBox txtAltitude;
        private TextBox txtSpeed;
        private TextBox txtGPSValid;
        private TextBox txtLatitude;
        private TextBox txtLongitude;
        private TextBox txtDeviceName;
        private TextBox txtLocation;
        private TextBox txtSIM;
        private TextBox txtDeviceID;
        private Label lblLongitudeCap;
        private Label lblSpeedCap;
        private Label lblRunTime;
        private Label lblAltitudeCap;
        private Label lblOtherState;
        private Label lblJourney;
        private Label lblLatitudeCap;
        private Label lblReceviedTime;
        private Label lblGPSValid;
        private Label lblGPSTimeCap;
        private Label lblDirectionCap;
        private Label lblDeviceNameCap;
        private Label lblSIMNOCap;
        private Label lblDeviceIDCap;
        private TabPage pagAlarm;
        private DataGridView grvAlarm;
        private DataGridViewTextBoxColumn colTrackerID2;
        private DataGridViewTextBoxColumn colAlarmType;
        private DataGridViewTextBoxColumn colGPSTime2;
        private DataGridViewTextBoxColumn colReceivedTime2;
        private DataGridViewTextBoxColumn colLocation2;
        private DataGridViewCheckBoxColumn colCompleted;
        private DataGridViewTextBoxColumn colGPSValid;
        private DataGridViewTextBoxColumn colLatitude;
        private DataGridViewTextBoxColumn colLongitude;
        private DataGridViewTextBoxColumn colSpeed;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuShowAlarmOnMap;
        private TabPage pagReport;
        private ListBox lstReport;
        private SplitContainer splitContainer3;
        private GroupBox gboxDeviceList;
        private DataGridView grvTracker;
        private DataGridViewImageButtonColumn colAlarmImageButton;
        private DataGridViewCheckBoxColumn colSelected;
        private DataGridViewTextBoxColumn colTrackerID;
        private DataGridViewTextBoxColumn colTrackerName;
        private DataGridViewTextBoxColumn colProcess;
        private DataGridViewDisableButtonColumn colRetry;
        private DataGridViewTextBoxColumn colCommand;
        private DataGridViewTextBoxColumn colSendType;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem mnuRealtimeTracking;
        private ToolStripMenuItem mnuCompleteAlarm;
        private ToolStrip toolStripDeviceList;
        private ToolStripButton butSelectAll;
        private ToolStripButton butDisSelectAll;
        private ToolStripButton butRefreshList;
        private ToolStripButton butSaveSelection;
        private ToolStripButton butLoadSelection;
        private ToolStripButton butRealtime;
        private GroupBox gboxCommand;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panCommandModel;
        private RadioButton radMVT;
        private Label lblCommandType;
        private RadioButton radGTVT;
        private Panel panSendType;
        private RadioButton radSendBySMS;
        private Label lblSendBy;
        private RadioButton radSendByGPRS;
        private Panel panCommandList;
        private ComboBox cmbCommandList;
        private Label lblCommand;
        private Panel panMT88GeoFence;
        private ComboBox cmbGeoFenceIndex;
        private NumericUpDown numRadius;
        private NumericUpDown numCenterY;
        private NumericUpDown numCenterX;
        private ToolStrip tStripMT88GeoFence;
        private ToolStripButton butMT88DrawGeoFence;
        private Label lblRadius;
        private Label lblCenterY;
        private Label lblGeoFenceIndex;
        private Label lblCenterX;
        private Panel panGeoFence;
        private ToolStrip tstripGTVTGeoFence;
        private ToolStripButton butDrawGeoFenceOnMap;
        private TextBox txtUpperRightY;
        private TextBox txtLowerLeftY;
        private TextBox txtUpperRightX;
        private TextBox txtLowerLeftX;
        private ComboBox cmbUpperRightNS;
        private ComboBox cmbUpperRightEW;
        private ComboBox cmbLowerLeftNS;
        private ComboBox cmbLowerLeftEW;
        private CheckBox chkTurnOffGeoFence;
        private Label lblUpperRightY;
        private RadioButton radOutAlarm;
        private Label lblLowerLeftY;
        private Label lblUpperRightX;
        private RadioButton radInAlarm;
        private Label lblLowerleftX;
        private Panel panParam1;
        private NumericUpDown numParam1;
        private ComboBox cmbParam1;
        private TextBox txtParam1;
        private Label lblunit1;
        private Label lblParam1;
        private Panel panParam2;
        private ComboBox cmbParam2;
        private TextBox txtParam2;
        private Label lblunit2;
        private Label lblParam2;
        private Panel panParam3;
        private ComboBox cmbParam3;
        private TextBox txtParam3;
        private Label lblunit3;
        private Label lblParam3;
        private Panel panParam4;
        private ComboBox cmbParam4;
        private TextBox txtParam4;
        private Label lblunit4;
        private Label lblParam4;
        private Panel panParam5;
        private ComboBox cmbParam5;
        private TextBox txtParam5;
        private Label lblunit5;
        private Label lblParam5;
        private Panel panParam6;
        private ComboBox cmbParam6;
        private TextBox txtParam6;
        private Label lblunit6;
        private Label lblParam6;
        private TableLayoutPanel tableLayoutPanel1;
        private Button butSendCommand;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private NumericUpDown updLatiDegree;
        private NumericUpDown updLongiDegree;
        private NumericUpDown updLatiMinute;
        private NumericUpDown updLongiMinute;
        private NumericUpDown updLatiSecond;
        private NumericUpDown updLongiSecond;
        private DataGridViewDisableButtonColumn dataGridViewDisableButtonColumn1;
        private DataGridViewButtonColumn dataGridViewButtonColumn1;
        private TableLayoutPanel tableLayoutPanel2;
        private Button button1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip MenuStripTrayIcon;
        private ToolStripMenuItem mnuOpenSystem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuTrayQuit;

        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // The language is applied before the status labels and the title are given their texts
            // below.
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmMain));
            changeSkin(Program.g_strSkin);
            RefreshDeviceList();
            gboxCommand.Visible = true;

            map1.Dock = DockStyle.Fill;
            map1.Visible = true;
            // Both geofence events feed the same callbacks as the web server's, so a fence drawn
            // in either place fills the same fields.
            VALREVIO.Map.MWControl mw = new VALREVIO.Map.MWControl(map1);
            mw.OpenMap(Application.StartupPath + "\\Maps\\" + Program.g_strDotSpatialMapFile);
            mw.EvnGeoFence += DrawGeoFenceCallBack;
            mw.EvnCircleGeoFence += DrawCircleGeoFenceCallBack;
            // trackerInfoComming draws through Program.g_Map. It is set here, before the listener
            // and COM ports below are started.
            Program.g_Map = mw;

            if (Program.g_bolGTVTAlreadyListen)
            {
                Program.BeginStartGTVTTcpListening();
            }
            // This is called whether or not listening started, so the label shows either the port
            // or the stop text.
            GPRSPortListeningChanged(Program.g_bolGTVTAlreadyListen);
            if (Program.g_bolAutoOpenCOMPort)
            {
                Program.IniRT200Comm();
            }
            if (Program.g_bolDataTransferByCOM)
            {
                Program.IniTransferCOM();
            }
            // The web server listens on its own configured port, separate from the GPRS listening
            // port.
            m_webServer = new Galvovo.WebServer.ClsWebServer(Program.g_intWebServerPort);
            m_webServer.EvnGeoFence += DrawGeoFenceCallBack;
            m_webServer.EvnCircleGeoFence += DrawCircleGeoFenceCallBack;
            m_webServer.Start();
            // A registered copy shows the bare title. Otherwise the unregistered text is appended
            // after " - ".
            this.Text = Program.g_strTitleName + (Program.g_bolRegistered ? "" : " - " + WinFormResource.Unregistered);   // last: the window is named once it is ready
            // Online upgrade is tried only when it is supported and not switched off in the
            // settings.
            if (Program.g_bolSupportOnlineUpgrade && !Program.g_bolNotOnlineUpgrade)
            {
                OnlineUpgrade(true);
            }
        }

        /// <summary>Closing the window takes it to the tray as the settings say (asking first unless told not to);
        /// closing it from the tray, or declining the tray, ends the program once the user is sure.</summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a visible window closed by the user goes to the tray first. A close from the
            // tray menu, or one after the window is already hidden, skips this and goes to the
            // exit question.
            if (e.CloseReason == CloseReason.UserClosing && this.Visible)
            {
                // This handler may hide the window. If it did, the close is cancelled and the
                // program keeps running in the tray. If the window is still visible, the user
                // declined the tray and we fall through to exit.
                mnuTrayIcon_Click(sender, e);
                if (!this.Visible)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Only a user close asks for confirmation. Other reasons, such as a Windows shutdown
            // or Application.Exit, go straight to the cleanup below and cannot be cancelled here.
            if (e.CloseReason == CloseReason.UserClosing && Program.MessageBoxShow(WinFormResource.SureExit, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // Cleanup runs only once the close is certain. Every earlier path that returns has set
            // e.Cancel, so listeners, ports and the web server stay up whenever the window lives
            // on.
            Program.StopAlarm();
            if (Program.g_bolGTVTAlreadyListen)
            {
                Program.StopGTVTTcpListener();
            }
            if (Program.g_RT200Comm != null)
            {
                Program.g_RT200Comm.CloseCOMPort();
            }
            if (Program.g_transferCOM != null)
            {
                Program.g_transferCOM.CloseCOMPort();
            }
            m_webServer.Stop();
            // Hiding the icon before the process ends keeps a stale icon from staying in the tray.
            notifyIcon1.Visible = false;
        }

        /// <summary>Lists the database's devices, each online (its tracker connected) or offline.</summary>
        public void RefreshDeviceList()
        {
            // Clearing drops every row's tick, command state and retry command. A refresh starts
            // every device over.
            grvTracker.Rows.Clear();
            foreach (ClsDeviceInfo device in Program.g_DataBase.getAllDeviceInfo())
            {
                int index = grvTracker.Rows.Add();
                DataGridViewRow row = grvTracker.Rows[index];
                row.Cells[COL_SELECT].Value = false;
                row.Cells[COL_DEV_DEVICEID].Value = device.DeviceID;
                // This column has no constant, so the string must match the designer's column
                // name.
                row.Cells["colTrackerName"].Value = device.DeviceName;
                // Online means the tracker ID is a key in the socket table at the moment of the
                // refresh. The cell does not follow later connects or drops by itself.
                row.Cells[COL_COMMAND_RESPONSE].Value = Program.g_SocketControlHT.ContainsKey(device.DeviceID) ? WinFormResource.Online : WinFormResource.Offline;
                row.Cells[COL_SEND_SMS].Value = WinFormResource.Resend;
                (row.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell).Enabled = false;
                // 0 means GPRS (1 would be SMS), so a fresh row defaults to GPRS.
                row.Cells[COL_WORK_TYPE].Value = 0;
            }
        }

        /// <summary>
        /// A tracker's report, once stored: in the info list; an alarm in the alarm list (with its sound and button when
        /// it is an emergency); on the map as the options say; in the device's real-time tracking window.
        /// </summary>
        public bool trackerInfoComming(ClsLocationInfo info, bool fromFlash)
        {
            // Reports can come from socket or port threads. Invoke runs this on the UI thread and
            // blocks the caller until it returns, so the caller gets the same bool either way.
            if (InvokeRequired)
            {
                return (bool)Invoke(new VALREVIO.Sockets.DeleTrackerInfoComming(trackerInfoComming), info, fromFlash);
            }
            bool alarm = info.DeviceState.Alarm != EnumAlarm.NoAlarm;
            // The GPS time is shown as local time, next to the local receive time.
            addInfoReport(string.Format(alarm ? WinFormResource.ReceivedAlarmFrom : WinFormResource.ReceviedDataFrom, info.TrackerID, info.GpsInfo.GPSTime.ToLocalTime(), DateTime.Now));
            if (alarm)
            {
                addNewAlarmToAlarmList(Program.getAlarmInfo(info));
            }
            // A report is drawn when every report is to be shown. An alarm is also drawn when only
            // alarms are to be shown.
            if (Program.g_bolShowDeviceOnMapWhenDataComming || (alarm && Program.g_bolShowDeviceOnMapWhenAlarmComming))
            {
                Program.g_Map.showDeviceInMap(info, Program.g_DataBase.getDeviceInfo(info.TrackerID));
            }
            // The windows are copied into a new list before the loop. If the table changes while
            // DataComming runs, the enumeration is not broken.
            foreach (FrmRealTimeTrack realtime in new System.Collections.ArrayList(Program.g_frmRealtimeHT.Values))
            {
                realtime.DataComming(info);
            }
            return true;
        }

        public void GPRSPortListeningChanged(bool listening)
        {
            // For a listening port of 5000 this reads as the listening text, a space, then 5000.
            lblGPRSPort.Text = listening ? WinFormResource.Listening + " " + Program.g_intGTVTListeningPort : WinFormResource.Stop;
        }

        public void COMPortStatusChanged(bool open)
        {
            lblCOMPort.Text = open ? Program.g_strCOMName : WinFormResource.Closed;
        }

        /// <summary>Shows the settings window at one of its pages.</summary>
        public void ShowFrmManager(TabPage page)
        {
            // The tab is chosen before Show, so the window opens on that page. Activate brings it
            // to the front even when it is already open.
            Program.g_frmManager.tabManager.SelectedTab = page;
            Program.g_frmManager.Show();
            Program.g_frmManager.Activate();
        }

        private void mnuChangePassword_Click(object sender, EventArgs e)
        {
            new FrmChangePassword().ShowDialog(this);
        }

        private void mnuRegistration_Click(object sender, EventArgs e)
        {
            if (Program.g_bolRegistered)
            {
                Program.MessageBoxShow(WinFormResource.AlreadyRegisted, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (Program.Register())
            {
                // Once registration succeeds the unregistered suffix is dropped from the title.
                this.Text = Program.g_strTitleName;
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            // The version shown is the running assembly's version.
            Program.MessageBoxShow(Program.g_strTitleName + Environment.NewLine + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version,
                this.mnuAbout.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mnuBlueSkin_Click(object sender, EventArgs e) { changeSkin("Blue"); }
        private void mnuGreenSkin_Click(object sender, EventArgs e) { changeSkin("Green"); }
        private void mnuBlackSkin_Click(object sender, EventArgs e) { changeSkin("Black"); }
        private void mnuNoSkin_Click(object sender, EventArgs e) { changeSkin("NoSkin"); }

        /// <summary>The skin by name (Skins/&lt;name&gt;.ssk beside the program, as the upgrader finds it), kept as the Skin setting.</summary>
        private void changeSkin(string skin)
        {
            // "NoSkin" turns the engine off and clears the file. Any other name is taken as a skin
            // file name.
            skinEngine1.Active = skin != "NoSkin";
            // For "Blue" this is <program folder>\Skins\Blue.ssk.
            skinEngine1.SkinFile = skinEngine1.Active ? Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Skins"), skin + ".ssk") : null;
            // The setting is written only when it changes. The Load call with the stored skin
            // saves nothing.
            if (Program.g_strSkin != skin)
            {
                Program.g_strSkin = skin;
                Program.SaveModuleValueToXML();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer's non-control parts and is null when none were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
