/*
 * Handles the main window's menus, clicks in the tracker grid, and the alarm and report lists, and
 * also sends one datagram that reports device IDs to a configured server. Double-clicking a
 * tracker reads its last location from Program.g_DataBase, shows it on Program.g_Map and fills the
 * status panel. The panel's address line is filled later by a reverse-geocode lookup that runs on
 * a pool thread and comes back to the UI thread through Invoke. Worker threads reach the alarm and
 * report lists only through the invoke methods, which marshal onto the UI thread and wait for it.
 * Command cells in the grid send either an SMS through the serial modem object or raw bytes
 * through a per-device socket kept in Program.g_SocketControlHT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using DataStructure;
using VALREVIO.Map;
using VALREVIO.Resources;
using VALREVIO.Service;
using MyCryptography;

namespace VALREVIO.Forms
{
	public partial class FrmMain : Form
	{
        /// <summary>
        /// Signature used by reverseGeocodeCallback to marshal showLocation onto the UI thread.
        /// </summary>
        private delegate void DeleShowText(string text);

        /// <summary>
        /// Builds a semicolon-separated list of the device IDs for which
        /// Program.isMT88ProtocolDevice is true, adds an encrypted checksum, wraps it in a command
        /// carrying this PC's code, and sends it as ASCII to Program.g_strDSServerIP and
        /// Program.g_intDSServerPort through Program.g_sckOverFirewall.
        /// </summary>
        private void sendOverFirewallData()
        {
            try
            {
                List<ClsDeviceInfo> infolist = Program.g_DataBase.getAllDeviceInfo();
                // Resolves the host name and takes the first returned address; a failed lookup
                // throws into the catch below.
                EndPoint ep = new IPEndPoint(Dns.GetHostEntry(Program.g_strDSServerIP).AddressList[0], Program.g_intDSServerPort);
                string sendMessage = "";
                foreach (ClsDeviceInfo info in infolist)//发送所有MT88协议终端的ID
                {
                    if (Program.isMT88ProtocolDevice(info.DeviceType))
                    {
                        sendMessage += info.DeviceID + ";";
                    }
                }
                string sendCheck = Program.getCheckSum(sendMessage);
                string sendBase64String = "";
                // The encrypted checksum is appended only when the ID list is longer than 8
                // characters. For example, IDs "123" and "456" give "123;456;", which is 8
                // characters long, so nothing is appended.
                if (sendMessage.Length > 8)
                {
                    sendBase64String = AES.AESEncrypt(sendCheck);
                }
                sendMessage = sendMessage + sendBase64String;
                string totalcommand = Program.genMT88Command(ClsRegist.getPCCode(), "000D", sendMessage);
                byte[] sendbuff = Encoding.ASCII.GetBytes(totalcommand);
                Program.g_sckOverFirewall.SendTo(sendbuff, ep);
            }
            catch (Exception exp)
            {
                // Database, DNS, encryption and send failures all end here and are only written to
                // debug output, so the caller gets no signal.
                Debug.WriteLine(exp.Message);
            }
        }

        private void mnuQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

		/// <summary>
		/// Each manager menu item opens the shared Program.g_frmManager at its own tab page through
		/// ShowFrmManager.
		/// </summary>
		private void mnuCommunicationManager_Click(object sender, EventArgs e)
		{
			this.ShowFrmManager(Program.g_frmManager.pagCommunication);
		}

		private void mnuDeviceManager_Click(object sender, EventArgs e)
		{
			this.ShowFrmManager(Program.g_frmManager.pagDevice);
		}

		private void mnuOptionManager_Click(object sender, EventArgs e)
		{
			this.ShowFrmManager(Program.g_frmManager.pagOption);
		}

		/// <summary>
		/// Only the first selected row is used. If the device has no stored location, a warning box
		/// is shown instead.
		/// </summary>
		private void grvTracker_DoubleClick(object sender, EventArgs e)
		{
			if (this.grvTracker.SelectedRows.Count > 0)
			{
				string trackerid = this.grvTracker.SelectedRows[0].Cells[COL_DEV_DEVICEID].Value.ToString();
				ClsLocationInfo trackerinfo = Program.g_DataBase.getLastTrackerInfo(trackerid);
				if (trackerinfo != null)
				{
                    ClsDeviceInfo deviceInfo = Program.g_DataBase.getDeviceInfo(trackerid);
                    ClsGSMLocationInfo gsmlocationinfo = null;
					// Falls back to a cell-tower position only when the GPS fix is invalid, a base
					// ID is present and the option is enabled. The result is stored on
					// trackerinfo, so the map, the status panel and the geocode lookup all see it.
					if (trackerinfo.GpsInfo.GPSValid == false && trackerinfo.BaseID.Length > 0 && Program.g_bolUseGSMInfoWhenGPSInvalid)
					{
						gsmlocationinfo = BaseIDToLocation.getGSMLocationInfo(trackerinfo.BaseID);
						trackerinfo.GSMBaseInfo = gsmlocationinfo;
					}
                    Program.g_Map.showDeviceInMap(trackerinfo, deviceInfo);
					// Pans to the tower position whenever GSMBaseInfo is set, otherwise to the GPS
					// coordinates.
					if (trackerinfo.GSMBaseInfo == null)
					{
						Program.g_Map.panTo(trackerinfo.GpsInfo.Latitude, trackerinfo.GpsInfo.Longitude);
					}
					else
					{
						Program.g_Map.panTo(trackerinfo.GSMBaseInfo.Latitude, trackerinfo.GSMBaseInfo.Longitude);
					}
					this.showTrackerInfoInStatusPanel(trackerinfo);
				}
				else
				{
                    Program.MessageBoxShow(WinFormResource.DeviceHasNoLocation, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

		}
		/// <summary>
		/// Does nothing if the device record is missing. Otherwise it fills the text boxes,
		/// rebuilds the extra-properties grid, and starts the address lookup without waiting for
		/// it.
		/// </summary>
		private void showTrackerInfoInStatusPanel(ClsLocationInfo trackerinfo)
		{
			ClsDeviceInfo deviceinfo = Program.g_DataBase.getDeviceInfo(trackerinfo.TrackerID);
			if (deviceinfo != null)
			{
				this.txtAltitude.Text = trackerinfo.GpsInfo.Alititude + "米";
				this.txtDeviceID.Text = trackerinfo.TrackerID;
				this.txtDeviceName.Text = deviceinfo.DeviceName;
                this.txtDirection.Text = this.getDirectionExpression(trackerinfo.GpsInfo.Direction);
                this.txtGPSTime.Text = trackerinfo.GpsInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
				this.txtLatitude.Text = trackerinfo.GpsInfo.Latitude.ToString("0.0000000");
				this.txtLongitude.Text = trackerinfo.GpsInfo.Longitude.ToString("0.0000000");
				this.txtSIM.Text = deviceinfo.DeviceSIMNO;
				this.txtSpeed.Text = trackerinfo.GpsInfo.Speed.ToString("0") + "公里/小时";
				this.txtGPSValid.Text = Program.getValidString(trackerinfo.GpsInfo.GPSValid);
                this.txtReceivedTime.Text = trackerinfo.GpsInfo.ReceivedTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
				// Cleared so the previous tracker's address does not stay visible while the new
				// lookup runs.
				this.txtLocation.Text = "";

				// Rows are cleared first because the grid is rebuilt from scratch for each
				// tracker.
				this.grvOtherProperty.Rows.Clear();
				this.txtJourney.Text = trackerinfo.Journey.ToString();
				this.txtRunTime.Text = Program.getTimeStringFromSeconds(trackerinfo.RunTime);
				this.grvOtherProperty.Rows.Add(new object[] { WinFormResource.GSM, trackerinfo.GSMSignal.ToString() });
				this.grvOtherProperty.Rows.Add(new object[] { WinFormResource.Satellite, trackerinfo.GpsInfo.SatelliteNumber.ToString() });
				if (deviceinfo.DeviceType == EnumDeviceType.MVT600)
				{
					this.grvOtherProperty.Rows.Add(new object[] { "射频识别:", trackerinfo.DeviceState.RFID });
				}
                // The user-defined calculated rows and bit-state rows are skipped for every device
                // type in this exclusion list.
                if (deviceinfo.DeviceType != EnumDeviceType.MVT100
                    && deviceinfo.DeviceType != EnumDeviceType.GT30i
                    && deviceinfo.DeviceType != EnumDeviceType.GT60
                    && deviceinfo.DeviceType != EnumDeviceType.MT80i
                    && deviceinfo.DeviceType != EnumDeviceType.MT88
					&& deviceinfo.DeviceType != EnumDeviceType.MT80)
				{
                    for (int i = 0; i < Program.g_UserDefineCalculateList.Count; i++)
                    {
                        ClsCalculateUserDefine item = Program.g_UserDefineCalculateList[i];
                        // Each user formula has the device state substituted in and is then
                        // evaluated. When ShowType is 1, the result is scaled to a percentage:
                        // 0.756 becomes 75.6, which Convert.ToInt32 rounds to 76, shown as "76%".
                        string expression = Program.getRealCalculateString(item.Calculate, trackerinfo.DeviceState);
                        double calrsult = ExpressionCalculator.Expressions.Calculate(expression);
                        string resultstring;
                        if (item.ShowType == 1)
                            resultstring = Convert.ToInt32(calrsult * 100) + "%";
                        else
                            resultstring = calrsult.ToString();
                        this.grvOtherProperty.Rows.Add(new object[] { item.Expression, resultstring });
                    }
                    // An empty state string is replaced by a fixed hex default, so the hex parse
                    // always has digits. Non-hex text or more than eight digits makes uint.Parse
                    // throw, and this method does not catch that.
                    string state = (trackerinfo.DeviceState.TrackerState.Length > 0 ? trackerinfo.DeviceState.TrackerState : "80000000");
                    uint statenum = uint.Parse(state, System.Globalization.NumberStyles.AllowHexSpecifier);
                    for (int i = 0; i < Program.g_UserDefineStateList.Count; i++)
                    {
                        ClsStateUserDefine item = Program.g_UserDefineStateList[i];
                        // Tests one bit of the parsed state. For example, state "00000004" with
                        // BitIndex 2 gives mask 4, a non-zero AND, and so the item's Ture_Exp
                        // text. Because the shift is on a uint, C# uses only the low five bits of
                        // BitIndex.
                        uint bitstateint = Convert.ToUInt32(0x01u << item.BitIndex);
                        bool bitvalue = Convert.ToBoolean(statenum & bitstateint);
                        string resultstring = (bitvalue?item.Ture_Exp:item.False_Exp);
                        this.grvOtherProperty.Rows.Add(new object[] { item.Expression, resultstring });
                    }
				}
				ClsObjGeocode objgeocode = new ClsObjGeocode();
				objgeocode.longitude = trackerinfo.GpsInfo.Longitude;
				objgeocode.latitude = trackerinfo.GpsInfo.Latitude;
				if (trackerinfo.GSMBaseInfo != null)
				{
					objgeocode.gsmlocationinfo = trackerinfo.GSMBaseInfo;
				}
				// BeginInvoke runs reverseGeocode on a thread-pool thread, then calls
				// reverseGeocodeCallback with objgeocode as its state. The same object carries
				// both the input and the resulting address.
				DeleReverseGeocode GeocodeDele = new DeleReverseGeocode(reverseGeocode);
				IAsyncResult tAsyncResult = GeocodeDele.BeginInvoke(objgeocode, new AsyncCallback(reverseGeocodeCallback), objgeocode);
			}
		}

		/// <summary>
		/// Maps a heading in degrees to one of eight 45-degree sectors centred on the compass
		/// points. For example, 30 gives NorthEast and 340 gives North. Every int falls into some
		/// branch: negative values and values of 360 or more land in the North case, so the result
		/// is never empty.
		/// </summary>
		private string getDirectionExpression(int direction)
		{
			string returnValue = "";
            if (direction >= 337.5 || direction < 22.5)
			{
				returnValue = Direction.North;
            }
            else if (direction >= 22.5 && direction < 67.5)
			{
				returnValue = Direction.NorthEast;
            }
            else if (direction >= 67.5 && direction < 112.5)
			{
				returnValue = Direction.East;
            }
            else if (direction >= 112.5 && direction < 157.5)
			{
				returnValue = Direction.SouthEast;
            }
            else if (direction >= 157.5 && direction < 202.5)
			{
				returnValue = Direction.South;
            }
            else if (direction >= 202.5 && direction < 247.5)
            {
                returnValue = Direction.SouthWest;
            }
            else if (direction >= 247.5 && direction < 292.5)
            {
                returnValue = Direction.West;
            }
            else if (direction >= 292.5 && direction < 337.5)
            {
                returnValue = Direction.NorthWest;
            }
			return returnValue;
		}

		/// <summary>
		/// Runs on the pool thread and sets that thread's culture before looking up the GPS
		/// position's address. If a tower position exists, it looks that up too and merges both
		/// addresses into objgeocode.location.
		/// </summary>
		private void reverseGeocode(ClsObjGeocode objgeocode)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
			string location = null, accuracy = null, culturename = null;
			ClsGoogleReverseGeocode.autoLanguageGetGoogleReverseGeoCode(
											objgeocode.longitude,
											objgeocode.latitude,
											out location,
											out accuracy,
											out culturename);
			objgeocode.location = location;
			objgeocode.accuracy = accuracy;
			objgeocode.deviceLocationCultureName = culturename;
			if (objgeocode.gsmlocationinfo != null)
			{
				ClsGoogleReverseGeocode.autoLanguageGetGoogleReverseGeoCode(
											objgeocode.gsmlocationinfo.Longitude,
											objgeocode.gsmlocationinfo.Latitude,
											out location,
											out accuracy,
											out culturename);
				// The combined text is "GPS label:address," then a line break, then "tower
				// label:address". When the GPS lookup returned an empty string, the text starts
				// with the line break.
				string gpslocation = (objgeocode.location.Length > 0 ? WinFormResource.GPSLastLocation + ":" + objgeocode.location + "," : "");
				objgeocode.location = gpslocation + "\r\n" + WinFormResource.GSMBaseLocation + ":" + location;
			}
		}

		/// <summary>
		/// Runs on the pool thread after reverseGeocode finishes. Invoke is needed because
		/// txtLocation may only be touched on the UI thread.
		/// </summary>
		private void reverseGeocodeCallback(IAsyncResult iar)
		{
			ClsObjGeocode objgeocode = iar.AsyncState as ClsObjGeocode;
			DeleShowText ShowlocationDele = new DeleShowText(showLocation);
			this.Invoke(ShowlocationDele, new object[] { objgeocode.location });
		}

		/// <summary>
		/// A null address leaves the box as it is, which is the empty text set by
		/// showTrackerInfoInStatusPanel.
		/// </summary>
		private void showLocation(string location)
		{
			if (location != null)
			{
				this.txtLocation.Text = location;
			}
		}

        private delegate void DeleAddAlarmList(ClsAlarmInfo alarminfo);

        /// <summary>
        /// Entry point for non-UI threads. Invoke blocks the calling thread until
        /// addNewAlarmToAlarmList has run on the UI thread.
        /// </summary>
        public void invokeAddNewAlarmToAlarmList(ClsAlarmInfo alarminfo)
        {
            DeleAddAlarmList addalarmlistdele = new DeleAddAlarmList(addNewAlarmToAlarmList);
            this.Invoke(addalarmlistdele, new object[] { alarminfo });
        }

        /// <summary>
        /// Newest alarms go to the top. The trim runs before the insert and only when the count is
        /// above the limit, so the grid settles at g_intAlarmListCount + 1 rows. With a limit of
        /// 100, a grid of 101 rows drops one row and goes back to 101.
        /// </summary>
        private void addNewAlarmToAlarmList(ClsAlarmInfo alarminfo)
        {
            if (grvAlarm.Rows.Count > Program.g_intAlarmListCount)
            {
                grvAlarm.Rows.RemoveAt(grvAlarm.Rows.Count-1);
            }
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grvAlarm);
            row.Cells[0].Value = alarminfo.TrackerId;
            row.Cells[1].Value = Program.getAlarmStringFromAlarmType(alarminfo.DeviceState.Alarm);
            row.Cells[2].Value = alarminfo.GPSInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[3].Value = alarminfo.GPSInfo.ReceivedTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[4].Value = alarminfo.Location;
            row.Cells[5].Value = alarminfo.Completed;
            row.Cells[6].Value = alarminfo.GPSInfo.GPSValid.ToString();
            row.Cells[7].Value = alarminfo.GPSInfo.Latitude.ToString("0.000000");
            row.Cells[8].Value = alarminfo.GPSInfo.Longitude.ToString("0.000000");
            row.Cells[9].Value = alarminfo.GPSInfo.Speed.ToString("0");
            grvAlarm.Rows.Insert(0, row);

            //添加Alarm状态
            if (Program.hasEmergencyAlarm(alarminfo.DeviceState.Alarm))
            {
                foreach (DataGridViewRow trackerrow in grvTracker.Rows)
                {
                    if (trackerrow.Cells[COL_DEV_DEVICEID].Value.ToString() == alarminfo.TrackerId)
                    {
                        DataGridViewImageButtonCell buttoncell = trackerrow.Cells["colAlarmImageButton"] as DataGridViewImageButtonCell;
                        buttoncell.ToolTipText = Program.getAlarmStringFromAlarmType(alarminfo.DeviceState.Alarm);
                        buttoncell.Enabled = true;
                        break;
                    }
                }
                // Invalidate repaints the grid so the button's new enabled state shows.
                grvTracker.Invalidate();
                Program.PlayAlarm();
            }
        }

        private delegate void DeleAddInfo(string info);
        /// <summary>
        /// Marshals addInfoReport onto the UI thread and waits for it to finish.
        /// </summary>
        public void invokeAddInfoReport(string info)
        {
            DeleAddInfo addreportdele = new DeleAddInfo(addInfoReport);
            this.Invoke(addreportdele, new object[] { info });
        }
        /// <summary>
        /// Prefixes the entry with the local time and inserts it at the top. As with the alarm
        /// list, the trim runs before the insert, so the list settles at 101 entries.
        /// </summary>
        public void addInfoReport(string info)
        {
            info = DateTime.Now.ToString("HH:mm:ss") + " " + info;
            if (lstReport.Items.Count > 100)
            {
                lstReport.Items.RemoveAt(lstReport.Items.Count - 1);
            }
            lstReport.Items.Insert(0, info);
        }

        /// <summary>
        /// Each click creates a new window owned by the main form, so several can be open at once.
        /// </summary>
        private void mnuEventQuery_Click(object sender, EventArgs e)
        {
            FrmEventQuery FrmEventQuery = new FrmEventQuery();
            FrmEventQuery.Show(this);
        }

        private void mnuViewHistoryTrack_Click(object sender, EventArgs e)
        {
            FrmHistoryQuery FrmHistoryQuery = new FrmHistoryQuery();
            FrmHistoryQuery.Show(this);
        }

        private void butRefreshMap_Click(object sender, EventArgs e)
        {
            Program.g_Map.refreshMap();
        }

        private void mnuLoginUserManager_Click(object sender, EventArgs e)
        {
            this.ShowFrmManager(Program.g_frmManager.pagLoginUser);
        }

        /// <summary>
        /// Converts degrees, minutes and seconds to decimal degrees. For example, 22°30'36" gives
        /// 22 + 30/60 + 36/3600 = 22.51. Index 1 of the N/S or E/W combo negates the value, and any
        /// exception from the conversion or locateTo shows an error box.
        /// </summary>
        private void butLocation_Click(object sender, EventArgs e)
        {
            double latidegree = Convert.ToDouble(this.updLatiDegree.Value);
            double latiminute = Convert.ToDouble(this.updLatiMinute.Value);
            double latisecond = Convert.ToDouble(this.updLatiSecond.Value);
            double longidegree = Convert.ToDouble(this.updLongiDegree.Value);
            double longiminute = Convert.ToDouble(this.updLongiMinute.Value);
            double longisecond = Convert.ToDouble(this.updLongiSecond.Value);
            double latitude = 0, longitude = 0;
            try
            {
                latitude = latidegree + latiminute / 60 + latisecond / 3600;
                longitude = longidegree + longiminute / 60 + longisecond / 3600;
                if (cmbNS.SelectedIndex == 1)
                {
                    latitude = -latitude;
                }
                if (cmbEW.SelectedIndex == 1)
                {
                    longitude = -longitude;
                }
                Program.g_Map.locateTo(latitude,longitude);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.LatiLongiHasErr, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A negative column index means the row header was clicked, and it is ignored before any
        /// column lookup.
        /// </summary>
        private void grvTracker_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView deviceGridView = sender as DataGridView;
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (deviceGridView.Columns[e.ColumnIndex].Name == COL_SEND_SMS)//发送命令操作按钮
            {
                // A row index of -1 means the column header was clicked.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)//是点击的Cell而非列头
                {
                    DataGridViewDisableButtonCell buttoncell = deviceGridView[e.ColumnIndex, e.RowIndex] as DataGridViewDisableButtonCell;
                    DataGridViewCell linkstatecell = deviceGridView[COL_WORK_TYPE, e.RowIndex];
                    if (buttoncell.Enabled == true)
                    {
                        // The link type cell must hold a boxed int. A value of 1 sends the command
                        // text as an SMS to the device's SIM; any other value treats the text as
                        // hex and writes the bytes to the device's socket.
                        if (linkstatecell.Value != null)
                        {
                            int linktype = (int)linkstatecell.Value;
                            string deviceid = deviceGridView[COL_DEV_DEVICEID, e.RowIndex].Value.ToString();
                            string sim = Program.g_DataBase.getDeviceInfo(deviceid).DeviceSIMNO;
                            string command = deviceGridView[COL_WORK_INFO, e.RowIndex].Value.ToString();
                            if (linktype == 1)
                            {
                                VALREVIO.SerialPort.SMSStruct sms = new VALREVIO.SerialPort.SMSStruct(sim, command);
                                sms.DeviceID = deviceid;
                                this.addSMSCommand(sms);
                            }
                            else
                            {
                                Byte[] commandbyte = Program.HexStringToBytes(command);
                                // The status is set to "sending" first and overwritten with "not
                                // online" if no socket is registered under this device ID.
                                deviceGridView[COL_COMMAND_RESPONSE, e.RowIndex].Value = VALREVIO.Resources.WinFormResource.GPRSCmdSending ;
                                deviceGridView[COL_COMMAND_RESPONSE, e.RowIndex].ToolTipText = VALREVIO.Resources.WinFormResource.GPRSCmdSending ;
                                if (Program.g_SocketControlHT.ContainsKey(deviceid))
                                {
                                    VALREVIO.Sockets.ClsSocketGTVT sckgtvt = (VALREVIO.Sockets.ClsSocketGTVT)Program.g_SocketControlHT[deviceid];
                                    sckgtvt.SendCommand(commandbyte);
                                }
                                else
                                {
                                    deviceGridView[COL_COMMAND_RESPONSE, e.RowIndex].Value = VALREVIO.Resources.WinFormResource.TrackerNotOnline ;
                                    deviceGridView[COL_COMMAND_RESPONSE, e.RowIndex].ToolTipText = VALREVIO.Resources.WinFormResource.TrackerNotOnline;
                                }
                            }
                        }
                    }
                }
            }
            else if (deviceGridView.Columns[e.ColumnIndex].Name == "colAlarmImageButton")//取消警报操作按钮
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)//是点击的Cell而非列头
                {
                    DataGridViewImageButtonCell buttoncell = deviceGridView[e.ColumnIndex, e.RowIndex] as DataGridViewImageButtonCell;
                    string deviceid = deviceGridView[COL_DEV_DEVICEID, e.RowIndex].Value.ToString();
                    // Completing the alarm also disables its button. The all-tracker check below
                    // runs even if the button was already disabled, so a click can still stop a
                    // sound that is playing.
                    if (buttoncell.Enabled == true)
                    {
                        Program.g_DataBase.completeAlarm(deviceid);
                        buttoncell.Enabled = false;
                    }
                    if (!Program.g_DataBase.hasEmergencyForAllTracker())//无警报了，停止警报声音
                    {
                        Program.StopAlarm();
                    }
                }
            }
        }

        /// <summary>
        /// Collects the IDs of rows whose select box is checked, then sends the command to all of
        /// them. EditedFormattedValue is read so that a box still in edit mode counts with its
        /// shown state. If nothing is checked, a warning box appears.
        /// </summary>
        private void addSMSCommand(string command)
        {
            List<string> deviceidlist = new List<string>();
            foreach (DataGridViewRow row in grvTracker.Rows)
            {
                DataGridViewCheckBoxCell cb = row.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                if (Convert.ToBoolean(cb.EditedFormattedValue))
                {
                    deviceidlist.Add(row.Cells[COL_DEV_DEVICEID].Value.ToString());
                }
            }
            if (deviceidlist.Count > 0)
            {
                string[] deviceidarray=new string[deviceidlist.Count];
                for (int i = 0; i < deviceidlist.Count; i++)
                {
                    deviceidarray[i] = deviceidlist[i];
                }
                List<ClsDeviceInfo> deviceinfolist = Program.g_DataBase.getDeviceInfo(deviceidarray);
                this.addSMSCommand(command, deviceinfolist);
            }
            else
            {
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.PlsSelectTrackerBeforeSendCommand, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds one SMS per device from its SIM number and passes them as a batch to
        /// Program.g_RT200Comm. A missing comm object and a closed port both show the same "port
        /// not open" message, and nothing is queued.
        /// </summary>
        private void addSMSCommand(string command, List<ClsDeviceInfo> deviceinfoList)
        {
            List<VALREVIO.SerialPort.SMSStruct> commandlist = new List<VALREVIO.SerialPort.SMSStruct>();
            foreach(ClsDeviceInfo info in deviceinfoList)
            {
                VALREVIO.SerialPort.SMSStruct sms = new VALREVIO.SerialPort.SMSStruct(info.DeviceSIMNO, command);
                sms.DeviceID = info.DeviceID;
                commandlist.Add(sms);
            }
            if (Program.g_RT200Comm != null)
            {
                if (Program.g_RT200Comm.IsPortOpen)
                {
                    Program.g_RT200Comm.beginBanchSMS(commandlist);
                }
                else
                {
                    Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
