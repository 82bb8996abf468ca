/*
 * Turns the tracker grid's selected devices into SMS commands and shows each message's sending
 * progress back in the grid. For the SMS path, the device IDs of ticked rows are looked up in the
 * database, and each device gets a text built according to its protocol (MT88 text, MT80
 * translation or GTVT command). The matching grid rows are marked, and the batch goes to
 * Program.g_RT200Comm if its port is open. That sender then reports progress through beginSendSMS,
 * sendSMSResponse, sendSMSTimeout and invokeBanchSMS, which set the UI culture and move grid
 * updates onto the form's thread with Invoke. Every method finds its grid rows by comparing
 * COL_DEV_DEVICEID with the device ID. The TCP overloads gather devices the same way and hand them
 * to the overload that takes a device list and byte data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using VALREVIO.Forms;
using System.Globalization;
using System.Management;
using DotSpatial.Controls;
using DotSpatial.Topology;
using DotSpatial.Symbology;
using DataStructure;

namespace VALREVIO.Forms
{
	public partial class FrmMain : Form
	{
		#region GTVT短信指令下发，注意：MT88系列通过MT短信协议进行数据下发
		/// <summary>
		/// GTVT短信指令下发
		/// </summary>
		/// <param name="mt88command"></param>
		/// <param name="mt88params"></param>
		/// <param name="smscommand"></param>
		/// <param name="parameters"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void addSMSCommand(string mt88command, string mt88params, SerialPort.EnumGTVTSMSCommand smscommand, params string[] parameters)
		{
			// Collects the device IDs of rows whose select checkbox is ticked.
			// EditedFormattedValue is read so that a box the user has just clicked counts even
			// before the cell edit is committed.
			List<string> imeilist = new List<string>();
			foreach (DataGridViewRow rows in this.grvTracker.Rows)
			{
				if (Convert.ToBoolean((rows.Cells[COL_SELECT] as DataGridViewCheckBoxCell).EditedFormattedValue) == true)
				{
					//短信协议只能通过MT88编号初始化指令，因为IMEI号和SIM号都被修改为0
					imeilist.Add(rows.Cells[COL_DEV_DEVICEID].Value.ToString());
				}
			}
			if (imeilist.Count > 0)
			{
				// Copies the IDs into an array because getDeviceInfo takes an array.
				string[] devArray = new string[imeilist.Count];
				for (int i = 0; i < imeilist.Count; ++i)
				{
					devArray[i] = imeilist[i];
				}
				List<ClsDeviceInfo> deviceinfoList = Program.g_DataBase.getDeviceInfo(devArray);
				// The argument order changes here: the GTVT command comes first, then the MT88
				// command and its parameters.
				addSMSCommand(smscommand, mt88command, mt88params, deviceinfoList, parameters);
			}
			else
			{
				// With nothing ticked, only a warning is shown and no message is built or queued.
				Program.MessageBoxShow(Resources.WinFormResource.PlsSelectTrackerBeforeSendCommand, Program.g_strTitleName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// GTVT短信指令下发
		/// </summary>
		/// <param name="smscommand"></param>
		/// <param name="mt88command"></param>
		/// <param name="mt88params"></param>
		/// <param name="deviceinfoList"></param>
		/// <param name="parameters"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void addSMSCommand(SerialPort.EnumGTVTSMSCommand smscommand, string mt88command, string mt88params, List<ClsDeviceInfo> deviceinfoList, params string[] parameters)
		{
			// Only devices whose command can be sent are added to this list; the others are just
			// marked in the grid.
			List<SerialPort.SMSStruct> sendList = new List<SerialPort.SMSStruct>();
			foreach (ClsDeviceInfo deviceinfo in deviceinfoList)
			{
				//拼装真实数据
				string realdata = "";
				// Joins the parameters with commas, so ("1","30") becomes "1,30" and no parameters
				// gives "".
				for (int index = 0; index < parameters.Length; ++index)
				{
					if (index == 0)
					{
						realdata = realdata + parameters[index];
					}
					else
					{
						realdata = realdata + "," + parameters[index];
					}
				}

				// errorInfo holds the message text to send, and hasNoSupportError is true when the
				// command can be sent for this device.
				string errorInfo = "";
				bool hasNoSupportError = true;
				// MT88-protocol devices use only mt88command; an empty mt88command means the
				// command is reported as unsupported for them.
				if (Program.isMT88ProtocolDevice(deviceinfo.DeviceType) == true)
				{
					if (mt88command.Length > 0)
					{
						//发送MT协议指令
						//$$pwdA002CommandParams
						if (mt88params.Length > 0)
						{
							// The text is password, FLAG_MT and the command, followed by
							// FLAG_MT_COMMANDPARAM and the parameters only when mt88params is not
							// empty.
							errorInfo = deviceinfo.DevicePassword + MT880Comm.FLAG_MT + mt88command + MT880Comm.FLAG_MT_COMMANDPARAM + mt88params;
						}
						else
						{
							errorInfo = deviceinfo.DevicePassword + MT880Comm.FLAG_MT + mt88command;
						}
						hasNoSupportError = true;
					}
					else
					{
						//1.主机发送GPS休眠指令，监控平台应提示不支持
						//2.非精确定位指令，GTV命令不能精确判断，由MT880PE直接拒绝
						hasNoSupportError = false;
					}
				}
				else
				{
					// Devices on other protocols use the GTVT command, unless it is
					// NotSupportThisCommand.
					if (smscommand != SerialPort.EnumGTVTSMSCommand.NotSupportThisCommand)
					{
						if (deviceinfo.DeviceType == EnumDeviceType.MT80)
						{
							//参数根据设备进行转化
							//对报警指令进行转义
							//主机进行transGTVTCommandToMT(smscommand)；故这里可以直接转成监控平台发送需要的数据
							SerialPort.EnumMTSMSCommand mt80command = SerialPort.ClsGTVTSMSTransCommand.transGTVTCommandToMT(smscommand);
							// Maps a distance to the fixed pairs below by taking the first band it
							// fits. For example, 0 gives "off", 45 gives "50/150", and anything up
							// to 30 (negative values included) gives "30/180". Values above 2000
							// keep the plain number. Convert.ToInt32 throws if realdata is not a
							// single integer, for example "1,30".
							if (smscommand == SerialPort.EnumGTVTSMSCommand.MovementAlarm)
							{
								//根据不同的间隔格式化为实际数据
								int absdis = Convert.ToInt32(realdata);
								if (absdis == 0)
								{
									realdata = "off";
								}
								else if (absdis <= 30)
								{
									realdata = "30/180";
								}
								else if (absdis <= 50)
								{
									realdata = "50/150";
								}
								else if (absdis <= 100)
								{
									realdata = "100/100";
								}
								else if (absdis <= 200)
								{
									realdata = "200/60";
								}
								else if (absdis <= 300)
								{
									realdata = "300/40";
								}
								else if (absdis <= 500)
								{
									realdata = "500/20";
								}
								else if (absdis <= 1000)
								{
									realdata = "1000/8";
								}
								else if (absdis <= 2000)
								{
									realdata = "2000/4";
								}
							}
							// Authorization needs the comma-joined parameters. A first value equal
							// to COM_AU_BWL sends an empty value; otherwise the third value is
							// sent, so at least three parameters must be present or the index
							// throws.
							if (smscommand == SerialPort.EnumGTVTSMSCommand.Authorization)
							{
								//根据授权方式确定实际数据
								string[] arrayy = realdata.Split(',');
								if (arrayy[0] == GTVTCommandValue.COM_AU_BWL)
								{
									realdata = "";
								}
								else
								{
									realdata = arrayy[2];
								}
							}
							if (smscommand == SerialPort.EnumGTVTSMSCommand.Track_by_Preset_Interval)
							{
								// Rewrites the interval as a plain integer, so "005" becomes "5".
								realdata = Convert.ToInt32(realdata).ToString();
							}
							errorInfo = SerialPort.ClsGTVTSMSTransCommand.getServerToMT80TermianlCommand(deviceinfo.DevicePassword, mt80command, realdata);
						}
						else
						{
							
							//参数根据设备进行转化
							//对报警指令进行转义
							if (deviceinfo.DeviceType == EnumDeviceType.VT300)
							{
								// For VT300 speed-limit output commands only the first character
								// is kept, so "10" becomes "1".
								if (smscommand == SerialPort.EnumGTVTSMSCommand.Output_limit_Below10kmh ||
									smscommand == SerialPort.EnumGTVTSMSCommand.Output_limit_Below20kmh)
								{
									//删除最后一位
									realdata = realdata.Substring(0, 1);
								}
							}
							errorInfo = SerialPort.ClsGTVTSMSTransCommand.getServerToTerminalCommand(deviceinfo.DevicePassword, smscommand, realdata);
						}
						// The reboot commands replace whatever text was built above, for MT80 and
						// other non-MT88 devices alike.
						if (smscommand == SerialPort.EnumGTVTSMSCommand.Reboot_GPS)
						{
							//重启GPS
							errorInfo = SerialPort.ClsGTVTSMSTransCommand.rebootGPS(deviceinfo.DevicePassword);
						}
						if (smscommand == SerialPort.EnumGTVTSMSCommand.Reboot_GSM)
						{
							//重启GSM
							errorInfo = SerialPort.ClsGTVTSMSTransCommand.rebootGSM(deviceinfo.DevicePassword);
						}
						hasNoSupportError = true;
					}
					else
					{
						hasNoSupportError = false;
					}
				}
				// Every grid row with this device ID is updated. The message text goes into
				// COL_WORK_INFO and the row's send button is disabled. For unsupported commands
				// errorInfo is still "", so the work-info cell is cleared.
				foreach (DataGridViewRow gridrow in this.grvTracker.Rows)
				{
					if (gridrow.Cells[COL_DEV_DEVICEID].Value.ToString() == deviceinfo.DeviceID)
					{
						if (hasNoSupportError == true)
						{
							//可以指令下发
							gridrow.Cells[COL_WORK_INFO].Value = errorInfo;
							DataGridViewDisableButtonCell cell = gridrow.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
							cell.Enabled = false;
						}
						else
						{
							//不支持指令下发
							gridrow.Cells[COL_COMMAND_RESPONSE].Value = Resources.WinFormResource.NotSupportCommand;
							gridrow.Cells[COL_COMMAND_RESPONSE].ToolTipText = Resources.WinFormResource.NotSupportCommand;
							gridrow.Cells[COL_WORK_INFO].Value = errorInfo;
							DataGridViewDisableButtonCell cell = gridrow.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
							cell.Enabled = false;
						}
					}
				}
				// Each queued SMS carries the device ID so that later progress callbacks can find
				// the grid row.
				if (hasNoSupportError == true)
				{
					SerialPort.SMSStruct sms = new SerialPort.SMSStruct(deviceinfo.DeviceSIMNO, errorInfo);
					sms.DeviceID = deviceinfo.DeviceID;
					sendList.Add(sms);
				}
			}
			// If there is no sender or its port is closed, only a warning appears and the list is
			// not sent. The grid changes made above stay in place.
			if (Program.g_RT200Comm != null)
			{
				if (Program.g_RT200Comm.IsPortOpen == true)
				{
					// The list is passed on even if every device was unsupported and it is empty.
					Program.g_RT200Comm.beginBanchSMS(sendList);
				}
				else
				{
					Program.MessageBoxShow(Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				Program.MessageBoxShow(Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 添加单条短信
		/// </summary>
		/// <param name="sms"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void addSMSCommand(SerialPort.SMSStruct sms)
		{
			// Queues a single message with the same port checks as the batch path.
			if (Program.g_RT200Comm != null)
			{
				if (Program.g_RT200Comm.IsPortOpen == true)
				{
					Program.g_RT200Comm.AddSMS(sms);
				}
				else
				{
					Program.MessageBoxShow(Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName,
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else
			{
				Program.MessageBoxShow(Resources.WinFormResource.SeemsCOMPortNotOpen, Program.g_strTitleName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region 私用方法
		#region 在进程中显示相关信息
		/// <summary>
		/// Matches showNewInfoInProcess so that the method can hand itself to Invoke.
		/// </summary>
		delegate void DeleShowProcess(string trackerid, string info, bool enableretry, bool needretryinfo, string retrycmd, int retrytype);
		/// <summary>
		/// 在进程中显示相关信息
		/// </summary>
		/// <param name="trackerid"></param>
		/// <param name="info"></param>
		/// <param name="enableretry"></param>
		/// <param name="needretryinfo"></param>
		/// <param name="retrycmd">发送成功后为空</param>
		/// <param name="retrytype">发送成功后为空</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void showNewInfoInProcess(string trackerid, string info, bool enableretry, bool needretryinfo, string retrycmd, int retrytype)
		{
			// On the grid's thread the rows are updated directly. From any other thread the method
			// calls itself again through Invoke, which blocks the caller until the UI thread has
			// run it.
			if (grvTracker.InvokeRequired == false)
			{
				foreach (DataGridViewRow gridrow in this.grvTracker.Rows)
				{
					if (gridrow.Cells[COL_DEV_DEVICEID].Value.ToString() == trackerid)
					{
						gridrow.Cells[COL_COMMAND_RESPONSE].Value = info;
						gridrow.Cells[COL_COMMAND_RESPONSE].ToolTipText = info;
						DataGridViewDisableButtonCell cell = gridrow.Cells[COL_SEND_SMS] as DataGridViewDisableButtonCell;
						// A true enableretry re-enables the row's send button so the stored
						// command can be sent again.
						cell.Enabled = enableretry;
						if (needretryinfo == true)
						{
							// Only type 1 stores retrycmd as the row's command text, but
							// COL_WORK_TYPE is written whenever needretryinfo is true.
							if (retrytype == 1)//command
							{
								gridrow.Cells[COL_WORK_INFO].Value = retrycmd;
							}
							gridrow.Cells[COL_WORK_TYPE].Value = retrytype;
						}
					}
				}
				// Repaints the grid so that changes to the custom button cells become visible.
				grvTracker.Invalidate();
			}
			else
			{
				DeleShowProcess deleshow = new DeleShowProcess(this.showNewInfoInProcess);
				this.Invoke(deleshow, trackerid, info, enableretry, needretryinfo, retrycmd, retrytype);
			}
		}
		#endregion

		#region 显示图片序号
		delegate void DeleShowImageProgress(string imei, string imgname, int total, int currentindex);
		/// <summary>
		/// 显示图片序号
		/// </summary>
		/// <param name="imei"></param>
		/// <param name="imgname"></param>
		/// <param name="total"></param>
		/// <param name="currentindex"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void showImageProgress(string imei, string imgname, int total, int currentindex)
		{
			// Acts only when an image list window is registered for this IMEI. currentindex is
			// zero-based and is shown one-based, so index 0 of 5 displays as 1.
			if (this.InvokeRequired == false)
			{
				if (Program.g_FrmImageListDic.ContainsKey(imei) == true)
				{
					//Program.g_FrmImageListDic已经有该终端的图片列表窗口信息
					FrmImageList frmimglist = Program.g_FrmImageListDic[imei];
					frmimglist.changeProcess(imgname, total, currentindex + 1);
				}
			}
			else
			{
				DeleShowImageProgress deleshow = new DeleShowImageProgress(this.showImageProgress);
				this.Invoke(deleshow, imei, imgname, total, currentindex);
			}
		}
		#endregion

		/// <summary>
		/// 发送短信响应
		/// </summary>
		/// <param name="sms"></param>
		/// <param name="sentOK">true:发送成功，false:发送失败</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void sendSMSResponse(SerialPort.SMSStruct sms, bool sentOK)
		{
			//线程必须设置显示文化
			Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(Program.g_strLanguage);
			// On success the send button stays disabled and no retry data is written. On failure
			// the button is enabled and the message body is stored so the row can send it again.
			if (sentOK == true)
			{
				showNewInfoInProcess(sms.DeviceID, Resources.WinFormResource.SendSMSSuccess, false, false, "", 1);
			}
			else
			{
				//发送短信后修改命令发送状态
				//MT,$$gtvt001,1*AE
				//Command,当前参数
				showNewInfoInProcess(sms.DeviceID, Resources.WinFormResource.SendSMSFailed, true, true, sms.Body, 1);
			}
		}

		/// <summary>
		/// 开始发送短信
		/// </summary>
		/// <param name="sms"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void beginSendSMS(SerialPort.SMSStruct sms)
		{
			//发送短信后修改命令发送状态
			//MT,$$gtvt001,1*AE
			//Command,当前参数
			//线程必须设置显示文化
			Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(Program.g_strLanguage);
			// Shows the start of sending, stores the body as the row's command and keeps the send
			// button disabled while the message is in progress.
			showNewInfoInProcess(sms.DeviceID, Resources.WinFormResource.BeginSendSMS, false, true, sms.Body, 1);
		}
		/// <summary>
		/// 发送短信超时
		/// </summary>
		/// <param name="sms"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void sendSMSTimeout(SerialPort.SMSStruct sms)
		{
			//线程必须设置显示文化
			Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(Program.g_strLanguage);
			// A timeout is handled like a failure: the button is enabled again and the body is
			// stored for resending.
			showNewInfoInProcess(sms.DeviceID, Resources.WinFormResource.SendSMSTimeout, true, true, sms.Body, 1);
		}
		#region 批量发送短信
		delegate void DeleBanchSMS(List<SerialPort.SMSStruct> smsList);

		/// <summary>
		/// 批量发送短信
		/// </summary>
		/// <param name="smsList"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void invokeBanchSMS(List<SerialPort.SMSStruct> smsList)
		{
			//发送短信后修改命令发送状态
			//MT,$$gtvt001,1*AE
			//Command,当前参数
			DeleBanchSMS deleBanchSMS = new DeleBanchSMS(this.BanchSMS);
			// Always uses Invoke without checking InvokeRequired; called from the UI thread,
			// Control.Invoke just runs the delegate directly.
			this.Invoke(deleBanchSMS, smsList);
		}

		/// <summary>
		/// 批量发送短信
		/// </summary>
		/// <param name="smsList"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BanchSMS(List<SerialPort.SMSStruct> smsList)
		{
			// Marks every row that has a queued message as waiting; each row is compared with
			// every message in the list.
			foreach (DataGridViewRow gridrow in this.grvTracker.Rows)
			{
				string deviceID = gridrow.Cells[COL_DEV_DEVICEID].Value.ToString();
				foreach (SerialPort.SMSStruct sms in smsList)
				{
					if (sms.DeviceID == deviceID)
					{
						gridrow.Cells[COL_COMMAND_RESPONSE].Value = Resources.WinFormResource.WaitingForSendSMS;
						gridrow.Cells[COL_COMMAND_RESPONSE].ToolTipText = Resources.WinFormResource.WaitingForSendSMS;
					}
				}
			}
		}
		#endregion

		#region 添加TCP指令
		/// <summary>
		/// 添加GPRS命令
		/// </summary>
		/// <param name="gprscommand"></param>
		/// <param name="parameter"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void addTCPCommand(Sockets.EnumGTVTGPRSCommand gprscommand, byte[] parameter, string mt88command, byte[] mt88data)
		{
			// Gathers the ticked devices in the same way as the SMS path.
			List<string> idlist = new List<string>();
			foreach (DataGridViewRow rows in this.grvTracker.Rows)
			{
				if (Convert.ToBoolean((rows.Cells[COL_SELECT] as DataGridViewCheckBoxCell).EditedFormattedValue) == true)
				{
					idlist.Add(rows.Cells[COL_DEV_DEVICEID].Value.ToString());
				}
			}
			if (idlist.Count > 0)
			{
				string[] devArray = new string[idlist.Count];
				for (int i = 0; i < idlist.Count; ++i)
				{
					devArray[i] = idlist[i];
				}
				List<ClsDeviceInfo> deviceinfoList = Program.g_DataBase.getDeviceInfo(devArray);
				addTCPCommand(gprscommand, deviceinfoList, parameter, mt88command, mt88data);
			}
			else
			{
				Program.MessageBoxShow(Resources.WinFormResource.PlsSelectTrackerBeforeSendCommand, Program.g_strTitleName,
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 添加GPRS命令
		/// </summary>
		/// <param name="gprscommand"></param>
		/// <param name="parameter"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void addTCPCommand(Sockets.EnumGTVTGPRSCommand gprscommand, byte[] parameter, string mt88command, string mt88data)
		{
			// Encoding.ASCII turns any non-ASCII character in mt88data into '?' before the bytes
			// are passed on.
			addTCPCommand(gprscommand, parameter, mt88command, Encoding.ASCII.GetBytes(mt88data));
		}
		/// <summary>
		/// 添加GPRS命令
		/// </summary>
		/// <param name="gprscommand"></param>
		/// <param name="deviceinfoList"></param>
		/// <param name="parameter"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void addTCPCommand(Sockets.EnumGTVTGPRSCommand gprscommand, List<ClsDeviceInfo> deviceinfoList, byte[] parameter, string mt88command, string mt88data)
		{
			// Converts the text to ASCII bytes in the same way, for a device list the caller
			// already has.
			addTCPCommand(gprscommand, deviceinfoList, parameter, mt88command, Encoding.ASCII.GetBytes(mt88data));
		}
		/// <summary>
		/// 添加GPRS命令
		/// </summary>
		/// <param name="gprscommand"></param>
		/// <param name="imei"></param>
		/// <param name="parameter"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void addTCPCommand(Sockets.EnumGTVTGPRSCommand gprscommand, string imei, byte[] parameter, string mt88command, string mt88data)
		{
			// Looks up the single device by IMEI and sends the command through Program.g_frmMain
			// rather than through this instance.
			List<ClsDeviceInfo> deviceinfoList = new List<ClsDeviceInfo>();
			ClsDeviceInfo deviceinfo = Program.g_DataBase.getDeviceInfo(imei);
			deviceinfoList.Add(deviceinfo);
			Program.g_frmMain.addTCPCommand(gprscommand, deviceinfoList, parameter, mt88command, mt88data);
		}
		#endregion
		#endregion
	}
}
