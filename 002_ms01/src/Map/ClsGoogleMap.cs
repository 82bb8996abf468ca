/*
 * Drives a map page hosted in a WinForms WebBrowser by calling named script functions of its
 * loaded document with string arguments. Device positions, alarm batches, history points and track
 * lines are turned into text fields, with coordinates to six decimals and speeds to two. For
 * lists, the fields are joined with ";" or "!" so that each script argument carries one value per
 * item, in the same position across all arguments. In the other direction, a timer tick reads the
 * map centre from two hidden page fields and raises ShowLatLongAndCenter, and the Navigating
 * handler cancels loads of about:blank. Calls that touch Document need the page to be loaded and
 * must run on the browser's UI thread; invokeShowDeviceInMap and addRealtimeTrackingPoint marshal
 * there through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using DataStructure;

namespace VALREVIO.Map
{
    /// <summary>
    /// Raised by m_TimerShowXY_Tick with longitude first, then latitude, then a zoom that is always
    /// passed as an empty string.
    /// </summary>
    delegate void DeleShowLatLongAndCenter(string lng, string lat, string zoom);
    delegate void DeleDocumentLoaded();
    sealed partial class ClsGoogleMap : IMLGMap
    {
        public event DeleShowLatLongAndCenter ShowLatLongAndCenter;
        public event DeleDocumentLoaded DocumentLoaded;
        private WebBrowser m_webBrowser;
        /// <summary>
        /// Its Tick handler polls the page for the map centre; the Disposed handler stops it and
        /// drops the reference.
        /// </summary>
        private Timer m_TimerShowXY;
        /// <summary>
        /// Stored from the constructor argument; it defaults to true.
        /// </summary>
        private bool _showLatLng = true;
        /// <summary>
        /// Sets Url, which starts loading the map page, then hooks Navigating, DocumentCompleted
        /// and Disposed on the same browser, so script calls only work after that page has finished
        /// loading.
        /// </summary>
        public ClsGoogleMap(WebBrowser webBrowser, string url, bool showLatLng)
        {
            _showLatLng = showLatLng;
            m_webBrowser = webBrowser;
            m_webBrowser.Url = new Uri(url);
            m_webBrowser.Navigating += new WebBrowserNavigatingEventHandler(m_webBrowser_Navigating);
            m_webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(m_webBrowser_DocumentCompleted);
            m_webBrowser.Disposed += new EventHandler(m_webBrowser_Disposed);
        }

        /// <summary>
        /// Stops the polling timer once the browser is gone, so that a later tick cannot read the
        /// Document of a disposed control; null-checked because the timer may never have been set.
        /// </summary>
        void m_webBrowser_Disposed(object sender, EventArgs e)
        {
            if (m_TimerShowXY != null)
            {
                m_TimerShowXY.Stop();
                m_TimerShowXY.Enabled = false;
                m_TimerShowXY = null;
            }
        }
        /// <summary>
        /// Stop Navigating, it can avoid blinking of map caused by refresh. !important
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void m_webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The address is lower-cased and stripped of leading and trailing slashes before the
            // compare, so "About:Blank/" becomes "about:blank" and is cancelled as well.
            string strUrl = e.Url.ToString().ToLower();

            if (strUrl.Trim(new char[] { '/' }) == ("about:blank"))
            {
                m_webBrowser.Document.Focus();
                e.Cancel = true;//if we don't cancel, the browser will automatically jump to google map website's defaulturl, which will cause the blinking.
            }
        }
        /// <summary>
        /// Reads the map centre that the page keeps in the hidden inputs hfMapCenterLat and
        /// hfMapCenterLng. When both elements exist, it normalises the two values to six decimals
        /// and raises ShowLatLongAndCenter; if either element is missing, the tick does nothing.
        /// </summary>
        private void m_TimerShowXY_Tick(object obj, EventArgs e)
        {
            HtmlElement htmlEleDivMapCenterLatLng = m_webBrowser.Document.GetElementById(("hfMapCenterLat"));
            HtmlElement htmlEleDivMapCenterLngLng = m_webBrowser.Document.GetElementById(("hfMapCenterLng"));
            if (htmlEleDivMapCenterLngLng != null && htmlEleDivMapCenterLatLng != null)
            {
                string strLat = htmlEleDivMapCenterLatLng.GetAttribute("value");
                string strLng = htmlEleDivMapCenterLngLng.GetAttribute("value");
                // The pair "1000"/"1000" is skipped without raising the event; a single "1000"
                // with a different partner is still reported.
                if (!(strLat.Equals("1000", StringComparison.OrdinalIgnoreCase) && strLng.Equals("1000", StringComparison.OrdinalIgnoreCase)))
                {
                    double d_lat = Convert.ToDouble(strLat.Length > 0 ? strLat : "0", System.Globalization.CultureInfo.InvariantCulture);//0 is null
                    double d_lng = Convert.ToDouble(strLng.Length > 0 ? strLng : "0", System.Globalization.CultureInfo.InvariantCulture);//0 is null
                    strLat = d_lat.ToString("f6");
                    strLng = d_lng.ToString("f6");
                    string strZoom = "";
                    if (ShowLatLongAndCenter != null)
                    {
                        // Note the order: longitude comes before latitude, matching the delegate's
                        // parameter order.
                        ShowLatLongAndCenter(strLng, strLat, strZoom);
                    }
                }
            }
        }
        /// <summary>
        /// Time of the last throttled map update. It starts at construction time, so unforced
        /// updates inside the first interval after construction are dropped.
        /// </summary>
        private DateTime dtLastShowTracker=DateTime.Now;
        private delegate void DeleShowDeviceInMap(ClsLocationInfo trackerinfo,ClsDeviceInfo ClsDeviceInfo);
        /// <summary>
        /// Marshals showDeviceInMap onto the browser's UI thread with a synchronous Invoke. With
        /// MustShow the update always goes through and does not reset the throttle clock; otherwise
        /// it is throttled by Program.g_intShowTrackerMinMillisecond.
        /// </summary>
        public void invokeShowDeviceInMap(DataStructure.ClsLocationInfo trackerinfo, DataStructure.ClsDeviceInfo ClsDeviceInfo, bool MustShow)
        {
            DateTime dt = System.DateTime.Now;
            if(MustShow)
            {
            m_webBrowser.Invoke(new DeleShowDeviceInMap(showDeviceInMap), trackerinfo, ClsDeviceInfo);
            }
            else
            {
            // With a 500 ms minimum and a last update at 10:00:00.000, a call at 10:00:00.400
            // gives 09:59:59.900, which is not later, so it is dropped; a call at 10:00:00.600
            // gives 10:00:00.100, so it is shown and becomes the new reference time.
            if (dt.AddMilliseconds(-Program.g_intShowTrackerMinMillisecond) > dtLastShowTracker)
            {
                m_webBrowser.Invoke(new DeleShowDeviceInMap(showDeviceInMap), trackerinfo, ClsDeviceInfo);
                dtLastShowTracker = dt;
                System.Diagnostics.Debug.WriteLine("ShowOneTrack:" + System.DateTime.Now.ToString());
            }
            }
        }
        /// <summary>
        /// Formats one position report into text fields and passes them to the page's
        /// showDeviceInMap function; times are converted to local time first. Any failure,
        /// including null members of trackerinfo or a missing document, is written to debug output
        /// and otherwise ignored.
        /// </summary>
        public void showDeviceInMap(DataStructure.ClsLocationInfo trackerinfo, DataStructure.ClsDeviceInfo ClsDeviceInfo)
        {
            try
            {
                string strTrackerID = trackerinfo.TrackerID;
                string strDeviceName = ClsDeviceInfo.DeviceName;
                string strDeviceType = ClsDeviceInfo.DeviceType.ToString();
                string strLat = trackerinfo.GpsInfo.Latitude.ToString("f6");
                string strLng = trackerinfo.GpsInfo.Longitude.ToString("f6");
                string strGPSValid = trackerinfo.GpsInfo.GPSValid.ToString();
                string strGPSTime = trackerinfo.GpsInfo.GPSTime.ToLocalTime().ToString();
                string strReceivedTime = trackerinfo.GpsInfo.ReceivedTime.ToLocalTime().ToString();
                string strMob = trackerinfo.GpsInfo.Speed.ToString("f2");
                string strDirection = trackerinfo.GpsInfo.Direction.ToString();
                string strHeight = trackerinfo.GpsInfo.Alititude.ToString();
                string strAlarmState = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
                string strWorkingState = trackerinfo.DeviceState.TrackerState;
                
                // With GSM base data the script receives 19 arguments: the 13 fields, an empty
                // location, then the base latitude, longitude, altitude, accuracy and another
                // empty string. Without it the script receives only the first 14.
                if (trackerinfo.GSMBaseInfo != null)
                {

                    m_webBrowser.Document.InvokeScript("showDeviceInMap", new object[]
                         {
                             strTrackerID,
                             strDeviceName,
                             strDeviceType,
                             strLat,
                             strLng,
                             strGPSValid,
                             strGPSTime,
                             strReceivedTime,
                             strMob,
                             strDirection,
                             strHeight,
                             strAlarmState,
                             strWorkingState,
                             "",
                             trackerinfo.GSMBaseInfo.Latitude.ToString("f6"),
                             trackerinfo.GSMBaseInfo.Longitude.ToString("f6"),
                             trackerinfo.GSMBaseInfo.Altitude.ToString(),
                             trackerinfo.GSMBaseInfo.Accuracy.ToString(),
                             ""
                         }
                                                     );
                }
                else
                {
                    m_webBrowser.Document.InvokeScript("showDeviceInMap", new object[]
                         {
                             strTrackerID,
                             strDeviceName,
                             strDeviceType,
                             strLat,
                             strLng,
                             strGPSValid,
                             strGPSTime,
                             strReceivedTime,
                             strMob,
                             strDirection,
                             strHeight,
                             strAlarmState,
                             strWorkingState,
                             "",
                         }
                                                     );
                }

            }
            catch (Exception ee)
            {
                // The error is only written to debug output, so callers cannot tell whether the
                // marker was drawn.
                Debug.WriteLine(ee.Message);
            }
        }

        /// <summary>
        /// Sends a batch of alarms to the page's showDeviceInMap in a single call; the alarm at
        /// index i is paired with the device at index i. This method does not marshal to the UI
        /// thread itself, so its caller must already be on the browser's thread.
        /// </summary>
        public void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
        {

            // If the two lists differ in length nothing is sent at all. Two empty lists pass this
            // check, and the script is then called with all-empty strings.
            if (alarmInfoArray.Count == deviceinfoArray.Count)
            {
                #region get alarms...
                string strTrackerID = "";
                string strDeviceName = "";
                string strDeviceType = "";
                string strLat = "";
                string strLng = "";
                string strGPSValid = "";
                string strGPSTime = "";
                string strReceivedTime = "";
                string strMob = "";
                string strDirection = "";
                string strHeight = "";
                string strAlarmState = "";
                string strWorkingState = "";
                string strBrowsLngLat = "";
                string strBrowsLat = "";
                string strBrowsLng = "";
                string strBrowsAlititude = "";
                string strBrowsAccuracy = "";

                // Each field accumulates one value per alarm, separated by ";", so the script can
                // split every argument and match entries by index.
                for (int i = 0; i < alarmInfoArray.Count; i++)
                {
                    ClsAlarmInfo alarminfo = alarmInfoArray[i];
                    ClsDeviceInfo deviceinfo = deviceinfoArray[i];
                    string strTrackerIDTemp = alarminfo.TrackerId;
                    string strDeviceNameTemp = deviceinfo.DeviceName;
                    string strDeviceTypeTemp = deviceinfo.DeviceType.ToString();
                    string strLatTemp = alarminfo.GPSInfo.Latitude.ToString("f6");
                    string strLngTemp = alarminfo.GPSInfo.Longitude.ToString("f6");
                    string strGPSValidTemp = alarminfo.GPSInfo.GPSValid.ToString();
                    string strGPSTimeTemp = alarminfo.GPSInfo.GPSTime.ToLocalTime().ToString();
                    string strReceivedTimeTemp = alarminfo.GPSInfo.ReceivedTime.ToLocalTime().ToString();
                    string strMobTemp = alarminfo.GPSInfo.Speed.ToString("f2");
                    string strDirectionTemp = alarminfo.GPSInfo.Direction.ToString();
                    string strHeightTemp = alarminfo.GPSInfo.Alititude.ToString();
                    string strAlarmStateTemp = Program.getAlarmStringFromAlarmType(alarminfo.DeviceState.Alarm);
                    string strWorkingStateTemp = "";
                    string strAlarmLocation = alarminfo.Location;
                    DataStructure.ClsGSMLocationInfo gsmBaseInfo = null;
                    // A GSM location is looked up only when the GPS fix is invalid, the alarm has
                    // a non-empty BaseID, and Program.g_bolUseGSMInfoWhenGPSInvalid is set;
                    // otherwise the four base fields get an empty slot.
                    if (!alarminfo.GPSInfo.GPSValid && alarminfo.BaseID.Length > 0 && Program.g_bolUseGSMInfoWhenGPSInvalid)
                    {
                        gsmBaseInfo = VALREVIO.Service.BaseIDToLocation.getGSMLocationInfo(alarminfo.BaseID);
                    }
                    // The first alarm sets the fields without a leading separator, so n alarms
                    // give n-1 separators. The first item's base fields simply stay empty when it
                    // has no GSM data.
                    if (i == 0)
                    {
                        strTrackerID = strTrackerIDTemp;
                        strDeviceName = strDeviceNameTemp;
                        strDeviceType = strDeviceTypeTemp;
                        strLat = strLatTemp;
                        strLng = strLngTemp;
                        strGPSValid = strGPSValidTemp;
                        strGPSTime = strGPSTimeTemp;
                        strReceivedTime = strReceivedTimeTemp;
                        strMob = strMobTemp;
                        strDirection = strDirectionTemp;
                        strHeight = strHeightTemp;
                        strAlarmState = strAlarmStateTemp;
                        strWorkingState = strWorkingStateTemp;
                        strBrowsLngLat = strAlarmLocation;
                        if (gsmBaseInfo != null)
                        {
                            strBrowsLat = gsmBaseInfo.Latitude.ToString("f6");
                            strBrowsLng = gsmBaseInfo.Longitude.ToString("f6");
                            strBrowsAlititude = gsmBaseInfo.Altitude.ToString();
                            strBrowsAccuracy = gsmBaseInfo.Accuracy.ToString();
                        }
                    }
                    else
                    {
                        strTrackerID += ";" + strTrackerIDTemp;
                        strDeviceName += ";" + strDeviceNameTemp;
                        strDeviceType += ";" + strDeviceTypeTemp;
                        strLat += ";" + strLatTemp;
                        strLng += ";" + strLngTemp;
                        strGPSValid += ";" + strGPSValidTemp;
                        strGPSTime += ";" + strGPSTimeTemp;
                        strReceivedTime += ";" + strReceivedTimeTemp;
                        strMob += ";" + strMobTemp;
                        strDirection += ";" + strDirectionTemp;
                        strHeight += ";" + strHeightTemp;
                        strAlarmState += ";" + strAlarmStateTemp;
                        // The working state is always empty for alarms, so three alarms produce
                        // ";;" here.
                        strWorkingState += (";" + strWorkingStateTemp);
                        strBrowsLngLat += (";" + strAlarmLocation);
                        if (gsmBaseInfo != null)
                        {
                            strBrowsLat += (";" + gsmBaseInfo.Latitude.ToString("f6"));
                            strBrowsLng += (";" + gsmBaseInfo.Longitude.ToString("f6"));
                            strBrowsAlititude += (";" + gsmBaseInfo.Altitude.ToString());
                            strBrowsAccuracy += (";" + gsmBaseInfo.Accuracy.ToString());
                        }
                        else //attentation, we still need it.
                        {
                            // These empty slots keep the base fields aligned with the others. For
                            // three alarms where only the second has GSM data, the latitude
                            // becomes ";31.000000;", which splits into three entries: "",
                            // "31.000000" and "".
                            strBrowsLat += (";");
                            strBrowsLng += (";");
                            strBrowsAlititude += (";");
                            strBrowsAccuracy += (";");
                        }
                    }
                #endregion get alarms...

                } //end for alarminfoArray

                try
                {
                    // This call sends 18 arguments: the joined alarm locations fill the slot that
                    // showDeviceInMap leaves empty, followed by the four base fields.
                    m_webBrowser.Document.InvokeScript("showDeviceInMap", new object[]
                         {
                             strTrackerID,
                             strDeviceName,
                             strDeviceType,
                             strLat,
                             strLng,
                             strGPSValid,
                             strGPSTime,
                             strReceivedTime,
                             strMob,
                             strDirection,
                             strHeight,
                             strAlarmState,
                             strWorkingState,
                             strBrowsLngLat,
                             strBrowsLat,
                             strBrowsLng,
                             strBrowsAlititude,
                             strBrowsAccuracy,
                         }
                                                     );
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }
            }
        }

        /// <summary>
        /// Coordinates go to the page's pan function as six-decimal strings. There is no try block
        /// here, so a missing document or a script error reaches the caller.
        /// </summary>
        public void panTo(double latitude, double longitude)
        {
            string strLat = latitude.ToString("f6");
            string strLng = longitude.ToString("f6");
            m_webBrowser.Document.InvokeScript("pan", new object[] { strLat, strLng });
        }
        /// <summary>
        /// The playback controls SpeedUp, SlowDown, Stop, Pause, Continue, GoToFirst and GoToLast
        /// each call one parameterless page function, and none of them catch errors; Stop calls
        /// StopMarker, Pause calls HPoint, Continue calls ContinuePoint, GoToFirst calls FirstPoint
        /// and GoToLast calls LastPoint.
        /// </summary>
        public void SpeedUp()
        {
            m_webBrowser.Document.InvokeScript("SpeedUp");
        }

        public void SlowDown()
        {
            m_webBrowser.Document.InvokeScript("SlowDown");
        }

        public void Stop()
        {
            m_webBrowser.Document.InvokeScript("StopMarker");
        }
        public void Pause()
        {
            m_webBrowser.Document.InvokeScript("HPoint");
        }
        public void Continue()
        {
            m_webBrowser.Document.InvokeScript("ContinuePoint");
        }
        public void GoToFirst()
        {
            m_webBrowser.Document.InvokeScript("FirstPoint");

        }
        public void GoToLast()
        {
            m_webBrowser.Document.InvokeScript("LastPoint");
        }

        /// <summary>
        /// Joins a list of history positions with ";" and hands them to the page's showHistoryPoint
        /// function, in list order. Tracker name comes from DeviceState, and times are converted to
        /// local time. The GSM base fields follow the same empty-slot rule as in
        /// invokeShowAlarmInMap.
        /// </summary>
        public void showHistoryPoint(List<DataStructure.ClsLocationInfo> trackinfoal)
        {
            string trackerid = "";
            string trackername = "";
            string longitudes = "";
            string latitudes = "";
            string states = "";
            string times = "";
            string receivedTimes = "";
            string speeds = "";
            string directions = "";
            string strBrowsLat = "";
            string strBrowsLng = "";
            string strBrowsAlititude = "";
            string strBrowsAccuracy = "";
            // A null list sends nothing, while an empty list still calls the script twice, the
            // second time with all-empty strings.
            if (trackinfoal != null)
            {
                for (int i = 0; i < trackinfoal.Count; i++)
                {
                    DataStructure.ClsGSMLocationInfo gsmBaseInfo = null;
                    // The GSM lookup happens only for points with an invalid GPS fix and a
                    // non-empty BaseID, and only while Program.g_bolUseGSMInfoWhenGPSInvalid is
                    // set.
                    if (!trackinfoal[i].GpsInfo.GPSValid && trackinfoal[i].BaseID.Length > 0 && Program.g_bolUseGSMInfoWhenGPSInvalid)
                    {
                        gsmBaseInfo = VALREVIO.Service.BaseIDToLocation.getGSMLocationInfo(trackinfoal[i].BaseID);
                    }
                    if (i == 0)
                    {
                        trackerid += trackinfoal[i].TrackerID;
                        trackername += trackinfoal[i].DeviceState.TrackerName;
                        latitudes += trackinfoal[i].GpsInfo.Latitude.ToString("f6");
                        longitudes += trackinfoal[i].GpsInfo.Longitude.ToString("f6");
                        states += trackinfoal[i].GpsInfo.GPSValid.ToString();
                        times += trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString();
                        receivedTimes += trackinfoal[i].GpsInfo.ReceivedTime.ToLocalTime().ToString();
                        directions += trackinfoal[i].GpsInfo.Direction.ToString();
                        speeds += trackinfoal[i].GpsInfo.Speed.ToString("f2");
                        if (gsmBaseInfo != null)
                        {
                            strBrowsLat += gsmBaseInfo.Latitude.ToString("f6");
                            strBrowsLng += gsmBaseInfo.Longitude.ToString("f6");
                            strBrowsAlititude += gsmBaseInfo.Altitude.ToString();
                            strBrowsAccuracy += gsmBaseInfo.Accuracy.ToString();
                        }
                    }
                    else
                    {
                        trackerid += (";" + trackinfoal[i].TrackerID);
                        trackername += (";" + trackinfoal[i].DeviceState.TrackerName);
                        latitudes += (";" + trackinfoal[i].GpsInfo.Latitude.ToString("f6"));
                        longitudes += (";" + trackinfoal[i].GpsInfo.Longitude.ToString("f6"));
                        states += (";" + trackinfoal[i].GpsInfo.GPSValid.ToString());
                        times += (";" + trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString());
                        receivedTimes += (";" + trackinfoal[i].GpsInfo.ReceivedTime.ToLocalTime().ToString());
                        directions += (";" + trackinfoal[i].GpsInfo.Direction.ToString());
                        speeds += (";" + trackinfoal[i].GpsInfo.Speed.ToString("f2"));
                        if (gsmBaseInfo != null)
                        {
                            strBrowsLat += (";" + gsmBaseInfo.Latitude.ToString("f6"));
                            strBrowsLng += (";" + gsmBaseInfo.Longitude.ToString("f6"));
                            strBrowsAlititude += (";" + gsmBaseInfo.Altitude.ToString());
                            strBrowsAccuracy += (";" + gsmBaseInfo.Accuracy.ToString());
                        }
                        else //attentation, we still need it.
                        {
                            strBrowsLat += (";");
                            strBrowsLng += (";");
                            strBrowsAlititude += (";");
                            strBrowsAccuracy += (";");
                        }
                    }
                }

                try
                {
                    // showHistoryPoint is called twice: first with the two localised labels for
                    // GPS time and speed, then with the 13 data fields, latitudes before
                    // longitudes. The page function is therefore entered with two different
                    // argument shapes in turn.
                    m_webBrowser.Document.InvokeScript("showHistoryPoint", new object[]
                             {VALREVIO.Resources.WinFormResource.GPSTime,VALREVIO.Resources.WinFormResource.Speed}
                                                         );
                    m_webBrowser.Document.InvokeScript("showHistoryPoint", new object[]
                         {
                             trackerid,
                             trackername,
                             latitudes,
                             longitudes,
                             states,
                             times,
                             receivedTimes,
                             directions,
                             speeds,
                             strBrowsLat,
                             strBrowsLng,
                             strBrowsAlititude,
                             strBrowsAccuracy,
                         }
                                                     );
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }

            }
        }
        /// <summary>
        /// Sends the start and end of one journey to the page's showtracklineDistance function.
        /// StartLatLng and EndLatLng are read as "lat,lng" text, and both must contain a comma: the
        /// splitting runs before the try block, so a missing part throws to the caller.
        /// </summary>
        public void showDistancePoint(DataStructure.ClsJourneyInfo trackinfoal)
        {
            string distancelat = "";
            string distancelng = "";

            if (trackinfoal != null)
            {
                // For a start of "22.5,114.0" and an end of "22.6,114.1", this gives distancelat
                // "22.5&22.6" and distancelng "114.0&114.1"; the parts are passed on as text, with
                // no number formatting.
                distancelat = distancelat + trackinfoal.StartLatLng.Split(',')[0].ToString()
                        + "&" + trackinfoal.EndLatLng.Split(',')[0].ToString();
                distancelng = distancelng + trackinfoal.StartLatLng.Split(',')[1].ToString()
                        + "&" + trackinfoal.EndLatLng.Split(',')[1].ToString();
                try
                {
                    m_webBrowser.Document.InvokeScript("showtracklineDistance", new object[]
                         {
                             distancelat,
                             distancelng
                         }
                         );
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }

            }
        }

        /// <summary>
        /// Builds a track line from a list of positions and sends it to the page as five
        /// "!"-separated strings. A null list sends nothing; an empty list still makes the script
        /// calls with empty strings.
        /// </summary>
        public void showTrackLine(List<DataStructure.ClsLocationInfo> trackinfoal, bool animate)
        {

            string longitudes = "";
            string latitudes = "";
            string times = "";
            string directions = "";
            string speeds = "";
            if (trackinfoal != null)
            {
                // The loop runs from the last element back to the first, so for points A, B and C
                // the page receives "C!B!A" in every field.
                for (int i = trackinfoal.Count - 1; i >= 0; i--)
                {
                    if (i == trackinfoal.Count - 1)
                    {
                        latitudes += trackinfoal[i].GpsInfo.Latitude.ToString("f6");
                        longitudes += trackinfoal[i].GpsInfo.Longitude.ToString("f6");
                        times += trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString();
                        directions += trackinfoal[i].GpsInfo.Direction.ToString();
                        speeds += trackinfoal[i].GpsInfo.Speed.ToString("f2");
                    }
                    else
                    {
                        // Fields are separated by "!" here, not ";" as in the batch methods.
                        latitudes = latitudes + "!" + trackinfoal[i].GpsInfo.Latitude.ToString("f6");
                        longitudes = longitudes + "!" + trackinfoal[i].GpsInfo.Longitude.ToString("f6");
                        times = times + "!" + trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString();
                        directions = directions + "!" + trackinfoal[i].GpsInfo.Direction.ToString();
                        speeds = speeds + "!" + trackinfoal[i].GpsInfo.Speed.ToString("f2");
                    }

                }
                try
                {
                    // The localised labels for GPS time and speed are set before the line is
                    // drawn, and inside the same try block, so if this call fails, no line is
                    // drawn.
                    m_webBrowser.Document.InvokeScript("showGPSTime", new object[]
                             {VALREVIO.Resources.WinFormResource.GPSTime,VALREVIO.Resources.WinFormResource.Speed}
                                                         );
                    // animate picks between the page's showtrackline and showtracklineNoAnimation
                    // functions; both take the same five arguments.
                    if (animate)
                    {
                        m_webBrowser.Document.InvokeScript("showtrackline", new object[]
                         {
                             latitudes,
                             longitudes,
                             times,
                             directions,
                             speeds
                         }
                         );
                    }
                    else
                    {
                        m_webBrowser.Document.InvokeScript("showtracklineNoAnimation", new object[]
                        {
                            latitudes,
                            longitudes,
                            times,
                            directions,
                            speeds
                        }
                        );
                    }
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }

            }
        }
        /// <summary>
        /// Builds the same reversed, "!"-separated strings as showTrackLine and sends the same
        /// labels first.
        /// </summary>
        public void showTrackLineInEarth(List<DataStructure.ClsLocationInfo> trackinfoal, bool animate)
        {

            string longitudes = "";
            string latitudes = "";
            string times = "";
            string directions = "";
            string speeds = "";
            if (trackinfoal != null)
            {
                for (int i = trackinfoal.Count - 1; i >= 0; i--)
                {
                    if (i == trackinfoal.Count - 1)
                    {
                        latitudes += trackinfoal[i].GpsInfo.Latitude.ToString("f6");
                        longitudes += trackinfoal[i].GpsInfo.Longitude.ToString("f6");
                        times += trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString();
                        directions += trackinfoal[i].GpsInfo.Direction.ToString();
                        speeds += trackinfoal[i].GpsInfo.Speed.ToString("f2");
                    }
                    else
                    {
                        latitudes = latitudes + "!" + trackinfoal[i].GpsInfo.Latitude.ToString("f6");
                        longitudes = longitudes + "!" + trackinfoal[i].GpsInfo.Longitude.ToString("f6");
                        times = times + "!" + trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString();
                        directions = directions + "!" + trackinfoal[i].GpsInfo.Direction.ToString();
                        speeds = speeds + "!" + trackinfoal[i].GpsInfo.Speed.ToString("f2");
                    }

                }
                try
                {
                    m_webBrowser.Document.InvokeScript("showGPSTime", new object[]
                             {VALREVIO.Resources.WinFormResource.GPSTime,VALREVIO.Resources.WinFormResource.Speed}
                                                         );
                    // Both branches call showtrackline with identical arguments, so the page
                    // receives the same call whatever value animate has.
                    if (animate)
                    {
                        m_webBrowser.Document.InvokeScript("showtrackline", new object[]
                         {
                             latitudes,
                             longitudes,
                             times,
                             directions,
                             speeds
                         }
                         );
                    }
                    else
                    {
                        m_webBrowser.Document.InvokeScript("showtrackline", new object[]
                         {
                             latitudes,
                             longitudes,
                             times,
                             directions,
                             speeds
                         }
                         );
                    }
                }
                catch (Exception ee)
                {
                    Debug.WriteLine(ee.Message);
                }

            }
        }

        /// <summary>
        /// Reassigning Url to its current value navigates the browser to the same address again,
        /// reloading the page. Script calls need that reload to finish before they work.
        /// </summary>
        public void refreshMap()
        {
            m_webBrowser.Url = m_webBrowser.Url;
        }
        /// <summary>
        /// Sends six-decimal coordinates to the page's locationClick function. The script's return
        /// value is held in a local variable and not used further, and errors are not caught.
        /// </summary>
        public void locateTo(double latitude, double longitude)
        {
            string strLat = latitude.ToString("f6");
            string strLng = longitude.ToString("f6");
            object oInvoke=m_webBrowser.Document.InvokeScript("locationClick", new object[] { strLat, strLng });
        }


        /// <summary>
        /// Returns false only when no document is loaded. The polygon geofence tools call
        /// createPolygon and the radius tools call createCircle, each passing the tool's integer
        /// enum value so the page knows which alarm type to draw.
        /// </summary>
        public bool changeTool(EnumToolType tooltype)
        {
            if (m_webBrowser.Document != null)
            {
                switch (tooltype)
                {
                    case EnumToolType.GeoFence_OutAlarm:
                        m_webBrowser.Document.InvokeScript("createPolygon", new object[] { (int)EnumToolType.GeoFence_OutAlarm });
                        break;
                    case EnumToolType.GeoFence_InAlarm:
                        m_webBrowser.Document.InvokeScript("createPolygon", new object[] { (int)EnumToolType.GeoFence_InAlarm });
                        break;
                    case EnumToolType.Radius_GeoFence_InAlarm:
                        m_webBrowser.Document.InvokeScript("createCircle", new object[] { (int)EnumToolType.Radius_GeoFence_InAlarm });
                        break;
                    case EnumToolType.Radius_GeoFence_OutAlarm:
                        m_webBrowser.Document.InvokeScript("createCircle", new object[] { (int)EnumToolType.Radius_GeoFence_OutAlarm });
                        break;
                    case EnumToolType.Radius_GeoFence_InOutAlarm:
                        m_webBrowser.Document.InvokeScript("createCircle", new object[] { (int)EnumToolType.Radius_GeoFence_InOutAlarm });
                        break;
                }
                // Any tool value not listed in the switch also returns true, even though no script
                // is called for it.
                return true;
            }
            else
            {
                return false;
            }

        }
        private delegate void DeleAddRealtimeTrackingPoint(ClsLocationInfo trackerinfo);
        /// <summary>
        /// Appends one live position to the page's real-time track, passing latitude, longitude,
        /// direction, speed, alarm text and local GPS time as strings.
        /// </summary>
        public void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo)
        {
            // When called from another thread, it re-enters itself on the browser's UI thread
            // through a synchronous Invoke, and the real work runs only in that second call.
            if (m_webBrowser.InvokeRequired)
            {
                m_webBrowser.Invoke(new DeleAddRealtimeTrackingPoint(addRealtimeTrackingPoint), trackerinfo);
            }
            else
            {
                // If no document is loaded yet, the point is silently dropped.
                if (m_webBrowser.Document != null)
                {
                    string strLat = trackerinfo.GpsInfo.Latitude.ToString("f6");
                    string strLng = trackerinfo.GpsInfo.Longitude.ToString("f6");
                    string strD = trackerinfo.GpsInfo.Direction.ToString();
                    string strS = trackerinfo.GpsInfo.Speed.ToString("f2");
                    string strA = Program.getAlarmStringFromAlarmType(trackerinfo.DeviceState.Alarm);
                    string strT = trackerinfo.GpsInfo.GPSTime.ToLocalTime().ToString();
                    
                    string strMessageSpeed = VALREVIO.Resources.WinFormResource.Speed;
                    string strMessageAlarm = VALREVIO.Resources.WinFormResource.Alarm;
                    string strMessageGPSTime = VALREVIO.Resources.WinFormResource.GPSTime;

                    try
                    {
                        // The GPS-time and speed labels are sent before every point, in the same
                        // try block, so a failure in the first call also skips adding the point.
                        m_webBrowser.Document.InvokeScript("showGPSTime", new object[] { strMessageGPSTime, strMessageSpeed });
                        m_webBrowser.Document.InvokeScript("addRealtimeTrackingPoint", new object[] { strLat, strLng, strD, strS, strA, strT });
                    }
                    catch (Exception ee)
                    {
                        Debug.WriteLine(ee.Message);
                    }
                }
            }
        }
    }
}
