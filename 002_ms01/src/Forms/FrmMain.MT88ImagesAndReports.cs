/*
 * Handles MT88 tracker traffic and report menus for the main form. Device callbacks may arrive off
 * the UI thread; each one re-enters itself through Invoke with its matching delegate and only does
 * work once InvokeRequired is false. Image callbacks share per-IMEI list windows kept in
 * Program.g_FrmImageListDic and persist changes through Program.g_DataBase. Response codes become
 * status text that goes to both the info report and the process view. Report menu items open
 * owned, non-modal windows, and the geofence button picks a map drawing tool from two alarm
 * checkboxes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DataStructure;

using DotSpatial.Controls;
using DotSpatial.Controls.Header;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

using VALREVIO.Forms;
using VALREVIO.Map;
using VALREVIO.Resources;
using VALREVIO.Service;
using VALREVIO.SerialPort;
using VALREVIO.Sockets;

using Newtonsoft.Json;



namespace VALREVIO.Forms {
    public partial class FrmMain : Form {

        /// <summary>
        /// Read with chkMT88InAlarm by butMT88DrawGeoFence_Click to choose which geofence alarm
        /// tool the map uses.
        /// </summary>
        private CheckBox chkMT88OutAlarm;

        private CheckBox chkMT88InAlarm;
        /// <summary>
        /// Holds at most one command-text editor. While this field is non-null,
        /// showChangeCommandTextForm reuses the existing window.
        /// </summary>
        public FrmChangeCommandText frmChangeCommandText;
        /// <summary>
        /// The Device argument is applied only when the form is first created. A later call for
        /// another device just activates the existing window and leaves its DeviceID unchanged.
        /// </summary>
        private void showChangeCommandTextForm(string Device) {
            if (frmChangeCommandText == null) {
                frmChangeCommandText = new FrmChangeCommandText();
                // The editor gets a back-reference to this main form before it is shown.
                frmChangeCommandText.main = this;
                frmChangeCommandText.DeviceID = Device;
                frmChangeCommandText.Show();
            }
            else {
                frmChangeCommandText.Activate();
            }
        }
        #region image received action

        /// <summary>
        /// Removes deleted image names for one device. The open list window for that IMEI is
        /// updated only if it exists, but the database rows are deleted in every case.
        /// </summary>
        public void imageDeleted(string imei, string[] filenames) {
            if (!InvokeRequired) {
                if (Program.g_FrmImageListDic.ContainsKey(imei)) {
                    FrmImageList frmImageList = Program.g_FrmImageListDic[imei];
                    frmImageList.deleteImages(filenames);
                }
                Program.g_DataBase.delImageList(imei, filenames);
            }
            else {
                // Invoke is synchronous, so the caller's thread waits until the UI thread has
                // finished both the window update and the database delete.
                DeleImageDeleted d = new DeleImageDeleted(imageDeleted);
                this.Invoke(d, new object[] { imei, filenames });
            }
        }
        #endregion
        #region response action
        /// <summary>
        /// Turns a device response into a readable message. Codes not listed in the switch leave
        /// info empty, so they produce no report line; the GPRS_ContinuePhoto check after the
        /// switch still runs for them.
        /// </summary>
        public void responseMT88Report(ClsSocketGTVT objSocket, string packageflag, string imei, string eventcode, string data, byte[] bufdata) {
            if (!InvokeRequired) {
                string info = "";
                switch (eventcode) {
                    case CommadResponseCode.GPRS_SetHeartBeat: info = CommandExpression.GPRS_SetHeartBeat + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetLogInterval: info = CommandExpression.SetIntervalCounter + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetVeerReport: info = CommandExpression.GPRS_SetVeerReport + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetTimeReport: info = CommandExpression.SetDistanceInverval + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetIPPort: info = CommandExpression.SetIPPort + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetDNSServerIP: info = CommandExpression.SetDNSServerIP + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetSecondeAPN: info = CommandExpression.SetSecondGPRS + CommandExpression.SetOK; break;
                    // Only the first comma-separated field is shown, labelled as the serial.
                    case CommadResponseCode.GPRS_GetSecondeDataOK: string[] dataitem = data.Split(',');
                        info = CommandExpression.ReadBuffer + "serial : " + dataitem[0]; break;
                    // The raw data is appended to the message and also passed to showSMSAuth with
                    // false.
                    case CommadResponseCode.SMS_ReadPhoneAndEventFlag: info = CommandExpression.GetAuthorizePhoneAndFlag + data;
                        showSMSAuth(imei, data, false);
                        break;
                    case CommadResponseCode.SMS_SetPhoneAndEventFlag: info = CommandExpression.SetAuthorizePhoneAndFlag + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetSMSEventFlag: info = CommandExpression.SetSMSEventFlag + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_DelSMSEventFlag: info = CommandExpression.DeleteSMSEventFlag + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetGeoFence: info = CommandExpression.SetGeoFence + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_DelGeoFence: info = CommandExpression.DeleteGeoFence + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetOverSpeed: info = CommandExpression.SetOverSpeed + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetTowAlert: info = CommandExpression.SetTowAlert + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetExtendedFunctions: info = CommandExpression.SetExtendedFunctions + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_GPSSleepMode: info = CommandExpression.SetGPSSleepMode + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_Sleepmode: info = CommandExpression.SetSleepMode + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetLogInternal: info = CommandExpression.GPRS_SetLogInterval + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetSMSZone: info = CommandExpression.SetSMSTimeZone + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetGPRSZone: info = CommandExpression.SetGPRSTimeZone + CommandExpression.SetOK; break;
                    case CommadResponseCode.SMS_SetHeader: info = CommandExpression.SetSMSCommnadHeader + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SetFlagforGPRS: info = CommandExpression.SetEventFlagforGPRS + CommandExpression.SetOK; break;
                    // The read result is passed to showGPRSAuth with false. The photo-flag read
                    // below uses the same method with true, so that third argument separates the
                    // two kinds of flag.
                    case CommadResponseCode.GPRS_GetFlagforGPRS: info = CommandExpression.GetEventFlagforGPRS + CommandExpression.SetOK;
                        showGPRSAuth(imei, data, false);
                        break;
                    case CommadResponseCode.GPRS_SetPhotoEventFlag: info = CommandExpression.SetPhotoEventFlag + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_GetPhotoEventFlag: info = CommandExpression.GetPhotoEventFlag + CommandExpression.SetOK;
                        showGPRSAuth(imei, data, true);
                        break;

                    case CommadResponseCode.GPRS_OutputControl: info = CommandExpression.Outputcontrol + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_SendSMS: info = CommandExpression.SendSMSFromGPRS + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_AppendSMSControl: info = CommandExpression.ProtocolControl + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_Message: info = CommandExpression.GPRS_Message + CommandExpression.SetOK; break;
                    // The data is expected as "imei,total,index", with a zero-based package index.
                    // Convert.ToInt32 throws on a non-numeric field, and fewer than three fields
                    // cause an index error.
                    case CommadResponseCode.GPRS_DataOK: string[] itemdata = data.Split(',');
                        string temimei = itemdata[0];//imei
                        int totalpackage = Convert.ToInt32(itemdata[1]);//总共多少包
                        int currentindex = Convert.ToInt32(itemdata[2]);//当前是第几包
                        // Worked example: total 5 and index 2 reports package 3 of 5. Index 4
                        // equals total minus one, so it reports ReadComplete instead.
                        if (currentindex < totalpackage - 1)
                            info = temimei + ":" + WinFormResource.Total + totalpackage + WinFormResource.Package + WinFormResource.Current + (currentindex + 1) + WinFormResource.Package;
                        else
                            info = WinFormResource.ReadComplete;
                        // Progress goes to a list window only if one is already open. The lookup
                        // uses the socket's imei, while the message and progress call also pass
                        // the IMEI parsed from the data.
                        if (Program.g_FrmImageListDic.ContainsKey(imei)) {
                            showImageProgress(imei, temimei, totalpackage, currentindex);
                        }
                        break;
                    // Same progress text as GPRS_DataOK but without an IMEI prefix. Here the data
                    // is "total,index", and the switch-scoped variables declared in the previous
                    // case are reused.
                    case CommadResponseCode.GPRS_GetImageName: string[] itemimg = data.Split(',');
                        totalpackage = Convert.ToInt32(itemimg[0]);//总共多少包
                        currentindex = Convert.ToInt32(itemimg[1]);//当前是第几包

                        if (currentindex < totalpackage - 1)
                            info = WinFormResource.Total + totalpackage + WinFormResource.Package + WinFormResource.Current + (currentindex + 1) + WinFormResource.Package;
                        else
                            info = WinFormResource.ReadComplete;
                        break;
                    case CommadResponseCode.GPRS_GetImageDelay: info = CommandExpression.DeletePicture + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_ContinuePhotoOK: info = CommandExpression.TakePhoto + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_GetFirmwareandSN: info = CommandExpression.ReadFirmwareandSN + " : " + data; break;
                    case CommadResponseCode.GPRS_GetGSMReset: info = CommandExpression.RebootGSM + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_GetGPSReset: info = CommandExpression.RebootGPS + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_Initialization: info = CommandExpression.Initialization + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_ChangePassword: info = CommandExpression.ChangePassword + CommandExpression.SetOK; break;
                    case CommadResponseCode.GPRS_EEPPassword: info = CommandExpression.PasswordInitialization + CommandExpression.SetOK; break;
                    // The raw bytes are shown as hyphen-separated hex pairs, for example 0A-FF-01.
                    case CommadResponseCode.GPRS_ReadEEP:
                        info = CommandExpression.ReadEEPData + ":" + BitConverter.ToString(bufdata);
                        break;
                }
                // Only a recognised code yields non-empty text, and that text is written to both
                // the info report and the process view.
                if (info.Length > 0) {
                    addInfoReport(info);
                    showNewInfoInProcess(imei, info, false, false, "", 0);

                }
                // This is checked outside the switch, so it adds a separate message for
                // GPRS_ContinuePhoto (not GPRS_ContinuePhotoOK). It fires only when the first
                // field equals the first-package flag.
                if (eventcode == CommadResponseCode.GPRS_ContinuePhoto) {
                    string[] items = data.Split(',');
                    string pkgflag = items[0];
                    if (pkgflag == Sockets.CommandType.PackageFirst) {
                        showNewInfoInProcess(imei, WinFormResource.LocationReturned, false, false, "", 0);
                    }
                }

            }
            else {
                // Re-enters this method on the UI thread with all six arguments in their original
                // order.
                DeleMT88Report d = new DeleMT88Report(responseMT88Report);
                this.Invoke(d, new object[] { objSocket, packageflag, imei, eventcode, data, bufdata });
            }
        }
        #endregion
        #region changecommand

        /// <summary>
        /// Both device-type radio buttons rebuild the command list whenever their checked state
        /// changes.
        /// </summary>
        private void radGTVT_CheckedChanged(object sender, EventArgs e) {
            changeCommandList();
        }

        private void radMVT_CheckedChanged(object sender, EventArgs e) {
            changeCommandList();
        }


        private void FrmMain_KeyPress(object sender, KeyPressEventArgs e) {

        }

        private void FrmMain_KeyDown(object sender, KeyEventArgs e) {
            // Modifiers must equal Control exactly, so Ctrl+Shift+B does not match.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.B) {
                IMLGMap map = new ClsSharpMap("");
            }
        }
        #endregion

        #region report

        private void mnuUserDefine_Click(object sender, EventArgs e) {
            // Opens the manager window on its user-defined page.
            ShowFrmManager(Program.g_frmManager.pagUserDefine);
        }


        private void butMT88DrawGeoFence_Click(object sender, EventArgs e) {
            // Only the in-alarm box checked gives the in-alarm tool, and only the out-alarm box
            // checked gives the out-alarm tool.
            if ((chkMT88InAlarm.Checked == true) && (chkMT88OutAlarm.Checked == false)) {
                Program.g_Map.changeTool(EnumToolType.Radius_GeoFence_InAlarm);
            }
            else if ((chkMT88InAlarm.Checked == false) && (chkMT88OutAlarm.Checked == true)) {
                Program.g_Map.changeTool(EnumToolType.Radius_GeoFence_OutAlarm);
            }
            else {
                // Reached when both boxes are checked and also when neither is, so both cases draw
                // a combined in/out alarm fence.
                Program.g_Map.changeTool(EnumToolType.Radius_GeoFence_InOutAlarm);
            }
        }

        private void mnuSpeedChart_Click(object sender, EventArgs e) {
            // Each click creates a new window owned by the main form, so repeated clicks open
            // extra copies. The report handlers below follow the same pattern.
            FrmSpeedChart f = new FrmSpeedChart();
            f.Show(this);
        }

        private void mnuParkingReport_Click(object sender, EventArgs e) {
            FrmParking f = new FrmParking();
            f.Show(this);
        }

        private void mnuJourneyReport_Click(object sender, EventArgs e) {
            FrmJourney f = new FrmJourney();
            f.Show(this);
        }

        private void mnuSpeedLineChart_Click(object sender, EventArgs e) {
            FrmSpeedUnderTime f = new FrmSpeedUnderTime();
            f.Show(this);
        }

        private void mnuUserDefineReport_Click(object sender, EventArgs e) {
            FrmCalculateUnderTime f = new FrmCalculateUnderTime();
            f.Show(this);
        }
        #endregion

        /// <summary>
        /// 图片列表
        /// </summary>
        #region image protocol

        public void gotImagesNames(string imagenames, string imei, string trackername) {
            // Loads an image-name list into the device's list window. If no window exists yet, one
            // is created and registered under the IMEI, so later progress and delete callbacks can
            // find it.
            if (!InvokeRequired) {

                FrmImageList frmImageListing;
                if (!Program.g_FrmImageListDic.ContainsKey(imei)) {
                    frmImageListing = new FrmImageList();
                    Program.g_FrmImageListDic.Add(imei, frmImageListing);
                }
                else {
                    frmImageListing = Program.g_FrmImageListDic[imei];
                }
                // A registered window that was hidden is shown again rather than replaced, so the
                // dictionary entry stays valid.
                if (!frmImageListing.Visible) {
                    frmImageListing.Show(this);
                }
                // The data is loaded after the window is visible, every time, even when the window
                // already existed.
                frmImageListing.iniData(imagenames, imei, trackername);

            }
            else {
                DeleGotImagesNames d = new DeleGotImagesNames(gotImagesNames);
                Invoke(d, new object[] { imagenames, imei, trackername });
            }
        }

        /// <summary>
        /// 图片接收完成
        /// </summary>
        /// <param name="picinfo"></param>
        /// <param name="imei"></param>
        /// <param name="trackername"></param>
        public void gotImage(ClsPictureCommandInfo picinfo, string imei, string trackername) {
            // Works out a capture time from the image file name, saves the image, then opens a
            // viewer for it.
            if (!InvokeRequired) {
                // A device name of "0" is replaced with "yyyyMMddHHmmss_1_0.jpg" built from the
                // current time. That name splits into four parts, so it falls through to
                // DateTime.Now below.
                if (picinfo.ImageName == "0") {
                    picinfo.ImageName = DateTime.Now.ToString("yyyyMMddHHmmss") + "_1_0.jpg";
                }
                DateTime d;

                int year = DateTime.Now.Year;
                // Splitting on '_' and '.' gives exactly two parts only for names like "stem.jpg".
                // The timestamp is parsed only when that stem has at least 10 characters.
                string[] itemsdata = picinfo.ImageName.Split('_', '.');
                if (itemsdata.Length == 2 && itemsdata[0].Length >= 10) {
                    try {
                        string secondstr = itemsdata[0];
                        if (secondstr.Length >= 12) {
                            // A stem of 12 or more characters is read as YYMMDDhhmmss and given a
                            // "20" century prefix. For example, stem "231105143000" becomes
                            // 2023-11-05 14:30:00.
                            string dtstr = "20" + secondstr.Substring(0, 2) + "-" + secondstr.Substring(2, 2) + "-" + secondstr.Substring(4, 2) + " " + secondstr.Substring(6, 2) + ":" + secondstr.Substring(8, 2) + ":" + secondstr.Substring(10, 2);
                            d = Convert.ToDateTime(dtstr);
                        }
                        else if (secondstr.Length >= 10) {

                            // A 10- or 11-character stem is read as MMDDhhmmss without a year.
                            int month = Convert.ToInt32(secondstr.Substring(0, 2));
                            // A month later than the current month is taken to be from last year.
                            // For example, month 11 received while it is currently month 2 uses
                            // the previous year.
                            if (month > DateTime.Now.Month) {
                                year--;
                            }

                            string dtstr = year + "-" + secondstr.Substring(0, 2) + "-" + secondstr.Substring(2, 2) + " " + secondstr.Substring(4, 2) + ":" + secondstr.Substring(6, 2) + ":" + secondstr.Substring(8, 2);
                            d = Convert.ToDateTime(dtstr);
                        }
                        else {
                            d = DateTime.Now;
                        }
                    }
                    catch (Exception ex) {
                        // Any parse failure falls back to the current time, such as a non-numeric
                        // month or an impossible date like month 13.
                        System.Diagnostics.Debug.WriteLine(ex.Message);
                        d = DateTime.Now;
                    }
                }
                else {
                    // Names that do not split into two parts, or whose stem is shorter than 10
                    // characters, also use the current time.
                    d = DateTime.Now;
                }
                // The image is saved before it is displayed, with an empty string and two zeros in
                // the remaining arguments.
                Program.g_DataBase.saveImage(picinfo.Buffer, imei, "", picinfo.ImageName, d, 0, 0);

                // Each received image opens its own viewer window rather than reusing an existing
                // one.
                FrmImage frmimage = new FrmImage();
                frmimage.Show(this);
                frmimage.ShowImage(picinfo, imei, trackername);
            }
            else {
                // Marshals back to the UI thread, so the parsing, saving and viewer creation all
                // run there.
                DeleImageUploadFinished d = new DeleImageUploadFinished(gotImage);
                Invoke(d, new object[] { picinfo, imei, trackername });
            }
        }


        #endregion

        private void mnuPhotoReport_Click(object sender, EventArgs e) {
            // Opens a new owned photo report window on each click.
            FrmImageReport f = new FrmImageReport();
            f.Show(this);
        }

        private void test1ToolStripMenuItem_Click(object sender, EventArgs e) {

        }
        private void test() {
            // Looks up a GSM base-station location through BaseIDToLocation. The returned info is
            // held only in a local variable.
            ClsGSMLocationInfo gsmlocation = BaseIDToLocation.getGSMLocationInfo("YOUR_API_KEY");

        }

        private void tabStatusAlarmReport_Leave(object sender, EventArgs e) {

        }


    }
}
