using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;

namespace VALREVIO.Forms
{
    public partial class FrmMain : System.Windows.Forms.Form
    {

        //Windows Form 設計器可以使用這個方法來修改他。
        //請不要用程式碼編輯器修改他
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblLatLngCap = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLatLng = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStateCap = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCOMPortCap = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCOMPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblGPRSPortCap = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblGPRSPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.CurrentObject = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangeSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlueSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGreenSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBlackSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNoSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsp3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeviceManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoginUserManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommunicationManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserDefine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionManager = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewStatusPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewControlPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewHistoryTrack = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEventQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuViewSMSRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpeedChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSpeedLineChart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParkingReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuJourneyReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUserDefineReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPhotoReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOnlineUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnusp1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.test1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.butChangePassword = new System.Windows.Forms.ToolStripButton();
            this.sp1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDeviceManager = new System.Windows.Forms.ToolStripButton();
            this.butLoginUserManager = new System.Windows.Forms.ToolStripButton();
            this.butCommunicationManager = new System.Windows.Forms.ToolStripButton();
            this.butOption = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.butQueryHistory = new System.Windows.Forms.ToolStripButton();
            this.butQueryAlarm = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lblLatitude = new System.Windows.Forms.ToolStripLabel();
            this.lblLatiDegreeCap = new System.Windows.Forms.ToolStripLabel();
            this.lblLatiMinuteCap = new System.Windows.Forms.ToolStripLabel();
            this.lblLatiSecondCap = new System.Windows.Forms.ToolStripLabel();
            this.cmbNS = new System.Windows.Forms.ToolStripComboBox();
            this.lblLongitude = new System.Windows.Forms.ToolStripLabel();
            this.lblLongiDegreeCap = new System.Windows.Forms.ToolStripLabel();
            this.lblLongiMinuteCap = new System.Windows.Forms.ToolStripLabel();
            this.lblLongiSecondCap = new System.Windows.Forms.ToolStripLabel();
            this.cmbEW = new System.Windows.Forms.ToolStripComboBox();
            this.butLocation = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.butRefreshMap = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.map1 = new DotSpatial.Controls.Map();
            this.bowMap = new System.Windows.Forms.WebBrowser();
            this.spatialToolStrip1 = new DotSpatial.Controls.SpatialToolStrip();
            this.tabStatusAlarmReport = new System.Windows.Forms.TabControl();
            this.pagStatus = new System.Windows.Forms.TabPage();
            this.grvOtherProperty = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblLocation = new System.Windows.Forms.Label();
            this.txtRunTime = new System.Windows.Forms.TextBox();
            this.txtJourney = new System.Windows.Forms.TextBox();
            this.txtReceivedTime = new System.Windows.Forms.TextBox();
            this.txtGPSTime = new System.Windows.Forms.TextBox();
            this.txtDirection = new System.Windows.Forms.TextBox();
            this.txtAltitude = new System.Windows.Forms.TextBox();
            this.txtSpeed = new System.Windows.Forms.TextBox();
            this.txtGPSValid = new System.Windows.Forms.TextBox();
            this.txtLatitude = new System.Windows.Forms.TextBox();
            this.txtLongitude = new System.Windows.Forms.TextBox();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.txtLocation = new System.Windows.Forms.TextBox();
            this.txtSIM = new System.Windows.Forms.TextBox();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.lblLongitudeCap = new System.Windows.Forms.Label();
            this.lblSpeedCap = new System.Windows.Forms.Label();
            this.lblRunTime = new System.Windows.Forms.Label();
            this.lblAltitudeCap = new System.Windows.Forms.Label();
            this.lblOtherState = new System.Windows.Forms.Label();
            this.lblJourney = new System.Windows.Forms.Label();
            this.lblLatitudeCap = new System.Windows.Forms.Label();
            this.lblReceviedTime = new System.Windows.Forms.Label();
            this.lblGPSValid = new System.Windows.Forms.Label();
            this.lblGPSTimeCap = new System.Windows.Forms.Label();
            this.lblDirectionCap = new System.Windows.Forms.Label();
            this.lblDeviceNameCap = new System.Windows.Forms.Label();
            this.lblSIMNOCap = new System.Windows.Forms.Label();
            this.lblDeviceIDCap = new System.Windows.Forms.Label();
            this.pagAlarm = new System.Windows.Forms.TabPage();
            this.grvAlarm = new System.Windows.Forms.DataGridView();
            this.colTrackerID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlarmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGPSTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceivedTime2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCompleted = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colGPSValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowAlarmOnMap = new System.Windows.Forms.ToolStripMenuItem();
            this.pagReport = new System.Windows.Forms.TabPage();
            this.lstReport = new System.Windows.Forms.ListBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.gboxDeviceList = new System.Windows.Forms.GroupBox();
            this.grvTracker = new System.Windows.Forms.DataGridView();
            this.colAlarmImageButton = new DataGridViewImageButtonColumn();
            this.colSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colTrackerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrackerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRetry = new DataGridViewDisableButtonColumn();
            this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSendType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRealtimeTracking = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompleteAlarm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDeviceList = new System.Windows.Forms.ToolStrip();
            this.butSelectAll = new System.Windows.Forms.ToolStripButton();
            this.butDisSelectAll = new System.Windows.Forms.ToolStripButton();
            this.butRefreshList = new System.Windows.Forms.ToolStripButton();
            this.butSaveSelection = new System.Windows.Forms.ToolStripButton();
            this.butLoadSelection = new System.Windows.Forms.ToolStripButton();
            this.butRealtime = new System.Windows.Forms.ToolStripButton();
            this.gboxCommand = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panCommandModel = new System.Windows.Forms.Panel();
            this.radMVT = new System.Windows.Forms.RadioButton();
            this.lblCommandType = new System.Windows.Forms.Label();
            this.radGTVT = new System.Windows.Forms.RadioButton();
            this.panSendType = new System.Windows.Forms.Panel();
            this.radSendBySMS = new System.Windows.Forms.RadioButton();
            this.lblSendBy = new System.Windows.Forms.Label();
            this.radSendByGPRS = new System.Windows.Forms.RadioButton();
            this.panCommandList = new System.Windows.Forms.Panel();
            this.cmbCommandList = new System.Windows.Forms.ComboBox();
            this.lblCommand = new System.Windows.Forms.Label();
            this.panMT88GeoFence = new System.Windows.Forms.Panel();
            this.cmbGeoFenceIndex = new System.Windows.Forms.ComboBox();
            this.numRadius = new System.Windows.Forms.NumericUpDown();
            this.numCenterY = new System.Windows.Forms.NumericUpDown();
            this.numCenterX = new System.Windows.Forms.NumericUpDown();
            this.tStripMT88GeoFence = new System.Windows.Forms.ToolStrip();
            this.butMT88DrawGeoFence = new System.Windows.Forms.ToolStripButton();
            this.chkMT88OutAlarm = new System.Windows.Forms.CheckBox();
            this.chkMT88InAlarm = new System.Windows.Forms.CheckBox();
            this.lblRadius = new System.Windows.Forms.Label();
            this.lblCenterY = new System.Windows.Forms.Label();
            this.lblGeoFenceIndex = new System.Windows.Forms.Label();
            this.lblCenterX = new System.Windows.Forms.Label();
            this.panGeoFence = new System.Windows.Forms.Panel();
            this.tstripGTVTGeoFence = new System.Windows.Forms.ToolStrip();
            this.butDrawGeoFenceOnMap = new System.Windows.Forms.ToolStripButton();
            this.txtUpperRightY = new System.Windows.Forms.TextBox();
            this.txtLowerLeftY = new System.Windows.Forms.TextBox();
            this.txtUpperRightX = new System.Windows.Forms.TextBox();
            this.txtLowerLeftX = new System.Windows.Forms.TextBox();
            this.cmbUpperRightNS = new System.Windows.Forms.ComboBox();
            this.cmbUpperRightEW = new System.Windows.Forms.ComboBox();
            this.cmbLowerLeftNS = new System.Windows.Forms.ComboBox();
            this.cmbLowerLeftEW = new System.Windows.Forms.ComboBox();
            this.chkTurnOffGeoFence = new System.Windows.Forms.CheckBox();
            this.lblUpperRightY = new System.Windows.Forms.Label();
            this.radOutAlarm = new System.Windows.Forms.RadioButton();
            this.lblLowerLeftY = new System.Windows.Forms.Label();
            this.lblUpperRightX = new System.Windows.Forms.Label();
            this.radInAlarm = new System.Windows.Forms.RadioButton();
            this.lblLowerleftX = new System.Windows.Forms.Label();
            this.panParam1 = new System.Windows.Forms.Panel();
            this.numParam1 = new System.Windows.Forms.NumericUpDown();
            this.cmbParam1 = new System.Windows.Forms.ComboBox();
            this.txtParam1 = new System.Windows.Forms.TextBox();
            this.lblunit1 = new System.Windows.Forms.Label();
            this.lblParam1 = new System.Windows.Forms.Label();
            this.panParam2 = new System.Windows.Forms.Panel();
            this.cmbParam2 = new System.Windows.Forms.ComboBox();
            this.txtParam2 = new System.Windows.Forms.TextBox();
            this.lblunit2 = new System.Windows.Forms.Label();
            this.lblParam2 = new System.Windows.Forms.Label();
            this.panParam3 = new System.Windows.Forms.Panel();
            this.cmbParam3 = new System.Windows.Forms.ComboBox();
            this.txtParam3 = new System.Windows.Forms.TextBox();
            this.lblunit3 = new System.Windows.Forms.Label();
            this.lblParam3 = new System.Windows.Forms.Label();
            this.panParam4 = new System.Windows.Forms.Panel();
            this.cmbParam4 = new System.Windows.Forms.ComboBox();
            this.txtParam4 = new System.Windows.Forms.TextBox();
            this.lblunit4 = new System.Windows.Forms.Label();
            this.lblParam4 = new System.Windows.Forms.Label();
            this.panParam5 = new System.Windows.Forms.Panel();
            this.cmbParam5 = new System.Windows.Forms.ComboBox();
            this.txtParam5 = new System.Windows.Forms.TextBox();
            this.lblunit5 = new System.Windows.Forms.Label();
            this.lblParam5 = new System.Windows.Forms.Label();
            this.panParam6 = new System.Windows.Forms.Panel();
            this.cmbParam6 = new System.Windows.Forms.ComboBox();
            this.txtParam6 = new System.Windows.Forms.TextBox();
            this.lblunit6 = new System.Windows.Forms.Label();
            this.lblParam6 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.butSendCommand = new System.Windows.Forms.Button();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine((System.ComponentModel.Component)this);
            this.updLatiDegree = new System.Windows.Forms.NumericUpDown();
            this.updLongiDegree = new System.Windows.Forms.NumericUpDown();
            this.updLatiMinute = new System.Windows.Forms.NumericUpDown();
            this.updLongiMinute = new System.Windows.Forms.NumericUpDown();
            this.updLatiSecond = new System.Windows.Forms.NumericUpDown();
            this.updLongiSecond = new System.Windows.Forms.NumericUpDown();
            this.dataGridViewDisableButtonColumn1 = new DataGridViewDisableButtonColumn();
            this.dataGridViewButtonColumn1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuStripTrayIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOpenSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTrayQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabStatusAlarmReport.SuspendLayout();
            this.pagStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvOtherProperty)).BeginInit();
            this.pagAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAlarm)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.pagReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.gboxDeviceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTracker)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.toolStripDeviceList.SuspendLayout();
            this.gboxCommand.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panCommandModel.SuspendLayout();
            this.panSendType.SuspendLayout();
            this.panCommandList.SuspendLayout();
            this.panMT88GeoFence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCenterY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCenterX)).BeginInit();
            this.tStripMT88GeoFence.SuspendLayout();
            this.panGeoFence.SuspendLayout();
            this.tstripGTVTGeoFence.SuspendLayout();
            this.panParam1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numParam1)).BeginInit();
            this.panParam2.SuspendLayout();
            this.panParam3.SuspendLayout();
            this.panParam4.SuspendLayout();
            this.panParam5.SuspendLayout();
            this.panParam6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updLatiDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiDegree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLatiMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLatiSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiSecond)).BeginInit();
            this.MenuStripTrayIcon.SuspendLayout();
            this.SuspendLayout();
            //
            //StatusStrip1
            //
            this.StatusStrip1.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(7094), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.lblLatLngCap,
                this.lblLatLng,
                this.ToolStripStatusLabel2,
                this.lblStateCap,
                this.lblCOMPortCap,
                this.lblCOMPort,
                this.lblGPRSPortCap,
                this.lblGPRSPort,
                this.CurrentObject
            });
            this.StatusStrip1.Location = new System.Drawing.Point(0, 776);
            this.StatusStrip1.Name = EncodedStrings.DesignerStrings.GetString(7138);
            this.StatusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.StatusStrip1.Size = new System.Drawing.Size(1007, 22);
            this.StatusStrip1.TabIndex = 3;
            this.StatusStrip1.Text = EncodedStrings.DesignerStrings.GetString(7166);
            //
            //lblLatLngCap
            //
            this.lblLatLngCap.Name = EncodedStrings.DesignerStrings.GetString(7194);
            this.lblLatLngCap.Size = new System.Drawing.Size(57, 17);
            this.lblLatLngCap.Text = EncodedStrings.DesignerStrings.GetString(7222);
            //
            //lblLatLng
            //
            this.lblLatLng.Name = EncodedStrings.DesignerStrings.GetString(7244);
            this.lblLatLng.Size = new System.Drawing.Size(24, 17);
            this.lblLatLng.Text = EncodedStrings.DesignerStrings.GetString(7266);
            //
            //ToolStripStatusLabel2
            //
            this.ToolStripStatusLabel2.Name = EncodedStrings.DesignerStrings.GetString(7276);
            this.ToolStripStatusLabel2.Size = new System.Drawing.Size(22, 17);
            this.ToolStripStatusLabel2.Text = EncodedStrings.DesignerStrings.GetString(7322);
            //
            //lblStateCap
            //
            this.lblStateCap.Name = EncodedStrings.DesignerStrings.GetString(7336);
            this.lblStateCap.Size = new System.Drawing.Size(128, 17);
            this.lblStateCap.Text = EncodedStrings.DesignerStrings.GetString(7362);
            //
            //lblCOMPortCap
            //
            this.lblCOMPortCap.Name = EncodedStrings.DesignerStrings.GetString(7406);
            this.lblCOMPortCap.Size = new System.Drawing.Size(63, 17);
            this.lblCOMPortCap.Text = EncodedStrings.DesignerStrings.GetString(7436);
            //
            //lblCOMPort
            //
            this.lblCOMPort.Name = EncodedStrings.DesignerStrings.GetString(7458);
            this.lblCOMPort.Size = new System.Drawing.Size(45, 17);
            this.lblCOMPort.Text = EncodedStrings.DesignerStrings.GetString(7482);
            //
            //lblGPRSPortCap
            //
            this.lblGPRSPortCap.Name = EncodedStrings.DesignerStrings.GetString(7498);
            this.lblGPRSPortCap.Size = new System.Drawing.Size(69, 17);
            this.lblGPRSPortCap.Text = EncodedStrings.DesignerStrings.GetString(7530);
            //
            //lblGPRSPort
            //
            this.lblGPRSPort.Name = EncodedStrings.DesignerStrings.GetString(7554);
            this.lblGPRSPort.Size = new System.Drawing.Size(32, 17);
            this.lblGPRSPort.Text = EncodedStrings.DesignerStrings.GetString(7580);
            //
            //CurrentObject
            //
            this.CurrentObject.Name = EncodedStrings.DesignerStrings.GetString(7592);
            this.CurrentObject.Size = new System.Drawing.Size(0, 17);
            //
            //MenuStrip1
            //
            this.MenuStrip1.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(7622), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuSystem,
                this.mnuManager,
                this.mnuView,
                this.mnuHelp,
                this.testToolStripMenuItem
            });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = EncodedStrings.DesignerStrings.GetString(7666);
            this.MenuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.MenuStrip1.Size = new System.Drawing.Size(1007, 24);
            this.MenuStrip1.TabIndex = 1;
            this.MenuStrip1.Text = EncodedStrings.DesignerStrings.GetString(7690);
            //
            //mnuSystem
            //
            this.mnuSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuChangePassword,
                this.tsp1,
                this.mnuTrayIcon,
                this.tsp2,
                this.mnuChangeSkin,
                this.tsp3,
                this.mnuQuit
            });
            this.mnuSystem.Name = EncodedStrings.DesignerStrings.GetString(7714);
            this.mnuSystem.Size = new System.Drawing.Size(75, 20);
            this.mnuSystem.Text = EncodedStrings.DesignerStrings.GetString(7736);
            //
            //mnuChangePassword
            //
            this.mnuChangePassword.Image = VALREVIO.Properties.Resources.password;
            this.mnuChangePassword.Name = EncodedStrings.DesignerStrings.GetString(7760);
            this.mnuChangePassword.Size = new System.Drawing.Size(174, 22);
            this.mnuChangePassword.Text = EncodedStrings.DesignerStrings.GetString(7798);
            this.mnuChangePassword.Click += new System.EventHandler(mnuChangePassword_Click);
            //
            //tsp1
            //
            this.tsp1.Name = EncodedStrings.DesignerStrings.GetString(7832);
            this.tsp1.Size = new System.Drawing.Size(171, 6);
            //
            //mnuTrayIcon
            //
            this.mnuTrayIcon.Name = EncodedStrings.DesignerStrings.GetString(7844);
            this.mnuTrayIcon.Size = new System.Drawing.Size(174, 22);
            this.mnuTrayIcon.Text = EncodedStrings.DesignerStrings.GetString(7870);
            this.mnuTrayIcon.Click += new System.EventHandler(mnuTrayIcon_Click);
            //
            //tsp2
            //
            this.tsp2.Name = EncodedStrings.DesignerStrings.GetString(7906);
            this.tsp2.Size = new System.Drawing.Size(171, 6);
            //
            //mnuChangeSkin
            //
            this.mnuChangeSkin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuBlueSkin,
                this.mnuGreenSkin,
                this.mnuBlackSkin,
                this.mnuNoSkin
            });
            this.mnuChangeSkin.Name = EncodedStrings.DesignerStrings.GetString(7918);
            this.mnuChangeSkin.Size = new System.Drawing.Size(174, 22);
            this.mnuChangeSkin.Text = EncodedStrings.DesignerStrings.GetString(7948);
            //
            //mnuBlueSkin
            //
            this.mnuBlueSkin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuBlueSkin.Name = EncodedStrings.DesignerStrings.GetString(7974);
            this.mnuBlueSkin.Size = new System.Drawing.Size(117, 22);
            this.mnuBlueSkin.Text = EncodedStrings.DesignerStrings.GetString(8000);
            this.mnuBlueSkin.Click += new System.EventHandler(mnuBlueSkin_Click);
            //
            //mnuGreenSkin
            //
            this.mnuGreenSkin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuGreenSkin.Name = EncodedStrings.DesignerStrings.GetString(8012);
            this.mnuGreenSkin.Size = new System.Drawing.Size(117, 22);
            this.mnuGreenSkin.Text = EncodedStrings.DesignerStrings.GetString(8040);
            this.mnuGreenSkin.Click += new System.EventHandler(mnuGreenSkin_Click);
            //
            //mnuBlackSkin
            //
            this.mnuBlackSkin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuBlackSkin.Name = EncodedStrings.DesignerStrings.GetString(8054);
            this.mnuBlackSkin.Size = new System.Drawing.Size(117, 22);
            this.mnuBlackSkin.Text = EncodedStrings.DesignerStrings.GetString(8082);
            this.mnuBlackSkin.Click += new System.EventHandler(mnuBlackSkin_Click);
            //
            //mnuNoSkin
            //
            this.mnuNoSkin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuNoSkin.Name = EncodedStrings.DesignerStrings.GetString(8096);
            this.mnuNoSkin.Size = new System.Drawing.Size(117, 22);
            this.mnuNoSkin.Text = EncodedStrings.DesignerStrings.GetString(8118);
            this.mnuNoSkin.Click += new System.EventHandler(mnuNoSkin_Click);
            //
            //tsp3
            //
            this.tsp3.Name = EncodedStrings.DesignerStrings.GetString(8136);
            this.tsp3.Size = new System.Drawing.Size(171, 6);
            //
            //mnuQuit
            //
            this.mnuQuit.Image = VALREVIO.Properties.Resources.quit;
            this.mnuQuit.Name = EncodedStrings.DesignerStrings.GetString(8148);
            this.mnuQuit.Size = new System.Drawing.Size(174, 22);
            this.mnuQuit.Text = EncodedStrings.DesignerStrings.GetString(8166);
            this.mnuQuit.Click += new System.EventHandler(mnuQuit_Click);
            //
            //mnuManager
            //
            this.mnuManager.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuDeviceManager,
                this.mnuLoginUserManager,
                this.mnuCommunicationManager,
                this.mnuUserDefine,
                this.mnuOptionManager
            });
            this.mnuManager.Name = EncodedStrings.DesignerStrings.GetString(8178);
            this.mnuManager.Size = new System.Drawing.Size(85, 20);
            this.mnuManager.Text = EncodedStrings.DesignerStrings.GetString(8202);
            //
            //mnuDeviceManager
            //
            this.mnuDeviceManager.Image = VALREVIO.Properties.Resources.device;
            this.mnuDeviceManager.Name = EncodedStrings.DesignerStrings.GetString(8228);
            this.mnuDeviceManager.Size = new System.Drawing.Size(161, 22);
            this.mnuDeviceManager.Text = EncodedStrings.DesignerStrings.GetString(8264);
            this.mnuDeviceManager.Click += new System.EventHandler(mnuDeviceManager_Click);
            //
            //mnuLoginUserManager
            //
            this.mnuLoginUserManager.Image = VALREVIO.Properties.Resources.user;
            this.mnuLoginUserManager.Name = EncodedStrings.DesignerStrings.GetString(8280);
            this.mnuLoginUserManager.Size = new System.Drawing.Size(161, 22);
            this.mnuLoginUserManager.Text = EncodedStrings.DesignerStrings.GetString(8322);
            this.mnuLoginUserManager.Click += new System.EventHandler(mnuLoginUserManager_Click);
            //
            //mnuCommunicationManager
            //
            this.mnuCommunicationManager.Image = VALREVIO.Properties.Resources.Comm;
            this.mnuCommunicationManager.Name = EncodedStrings.DesignerStrings.GetString(8334);
            this.mnuCommunicationManager.Size = new System.Drawing.Size(161, 22);
            this.mnuCommunicationManager.Text = EncodedStrings.DesignerStrings.GetString(8384);
            this.mnuCommunicationManager.Click += new System.EventHandler(mnuCommunicationManager_Click);
            //
            //mnuUserDefine
            //
            this.mnuUserDefine.Image = VALREVIO.Properties.Resources._32px_Crystal_Clear_app_Service_Manager;
            this.mnuUserDefine.Name = EncodedStrings.DesignerStrings.GetString(8414);
            this.mnuUserDefine.Size = new System.Drawing.Size(161, 22);
            this.mnuUserDefine.Text = EncodedStrings.DesignerStrings.GetString(8444);
            this.mnuUserDefine.Click += new System.EventHandler(mnuUserDefine_Click);
            //
            //mnuOptionManager
            //
            this.mnuOptionManager.Image = VALREVIO.Properties.Resources.Option2;
            this.mnuOptionManager.Name = EncodedStrings.DesignerStrings.GetString(8470);
            this.mnuOptionManager.Size = new System.Drawing.Size(161, 22);
            this.mnuOptionManager.Text = EncodedStrings.DesignerStrings.GetString(8506);
            this.mnuOptionManager.Click += new System.EventHandler(mnuOptionManager_Click);
            //
            //mnuView
            //
            this.mnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuViewStatusPanel,
                this.mnuViewControlPanel,
                this.mnuViewHistoryTrack,
                this.mnuEventQuery,
                this.toolStripMenuItem1,
                this.mnuViewSMSRecord,
                this.mnuSpeedChart,
                this.mnuSpeedLineChart,
                this.mnuParkingReport,
                this.mnuJourneyReport,
                this.mnuUserDefineReport,
                this.mnuPhotoReport
            });
            this.mnuView.Name = EncodedStrings.DesignerStrings.GetString(8524);
            this.mnuView.Size = new System.Drawing.Size(60, 20);
            this.mnuView.Text = EncodedStrings.DesignerStrings.GetString(8542);
            //
            //mnuViewStatusPanel
            //
            this.mnuViewStatusPanel.Name = EncodedStrings.DesignerStrings.GetString(8562);
            this.mnuViewStatusPanel.Size = new System.Drawing.Size(214, 22);
            this.mnuViewStatusPanel.Text = EncodedStrings.DesignerStrings.GetString(8602);
            this.mnuViewStatusPanel.Visible = false;
            //
            //mnuViewControlPanel
            //
            this.mnuViewControlPanel.Name = EncodedStrings.DesignerStrings.GetString(8640);
            this.mnuViewControlPanel.Size = new System.Drawing.Size(214, 22);
            this.mnuViewControlPanel.Text = EncodedStrings.DesignerStrings.GetString(8682);
            this.mnuViewControlPanel.Visible = false;
            //
            //mnuViewHistoryTrack
            //
            this.mnuViewHistoryTrack.Image = VALREVIO.Properties.Resources.history;
            this.mnuViewHistoryTrack.Name = EncodedStrings.DesignerStrings.GetString(8722);
            this.mnuViewHistoryTrack.Size = new System.Drawing.Size(214, 22);
            this.mnuViewHistoryTrack.Text = EncodedStrings.DesignerStrings.GetString(8764);
            this.mnuViewHistoryTrack.Click += new System.EventHandler(mnuViewHistoryTrack_Click);
            //
            //mnuEventQuery
            //
            this.mnuEventQuery.Image = VALREVIO.Properties.Resources.caution;
            this.mnuEventQuery.Name = EncodedStrings.DesignerStrings.GetString(8794);
            this.mnuEventQuery.Size = new System.Drawing.Size(214, 22);
            this.mnuEventQuery.Text = EncodedStrings.DesignerStrings.GetString(8824);
            this.mnuEventQuery.Click += new System.EventHandler(mnuEventQuery_Click);
            //
            //toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = EncodedStrings.DesignerStrings.GetString(8850);
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            //
            //mnuViewSMSRecord
            //
            this.mnuViewSMSRecord.Name = EncodedStrings.DesignerStrings.GetString(8890);
            this.mnuViewSMSRecord.Size = new System.Drawing.Size(214, 22);
            this.mnuViewSMSRecord.Text = EncodedStrings.DesignerStrings.GetString(8926);
            this.mnuViewSMSRecord.Visible = false;
            //
            //mnuSpeedChart
            //
            this.mnuSpeedChart.Image = VALREVIO.Properties.Resources.record;
            this.mnuSpeedChart.Name = EncodedStrings.DesignerStrings.GetString(8960);
            this.mnuSpeedChart.Size = new System.Drawing.Size(214, 22);
            this.mnuSpeedChart.Text = EncodedStrings.DesignerStrings.GetString(8990);
            this.mnuSpeedChart.Click += new System.EventHandler(mnuSpeedChart_Click);
            //
            //mnuSpeedLineChart
            //
            this.mnuSpeedLineChart.Image = VALREVIO.Properties.Resources.speedChart;
            this.mnuSpeedLineChart.Name = EncodedStrings.DesignerStrings.GetString(9040);
            this.mnuSpeedLineChart.Size = new System.Drawing.Size(214, 22);
            this.mnuSpeedLineChart.Text = EncodedStrings.DesignerStrings.GetString(9078);
            this.mnuSpeedLineChart.Click += new System.EventHandler(mnuSpeedLineChart_Click);
            //
            //mnuParkingReport
            //
            this.mnuParkingReport.Image = VALREVIO.Properties.Resources.carPark;
            this.mnuParkingReport.Name = EncodedStrings.DesignerStrings.GetString(9130);
            this.mnuParkingReport.Size = new System.Drawing.Size(214, 22);
            this.mnuParkingReport.Text = EncodedStrings.DesignerStrings.GetString(9166);
            this.mnuParkingReport.Click += new System.EventHandler(mnuParkingReport_Click);
            //
            //mnuJourneyReport
            //
            this.mnuJourneyReport.Image = VALREVIO.Properties.Resources.drive;
            this.mnuJourneyReport.Name = EncodedStrings.DesignerStrings.GetString(9198);
            this.mnuJourneyReport.Size = new System.Drawing.Size(214, 22);
            this.mnuJourneyReport.Text = EncodedStrings.DesignerStrings.GetString(9234);
            this.mnuJourneyReport.Click += new System.EventHandler(mnuJourneyReport_Click);
            //
            //mnuUserDefineReport
            //
            this.mnuUserDefineReport.Image = VALREVIO.Properties.Resources.fuel;
            this.mnuUserDefineReport.Name = EncodedStrings.DesignerStrings.GetString(9268);
            this.mnuUserDefineReport.Size = new System.Drawing.Size(214, 22);
            this.mnuUserDefineReport.Text = EncodedStrings.DesignerStrings.GetString(9310);
            this.mnuUserDefineReport.Click += new System.EventHandler(mnuUserDefineReport_Click);
            //
            //mnuPhotoReport
            //
            this.mnuPhotoReport.Image = VALREVIO.Properties.Resources.photo;
            this.mnuPhotoReport.Name = EncodedStrings.DesignerStrings.GetString(9340);
            this.mnuPhotoReport.Size = new System.Drawing.Size(214, 22);
            this.mnuPhotoReport.Text = EncodedStrings.DesignerStrings.GetString(9372);
            this.mnuPhotoReport.Click += new System.EventHandler(mnuPhotoReport_Click);
            //
            //mnuHelp
            //
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuRegistration,
                this.mnuOnlineUpgrade,
                this.mnusp1,
                this.mnuAbout
            });
            this.mnuHelp.Name = EncodedStrings.DesignerStrings.GetString(9400);
            this.mnuHelp.Size = new System.Drawing.Size(62, 20);
            this.mnuHelp.Text = EncodedStrings.DesignerStrings.GetString(9418);
            this.mnuHelp.Click += new System.EventHandler(testToolStripMenuItem_Click_1);
            //
            //mnuRegistration
            //
            this.mnuRegistration.Name = EncodedStrings.DesignerStrings.GetString(9438);
            this.mnuRegistration.Size = new System.Drawing.Size(153, 22);
            this.mnuRegistration.Text = EncodedStrings.DesignerStrings.GetString(9472);
            this.mnuRegistration.Click += new System.EventHandler(mnuRegistration_Click);
            //
            //mnuOnlineUpgrade
            //
            this.mnuOnlineUpgrade.Name = EncodedStrings.DesignerStrings.GetString(9492);
            this.mnuOnlineUpgrade.Size = new System.Drawing.Size(153, 22);
            this.mnuOnlineUpgrade.Text = EncodedStrings.DesignerStrings.GetString(9528);
            this.mnuOnlineUpgrade.Click += new System.EventHandler(mnuOnlineUpgrade_Click);
            //
            //mnusp1
            //
            this.mnusp1.Name = EncodedStrings.DesignerStrings.GetString(9558);
            this.mnusp1.Size = new System.Drawing.Size(150, 6);
            //
            //mnuAbout
            //
            this.mnuAbout.Name = EncodedStrings.DesignerStrings.GetString(9574);
            this.mnuAbout.Size = new System.Drawing.Size(153, 22);
            this.mnuAbout.Text = EncodedStrings.DesignerStrings.GetString(9594);
            this.mnuAbout.Click += new System.EventHandler(mnuAbout_Click);
            //
            //testToolStripMenuItem
            //
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.test1ToolStripMenuItem
            });
            this.testToolStripMenuItem.Name = EncodedStrings.DesignerStrings.GetString(9608);
            this.testToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.testToolStripMenuItem.Text = EncodedStrings.DesignerStrings.GetString(9654);
            this.testToolStripMenuItem.Visible = false;
            //
            //test1ToolStripMenuItem
            //
            this.test1ToolStripMenuItem.Name = EncodedStrings.DesignerStrings.GetString(9666);
            this.test1ToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.test1ToolStripMenuItem.Text = EncodedStrings.DesignerStrings.GetString(9714);
            this.test1ToolStripMenuItem.Click += new System.EventHandler(test1ToolStripMenuItem_Click);
            //
            //ToolStrip1
            //
            this.ToolStrip1.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(9728), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.butChangePassword,
                this.sp1,
                this.butDeviceManager,
                this.butLoginUserManager,
                this.butCommunicationManager,
                this.butOption,
                this.ToolStripSeparator9,
                this.butQueryHistory,
                this.butQueryAlarm,
                this.ToolStripSeparator10,
                this.lblLatitude,
                this.lblLatiDegreeCap,
                this.lblLatiMinuteCap,
                this.lblLatiSecondCap,
                this.cmbNS,
                this.lblLongitude,
                this.lblLongiDegreeCap,
                this.lblLongiMinuteCap,
                this.lblLongiSecondCap,
                this.cmbEW,
                this.butLocation,
                this.ToolStripSeparator14,
                this.butRefreshMap
            });
            this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.ToolStrip1.Name = EncodedStrings.DesignerStrings.GetString(9772);
            this.ToolStrip1.Size = new System.Drawing.Size(1007, 25);
            this.ToolStrip1.TabIndex = 4;
            //
            //butChangePassword
            //
            this.butChangePassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butChangePassword.Image = VALREVIO.Properties.Resources.password;
            this.butChangePassword.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butChangePassword.Name = EncodedStrings.DesignerStrings.GetString(9796);
            this.butChangePassword.Size = new System.Drawing.Size(23, 22);
            this.butChangePassword.ToolTipText = EncodedStrings.DesignerStrings.GetString(9834);
            this.butChangePassword.Click += new System.EventHandler(mnuChangePassword_Click);
            //
            //sp1
            //
            this.sp1.Name = EncodedStrings.DesignerStrings.GetString(9868);
            this.sp1.Size = new System.Drawing.Size(6, 25);
            //
            //butDeviceManager
            //
            this.butDeviceManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDeviceManager.Image = VALREVIO.Properties.Resources.device;
            this.butDeviceManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDeviceManager.Name = EncodedStrings.DesignerStrings.GetString(9878);
            this.butDeviceManager.Size = new System.Drawing.Size(23, 22);
            this.butDeviceManager.ToolTipText = EncodedStrings.DesignerStrings.GetString(9914);
            this.butDeviceManager.Click += new System.EventHandler(mnuDeviceManager_Click);
            //
            //butLoginUserManager
            //
            this.butLoginUserManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butLoginUserManager.Image = VALREVIO.Properties.Resources.user;
            this.butLoginUserManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butLoginUserManager.Name = EncodedStrings.DesignerStrings.GetString(9930);
            this.butLoginUserManager.Size = new System.Drawing.Size(23, 22);
            this.butLoginUserManager.Text = EncodedStrings.DesignerStrings.GetString(9972);
            this.butLoginUserManager.ToolTipText = EncodedStrings.DesignerStrings.GetString(10008);
            this.butLoginUserManager.Click += new System.EventHandler(mnuLoginUserManager_Click);
            //
            //butCommunicationManager
            //
            this.butCommunicationManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butCommunicationManager.Image = VALREVIO.Properties.Resources.Comm;
            this.butCommunicationManager.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butCommunicationManager.Name = EncodedStrings.DesignerStrings.GetString(10020);
            this.butCommunicationManager.Size = new System.Drawing.Size(23, 22);
            this.butCommunicationManager.ToolTipText = EncodedStrings.DesignerStrings.GetString(10070);
            this.butCommunicationManager.Click += new System.EventHandler(mnuCommunicationManager_Click);
            //
            //butOption
            //
            this.butOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butOption.Image = VALREVIO.Properties.Resources.Option2;
            this.butOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butOption.Name = EncodedStrings.DesignerStrings.GetString(10100);
            this.butOption.Size = new System.Drawing.Size(23, 22);
            this.butOption.ToolTipText = EncodedStrings.DesignerStrings.GetString(10122);
            this.butOption.Click += new System.EventHandler(mnuOptionManager_Click);
            //
            //ToolStripSeparator9
            //
            this.ToolStripSeparator9.Name = EncodedStrings.DesignerStrings.GetString(10140);
            this.ToolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            //
            //butQueryHistory
            //
            this.butQueryHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butQueryHistory.Image = VALREVIO.Properties.Resources.history;
            this.butQueryHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQueryHistory.Name = EncodedStrings.DesignerStrings.GetString(10182);
            this.butQueryHistory.Size = new System.Drawing.Size(23, 22);
            this.butQueryHistory.ToolTipText = EncodedStrings.DesignerStrings.GetString(10216);
            this.butQueryHistory.Click += new System.EventHandler(mnuViewHistoryTrack_Click);
            //
            //butQueryAlarm
            //
            this.butQueryAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butQueryAlarm.Image = VALREVIO.Properties.Resources.caution;
            this.butQueryAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQueryAlarm.Name = EncodedStrings.DesignerStrings.GetString(10246);
            this.butQueryAlarm.Size = new System.Drawing.Size(23, 22);
            this.butQueryAlarm.ToolTipText = EncodedStrings.DesignerStrings.GetString(10276);
            this.butQueryAlarm.Click += new System.EventHandler(mnuEventQuery_Click);
            //
            //ToolStripSeparator10
            //
            this.ToolStripSeparator10.Name = EncodedStrings.DesignerStrings.GetString(10302);
            this.ToolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            //
            //lblLatitude
            //
            this.lblLatitude.Name = EncodedStrings.DesignerStrings.GetString(10346);
            this.lblLatitude.Size = new System.Drawing.Size(51, 22);
            this.lblLatitude.Text = EncodedStrings.DesignerStrings.GetString(10372);
            //
            //lblLatiDegreeCap
            //
            this.lblLatiDegreeCap.Name = EncodedStrings.DesignerStrings.GetString(10392);
            this.lblLatiDegreeCap.Size = new System.Drawing.Size(12, 22);
            this.lblLatiDegreeCap.Text = EncodedStrings.DesignerStrings.GetString(10428);
            //
            //lblLatiMinuteCap
            //
            this.lblLatiMinuteCap.Name = EncodedStrings.DesignerStrings.GetString(10434);
            this.lblLatiMinuteCap.Size = new System.Drawing.Size(10, 22);
            this.lblLatiMinuteCap.Text = EncodedStrings.DesignerStrings.GetString(10470);
            //
            //lblLatiSecondCap
            //
            this.lblLatiSecondCap.Name = EncodedStrings.DesignerStrings.GetString(10476);
            this.lblLatiSecondCap.Size = new System.Drawing.Size(11, 22);
            this.lblLatiSecondCap.Text = EncodedStrings.DesignerStrings.GetString(10512);
            //
            //cmbNS
            //
            this.cmbNS.AutoSize = false;
            this.cmbNS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbNS.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(10518), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.cmbNS.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(10562),
                EncodedStrings.DesignerStrings.GetString(10568)
            });
            this.cmbNS.Name = EncodedStrings.DesignerStrings.GetString(10574);
            this.cmbNS.Size = new System.Drawing.Size(45, 23);
            //
            //lblLongitude
            //
            this.lblLongitude.Name = EncodedStrings.DesignerStrings.GetString(10588);
            this.lblLongitude.Size = new System.Drawing.Size(62, 22);
            this.lblLongitude.Text = EncodedStrings.DesignerStrings.GetString(10616);
            //
            //lblLongiDegreeCap
            //
            this.lblLongiDegreeCap.Name = EncodedStrings.DesignerStrings.GetString(10638);
            this.lblLongiDegreeCap.Size = new System.Drawing.Size(12, 22);
            this.lblLongiDegreeCap.Text = EncodedStrings.DesignerStrings.GetString(10676);
            //
            //lblLongiMinuteCap
            //
            this.lblLongiMinuteCap.Name = EncodedStrings.DesignerStrings.GetString(10682);
            this.lblLongiMinuteCap.Size = new System.Drawing.Size(10, 22);
            this.lblLongiMinuteCap.Text = EncodedStrings.DesignerStrings.GetString(10720);
            //
            //lblLongiSecondCap
            //
            this.lblLongiSecondCap.Name = EncodedStrings.DesignerStrings.GetString(10726);
            this.lblLongiSecondCap.Size = new System.Drawing.Size(11, 22);
            this.lblLongiSecondCap.Text = EncodedStrings.DesignerStrings.GetString(10764);
            //
            //cmbEW
            //
            this.cmbEW.AutoSize = false;
            this.cmbEW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEW.DropDownWidth = 40;
            this.cmbEW.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbEW.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(10770), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.cmbEW.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(10814),
                EncodedStrings.DesignerStrings.GetString(10820)
            });
            this.cmbEW.Name = EncodedStrings.DesignerStrings.GetString(10826);
            this.cmbEW.Size = new System.Drawing.Size(45, 23);
            //
            //butLocation
            //
            this.butLocation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butLocation.Image = VALREVIO.Properties.Resources.search;
            this.butLocation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butLocation.Name = EncodedStrings.DesignerStrings.GetString(10840);
            this.butLocation.Size = new System.Drawing.Size(23, 22);
            this.butLocation.ToolTipText = EncodedStrings.DesignerStrings.GetString(10866);
            this.butLocation.Click += new System.EventHandler(butLocation_Click);
            //
            //ToolStripSeparator14
            //
            this.ToolStripSeparator14.Name = EncodedStrings.DesignerStrings.GetString(10878);
            this.ToolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            //
            //butRefreshMap
            //
            this.butRefreshMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefreshMap.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.DesignerStrings.GetString(10922))));
            this.butRefreshMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefreshMap.Name = EncodedStrings.DesignerStrings.GetString(10964);
            this.butRefreshMap.Size = new System.Drawing.Size(23, 22);
            this.butRefreshMap.ToolTipText = EncodedStrings.DesignerStrings.GetString(10994);
            this.butRefreshMap.Click += new System.EventHandler(butRefreshMap_Click);
            //
            //splitContainer1
            //
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = EncodedStrings.DesignerStrings.GetString(11020);
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new System.Drawing.Size(1007, 727);
            this.splitContainer1.SplitterDistance = 660;
            this.splitContainer1.TabIndex = 6;
            //
            //splitContainer2
            //
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = EncodedStrings.DesignerStrings.GetString(11054);
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            //splitContainer2.Panel1
            //
            this.splitContainer2.Panel1.Controls.Add(this.map1);
            this.splitContainer2.Panel1.Controls.Add(this.bowMap);
            this.splitContainer2.Panel1.Controls.Add(this.spatialToolStrip1);
            //
            //splitContainer2.Panel2
            //
            this.splitContainer2.Panel2.Controls.Add(this.tabStatusAlarmReport);
            this.splitContainer2.Size = new System.Drawing.Size(660, 727);
            this.splitContainer2.SplitterDistance = 484;
            this.splitContainer2.TabIndex = 0;
            //
            //map1
            //
            this.map1.AllowDrop = true;
            this.map1.BackColor = System.Drawing.Color.White;
            this.map1.CollectAfterDraw = false;
            this.map1.CollisionDetection = false;
            this.map1.ExtendBuffer = false;
            this.map1.FunctionMode = DotSpatial.Controls.FunctionMode.None;
            this.map1.IsBusy = false;
            this.map1.Legend = null;
            this.map1.Location = new System.Drawing.Point(338, 3);
            this.map1.Name = EncodedStrings.DesignerStrings.GetString(11088);
            this.map1.ProgressHandler = null;
            this.map1.ProjectionModeDefine = DotSpatial.Controls.ActionMode.Always;
            this.map1.ProjectionModeReproject = DotSpatial.Controls.ActionMode.Always;
            this.map1.RedrawLayersWhileResizing = false;
            this.map1.SelectionEnabled = true;
            this.map1.Size = new System.Drawing.Size(272, 317);
            this.map1.TabIndex = 5;
            this.map1.Visible = false;
            //
            //bowMap
            //
            this.bowMap.Location = new System.Drawing.Point(4, 28);
            this.bowMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.bowMap.Name = EncodedStrings.DesignerStrings.GetString(11100);
            this.bowMap.ScrollBarsEnabled = false;
            this.bowMap.Size = new System.Drawing.Size(296, 284);
            this.bowMap.TabIndex = 2;
            this.bowMap.Visible = false;
            //
            //spatialToolStrip1
            //
            this.spatialToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.spatialToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.spatialToolStrip1.Map = this.map1;
            this.spatialToolStrip1.Name = EncodedStrings.DesignerStrings.GetString(11116);
            this.spatialToolStrip1.Size = new System.Drawing.Size(656, 25);
            this.spatialToolStrip1.TabIndex = 4;
            this.spatialToolStrip1.Visible = false;
            //
            //tabStatusAlarmReport
            //
            this.tabStatusAlarmReport.Controls.Add(this.pagStatus);
            this.tabStatusAlarmReport.Controls.Add(this.pagAlarm);
            this.tabStatusAlarmReport.Controls.Add(this.pagReport);
            this.tabStatusAlarmReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStatusAlarmReport.Location = new System.Drawing.Point(0, 0);
            this.tabStatusAlarmReport.Name = EncodedStrings.DesignerStrings.GetString(11154);
            this.tabStatusAlarmReport.SelectedIndex = 0;
            this.tabStatusAlarmReport.Size = new System.Drawing.Size(656, 235);
            this.tabStatusAlarmReport.TabIndex = 1;
            this.tabStatusAlarmReport.KeyUp += new System.Windows.Forms.KeyEventHandler(tabStatusAlarmReport_KeyUp);
            this.tabStatusAlarmReport.Leave += new System.EventHandler(tabStatusAlarmReport_Leave);
            //
            //pagStatus
            //
            this.pagStatus.Controls.Add(this.grvOtherProperty);
            this.pagStatus.Controls.Add(this.lblLocation);
            this.pagStatus.Controls.Add(this.txtRunTime);
            this.pagStatus.Controls.Add(this.txtJourney);
            this.pagStatus.Controls.Add(this.txtReceivedTime);
            this.pagStatus.Controls.Add(this.txtGPSTime);
            this.pagStatus.Controls.Add(this.txtDirection);
            this.pagStatus.Controls.Add(this.txtAltitude);
            this.pagStatus.Controls.Add(this.txtSpeed);
            this.pagStatus.Controls.Add(this.txtGPSValid);
            this.pagStatus.Controls.Add(this.txtLatitude);
            this.pagStatus.Controls.Add(this.txtLongitude);
            this.pagStatus.Controls.Add(this.txtDeviceName);
            this.pagStatus.Controls.Add(this.txtLocation);
            this.pagStatus.Controls.Add(this.txtSIM);
            this.pagStatus.Controls.Add(this.txtDeviceID);
            this.pagStatus.Controls.Add(this.lblLongitudeCap);
            this.pagStatus.Controls.Add(this.lblSpeedCap);
            this.pagStatus.Controls.Add(this.lblRunTime);
            this.pagStatus.Controls.Add(this.lblAltitudeCap);
            this.pagStatus.Controls.Add(this.lblOtherState);
            this.pagStatus.Controls.Add(this.lblJourney);
            this.pagStatus.Controls.Add(this.lblLatitudeCap);
            this.pagStatus.Controls.Add(this.lblReceviedTime);
            this.pagStatus.Controls.Add(this.lblGPSValid);
            this.pagStatus.Controls.Add(this.lblGPSTimeCap);
            this.pagStatus.Controls.Add(this.lblDirectionCap);
            this.pagStatus.Controls.Add(this.lblDeviceNameCap);
            this.pagStatus.Controls.Add(this.lblSIMNOCap);
            this.pagStatus.Controls.Add(this.lblDeviceIDCap);
            this.pagStatus.Location = new System.Drawing.Point(4, 24);
            this.pagStatus.Name = EncodedStrings.DesignerStrings.GetString(11198);
            this.pagStatus.Padding = new System.Windows.Forms.Padding(3);
            this.pagStatus.Size = new System.Drawing.Size(648, 207);
            this.pagStatus.TabIndex = 0;
            this.pagStatus.Text = EncodedStrings.DesignerStrings.GetString(11220);
            this.pagStatus.UseVisualStyleBackColor = true;
            //
            //grvOtherProperty
            //
            this.grvOtherProperty.AllowUserToAddRows = false;
            this.grvOtherProperty.AllowUserToDeleteRows = false;
            this.grvOtherProperty.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grvOtherProperty.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grvOtherProperty.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grvOtherProperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvOtherProperty.ColumnHeadersVisible = false;
            this.grvOtherProperty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column2
            });
            this.grvOtherProperty.Location = new System.Drawing.Point(537, 90);
            this.grvOtherProperty.MultiSelect = false;
            this.grvOtherProperty.Name = EncodedStrings.DesignerStrings.GetString(11252);
            this.grvOtherProperty.ReadOnly = true;
            this.grvOtherProperty.RowHeadersVisible = false;
            this.grvOtherProperty.RowTemplate.Height = 23;
            this.grvOtherProperty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvOtherProperty.Size = new System.Drawing.Size(227, 90);
            this.grvOtherProperty.TabIndex = 5;
            //
            //Column1
            //
            this.Column1.HeaderText = EncodedStrings.DesignerStrings.GetString(11288);
            this.Column1.Name = EncodedStrings.DesignerStrings.GetString(11306);
            this.Column1.ReadOnly = true;
            this.Column1.Width = 5;
            //
            //Column2
            //
            this.Column2.HeaderText = EncodedStrings.DesignerStrings.GetString(11324);
            this.Column2.Name = EncodedStrings.DesignerStrings.GetString(11342);
            this.Column2.ReadOnly = true;
            this.Column2.Width = 5;
            //
            //lblLocation
            //
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(7, 142);
            this.lblLocation.Name = EncodedStrings.DesignerStrings.GetString(11360);
            this.lblLocation.Size = new System.Drawing.Size(57, 15);
            this.lblLocation.TabIndex = 2;
            this.lblLocation.Text = EncodedStrings.DesignerStrings.GetString(11386);
            //
            //txtRunTime
            //
            this.txtRunTime.Location = new System.Drawing.Point(74, 115);
            this.txtRunTime.Name = EncodedStrings.DesignerStrings.GetString(11408);
            this.txtRunTime.ReadOnly = true;
            this.txtRunTime.Size = new System.Drawing.Size(136, 21);
            this.txtRunTime.TabIndex = 1;
            //
            //txtJourney
            //
            this.txtJourney.Location = new System.Drawing.Point(312, 115);
            this.txtJourney.Name = EncodedStrings.DesignerStrings.GetString(11432);
            this.txtJourney.ReadOnly = true;
            this.txtJourney.Size = new System.Drawing.Size(136, 21);
            this.txtJourney.TabIndex = 1;
            //
            //txtReceivedTime
            //
            this.txtReceivedTime.Location = new System.Drawing.Point(313, 90);
            this.txtReceivedTime.Name = EncodedStrings.DesignerStrings.GetString(11456);
            this.txtReceivedTime.ReadOnly = true;
            this.txtReceivedTime.Size = new System.Drawing.Size(136, 21);
            this.txtReceivedTime.TabIndex = 1;
            //
            //txtGPSTime
            //
            this.txtGPSTime.Location = new System.Drawing.Point(74, 90);
            this.txtGPSTime.Name = EncodedStrings.DesignerStrings.GetString(11490);
            this.txtGPSTime.ReadOnly = true;
            this.txtGPSTime.Size = new System.Drawing.Size(136, 21);
            this.txtGPSTime.TabIndex = 1;
            //
            //txtDirection
            //
            this.txtDirection.Location = new System.Drawing.Point(537, 40);
            this.txtDirection.Name = EncodedStrings.DesignerStrings.GetString(11514);
            this.txtDirection.ReadOnly = true;
            this.txtDirection.Size = new System.Drawing.Size(136, 21);
            this.txtDirection.TabIndex = 1;
            //
            //txtAltitude
            //
            this.txtAltitude.Location = new System.Drawing.Point(537, 65);
            this.txtAltitude.Name = EncodedStrings.DesignerStrings.GetString(11542);
            this.txtAltitude.ReadOnly = true;
            this.txtAltitude.Size = new System.Drawing.Size(136, 21);
            this.txtAltitude.TabIndex = 1;
            //
            //txtSpeed
            //
            this.txtSpeed.Location = new System.Drawing.Point(537, 15);
            this.txtSpeed.Name = EncodedStrings.DesignerStrings.GetString(11568);
            this.txtSpeed.ReadOnly = true;
            this.txtSpeed.Size = new System.Drawing.Size(136, 21);
            this.txtSpeed.TabIndex = 1;
            //
            //txtGPSValid
            //
            this.txtGPSValid.Location = new System.Drawing.Point(314, 65);
            this.txtGPSValid.Name = EncodedStrings.DesignerStrings.GetString(11588);
            this.txtGPSValid.ReadOnly = true;
            this.txtGPSValid.Size = new System.Drawing.Size(136, 21);
            this.txtGPSValid.TabIndex = 1;
            //
            //txtLatitude
            //
            this.txtLatitude.Location = new System.Drawing.Point(314, 40);
            this.txtLatitude.Name = EncodedStrings.DesignerStrings.GetString(11614);
            this.txtLatitude.ReadOnly = true;
            this.txtLatitude.Size = new System.Drawing.Size(136, 21);
            this.txtLatitude.TabIndex = 1;
            //
            //txtLongitude
            //
            this.txtLongitude.Location = new System.Drawing.Point(314, 15);
            this.txtLongitude.Name = EncodedStrings.DesignerStrings.GetString(11640);
            this.txtLongitude.ReadOnly = true;
            this.txtLongitude.Size = new System.Drawing.Size(136, 21);
            this.txtLongitude.TabIndex = 1;
            //
            //txtDeviceName
            //
            this.txtDeviceName.Location = new System.Drawing.Point(74, 15);
            this.txtDeviceName.Name = EncodedStrings.DesignerStrings.GetString(11668);
            this.txtDeviceName.ReadOnly = true;
            this.txtDeviceName.Size = new System.Drawing.Size(136, 21);
            this.txtDeviceName.TabIndex = 1;
            //
            //txtLocation
            //
            this.txtLocation.Location = new System.Drawing.Point(74, 140);
            this.txtLocation.Multiline = true;
            this.txtLocation.Name = EncodedStrings.DesignerStrings.GetString(11698);
            this.txtLocation.ReadOnly = true;
            this.txtLocation.Size = new System.Drawing.Size(374, 39);
            this.txtLocation.TabIndex = 1;
            //
            //txtSIM
            //
            this.txtSIM.Location = new System.Drawing.Point(74, 65);
            this.txtSIM.Name = EncodedStrings.DesignerStrings.GetString(11724);
            this.txtSIM.ReadOnly = true;
            this.txtSIM.Size = new System.Drawing.Size(136, 21);
            this.txtSIM.TabIndex = 1;
            //
            //txtDeviceID
            //
            this.txtDeviceID.Location = new System.Drawing.Point(74, 40);
            this.txtDeviceID.Name = EncodedStrings.DesignerStrings.GetString(11740);
            this.txtDeviceID.ReadOnly = true;
            this.txtDeviceID.Size = new System.Drawing.Size(136, 21);
            this.txtDeviceID.TabIndex = 1;
            //
            //lblLongitudeCap
            //
            this.lblLongitudeCap.Location = new System.Drawing.Point(215, 18);
            this.lblLongitudeCap.Name = EncodedStrings.DesignerStrings.GetString(11766);
            this.lblLongitudeCap.Size = new System.Drawing.Size(62, 15);
            this.lblLongitudeCap.TabIndex = 0;
            this.lblLongitudeCap.Text = EncodedStrings.DesignerStrings.GetString(11800);
            //
            //lblSpeedCap
            //
            this.lblSpeedCap.Location = new System.Drawing.Point(464, 18);
            this.lblSpeedCap.Name = EncodedStrings.DesignerStrings.GetString(11822);
            this.lblSpeedCap.Size = new System.Drawing.Size(43, 15);
            this.lblSpeedCap.TabIndex = 0;
            this.lblSpeedCap.Text = EncodedStrings.DesignerStrings.GetString(11848);
            //
            //lblRunTime
            //
            this.lblRunTime.Location = new System.Drawing.Point(6, 117);
            this.lblRunTime.Name = EncodedStrings.DesignerStrings.GetString(11862);
            this.lblRunTime.Size = new System.Drawing.Size(89, 15);
            this.lblRunTime.TabIndex = 0;
            this.lblRunTime.Text = EncodedStrings.DesignerStrings.GetString(11886);
            //
            //lblAltitudeCap
            //
            this.lblAltitudeCap.Location = new System.Drawing.Point(464, 68);
            this.lblAltitudeCap.Name = EncodedStrings.DesignerStrings.GetString(11904);
            this.lblAltitudeCap.Size = new System.Drawing.Size(47, 15);
            this.lblAltitudeCap.TabIndex = 0;
            this.lblAltitudeCap.Text = EncodedStrings.DesignerStrings.GetString(11936);
            //
            //lblOtherState
            //
            this.lblOtherState.Location = new System.Drawing.Point(464, 94);
            this.lblOtherState.Name = EncodedStrings.DesignerStrings.GetString(11956);
            this.lblOtherState.Size = new System.Drawing.Size(67, 17);
            this.lblOtherState.TabIndex = 0;
            this.lblOtherState.Text = EncodedStrings.DesignerStrings.GetString(11986);
            //
            //lblJourney
            //
            this.lblJourney.Location = new System.Drawing.Point(215, 115);
            this.lblJourney.Name = EncodedStrings.DesignerStrings.GetString(12000);
            this.lblJourney.Size = new System.Drawing.Size(89, 15);
            this.lblJourney.TabIndex = 0;
            this.lblJourney.Text = EncodedStrings.DesignerStrings.GetString(12024);
            //
            //lblLatitudeCap
            //
            this.lblLatitudeCap.Location = new System.Drawing.Point(215, 43);
            this.lblLatitudeCap.Name = EncodedStrings.DesignerStrings.GetString(12048);
            this.lblLatitudeCap.Size = new System.Drawing.Size(51, 15);
            this.lblLatitudeCap.TabIndex = 0;
            this.lblLatitudeCap.Text = EncodedStrings.DesignerStrings.GetString(12080);
            //
            //lblReceviedTime
            //
            this.lblReceviedTime.Location = new System.Drawing.Point(215, 93);
            this.lblReceviedTime.Name = EncodedStrings.DesignerStrings.GetString(12100);
            this.lblReceviedTime.Size = new System.Drawing.Size(89, 15);
            this.lblReceviedTime.TabIndex = 0;
            this.lblReceviedTime.Text = EncodedStrings.DesignerStrings.GetString(12134);
            //
            //lblGPSValid
            //
            this.lblGPSValid.AutoSize = true;
            this.lblGPSValid.Location = new System.Drawing.Point(215, 68);
            this.lblGPSValid.Name = EncodedStrings.DesignerStrings.GetString(12164);
            this.lblGPSValid.Size = new System.Drawing.Size(62, 15);
            this.lblGPSValid.TabIndex = 0;
            this.lblGPSValid.Text = EncodedStrings.DesignerStrings.GetString(12190);
            //
            //lblGPSTimeCap
            //
            this.lblGPSTimeCap.Location = new System.Drawing.Point(7, 93);
            this.lblGPSTimeCap.Name = EncodedStrings.DesignerStrings.GetString(12212);
            this.lblGPSTimeCap.Size = new System.Drawing.Size(63, 15);
            this.lblGPSTimeCap.TabIndex = 0;
            this.lblGPSTimeCap.Text = EncodedStrings.DesignerStrings.GetString(12242);
            //
            //lblDirectionCap
            //
            this.lblDirectionCap.Location = new System.Drawing.Point(464, 43);
            this.lblDirectionCap.Name = EncodedStrings.DesignerStrings.GetString(12262);
            this.lblDirectionCap.Size = new System.Drawing.Size(56, 15);
            this.lblDirectionCap.TabIndex = 0;
            this.lblDirectionCap.Text = EncodedStrings.DesignerStrings.GetString(12296);
            //
            //lblDeviceNameCap
            //
            this.lblDeviceNameCap.Location = new System.Drawing.Point(7, 18);
            this.lblDeviceNameCap.Name = EncodedStrings.DesignerStrings.GetString(12318);
            this.lblDeviceNameCap.Size = new System.Drawing.Size(44, 15);
            this.lblDeviceNameCap.TabIndex = 0;
            this.lblDeviceNameCap.Text = EncodedStrings.DesignerStrings.GetString(12354);
            //
            //lblSIMNOCap
            //
            this.lblSIMNOCap.Location = new System.Drawing.Point(7, 68);
            this.lblSIMNOCap.Name = EncodedStrings.DesignerStrings.GetString(12370);
            this.lblSIMNOCap.Size = new System.Drawing.Size(57, 25);
            this.lblSIMNOCap.TabIndex = 0;
            this.lblSIMNOCap.Text = EncodedStrings.DesignerStrings.GetString(12396);
            //
            //lblDeviceIDCap
            //
            this.lblDeviceIDCap.Location = new System.Drawing.Point(7, 43);
            this.lblDeviceIDCap.Name = EncodedStrings.DesignerStrings.GetString(12412);
            this.lblDeviceIDCap.Size = new System.Drawing.Size(63, 18);
            this.lblDeviceIDCap.TabIndex = 0;
            this.lblDeviceIDCap.Text = EncodedStrings.DesignerStrings.GetString(12444);
            //
            //pagAlarm
            //
            this.pagAlarm.Controls.Add(this.grvAlarm);
            this.pagAlarm.Location = new System.Drawing.Point(4, 21);
            this.pagAlarm.Name = EncodedStrings.DesignerStrings.GetString(12468);
            this.pagAlarm.Size = new System.Drawing.Size(648, 210);
            this.pagAlarm.TabIndex = 3;
            this.pagAlarm.Text = EncodedStrings.DesignerStrings.GetString(12488);
            this.pagAlarm.UseVisualStyleBackColor = true;
            //
            //grvAlarm
            //
            this.grvAlarm.AllowUserToAddRows = false;
            this.grvAlarm.AllowUserToDeleteRows = false;
            this.grvAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colTrackerID2,
                this.colAlarmType,
                this.colGPSTime2,
                this.colReceivedTime2,
                this.colLocation2,
                this.colCompleted,
                this.colGPSValid,
                this.colLatitude,
                this.colLongitude,
                this.colSpeed
            });
            this.grvAlarm.ContextMenuStrip = this.contextMenuStrip1;
            this.grvAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvAlarm.Location = new System.Drawing.Point(0, 0);
            this.grvAlarm.Name = EncodedStrings.DesignerStrings.GetString(12504);
            this.grvAlarm.ReadOnly = true;
            this.grvAlarm.RowHeadersVisible = false;
            this.grvAlarm.RowTemplate.Height = 23;
            this.grvAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvAlarm.Size = new System.Drawing.Size(648, 210);
            this.grvAlarm.TabIndex = 2;
            this.grvAlarm.DoubleClick += new System.EventHandler(grvAlarm_DoubleClick);
            //
            //colTrackerID2
            //
            this.colTrackerID2.HeaderText = EncodedStrings.DesignerStrings.GetString(12524);
            this.colTrackerID2.Name = EncodedStrings.DesignerStrings.GetString(12548);
            this.colTrackerID2.ReadOnly = true;
            this.colTrackerID2.Width = 150;
            //
            //colAlarmType
            //
            this.colAlarmType.HeaderText = EncodedStrings.DesignerStrings.GetString(12578);
            this.colAlarmType.Name = EncodedStrings.DesignerStrings.GetString(12602);
            this.colAlarmType.ReadOnly = true;
            this.colAlarmType.Width = 180;
            //
            //colGPSTime2
            //
            this.colGPSTime2.FillWeight = 80.0f;
            this.colGPSTime2.HeaderText = EncodedStrings.DesignerStrings.GetString(12630);
            this.colGPSTime2.Name = EncodedStrings.DesignerStrings.GetString(12650);
            this.colGPSTime2.ReadOnly = true;
            this.colGPSTime2.Width = 150;
            //
            //colReceivedTime2
            //
            this.colReceivedTime2.HeaderText = EncodedStrings.DesignerStrings.GetString(12676);
            this.colReceivedTime2.Name = EncodedStrings.DesignerStrings.GetString(12706);
            this.colReceivedTime2.ReadOnly = true;
            this.colReceivedTime2.Width = 150;
            //
            //colLocation2
            //
            this.colLocation2.HeaderText = EncodedStrings.DesignerStrings.GetString(12742);
            this.colLocation2.Name = EncodedStrings.DesignerStrings.GetString(12762);
            this.colLocation2.ReadOnly = true;
            this.colLocation2.Width = 200;
            //
            //colCompleted
            //
            this.colCompleted.HeaderText = EncodedStrings.DesignerStrings.GetString(12790);
            this.colCompleted.Name = EncodedStrings.DesignerStrings.GetString(12812);
            this.colCompleted.ReadOnly = true;
            this.colCompleted.Visible = false;
            this.colCompleted.Width = 80;
            //
            //colGPSValid
            //
            this.colGPSValid.HeaderText = EncodedStrings.DesignerStrings.GetString(12840);
            this.colGPSValid.Name = EncodedStrings.DesignerStrings.GetString(12860);
            this.colGPSValid.ReadOnly = true;
            this.colGPSValid.Visible = false;
            //
            //colLatitude
            //
            this.colLatitude.HeaderText = EncodedStrings.DesignerStrings.GetString(12886);
            this.colLatitude.Name = EncodedStrings.DesignerStrings.GetString(12906);
            this.colLatitude.ReadOnly = true;
            this.colLatitude.Visible = false;
            //
            //colLongitude
            //
            this.colLongitude.HeaderText = EncodedStrings.DesignerStrings.GetString(12932);
            this.colLongitude.Name = EncodedStrings.DesignerStrings.GetString(12954);
            this.colLongitude.ReadOnly = true;
            this.colLongitude.Visible = false;
            //
            //colSpeed
            //
            this.colSpeed.HeaderText = EncodedStrings.DesignerStrings.GetString(12982);
            this.colSpeed.Name = EncodedStrings.DesignerStrings.GetString(12996);
            this.colSpeed.ReadOnly = true;
            this.colSpeed.Visible = false;
            //
            //contextMenuStrip1
            //
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuShowAlarmOnMap
            });
            this.contextMenuStrip1.Name = EncodedStrings.DesignerStrings.GetString(13016);
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            //
            //mnuShowAlarmOnMap
            //
            this.mnuShowAlarmOnMap.Name = EncodedStrings.DesignerStrings.GetString(13054);
            this.mnuShowAlarmOnMap.Size = new System.Drawing.Size(136, 22);
            this.mnuShowAlarmOnMap.Text = EncodedStrings.DesignerStrings.GetString(13092);
            this.mnuShowAlarmOnMap.Click += new System.EventHandler(mnuShowAlarmOnMap_Click);
            //
            //pagReport
            //
            this.pagReport.Controls.Add(this.lstReport);
            this.pagReport.Location = new System.Drawing.Point(4, 21);
            this.pagReport.Name = EncodedStrings.DesignerStrings.GetString(13118);
            this.pagReport.Size = new System.Drawing.Size(648, 210);
            this.pagReport.TabIndex = 2;
            this.pagReport.Text = EncodedStrings.DesignerStrings.GetString(13140);
            this.pagReport.UseVisualStyleBackColor = true;
            //
            //lstReport
            //
            this.lstReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstReport.FormattingEnabled = true;
            this.lstReport.ItemHeight = 15;
            this.lstReport.Location = new System.Drawing.Point(0, 0);
            this.lstReport.Name = EncodedStrings.DesignerStrings.GetString(13158);
            this.lstReport.Size = new System.Drawing.Size(648, 210);
            this.lstReport.TabIndex = 0;
            //
            //splitContainer3
            //
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = EncodedStrings.DesignerStrings.GetString(13180);
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            //splitContainer3.Panel1
            //
            this.splitContainer3.Panel1.Controls.Add(this.gboxDeviceList);
            //
            //splitContainer3.Panel2
            //
            this.splitContainer3.Panel2.Controls.Add(this.gboxCommand);
            this.splitContainer3.Size = new System.Drawing.Size(339, 723);
            this.splitContainer3.SplitterDistance = 343;
            this.splitContainer3.TabIndex = 2;
            //
            //gboxDeviceList
            //
            this.gboxDeviceList.Controls.Add(this.grvTracker);
            this.gboxDeviceList.Controls.Add(this.toolStripDeviceList);
            this.gboxDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxDeviceList.Location = new System.Drawing.Point(0, 0);
            this.gboxDeviceList.Name = EncodedStrings.DesignerStrings.GetString(13214);
            this.gboxDeviceList.Size = new System.Drawing.Size(339, 343);
            this.gboxDeviceList.TabIndex = 1;
            this.gboxDeviceList.TabStop = false;
            this.gboxDeviceList.Text = EncodedStrings.DesignerStrings.GetString(13246);
            //
            //grvTracker
            //
            this.grvTracker.AllowUserToAddRows = false;
            this.grvTracker.AllowUserToDeleteRows = false;
            this.grvTracker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(13272), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvTracker.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grvTracker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTracker.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colAlarmImageButton,
                this.colSelected,
                this.colTrackerID,
                this.colTrackerName,
                this.colProcess,
                this.colRetry,
                this.colCommand,
                this.colSendType
            });
            this.grvTracker.ContextMenuStrip = this.contextMenuStrip2;
            this.grvTracker.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grvTracker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvTracker.Location = new System.Drawing.Point(3, 42);
            this.grvTracker.MultiSelect = false;
            this.grvTracker.Name = EncodedStrings.DesignerStrings.GetString(13316);
            this.grvTracker.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.grvTracker.RowHeadersVisible = false;
            this.grvTracker.RowTemplate.Height = 23;
            this.grvTracker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTracker.Size = new System.Drawing.Size(333, 298);
            this.grvTracker.TabIndex = 2;
            this.grvTracker.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(grvTracker_CellClick);
            this.grvTracker.DoubleClick += new System.EventHandler(grvTracker_DoubleClick);
            //
            //colAlarmImageButton
            //
            this.colAlarmImageButton.HeaderText = EncodedStrings.DesignerStrings.GetString(13340);
            this.colAlarmImageButton.Name = EncodedStrings.DesignerStrings.GetString(13346);
            this.colAlarmImageButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAlarmImageButton.Width = 22;
            //
            //colSelected
            //
            this.colSelected.HeaderText = EncodedStrings.DesignerStrings.GetString(13388);
            this.colSelected.Name = EncodedStrings.DesignerStrings.GetString(13408);
            this.colSelected.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSelected.Width = 60;
            //
            //colTrackerID
            //
            this.colTrackerID.HeaderText = EncodedStrings.DesignerStrings.GetString(13434);
            this.colTrackerID.Name = EncodedStrings.DesignerStrings.GetString(13458);
            this.colTrackerID.ReadOnly = true;
            this.colTrackerID.Width = 130;
            //
            //colTrackerName
            //
            this.colTrackerName.HeaderText = EncodedStrings.DesignerStrings.GetString(13486);
            this.colTrackerName.Name = EncodedStrings.DesignerStrings.GetString(13498);
            this.colTrackerName.ReadOnly = true;
            this.colTrackerName.Width = 80;
            //
            //colProcess
            //
            this.colProcess.HeaderText = EncodedStrings.DesignerStrings.GetString(13530);
            this.colProcess.Name = EncodedStrings.DesignerStrings.GetString(13546);
            this.colProcess.ReadOnly = true;
            this.colProcess.Width = 150;
            //
            //colRetry
            //
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = EncodedStrings.DesignerStrings.GetString(13570);
            this.colRetry.DefaultCellStyle = dataGridViewCellStyle2;
            this.colRetry.HeaderText = EncodedStrings.DesignerStrings.GetString(13578);
            this.colRetry.Name = EncodedStrings.DesignerStrings.GetString(13592);
            this.colRetry.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRetry.ToolTipText = EncodedStrings.DesignerStrings.GetString(13612);
            this.colRetry.Width = 50;
            //
            //colCommand
            //
            this.colCommand.HeaderText = EncodedStrings.DesignerStrings.GetString(13626);
            this.colCommand.Name = EncodedStrings.DesignerStrings.GetString(13644);
            this.colCommand.ReadOnly = true;
            this.colCommand.Visible = false;
            //
            //colSendType
            //
            this.colSendType.HeaderText = EncodedStrings.DesignerStrings.GetString(13668);
            this.colSendType.Name = EncodedStrings.DesignerStrings.GetString(13688);
            this.colSendType.ReadOnly = true;
            this.colSendType.Visible = false;
            //
            //contextMenuStrip2
            //
            this.contextMenuStrip2.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(13714), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuRealtimeTracking,
                this.mnuCompleteAlarm
            });
            this.contextMenuStrip2.Name = EncodedStrings.DesignerStrings.GetString(13758);
            this.contextMenuStrip2.Size = new System.Drawing.Size(175, 48);
            //
            //mnuRealtimeTracking
            //
            this.mnuRealtimeTracking.Name = EncodedStrings.DesignerStrings.GetString(13796);
            this.mnuRealtimeTracking.Size = new System.Drawing.Size(174, 22);
            this.mnuRealtimeTracking.Text = EncodedStrings.DesignerStrings.GetString(13838);
            this.mnuRealtimeTracking.Click += new System.EventHandler(mnuRealtimeTracking_Click);
            //
            //mnuCompleteAlarm
            //
            this.mnuCompleteAlarm.Name = EncodedStrings.DesignerStrings.GetString(13876);
            this.mnuCompleteAlarm.Size = new System.Drawing.Size(174, 22);
            this.mnuCompleteAlarm.Text = EncodedStrings.DesignerStrings.GetString(13912);
            this.mnuCompleteAlarm.Visible = false;
            //
            //toolStripDeviceList
            //
            this.toolStripDeviceList.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(13944), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.toolStripDeviceList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.butSelectAll,
                this.butDisSelectAll,
                this.butRefreshList,
                this.butSaveSelection,
                this.butLoadSelection,
                this.butRealtime
            });
            this.toolStripDeviceList.Location = new System.Drawing.Point(3, 17);
            this.toolStripDeviceList.Name = EncodedStrings.DesignerStrings.GetString(13988);
            this.toolStripDeviceList.Size = new System.Drawing.Size(333, 25);
            this.toolStripDeviceList.TabIndex = 1;
            this.toolStripDeviceList.Text = EncodedStrings.DesignerStrings.GetString(14030);
            //
            //butSelectAll
            //
            this.butSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSelectAll.Image = VALREVIO.Properties.Resources._32px_Crystal_Clear_action_apply;
            this.butSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSelectAll.Name = EncodedStrings.DesignerStrings.GetString(14054);
            this.butSelectAll.Size = new System.Drawing.Size(23, 22);
            this.butSelectAll.Text = EncodedStrings.DesignerStrings.GetString(14082);
            this.butSelectAll.Click += new System.EventHandler(butSelectAll_Click);
            //
            //butDisSelectAll
            //
            this.butDisSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDisSelectAll.Image = VALREVIO.Properties.Resources._32px_Crystal_Clear_action_editdelete;
            this.butDisSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDisSelectAll.Name = EncodedStrings.DesignerStrings.GetString(14106);
            this.butDisSelectAll.Size = new System.Drawing.Size(23, 22);
            this.butDisSelectAll.Text = EncodedStrings.DesignerStrings.GetString(14140);
            this.butDisSelectAll.Click += new System.EventHandler(butDisSelectAll_Click);
            //
            //butRefreshList
            //
            this.butRefreshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefreshList.Image = VALREVIO.Properties.Resources._120px_View_refresh_Gion_svg;
            this.butRefreshList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefreshList.Name = EncodedStrings.DesignerStrings.GetString(14172);
            this.butRefreshList.Size = new System.Drawing.Size(23, 22);
            this.butRefreshList.Text = EncodedStrings.DesignerStrings.GetString(14204);
            this.butRefreshList.Click += new System.EventHandler(butRefreshList_Click);
            //
            //butSaveSelection
            //
            this.butSaveSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSaveSelection.Image = VALREVIO.Properties.Resources.save1;
            this.butSaveSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butSaveSelection.Name = EncodedStrings.DesignerStrings.GetString(14232);
            this.butSaveSelection.Size = new System.Drawing.Size(23, 22);
            this.butSaveSelection.Text = EncodedStrings.DesignerStrings.GetString(14268);
            this.butSaveSelection.Click += new System.EventHandler(butSaveSelection_Click);
            //
            //butLoadSelection
            //
            this.butLoadSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butLoadSelection.Image = VALREVIO.Properties.Resources._32px_Crystal_Clear_action_reload;
            this.butLoadSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butLoadSelection.Name = EncodedStrings.DesignerStrings.GetString(14300);
            this.butLoadSelection.Size = new System.Drawing.Size(23, 22);
            this.butLoadSelection.Text = EncodedStrings.DesignerStrings.GetString(14336);
            this.butLoadSelection.Click += new System.EventHandler(butLoadSelection_Click);
            //
            //butRealtime
            //
            this.butRealtime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRealtime.Image = VALREVIO.Properties.Resources.usertrack232;
            this.butRealtime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRealtime.Name = EncodedStrings.DesignerStrings.GetString(14368);
            this.butRealtime.Size = new System.Drawing.Size(23, 22);
            this.butRealtime.Click += new System.EventHandler(butRealtime_Click);
            //
            //gboxCommand
            //
            this.gboxCommand.Controls.Add(this.flowLayoutPanel1);
            this.gboxCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gboxCommand.Location = new System.Drawing.Point(0, 0);
            this.gboxCommand.Name = EncodedStrings.DesignerStrings.GetString(14394);
            this.gboxCommand.Size = new System.Drawing.Size(339, 376);
            this.gboxCommand.TabIndex = 0;
            this.gboxCommand.TabStop = false;
            this.gboxCommand.Text = EncodedStrings.DesignerStrings.GetString(14420);
            this.gboxCommand.Visible = false;
            //
            //flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.panCommandModel);
            this.flowLayoutPanel1.Controls.Add(this.panSendType);
            this.flowLayoutPanel1.Controls.Add(this.panCommandList);
            this.flowLayoutPanel1.Controls.Add(this.panMT88GeoFence);
            this.flowLayoutPanel1.Controls.Add(this.panGeoFence);
            this.flowLayoutPanel1.Controls.Add(this.panParam1);
            this.flowLayoutPanel1.Controls.Add(this.panParam2);
            this.flowLayoutPanel1.Controls.Add(this.panParam3);
            this.flowLayoutPanel1.Controls.Add(this.panParam4);
            this.flowLayoutPanel1.Controls.Add(this.panParam5);
            this.flowLayoutPanel1.Controls.Add(this.panParam6);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Name = EncodedStrings.DesignerStrings.GetString(14450);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(333, 356);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.Resize += new System.EventHandler(flowLayoutPanel1_Resize);
            //
            //panCommandModel
            //
            this.panCommandModel.AutoSize = true;
            this.panCommandModel.Controls.Add(this.radMVT);
            this.panCommandModel.Controls.Add(this.lblCommandType);
            this.panCommandModel.Controls.Add(this.radGTVT);
            this.panCommandModel.Location = new System.Drawing.Point(3, 3);
            this.panCommandModel.Name = EncodedStrings.DesignerStrings.GetString(14486);
            this.panCommandModel.Size = new System.Drawing.Size(412, 53);
            this.panCommandModel.TabIndex = 0;
            //
            //radMVT
            //
            this.radMVT.Location = new System.Drawing.Point(59, 31);
            this.radMVT.Name = EncodedStrings.DesignerStrings.GetString(14520);
            this.radMVT.Size = new System.Drawing.Size(350, 19);
            this.radMVT.TabIndex = 2;
            this.radMVT.UseVisualStyleBackColor = true;
            this.radMVT.CheckedChanged += new System.EventHandler(radMVT_CheckedChanged);
            //
            //lblCommandType
            //
            this.lblCommandType.AutoSize = true;
            this.lblCommandType.Location = new System.Drawing.Point(3, 8);
            this.lblCommandType.Name = EncodedStrings.DesignerStrings.GetString(14536);
            this.lblCommandType.Size = new System.Drawing.Size(42, 15);
            this.lblCommandType.TabIndex = 0;
            this.lblCommandType.Text = EncodedStrings.DesignerStrings.GetString(14568);
            //
            //radGTVT
            //
            this.radGTVT.Location = new System.Drawing.Point(58, 6);
            this.radGTVT.Name = EncodedStrings.DesignerStrings.GetString(14582);
            this.radGTVT.Size = new System.Drawing.Size(350, 19);
            this.radGTVT.TabIndex = 1;
            this.radGTVT.UseVisualStyleBackColor = true;
            this.radGTVT.CheckedChanged += new System.EventHandler(radGTVT_CheckedChanged);
            //
            //panSendType
            //
            this.panSendType.Controls.Add(this.radSendBySMS);
            this.panSendType.Controls.Add(this.lblSendBy);
            this.panSendType.Controls.Add(this.radSendByGPRS);
            this.panSendType.Location = new System.Drawing.Point(3, 62);
            this.panSendType.Name = EncodedStrings.DesignerStrings.GetString(14600);
            this.panSendType.Size = new System.Drawing.Size(411, 32);
            this.panSendType.TabIndex = 0;
            //
            //radSendBySMS
            //
            this.radSendBySMS.AutoSize = true;
            this.radSendBySMS.Location = new System.Drawing.Point(202, 10);
            this.radSendBySMS.Name = EncodedStrings.DesignerStrings.GetString(14626);
            this.radSendBySMS.Size = new System.Drawing.Size(52, 19);
            this.radSendBySMS.TabIndex = 2;
            this.radSendBySMS.Text = EncodedStrings.DesignerStrings.GetString(14654);
            this.radSendBySMS.UseVisualStyleBackColor = true;
            this.radSendBySMS.CheckedChanged += new System.EventHandler(radSendBySMS_CheckedChanged);
            //
            //lblSendBy
            //
            this.lblSendBy.AutoSize = true;
            this.lblSendBy.Location = new System.Drawing.Point(5, 12);
            this.lblSendBy.Name = EncodedStrings.DesignerStrings.GetString(14664);
            this.lblSendBy.Size = new System.Drawing.Size(52, 15);
            this.lblSendBy.TabIndex = 0;
            this.lblSendBy.Text = EncodedStrings.DesignerStrings.GetString(14686);
            //
            //radSendByGPRS
            //
            this.radSendByGPRS.AutoSize = true;
            this.radSendByGPRS.Location = new System.Drawing.Point(103, 10);
            this.radSendByGPRS.Name = EncodedStrings.DesignerStrings.GetString(14704);
            this.radSendByGPRS.Size = new System.Drawing.Size(59, 19);
            this.radSendByGPRS.TabIndex = 1;
            this.radSendByGPRS.Text = EncodedStrings.DesignerStrings.GetString(14734);
            this.radSendByGPRS.UseVisualStyleBackColor = true;
            this.radSendByGPRS.CheckedChanged += new System.EventHandler(radSendByGPRS_CheckedChanged);
            //
            //panCommandList
            //
            this.panCommandList.Controls.Add(this.cmbCommandList);
            this.panCommandList.Controls.Add(this.lblCommand);
            this.panCommandList.Location = new System.Drawing.Point(3, 100);
            this.panCommandList.Name = EncodedStrings.DesignerStrings.GetString(14746);
            this.panCommandList.Size = new System.Drawing.Size(411, 29);
            this.panCommandList.TabIndex = 0;
            //
            //cmbCommandList
            //
            this.cmbCommandList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommandList.FormattingEnabled = true;
            this.cmbCommandList.ItemHeight = 15;
            this.cmbCommandList.Location = new System.Drawing.Point(103, 3);
            this.cmbCommandList.MaxDropDownItems = 23;
            this.cmbCommandList.Name = EncodedStrings.DesignerStrings.GetString(14778);
            this.cmbCommandList.Size = new System.Drawing.Size(305, 23);
            this.cmbCommandList.TabIndex = 4;
            this.cmbCommandList.SelectedIndexChanged += new System.EventHandler(cmbCommandList_SelectedIndexChanged);
            //
            //lblCommand
            //
            this.lblCommand.AutoSize = true;
            this.lblCommand.Location = new System.Drawing.Point(4, 6);
            this.lblCommand.Name = EncodedStrings.DesignerStrings.GetString(14810);
            this.lblCommand.Size = new System.Drawing.Size(65, 15);
            this.lblCommand.TabIndex = 3;
            this.lblCommand.Text = EncodedStrings.DesignerStrings.GetString(14834);
            //
            //panMT88GeoFence
            //
            this.panMT88GeoFence.Controls.Add(this.cmbGeoFenceIndex);
            this.panMT88GeoFence.Controls.Add(this.numRadius);
            this.panMT88GeoFence.Controls.Add(this.numCenterY);
            this.panMT88GeoFence.Controls.Add(this.numCenterX);
            this.panMT88GeoFence.Controls.Add(this.tStripMT88GeoFence);
            this.panMT88GeoFence.Controls.Add(this.chkMT88OutAlarm);
            this.panMT88GeoFence.Controls.Add(this.chkMT88InAlarm);
            this.panMT88GeoFence.Controls.Add(this.lblRadius);
            this.panMT88GeoFence.Controls.Add(this.lblCenterY);
            this.panMT88GeoFence.Controls.Add(this.lblGeoFenceIndex);
            this.panMT88GeoFence.Controls.Add(this.lblCenterX);
            this.panMT88GeoFence.Location = new System.Drawing.Point(3, 135);
            this.panMT88GeoFence.Name = EncodedStrings.DesignerStrings.GetString(14852);
            this.panMT88GeoFence.Size = new System.Drawing.Size(342, 116);
            this.panMT88GeoFence.TabIndex = 0;
            this.panMT88GeoFence.Visible = false;
            //
            //cmbGeoFenceIndex
            //
            this.cmbGeoFenceIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeoFenceIndex.FormattingEnabled = true;
            this.cmbGeoFenceIndex.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(14886),
                EncodedStrings.DesignerStrings.GetString(14892),
                EncodedStrings.DesignerStrings.GetString(14898),
                EncodedStrings.DesignerStrings.GetString(14904),
                EncodedStrings.DesignerStrings.GetString(14910),
                EncodedStrings.DesignerStrings.GetString(14916),
                EncodedStrings.DesignerStrings.GetString(14922),
                EncodedStrings.DesignerStrings.GetString(14928)
            });
            this.cmbGeoFenceIndex.Location = new System.Drawing.Point(74, 4);
            this.cmbGeoFenceIndex.Name = EncodedStrings.DesignerStrings.GetString(14934);
            this.cmbGeoFenceIndex.Size = new System.Drawing.Size(49, 23);
            this.cmbGeoFenceIndex.TabIndex = 5;
            //
            //numRadius
            //
            this.numRadius.Location = new System.Drawing.Point(100, 87);
            this.numRadius.Maximum = new decimal(new int[] {
                99999999,
                0,
                0,
                0
            });
            this.numRadius.Name = EncodedStrings.DesignerStrings.GetString(14970);
            this.numRadius.Size = new System.Drawing.Size(120, 21);
            this.numRadius.TabIndex = 4;
            //
            //numCenterY
            //
            this.numCenterY.DecimalPlaces = 6;
            this.numCenterY.Location = new System.Drawing.Point(102, 33);
            this.numCenterY.Maximum = new decimal(new int[] {
                90,
                0,
                0,
                0
            });
            this.numCenterY.Minimum = new decimal(new int[] {
                90,
                0,
                0,
                -2147483648
            });
            this.numCenterY.Name = EncodedStrings.DesignerStrings.GetString(14992);
            this.numCenterY.Size = new System.Drawing.Size(120, 21);
            this.numCenterY.TabIndex = 4;
            //
            //numCenterX
            //
            this.numCenterX.DecimalPlaces = 6;
            this.numCenterX.Location = new System.Drawing.Point(101, 60);
            this.numCenterX.Maximum = new decimal(new int[] {
                180,
                0,
                0,
                0
            });
            this.numCenterX.Minimum = new decimal(new int[] {
                180,
                0,
                0,
                -2147483648
            });
            this.numCenterX.Name = EncodedStrings.DesignerStrings.GetString(15016);
            this.numCenterX.Size = new System.Drawing.Size(120, 21);
            this.numCenterX.TabIndex = 4;
            //
            //tStripMT88GeoFence
            //
            this.tStripMT88GeoFence.Dock = System.Windows.Forms.DockStyle.None;
            this.tStripMT88GeoFence.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(15040), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.tStripMT88GeoFence.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tStripMT88GeoFence.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.butMT88DrawGeoFence
            });
            this.tStripMT88GeoFence.Location = new System.Drawing.Point(295, 8);
            this.tStripMT88GeoFence.Name = EncodedStrings.DesignerStrings.GetString(15084);
            this.tStripMT88GeoFence.Size = new System.Drawing.Size(26, 25);
            this.tStripMT88GeoFence.TabIndex = 3;
            this.tStripMT88GeoFence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(toolStrip2_ItemClicked);
            //
            //butMT88DrawGeoFence
            //
            this.butMT88DrawGeoFence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butMT88DrawGeoFence.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.DesignerStrings.GetString(15124))));
            this.butMT88DrawGeoFence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butMT88DrawGeoFence.Name = EncodedStrings.DesignerStrings.GetString(15178);
            this.butMT88DrawGeoFence.Size = new System.Drawing.Size(23, 22);
            this.butMT88DrawGeoFence.Text = EncodedStrings.DesignerStrings.GetString(15220);
            this.butMT88DrawGeoFence.Click += new System.EventHandler(butMT88DrawGeoFence_Click);
            //
            //chkMT88OutAlarm
            //
            this.chkMT88OutAlarm.AutoSize = true;
            this.chkMT88OutAlarm.Location = new System.Drawing.Point(212, 9);
            this.chkMT88OutAlarm.Name = EncodedStrings.DesignerStrings.GetString(15266);
            this.chkMT88OutAlarm.Size = new System.Drawing.Size(80, 19);
            this.chkMT88OutAlarm.TabIndex = 1;
            this.chkMT88OutAlarm.Text = EncodedStrings.DesignerStrings.GetString(15300);
            this.chkMT88OutAlarm.UseVisualStyleBackColor = true;
            this.chkMT88OutAlarm.CheckedChanged += new System.EventHandler(chkTurnOffGeoFence_CheckedChanged);
            //
            //chkMT88InAlarm
            //
            this.chkMT88InAlarm.AutoSize = true;
            this.chkMT88InAlarm.Location = new System.Drawing.Point(130, 8);
            this.chkMT88InAlarm.Name = EncodedStrings.DesignerStrings.GetString(15322);
            this.chkMT88InAlarm.Size = new System.Drawing.Size(71, 19);
            this.chkMT88InAlarm.TabIndex = 1;
            this.chkMT88InAlarm.Text = EncodedStrings.DesignerStrings.GetString(15354);
            this.chkMT88InAlarm.UseVisualStyleBackColor = true;
            this.chkMT88InAlarm.CheckedChanged += new System.EventHandler(chkTurnOffGeoFence_CheckedChanged);
            //
            //lblRadius
            //
            this.lblRadius.AutoSize = true;
            this.lblRadius.Location = new System.Drawing.Point(7, 89);
            this.lblRadius.Name = EncodedStrings.DesignerStrings.GetString(15374);
            this.lblRadius.Size = new System.Drawing.Size(46, 15);
            this.lblRadius.TabIndex = 0;
            this.lblRadius.Text = EncodedStrings.DesignerStrings.GetString(15396);
            //
            //lblCenterY
            //
            this.lblCenterY.AutoSize = true;
            this.lblCenterY.Location = new System.Drawing.Point(6, 35);
            this.lblCenterY.Name = EncodedStrings.DesignerStrings.GetString(15412);
            this.lblCenterY.Size = new System.Drawing.Size(51, 15);
            this.lblCenterY.TabIndex = 0;
            this.lblCenterY.Text = EncodedStrings.DesignerStrings.GetString(15436);
            //
            //lblGeoFenceIndex
            //
            this.lblGeoFenceIndex.AutoSize = true;
            this.lblGeoFenceIndex.Location = new System.Drawing.Point(6, 8);
            this.lblGeoFenceIndex.Name = EncodedStrings.DesignerStrings.GetString(15456);
            this.lblGeoFenceIndex.Size = new System.Drawing.Size(37, 15);
            this.lblGeoFenceIndex.TabIndex = 0;
            this.lblGeoFenceIndex.Text = EncodedStrings.DesignerStrings.GetString(15492);
            this.lblGeoFenceIndex.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //lblCenterX
            //
            this.lblCenterX.AutoSize = true;
            this.lblCenterX.Location = new System.Drawing.Point(7, 62);
            this.lblCenterX.Name = EncodedStrings.DesignerStrings.GetString(15506);
            this.lblCenterX.Size = new System.Drawing.Size(62, 15);
            this.lblCenterX.TabIndex = 0;
            this.lblCenterX.Text = EncodedStrings.DesignerStrings.GetString(15530);
            this.lblCenterX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //panGeoFence
            //
            this.panGeoFence.Controls.Add(this.tstripGTVTGeoFence);
            this.panGeoFence.Controls.Add(this.txtUpperRightY);
            this.panGeoFence.Controls.Add(this.txtLowerLeftY);
            this.panGeoFence.Controls.Add(this.txtUpperRightX);
            this.panGeoFence.Controls.Add(this.txtLowerLeftX);
            this.panGeoFence.Controls.Add(this.cmbUpperRightNS);
            this.panGeoFence.Controls.Add(this.cmbUpperRightEW);
            this.panGeoFence.Controls.Add(this.cmbLowerLeftNS);
            this.panGeoFence.Controls.Add(this.cmbLowerLeftEW);
            this.panGeoFence.Controls.Add(this.chkTurnOffGeoFence);
            this.panGeoFence.Controls.Add(this.lblUpperRightY);
            this.panGeoFence.Controls.Add(this.radOutAlarm);
            this.panGeoFence.Controls.Add(this.lblLowerLeftY);
            this.panGeoFence.Controls.Add(this.lblUpperRightX);
            this.panGeoFence.Controls.Add(this.radInAlarm);
            this.panGeoFence.Controls.Add(this.lblLowerleftX);
            this.panGeoFence.Location = new System.Drawing.Point(3, 257);
            this.panGeoFence.Name = EncodedStrings.DesignerStrings.GetString(15552);
            this.panGeoFence.Size = new System.Drawing.Size(305, 144);
            this.panGeoFence.TabIndex = 0;
            this.panGeoFence.Visible = false;
            //
            //tstripGTVTGeoFence
            //
            this.tstripGTVTGeoFence.Dock = System.Windows.Forms.DockStyle.None;
            this.tstripGTVTGeoFence.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(15578), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.tstripGTVTGeoFence.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstripGTVTGeoFence.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.butDrawGeoFenceOnMap
            });
            this.tstripGTVTGeoFence.Location = new System.Drawing.Point(275, 8);
            this.tstripGTVTGeoFence.Name = EncodedStrings.DesignerStrings.GetString(15622);
            this.tstripGTVTGeoFence.Size = new System.Drawing.Size(26, 25);
            this.tstripGTVTGeoFence.TabIndex = 3;
            this.tstripGTVTGeoFence.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(toolStrip2_ItemClicked);
            //
            //butDrawGeoFenceOnMap
            //
            this.butDrawGeoFenceOnMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDrawGeoFenceOnMap.Image = ((System.Drawing.Image)(resources.GetObject(EncodedStrings.DesignerStrings.GetString(15662))));
            this.butDrawGeoFenceOnMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDrawGeoFenceOnMap.Name = EncodedStrings.DesignerStrings.GetString(15718);
            this.butDrawGeoFenceOnMap.Size = new System.Drawing.Size(23, 22);
            this.butDrawGeoFenceOnMap.Text = EncodedStrings.DesignerStrings.GetString(15762);
            this.butDrawGeoFenceOnMap.Click += new System.EventHandler(butDrawGeoFenceOnMap_Click);
            //
            //txtUpperRightY
            //
            this.txtUpperRightY.Location = new System.Drawing.Point(124, 113);
            this.txtUpperRightY.Name = EncodedStrings.DesignerStrings.GetString(15808);
            this.txtUpperRightY.Size = new System.Drawing.Size(79, 21);
            this.txtUpperRightY.TabIndex = 1;
            this.txtUpperRightY.Text = EncodedStrings.DesignerStrings.GetString(15840);
            //
            //txtLowerLeftY
            //
            this.txtLowerLeftY.Location = new System.Drawing.Point(124, 61);
            this.txtLowerLeftY.Name = EncodedStrings.DesignerStrings.GetString(15864);
            this.txtLowerLeftY.Size = new System.Drawing.Size(79, 21);
            this.txtLowerLeftY.TabIndex = 1;
            this.txtLowerLeftY.Text = EncodedStrings.DesignerStrings.GetString(15894);
            //
            //txtUpperRightX
            //
            this.txtUpperRightX.Location = new System.Drawing.Point(124, 86);
            this.txtUpperRightX.Name = EncodedStrings.DesignerStrings.GetString(15918);
            this.txtUpperRightX.Size = new System.Drawing.Size(79, 21);
            this.txtUpperRightX.TabIndex = 1;
            this.txtUpperRightX.Text = EncodedStrings.DesignerStrings.GetString(15950);
            //
            //txtLowerLeftX
            //
            this.txtLowerLeftX.Location = new System.Drawing.Point(124, 34);
            this.txtLowerLeftX.Name = EncodedStrings.DesignerStrings.GetString(15974);
            this.txtLowerLeftX.Size = new System.Drawing.Size(79, 21);
            this.txtLowerLeftX.TabIndex = 1;
            this.txtLowerLeftX.Text = EncodedStrings.DesignerStrings.GetString(16004);
            //
            //cmbUpperRightNS
            //
            this.cmbUpperRightNS.FormattingEnabled = true;
            this.cmbUpperRightNS.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(16028),
                EncodedStrings.DesignerStrings.GetString(16034)
            });
            this.cmbUpperRightNS.Location = new System.Drawing.Point(209, 113);
            this.cmbUpperRightNS.Name = EncodedStrings.DesignerStrings.GetString(16040);
            this.cmbUpperRightNS.Size = new System.Drawing.Size(44, 23);
            this.cmbUpperRightNS.TabIndex = 2;
            //
            //cmbUpperRightEW
            //
            this.cmbUpperRightEW.FormattingEnabled = true;
            this.cmbUpperRightEW.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(16074),
                EncodedStrings.DesignerStrings.GetString(16080)
            });
            this.cmbUpperRightEW.Location = new System.Drawing.Point(209, 86);
            this.cmbUpperRightEW.Name = EncodedStrings.DesignerStrings.GetString(16086);
            this.cmbUpperRightEW.Size = new System.Drawing.Size(44, 23);
            this.cmbUpperRightEW.TabIndex = 2;
            //
            //cmbLowerLeftNS
            //
            this.cmbLowerLeftNS.FormattingEnabled = true;
            this.cmbLowerLeftNS.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(16120),
                EncodedStrings.DesignerStrings.GetString(16126)
            });
            this.cmbLowerLeftNS.Location = new System.Drawing.Point(209, 61);
            this.cmbLowerLeftNS.Name = EncodedStrings.DesignerStrings.GetString(16132);
            this.cmbLowerLeftNS.Size = new System.Drawing.Size(44, 23);
            this.cmbLowerLeftNS.TabIndex = 2;
            //
            //cmbLowerLeftEW
            //
            this.cmbLowerLeftEW.FormattingEnabled = true;
            this.cmbLowerLeftEW.Items.AddRange(new object[] {
                EncodedStrings.DesignerStrings.GetString(16164),
                EncodedStrings.DesignerStrings.GetString(16170)
            });
            this.cmbLowerLeftEW.Location = new System.Drawing.Point(209, 34);
            this.cmbLowerLeftEW.Name = EncodedStrings.DesignerStrings.GetString(16176);
            this.cmbLowerLeftEW.Size = new System.Drawing.Size(44, 23);
            this.cmbLowerLeftEW.TabIndex = 2;
            //
            //chkTurnOffGeoFence
            //
            this.chkTurnOffGeoFence.AutoSize = true;
            this.chkTurnOffGeoFence.Location = new System.Drawing.Point(8, 8);
            this.chkTurnOffGeoFence.Name = EncodedStrings.DesignerStrings.GetString(16208);
            this.chkTurnOffGeoFence.Size = new System.Drawing.Size(69, 19);
            this.chkTurnOffGeoFence.TabIndex = 1;
            this.chkTurnOffGeoFence.Text = EncodedStrings.DesignerStrings.GetString(16248);
            this.chkTurnOffGeoFence.UseVisualStyleBackColor = true;
            this.chkTurnOffGeoFence.CheckedChanged += new System.EventHandler(chkTurnOffGeoFence_CheckedChanged);
            //
            //lblUpperRightY
            //
            this.lblUpperRightY.AutoSize = true;
            this.lblUpperRightY.Location = new System.Drawing.Point(6, 113);
            this.lblUpperRightY.Name = EncodedStrings.DesignerStrings.GetString(16268);
            this.lblUpperRightY.Size = new System.Drawing.Size(79, 15);
            this.lblUpperRightY.TabIndex = 0;
            this.lblUpperRightY.Text = EncodedStrings.DesignerStrings.GetString(16300);
            //
            //radOutAlarm
            //
            this.radOutAlarm.Checked = true;
            this.radOutAlarm.Location = new System.Drawing.Point(83, 5);
            this.radOutAlarm.Name = EncodedStrings.DesignerStrings.GetString(16330);
            this.radOutAlarm.Size = new System.Drawing.Size(98, 28);
            this.radOutAlarm.TabIndex = 0;
            this.radOutAlarm.TabStop = true;
            this.radOutAlarm.Text = EncodedStrings.DesignerStrings.GetString(16356);
            this.radOutAlarm.UseVisualStyleBackColor = true;
            //
            //lblLowerLeftY
            //
            this.lblLowerLeftY.AutoSize = true;
            this.lblLowerLeftY.Location = new System.Drawing.Point(6, 61);
            this.lblLowerLeftY.Name = EncodedStrings.DesignerStrings.GetString(16378);
            this.lblLowerLeftY.Size = new System.Drawing.Size(71, 15);
            this.lblLowerLeftY.TabIndex = 0;
            this.lblLowerLeftY.Text = EncodedStrings.DesignerStrings.GetString(16408);
            //
            //lblUpperRightX
            //
            this.lblUpperRightX.AutoSize = true;
            this.lblUpperRightX.Location = new System.Drawing.Point(6, 86);
            this.lblUpperRightX.Name = EncodedStrings.DesignerStrings.GetString(16436);
            this.lblUpperRightX.Size = new System.Drawing.Size(80, 15);
            this.lblUpperRightX.TabIndex = 0;
            this.lblUpperRightX.Text = EncodedStrings.DesignerStrings.GetString(16468);
            //
            //radInAlarm
            //
            this.radInAlarm.Location = new System.Drawing.Point(186, 3);
            this.radInAlarm.Name = EncodedStrings.DesignerStrings.GetString(16498);
            this.radInAlarm.Size = new System.Drawing.Size(90, 30);
            this.radInAlarm.TabIndex = 0;
            this.radInAlarm.Text = EncodedStrings.DesignerStrings.GetString(16522);
            this.radInAlarm.UseVisualStyleBackColor = true;
            //
            //lblLowerleftX
            //
            this.lblLowerleftX.AutoSize = true;
            this.lblLowerleftX.Location = new System.Drawing.Point(6, 34);
            this.lblLowerleftX.Name = EncodedStrings.DesignerStrings.GetString(16542);
            this.lblLowerleftX.Size = new System.Drawing.Size(72, 15);
            this.lblLowerleftX.TabIndex = 0;
            this.lblLowerleftX.Text = EncodedStrings.DesignerStrings.GetString(16572);
            this.lblLowerleftX.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //panParam1
            //
            this.panParam1.Controls.Add(this.numParam1);
            this.panParam1.Controls.Add(this.cmbParam1);
            this.panParam1.Controls.Add(this.txtParam1);
            this.panParam1.Controls.Add(this.lblunit1);
            this.panParam1.Controls.Add(this.lblParam1);
            this.panParam1.Location = new System.Drawing.Point(3, 407);
            this.panParam1.Name = EncodedStrings.DesignerStrings.GetString(16600);
            this.panParam1.Size = new System.Drawing.Size(411, 29);
            this.panParam1.TabIndex = 0;
            this.panParam1.Visible = false;
            //
            //numParam1
            //
            this.numParam1.Location = new System.Drawing.Point(103, 7);
            this.numParam1.Name = EncodedStrings.DesignerStrings.GetString(16622);
            this.numParam1.Size = new System.Drawing.Size(120, 21);
            this.numParam1.TabIndex = 3;
            //
            //cmbParam1
            //
            this.cmbParam1.FormattingEnabled = true;
            this.cmbParam1.Location = new System.Drawing.Point(103, 6);
            this.cmbParam1.Name = EncodedStrings.DesignerStrings.GetString(16644);
            this.cmbParam1.Size = new System.Drawing.Size(134, 23);
            this.cmbParam1.TabIndex = 2;
            //
            //txtParam1
            //
            this.txtParam1.Location = new System.Drawing.Point(103, 5);
            this.txtParam1.Name = EncodedStrings.DesignerStrings.GetString(16666);
            this.txtParam1.Size = new System.Drawing.Size(134, 21);
            this.txtParam1.TabIndex = 1;
            //
            //lblunit1
            //
            this.lblunit1.AutoSize = true;
            this.lblunit1.Location = new System.Drawing.Point(243, 11);
            this.lblunit1.Name = EncodedStrings.DesignerStrings.GetString(16688);
            this.lblunit1.Size = new System.Drawing.Size(34, 15);
            this.lblunit1.TabIndex = 0;
            this.lblunit1.Text = EncodedStrings.DesignerStrings.GetString(16708);
            //
            //lblParam1
            //
            this.lblParam1.AutoSize = true;
            this.lblParam1.Location = new System.Drawing.Point(4, 4);
            this.lblParam1.Name = EncodedStrings.DesignerStrings.GetString(16722);
            this.lblParam1.Size = new System.Drawing.Size(51, 15);
            this.lblParam1.TabIndex = 0;
            this.lblParam1.Text = EncodedStrings.DesignerStrings.GetString(16744);
            //
            //panParam2
            //
            this.panParam2.Controls.Add(this.cmbParam2);
            this.panParam2.Controls.Add(this.txtParam2);
            this.panParam2.Controls.Add(this.lblunit2);
            this.panParam2.Controls.Add(this.lblParam2);
            this.panParam2.Location = new System.Drawing.Point(3, 442);
            this.panParam2.Name = EncodedStrings.DesignerStrings.GetString(16760);
            this.panParam2.Size = new System.Drawing.Size(305, 29);
            this.panParam2.TabIndex = 0;
            this.panParam2.Visible = false;
            //
            //cmbParam2
            //
            this.cmbParam2.FormattingEnabled = true;
            this.cmbParam2.Location = new System.Drawing.Point(103, 6);
            this.cmbParam2.Name = EncodedStrings.DesignerStrings.GetString(16782);
            this.cmbParam2.Size = new System.Drawing.Size(134, 23);
            this.cmbParam2.TabIndex = 2;
            //
            //txtParam2
            //
            this.txtParam2.Location = new System.Drawing.Point(103, 5);
            this.txtParam2.Name = EncodedStrings.DesignerStrings.GetString(16804);
            this.txtParam2.Size = new System.Drawing.Size(134, 21);
            this.txtParam2.TabIndex = 1;
            //
            //lblunit2
            //
            this.lblunit2.AutoSize = true;
            this.lblunit2.Location = new System.Drawing.Point(243, 11);
            this.lblunit2.Name = EncodedStrings.DesignerStrings.GetString(16826);
            this.lblunit2.Size = new System.Drawing.Size(34, 15);
            this.lblunit2.TabIndex = 0;
            this.lblunit2.Text = EncodedStrings.DesignerStrings.GetString(16846);
            //
            //lblParam2
            //
            this.lblParam2.AutoSize = true;
            this.lblParam2.Location = new System.Drawing.Point(4, 4);
            this.lblParam2.Name = EncodedStrings.DesignerStrings.GetString(16860);
            this.lblParam2.Size = new System.Drawing.Size(51, 15);
            this.lblParam2.TabIndex = 0;
            this.lblParam2.Text = EncodedStrings.DesignerStrings.GetString(16882);
            //
            //panParam3
            //
            this.panParam3.Controls.Add(this.cmbParam3);
            this.panParam3.Controls.Add(this.txtParam3);
            this.panParam3.Controls.Add(this.lblunit3);
            this.panParam3.Controls.Add(this.lblParam3);
            this.panParam3.Location = new System.Drawing.Point(3, 477);
            this.panParam3.Name = EncodedStrings.DesignerStrings.GetString(16898);
            this.panParam3.Size = new System.Drawing.Size(408, 29);
            this.panParam3.TabIndex = 0;
            this.panParam3.Visible = false;
            //
            //cmbParam3
            //
            this.cmbParam3.FormattingEnabled = true;
            this.cmbParam3.Location = new System.Drawing.Point(103, 3);
            this.cmbParam3.Name = EncodedStrings.DesignerStrings.GetString(16920);
            this.cmbParam3.Size = new System.Drawing.Size(215, 23);
            this.cmbParam3.TabIndex = 2;
            //
            //txtParam3
            //
            this.txtParam3.Location = new System.Drawing.Point(103, 5);
            this.txtParam3.Name = EncodedStrings.DesignerStrings.GetString(16942);
            this.txtParam3.Size = new System.Drawing.Size(134, 21);
            this.txtParam3.TabIndex = 1;
            //
            //lblunit3
            //
            this.lblunit3.AutoSize = true;
            this.lblunit3.Location = new System.Drawing.Point(243, 11);
            this.lblunit3.Name = EncodedStrings.DesignerStrings.GetString(16964);
            this.lblunit3.Size = new System.Drawing.Size(34, 15);
            this.lblunit3.TabIndex = 0;
            this.lblunit3.Text = EncodedStrings.DesignerStrings.GetString(16984);
            //
            //lblParam3
            //
            this.lblParam3.AutoSize = true;
            this.lblParam3.Location = new System.Drawing.Point(4, 4);
            this.lblParam3.Name = EncodedStrings.DesignerStrings.GetString(16998);
            this.lblParam3.Size = new System.Drawing.Size(51, 15);
            this.lblParam3.TabIndex = 0;
            this.lblParam3.Text = EncodedStrings.DesignerStrings.GetString(17020);
            //
            //panParam4
            //
            this.panParam4.Controls.Add(this.cmbParam4);
            this.panParam4.Controls.Add(this.txtParam4);
            this.panParam4.Controls.Add(this.lblunit4);
            this.panParam4.Controls.Add(this.lblParam4);
            this.panParam4.Location = new System.Drawing.Point(3, 512);
            this.panParam4.Name = EncodedStrings.DesignerStrings.GetString(17036);
            this.panParam4.Size = new System.Drawing.Size(408, 29);
            this.panParam4.TabIndex = 0;
            this.panParam4.Visible = false;
            //
            //cmbParam4
            //
            this.cmbParam4.FormattingEnabled = true;
            this.cmbParam4.Location = new System.Drawing.Point(103, 2);
            this.cmbParam4.Name = EncodedStrings.DesignerStrings.GetString(17058);
            this.cmbParam4.Size = new System.Drawing.Size(134, 23);
            this.cmbParam4.TabIndex = 3;
            //
            //txtParam4
            //
            this.txtParam4.Location = new System.Drawing.Point(103, 5);
            this.txtParam4.Name = EncodedStrings.DesignerStrings.GetString(17080);
            this.txtParam4.Size = new System.Drawing.Size(134, 21);
            this.txtParam4.TabIndex = 1;
            //
            //lblunit4
            //
            this.lblunit4.AutoSize = true;
            this.lblunit4.Location = new System.Drawing.Point(243, 13);
            this.lblunit4.Name = EncodedStrings.DesignerStrings.GetString(17102);
            this.lblunit4.Size = new System.Drawing.Size(34, 15);
            this.lblunit4.TabIndex = 0;
            this.lblunit4.Text = EncodedStrings.DesignerStrings.GetString(17122);
            //
            //lblParam4
            //
            this.lblParam4.AutoSize = true;
            this.lblParam4.Location = new System.Drawing.Point(4, 4);
            this.lblParam4.Name = EncodedStrings.DesignerStrings.GetString(17136);
            this.lblParam4.Size = new System.Drawing.Size(51, 15);
            this.lblParam4.TabIndex = 0;
            this.lblParam4.Text = EncodedStrings.DesignerStrings.GetString(17158);
            //
            //panParam5
            //
            this.panParam5.Controls.Add(this.cmbParam5);
            this.panParam5.Controls.Add(this.txtParam5);
            this.panParam5.Controls.Add(this.lblunit5);
            this.panParam5.Controls.Add(this.lblParam5);
            this.panParam5.Location = new System.Drawing.Point(3, 547);
            this.panParam5.Name = EncodedStrings.DesignerStrings.GetString(17174);
            this.panParam5.Size = new System.Drawing.Size(408, 29);
            this.panParam5.TabIndex = 2;
            this.panParam5.Visible = false;
            //
            //cmbParam5
            //
            this.cmbParam5.FormattingEnabled = true;
            this.cmbParam5.Location = new System.Drawing.Point(103, 4);
            this.cmbParam5.Name = EncodedStrings.DesignerStrings.GetString(17196);
            this.cmbParam5.Size = new System.Drawing.Size(134, 23);
            this.cmbParam5.TabIndex = 3;
            //
            //txtParam5
            //
            this.txtParam5.Location = new System.Drawing.Point(103, 5);
            this.txtParam5.Name = EncodedStrings.DesignerStrings.GetString(17218);
            this.txtParam5.Size = new System.Drawing.Size(134, 21);
            this.txtParam5.TabIndex = 1;
            //
            //lblunit5
            //
            this.lblunit5.AutoSize = true;
            this.lblunit5.Location = new System.Drawing.Point(243, 13);
            this.lblunit5.Name = EncodedStrings.DesignerStrings.GetString(17240);
            this.lblunit5.Size = new System.Drawing.Size(34, 15);
            this.lblunit5.TabIndex = 0;
            this.lblunit5.Text = EncodedStrings.DesignerStrings.GetString(17260);
            //
            //lblParam5
            //
            this.lblParam5.AutoSize = true;
            this.lblParam5.Location = new System.Drawing.Point(4, 4);
            this.lblParam5.Name = EncodedStrings.DesignerStrings.GetString(17274);
            this.lblParam5.Size = new System.Drawing.Size(51, 15);
            this.lblParam5.TabIndex = 0;
            this.lblParam5.Text = EncodedStrings.DesignerStrings.GetString(17296);
            //
            //panParam6
            //
            this.panParam6.Controls.Add(this.cmbParam6);
            this.panParam6.Controls.Add(this.txtParam6);
            this.panParam6.Controls.Add(this.lblunit6);
            this.panParam6.Controls.Add(this.lblParam6);
            this.panParam6.Location = new System.Drawing.Point(3, 582);
            this.panParam6.Name = EncodedStrings.DesignerStrings.GetString(17312);
            this.panParam6.Size = new System.Drawing.Size(408, 29);
            this.panParam6.TabIndex = 3;
            this.panParam6.Visible = false;
            //
            //cmbParam6
            //
            this.cmbParam6.FormattingEnabled = true;
            this.cmbParam6.Location = new System.Drawing.Point(103, 4);
            this.cmbParam6.Name = EncodedStrings.DesignerStrings.GetString(17334);
            this.cmbParam6.Size = new System.Drawing.Size(134, 23);
            this.cmbParam6.TabIndex = 3;
            //
            //txtParam6
            //
            this.txtParam6.Location = new System.Drawing.Point(103, 5);
            this.txtParam6.Name = EncodedStrings.DesignerStrings.GetString(17356);
            this.txtParam6.Size = new System.Drawing.Size(134, 21);
            this.txtParam6.TabIndex = 1;
            //
            //lblunit6
            //
            this.lblunit6.AutoSize = true;
            this.lblunit6.Location = new System.Drawing.Point(243, 13);
            this.lblunit6.Name = EncodedStrings.DesignerStrings.GetString(17378);
            this.lblunit6.Size = new System.Drawing.Size(34, 15);
            this.lblunit6.TabIndex = 0;
            this.lblunit6.Text = EncodedStrings.DesignerStrings.GetString(17398);
            //
            //lblParam6
            //
            this.lblParam6.AutoSize = true;
            this.lblParam6.Location = new System.Drawing.Point(4, 4);
            this.lblParam6.Name = EncodedStrings.DesignerStrings.GetString(17412);
            this.lblParam6.Size = new System.Drawing.Size(51, 15);
            this.lblParam6.TabIndex = 0;
            this.lblParam6.Text = EncodedStrings.DesignerStrings.GetString(17434);
            //
            //tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel1.Controls.Add(this.butSendCommand, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 617);
            this.tableLayoutPanel1.Name = EncodedStrings.DesignerStrings.GetString(17450);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(411, 27);
            this.tableLayoutPanel1.TabIndex = 4;
            //
            //butSendCommand
            //
            this.butSendCommand.Location = new System.Drawing.Point(140, 3);
            this.butSendCommand.Name = EncodedStrings.DesignerStrings.GetString(17488);
            this.butSendCommand.Size = new System.Drawing.Size(93, 21);
            this.butSendCommand.TabIndex = 0;
            this.butSendCommand.Text = EncodedStrings.DesignerStrings.GetString(17520);
            this.butSendCommand.UseVisualStyleBackColor = true;
            this.butSendCommand.Click += new System.EventHandler(butSendCommand_Click);
            //
            //skinEngine1
            //
            this.skinEngine1.Active = false;
            this.skinEngine1.ResSysMenuClose = EncodedStrings.DesignerStrings.GetString(17532);
            this.skinEngine1.ResSysMenuMax = EncodedStrings.DesignerStrings.GetString(17554);
            this.skinEngine1.ResSysMenuMin = EncodedStrings.DesignerStrings.GetString(17598);
            this.skinEngine1.SerialNumber = EncodedStrings.DesignerStrings.GetString(17626);
            this.skinEngine1.SkinFile = null;
            //
            //updLatiDegree
            //
            this.updLatiDegree.Location = new System.Drawing.Point(512, 28);
            this.updLatiDegree.Maximum = new decimal(new int[] {
                89,
                0,
                0,
                0
            });
            this.updLatiDegree.Name = EncodedStrings.DesignerStrings.GetString(17642);
            this.updLatiDegree.Size = new System.Drawing.Size(58, 21);
            this.updLatiDegree.TabIndex = 1;
            //
            //updLongiDegree
            //
            this.updLongiDegree.Location = new System.Drawing.Point(704, 28);
            this.updLongiDegree.Maximum = new decimal(new int[] {
                179,
                0,
                0,
                0
            });
            this.updLongiDegree.Name = EncodedStrings.DesignerStrings.GetString(17672);
            this.updLongiDegree.Size = new System.Drawing.Size(58, 21);
            this.updLongiDegree.TabIndex = 4;
            //
            //updLatiMinute
            //
            this.updLatiMinute.Location = new System.Drawing.Point(573, 28);
            this.updLatiMinute.Maximum = new decimal(new int[] {
                59,
                0,
                0,
                0
            });
            this.updLatiMinute.Name = EncodedStrings.DesignerStrings.GetString(17704);
            this.updLatiMinute.Size = new System.Drawing.Size(58, 21);
            this.updLatiMinute.TabIndex = 2;
            //
            //updLongiMinute
            //
            this.updLongiMinute.Location = new System.Drawing.Point(788, 28);
            this.updLongiMinute.Maximum = new decimal(new int[] {
                59,
                0,
                0,
                0
            });
            this.updLongiMinute.Name = EncodedStrings.DesignerStrings.GetString(17734);
            this.updLongiMinute.Size = new System.Drawing.Size(58, 21);
            this.updLongiMinute.TabIndex = 5;
            //
            //updLatiSecond
            //
            this.updLatiSecond.DecimalPlaces = 2;
            this.updLatiSecond.Location = new System.Drawing.Point(637, 28);
            this.updLatiSecond.Maximum = new decimal(new int[] {
                5999,
                0,
                0,
                131072
            });
            this.updLatiSecond.Name = EncodedStrings.DesignerStrings.GetString(17766);
            this.updLatiSecond.Size = new System.Drawing.Size(64, 21);
            this.updLatiSecond.TabIndex = 3;
            //
            //updLongiSecond
            //
            this.updLongiSecond.DecimalPlaces = 2;
            this.updLongiSecond.Location = new System.Drawing.Point(842, 28);
            this.updLongiSecond.Maximum = new decimal(new int[] {
                5999,
                0,
                0,
                131072
            });
            this.updLongiSecond.Name = EncodedStrings.DesignerStrings.GetString(17796);
            this.updLongiSecond.Size = new System.Drawing.Size(64, 21);
            this.updLongiSecond.TabIndex = 6;
            //
            //dataGridViewDisableButtonColumn1
            //
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = EncodedStrings.DesignerStrings.GetString(17828);
            this.dataGridViewDisableButtonColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewDisableButtonColumn1.HeaderText = EncodedStrings.DesignerStrings.GetString(17836);
            this.dataGridViewDisableButtonColumn1.Name = EncodedStrings.DesignerStrings.GetString(17850);
            this.dataGridViewDisableButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDisableButtonColumn1.ToolTipText = EncodedStrings.DesignerStrings.GetString(17918);
            this.dataGridViewDisableButtonColumn1.Width = 50;
            //
            //dataGridViewButtonColumn1
            //
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = EncodedStrings.DesignerStrings.GetString(17932);
            this.dataGridViewButtonColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewButtonColumn1.HeaderText = EncodedStrings.DesignerStrings.GetString(17940);
            this.dataGridViewButtonColumn1.Name = EncodedStrings.DesignerStrings.GetString(17954);
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewButtonColumn1.Text = EncodedStrings.DesignerStrings.GetString(18008);
            this.dataGridViewButtonColumn1.ToolTipText = EncodedStrings.DesignerStrings.GetString(18022);
            this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
            this.dataGridViewButtonColumn1.Width = 50;
            //
            //tableLayoutPanel2
            //
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333f));
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = EncodedStrings.DesignerStrings.GetString(18036);
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0f));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            //
            //button1
            //
            this.button1.Location = new System.Drawing.Point(69, 3);
            this.button1.Name = EncodedStrings.DesignerStrings.GetString(18074);
            this.button1.Size = new System.Drawing.Size(60, 21);
            this.button1.TabIndex = 0;
            this.button1.Text = EncodedStrings.DesignerStrings.GetString(18092);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(butSendCommand_Click);
            //
            //notifyIcon1
            //
            this.notifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon1.ContextMenuStrip = this.MenuStripTrayIcon;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.DesignerStrings.GetString(18104))));
            this.notifyIcon1.Text = EncodedStrings.DesignerStrings.GetString(18140);
            this.notifyIcon1.DoubleClick += new System.EventHandler(mnuOpenSystem_Click);
            //
            //MenuStripTrayIcon
            //
            this.MenuStripTrayIcon.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(18152), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.MenuStripTrayIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnuOpenSystem,
                this.toolStripMenuItem2,
                this.mnuTrayQuit
            });
            this.MenuStripTrayIcon.Name = EncodedStrings.DesignerStrings.GetString(18196);
            this.MenuStripTrayIcon.Size = new System.Drawing.Size(105, 54);
            //
            //mnuOpenSystem
            //
            this.mnuOpenSystem.Name = EncodedStrings.DesignerStrings.GetString(18234);
            this.mnuOpenSystem.Size = new System.Drawing.Size(104, 22);
            this.mnuOpenSystem.Text = EncodedStrings.DesignerStrings.GetString(18264);
            this.mnuOpenSystem.Click += new System.EventHandler(mnuOpenSystem_Click);
            //
            //toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = EncodedStrings.DesignerStrings.GetString(18276);
            this.toolStripMenuItem2.Size = new System.Drawing.Size(101, 6);
            //
            //mnuTrayQuit
            //
            this.mnuTrayQuit.Name = EncodedStrings.DesignerStrings.GetString(18316);
            this.mnuTrayQuit.Size = new System.Drawing.Size(104, 22);
            this.mnuTrayQuit.Text = EncodedStrings.DesignerStrings.GetString(18342);
            this.mnuTrayQuit.Click += new System.EventHandler(mnuQuit_Click);
            //
            //FrmMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 798);
            this.Controls.Add(this.updLongiMinute);
            this.Controls.Add(this.updLongiDegree);
            this.Controls.Add(this.updLongiSecond);
            this.Controls.Add(this.updLatiSecond);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.updLatiMinute);
            this.Controls.Add(this.updLatiDegree);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.StatusStrip1);
            this.Font = new System.Drawing.Font(EncodedStrings.DesignerStrings.GetString(18354), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(EncodedStrings.DesignerStrings.GetString(18398))));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = EncodedStrings.DesignerStrings.GetString(18422);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmMain_FormClosing);
            this.Load += new System.EventHandler(FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(FrmMain_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(FrmMain_KeyPress);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabStatusAlarmReport.ResumeLayout(false);
            this.pagStatus.ResumeLayout(false);
            this.pagStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvOtherProperty)).EndInit();
            this.pagAlarm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvAlarm)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pagReport.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.gboxDeviceList.ResumeLayout(false);
            this.gboxDeviceList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTracker)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.toolStripDeviceList.ResumeLayout(false);
            this.toolStripDeviceList.PerformLayout();
            this.gboxCommand.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panCommandModel.ResumeLayout(false);
            this.panCommandModel.PerformLayout();
            this.panSendType.ResumeLayout(false);
            this.panSendType.PerformLayout();
            this.panCommandList.ResumeLayout(false);
            this.panCommandList.PerformLayout();
            this.panMT88GeoFence.ResumeLayout(false);
            this.panMT88GeoFence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCenterY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCenterX)).EndInit();
            this.tStripMT88GeoFence.ResumeLayout(false);
            this.tStripMT88GeoFence.PerformLayout();
            this.panGeoFence.ResumeLayout(false);
            this.panGeoFence.PerformLayout();
            this.tstripGTVTGeoFence.ResumeLayout(false);
            this.tstripGTVTGeoFence.PerformLayout();
            this.panParam1.ResumeLayout(false);
            this.panParam1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numParam1)).EndInit();
            this.panParam2.ResumeLayout(false);
            this.panParam2.PerformLayout();
            this.panParam3.ResumeLayout(false);
            this.panParam3.PerformLayout();
            this.panParam4.ResumeLayout(false);
            this.panParam4.PerformLayout();
            this.panParam5.ResumeLayout(false);
            this.panParam5.PerformLayout();
            this.panParam6.ResumeLayout(false);
            this.panParam6.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updLatiDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiDegree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLatiMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLatiSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updLongiSecond)).EndInit();
            this.MenuStripTrayIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
