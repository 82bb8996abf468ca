using System;

namespace EncodedStrings
{
    /// <summary>
    /// The string table behind the encoded string ids of FrmMain's designer and FrmCalculateUnderTime: an id is the offset
    /// of its entry in the table, and an entry takes 2*length+4 bytes, so each run lists the strings in order from its first id.
    /// </summary>
    internal static class DesignerStrings
    {
        /// <summary>
        /// Paired by position with Tables: FirstIds[i] is the id of the first string in Tables[i].
        /// Keep the two arrays the same length and in the same order.
        /// </summary>
        private static readonly int[] FirstIds = { 7094, 225534 };

        /// <summary>
        /// An entry's id depends on every string before it in its run. Inserting, removing or
        /// changing the length of one string shifts the id of every later entry in that run, so
        /// designer code would get the wrong text or an exception. Repeated strings such as
        /// "Microsoft Sans Serif" are separate entries with separate ids.
        /// </summary>
        private static readonly string[][] Tables =
        {
            new[]
            {
                "Microsoft Sans Serif", "StatusStrip1", "StatusStrip1", "lblLatLngCap", "Lat/Long:", "lblLatLng", "0,0",
                "ToolStripStatusLabel2", "Ready", "lblStateCap", "Communication State:", "lblCOMPortCap", "COM Port:",
                "lblCOMPort", "Closed", "lblGPRSPortCap", "GPRS Port:", "lblGPRSPort", "Stop", "CurrentObject",
                "Microsoft Sans Serif", "MenuStrip1", "MenuStrip1", "mnuSystem", "System(&S)", "mnuChangePassword",
                "Change Password", "tsp1", "mnuTrayIcon", "Minimize To Tray", "tsp2", "mnuChangeSkin", "Change Skin",
                "mnuBlueSkin", "Blue", "mnuGreenSkin", "Green", "mnuBlackSkin", "Black", "mnuNoSkin", "No Skin", "tsp3",
                "mnuQuit", "Quit", "mnuManager", "Manager(&M)", "mnuDeviceManager", "Device", "mnuLoginUserManager",
                "User", "mnuCommunicationManager", "Communication", "mnuUserDefine", "User Define", "mnuOptionManager",
                "Options", "mnuView", "View(&V)", "mnuViewStatusPanel", "Show Status Panel", "mnuViewControlPanel",
                "Show Control Panel", "mnuViewHistoryTrack", "History Track", "mnuEventQuery", "Event Query",
                "toolStripMenuItem1", "mnuViewSMSRecord", "View SMS Record", "mnuSpeedChart", "Speed Chart (Bar Chart)",
                "mnuSpeedLineChart", "Speed Chart (Line Chart)", "mnuParkingReport", "Parking Report",
                "mnuJourneyReport", "Distance Report", "mnuUserDefineReport", "Custom Report", "mnuPhotoReport",
                "Photo Report", "mnuHelp", "Help(&H)", "mnuRegistration", "Register", "mnuOnlineUpgrade",
                "Online Update", "mnusp1", "mnuAbout", "About", "testToolStripMenuItem", "test",
                "test1ToolStripMenuItem", "test1", "Microsoft Sans Serif", "ToolStrip1", "butChangePassword",
                "Change Password", "sp1", "butDeviceManager", "Device", "butLoginUserManager", "toolStripButton1",
                "User", "butCommunicationManager", "Communication", "butOption", "Options", "ToolStripSeparator9",
                "butQueryHistory", "History Track", "butQueryAlarm", "Event Query", "ToolStripSeparator10",
                "lblLatitude", "Latitude", "lblLatiDegreeCap", "°", "lblLatiMinuteCap", "'", "lblLatiSecondCap", "\"",
                "Microsoft Sans Serif", "N", "S", "cmbNS", "lblLongitude", "Longitude", "lblLongiDegreeCap", "°",
                "lblLongiMinuteCap", "'", "lblLongiSecondCap", "\"", "Microsoft Sans Serif", "E", "W", "cmbEW",
                "butLocation", "Find", "ToolStripSeparator14", "butRefreshMap.Image", "butRefreshMap", "Refresh Map",
                "splitContainer1", "splitContainer2", "map1", "bowMap", "spatialToolStrip1", "tabStatusAlarmReport",
                "pagStatus", "Tracker Status", "grvOtherProperty", "Column1", "Column1", "Column2", "Column2",
                "lblLocation", "Location:", "txtRunTime", "txtJourney", "txtReceivedTime", "txtGPSTime", "txtDirection",
                "txtAltitude", "txtSpeed", "txtGPSValid", "txtLatitude", "txtLongitude", "txtDeviceName", "txtLocation",
                "txtSIM", "txtDeviceID", "lblLongitudeCap", "Longitude", "lblSpeedCap", "Speed", "lblRunTime",
                "Runtime", "lblAltitudeCap", "Altitude", "lblOtherState", "State", "lblJourney", "Journey(m)",
                "lblLatitudeCap", "Latitude", "lblReceviedTime", "Received Time", "lblGPSValid", "GPS Valid",
                "lblGPSTimeCap", "GPS Time", "lblDirectionCap", "Direction", "lblDeviceNameCap", "Device",
                "lblSIMNOCap", "SIM No", "lblDeviceIDCap", "Tracker ID", "pagAlarm", "Alarms", "grvAlarm", "Tracker ID",
                "colTrackerID2", "Alarm Type", "colAlarmType", "GPS Time", "colGPSTime2", "Received Time",
                "colReceivedTime2", "Location", "colLocation2", "Completed", "colCompleted", "Validity", "colGPSValid",
                "Latitude", "colLatitude", "Longitude", "colLongitude", "Speed", "colSpeed", "contextMenuStrip1",
                "mnuShowAlarmOnMap", "Show On Map", "pagReport", "Reports", "lstReport", "splitContainer3",
                "gboxDeviceList", "Device List", "Microsoft Sans Serif", "grvTracker", "!", "colAlarmImageButton",
                "Selected", "colSelected", "Tracker ID", "colTrackerID", "Name", "colTrackerName", "Status",
                "colProcess", "N0", "Retry", "colRetry", "Retry", "Command", "colCommand", "Send Via", "colSendType",
                "Microsoft Sans Serif", "contextMenuStrip2", "mnuRealtimeTracking", "Realtime Tracking",
                "mnuCompleteAlarm", "Complete Alarm", "Microsoft Sans Serif", "toolStripDeviceList", "toolStrip1",
                "butSelectAll", "Select All", "butDisSelectAll", "Select Nothing", "butRefreshList", "Refresh List",
                "butSaveSelection", "Save Selection", "butLoadSelection", "Load Selection", "butRealtime",
                "gboxCommand", "Command Panel", "flowLayoutPanel1", "panCommandModel", "radMVT", "lblCommandType",
                "Type:", "radGTVT", "panSendType", "radSendBySMS", "SMS", "lblSendBy", "Send By", "radSendByGPRS",
                "GPRS", "panCommandList", "cmbCommandList", "lblCommand", "Command", "panMT88GeoFence", "1", "2", "3",
                "4", "5", "6", "7", "8", "cmbGeoFenceIndex", "numRadius", "numCenterY", "numCenterX",
                "Microsoft Sans Serif", "tStripMT88GeoFence", "butMT88DrawGeoFence.Image", "butMT88DrawGeoFence",
                "Draw Geo-Fence On Map", "chkMT88OutAlarm", "Out Alarm", "chkMT88InAlarm", "In Alarm", "lblRadius",
                "Radius", "lblCenterY", "Latitude", "lblGeoFenceIndex", "Index", "lblCenterX", "Longitude",
                "panGeoFence", "Microsoft Sans Serif", "tstripGTVTGeoFence", "butDrawGeoFenceOnMap.Image",
                "butDrawGeoFenceOnMap", "Draw Geo-Fence On Map", "txtUpperRightY", "0.00000000", "txtLowerLeftY",
                "0.00000000", "txtUpperRightX", "0.00000000", "txtLowerLeftX", "0.00000000", "N", "S",
                "cmbUpperRightNS", "E", "W", "cmbUpperRightEW", "N", "S", "cmbLowerLeftNS", "E", "W", "cmbLowerLeftEW",
                "chkTurnOffGeoFence", "Turn Off", "lblUpperRightY", "Upper Right Y", "radOutAlarm", "Out Alarm",
                "lblLowerLeftY", "Lower Left Y", "lblUpperRightX", "Upper Right X", "radInAlarm", "In Alarm",
                "lblLowerleftX", "Lower Left X", "panParam1", "numParam1", "cmbParam1", "txtParam1", "lblunit1",
                "unit1", "lblParam1", "param1", "panParam2", "cmbParam2", "txtParam2", "lblunit2", "unit2", "lblParam2",
                "param2", "panParam3", "cmbParam3", "txtParam3", "lblunit3", "unit3", "lblParam3", "param3",
                "panParam4", "cmbParam4", "txtParam4", "lblunit4", "unit4", "lblParam4", "param4", "panParam5",
                "cmbParam5", "txtParam5", "lblunit5", "unit5", "lblParam5", "param5", "panParam6", "cmbParam6",
                "txtParam6", "lblunit6", "unit6", "lblParam6", "param6", "tableLayoutPanel1", "butSendCommand", "Send",
                "Close(&C)", "Maximize/Restore(&X)", "Minimize(&N)", "000000", "updLatiDegree", "updLongiDegree",
                "updLatiMinute", "updLongiMinute", "updLatiSecond", "updLongiSecond", "N0", "Retry",
                "dataGridViewDisableButtonColumn1", "Retry", "N0", "Retry", "dataGridViewButtonColumn1", "Retry",
                "Retry", "tableLayoutPanel2", "button1", "Send", "notifyIcon1.Icon", "MS01", "Microsoft Sans Serif",
                "MenuStripTrayIcon", "mnuOpenSystem", "Open", "toolStripMenuItem2", "mnuTrayQuit", "Quit",
                "Microsoft Sans Serif", "$this.Icon", "FrmMain"
            },
            new[]
            {
                "Microsoft Sans Serif", "toolStrip1", "Custom Value Report", "Microsoft Sans Serif", "cmbSearchType",
                "Microsoft Sans Serif", "cmbTrackerID", "lblAfter", "At", "lblBefore", "To", "toolStripSeparator1",
                "butQuery", "Query", "btnSave", "Save.", "toolStripSeparator2", "btnFirst", "txtPage", "btnPre",
                "btnNext", "btnLast", "Microsoft Sans Serif", "tbCalculate", "Microsoft Sans Serif",
                "yyyy-MM-dd HH:mm:ss", "dtpBefore", "Microsoft Sans Serif", "yyyy-MM-dd HH:mm:ss", "dtpAfter",
                "mnuShowOnMap", "Show Location On Map", "pbSpeedUnderTime", "Microsoft Sans Serif", "$this.Icon",
                "FrmCalculateUnderTime", "Custom Report", "/", "Arial", "Arial", "Arial", " ", "MM-dd HH:mm:ss", "%",
                "%", "%", " ", "JPeg Files(*.jpg)|*.jpg"
            }
        };

        /// <summary>
        /// Walks each run from its first id until the offset equals id. Example: 225534 is
        /// "Microsoft Sans Serif" (20 chars), so the next id is 225534 + 2*20 + 4 = 225578
        /// ("toolStrip1"), then 225578 + 24 = 225602. Cost grows with the entry's position in its
        /// run.
        /// </summary>
        public static string GetString(int id)
        {
            for (int i = 0; i < FirstIds.Length; i++)
            {
                int offset = FirstIds[i];
                // The offset only ever lands on entry starts, so an id pointing inside an entry
                // never matches.
                foreach (string s in Tables[i])
                {
                    if (offset == id)
                        return s;
                    // Two bytes per character plus four per entry, as the id scheme defines.
                    offset += 2 * s.Length + 4;
                }
            }
            // Thrown for any id that is not exactly an entry start in some run, including ids past
            // a run's last entry. Callers never get null back.
            throw new ArgumentOutOfRangeException("id");
        }
    }
}
