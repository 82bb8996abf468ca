/*
 * Drives a settings window that edits several database tables and the program's global options.
 * Typed table adapters fill a shared dataset; the grids are bound to its tables (trackers, login
 * users, state, calculation and alarm expressions), and edits are written back through the same
 * adapters. After the state, calculation and alarm tables are saved, the matching in-memory lists
 * in Program are rebuilt from the saved rows. Option and communication controls are copied from
 * Program's globals on load and written back on accept, then persisted with
 * Program.SaveModuleValueToXML. Closing only hides the form, so the same instance keeps its data
 * and is never loaded twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO.Ports;
using VALREVIO;
using VALREVIO.Resources;
using Galvovo;
namespace VALREVIO.Forms
{
    public partial class FrmManager : System.Windows.Forms.Form
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because it creates every designer control that
        /// fitGrids and the later handlers use; the data itself is loaded in FrmManager_Load, not
        /// here.
        /// </summary>
        public FrmManager()
        {
            InitializeComponent();
            fitGrids();
        }

        #endregion

        #region Ini Data

        /// <summary>
        /// Resolves this machine's host name and keeps only the IPv4 addresses, in the order DNS
        /// returned them; IPv6 entries are dropped. With no IPv4 address the result is an empty
        /// array, and any exception from Dns goes to the caller.
        /// </summary>
        private string[] getIPAddress()
        {
            IPAddress[] AddressList = Dns.GetHostAddresses(Dns.GetHostName());
            List<string> listAddress=new List<string>();
            foreach (IPAddress ip in AddressList)
            {
                if (ip.AddressFamily.Equals(AddressFamily.InterNetwork))
                {
                    listAddress.Add(ip.ToString());
                }
            }
            string[] address=new string[listAddress.Count];
            for (int i = 0; i < listAddress.Count; i++)
            {
                address[i] = listAddress[i];
            }
            return address;
        }

        /// <summary>
        /// Appends without clearing, so calling it twice would list each address twice; it only
        /// runs from FrmManager_Load, which fires once because the form is hidden rather than
        /// closed.
        /// </summary>
        private void IniIPAddressList(ListBox lst)
        {
            string[] ips = getIPAddress();
            for (int i = 0; i < ips.Length; i++)
            {
                lst.Items.Add(ips[i]);
            }
        }

        /// <summary>
        /// tracker_type is filled before tracker_info, and both come from the database again. The
        /// save error paths and the "No" answers of the save prompt call this to reload the grid
        /// from the database.
        /// </summary>
        private void RefreshTrackerInfo()
        {
            this.tracker_typeTableAdapter.Fill(this.valrevioDataSet.tracker_type);
            this.tracker_infoTableAdapter.Fill(this.valrevioDataSet.tracker_info);  
        }

        /// <summary>
        /// Reloads user_info from the database; used by the login-user save, delete and refresh
        /// paths to return the grid to the stored state.
        /// </summary>
        private void RefreshLoginUser()
        {
            this.user_infoTableAdapter.Fill(this.valrevioDataSet.user_info);
        }

        /// <summary>
        /// Runs once per instance. The lookup tables for the grid combo columns are built after the
        /// dataset fills and after SetLang has applied the language to this form. Communication and
        /// option controls are then set from Program's globals. visibleByPermisstion runs last,
        /// once all tabs exist.
        /// </summary>
        private void FrmManager_Load(object sender, EventArgs e)
        {
            this.alarm_exp_defineTableAdapter.Fill(this.valrevioDataSet.alarm_exp_define);
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmManager));
            this.permissionsTableAdapter.Fill(this.valrevioDataSet.permissions);
            this.state_exp_defineTableAdapter.Fill(this.valrevioDataSet.state_exp_define);
            this.calculate_infoTableAdapter.Fill(this.valrevioDataSet.calculate_info);
            iniAlarmExpDevice();
            iniState();
            iniCalculateShowType();
            RefreshTrackerInfo();
            RefreshLoginUser();
            IniCommuncationSettings();
            IniOption();
            visibleByPermisstion();
        }

        /// <summary>
        /// Supplies the alarm-type combo column with ten entries: five inputs, each with an active
        /// and an inactive message. Each entry's Value is the alarm type that
        /// Program.getAlarmTypeFromAlarmString returns for that resource text, cast to int. That
        /// int is what the column stores, and UpdateAlarmDefineInfo reads it back from alarm_id as
        /// DataStructure.EnumAlarm.
        /// </summary>
        private void iniAlarmExpDevice()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value", typeof(int));
            dt.Columns.Add("Text", typeof(string));
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.SOSButton_Pressed_Input1_Active), AlarmResource.SOSButton_Pressed_Input1_Active);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.SOSButton_Released_Input1_InActive), AlarmResource.SOSButton_Released_Input1_InActive);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.ButtonB_Pressed_Input2_Active), AlarmResource.ButtonB_Pressed_Input2_Active);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.ButtonB_Released_Input2_InActive), AlarmResource.ButtonB_Released_Input2_InActive);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.ButtonC_Pressed_Input3_Active), AlarmResource.ButtonC_Pressed_Input3_Active);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.ButtonC_Released_Input3_InActive), AlarmResource.ButtonC_Released_Input3_InActive);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.Input4_Active), AlarmResource.Input4_Active);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.Input4_InActive), AlarmResource.Input4_InActive);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.Input5_Active), AlarmResource.Input5_Active);
            dt.Rows.Add((int)Program.getAlarmTypeFromAlarmString(AlarmResource.Input5_InActive), AlarmResource.Input5_InActive);
            // The table is bound before ValueMember and DisplayMember are set, so the column
            // stores the int Value and shows the localized Text.
            this.colAlarmType.DataSource = dt;
            this.colAlarmType.ValueMember = "Value";
            this.colAlarmType.DisplayMember = "Text";
        }

        /// <summary>
        /// Supplies the bit-index combo column. Values 0–4 are labeled Output0 to Output4 and
        /// values 8–12 are labeled Input1 to Input5, so 5, 6 and 7 cannot be picked. For example,
        /// choosing "Input3" stores 10 in bit_index, which UpdateStateDefineInfo copies into
        /// ClsStateUserDefine.BitIndex.
        /// </summary>
        private void iniState()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value", typeof(int));
            dt.Columns.Add("Text", typeof(string));
            dt.Rows.Add(0, WinFormResource.Output + "0");
            dt.Rows.Add(1, WinFormResource.Output + "1");
            dt.Rows.Add(2, WinFormResource.Output + "2");
            dt.Rows.Add(3, WinFormResource.Output + "3");
            dt.Rows.Add(4, WinFormResource.Output + "4");
            dt.Rows.Add(8, WinFormResource.Input + "1");
            dt.Rows.Add(9, WinFormResource.Input + "2");
            dt.Rows.Add(10, WinFormResource.Input + "3");
            dt.Rows.Add(11, WinFormResource.Input + "4");
            dt.Rows.Add(12, WinFormResource.Input + "5");
            this.colBitIndex.DataSource = dt;
            this.colBitIndex.ValueMember = "Value";
            this.colBitIndex.DisplayMember = "Text";
        }

        /// <summary>
        /// Two display modes for calculation results: 0 shows as decimal and 1 as percent. The
        /// stored int reaches ClsCalculateUserDefine.ShowType in UpdateCalculateInfo.
        /// </summary>
        private void iniCalculateShowType()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value", typeof(int));
            dt.Columns.Add("Text", typeof(string));
            dt.Rows.Add(0,WinFormResource.Decimal);
            dt.Rows.Add(1, WinFormResource.Percent);
            this.colShowtype.DataSource = dt;
            this.colShowtype.ValueMember = "Value";
            this.colShowtype.DisplayMember = "Text";
        }

        /// <summary>
        /// A login user whose Power is 0 loses the login-user tab; any other value keeps it. New
        /// user rows default to Power 0 in grvLoginUser_DefaultValuesNeeded.
        /// </summary>
        private void visibleByPermisstion()
        {
            if (Program.g_LoginUser.Power == 0)
            {
                tabManager.TabPages.Remove(pagLoginUser);
            }
        }

        /// <summary>
        /// Maps the stored language code to a combo index. The order cn, tw, jp, hk, pt, cs must
        /// match the combo's items and the reverse mapping in butOptionAccept_Click. An unknown
        /// code selects index 0, so accepting afterwards stores "cn"; for example "pt" selects 4.
        /// </summary>
        private void IniOption()
        {
            switch (Program.g_strLanguage)
            {
                case "cn":
                    this.cmbLanguage.SelectedIndex = 0;
                    break;
                case "tw":
                    this.cmbLanguage.SelectedIndex = 1;
                    break;
                case "jp":
                    this.cmbLanguage.SelectedIndex = 2;
                    break;
                case "hk":
                    this.cmbLanguage.SelectedIndex = 3;
                    break;
                case "pt":
                    this.cmbLanguage.SelectedIndex = 4;
                    break;
                case "cs":
                    this.cmbLanguage.SelectedIndex = 5;
                    break;
                default:
                    this.cmbLanguage.SelectedIndex = 0;
                    break;
            }
            this.chkAutoShowLocationDataComming.Checked = Program.g_bolShowDeviceOnMapWhenDataComming;
            this.chkAutoShowLocationWhenAlarmComming.Checked = Program.g_bolShowDeviceOnMapWhenAlarmComming;
            this.chkNoVoice.Checked = Program.g_bolNoVoice;
            this.chkAutoRemoveTrackerOnMap.Checked = Program.g_bolRemoveDeviceFromMap;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored timer lies
            // outside the control's Minimum and Maximum.
            this.updRemoveTimeLong.Value = Program.g_intRemoveDeviceFromMapTimer;
            this.chkAutoLogin.Checked = Program.g_bolAutoLogin;
            this.chkNotOnlineUpgrade.Checked = Program.g_bolNotOnlineUpgrade;
            this.chkCompressDB.Checked = Program.g_bolCompactDababase;
            // Only the box's visibility depends on online-upgrade support; its checked state is
            // still loaded here and saved by butOptionAccept_Click.
            this.chkNotOnlineUpgrade.Visible=Program.g_bolSupportOnlineUpgrade;
            this.chkShowSMSComming.Checked = Program.g_bolShowSMSComming;
        }

        /// <summary>
        /// Puts the TCP listener and the two serial ports into the controls. The open/close
        /// buttons' text mirrors the current state, and the COM click handlers read that text back
        /// to decide whether to open or close, so it must stay in step with the real port state.
        /// </summary>
        private void IniCommuncationSettings()
        {
            #region 服务器配置

            // The value is assigned to a NumericUpDown, so a stored port outside the control's
            // range makes this line throw.
            this.updListeningPort.Value = Program.g_intGTVTListeningPort;
            if (Program.g_bolGTVTAlreadyListen)
            {
                this.butStartStopListeningPort.Text = WinFormResource.Stop;
            }
            else
            {
                this.butStartStopListeningPort.Text = WinFormResource.Start;
            }
            // Lists the local IPv4 addresses from getIPAddress.
            IniIPAddressList(this.lstIntranetIP);
            this.chkAutoTCP.Checked = Program.g_bolGTVTAutoListen;

            #endregion

            #region 串口配置

            IniCOMPortValue();
            this.chkAutoOpenCOM.Checked = Program.g_bolAutoOpenCOMPort;
            // A null g_RT200Comm means the RT200 port was never created, so the button offers
            // Open.
            if (Program.g_RT200Comm != null)
            {
                if (Program.g_RT200Comm.COMClass.IsOpen)
                {
                    this.butOpenCloseCOMPort.Text = WinFormResource.Close;
                }
                else
                {
                    this.butOpenCloseCOMPort.Text = WinFormResource.Open;
                }
            }
            else
            {
                this.butOpenCloseCOMPort.Text = WinFormResource.Open;
            }
            // Same logic for the data-transfer port: the label is Close only when g_transferCOM
            // exists and its serial port is open.
            if (Program.g_transferCOM != null)
            {
                if (Program.g_transferCOM.COMClass.IsOpen)
                {
                    this.btnOpenCloseTransmissionCOM.Text = WinFormResource.Close;
                }
                else
                {
                    this.btnOpenCloseTransmissionCOM.Text = WinFormResource.Open;
                }
            }
            else
            {
                this.btnOpenCloseTransmissionCOM.Text = WinFormResource.Open;
            }
            // Shows whatever Galvovo.HTTPPage.ClsGetInternetIP.getIpByMLG returns;
            // butRegetIP_Click repeats the same call on demand.
            this.txtInternetIP.Text = Galvovo.HTTPPage.ClsGetInternetIP.getIpByMLG();

            #endregion
        }

        /// <summary>
        /// Rebuilds three combos. Both port lists get every port name the system reports. Each
        /// selects the saved name by exact, case-sensitive match, or else the first port; with no
        /// ports nothing is selected. The baud list is always the same five values.
        /// bufRefreshCOM_Click calls this again to rescan.
        /// </summary>
        private void IniCOMPortValue()
        {
            this.cmbCOMList.Items.Clear();
            this.cmbTransmissionCOM.Items.Clear();
            this.cmbTransmissionBaudRate.Items.Clear();
            string[] coms = System.IO.Ports.SerialPort.GetPortNames();
            for (int i = 0; i < coms.Length; i++)
            {
                this.cmbCOMList.Items.Add(coms[i]);
                this.cmbTransmissionCOM.Items.Add(coms[i]);
            }
            string itemValue = Program.g_strCOMName;
            bool boolHasItem = false;
            // Stops at the first match, so the index in coms is also the combo index, because both
            // combos were filled in the same order.
            for (int i = 0; i < coms.Length; i++)
            {
                if (coms[i] == itemValue)
                {
                    this.cmbCOMList.SelectedIndex = i;
                    boolHasItem = true;
                    break;
                }
            }
            // Falls back to the first listed port only when the saved name is missing and at least
            // one port exists; the global keeps its old name until a save or a handler writes it.
            if (!boolHasItem && this.cmbCOMList.Items.Count > 0)
            {
                this.cmbCOMList.SelectedIndex = 0;
            }

            itemValue = Program.g_strDataTransferCOM;
            boolHasItem = false;
            for (int i = 0; i < coms.Length; i++)
            {
                if (coms[i] == itemValue)
                {
                    this.cmbTransmissionCOM.SelectedIndex = i;
                    boolHasItem = true;
                    break;
                }
            }
            if (!boolHasItem && this.cmbTransmissionCOM.Items.Count > 0)
            {
                this.cmbTransmissionCOM.SelectedIndex = 0;
            }
            // The baud choices are fixed strings that are parsed back with Convert.ToInt32 in
            // butAcceptCOMSettings_Click and cmbTransmissionBaudRate_SelectedIndexChanged.
            this.cmbTransmissionBaudRate.Items.Add("9600");
            this.cmbTransmissionBaudRate.Items.Add("19200");
            this.cmbTransmissionBaudRate.Items.Add("38400");
            this.cmbTransmissionBaudRate.Items.Add("57600");
            this.cmbTransmissionBaudRate.Items.Add("115200");
            // Any stored rate other than the first four lands on 115200. For example, a stored
            // 4800 shows as 115200, and accepting the COM settings then saves 115200.
            if (Program.g_intDataTransferBaudRate == 9600)
            {
                this.cmbTransmissionBaudRate.SelectedIndex = 0;
            }
            else if (Program.g_intDataTransferBaudRate == 19200)
            {
                this.cmbTransmissionBaudRate.SelectedIndex = 1;
            }
            else if (Program.g_intDataTransferBaudRate == 38400)
            {
                this.cmbTransmissionBaudRate.SelectedIndex = 2;
            }
            else if (Program.g_intDataTransferBaudRate == 57600)
            {
                this.cmbTransmissionBaudRate.SelectedIndex = 3;
            }
            else
            {
                this.cmbTransmissionBaudRate.SelectedIndex = 4;
            }

            // Only hides the transfer controls. They are still filled and selected above, and
            // butAcceptCOMSettings_Click still writes their values to the globals.
            if (!Program.g_bolDataTransferVisiable)
            {
                this.lblTransmissionCOM.Visible = false;
                this.lblTransmissionBaudRate.Visible = false;
                this.cmbTransmissionBaudRate.Visible = false;
                this.cmbTransmissionCOM.Visible = false;
                this.btnOpenCloseTransmissionCOM.Visible = false;

            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Cancels every close and hides the window instead, so the instance, its dataset and any
        /// unsaved grid edits stay in memory. FrmManager_Load does not run again on the next show,
        /// while FrmManager_VisibleChanged runs on each hide and show.
        /// </summary>
        private void FrmManager_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        #endregion

        private void chkAutoShowLocationDataComming_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region grvTrackerInfo

        /// <summary>
        /// A new tracker row starts with the MT80 device type and an empty SIM number. An empty SIM
        /// fails the SIM check in both validators, so the row shows an error until a number is
        /// typed.
        /// </summary>
        private void grvTrackerInfo_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["trackertypeidDataGridViewTextBoxColumn"].Value = (int)DataStructure.EnumDeviceType.MT80;
            e.Row.Cells["simnumberDataGridViewTextBoxColumn"].Value = "";
        }

        private void butRefreshTrackerList_Click(object sender, EventArgs e)
        {
            RefreshTrackerInfo();
        }

        /// <summary>
        /// Sends every pending insert, update and delete in tracker_info to the database. An
        /// OleDbException with the one error code tested shows the provider's own message and
        /// reloads the table. An OleDbException with any other code leaves without a message or
        /// reload. Any other exception shows a generic save error and reloads, dropping the pending
        /// changes.
        /// </summary>
        private void UpdateTrackerInfo()
        {
            try
            {
                this.tracker_infoTableAdapter.Update(this.valrevioDataSet.tracker_info);
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                if (ex.ErrorCode == -2147467259)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    Program.MessageBoxShow(ex.Message, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RefreshTrackerInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshTrackerInfo();
            }
        }

        /// <summary>
        /// Unlike the tracker version, every OleDbException is reported, and all failures reuse the
        /// SaveTrackerInfoDBError text before reloading user_info from the database.
        /// </summary>
        private void UpdateLoginUserInfo()
        {
            try
            {
                user_infoTableAdapter.Update(this.valrevioDataSet.user_info);
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshLoginUser();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshLoginUser();
            }
        }

        /// <summary>
        /// After a successful Update, Program.g_UserDefineStateList is rebuilt from every row in
        /// state_exp_define. The adapter accepts changes on success, so rows removed through the
        /// binding source are no longer in Rows when the loop reads them. If Update throws, the
        /// list keeps its previous contents.
        /// </summary>
        private void UpdateStateDefineInfo()
        {
            try
            {
                this.state_exp_defineTableAdapter.Update(this.valrevioDataSet.state_exp_define);
                // The list is emptied before the loop, so an exception partway through, such as
                // Convert.ToInt32 on a DBNull id or bit index, leaves it holding only the rows
                // read before the failure.
                Program.g_UserDefineStateList.Clear();
                for (int i = 0; i < this.valrevioDataSet.state_exp_define.Rows.Count; i++)
                {
                    DataStructure.ClsStateUserDefine cstaud = new DataStructure.ClsStateUserDefine();
                    DataRow dr = this.valrevioDataSet.state_exp_define.Rows[i];
                    cstaud.ID = Convert.ToInt32(dr["state_id"]);
                    cstaud.BitIndex = Convert.ToInt32(dr["bit_index"]);
                    cstaud.Expression = dr["expression"].ToString();
                    cstaud.Ture_Exp = dr["true_exp"].ToString();
                    cstaud.False_Exp = dr["false_exp"].ToString();
                    Program.g_UserDefineStateList.Add(cstaud);
                }
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                // This error code gets the UpdateErrorUnique text and the table is reloaded; other
                // OleDb codes leave without a message or reload.
                if (ex.ErrorCode == -2147467259)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    Program.MessageBoxShow(WinFormResource.UpdateErrorUnique, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RefreshStateDefineInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.UpdateError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshStateDefineInfo();
            }
        }

        /// <summary>
        /// Same save-then-rebuild pattern as UpdateStateDefineInfo, filling
        /// Program.g_UserDefineCalculateList. A DBNull calculate_id or showtype makes
        /// Convert.ToInt32 throw into the general catch, with the list partly rebuilt.
        /// </summary>
        private void UpdateCalculateInfo()
        {
            try
            {
                this.calculate_infoTableAdapter.Update(this.valrevioDataSet.calculate_info);
                Program.g_UserDefineCalculateList.Clear();
                for (int i = 0; i < this.valrevioDataSet.calculate_info.Rows.Count; i++)
                {
                    DataRow dr = this.valrevioDataSet.calculate_info.Rows[i];
                    DataStructure.ClsCalculateUserDefine cstaud = new DataStructure.ClsCalculateUserDefine();
                    cstaud.ID = Convert.ToInt32(dr["calculate_id"]);
                    cstaud.Calculate = dr["calculate"].ToString();
                    cstaud.Expression = dr["expression"].ToString();
                    cstaud.ShowType = Convert.ToInt32(dr["showtype"]);
                    Program.g_UserDefineCalculateList.Add(cstaud);
                }
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                if (ex.ErrorCode == -2147467259)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    Program.MessageBoxShow(WinFormResource.UpdateErrorUnique, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RefreshCalculateDefineInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.UpdateError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshCalculateDefineInfo();
            }
        }

        /// <summary>
        /// Rebuilds Program.g_UserDefineAlarmDic keyed by the alarm type's int value, so each alarm
        /// type maps to one expression object. A second row with the same alarm_id makes
        /// Dictionary.Add throw an ArgumentException. That happens after the database write has
        /// already succeeded, so it lands in the general catch, shows UpdateError and reloads the
        /// table.
        /// </summary>
        private void UpdateAlarmDefineInfo()
        {
            try
            {
                this.alarm_exp_defineTableAdapter.Update(this.valrevioDataSet.alarm_exp_define);
                Program.g_UserDefineAlarmDic.Clear();
                for (int i = 0; i < this.valrevioDataSet.alarm_exp_define.Rows.Count; i++)
                {
                    DataRow dr = this.valrevioDataSet.alarm_exp_define.Rows[i];
                    DataStructure.ClsAlarmUserDefine cstaud = new DataStructure.ClsAlarmUserDefine();
                    cstaud.ID = Convert.ToInt32(dr["alarm_exp_id"]);
                    cstaud.Alarm = (DataStructure.EnumAlarm)Convert.ToInt32(dr["alarm_id"]);
                    cstaud.Expression = dr["expression"].ToString();
                    Program.g_UserDefineAlarmDic.Add((int)cstaud.Alarm,cstaud);
                }
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                if (ex.ErrorCode == -2147467259)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    Program.MessageBoxShow(WinFormResource.UpdateErrorUnique, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RefreshAlarmDefineInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(WinFormResource.UpdateError, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                RefreshAlarmDefineInfo();
            }
        }

        /// <summary>
        /// Saves straight away with no prompt, and without the Validate and EndEdit calls that
        /// butTrackInfoSave_Click makes first.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            UpdateTrackerInfo();
        }

        /// <summary>
        /// On Yes, Validate commits the cell being edited and EndEdit commits the current row to
        /// the DataTable, so that row is included in the Update. On No, the grid is reloaded from
        /// the database, which throws away every unsaved tracker edit, not just the current one.
        /// </summary>
        private void butTrackInfoSave_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(WinFormResource.SureSaveAllChanges, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Validate();
                this.tracker_infoBindingSource.EndEdit();
                UpdateTrackerInfo();
            }
            else
            {
                RefreshTrackerInfo();
            }
        }

        /// <summary>
        /// Checks only a cell that is dirty or in edit mode, by fixed column position: 0 tracker
        /// ID, 1 unit password, 2 SIM number (empty counts as invalid), 4 device name; column 3 is
        /// not checked. e.Cancel is never set to true, so an invalid value still leaves the cell
        /// with an error icon, and grvTrackerInfo_RowValidating checks the whole row again.
        /// </summary>
        private void grvTrackerInfo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.IsCurrentCellDirty || dgv.IsCurrentCellInEditMode)
            {
                DataGridViewCell dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (e.ColumnIndex == 0)
                {
                    // FormattedValue is the text being committed, while the cell's Value still
                    // holds the previous value at this point.
                    string txt = e.FormattedValue.ToString();
                    Boolean boolValid = ClsValidate.ValidateVehicleID(txt);
                    if (!boolValid)
                    {
                        dgvc.ErrorText = WinFormResource.TrackerIDMustBeDigit;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
                else if (e.ColumnIndex == 1)
                {
                    string txt = e.FormattedValue.ToString();
                    Boolean boolValid = ClsValidate.ValidatePassword(txt);
                    if (!boolValid)
                    {
                        dgvc.ErrorText = WinFormResource.UnitPasswordMustBe6Digit;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
                else if (e.ColumnIndex == 2)
                {
                    string txt = e.FormattedValue.ToString();
                    Boolean boolValid = txt.Length > 0 && ClsValidate.ValidatePhone(txt);
                    if (!boolValid)
                    {
                        dgvc.ErrorText = WinFormResource.SIMNumberWrong;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    string txt = e.FormattedValue.ToString();
                    if (txt.Length == 0)
                    {
                        dgvc.ErrorText = WinFormResource.DeviceNameBetterNotEmpty;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
            }
        }
        /// <summary>
        /// Checks the four columns of the row being left and joins the failing messages with "; ".
        /// For example, a bad ID and an empty name give the ID message followed by "; " and the
        /// name message, with no trailing separator. A row that passes is saved to the database at
        /// once through UpdateTrackerInfo, without pressing Save.
        /// </summary>
        private void grvTrackerInfo_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
            string errMsg = "";
            try
            {
                // A cell whose Value is null, as in a freshly added row before typing, makes
                // ToString throw. The catch below only writes to debug output, so that row is
                // neither marked nor saved.
                string t0 = dgvr.Cells[0].Value.ToString();
                string t1 = dgvr.Cells[1].Value.ToString();
                string t2 = dgvr.Cells[2].Value.ToString();
                string t4 = dgvr.Cells[4].Value.ToString();
                Boolean boolValid = ClsValidate.ValidateVehicleID(t0);
                if (!boolValid)
                {
                    errMsg = errMsg + WinFormResource.TrackerIDMustBeDigit + "; ";
                }

                boolValid = ClsValidate.ValidatePassword(t1);
                if (!boolValid)
                {
                    errMsg = errMsg + WinFormResource.UnitPasswordMustBe6Digit + "; ";
                }

                boolValid = (t2.Length > 0) && (ClsValidate.ValidatePhone(t2));
                if (!boolValid)
                {
                    errMsg = errMsg + WinFormResource.SIMNumberWrong + "; ";
                }

                boolValid = t4.Length > 0;
                if (!boolValid)
                {
                    errMsg = errMsg+WinFormResource.DeviceNameBetterNotEmpty;
                }

                if (errMsg.Length > 0)
                {
                    dgvr.ErrorText = errMsg;
                    // Sets e.Cancel to false, so the row may lose focus even with errors; it keeps
                    // the error text, but the database save is skipped.
                    e.Cancel = false;
                }
                else
                {
                    dgvr.ErrorText = "";
                    UpdateTrackerInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Adds a row through addTableRow with the tracker default-value handler, then makes column
        /// 0 of the grid's last row current and opens it for editing. BeginEdit(false) places the
        /// caret without selecting the existing text.
        /// </summary>
        private void butAddNewTracker_Click(object sender, EventArgs e)
        {
            addTableRow(this.grvTrackerInfo, this.valrevioDataSet.tracker_info, grvTrackerInfo_DefaultValuesNeeded);
            this.grvTrackerInfo.CurrentCell = this.grvTrackerInfo.Rows[this.grvTrackerInfo.Rows.Count - 1].Cells[0];
            this.grvTrackerInfo.BeginEdit(false);
        }

        /// <summary>
        /// Acts only on whole selected rows. Each row's bound item is removed through the binding
        /// source, which marks its DataRow deleted, and one UpdateTrackerInfo call then sends all
        /// the deletes. An exception while removing is written to debug output and the table is
        /// reloaded.
        /// </summary>
        private void butDeleteTracker_Click(object sender, EventArgs e)
        {
            if (this.grvTrackerInfo.SelectedRows.Count > 0)
            {
                if (Program.MessageBoxShow(WinFormResource.SureToDeleteTrackerInfo, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in this.grvTrackerInfo.SelectedRows)
                        {
                            this.tracker_infoBindingSource.Remove(dgvr.DataBoundItem);
                        }
                        UpdateTrackerInfo();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        RefreshTrackerInfo();
                    }
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectTrackerBeforeDelete, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cancels the grid's own Delete-key removal, so tracker rows can only be deleted through
        /// butDeleteTracker_Click with its confirmation.
        /// </summary>
        private void grvTrackerInfo_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Handles only ConstraintException, which the DataTable raises for a rule such as a
        /// duplicate key. The message is put on both the row and the cell and the exception is not
        /// rethrown. Other exception types keep whatever ThrowException the grid supplied.
        /// </summary>
        private void grvTrackerInfo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.Exception is System.Data.ConstraintException)
            {
                dgv.Rows[e.RowIndex].ErrorText = e.Exception.Message;
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
                e.ThrowException = false;
            }

        }

        /// <summary>
        /// Starts or stops the TCP listener based on Program.g_bolGTVTAlreadyListen, not the button
        /// text. Starting first stores the port from the spin box. The flag is read again after a
        /// half-second pause that blocks the UI thread: if the listener has not set it by then, the
        /// button shows Start, and the main form is told that same value.
        /// </summary>
        private void butStartStopListeningPort_Click(object sender, EventArgs e)
        {
            if (Program.g_bolGTVTAlreadyListen)
            {
                Program.StopGTVTTcpListener();
            }
            else
            {
                Program.g_intGTVTListeningPort = Convert.ToInt32(this.updListeningPort.Value);
                Program.BeginStartGTVTTcpListening();
            }
            System.Threading.Thread.Sleep(500);
            if (Program.g_bolGTVTAlreadyListen)
            {
                this.butStartStopListeningPort.Text = WinFormResource.Stop;
            }
            else
            {
                this.butStartStopListeningPort.Text = WinFormResource.Start;
            }
            Program.g_frmMain.GPRSPortListeningChanged(Program.g_bolGTVTAlreadyListen);
        }

        /// <summary>
        /// Writes the port and the auto-listen option into the globals and persists all module
        /// settings. Success shows SettingsSaved; failure shows a warning with the
        /// SaveTrackerInfoDBError text. It does not start, stop or restart the listener.
        /// </summary>
        private void butAcceptGPRSSettings_Click(object sender, EventArgs e)
        {
            Program.g_intGTVTListeningPort = Convert.ToInt32(this.updListeningPort.Value);
            Program.g_bolGTVTAutoListen = this.chkAutoTCP.Checked;
            bool saved = Program.SaveModuleValueToXML();
            Program.MessageBoxShow(saved ? WinFormResource.SettingsSaved : WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, saved ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }
        /// <summary>
        /// A combo with nothing selected leaves the stored port name unchanged. The baud combo
        /// always has a selection after IniCOMPortValue, so its text is parsed directly.
        /// g_bolDataTransferByCOM records whether the transfer port is open right now, and stays
        /// untouched when that port object was never created.
        /// </summary>
        private void butAcceptCOMSettings_Click(object sender, EventArgs e)
        {
            if (this.cmbCOMList.SelectedItem != null)
            {
                Program.g_strCOMName = this.cmbCOMList.SelectedItem.ToString();
            }
            Program.g_bolAutoOpenCOMPort = this.chkAutoOpenCOM.Checked;
            
            if (this.cmbTransmissionCOM.SelectedItem != null)
            {
                Program.g_strDataTransferCOM = this.cmbTransmissionCOM.SelectedItem.ToString();
            }
            Program.g_intDataTransferBaudRate = Convert.ToInt32(this.cmbTransmissionBaudRate.SelectedItem.ToString());
            if (Program.g_transferCOM != null)
            {
                Program.g_bolDataTransferByCOM = Program.g_transferCOM.COMClass.IsOpen;
            }

            bool saved = Program.SaveModuleValueToXML();
            Program.MessageBoxShow(saved ? WinFormResource.SettingsSaved : WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, saved ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Uses the button text as the current state: Open means open the port, anything else means
        /// close it. Opening stores the combo text as g_strCOMName before Program.IniRT200Comm
        /// reads the globals. A false result shows OpenPortFailed. Afterwards the label follows the
        /// port's real IsOpen, so a failed open leaves it at Open.
        /// </summary>
        private void butOpenCloseCOMPort_Click(object sender, EventArgs e)
        {
            if (this.butOpenCloseCOMPort.Text == WinFormResource.Open)
            {
                Program.g_strCOMName = this.cmbCOMList.Text;

                if (!Program.IniRT200Comm())
                {
                    Program.MessageBoxShow(WinFormResource.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (Program.g_RT200Comm != null)
                {
                    Program.g_RT200Comm.CloseCOMPort();
                }
            }
            if (Program.g_RT200Comm.COMClass.IsOpen)
            {
                this.butOpenCloseCOMPort.Text = WinFormResource.Close;
            }
            else
            {
                this.butOpenCloseCOMPort.Text = WinFormResource.Open;
            }
        }

        /// <summary>
        /// Reverses the mapping in IniOption: index 0–5 gives cn, tw, jp, hk, pt, cs. With an empty
        /// combo or no selection the language is unchanged. SetLang is not called here, so this
        /// form's text stays as it was until a later load.
        /// </summary>
        private void butOptionAccept_Click(object sender, EventArgs e)
        {
            if (this.cmbLanguage.Items.Count > 0)
            {
                if (this.cmbLanguage.SelectedIndex == 0)
                {
                    Program.g_strLanguage = "cn";
                }
                else if (this.cmbLanguage.SelectedIndex == 1)
                {
                    Program.g_strLanguage = "tw";
                }
                else if (this.cmbLanguage.SelectedIndex == 2)
                {
                    Program.g_strLanguage = "jp";
                }
                else if (this.cmbLanguage.SelectedIndex == 3)
                {
                    Program.g_strLanguage = "hk";
                }
                else if (this.cmbLanguage.SelectedIndex == 4)
                {
                    Program.g_strLanguage = "pt";
                }
                else if (this.cmbLanguage.SelectedIndex == 5)
                {
                    Program.g_strLanguage = "cs";
                }
            }
            Program.g_bolShowDeviceOnMapWhenDataComming = this.chkAutoShowLocationDataComming.Checked;
            Program.g_bolShowDeviceOnMapWhenAlarmComming = this.chkAutoShowLocationWhenAlarmComming.Checked;
            Program.g_bolNoVoice = this.chkNoVoice.Checked;
            Program.g_bolRemoveDeviceFromMap = this.chkAutoRemoveTrackerOnMap.Checked;
            Program.g_intRemoveDeviceFromMapTimer = Convert.ToInt32(this.updRemoveTimeLong.Value);
            Program.g_bolAutoLogin = this.chkAutoLogin.Checked;
            // The tray option is written here but read back in FrmManager_VisibleChanged rather
            // than IniOption.
            Program.g_bolTrayIconNoNeedAskAgain = chkTraySettings.Checked;
            Program.g_bolNotOnlineUpgrade = this.chkNotOnlineUpgrade.Checked;
            Program.g_bolCompactDababase = this.chkCompressDB.Checked;
            Program.g_bolShowSMSComming = this.chkShowSMSComming.Checked;
            // With auto-login on, the current user's ID and password hash become the stored
            // defaults; turning it off clears both to empty strings.
            if (Program.g_bolAutoLogin)
            {
                Program.g_strDefaultUserID = Program.g_LoginUser.UserID;
                Program.g_strDefaultPwdMD5 = Program.g_LoginUser.PasswordMD5;
            }
            else
            {
                Program.g_strDefaultUserID = "";
                Program.g_strDefaultPwdMD5 = "";
            }

            // The settings are persisted before the alarm sound is changed, and the result message
            // comes last, so the message reports the save even though the sound has already
            // changed.
            bool saved = Program.SaveModuleValueToXML();

            // Muting stops any playing alarm. Unmuting plays it again only when
            // Program.g_DataBase.hasEmergencyForAllTracker returns true.
            if (Program.g_bolNoVoice)
            {
                Program.StopAlarm();
            }
            else
            {
                if (Program.g_DataBase.hasEmergencyForAllTracker())
                {
                    Program.PlayAlarm();
                }
            }

            Program.MessageBoxShow(saved ? WinFormResource.SettingsSaved : WinFormResource.SaveTrackerInfoDBError, Program.g_strTitleName, MessageBoxButtons.OK, saved ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        private void butRegetIP_Click(object sender, EventArgs e)
        {
            this.txtInternetIP.Text = Galvovo.HTTPPage.ClsGetInternetIP.getIpByMLG();
        }

        /// <summary>
        /// Shows the password column (index 1) as one '*' per character without changing the stored
        /// value; for example "123456" is drawn as "******". e.ColumnIndex is -1 for header cells,
        /// which are skipped, and a null value is left to the default formatting.
        /// </summary>
        private void grvTrackerInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex != -1)
            {
                if (dgv.Columns[e.ColumnIndex].Index == 1)
                {
                    if (e.Value != null)
                    {
                        e.Value = new string('*', e.Value.ToString().Length);
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        private void grvTrackerInfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
        }

        #endregion

        #region grvLoginUser

        /// <summary>
        /// Reloads user_info, discarding unsaved login-user edits.
        /// </summary>
        private void butRefreshLoginUser_Click(object sender, EventArgs e)
        {
            RefreshLoginUser();
        }

        /// <summary>
        /// Adds a user row with grvLoginUser_DefaultValuesNeeded supplying defaults, then opens
        /// column 0 of the last grid row for editing, with the caret placed and no text selected.
        /// </summary>
        private void butAddLoginUser_Click(object sender, EventArgs e)
        {
            addTableRow(this.grvLoginUser, this.valrevioDataSet.user_info, grvLoginUser_DefaultValuesNeeded);
            this.grvLoginUser.CurrentCell = this.grvLoginUser.Rows[this.grvLoginUser.Rows.Count - 1].Cells[0];
            this.grvLoginUser.BeginEdit(false);
        }

        /// <summary>
        /// Same pattern as tracker deletion: remove each selected row's bound item from
        /// user_infoBindingSource, then send all deletes with one UpdateLoginUserInfo call; a
        /// failure while removing reloads the table.
        /// </summary>
        private void butDeleteLoginUser_Click(object sender, EventArgs e)
        {
            if (this.grvLoginUser.SelectedRows.Count > 0)
            {
                if (Program.MessageBoxShow(WinFormResource.SureToDeleteLoginUser, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in this.grvLoginUser.SelectedRows)
                        {
                            this.user_infoBindingSource.Remove(dgvr.DataBoundItem);
                        }
                        UpdateLoginUserInfo();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        RefreshLoginUser();
                    }
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectLoginUserBeforeDelete, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Yes commits pending cell and row edits and saves; No reloads user_info and drops every
        /// unsaved user edit.
        /// </summary>
        private void butSaveLoginUser_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(WinFormResource.SureSaveAllChanges, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Validate();
                this.user_infoBindingSource.EndEdit();
                UpdateLoginUserInfo();
            }
            else
            {
                RefreshLoginUser();
            }
        }

        /// <summary>
        /// The login password column shows as asterisks of the stored value's length. Because
        /// CellEndEdit stores the MD5 result, the mask length follows that result, not the length
        /// of the password that was typed.
        /// </summary>
        private void grvLoginUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex != -1)
            {
                if (dgv.Columns[e.ColumnIndex].Index == 1)
                {
                    if (e.Value != null)
                    {
                        e.Value = new string('*', e.Value.ToString().Length);
                        e.FormattingApplied = true;
                    }
                }
            }
        }

        /// <summary>
        /// The password cell's value from before the current edit, captured in
        /// grvLoginUser_CellValidating and used and reset by grvLoginUser_CellEndEdit. A null value
        /// means no password edit is pending.
        /// </summary>
        private string loginPwdBeforeEdit = null;

        private void grvLoginUser_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Recomputed on every validation. It captures the old Value only for column 1 in edit
            // mode and is reset to null for any other cell, so CellEndEdit hashes only a real edit
            // of the password cell.
            loginPwdBeforeEdit = e.ColumnIndex == 1 && dgv.IsCurrentCellInEditMode ? Convert.ToString(dgv.Rows[e.RowIndex].Cells[1].Value) : null;
            // Only a dirty or edited cell is checked. Column 0 (account) must be non-empty and
            // pass ValidateAccount, column 1 (password) must pass ValidateAccount, and column 3
            // (email) is checked only when something is typed; column 2 is not checked. As with
            // trackers, e.Cancel is never set to true.
            if (dgv.IsCurrentCellDirty || dgv.IsCurrentCellInEditMode)
            {
                DataGridViewCell dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (e.ColumnIndex == 0)
                {
                    string txt = e.FormattedValue.ToString();
                    Boolean boolValid = txt.Length > 0 && ClsValidate.ValidateAccount(txt);
                    if (!boolValid)
                    {
                        dgvc.ErrorText = WinFormResource.UserAccountMustBeEnglishOrNumber;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
                else if (e.ColumnIndex == 1)
                {
                    string txt = e.FormattedValue.ToString();
                    Boolean boolValid = ClsValidate.ValidateAccount(txt);
                    if (!boolValid)
                    {
                        dgvc.ErrorText = WinFormResource.UserPasswordMustBeEnglishOrNumber;
                    }
                    else
                    {
                        e.Cancel = false;
                        dgvc.ErrorText = "";
                    }
                }
                else if (e.ColumnIndex == 3)
                {
                    string txt = e.FormattedValue.ToString();
                    if (txt.Length > 0)
                    {
                        Boolean boolValid = ClsValidate.ValidateEmail(txt);
                        if (!boolValid)
                        {
                            dgvc.ErrorText = WinFormResource.EmailAddressWrong;
                        }
                        else
                        {
                            e.Cancel = false;
                            dgvc.ErrorText = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after the password cell commits. If the committed text differs from the value
        /// captured beforehand, the cell gets Program.MD5(txt, 32), or the old value when the text
        /// is exactly the asterisk mask of the old value's length. For example, typing "abc" over a
        /// stored hash H stores MD5("abc"), while getting back a string of asterisks as long as H
        /// restores H.
        /// </summary>
        private void grvLoginUser_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex == 1 && loginPwdBeforeEdit != null)
            {
                string txt=grvLoginUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                string txtmd5 = Program.MD5(txt, 32);
                if (txt != loginPwdBeforeEdit)   // left unchanged, the stored MD5 stays (Mono's grid writes back the '*' mask)
                    grvLoginUser.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = txt == new string('*', loginPwdBeforeEdit.Length) ? loginPwdBeforeEdit : txtmd5;
                // Cleared so that a later edit of another cell cannot reuse this captured value.
                loginPwdBeforeEdit = null;
            }
        }

        /// <summary>
        /// Cancels Delete-key removal; users are deleted only through the confirmed delete button.
        /// </summary>
        private void grvLoginUser_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Checks the account and password again, plus the email when not empty, joining messages
        /// with "; ". A valid row is saved to the database immediately. A null cell value throws on
        /// ToString and is only written to debug output, so that row stays unsaved without error
        /// text.
        /// </summary>
        private void grvLoginUser_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
            if (dgvr.Cells != null)
            {
                try
                {
                    string errMsg = "";
                    string t0 = dgvr.Cells[0].Value.ToString();
                    string t1 = dgvr.Cells[1].Value.ToString();
                    string t3 = dgvr.Cells[3].Value.ToString();
                    Boolean boolValid = t0.Length > 0 && ClsValidate.ValidateAccount(t0);
                    if (!boolValid)
                    {
                        errMsg = errMsg + WinFormResource.UserAccountMustBeEnglishOrNumber + "; ";
                    }

                    boolValid = ClsValidate.ValidateAccount(t1);
                    if (!boolValid)
                    {
                        errMsg = errMsg + WinFormResource.UserPasswordMustBeEnglishOrNumber + "; ";
                    }

                    if (t3.Length > 0)
                    {
                        boolValid = (ClsValidate.ValidateEmail(t3));
                        if (!boolValid)
                        {
                            errMsg = errMsg + WinFormResource.EmailAddressWrong + "; ";
                        }
                    }

                    if (errMsg.Length > 0)
                    {
                        dgvr.ErrorText = errMsg;
                        e.Cancel = false;
                    }
                    else
                    {
                        dgvr.ErrorText = "";
                        UpdateLoginUserInfo();
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Same ConstraintException handling as the tracker grid: the message goes on the row and
        /// cell and the exception is suppressed.
        /// </summary>
        private void grvLoginUser_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.Exception is System.Data.ConstraintException)
            {
                dgv.Rows[e.RowIndex].ErrorText = e.Exception.Message;
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
                e.ThrowException = false;
            }
        }

        /// <summary>
        /// New users start with Power 0, the level for which visibleByPermisstion hides the
        /// login-user tab, and an empty email, which the optional email check accepts.
        /// </summary>
        private void grvLoginUser_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells["powerDataGridViewTextBoxColumn"].Value = 0;
            e.Row.Cells["userEmailDataGridViewTextBoxColumn"].Value = "";
        }


        #endregion

        /// <summary>
        /// The maximize button is turned off while the window is minimized and back on otherwise;
        /// FrmManager_Resize applies the same rule.
        /// </summary>
        private void FrmManager_MinimumSizeChanged(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                MaximizeBox = true;
            }
            else
            {
                MaximizeBox = false;
            }
        }

        private void FrmManager_Resize(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                MaximizeBox = true;
            }
            else
            {
                MaximizeBox = false;
            }
        }

        /// <summary>
        /// Because closing only hides this instance, this runs on every hide and show and copies
        /// the global tray option back into its checkbox, replacing any unaccepted tick.
        /// </summary>
        private void FrmManager_VisibleChanged(object sender, EventArgs e)
        {
            chkTraySettings.Checked = Program.g_bolTrayIconNoNeedAskAgain;
        }

        /// <summary>
        /// Rescans the system's serial ports and selects the saved port names again, or the first
        /// port when a saved one is no longer present.
        /// </summary>
        private void bufRefreshCOM_Click(object sender, EventArgs e)
        {
            IniCOMPortValue();
        }
        /// <summary>
        /// Reloads the state expressions from the database; Program.g_UserDefineStateList is not
        /// touched here.
        /// </summary>
        private void RefreshStateDefineInfo()
        {
            this.state_exp_defineTableAdapter.Fill(this.valrevioDataSet.state_exp_define);
        }

        /// <summary>
        /// Reloads the calculation definitions from the database without touching
        /// Program.g_UserDefineCalculateList.
        /// </summary>
        private void RefreshCalculateDefineInfo()
        {
            this.calculate_infoTableAdapter.Fill(this.valrevioDataSet.calculate_info);
        }

        /// <summary>
        /// Reloads the alarm expressions from the database without touching
        /// Program.g_UserDefineAlarmDic.
        /// </summary>
        private void RefreshAlarmDefineInfo()
        {
            this.alarm_exp_defineTableAdapter.Fill(this.valrevioDataSet.alarm_exp_define);
        }

        /// <summary>
        /// Adds a state row with no default-value handler, then opens column 0 of the last grid row
        /// for editing.
        /// </summary>
        private void btnAddStateDefine_Click(object sender, EventArgs e)
        {
            addTableRow(this.grvState, this.valrevioDataSet.state_exp_define, null);
            this.grvState.CurrentCell = this.grvState.Rows[this.grvState.Rows.Count - 1].Cells[0];
            this.grvState.BeginEdit(false);
        }

        /// <summary>
        /// Removes each selected alarm definition through its binding source, then saves once,
        /// which also rebuilds Program.g_UserDefineAlarmDic; a failure while removing reloads the
        /// table.
        /// </summary>
        private void btnDelAlarmDefine_Click(object sender, EventArgs e)
        {
            if (this.grvAlarmDefine.SelectedRows.Count > 0)
            {
                if (Program.MessageBoxShow(WinFormResource.SureToDeleteSelected, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in this.grvAlarmDefine.SelectedRows)
                        {
                            this.alarmexpdefineBindingSource.Remove(dgvr.DataBoundItem);
                        }
                        UpdateAlarmDefineInfo();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        RefreshAlarmDefineInfo();
                    }
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectBeforeDelete, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same delete pattern for state definitions; a successful save also rebuilds
        /// Program.g_UserDefineStateList.
        /// </summary>
        private void btnDelStateDefine_Click(object sender, EventArgs e)
        {
            if (this.grvState.SelectedRows.Count > 0)
            {
                if (Program.MessageBoxShow(WinFormResource.SureToDeleteSelected, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in this.grvState.SelectedRows)
                        {
                            this.stateexpdefineBindingSource.Remove(dgvr.DataBoundItem);
                        }
                        UpdateStateDefineInfo();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        RefreshStateDefineInfo();
                    }
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectBeforeDelete, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Yes commits pending edits and saves, which also rebuilds the state list; No reloads the
        /// table from the database.
        /// </summary>
        private void btnSaveStateDefine_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(WinFormResource.SureSaveAllChanges, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Validate();
                this.stateexpdefineBindingSource.EndEdit();
                UpdateStateDefineInfo();
            }
            else
            {
                RefreshStateDefineInfo();
            }
        }

        private void btnRefreshStateDefine_Click(object sender, EventArgs e)
        {
            RefreshStateDefineInfo();
        }

        /// <summary>
        /// Cancels Delete-key removal of state rows so only the confirmed button deletes them.
        /// </summary>
        private void grvState_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Requires only column 1 to be non-empty. A row that passes is saved at once, which also
        /// rebuilds Program.g_UserDefineStateList; a failing row keeps its error text and is not
        /// saved.
        /// </summary>
        private void grvState_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
            string errMsg = "";
            try
            {
                string t1 = dgvr.Cells[1].Value.ToString();

                if (t1.Length == 0)
                {
                    errMsg = errMsg + WinFormResource.TextCanNotEmpty;
                }

                if (errMsg.Length > 0)
                {
                    dgvr.ErrorText = errMsg;
                    e.Cancel = false;
                }
                else
                {
                    dgvr.ErrorText = "";
                    UpdateStateDefineInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        private void btnRefreshCalDefine_Click(object sender, EventArgs e)
        {
            RefreshCalculateDefineInfo();
        }

        /// <summary>
        /// Also ends the grid's own edit before ending the binding-source edit, so the value in the
        /// cell being typed reaches the row before UpdateCalculateInfo.
        /// </summary>
        private void btnSaveCalDefine_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(WinFormResource.SureSaveAllChanges, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Validate();
                this.grvCalculateDefine.EndEdit();
                this.calculateinfoBindingSource.EndEdit();
                UpdateCalculateInfo();
            }
            else
            {
                RefreshCalculateDefineInfo();
            }
        }

        /// <summary>
        /// Same delete pattern for calculation definitions; a successful save also rebuilds
        /// Program.g_UserDefineCalculateList.
        /// </summary>
        private void btnDelCalDefine_Click(object sender, EventArgs e)
        {
            if (this.grvCalculateDefine.SelectedRows.Count > 0)
            {
                if (Program.MessageBoxShow(WinFormResource.SureToDeleteSelected, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        foreach (DataGridViewRow dgvr in this.grvCalculateDefine.SelectedRows)
                        {
                            this.calculateinfoBindingSource.Remove(dgvr.DataBoundItem);
                        }
                        UpdateCalculateInfo();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        RefreshCalculateDefineInfo();
                    }
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectBeforeDelete, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cells 0 and 1 must both be non-empty. Cell 1 is then test-evaluated: spaces are removed
        /// from a local copy, Program.getRealCalculateString fills it in against a fresh
        /// ClsDeviceState, and ExpressionCalculator.Expressions.Calculate evaluates it. Only a
        /// thrown exception matters; the result is thrown away. A row that passes is saved at once.
        /// </summary>
        private void grvCalculateDefine_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
            string errMsg = "";
            try
            {
                string t0 = dgvr.Cells[0].Value.ToString();
                string t1 = dgvr.Cells[1].Value.ToString();

                if (t0.Length==0 || t1.Length == 0)
                {
                    errMsg = errMsg + WinFormResource.TextCanNotEmpty;
                }

                try
                {
                    // Only the local copy loses its spaces; the text stored in the row keeps them.
                    t1=t1.Replace(" ","");
                    ExpressionCalculator.Expressions.Calculate(Program.getRealCalculateString(t1, new DataStructure.ClsDeviceState())).ToString();
                }
                catch (Exception ex)
                {
                    // Messages are joined with no separator, so an empty field plus a bad
                    // expression shows TextCanNotEmpty followed directly by the calculator's
                    // exception text.
                    errMsg = errMsg + ex.Message;
                }

                if (errMsg.Length > 0)
                {
                    dgvr.ErrorText = errMsg;
                    e.Cancel = false;
                }
                else
                {
                    dgvr.ErrorText = "";
                    UpdateCalculateInfo();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Cancels Delete-key removal; calculation rows are deleted only through
        /// btnDelCalDefine_Click.
        /// </summary>
        private void grvCalculateDefine_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Adds a calculation row with no default-value handler and opens column 0 of the last grid
        /// row for editing.
        /// </summary>
        private void btnAddCalDefine_Click(object sender, EventArgs e)
        {
            addTableRow(this.grvCalculateDefine, this.valrevioDataSet.calculate_info, null);
            this.grvCalculateDefine.CurrentCell = this.grvCalculateDefine.Rows[this.grvCalculateDefine.Rows.Count - 1].Cells[0];
            this.grvCalculateDefine.BeginEdit(false);
        }

        /// <summary>
        /// Adds an alarm row with no defaults and opens column 0 of the last grid row for editing.
        /// </summary>
        private void btnAddAlarmDefine_Click(object sender, EventArgs e)
        {
            addTableRow(this.grvAlarmDefine, this.valrevioDataSet.alarm_exp_define, null);
            this.grvAlarmDefine.CurrentCell = this.grvAlarmDefine.Rows[this.grvAlarmDefine.Rows.Count - 1].Cells[0];
            this.grvAlarmDefine.BeginEdit(false);
        }

        /// <summary>
        /// Alarm rows have no per-row save, so this button and the delete button are the only paths
        /// here that write them and rebuild Program.g_UserDefineAlarmDic. No reloads the table from
        /// the database.
        /// </summary>
        private void btnSaveAlarmDefine_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(WinFormResource.SureSaveAllChanges, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Validate();
                this.alarmexpdefineBindingSource.EndEdit();
                UpdateAlarmDefineInfo();
            }
            else
            {
                RefreshAlarmDefineInfo();
            }
        }

        /// <summary>
        /// Reloads the alarm expressions and drops any unsaved alarm edits.
        /// </summary>
        private void btnRefreshAlarmDefine_Click(object sender, EventArgs e)
        {
            RefreshAlarmDefineInfo();
        }

        private void grvAlarmDefine_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Cancels Delete-key removal of alarm rows.
        /// </summary>
        private void grvAlarmDefine_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            e.Cancel = true;
        }

        private void grvState_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv.IsCurrentCellDirty)
            {
                DataGridViewCell dgvc = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            }
        }
        /// <summary>
        /// Same ConstraintException handling as the other grids: the message goes on the row and
        /// cell and the exception is suppressed.
        /// </summary>
        private void grvState_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (e.Exception is System.Data.ConstraintException)
            {
                dgv.Rows[e.RowIndex].ErrorText = e.Exception.Message;
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = e.Exception.Message;
                e.ThrowException = false;
            }
        }

        /// <summary>
        /// Writes the selected baud rate into the global as soon as the selection changes, before
        /// any Accept; the value is one of the five fixed strings, parsed as an int.
        /// </summary>
        private void cmbTransmissionBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.g_intDataTransferBaudRate = Convert.ToInt32(this.cmbTransmissionBaudRate.SelectedItem.ToString());
        }

        /// <summary>
        /// Writes the selected transfer port name into the global as soon as the selection changes,
        /// before any Accept.
        /// </summary>
        private void cmbTransmissionCOM_SelectedIndexChanged(object sender, EventArgs e)
        {
            Program.g_strDataTransferCOM = this.cmbTransmissionCOM.SelectedItem.ToString();
        }

        /// <summary>
        /// Uses the button text as state, as butOpenCloseCOMPort_Click does. Opening copies the
        /// combo text into g_strDataTransferCOM before Program.IniTransferCOM reads it, and shows
        /// OpenPortFailed when that returns false. Closing calls CloseCOMPort only when the port
        /// object exists. The label then follows the port's real IsOpen.
        /// </summary>
        private void btnOpenCloseTransmissionCOM_Click(object sender, EventArgs e)
        {
            if (this.btnOpenCloseTransmissionCOM.Text == WinFormResource.Open)
            {
                Program.g_strDataTransferCOM = this.cmbTransmissionCOM.Text;

                if (!Program.IniTransferCOM())
                {
                    Program.MessageBoxShow(WinFormResource.OpenPortFailed, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                if (Program.g_transferCOM != null)
                {
                    Program.g_transferCOM.CloseCOMPort();
                }
            }
            if (Program.g_transferCOM.COMClass.IsOpen)
            {
                this.btnOpenCloseTransmissionCOM.Text = WinFormResource.Close;
            }
            else
            {
                this.btnOpenCloseTransmissionCOM.Text = WinFormResource.Open;
            }
        }

    }
}
