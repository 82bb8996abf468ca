/*
 * Handles several parts of the main window's user interface: geofence input toggling, hiding the
 * window to the tray and reopening it, and saving or loading the set of ticked trackers. It also
 * checks for a newer version online, opens map and realtime tracking windows, and shows
 * authorization windows. Dialogs are bracketed by setting Program.g_bolHasModalForm to true and
 * back to false afterwards. Methods that map or device code may call from another thread re-invoke
 * themselves on the UI thread through delegates before touching controls. Tracking and
 * authorization windows are reused through tables and dictionaries held on Program, keyed by
 * tracker ID or IMEI.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALREVIO;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using VALREVIO.Map;
using DataStructure;
using VALREVIO.SerialPort;
using VALREVIO.Forms;
using Galvovo;
using Galvovo.WebServer;

namespace VALREVIO.Forms
{
    public partial class FrmMain : Form
    {




        /// <summary>
        /// Switches the whole rectangle geofence input group together: checked disables the in/out
        /// alarm choice, both corner coordinate boxes, their hemisphere combos and the map-draw
        /// button, and unchecked re-enables the same set. The circle geofence controls are not
        /// touched here.
        /// </summary>
        private void chkTurnOffGeoFence_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTurnOffGeoFence.Checked)
            {
                radInAlarm.Enabled = false;
                radOutAlarm.Enabled = false;
                txtLowerLeftX.Enabled = false;
                txtLowerLeftY.Enabled = false;
                txtUpperRightX.Enabled = false;
                txtUpperRightY.Enabled = false;
                cmbLowerLeftEW.Enabled = false;
                cmbLowerLeftNS.Enabled = false;
                cmbUpperRightEW.Enabled = false;
                cmbUpperRightNS.Enabled = false;
                butDrawGeoFenceOnMap.Enabled = false;
            }
            else
            {
                radInAlarm.Enabled = true;
                radOutAlarm.Enabled = true;
                txtLowerLeftX.Enabled = true;
                txtLowerLeftY.Enabled = true;
                txtUpperRightX.Enabled = true;
                txtUpperRightY.Enabled = true;
                cmbLowerLeftEW.Enabled = true;
                cmbLowerLeftNS.Enabled = true;
                cmbUpperRightEW.Enabled = true;
                cmbUpperRightNS.Enabled = true;
                butDrawGeoFenceOnMap.Enabled = true;
            }

        }

        /// <summary>
        /// Stretches the command list panel and the four parameter panels to the flow layout
        /// panel's width whenever it resizes.
        /// </summary>
        private void flowLayoutPanel1_Resize(object sender, EventArgs e)
        {
            panCommandList.Width = flowLayoutPanel1.Width;
            panParam1.Width = flowLayoutPanel1.Width;
            panParam2.Width = flowLayoutPanel1.Width;
            panParam3.Width = flowLayoutPanel1.Width;
            panParam4.Width = flowLayoutPanel1.Width;
        }//end of flowLayoutPanel1_Resize

        /// <summary>
        /// Unless Program.g_bolTrayIconNoNeedAskAgain is set, a confirmation dialog runs first and
        /// the window is hidden only when it returns OK. Cancelling it leaves the window visible
        /// and the tray icon hidden.
        /// </summary>
        private void mnuTrayIcon_Click(object sender, EventArgs e)
        {

          if (!Program.g_bolTrayIconNoNeedAskAgain)
          {
              FrmBeforeTrayIcon frmbeforetrayicon = new FrmBeforeTrayIcon();
              Program.g_bolHasModalForm = true;
              if (frmbeforetrayicon.ShowDialog() == DialogResult.OK)
              {
                  this.Hide();
                  notifyIcon1.Visible = true;
              }
              Program.g_bolHasModalForm = false;
          }
          else
          {
              this.Hide();
              notifyIcon1.Visible = true;
          }//end of if else
        }

        /// <summary>
        /// When a reopen password is required, the typed text goes through Program.MD5 with length
        /// 32 and must equal the logged-in user's stored PasswordMD5 exactly. Only a match hides
        /// the tray icon and shows the form again. A mismatch shows a warning and leaves the window
        /// hidden, and cancelling the dialog does nothing.
        /// </summary>
        private void mnuOpenSystem_Click(object sender, EventArgs e)
        {

          if (Program.g_bolTrayIconReopenNeedPassword)
          {
              FrmReopenMainWindow frmreopenmainwindow = new FrmReopenMainWindow();
              Program.g_bolHasModalForm = true;
              if (frmreopenmainwindow.ShowDialog() == DialogResult.OK)
              {
                  if (Program.MD5(frmreopenmainwindow.txtPassword.Text, 32) == Program.g_LoginUser.PasswordMD5)
                  {
                      notifyIcon1.Visible = false;
                      this.Visible = true;
                  }
                  else
                  {
                      Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.PasswordWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }//end of if else
              }//end of if
              Program.g_bolHasModalForm = false;
          }
          else
          {
              notifyIcon1.Visible = false;
              this.Visible = true;
          }//end of if else
        }

        /// <summary>
        /// RefreshEdit pushes the new value into a checkbox that is currently in edit mode, which
        /// would otherwise keep showing its old state. Invalidate then repaints every row.
        /// </summary>
        private void butSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grvTracker.Rows)
            {
                DataGridViewCheckBoxCell dgvcb = dr.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                dgvcb.Value = true;
            }//end of foreach
            grvTracker.RefreshEdit();
            grvTracker.Invalidate();
        }


        /// <summary>
        /// Mirror of butSelectAll_Click, clearing the select column in every row instead of ticking
        /// it.
        /// </summary>
        private void butDisSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in grvTracker.Rows)
            {
                DataGridViewCheckBoxCell dgvcb = dr.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                dgvcb.Value = false;
            }//end of foreach
            grvTracker.RefreshEdit();
            grvTracker.Invalidate();
        }

        private void butRefreshList_Click(object sender, EventArgs e)
        {
            RefreshDeviceList();
        }

        /// <summary>
        /// Writes the device IDs of ticked tracker rows as one line joined by '|'. For example,
        /// ticked rows with IDs 1001 and 1003 give "1001|1003". With no ticked rows the file is
        /// created empty.
        /// </summary>
        private void butSaveSelection_Click(object sender, EventArgs e)
        {
            Program.g_bolHasModalForm = true;
            SaveFileDialog saveF = new SaveFileDialog();
            saveF.Filter = VALREVIO.Resources.WinFormResource.SelectionFile + "(*.txt) |*.txt";
            saveF.Title = VALREVIO.Resources.WinFormResource.SaveSelectionFile;
            saveF.InitialDirectory = Application.StartupPath + "/Selection";
            saveF.ShowDialog();
            // The loop reads EditedFormattedValue rather than Value, so a checkbox the user has
            // just clicked but not yet committed is still counted as ticked.
            grvTracker.RefreshEdit();
            // A cancelled dialog leaves FileName empty, so no file is written, but the modal flag
            // is still cleared below.
            if (saveF.FileName != "")
            {
                FileInfo fi = new FileInfo(saveF.FileName);
                TextWriter tw = fi.CreateText();
                string strName = "";
                foreach (DataGridViewRow dr in grvTracker.Rows)
                {
                    string strID = dr.Cells[COL_DEV_DEVICEID].Value.ToString();
                    DataGridViewCheckBoxCell dgvcb = dr.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                    if (Convert.ToBoolean(dgvcb.EditedFormattedValue))
                    {
                        if (strName.Length == 0)
                        {
                            strName += strID;
                        }
                        else
                        {
                            strName += "|" + strID;
                        }//end of if else
                    }//end of if
                }//end of foreach

                tw.Write(strName);
                tw.Close();
            }//end of if
            Program.g_bolHasModalForm = false;
        }

        /// <summary>
        /// Reverse of butSaveSelection_Click: reads the whole file, splits it on '|' and ticks
        /// exactly those rows whose device ID equals one of the pieces. IDs in the file that match
        /// no row are ignored. Matching is exact string equality, so any whitespace left in a piece
        /// stops it matching.
        /// </summary>
        private void butLoadSelection_Click(object sender, EventArgs e)
        {
            Program.g_bolHasModalForm = true;
            OpenFileDialog openF = new OpenFileDialog();
            openF.Filter = VALREVIO.Resources.WinFormResource.SelectionFile + "(*.txt) |*.txt";
            openF.Title = VALREVIO.Resources.WinFormResource.LoadSelectionFile;
            openF.InitialDirectory = Application.StartupPath + "/Selection";
            openF.ShowDialog();
            if (openF.FileName != "")
            {
                FileInfo fi = new FileInfo(openF.FileName);
                TextReader tr = fi.OpenText();
                string strName = tr.ReadToEnd();
                string[] str = strName.Split('|');
                foreach (DataGridViewRow dr in grvTracker.Rows)
                {
                    string strID = dr.Cells[COL_DEV_DEVICEID].Value.ToString();
                    DataGridViewCheckBoxCell dgvcb = dr.Cells[COL_SELECT] as DataGridViewCheckBoxCell;
                    // Each row is cleared before the scan, so a row whose ID is not in the file
                    // ends unticked even if it was ticked before loading.
                    dgvcb.Value = false;
                    for (int i = 0; i < str.Length; i++)
                    {
                        if (strID == str[i])
                        {
                            dgvcb.Value = true;
                        }//end of if
                    }//end of for
                }//end of foreach
                grvTracker.RefreshEdit();
                grvTracker.Invalidate();
                tr.Close();
            }//end of if
            Program.g_bolHasModalForm = false;
        }


        #region OnlineUpgrade(bool inOldTellUs)
        private void OnlineUpgrade(bool inOldTellUs)
        {
            // StartUpgrade runs before the try block, so an exception from it is not caught by the
            // handler below.
            UpgradeOnlineUpgrade onlineUpgrade = new UpgradeOnlineUpgrade();
            onlineUpgrade.StartUpgrade();
            // A failure inside, such as an unreachable service or a version string that Version
            // cannot parse, is only written to debug output; the user sees no message.
            try
            {
                // 系统版本信息
                string clientVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                MSUpgradeService.Service1 websource = new MSUpgradeService.Service1();
                string serverVersion = websource.GetLastSoftwareVersion();

                if (new Version(serverVersion).CompareTo(new Version(clientVersion)) > 0)
                {
                    if (MessageBox.Show(VALREVIO.Resources.MSUpgradeResources.NewVersionComming + Environment.NewLine + "Current Version:" + clientVersion + Environment.NewLine + "New Version:" + serverVersion + Environment.NewLine + Program.g_strTitleName + VALREVIO.Resources.MSUpgradeResources.ProcessClose, VALREVIO.Resources.MSUpgradeResources.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // If Updater.exe is not in the startup folder, answering Yes has no
                        // further effect.
                        if (File.Exists(Application.StartupPath + "/Updater.exe"))
                        {
                            Process p = new Process();

                            ProcessStartInfo psInfo = new ProcessStartInfo(Application.StartupPath + "/Updater.exe");
                            if (inOldTellUs)
                            {
                                psInfo.Arguments = " /AutoCheck" + clientVersion;
                            }
                            else
                            {
                                psInfo.Arguments = " /M" + clientVersion;
                            }//end of if else
                            psInfo.UseShellExecute = true;
                            p.StartInfo = psInfo;
                            p.Start();
                        }//end of if
                    }//end of if
                }
                else
                {
                    if (!inOldTellUs)
                    {
                        MessageBox.Show(VALREVIO.Resources.MSUpgradeResources.YouHaveNewestVersion, VALREVIO.Resources.MSUpgradeResources.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }//end of if
                }//end of if else
            }
            catch (Exception ee)
            {
                Debug.WriteLine(ee.Message);
            }//end of try...catch
        }//end of OnlineUpgrade(bool inOldTellUs)
        #endregion


        /// <summary>
        /// The manual menu check passes false, so an up-to-date result is reported to the user and
        /// Updater.exe receives the /M switch.
        /// </summary>
        private void mnuOnlineUpgrade_Click(object sender, EventArgs e)
        {
            OnlineUpgrade(false);
        }

        /// <summary>
        /// Opens a map window for the alarm rows selected in grvAlarm. A selection of 1 to 499 rows
        /// proceeds, 500 or more shows a warning, and an empty selection does nothing. Device
        /// records for all the alarms' tracker IDs are fetched in one database call and then paired
        /// with the alarms.
        /// </summary>
        private void showAlarmOnMap()
        {
            List<ClsAlarmInfo> alL = getAlarmInfoFromDataGridView();
            if (alL.Count > 0)
            {
                if (alL.Count < 500)
                {
                    string[] strID = new string[alL.Count];
                    for (int i = 0; i < alL.Count; i++)
                    {
                        strID[i] = alL[i].TrackerId;
                    }//end of for

                    List<ClsDeviceInfo> DevL = Program.g_DataBase.getDeviceInfo(strID);
                    List<ClsDeviceInfo> deviceInfoAL = new List<ClsDeviceInfo>();
                    // For each alarm, the first device with the same ID is appended, so two alarms
                    // from one tracker add that device twice. An alarm whose tracker has no record
                    // adds nothing, and in that case deviceInfoAL is shorter than alL and their
                    // indexes no longer correspond.
                    foreach (ClsAlarmInfo alarmInfo in alL)
                    {
                        foreach (ClsDeviceInfo deviceInfo in DevL)
                        {
                            if (deviceInfo.DeviceID == alarmInfo.TrackerId)
                            {
                                deviceInfoAL.Add(deviceInfo);
                                break;
                            }//end of if
                        }//end of foreach
                    }//end of foreach

                    FrmAlarmMap frmAlarmMap = new FrmAlarmMap();
                    frmAlarmMap.AlarmInfoAL = alL;
                    frmAlarmMap.DeviceInfoAL = deviceInfoAL;
                    // Shown modeless with the main form as owner, so several alarm maps can be
                    // open at once.
                    frmAlarmMap.Show(Program.g_frmMain);
                }
                else
                {
                    Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.AlarmInfoToManyToShowOnMap, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }//end of if else
            }//end of if
        }//end of showAlarmOnMap


        /// <summary>
        /// Builds alarm objects from the selected rows of grvAlarm by fixed column positions.
        /// Column 0 holds the tracker ID and column 1 the alarm text, mapped through
        /// Program.getAlarmTypeFromAlarmString. Columns 2 and 3 are the GPS and received times, 4
        /// is an optional location, and 6 to 9 are the valid flag, latitude, longitude and speed;
        /// column 5 is not read. Reordering the grid's columns requires changing these indexes.
        /// </summary>
        private List<ClsAlarmInfo> getAlarmInfoFromDataGridView()
        {
            List<ClsAlarmInfo> alarmInfoAL = new List<ClsAlarmInfo>();
            foreach (DataGridViewRow dgvr in grvAlarm.SelectedRows)
            {
                // Skips the grid's placeholder row for new entries, which holds no alarm.
                if (!dgvr.IsNewRow)
                {
                    ClsAlarmInfo alarmInfo = new ClsAlarmInfo();
                    alarmInfo.TrackerId = dgvr.Cells[0].Value.ToString();
                    alarmInfo.DeviceState.Alarm = Program.getAlarmTypeFromAlarmString(dgvr.Cells[1].Value.ToString());
                    alarmInfo.GPSInfo = new ClsGPSInfo();
                    // ToUniversalTime treats a converted time whose kind is unspecified as local
                    // time, so grid times are assumed to be in the machine's local zone.
                    alarmInfo.GPSInfo.GPSTime = Convert.ToDateTime(dgvr.Cells[2].Value).ToUniversalTime();
                    alarmInfo.GPSInfo.ReceivedTime = Convert.ToDateTime(dgvr.Cells[3].Value).ToUniversalTime();
                    // Only the location cell is checked for null. Convert turns a null in columns
                    // 6 to 9 into false or 0, while columns 0 and 1 call ToString and need a
                    // value.
                    if (dgvr.Cells[4].Value != null)
                    {
                        alarmInfo.Location = dgvr.Cells[4].Value.ToString();
                    }//end of if
                    alarmInfo.GPSInfo.GPSValid = Convert.ToBoolean(dgvr.Cells[6].Value);
                    alarmInfo.GPSInfo.Latitude = Convert.ToDouble(dgvr.Cells[7].Value);
                    alarmInfo.GPSInfo.Longitude = Convert.ToDouble(dgvr.Cells[8].Value);
                    alarmInfo.GPSInfo.Speed = Convert.ToDouble(dgvr.Cells[9].Value);
                    alarmInfoAL.Add(alarmInfo);
                }//end of if
            }//end of foreach
            return alarmInfoAL;
        }//end of getAlarmInfoFromDataGridView

        /// <summary>
        /// Double-clicking the alarm grid and the map menu item below both open the same alarm map
        /// for the current selection.
        /// </summary>
        private void grvAlarm_DoubleClick(object sender, EventArgs e)
        {
            showAlarmOnMap();


        }

        private void mnuShowAlarmOnMap_Click(object sender, EventArgs e)
        {
            showAlarmOnMap();
        }

        /// <summary>
        /// A circle geofence result may arrive from a thread other than the UI thread. In that case
        /// the method re-invokes itself through DeleCirclGeoFence on numCenterX's thread and sets
        /// the values there. Longitude goes to the X box and latitude to the Y box. Setting a
        /// NumericUpDown value outside its Minimum and Maximum throws, so the controls' ranges must
        /// cover whatever the map can send.
        /// </summary>
        public void DrawCircleGeoFenceCallBack(double lat, double lng, int radius)
        {
            if (numCenterX.InvokeRequired)
            {
                DeleCirclGeoFence d = new DeleCirclGeoFence(DrawCircleGeoFenceCallBack);
                numCenterX.Invoke(d, new object[] { lat, lng, radius });
            }
            else
            {
                numCenterX.Value = Convert.ToDecimal(lng);
                numCenterY.Value = Convert.ToDecimal(lat);
                numRadius.Value = Convert.ToDecimal(radius);
            }//end of if else
        }//end of DrawCircleGeoFenceCallBack

        //坐标转换
        public void DrawGeoFenceCallBack(double xmin, double ymin, double xmax, double ymax)
        {
            // Rectangle counterpart of DrawCircleGeoFenceCallBack, marshalled the same way. Each
            // corner is converted by ClsGPSTrans.LongiLatiToGPS into coordinate text plus
            // hemisphere letters. Combo index 0 is chosen for "E" or "N", and index 1 for any
            // other letter.
            if (txtLowerLeftX.InvokeRequired)
            {
                DeleGeoFence d = new DeleGeoFence(DrawGeoFenceCallBack);
                txtLowerLeftX.Invoke(d, new object[] { xmin, ymin, xmax, ymax });
            }
            else
            {
                string strX, strY, strNS, strEW;
                ClsGPSTrans.LongiLatiToGPS(xmin, ymin, out strX, out strY, out strNS, out strEW);
                txtLowerLeftX.Text = strX;
                txtLowerLeftY.Text = strY;
                if (strEW == "E")
                {
                    cmbLowerLeftEW.SelectedIndex = 0;
                }
                else
                {
                    cmbLowerLeftEW.SelectedIndex = 1;
                }//坐下角
                if (strNS == "N")
                {
                    cmbLowerLeftNS.SelectedIndex = 0;
                }
                else
                {
                    cmbLowerLeftNS.SelectedIndex = 1;
                }//坐下角
                // The same out variables are reused for the upper-right corner, so the lower-left
                // values must be copied into the controls before this second conversion.
                ClsGPSTrans.LongiLatiToGPS(xmax, ymax, out strX, out strY, out strNS, out strEW);
                txtUpperRightX.Text = strX;
                txtUpperRightY.Text = strY;
                if (strEW == "E")
                {
                    cmbUpperRightEW.SelectedIndex = 0;
                }
                else
                {
                    cmbUpperRightEW.SelectedIndex = 1;
                }//右上角
                if (strNS == "N")
                {
                    cmbUpperRightNS.SelectedIndex = 0;
                }
                else
                {
                    cmbUpperRightNS.SelectedIndex = 1;
                }//右上角
            }//end of if else
        }//end of DrawGeoFenceCallBack



        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }



        /// <summary>
        /// Switches the map into geofence drawing mode. The out-alarm tool is chosen only when
        /// radOutAlarm is checked; any other state, including neither button checked, selects the
        /// in-alarm tool.
        /// </summary>
        private void butDrawGeoFenceOnMap_Click(object sender, EventArgs e)
        {
            if (radOutAlarm.Checked)
            {
                Program.g_Map.changeTool(EnumToolType.GeoFence_OutAlarm);
            }
            else
            {
                Program.g_Map.changeTool(EnumToolType.GeoFence_InAlarm);
            }//end of if else
        }

        /// <summary>
        /// Opens realtime tracking for the first selected tracker row only. If
        /// Program.g_frmRealtimeHT already holds a window for that ID, it is shown and restored
        /// from minimized. Otherwise a new window is created with the ID and the device name read
        /// from the database.
        /// </summary>
        private void realTimeTracking()
        {
            if (grvTracker.SelectedRows.Count > 0)
            {
                string trackerID = grvTracker.SelectedRows[0].Cells[COL_DEV_DEVICEID].Value.ToString();
                if (Program.g_frmRealtimeHT.Contains(trackerID))
                {
                    FrmRealTimeTrack frmRealTimeTrack1 = Program.g_frmRealtimeHT[trackerID] as FrmRealTimeTrack;
                    frmRealTimeTrack1.Show();
                    frmRealTimeTrack1.WindowState = FormWindowState.Normal;
                }
                else
                {
                    FrmRealTimeTrack frmRealTimeTrack = new FrmRealTimeTrack();
                    frmRealTimeTrack.TrackerID = trackerID;
                    string trackerName = Program.g_DataBase.getDeviceInfo(trackerID).DeviceName;
                    frmRealTimeTrack.TrackerName = trackerName;
                    frmRealTimeTrack.Show(this);
                }//end of iif else
            }//end of if
        }//end of realTimeTracking

        private void mnuRealtimeTracking_Click(object sender, EventArgs e)
        {
            realTimeTracking();
        }

        private void testToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void butRealtime_Click(object sender, EventArgs e)
        {
            realTimeTracking();
        }

        /// <summary>
        /// Feeds a fixed sample message into Program.SMSComming as though it had arrived,
        /// exercising the incoming SMS path; test2ToolStripMenuItem_Click does the same.
        /// </summary>
        private void testToolStripMenuItem_Click_2(object sender, EventArgs e)
        {
            SMSStruct sms = new SMSStruct("CMT","120531053232_3532021234567940_04166596820_Interval,500#");
            Program.SMSComming(sms);
        }//end of testToolStripMenuItem_Click_2

        private void test2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SMSStruct sms = new SMSStruct("CMT", "120531053232_3532021234567940_04166596820_Interval,500#");
            Program.SMSComming(sms);
        }//end of test2ToolStripMenuItem_Click

        /// <summary>
        /// e.Modifiers must equal Control alone, so none of these shortcuts fire while Shift or Alt
        /// is also held.
        /// </summary>
        private void tabStatusAlarmReport_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.Modifiers == Keys.Control && e.KeyCode == Keys.F) //ctrl+f open link
            {
                Program.createOrOpenNetworkLinkKML();
            }//end of if
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.G) //ctrl+g
            {
            }//end of if

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.H) //ctrl+h
            {
                // Each Ctrl+H opens a new command-text window; existing ones are not reused.
                FrmChangeCommandText frm = new FrmChangeCommandText();
                frm.Show();
            }//end of if
        }//end of tabStatusAlarmReport_KeyUp

        /// <summary>
        /// Signature shared by showSMSAuth and the three-argument showGPRSAuth, so either can
        /// re-invoke itself on the UI thread.
        /// </summary>
        private delegate void DeleShowAuth(string imei,string data,bool isPhotoAuth);

        /// <summary>
        /// Keeps one SMS authorization window per IMEI in Program.g_FrmSMSAuthDic. A repeat call
        /// for the same IMEI loads the new data into the existing window instead of opening another
        /// one. The isPhotoAuth argument does not change what this method does.
        /// </summary>
        private void showSMSAuth(string imei, string data,bool isPhotoAuth)
        {
            if (this.InvokeRequired)
            {
                DeleShowAuth d = new DeleShowAuth(showSMSAuth);
                this.Invoke(d, new object[] { imei,data,false});
            }
            else
            {
                FrmSMSAuth frmSMSauth;
                if (Program.g_FrmSMSAuthDic.ContainsKey(imei))
                {
                    frmSMSauth = Program.g_FrmSMSAuthDic[imei];
                }
                else
                {
                    frmSMSauth = new FrmSMSAuth();
                    frmSMSauth.Show(this);
                    Program.g_FrmSMSAuthDic.Add(imei, frmSMSauth);
                }//end of iif else

                frmSMSauth.initNumberConfigInfoToDataGridView(imei, data);

            }//end of if else
        }//end of showSMSAuth

        /// <summary>
        /// A single shared GPRS authorization window lives in Program.g_frmGPRSAuth and is created
        /// on first use with isPhotoAuth false. It is centered and shown only when not already
        /// visible, and each such showing appends the "all selected" text to its current title.
        /// </summary>
        private void showGPRSAuth()
        {
            if(Program.g_frmGPRSAuth == null)
            {
                Program.g_frmGPRSAuth = new FrmGPRSAuth();
                Program.g_frmGPRSAuth.isPhotoAuth  = false; 
            }//end of if

            if(!Program.g_frmGPRSAuth.Visible )
            {
                Program.g_frmGPRSAuth.StartPosition = FormStartPosition.CenterScreen;
                Program.g_frmGPRSAuth.Show(this);
               Program.g_frmGPRSAuth.Text += " " + VALREVIO.Resources.WinFormResource.AllSelected + ".";
            }//end of if            
        }//end of function showGPRSAuth

        /// <summary>
        /// Photo counterpart of showGPRSAuth: the same FrmGPRSAuth class with isPhotoAuth true,
        /// kept in Program.g_frmPhotoAuth. Its title is set to the photo text before the suffix is
        /// added, so each showing starts from the same title.
        /// </summary>
        private void showPhotoAuth()
        {
            if(Program.g_frmPhotoAuth == null)
            {
                Program.g_frmPhotoAuth = new FrmGPRSAuth();
                Program.g_frmPhotoAuth.isPhotoAuth = true;
            }//end of if


            if(!Program.g_frmPhotoAuth.Visible )
            {
                Program.g_frmPhotoAuth.StartPosition = FormStartPosition.CenterScreen;
                Program.g_frmPhotoAuth.Show(this);
                Program.g_frmPhotoAuth.Text = VALREVIO.Resources.WinFormResource.PhotoAuth;
                Program.g_frmPhotoAuth.Text += " " + VALREVIO.Resources.WinFormResource.AllSelected + ".";
            }//end of if                 
        }//end of showPhotoAuth

        /// <summary>
        /// Per-IMEI overload: isPhotoAuth chooses which dictionary holds the window,
        /// g_FrmGPRSAuthDic or g_FrmPhotoAuthDic, and is passed on to
        /// initNumberConfigInfoToDataGridView. One IMEI can therefore have a GPRS window and a
        /// photo window open at the same time. The marshalled call forwards the original flag
        /// unchanged.
        /// </summary>
        private void showGPRSAuth(string imei, string data, bool isPhotoAuth)
        {
            if (this.InvokeRequired)
            {
                DeleShowAuth d = new DeleShowAuth(showGPRSAuth);
                this.Invoke(d, new object[] { imei, data, isPhotoAuth });
            }
            else
            {
                FrmGPRSAuth frmGPRSauth;
                if (!isPhotoAuth)
                {
                    if (Program.g_FrmGPRSAuthDic.ContainsKey(imei))
                    {
                        frmGPRSauth = Program.g_FrmGPRSAuthDic[imei];
                    }
                    else
                    {
                        frmGPRSauth = new FrmGPRSAuth();
                        frmGPRSauth.Show(this);
                        Program.g_FrmGPRSAuthDic.Add(imei, frmGPRSauth);
                    }//end of iif else

                    frmGPRSauth.initNumberConfigInfoToDataGridView(imei, data, false);
                }//end of if
                else
                {
                    if (Program.g_FrmPhotoAuthDic.ContainsKey(imei))
                    {
                        frmGPRSauth = Program.g_FrmPhotoAuthDic[imei];
                    }
                    else
                    {
                        frmGPRSauth = new FrmGPRSAuth();
                        // Only photo windows get a title set here; new GPRS windows keep the
                        // form's default title.
                        frmGPRSauth.Text = VALREVIO.Resources.WinFormResource.PhotoAuth;
                        frmGPRSauth.Show(this);
                        Program.g_FrmPhotoAuthDic.Add(imei, frmGPRSauth);
                    }//end of iif else
                    frmGPRSauth.initNumberConfigInfoToDataGridView(imei, data, true);
                }//end of if else


            }//end of if else
        }//end of showGPRSAuth


    }//end of class
}//end of namespace
