namespace VALREVIO.Forms
{
    partial class FrmManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManager));
            this.tabManager = new System.Windows.Forms.TabControl();
            this.pagDevice = new System.Windows.Forms.TabPage();
            this.grvTrackerInfo = new System.Windows.Forms.DataGridView();
            this.coltrackerid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltrackerpassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colsimnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coltrackertypeid = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.trackertypeBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.valrevioDataSet = new VALREVIO.valrevioDataSet();
            this.coltrackername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tracker_infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.navTrackerInfo = new System.Windows.Forms.BindingNavigator(this.components);
            this.butAddNewTracker = new System.Windows.Forms.ToolStripButton();
            this.butDeleteTracker = new System.Windows.Forms.ToolStripButton();
            this.butTrackInfoSave = new System.Windows.Forms.ToolStripButton();
            this.butRefreshTrackerList = new System.Windows.Forms.ToolStripButton();
            this.pagLoginUser = new System.Windows.Forms.TabPage();
            this.grvLoginUser = new System.Windows.Forms.DataGridView();
            this.colLoginUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoginUserPassword = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoginUserPower = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.permissionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colLoginUserEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_infoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.navLoginUser = new System.Windows.Forms.BindingNavigator(this.components);
            this.butAddLoginUser = new System.Windows.Forms.ToolStripButton();
            this.butDeleteLoginUser = new System.Windows.Forms.ToolStripButton();
            this.butSaveLoginUser = new System.Windows.Forms.ToolStripButton();
            this.butRefreshLoginUser = new System.Windows.Forms.ToolStripButton();
            this.pagCommunication = new System.Windows.Forms.TabPage();
            this.gbxCOMSettings = new System.Windows.Forms.GroupBox();
            this.bufRefreshCOM = new System.Windows.Forms.Button();
            this.btnOpenCloseTransmissionCOM = new System.Windows.Forms.Button();
            this.butOpenCloseCOMPort = new System.Windows.Forms.Button();
            this.chkAutoOpenCOM = new System.Windows.Forms.CheckBox();
            this.butAcceptCOMSettings = new System.Windows.Forms.Button();
            this.lblTransmissionBaudRate = new System.Windows.Forms.Label();
            this.lblTransmissionCOM = new System.Windows.Forms.Label();
            this.lblCOMCap = new System.Windows.Forms.Label();
            this.cmbTransmissionCOM = new System.Windows.Forms.ComboBox();
            this.cmbTransmissionBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbCOMList = new System.Windows.Forms.ComboBox();
            this.gbxGPRSSettings = new System.Windows.Forms.GroupBox();
            this.txtInternetIP = new System.Windows.Forms.TextBox();
            this.butRegetIP = new System.Windows.Forms.Button();
            this.butStartStopListeningPort = new System.Windows.Forms.Button();
            this.lstIntranetIP = new System.Windows.Forms.ListBox();
            this.chkAutoTCP = new System.Windows.Forms.CheckBox();
            this.butAcceptGPRSSettings = new System.Windows.Forms.Button();
            this.updListeningPort = new System.Windows.Forms.NumericUpDown();
            this.lblIntranetIP = new System.Windows.Forms.Label();
            this.lblExternalnetworkIP = new System.Windows.Forms.Label();
            this.lblListeningPort = new System.Windows.Forms.Label();
            this.pagUserDefine = new System.Windows.Forms.TabPage();
            this.tabUserDefine = new System.Windows.Forms.TabControl();
            this.pagDefineAlarm = new System.Windows.Forms.TabPage();
            this.grvAlarmDefine = new System.Windows.Forms.DataGridView();
            this.colAlarmType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAlarmExpression = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alarmexpdefineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.valrevioDataSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAddAlarmDefine = new System.Windows.Forms.ToolStripButton();
            this.btnDelAlarmDefine = new System.Windows.Forms.ToolStripButton();
            this.btnSaveAlarmDefine = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshAlarmDefine = new System.Windows.Forms.ToolStripButton();
            this.pagStateDefine = new System.Windows.Forms.TabPage();
            this.grvState = new System.Windows.Forms.DataGridView();
            this.colBitIndex = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colBitExpression = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActiveExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInactiveExp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateexpdefineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator2 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAddStateDefine = new System.Windows.Forms.ToolStripButton();
            this.btnDelStateDefine = new System.Windows.Forms.ToolStripButton();
            this.btnSaveStateDefine = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshStateDefine = new System.Windows.Forms.ToolStripButton();
            this.pagADCalculate = new System.Windows.Forms.TabPage();
            this.grvCalculateDefine = new System.Windows.Forms.DataGridView();
            this.colCalExpression = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalculate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShowtype = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.calculateinfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator3 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnAddCalDefine = new System.Windows.Forms.ToolStripButton();
            this.btnDelCalDefine = new System.Windows.Forms.ToolStripButton();
            this.btnSaveCalDefine = new System.Windows.Forms.ToolStripButton();
            this.btnRefreshCalDefine = new System.Windows.Forms.ToolStripButton();
            this.pagOption = new System.Windows.Forms.TabPage();
            this.lblminutesago = new System.Windows.Forms.Label();
            this.updRemoveTimeLong = new System.Windows.Forms.NumericUpDown();
            this.chkAutoRemoveTrackerOnMap = new System.Windows.Forms.CheckBox();
            this.chkAutoShowLocationWhenAlarmComming = new System.Windows.Forms.CheckBox();
            this.chkAutoShowLocationDataComming = new System.Windows.Forms.CheckBox();
            this.butOptionAccept = new System.Windows.Forms.Button();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.chkNoVoice = new System.Windows.Forms.CheckBox();
            this.chkCompressDB = new System.Windows.Forms.CheckBox();
            this.chkNotOnlineUpgrade = new System.Windows.Forms.CheckBox();
            this.chkTraySettings = new System.Windows.Forms.CheckBox();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tracker_infoTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.tracker_infoTableAdapter();
            this.tableAdapterManager = new VALREVIO.valrevioDataSetTableAdapters.TableAdapterManager();
            this.permissionsTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.permissionsTableAdapter();
            this.tracker_typeTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.tracker_typeTableAdapter();
            this.user_infoTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.user_infoTableAdapter();
            this.trackertypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.calculate_infoTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.calculate_infoTableAdapter();
            this.state_exp_defineTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.state_exp_defineTableAdapter();
            this.alarm_exp_defineTableAdapter = new VALREVIO.valrevioDataSetTableAdapters.alarm_exp_defineTableAdapter();
            this.chkShowSMSComming = new System.Windows.Forms.CheckBox();
            this.tabManager.SuspendLayout();
            this.pagDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrackerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackertypeBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valrevioDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tracker_infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navTrackerInfo)).BeginInit();
            this.navTrackerInfo.SuspendLayout();
            this.pagLoginUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvLoginUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.user_infoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navLoginUser)).BeginInit();
            this.navLoginUser.SuspendLayout();
            this.pagCommunication.SuspendLayout();
            this.gbxCOMSettings.SuspendLayout();
            this.gbxGPRSSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updListeningPort)).BeginInit();
            this.pagUserDefine.SuspendLayout();
            this.tabUserDefine.SuspendLayout();
            this.pagDefineAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAlarmDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmexpdefineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valrevioDataSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.pagStateDefine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateexpdefineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).BeginInit();
            this.bindingNavigator2.SuspendLayout();
            this.pagADCalculate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvCalculateDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateinfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).BeginInit();
            this.bindingNavigator3.SuspendLayout();
            this.pagOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updRemoveTimeLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackertypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tabManager
            // 
            this.tabManager.Controls.Add(this.pagDevice);
            this.tabManager.Controls.Add(this.pagLoginUser);
            this.tabManager.Controls.Add(this.pagCommunication);
            this.tabManager.Controls.Add(this.pagUserDefine);
            this.tabManager.Controls.Add(this.pagOption);
            this.tabManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabManager.ImageList = this.imageList1;
            this.tabManager.Location = new System.Drawing.Point(0, 0);
            this.tabManager.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabManager.Name = "tabManager";
            this.tabManager.SelectedIndex = 0;
            this.tabManager.Size = new System.Drawing.Size(564, 316);
            this.tabManager.TabIndex = 0;
            // 
            // pagDevice
            // 
            this.pagDevice.AutoScroll = true;
            this.pagDevice.Controls.Add(this.grvTrackerInfo);
            this.pagDevice.Controls.Add(this.navTrackerInfo);
            this.pagDevice.ImageIndex = 2;
            this.pagDevice.Location = new System.Drawing.Point(4, 24);
            this.pagDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagDevice.Name = "pagDevice";
            this.pagDevice.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagDevice.Size = new System.Drawing.Size(556, 288);
            this.pagDevice.TabIndex = 1;
            this.pagDevice.Text = "Device";
            this.pagDevice.UseVisualStyleBackColor = true;
            // 
            // grvTrackerInfo
            // 
            this.grvTrackerInfo.AutoGenerateColumns = false;
            this.grvTrackerInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvTrackerInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.coltrackerid,
            this.coltrackerpassword,
            this.colsimnumber,
            this.coltrackertypeid,
            this.coltrackername});
            this.grvTrackerInfo.DataSource = this.tracker_infoBindingSource;
            this.grvTrackerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvTrackerInfo.Location = new System.Drawing.Point(3, 29);
            this.grvTrackerInfo.Name = "grvTrackerInfo";
            this.grvTrackerInfo.RowHeadersWidth = 40;
            this.grvTrackerInfo.RowTemplate.Height = 23;
            this.grvTrackerInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvTrackerInfo.Size = new System.Drawing.Size(550, 255);
            this.grvTrackerInfo.TabIndex = 2;
            this.grvTrackerInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grvTrackerInfo_CellFormatting);
            this.grvTrackerInfo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grvTrackerInfo_CellValidating);
            this.grvTrackerInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grvTrackerInfo_DataError);
            this.grvTrackerInfo.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.grvTrackerInfo_DefaultValuesNeeded);
            this.grvTrackerInfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grvTrackerInfo_EditingControlShowing);
            this.grvTrackerInfo.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grvTrackerInfo_RowValidating);
            this.grvTrackerInfo.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grvTrackerInfo_UserDeletingRow);
            // 
            // coltrackerid
            // 
            this.coltrackerid.DataPropertyName = "tracker_id";
            this.coltrackerid.HeaderText = "Tracker ID";
            this.coltrackerid.MaxInputLength = 16;
            this.coltrackerid.Name = "coltrackerid";
            this.coltrackerid.Width = 130;
            // 
            // coltrackerpassword
            // 
            this.coltrackerpassword.DataPropertyName = "tracker_password";
            this.coltrackerpassword.HeaderText = "Password";
            this.coltrackerpassword.MaxInputLength = 6;
            this.coltrackerpassword.Name = "coltrackerpassword";
            this.coltrackerpassword.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colsimnumber
            // 
            this.colsimnumber.DataPropertyName = "sim_number";
            this.colsimnumber.HeaderText = "SIM Number";
            this.colsimnumber.MaxInputLength = 16;
            this.colsimnumber.Name = "simnumberDataGridViewTextBoxColumn";
            // 
            // coltrackertypeid
            // 
            this.coltrackertypeid.DataPropertyName = "tracker_type_id";
            this.coltrackertypeid.DataSource = this.trackertypeBindingSource1;
            this.coltrackertypeid.DisplayMember = "gpstype";
            this.coltrackertypeid.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.coltrackertypeid.HeaderText = "Type";
            this.coltrackertypeid.Name = "trackertypeidDataGridViewTextBoxColumn";
            this.coltrackertypeid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.coltrackertypeid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.coltrackertypeid.ValueMember = "id";
            // 
            // trackertypeBindingSource1
            // 
            this.trackertypeBindingSource1.DataMember = "tracker_type";
            this.trackertypeBindingSource1.DataSource = this.valrevioDataSet;
            // 
            // valrevioDataSet
            // 
            this.valrevioDataSet.DataSetName = "valrevioDataSet";
            this.valrevioDataSet.Locale = new System.Globalization.CultureInfo("zh-CN");
            this.valrevioDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // coltrackername
            // 
            this.coltrackername.DataPropertyName = "tracker_name";
            this.coltrackername.HeaderText = "Name";
            this.coltrackername.MaxInputLength = 20;
            this.coltrackername.Name = "coltrackername";
            // 
            // tracker_infoBindingSource
            // 
            this.tracker_infoBindingSource.DataMember = "tracker_info";
            this.tracker_infoBindingSource.DataSource = this.valrevioDataSet;
            // 
            // navTrackerInfo
            // 
            this.navTrackerInfo.AddNewItem = null;
            this.navTrackerInfo.BindingSource = this.tracker_infoBindingSource;
            this.navTrackerInfo.CountItem = null;
            this.navTrackerInfo.DeleteItem = null;
            this.navTrackerInfo.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navTrackerInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butAddNewTracker,
            this.butDeleteTracker,
            this.butTrackInfoSave,
            this.butRefreshTrackerList});
            this.navTrackerInfo.Location = new System.Drawing.Point(3, 4);
            this.navTrackerInfo.MoveFirstItem = null;
            this.navTrackerInfo.MoveLastItem = null;
            this.navTrackerInfo.MoveNextItem = null;
            this.navTrackerInfo.MovePreviousItem = null;
            this.navTrackerInfo.Name = "navTrackerInfo";
            this.navTrackerInfo.PositionItem = null;
            this.navTrackerInfo.Size = new System.Drawing.Size(550, 25);
            this.navTrackerInfo.TabIndex = 1;
            // 
            // butAddNewTracker
            // 
            this.butAddNewTracker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butAddNewTracker.Image = ((System.Drawing.Image)(resources.GetObject("butAddNewTracker.Image")));
            this.butAddNewTracker.Name = "butAddNewTracker";
            this.butAddNewTracker.RightToLeftAutoMirrorImage = true;
            this.butAddNewTracker.Size = new System.Drawing.Size(23, 22);
            this.butAddNewTracker.Text = "Add";
            this.butAddNewTracker.Click += new System.EventHandler(this.butAddNewTracker_Click);
            // 
            // butDeleteTracker
            // 
            this.butDeleteTracker.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDeleteTracker.Image = ((System.Drawing.Image)(resources.GetObject("butDeleteTracker.Image")));
            this.butDeleteTracker.Name = "butDeleteTracker";
            this.butDeleteTracker.RightToLeftAutoMirrorImage = true;
            this.butDeleteTracker.Size = new System.Drawing.Size(23, 22);
            this.butDeleteTracker.Text = "Delete";
            this.butDeleteTracker.Click += new System.EventHandler(this.butDeleteTracker_Click);
            // 
            // butTrackInfoSave
            // 
            this.butTrackInfoSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butTrackInfoSave.Image = ((System.Drawing.Image)(resources.GetObject("butTrackInfoSave.Image")));
            this.butTrackInfoSave.Name = "butTrackInfoSave";
            this.butTrackInfoSave.Size = new System.Drawing.Size(23, 22);
            this.butTrackInfoSave.ToolTipText = "Save";
            this.butTrackInfoSave.Click += new System.EventHandler(this.butTrackInfoSave_Click);
            // 
            // butRefreshTrackerList
            // 
            this.butRefreshTrackerList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefreshTrackerList.Image = global::VALREVIO.Properties.Resources.refresh;
            this.butRefreshTrackerList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefreshTrackerList.Name = "butRefreshTrackerList";
            this.butRefreshTrackerList.Size = new System.Drawing.Size(23, 22);
            this.butRefreshTrackerList.ToolTipText = "Refresh";
            this.butRefreshTrackerList.Click += new System.EventHandler(this.butRefreshTrackerList_Click);
            // 
            // pagLoginUser
            // 
            this.pagLoginUser.AutoScroll = true;
            this.pagLoginUser.Controls.Add(this.grvLoginUser);
            this.pagLoginUser.Controls.Add(this.navLoginUser);
            this.pagLoginUser.ImageIndex = 3;
            this.pagLoginUser.Location = new System.Drawing.Point(4, 24);
            this.pagLoginUser.Name = "pagLoginUser";
            this.pagLoginUser.Size = new System.Drawing.Size(556, 288);
            this.pagLoginUser.TabIndex = 4;
            this.pagLoginUser.Text = "Login User";
            this.pagLoginUser.UseVisualStyleBackColor = true;
            // 
            // grvLoginUser
            // 
            this.grvLoginUser.AutoGenerateColumns = false;
            this.grvLoginUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvLoginUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLoginUserName,
            this.colLoginUserPassword,
            this.colLoginUserPower,
            this.colLoginUserEmail});
            this.grvLoginUser.DataSource = this.user_infoBindingSource;
            this.grvLoginUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvLoginUser.Location = new System.Drawing.Point(0, 25);
            this.grvLoginUser.Name = "grvLoginUser";
            this.grvLoginUser.RowTemplate.Height = 23;
            this.grvLoginUser.Size = new System.Drawing.Size(556, 263);
            this.grvLoginUser.TabIndex = 3;
            this.grvLoginUser.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvLoginUser_CellEndEdit);
            this.grvLoginUser.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grvLoginUser_CellFormatting);
            this.grvLoginUser.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grvLoginUser_CellValidating);
            this.grvLoginUser.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grvLoginUser_DataError);
            this.grvLoginUser.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.grvLoginUser_DefaultValuesNeeded);
            this.grvLoginUser.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grvLoginUser_RowValidating);
            this.grvLoginUser.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grvLoginUser_UserDeletingRow);
            // 
            // colLoginUserName
            // 
            this.colLoginUserName.DataPropertyName = "loginname";
            this.colLoginUserName.HeaderText = "User";
            this.colLoginUserName.MaxInputLength = 40;
            this.colLoginUserName.Name = "colLoginUserName";
            this.colLoginUserName.Width = 80;
            // 
            // colLoginUserPassword
            // 
            this.colLoginUserPassword.DataPropertyName = "usepassword";
            this.colLoginUserPassword.HeaderText = "Password";
            this.colLoginUserPassword.MaxInputLength = 50;
            this.colLoginUserPassword.Name = "colLoginUserPassword";
            this.colLoginUserPassword.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoginUserPassword.Width = 180;
            // 
            // colLoginUserPower
            // 
            this.colLoginUserPower.DataPropertyName = "power";
            this.colLoginUserPower.DataSource = this.permissionsBindingSource;
            this.colLoginUserPower.DisplayMember = "permission";
            this.colLoginUserPower.HeaderText = "Permission";
            this.colLoginUserPower.Name = "powerDataGridViewTextBoxColumn";
            this.colLoginUserPower.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colLoginUserPower.ValueMember = "id";
            // 
            // permissionsBindingSource
            // 
            this.permissionsBindingSource.DataMember = "permissions";
            this.permissionsBindingSource.DataSource = this.valrevioDataSet;
            // 
            // colLoginUserEmail
            // 
            this.colLoginUserEmail.DataPropertyName = "email";
            this.colLoginUserEmail.HeaderText = "Email";
            this.colLoginUserEmail.MaxInputLength = 60;
            this.colLoginUserEmail.Name = "userEmailDataGridViewTextBoxColumn";
            this.colLoginUserEmail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoginUserEmail.Width = 120;
            // 
            // user_infoBindingSource
            // 
            this.user_infoBindingSource.DataMember = "user_info";
            this.user_infoBindingSource.DataSource = this.valrevioDataSet;
            // 
            // navLoginUser
            // 
            this.navLoginUser.AddNewItem = null;
            this.navLoginUser.BindingSource = this.tracker_infoBindingSource;
            this.navLoginUser.CountItem = null;
            this.navLoginUser.DeleteItem = null;
            this.navLoginUser.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.navLoginUser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.butAddLoginUser,
            this.butDeleteLoginUser,
            this.butSaveLoginUser,
            this.butRefreshLoginUser});
            this.navLoginUser.Location = new System.Drawing.Point(0, 0);
            this.navLoginUser.MoveFirstItem = null;
            this.navLoginUser.MoveLastItem = null;
            this.navLoginUser.MoveNextItem = null;
            this.navLoginUser.MovePreviousItem = null;
            this.navLoginUser.Name = "navLoginUser";
            this.navLoginUser.PositionItem = null;
            this.navLoginUser.Size = new System.Drawing.Size(556, 25);
            this.navLoginUser.TabIndex = 2;
            // 
            // butAddLoginUser
            // 
            this.butAddLoginUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butAddLoginUser.Image = ((System.Drawing.Image)(resources.GetObject("butAddLoginUser.Image")));
            this.butAddLoginUser.Name = "butAddLoginUser";
            this.butAddLoginUser.RightToLeftAutoMirrorImage = true;
            this.butAddLoginUser.Size = new System.Drawing.Size(23, 22);
            this.butAddLoginUser.Text = "Add";
            this.butAddLoginUser.Click += new System.EventHandler(this.butAddLoginUser_Click);
            // 
            // butDeleteLoginUser
            // 
            this.butDeleteLoginUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDeleteLoginUser.Image = ((System.Drawing.Image)(resources.GetObject("butDeleteLoginUser.Image")));
            this.butDeleteLoginUser.Name = "butDeleteLoginUser";
            this.butDeleteLoginUser.RightToLeftAutoMirrorImage = true;
            this.butDeleteLoginUser.Size = new System.Drawing.Size(23, 22);
            this.butDeleteLoginUser.Text = "Delete";
            this.butDeleteLoginUser.Click += new System.EventHandler(this.butDeleteLoginUser_Click);
            // 
            // butSaveLoginUser
            // 
            this.butSaveLoginUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butSaveLoginUser.Image = ((System.Drawing.Image)(resources.GetObject("butSaveLoginUser.Image")));
            this.butSaveLoginUser.Name = "butSaveLoginUser";
            this.butSaveLoginUser.Size = new System.Drawing.Size(23, 22);
            this.butSaveLoginUser.ToolTipText = "Save";
            this.butSaveLoginUser.Click += new System.EventHandler(this.butSaveLoginUser_Click);
            // 
            // butRefreshLoginUser
            // 
            this.butRefreshLoginUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefreshLoginUser.Image = global::VALREVIO.Properties.Resources.refresh;
            this.butRefreshLoginUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefreshLoginUser.Name = "butRefreshLoginUser";
            this.butRefreshLoginUser.Size = new System.Drawing.Size(23, 22);
            this.butRefreshLoginUser.ToolTipText = "Refresh";
            this.butRefreshLoginUser.Click += new System.EventHandler(this.butRefreshLoginUser_Click);
            // 
            // pagCommunication
            // 
            this.pagCommunication.Controls.Add(this.gbxCOMSettings);
            this.pagCommunication.Controls.Add(this.gbxGPRSSettings);
            this.pagCommunication.ImageIndex = 1;
            this.pagCommunication.Location = new System.Drawing.Point(4, 24);
            this.pagCommunication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagCommunication.Name = "pagCommunication";
            this.pagCommunication.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pagCommunication.Size = new System.Drawing.Size(556, 288);
            this.pagCommunication.TabIndex = 0;
            this.pagCommunication.Text = "Communication";
            this.pagCommunication.UseVisualStyleBackColor = true;
            // 
            // gbxCOMSettings
            // 
            this.gbxCOMSettings.Controls.Add(this.bufRefreshCOM);
            this.gbxCOMSettings.Controls.Add(this.btnOpenCloseTransmissionCOM);
            this.gbxCOMSettings.Controls.Add(this.butOpenCloseCOMPort);
            this.gbxCOMSettings.Controls.Add(this.chkAutoOpenCOM);
            this.gbxCOMSettings.Controls.Add(this.butAcceptCOMSettings);
            this.gbxCOMSettings.Controls.Add(this.lblTransmissionBaudRate);
            this.gbxCOMSettings.Controls.Add(this.lblTransmissionCOM);
            this.gbxCOMSettings.Controls.Add(this.lblCOMCap);
            this.gbxCOMSettings.Controls.Add(this.cmbTransmissionCOM);
            this.gbxCOMSettings.Controls.Add(this.cmbTransmissionBaudRate);
            this.gbxCOMSettings.Controls.Add(this.cmbCOMList);
            this.gbxCOMSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxCOMSettings.Location = new System.Drawing.Point(3, 133);
            this.gbxCOMSettings.Name = "gbxCOMSettings";
            this.gbxCOMSettings.Size = new System.Drawing.Size(550, 151);
            this.gbxCOMSettings.TabIndex = 2;
            this.gbxCOMSettings.TabStop = false;
            this.gbxCOMSettings.Text = "Serial port settings";
            // 
            // bufRefreshCOM
            // 
            this.bufRefreshCOM.Location = new System.Drawing.Point(273, 29);
            this.bufRefreshCOM.Name = "bufRefreshCOM";
            this.bufRefreshCOM.Size = new System.Drawing.Size(75, 23);
            this.bufRefreshCOM.TabIndex = 4;
            this.bufRefreshCOM.Text = "Refresh";
            this.bufRefreshCOM.UseVisualStyleBackColor = true;
            this.bufRefreshCOM.Click += new System.EventHandler(this.bufRefreshCOM_Click);
            // 
            // btnOpenCloseTransmissionCOM
            // 
            this.btnOpenCloseTransmissionCOM.Location = new System.Drawing.Point(273, 98);
            this.btnOpenCloseTransmissionCOM.Name = "btnOpenCloseTransmissionCOM";
            this.btnOpenCloseTransmissionCOM.Size = new System.Drawing.Size(75, 23);
            this.btnOpenCloseTransmissionCOM.TabIndex = 4;
            this.btnOpenCloseTransmissionCOM.Text = "Open";
            this.btnOpenCloseTransmissionCOM.UseVisualStyleBackColor = true;
            this.btnOpenCloseTransmissionCOM.Click += new System.EventHandler(this.btnOpenCloseTransmissionCOM_Click);
            // 
            // butOpenCloseCOMPort
            // 
            this.butOpenCloseCOMPort.Location = new System.Drawing.Point(192, 29);
            this.butOpenCloseCOMPort.Name = "butOpenCloseCOMPort";
            this.butOpenCloseCOMPort.Size = new System.Drawing.Size(75, 23);
            this.butOpenCloseCOMPort.TabIndex = 4;
            this.butOpenCloseCOMPort.Text = "Open";
            this.butOpenCloseCOMPort.UseVisualStyleBackColor = true;
            this.butOpenCloseCOMPort.Click += new System.EventHandler(this.butOpenCloseCOMPort_Click);
            // 
            // chkAutoOpenCOM
            // 
            this.chkAutoOpenCOM.Location = new System.Drawing.Point(9, 58);
            this.chkAutoOpenCOM.Name = "chkAutoOpenCOM";
            this.chkAutoOpenCOM.Size = new System.Drawing.Size(524, 19);
            this.chkAutoOpenCOM.TabIndex = 3;
            this.chkAutoOpenCOM.Text = "Open the serial port automatically at startup";
            this.chkAutoOpenCOM.UseVisualStyleBackColor = true;
            // 
            // butAcceptCOMSettings
            // 
            this.butAcceptCOMSettings.Location = new System.Drawing.Point(458, 97);
            this.butAcceptCOMSettings.Name = "butAcceptCOMSettings";
            this.butAcceptCOMSettings.Size = new System.Drawing.Size(75, 23);
            this.butAcceptCOMSettings.TabIndex = 2;
            this.butAcceptCOMSettings.Text = "Apply";
            this.butAcceptCOMSettings.UseVisualStyleBackColor = true;
            this.butAcceptCOMSettings.Click += new System.EventHandler(this.butAcceptCOMSettings_Click);
            // 
            // lblTransmissionBaudRate
            // 
            this.lblTransmissionBaudRate.AutoSize = true;
            this.lblTransmissionBaudRate.Location = new System.Drawing.Point(169, 80);
            this.lblTransmissionBaudRate.Name = "lblTransmissionBaudRate";
            this.lblTransmissionBaudRate.Size = new System.Drawing.Size(68, 15);
            this.lblTransmissionBaudRate.TabIndex = 1;
            this.lblTransmissionBaudRate.Text = "Baud rate:";
            // 
            // lblTransmissionCOM
            // 
            this.lblTransmissionCOM.AutoSize = true;
            this.lblTransmissionCOM.Location = new System.Drawing.Point(7, 80);
            this.lblTransmissionCOM.Name = "lblTransmissionCOM";
            this.lblTransmissionCOM.Size = new System.Drawing.Size(144, 15);
            this.lblTransmissionCOM.TabIndex = 1;
            this.lblTransmissionCOM.Text = "Data transfer port:";
            // 
            // lblCOMCap
            // 
            this.lblCOMCap.AutoSize = true;
            this.lblCOMCap.Location = new System.Drawing.Point(6, 32);
            this.lblCOMCap.Name = "lblCOMCap";
            this.lblCOMCap.Size = new System.Drawing.Size(78, 15);
            this.lblCOMCap.TabIndex = 1;
            this.lblCOMCap.Text = "Serial port:";
            // 
            // cmbTransmissionCOM
            // 
            this.cmbTransmissionCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransmissionCOM.FormattingEnabled = true;
            this.cmbTransmissionCOM.Location = new System.Drawing.Point(10, 98);
            this.cmbTransmissionCOM.Name = "cmbTransmissionCOM";
            this.cmbTransmissionCOM.Size = new System.Drawing.Size(89, 23);
            this.cmbTransmissionCOM.TabIndex = 0;
            this.cmbTransmissionCOM.SelectedIndexChanged += new System.EventHandler(this.cmbTransmissionCOM_SelectedIndexChanged);
            // 
            // cmbTransmissionBaudRate
            // 
            this.cmbTransmissionBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransmissionBaudRate.FormattingEnabled = true;
            this.cmbTransmissionBaudRate.Location = new System.Drawing.Point(172, 98);
            this.cmbTransmissionBaudRate.Name = "cmbTransmissionBaudRate";
            this.cmbTransmissionBaudRate.Size = new System.Drawing.Size(83, 23);
            this.cmbTransmissionBaudRate.TabIndex = 0;
            this.cmbTransmissionBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbTransmissionBaudRate_SelectedIndexChanged);
            // 
            // cmbCOMList
            // 
            this.cmbCOMList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCOMList.FormattingEnabled = true;
            this.cmbCOMList.Location = new System.Drawing.Point(86, 29);
            this.cmbCOMList.Name = "cmbCOMList";
            this.cmbCOMList.Size = new System.Drawing.Size(100, 23);
            this.cmbCOMList.TabIndex = 0;
            // 
            // gbxGPRSSettings
            // 
            this.gbxGPRSSettings.Controls.Add(this.txtInternetIP);
            this.gbxGPRSSettings.Controls.Add(this.butRegetIP);
            this.gbxGPRSSettings.Controls.Add(this.butStartStopListeningPort);
            this.gbxGPRSSettings.Controls.Add(this.lstIntranetIP);
            this.gbxGPRSSettings.Controls.Add(this.chkAutoTCP);
            this.gbxGPRSSettings.Controls.Add(this.butAcceptGPRSSettings);
            this.gbxGPRSSettings.Controls.Add(this.updListeningPort);
            this.gbxGPRSSettings.Controls.Add(this.lblIntranetIP);
            this.gbxGPRSSettings.Controls.Add(this.lblExternalnetworkIP);
            this.gbxGPRSSettings.Controls.Add(this.lblListeningPort);
            this.gbxGPRSSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxGPRSSettings.Location = new System.Drawing.Point(3, 4);
            this.gbxGPRSSettings.Name = "gbxGPRSSettings";
            this.gbxGPRSSettings.Size = new System.Drawing.Size(550, 129);
            this.gbxGPRSSettings.TabIndex = 1;
            this.gbxGPRSSettings.TabStop = false;
            this.gbxGPRSSettings.Text = "GPRS settings";
            // 
            // txtInternetIP
            // 
            this.txtInternetIP.Enabled = false;
            this.txtInternetIP.Location = new System.Drawing.Point(98, 50);
            this.txtInternetIP.Name = "txtInternetIP";
            this.txtInternetIP.Size = new System.Drawing.Size(120, 21);
            this.txtInternetIP.TabIndex = 6;
            this.txtInternetIP.Text = "0.0.0.0";
            // 
            // butRegetIP
            // 
            this.butRegetIP.Location = new System.Drawing.Point(224, 50);
            this.butRegetIP.Name = "butRegetIP";
            this.butRegetIP.Size = new System.Drawing.Size(75, 23);
            this.butRegetIP.TabIndex = 5;
            this.butRegetIP.Text = "Get IP";
            this.butRegetIP.UseVisualStyleBackColor = true;
            this.butRegetIP.Click += new System.EventHandler(this.butRegetIP_Click);
            // 
            // butStartStopListeningPort
            // 
            this.butStartStopListeningPort.Location = new System.Drawing.Point(224, 20);
            this.butStartStopListeningPort.Name = "butStartStopListeningPort";
            this.butStartStopListeningPort.Size = new System.Drawing.Size(75, 23);
            this.butStartStopListeningPort.TabIndex = 5;
            this.butStartStopListeningPort.Text = "Start";
            this.butStartStopListeningPort.UseVisualStyleBackColor = true;
            this.butStartStopListeningPort.Click += new System.EventHandler(this.butStartStopListeningPort_Click);
            // 
            // lstIntranetIP
            // 
            this.lstIntranetIP.FormattingEnabled = true;
            this.lstIntranetIP.ItemHeight = 15;
            this.lstIntranetIP.Location = new System.Drawing.Point(395, 23);
            this.lstIntranetIP.Name = "lstIntranetIP";
            this.lstIntranetIP.Size = new System.Drawing.Size(120, 49);
            this.lstIntranetIP.TabIndex = 4;
            // 
            // chkAutoTCP
            // 
            this.chkAutoTCP.Location = new System.Drawing.Point(10, 77);
            this.chkAutoTCP.Name = "chkAutoTCP";
            this.chkAutoTCP.Size = new System.Drawing.Size(524, 19);
            this.chkAutoTCP.TabIndex = 3;
            this.chkAutoTCP.Text = "Start listening automatically at startup";
            this.chkAutoTCP.UseVisualStyleBackColor = true;
            // 
            // butAcceptGPRSSettings
            // 
            this.butAcceptGPRSSettings.Location = new System.Drawing.Point(440, 102);
            this.butAcceptGPRSSettings.Name = "butAcceptGPRSSettings";
            this.butAcceptGPRSSettings.Size = new System.Drawing.Size(75, 23);
            this.butAcceptGPRSSettings.TabIndex = 2;
            this.butAcceptGPRSSettings.Text = "Apply";
            this.butAcceptGPRSSettings.UseVisualStyleBackColor = true;
            this.butAcceptGPRSSettings.Click += new System.EventHandler(this.butAcceptGPRSSettings_Click);
            // 
            // updListeningPort
            // 
            this.updListeningPort.Location = new System.Drawing.Point(97, 20);
            this.updListeningPort.Maximum = new decimal(new int[] {
            32575,
            0,
            0,
            0});
            this.updListeningPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updListeningPort.Name = "updListeningPort";
            this.updListeningPort.Size = new System.Drawing.Size(120, 21);
            this.updListeningPort.TabIndex = 3;
            this.updListeningPort.Value = new decimal(new int[] {
            8500,
            0,
            0,
            0});
            // 
            // lblIntranetIP
            // 
            this.lblIntranetIP.AutoSize = true;
            this.lblIntranetIP.Location = new System.Drawing.Point(304, 24);
            this.lblIntranetIP.Name = "lblIntranetIP";
            this.lblIntranetIP.Size = new System.Drawing.Size(65, 15);
            this.lblIntranetIP.TabIndex = 2;
            this.lblIntranetIP.Text = "Local IP:";
            // 
            // lblExternalnetworkIP
            // 
            this.lblExternalnetworkIP.AutoSize = true;
            this.lblExternalnetworkIP.Location = new System.Drawing.Point(7, 49);
            this.lblExternalnetworkIP.Name = "lblExternalnetworkIP";
            this.lblExternalnetworkIP.Size = new System.Drawing.Size(65, 15);
            this.lblExternalnetworkIP.TabIndex = 2;
            this.lblExternalnetworkIP.Text = "Public IP:";
            // 
            // lblListeningPort
            // 
            this.lblListeningPort.AutoSize = true;
            this.lblListeningPort.Location = new System.Drawing.Point(6, 23);
            this.lblListeningPort.Name = "lblListeningPort";
            this.lblListeningPort.Size = new System.Drawing.Size(85, 15);
            this.lblListeningPort.TabIndex = 1;
            this.lblListeningPort.Text = "Listening port:";
            // 
            // pagUserDefine
            // 
            this.pagUserDefine.Controls.Add(this.tabUserDefine);
            this.pagUserDefine.ImageIndex = 4;
            this.pagUserDefine.Location = new System.Drawing.Point(4, 24);
            this.pagUserDefine.Name = "pagUserDefine";
            this.pagUserDefine.Size = new System.Drawing.Size(556, 288);
            this.pagUserDefine.TabIndex = 5;
            this.pagUserDefine.Text = "User Define";
            this.pagUserDefine.UseVisualStyleBackColor = true;
            // 
            // tabUserDefine
            // 
            this.tabUserDefine.Controls.Add(this.pagDefineAlarm);
            this.tabUserDefine.Controls.Add(this.pagStateDefine);
            this.tabUserDefine.Controls.Add(this.pagADCalculate);
            this.tabUserDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUserDefine.Location = new System.Drawing.Point(0, 0);
            this.tabUserDefine.Name = "tabUserDefine";
            this.tabUserDefine.SelectedIndex = 0;
            this.tabUserDefine.Size = new System.Drawing.Size(556, 288);
            this.tabUserDefine.TabIndex = 0;
            // 
            // pagDefineAlarm
            // 
            this.pagDefineAlarm.Controls.Add(this.grvAlarmDefine);
            this.pagDefineAlarm.Controls.Add(this.bindingNavigator1);
            this.pagDefineAlarm.Location = new System.Drawing.Point(4, 24);
            this.pagDefineAlarm.Name = "pagDefineAlarm";
            this.pagDefineAlarm.Padding = new System.Windows.Forms.Padding(3);
            this.pagDefineAlarm.Size = new System.Drawing.Size(548, 260);
            this.pagDefineAlarm.TabIndex = 0;
            this.pagDefineAlarm.Text = "Alarm";
            this.pagDefineAlarm.UseVisualStyleBackColor = true;
            // 
            // grvAlarmDefine
            // 
            this.grvAlarmDefine.AutoGenerateColumns = false;
            this.grvAlarmDefine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvAlarmDefine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAlarmType,
            this.colAlarmExpression});
            this.grvAlarmDefine.DataSource = this.alarmexpdefineBindingSource;
            this.grvAlarmDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvAlarmDefine.Location = new System.Drawing.Point(3, 28);
            this.grvAlarmDefine.Name = "grvAlarmDefine";
            this.grvAlarmDefine.RowTemplate.Height = 23;
            this.grvAlarmDefine.Size = new System.Drawing.Size(542, 229);
            this.grvAlarmDefine.TabIndex = 5;
            this.grvAlarmDefine.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grvAlarmDefine_RowValidating);
            this.grvAlarmDefine.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grvAlarmDefine_UserDeletingRow);
            // 
            // colAlarmType
            // 
            this.colAlarmType.DataPropertyName = "alarm_id";
            this.colAlarmType.HeaderText = "Alarm";
            this.colAlarmType.Name = "colAlarmType";
            this.colAlarmType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colAlarmType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colAlarmType.Width = 200;
            // 
            // colAlarmExpression
            // 
            this.colAlarmExpression.DataPropertyName = "expression";
            this.colAlarmExpression.HeaderText = "Expression";
            this.colAlarmExpression.MaxInputLength = 255;
            this.colAlarmExpression.Name = "colAlarmExpression";
            this.colAlarmExpression.Width = 200;
            // 
            // alarmexpdefineBindingSource
            // 
            this.alarmexpdefineBindingSource.DataMember = "alarm_exp_define";
            this.alarmexpdefineBindingSource.DataSource = this.valrevioDataSetBindingSource;
            // 
            // valrevioDataSetBindingSource
            // 
            this.valrevioDataSetBindingSource.DataSource = this.valrevioDataSet;
            this.valrevioDataSetBindingSource.Position = 0;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.BindingSource = this.tracker_infoBindingSource;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddAlarmDefine,
            this.btnDelAlarmDefine,
            this.btnSaveAlarmDefine,
            this.btnRefreshAlarmDefine});
            this.bindingNavigator1.Location = new System.Drawing.Point(3, 3);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.Size = new System.Drawing.Size(542, 25);
            this.bindingNavigator1.TabIndex = 4;
            // 
            // btnAddAlarmDefine
            // 
            this.btnAddAlarmDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddAlarmDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAlarmDefine.Image")));
            this.btnAddAlarmDefine.Name = "btnAddAlarmDefine";
            this.btnAddAlarmDefine.RightToLeftAutoMirrorImage = true;
            this.btnAddAlarmDefine.Size = new System.Drawing.Size(23, 22);
            this.btnAddAlarmDefine.Text = "Add";
            this.btnAddAlarmDefine.Click += new System.EventHandler(this.btnAddAlarmDefine_Click);
            // 
            // btnDelAlarmDefine
            // 
            this.btnDelAlarmDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelAlarmDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnDelAlarmDefine.Image")));
            this.btnDelAlarmDefine.Name = "btnDelAlarmDefine";
            this.btnDelAlarmDefine.RightToLeftAutoMirrorImage = true;
            this.btnDelAlarmDefine.Size = new System.Drawing.Size(23, 22);
            this.btnDelAlarmDefine.Text = "Delete";
            this.btnDelAlarmDefine.Click += new System.EventHandler(this.btnDelAlarmDefine_Click);
            // 
            // btnSaveAlarmDefine
            // 
            this.btnSaveAlarmDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveAlarmDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveAlarmDefine.Image")));
            this.btnSaveAlarmDefine.Name = "btnSaveAlarmDefine";
            this.btnSaveAlarmDefine.Size = new System.Drawing.Size(23, 22);
            this.btnSaveAlarmDefine.ToolTipText = "Save";
            this.btnSaveAlarmDefine.Click += new System.EventHandler(this.btnSaveAlarmDefine_Click);
            // 
            // btnRefreshAlarmDefine
            // 
            this.btnRefreshAlarmDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshAlarmDefine.Image = global::VALREVIO.Properties.Resources.refresh;
            this.btnRefreshAlarmDefine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshAlarmDefine.Name = "btnRefreshAlarmDefine";
            this.btnRefreshAlarmDefine.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshAlarmDefine.ToolTipText = "Refresh";
            this.btnRefreshAlarmDefine.Click += new System.EventHandler(this.btnRefreshAlarmDefine_Click);
            // 
            // pagStateDefine
            // 
            this.pagStateDefine.Controls.Add(this.grvState);
            this.pagStateDefine.Controls.Add(this.bindingNavigator2);
            this.pagStateDefine.Location = new System.Drawing.Point(4, 24);
            this.pagStateDefine.Name = "pagStateDefine";
            this.pagStateDefine.Padding = new System.Windows.Forms.Padding(3);
            this.pagStateDefine.Size = new System.Drawing.Size(548, 260);
            this.pagStateDefine.TabIndex = 1;
            this.pagStateDefine.Text = "State";
            this.pagStateDefine.UseVisualStyleBackColor = true;
            // 
            // grvState
            // 
            this.grvState.AutoGenerateColumns = false;
            this.grvState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvState.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBitIndex,
            this.colBitExpression,
            this.colActiveExp,
            this.colInactiveExp});
            this.grvState.DataSource = this.stateexpdefineBindingSource;
            this.grvState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvState.Location = new System.Drawing.Point(3, 28);
            this.grvState.Name = "grvState";
            this.grvState.RowTemplate.Height = 23;
            this.grvState.Size = new System.Drawing.Size(542, 229);
            this.grvState.TabIndex = 9;
            this.grvState.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grvState_CellValidating);
            this.grvState.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grvState_DataError);
            this.grvState.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grvState_RowValidating);
            this.grvState.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grvState_UserDeletingRow);
            // 
            // colBitIndex
            // 
            this.colBitIndex.DataPropertyName = "bit_index";
            this.colBitIndex.HeaderText = "Input/Output";
            this.colBitIndex.Name = "colBitIndex";
            this.colBitIndex.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colBitIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colBitExpression
            // 
            this.colBitExpression.DataPropertyName = "expression";
            this.colBitExpression.HeaderText = "Description";
            this.colBitExpression.Name = "colBitExpression";
            this.colBitExpression.Width = 140;
            // 
            // colActiveExp
            // 
            this.colActiveExp.DataPropertyName = "true_exp";
            this.colActiveExp.HeaderText = "Active text";
            this.colActiveExp.Name = "colActiveExp";
            this.colActiveExp.Width = 140;
            // 
            // colInactiveExp
            // 
            this.colInactiveExp.DataPropertyName = "false_exp";
            this.colInactiveExp.HeaderText = "Inactive text";
            this.colInactiveExp.Name = "colInactiveExp";
            this.colInactiveExp.Width = 140;
            // 
            // stateexpdefineBindingSource
            // 
            this.stateexpdefineBindingSource.DataMember = "state_exp_define";
            this.stateexpdefineBindingSource.DataSource = this.valrevioDataSet;
            // 
            // bindingNavigator2
            // 
            this.bindingNavigator2.AddNewItem = null;
            this.bindingNavigator2.BindingSource = this.tracker_infoBindingSource;
            this.bindingNavigator2.CountItem = null;
            this.bindingNavigator2.DeleteItem = null;
            this.bindingNavigator2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigator2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddStateDefine,
            this.btnDelStateDefine,
            this.btnSaveStateDefine,
            this.btnRefreshStateDefine});
            this.bindingNavigator2.Location = new System.Drawing.Point(3, 3);
            this.bindingNavigator2.MoveFirstItem = null;
            this.bindingNavigator2.MoveLastItem = null;
            this.bindingNavigator2.MoveNextItem = null;
            this.bindingNavigator2.MovePreviousItem = null;
            this.bindingNavigator2.Name = "bindingNavigator2";
            this.bindingNavigator2.PositionItem = null;
            this.bindingNavigator2.Size = new System.Drawing.Size(542, 25);
            this.bindingNavigator2.TabIndex = 8;
            // 
            // btnAddStateDefine
            // 
            this.btnAddStateDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddStateDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnAddStateDefine.Image")));
            this.btnAddStateDefine.Name = "btnAddStateDefine";
            this.btnAddStateDefine.RightToLeftAutoMirrorImage = true;
            this.btnAddStateDefine.Size = new System.Drawing.Size(23, 22);
            this.btnAddStateDefine.Text = "Add";
            this.btnAddStateDefine.Click += new System.EventHandler(this.btnAddStateDefine_Click);
            // 
            // btnDelStateDefine
            // 
            this.btnDelStateDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelStateDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnDelStateDefine.Image")));
            this.btnDelStateDefine.Name = "btnDelStateDefine";
            this.btnDelStateDefine.RightToLeftAutoMirrorImage = true;
            this.btnDelStateDefine.Size = new System.Drawing.Size(23, 22);
            this.btnDelStateDefine.Text = "Delete";
            this.btnDelStateDefine.Click += new System.EventHandler(this.btnDelStateDefine_Click);
            // 
            // btnSaveStateDefine
            // 
            this.btnSaveStateDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveStateDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveStateDefine.Image")));
            this.btnSaveStateDefine.Name = "btnSaveStateDefine";
            this.btnSaveStateDefine.Size = new System.Drawing.Size(23, 22);
            this.btnSaveStateDefine.ToolTipText = "Save";
            this.btnSaveStateDefine.Click += new System.EventHandler(this.btnSaveStateDefine_Click);
            // 
            // btnRefreshStateDefine
            // 
            this.btnRefreshStateDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshStateDefine.Image = global::VALREVIO.Properties.Resources.refresh;
            this.btnRefreshStateDefine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshStateDefine.Name = "btnRefreshStateDefine";
            this.btnRefreshStateDefine.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshStateDefine.ToolTipText = "Refresh";
            this.btnRefreshStateDefine.Click += new System.EventHandler(this.btnRefreshStateDefine_Click);
            // 
            // pagADCalculate
            // 
            this.pagADCalculate.Controls.Add(this.grvCalculateDefine);
            this.pagADCalculate.Controls.Add(this.bindingNavigator3);
            this.pagADCalculate.Location = new System.Drawing.Point(4, 24);
            this.pagADCalculate.Name = "pagADCalculate";
            this.pagADCalculate.Size = new System.Drawing.Size(548, 260);
            this.pagADCalculate.TabIndex = 2;
            this.pagADCalculate.Text = "AD Calculate";
            this.pagADCalculate.UseVisualStyleBackColor = true;
            // 
            // grvCalculateDefine
            // 
            this.grvCalculateDefine.AutoGenerateColumns = false;
            this.grvCalculateDefine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvCalculateDefine.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCalExpression,
            this.colCalculate,
            this.colShowtype});
            this.grvCalculateDefine.DataSource = this.calculateinfoBindingSource;
            this.grvCalculateDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvCalculateDefine.Location = new System.Drawing.Point(0, 25);
            this.grvCalculateDefine.Name = "grvCalculateDefine";
            this.grvCalculateDefine.RowTemplate.Height = 23;
            this.grvCalculateDefine.Size = new System.Drawing.Size(548, 235);
            this.grvCalculateDefine.TabIndex = 7;
            this.grvCalculateDefine.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grvCalculateDefine_RowValidating);
            this.grvCalculateDefine.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.grvCalculateDefine_UserDeletingRow);
            // 
            // colCalExpression
            // 
            this.colCalExpression.DataPropertyName = "expression";
            this.colCalExpression.HeaderText = "Description";
            this.colCalExpression.MaxInputLength = 255;
            this.colCalExpression.Name = "colCalExpression";
            this.colCalExpression.Width = 120;
            // 
            // colCalculate
            // 
            this.colCalculate.DataPropertyName = "calculate";
            this.colCalculate.HeaderText = "Formula";
            this.colCalculate.MaxInputLength = 255;
            this.colCalculate.Name = "colCalculate";
            this.colCalculate.Width = 250;
            // 
            // colShowtype
            // 
            this.colShowtype.DataPropertyName = "showtype";
            this.colShowtype.HeaderText = "Display";
            this.colShowtype.Items.AddRange(new object[] {
            "Decimal",
            "Percent"});
            this.colShowtype.Name = "colShowtype";
            // 
            // calculateinfoBindingSource
            // 
            this.calculateinfoBindingSource.DataMember = "calculate_info";
            this.calculateinfoBindingSource.DataSource = this.valrevioDataSet;
            // 
            // bindingNavigator3
            // 
            this.bindingNavigator3.AddNewItem = null;
            this.bindingNavigator3.BindingSource = this.tracker_infoBindingSource;
            this.bindingNavigator3.CountItem = null;
            this.bindingNavigator3.DeleteItem = null;
            this.bindingNavigator3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bindingNavigator3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddCalDefine,
            this.btnDelCalDefine,
            this.btnSaveCalDefine,
            this.btnRefreshCalDefine});
            this.bindingNavigator3.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator3.MoveFirstItem = null;
            this.bindingNavigator3.MoveLastItem = null;
            this.bindingNavigator3.MoveNextItem = null;
            this.bindingNavigator3.MovePreviousItem = null;
            this.bindingNavigator3.Name = "bindingNavigator3";
            this.bindingNavigator3.PositionItem = null;
            this.bindingNavigator3.Size = new System.Drawing.Size(548, 25);
            this.bindingNavigator3.TabIndex = 6;
            // 
            // btnAddCalDefine
            // 
            this.btnAddCalDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddCalDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCalDefine.Image")));
            this.btnAddCalDefine.Name = "btnAddCalDefine";
            this.btnAddCalDefine.RightToLeftAutoMirrorImage = true;
            this.btnAddCalDefine.Size = new System.Drawing.Size(23, 22);
            this.btnAddCalDefine.Text = "Add";
            this.btnAddCalDefine.Click += new System.EventHandler(this.btnAddCalDefine_Click);
            // 
            // btnDelCalDefine
            // 
            this.btnDelCalDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelCalDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnDelCalDefine.Image")));
            this.btnDelCalDefine.Name = "btnDelCalDefine";
            this.btnDelCalDefine.RightToLeftAutoMirrorImage = true;
            this.btnDelCalDefine.Size = new System.Drawing.Size(23, 22);
            this.btnDelCalDefine.Text = "Delete";
            this.btnDelCalDefine.Click += new System.EventHandler(this.btnDelCalDefine_Click);
            // 
            // btnSaveCalDefine
            // 
            this.btnSaveCalDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveCalDefine.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveCalDefine.Image")));
            this.btnSaveCalDefine.Name = "btnSaveCalDefine";
            this.btnSaveCalDefine.Size = new System.Drawing.Size(23, 22);
            this.btnSaveCalDefine.ToolTipText = "Save";
            this.btnSaveCalDefine.Click += new System.EventHandler(this.btnSaveCalDefine_Click);
            // 
            // btnRefreshCalDefine
            // 
            this.btnRefreshCalDefine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefreshCalDefine.Image = global::VALREVIO.Properties.Resources.refresh;
            this.btnRefreshCalDefine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefreshCalDefine.Name = "btnRefreshCalDefine";
            this.btnRefreshCalDefine.Size = new System.Drawing.Size(23, 22);
            this.btnRefreshCalDefine.ToolTipText = "Refresh";
            this.btnRefreshCalDefine.Click += new System.EventHandler(this.btnRefreshCalDefine_Click);
            // 
            // pagOption
            // 
            this.pagOption.Controls.Add(this.lblminutesago);
            this.pagOption.Controls.Add(this.updRemoveTimeLong);
            this.pagOption.Controls.Add(this.chkAutoRemoveTrackerOnMap);
            this.pagOption.Controls.Add(this.chkAutoShowLocationWhenAlarmComming);
            this.pagOption.Controls.Add(this.chkAutoShowLocationDataComming);
            this.pagOption.Controls.Add(this.butOptionAccept);
            this.pagOption.Controls.Add(this.lblLanguage);
            this.pagOption.Controls.Add(this.cmbLanguage);
            this.pagOption.Controls.Add(this.chkNoVoice);
            this.pagOption.Controls.Add(this.chkShowSMSComming);
            this.pagOption.Controls.Add(this.chkCompressDB);
            this.pagOption.Controls.Add(this.chkNotOnlineUpgrade);
            this.pagOption.Controls.Add(this.chkTraySettings);
            this.pagOption.Controls.Add(this.chkAutoLogin);
            this.pagOption.ImageIndex = 0;
            this.pagOption.Location = new System.Drawing.Point(4, 24);
            this.pagOption.Name = "pagOption";
            this.pagOption.Size = new System.Drawing.Size(556, 288);
            this.pagOption.TabIndex = 3;
            this.pagOption.Text = "Option";
            this.pagOption.UseVisualStyleBackColor = true;
            // 
            // lblminutesago
            // 
            this.lblminutesago.AutoSize = true;
            this.lblminutesago.Location = new System.Drawing.Point(292, 255);
            this.lblminutesago.Name = "lblminutesago";
            this.lblminutesago.Size = new System.Drawing.Size(75, 15);
            this.lblminutesago.TabIndex = 12;
            this.lblminutesago.Text = "minutes ago";
            this.lblminutesago.Visible = false;
            // 
            // updRemoveTimeLong
            // 
            this.updRemoveTimeLong.Location = new System.Drawing.Point(236, 249);
            this.updRemoveTimeLong.Name = "updRemoveTimeLong";
            this.updRemoveTimeLong.Size = new System.Drawing.Size(50, 21);
            this.updRemoveTimeLong.TabIndex = 11;
            this.updRemoveTimeLong.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updRemoveTimeLong.Visible = false;
            // 
            // chkAutoRemoveTrackerOnMap
            // 
            this.chkAutoRemoveTrackerOnMap.AutoSize = true;
            this.chkAutoRemoveTrackerOnMap.Location = new System.Drawing.Point(11, 251);
            this.chkAutoRemoveTrackerOnMap.Name = "chkAutoRemoveTrackerOnMap";
            this.chkAutoRemoveTrackerOnMap.Size = new System.Drawing.Size(219, 19);
            this.chkAutoRemoveTrackerOnMap.TabIndex = 10;
            this.chkAutoRemoveTrackerOnMap.Text = "Remove trackers from map if no data";
            this.chkAutoRemoveTrackerOnMap.UseVisualStyleBackColor = true;
            this.chkAutoRemoveTrackerOnMap.Visible = false;
            // 
            // chkAutoShowLocationWhenAlarmComming
            // 
            this.chkAutoShowLocationWhenAlarmComming.Location = new System.Drawing.Point(11, 94);
            this.chkAutoShowLocationWhenAlarmComming.Name = "chkAutoShowLocationWhenAlarmComming";
            this.chkAutoShowLocationWhenAlarmComming.Size = new System.Drawing.Size(515, 19);
            this.chkAutoShowLocationWhenAlarmComming.TabIndex = 8;
            this.chkAutoShowLocationWhenAlarmComming.Text = "Show the device on the map when an alarm arrives";
            this.chkAutoShowLocationWhenAlarmComming.UseVisualStyleBackColor = true;
            // 
            // chkAutoShowLocationDataComming
            // 
            this.chkAutoShowLocationDataComming.Location = new System.Drawing.Point(11, 69);
            this.chkAutoShowLocationDataComming.Name = "chkAutoShowLocationDataComming";
            this.chkAutoShowLocationDataComming.Size = new System.Drawing.Size(515, 19);
            this.chkAutoShowLocationDataComming.TabIndex = 9;
            this.chkAutoShowLocationDataComming.Text = "Show the device on the map when data arrives";
            this.chkAutoShowLocationDataComming.UseVisualStyleBackColor = true;
            // 
            // butOptionAccept
            // 
            this.butOptionAccept.Location = new System.Drawing.Point(461, 251);
            this.butOptionAccept.Name = "butOptionAccept";
            this.butOptionAccept.Size = new System.Drawing.Size(75, 23);
            this.butOptionAccept.TabIndex = 7;
            this.butOptionAccept.Text = "Apply";
            this.butOptionAccept.UseVisualStyleBackColor = true;
            this.butOptionAccept.Click += new System.EventHandler(this.butOptionAccept_Click);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(8, 16);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(66, 15);
            this.lblLanguage.TabIndex = 6;
            this.lblLanguage.Text = "Language:";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "Simplified Chinese",
            "Traditional Chinese",
            "Japanese",
            "Hong Kong Chinese",
            "Portuguese",
            "Czech"});
            this.cmbLanguage.Location = new System.Drawing.Point(80, 13);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(140, 23);
            this.cmbLanguage.TabIndex = 5;
            // 
            // chkNoVoice
            // 
            this.chkNoVoice.Location = new System.Drawing.Point(11, 42);
            this.chkNoVoice.Name = "chkNoVoice";
            this.chkNoVoice.Size = new System.Drawing.Size(212, 21);
            this.chkNoVoice.TabIndex = 4;
            this.chkNoVoice.Text = "No alarm sound";
            this.chkNoVoice.UseVisualStyleBackColor = true;
            // 
            // chkCompressDB
            // 
            this.chkCompressDB.Location = new System.Drawing.Point(11, 203);
            this.chkCompressDB.Name = "chkCompressDB";
            this.chkCompressDB.Size = new System.Drawing.Size(515, 19);
            this.chkCompressDB.TabIndex = 4;
            this.chkCompressDB.Text = "Compact the database on exit";
            this.chkCompressDB.UseVisualStyleBackColor = true;
            // 
            // chkNotOnlineUpgrade
            // 
            this.chkNotOnlineUpgrade.Location = new System.Drawing.Point(11, 177);
            this.chkNotOnlineUpgrade.Name = "chkNotOnlineUpgrade";
            this.chkNotOnlineUpgrade.Size = new System.Drawing.Size(515, 19);
            this.chkNotOnlineUpgrade.TabIndex = 4;
            this.chkNotOnlineUpgrade.Text = "Do not check for online upgrades";
            this.chkNotOnlineUpgrade.UseVisualStyleBackColor = true;
            // 
            // chkTraySettings
            // 
            this.chkTraySettings.Location = new System.Drawing.Point(11, 143);
            this.chkTraySettings.Name = "chkTraySettings";
            this.chkTraySettings.Size = new System.Drawing.Size(515, 30);
            this.chkTraySettings.TabIndex = 4;
            this.chkTraySettings.Text = "Minimize to the tray on close without asking again";
            this.chkTraySettings.UseVisualStyleBackColor = true;
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.Location = new System.Drawing.Point(11, 121);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Size = new System.Drawing.Size(515, 18);
            this.chkAutoLogin.TabIndex = 4;
            this.chkAutoLogin.Text = "Log in automatically with the current user";
            this.chkAutoLogin.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "option.png");
            this.imageList1.Images.SetKeyName(1, "communication.png");
            this.imageList1.Images.SetKeyName(2, "device.png");
            this.imageList1.Images.SetKeyName(3, "user.png");
            this.imageList1.Images.SetKeyName(4, "define.png");
            // 
            // tracker_infoTableAdapter
            // 
            this.tracker_infoTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.alarm_exp_defineTableAdapter = null;
            this.tableAdapterManager.alarm_infoTableAdapter = null;
            this.tableAdapterManager.alarm_typeTableAdapter = null;
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.calculate_infoTableAdapter = null;
            this.tableAdapterManager.comm_recordTableAdapter = null;
            this.tableAdapterManager.geofence_infoTableAdapter = null;
            this.tableAdapterManager.gps_info_historyTableAdapter = null;
            this.tableAdapterManager.gps_info_lastTableAdapter = null;
            this.tableAdapterManager.gps_orderTableAdapter = null;
            this.tableAdapterManager.permissionsTableAdapter = this.permissionsTableAdapter;
            this.tableAdapterManager.poi_infoTableAdapter = null;
            this.tableAdapterManager.sms_recordTableAdapter = null;
            this.tableAdapterManager.state_exp_defineTableAdapter = null;
            this.tableAdapterManager.tracker_infoTableAdapter = this.tracker_infoTableAdapter;
            this.tableAdapterManager.tracker_typeTableAdapter = this.tracker_typeTableAdapter;
            this.tableAdapterManager.UpdateOrder = VALREVIO.valrevioDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.user_infoTableAdapter = this.user_infoTableAdapter;
            // 
            // permissionsTableAdapter
            // 
            this.permissionsTableAdapter.ClearBeforeFill = true;
            // 
            // tracker_typeTableAdapter
            // 
            this.tracker_typeTableAdapter.ClearBeforeFill = true;
            // 
            // user_infoTableAdapter
            // 
            this.user_infoTableAdapter.ClearBeforeFill = true;
            // 
            // trackertypeBindingSource
            // 
            this.trackertypeBindingSource.DataMember = "tracker_type";
            this.trackertypeBindingSource.DataSource = this.valrevioDataSet;
            // 
            // calculate_infoTableAdapter
            // 
            this.calculate_infoTableAdapter.ClearBeforeFill = true;
            // 
            // state_exp_defineTableAdapter
            // 
            this.state_exp_defineTableAdapter.ClearBeforeFill = true;
            // 
            // alarm_exp_defineTableAdapter
            // 
            this.alarm_exp_defineTableAdapter.ClearBeforeFill = true;
            // 
            // chkShowSMSComming
            // 
            this.chkShowSMSComming.Location = new System.Drawing.Point(11, 226);
            this.chkShowSMSComming.Name = "chkShowSMSComming";
            this.chkShowSMSComming.Size = new System.Drawing.Size(391, 19);
            this.chkShowSMSComming.TabIndex = 4;
            this.chkShowSMSComming.Text = "Show incoming SMS";
            this.chkShowSMSComming.UseVisualStyleBackColor = true;
            // 
            // FrmManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 316);
            this.Controls.Add(this.tabManager);
            this.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FrmManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manager";
            this.MinimumSizeChanged += new System.EventHandler(this.FrmManager_MinimumSizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmManager_FormClosing);
            this.Load += new System.EventHandler(this.FrmManager_Load);
            this.VisibleChanged += new System.EventHandler(this.FrmManager_VisibleChanged);
            this.Resize += new System.EventHandler(this.FrmManager_Resize);
            this.tabManager.ResumeLayout(false);
            this.pagDevice.ResumeLayout(false);
            this.pagDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvTrackerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackertypeBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valrevioDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tracker_infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navTrackerInfo)).EndInit();
            this.navTrackerInfo.ResumeLayout(false);
            this.navTrackerInfo.PerformLayout();
            this.pagLoginUser.ResumeLayout(false);
            this.pagLoginUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvLoginUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.user_infoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navLoginUser)).EndInit();
            this.navLoginUser.ResumeLayout(false);
            this.navLoginUser.PerformLayout();
            this.pagCommunication.ResumeLayout(false);
            this.gbxCOMSettings.ResumeLayout(false);
            this.gbxCOMSettings.PerformLayout();
            this.gbxGPRSSettings.ResumeLayout(false);
            this.gbxGPRSSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updListeningPort)).EndInit();
            this.pagUserDefine.ResumeLayout(false);
            this.tabUserDefine.ResumeLayout(false);
            this.pagDefineAlarm.ResumeLayout(false);
            this.pagDefineAlarm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvAlarmDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alarmexpdefineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valrevioDataSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.pagStateDefine.ResumeLayout(false);
            this.pagStateDefine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateexpdefineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator2)).EndInit();
            this.bindingNavigator2.ResumeLayout(false);
            this.bindingNavigator2.PerformLayout();
            this.pagADCalculate.ResumeLayout(false);
            this.pagADCalculate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvCalculateDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateinfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator3)).EndInit();
            this.bindingNavigator3.ResumeLayout(false);
            this.bindingNavigator3.PerformLayout();
            this.pagOption.ResumeLayout(false);
            this.pagOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updRemoveTimeLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackertypeBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabPage pagCommunication;
        internal System.Windows.Forms.GroupBox gbxCOMSettings;
        internal System.Windows.Forms.Label lblCOMCap;
        internal System.Windows.Forms.ComboBox cmbCOMList;
        internal System.Windows.Forms.GroupBox gbxGPRSSettings;
        private System.Windows.Forms.Label lblExternalnetworkIP;
        internal System.Windows.Forms.Label lblListeningPort;
        private System.Windows.Forms.Button butAcceptCOMSettings;
        private System.Windows.Forms.NumericUpDown updListeningPort;
        private System.Windows.Forms.CheckBox chkAutoOpenCOM;
        private System.Windows.Forms.CheckBox chkAutoTCP;
        private System.Windows.Forms.Button butAcceptGPRSSettings;
        private System.Windows.Forms.Label lblIntranetIP;
        private System.Windows.Forms.ListBox lstIntranetIP;
        private System.Windows.Forms.Button butStartStopListeningPort;
        private System.Windows.Forms.TextBox txtInternetIP;
        private System.Windows.Forms.Button butRegetIP;
        public System.Windows.Forms.TabPage pagDevice;
        public System.Windows.Forms.TabPage pagOption;
        private VALREVIO.valrevioDataSet valrevioDataSet;
        private System.Windows.Forms.BindingSource tracker_infoBindingSource;
        private VALREVIO.valrevioDataSetTableAdapters.tracker_infoTableAdapter tracker_infoTableAdapter;
        private VALREVIO.valrevioDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.BindingNavigator navTrackerInfo;
        private System.Windows.Forms.ToolStripButton butAddNewTracker;
        private System.Windows.Forms.ToolStripButton butDeleteTracker;
        private System.Windows.Forms.ToolStripButton butTrackInfoSave;
        private System.Windows.Forms.DataGridView grvTrackerInfo;
        private VALREVIO.valrevioDataSetTableAdapters.tracker_typeTableAdapter tracker_typeTableAdapter;
        private System.Windows.Forms.BindingSource trackertypeBindingSource;
        private System.Windows.Forms.BindingSource trackertypeBindingSource1;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.CheckBox chkNoVoice;
        private System.Windows.Forms.Button butOptionAccept;
        private System.Windows.Forms.Label lblminutesago;
        private System.Windows.Forms.NumericUpDown updRemoveTimeLong;
        private System.Windows.Forms.CheckBox chkAutoRemoveTrackerOnMap;
        private System.Windows.Forms.CheckBox chkAutoShowLocationWhenAlarmComming;
        private System.Windows.Forms.CheckBox chkAutoShowLocationDataComming;
        public System.Windows.Forms.TabControl tabManager;
        private System.Windows.Forms.ToolStripButton butRefreshTrackerList;
        private System.Windows.Forms.Button butOpenCloseCOMPort;
        private System.Windows.Forms.ImageList imageList1;
        private VALREVIO.valrevioDataSetTableAdapters.user_infoTableAdapter user_infoTableAdapter;
        private System.Windows.Forms.BindingSource user_infoBindingSource;
        private System.Windows.Forms.BindingNavigator navLoginUser;
        private System.Windows.Forms.ToolStripButton butAddLoginUser;
        private System.Windows.Forms.ToolStripButton butDeleteLoginUser;
        private System.Windows.Forms.ToolStripButton butSaveLoginUser;
        private System.Windows.Forms.ToolStripButton butRefreshLoginUser;
        public System.Windows.Forms.TabPage pagLoginUser;
        private System.Windows.Forms.DataGridView grvLoginUser;
        private VALREVIO.valrevioDataSetTableAdapters.permissionsTableAdapter permissionsTableAdapter;
        private System.Windows.Forms.BindingSource permissionsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginUserPassword;
        private System.Windows.Forms.DataGridViewComboBoxColumn colLoginUserPower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoginUserEmail;
        public System.Windows.Forms.CheckBox chkTraySettings;
        public System.Windows.Forms.CheckBox chkNotOnlineUpgrade;
        private System.Windows.Forms.Button bufRefreshCOM;
        private System.Windows.Forms.TabControl tabUserDefine;
        private System.Windows.Forms.TabPage pagDefineAlarm;
        private System.Windows.Forms.TabPage pagStateDefine;
        private System.Windows.Forms.TabPage pagADCalculate;
        private System.Windows.Forms.BindingNavigator bindingNavigator1;
        private System.Windows.Forms.ToolStripButton btnAddAlarmDefine;
        private System.Windows.Forms.ToolStripButton btnDelAlarmDefine;
        private System.Windows.Forms.ToolStripButton btnSaveAlarmDefine;
        private System.Windows.Forms.ToolStripButton btnRefreshAlarmDefine;
        private System.Windows.Forms.DataGridView grvAlarmDefine;
        private System.Windows.Forms.BindingNavigator bindingNavigator3;
        private System.Windows.Forms.ToolStripButton btnAddCalDefine;
        private System.Windows.Forms.ToolStripButton btnDelCalDefine;
        private System.Windows.Forms.ToolStripButton btnSaveCalDefine;
        private System.Windows.Forms.ToolStripButton btnRefreshCalDefine;
        private System.Windows.Forms.DataGridView grvCalculateDefine;
        public System.Windows.Forms.TabPage pagUserDefine;
        private System.Windows.Forms.BindingSource calculateinfoBindingSource;
        private VALREVIO.valrevioDataSetTableAdapters.calculate_infoTableAdapter calculate_infoTableAdapter;
        private System.Windows.Forms.BindingSource valrevioDataSetBindingSource;
        private System.Windows.Forms.BindingSource stateexpdefineBindingSource;
        private VALREVIO.valrevioDataSetTableAdapters.state_exp_defineTableAdapter state_exp_defineTableAdapter;
        private System.Windows.Forms.BindingNavigator bindingNavigator2;
        private System.Windows.Forms.ToolStripButton btnAddStateDefine;
        private System.Windows.Forms.ToolStripButton btnDelStateDefine;
        private System.Windows.Forms.ToolStripButton btnSaveStateDefine;
        private System.Windows.Forms.ToolStripButton btnRefreshStateDefine;
        private System.Windows.Forms.DataGridView grvState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalExpression;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalculate;
        private System.Windows.Forms.DataGridViewComboBoxColumn colShowtype;
        private System.Windows.Forms.BindingSource alarmexpdefineBindingSource;
        private VALREVIO.valrevioDataSetTableAdapters.alarm_exp_defineTableAdapter alarm_exp_defineTableAdapter;
        private System.Windows.Forms.DataGridViewComboBoxColumn colAlarmType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlarmExpression;
        private System.Windows.Forms.DataGridViewComboBoxColumn colBitIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBitExpression;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActiveExp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInactiveExp;
        public System.Windows.Forms.CheckBox chkCompressDB;
        internal System.Windows.Forms.Label lblTransmissionCOM;
        internal System.Windows.Forms.ComboBox cmbTransmissionBaudRate;
        internal System.Windows.Forms.Label lblTransmissionBaudRate;
        internal System.Windows.Forms.ComboBox cmbTransmissionCOM;
        private System.Windows.Forms.Button btnOpenCloseTransmissionCOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltrackerid;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltrackerpassword;
        private System.Windows.Forms.DataGridViewTextBoxColumn colsimnumber;
        private System.Windows.Forms.DataGridViewComboBoxColumn coltrackertypeid;
        private System.Windows.Forms.DataGridViewTextBoxColumn coltrackername;
        public System.Windows.Forms.CheckBox chkShowSMSComming;
    }
}
