/*
 * Turns one comma-separated MT88 location report into a DataStructure.ClsLocationInfo record for a
 * given tracker ID. AnalyseMT88GPSData splits the report into positional fields and maps the first
 * field to an alarm type through getMT88AlarmTypeFromEventCode. It parses the yymmddhhmmss stamp
 * with getTime and converts the numeric fields, with blanks in some of them treated as zero. The
 * voltage field is its own '|'-separated list of hexadecimal readings. A report with fewer than 16
 * fields, or any conversion that throws, yields null instead of an exception.
 */
using System;

namespace VALREVIO
{
    class AnalyseString
    {
        /// <summary>
        /// Reads six two-character groups in year, month, day, hour, minute, second order. A string
        /// shorter than 12 characters makes Substring throw, and out-of-range parts make the
        /// DateTime constructor throw; the caller's catch turns either case into a null report.
        /// </summary>
        static DateTime getTime(string MT88time)
        {
            // The two-digit year is an offset from 2000, so only years 2000 through 2099 can be
            // produced.
            int year = 2000 + Convert.ToInt32(MT88time.Substring(0, 2));
            int month = Convert.ToInt32(MT88time.Substring(2, 2));
            int day = Convert.ToInt32(MT88time.Substring(4, 2));
            int hour = Convert.ToInt32(MT88time.Substring(6, 2));
            int minute = Convert.ToInt32(MT88time.Substring(8, 2));
            int second = Convert.ToInt32(MT88time.Substring(10, 2));
            // No DateTimeKind is passed, so the result is Unspecified, and the caller decides
            // whether to convert it to UTC.
            return new DateTime(year, month, day, hour, minute, second);
        }
        #region 获取警报信息
        /// <summary>
        /// Codes that are not listed fall through and return NoAlarm, and so do null and the empty
        /// string. Several alarms accept two spellings, an FF-prefixed code and an F303-prefixed
        /// code. An FF40 suffix often selects the paired opposite event, but the bare and suffixed
        /// forms must be read case by case rather than by a single rule.
        /// </summary>
        public static DataStructure.EnumAlarm getMT88AlarmTypeFromEventCode(string eventcode)
        {
            DataStructure.EnumAlarm alarmtype = DataStructure.EnumAlarm.NoAlarm;
            switch (eventcode)
            {
                // Matching is exact and case-sensitive, so lowercase hex such as "ff03" maps to
                // NoAlarm.
                case "FF03": //PD input active
                case "F30300":
                    alarmtype = DataStructure.EnumAlarm.SOSButton_Pressed_Input1_Active;
                    break;
                case "FF07": //PB input active;
                case "F30301":
                    alarmtype = DataStructure.EnumAlarm.ButtonB_Pressed_Input2_Active;
                    break;
                case "FF08": //PC input active
                case "F30302":
                    alarmtype = DataStructure.EnumAlarm.ButtonC_Pressed_Input3_Active;
                    break;
                case "FF04FF40": //P4 input active;
                case "F30303":
                    alarmtype = DataStructure.EnumAlarm.Input4_Active;
                    break;
                case "FF05": //P5 input active
                case "F30304":
                    alarmtype = DataStructure.EnumAlarm.Input5_Active;
                    break;
                case "FF03FF40": //PD input active released 
                case "F30310":
                    alarmtype = DataStructure.EnumAlarm.SOSButton_Released_Input1_InActive;
                    break;
                case "FF07FF40": //PB input active released
                case "F30311":
                    alarmtype = DataStructure.EnumAlarm.ButtonB_Released_Input2_InActive;
                    break;
                case "FF08FF40": //PC input active released 
                case "F30312":
                    alarmtype = DataStructure.EnumAlarm.ButtonC_Released_Input3_InActive;
                    break;
                case "FF04": //P4 input released 
                case "F30313":
                    alarmtype = DataStructure.EnumAlarm.Input4_InActive;
                    break;
                case "FF05FF40": //P5 input released 
                case "F30314":
                    alarmtype = DataStructure.EnumAlarm.Input5_InActive;
                    break;
                case "FF20FF40": //Main power on detected
                case "F3030F":
                    alarmtype = DataStructure.EnumAlarm.External_Power_On;
                    break;
                case "FF20": //Main power off detected
                case "F3030C":
                    alarmtype = DataStructure.EnumAlarm.External_Power_Off;
                    break;
                case "FF41": //Low battery
                    alarmtype = DataStructure.EnumAlarm.LowBattery;
                    break;
                case "FF42": //Low voltage guard
                    alarmtype = DataStructure.EnumAlarm.Low_External_Power;
                    break;
                case "FF44": //Over speed
                    alarmtype = DataStructure.EnumAlarm.OverSpeed;
                    break;
                case "FF47": //Enter Blind Area
                    alarmtype = DataStructure.EnumAlarm.EnterGPSBlindAlarm;
                    break;
                case "FF47FF40": //Exit Blind Area
                    alarmtype = DataStructure.EnumAlarm.ExitGPSBlindAlarm;
                    break;
                case "FF48": //Enter sleep mode
                    alarmtype = DataStructure.EnumAlarm.EnterSleep;
                    break;
                case "FF48FF40": //Exit sleep mode
                    alarmtype = DataStructure.EnumAlarm.ExitSleep;
                    break;
                case "FF49FF40": //脱落（怀疑被转移）
                    alarmtype = DataStructure.EnumAlarm.Antenna_Thefted;
                    break;

                case "FF49": //机动车终端安全监控报警 - 防拆报警
                    alarmtype = DataStructure.EnumAlarm.TurnOnAlarm;
                    break;
                // Codes ending in REV match only as whole literal strings, the same as every other
                // case.
                case "FF48REV": //机动车终端安全监控报警 - 撞击报警
                    alarmtype = DataStructure.EnumAlarm.Crashed;
                    break;
                case "FF51": //Picture Taken
                    alarmtype = DataStructure.EnumAlarm.PictureTaken;
                    break;
                case "FF52REV": //机动车终端安全监控报警 - 翻车报警
                    alarmtype = DataStructure.EnumAlarm.Veer_report;
                    break;
                case "FF54REV": //机动车终端安全监控报警 - 拖车报警
                case "FF54":
                    alarmtype = DataStructure.EnumAlarm.Tow;
                    break;
                case "FF24": //机动车安全监控报警 - RFID报警
                    alarmtype = DataStructure.EnumAlarm.RFID;
                    break;
                case "FF55": //机动车终端安全监控报警 - 跌倒报警
                    alarmtype = DataStructure.EnumAlarm.FallDown;
                    break;

            }
            return alarmtype;
        }
        /// <summary>
        /// isLocalTime means the device stamp is in the server's local zone and must be converted
        /// to UTC; when it is false the stamp is kept as sent. ReceivedTime is always the current
        /// UTC time at parsing.
        /// </summary>
        public static DataStructure.ClsLocationInfo AnalyseMT88GPSData(string IMEI, string strLocationData,bool isLocalTime)
        {
            try
            {
                DataStructure.ClsLocationInfo locationData = new DataStructure.ClsLocationInfo();
                locationData.TrackerID = IMEI;
                // Fields are purely positional, and an empty field between commas still takes its
                // slot, so the indices stay aligned even when values are missing.
                string[] tbuf = strLocationData.Split(new char[] { ',' });
                // Indices 0 to 15 are required. A 17th or 18th field is optional and carries RFID,
                // picture or geofence data.
                if (tbuf.Length >= 16)
                {
                    string Event = tbuf[0];
                    string Coordinate_Lat = tbuf[1];
                    string Coordinate_Lon = tbuf[2];
                    string Time = tbuf[3]; //yymmddhhmmss
                    string GPSValid = tbuf[4];
                    string Number_Satellite = tbuf[5];
                    string GSM_Signal = tbuf[6];
                    string Speed = tbuf[7];
                    string Bearing = tbuf[8];
                    string HDOP = tbuf[9];
                    string Altitude = tbuf[10];
                    string Odometer = tbuf[11];
                    string runTime = tbuf[12];
                    string BaseID = tbuf[13];
                    string DeviceStatus = tbuf[14];
                    string Voltage = tbuf[15];
                    string RFID = "";
                    string Picture = "";
                    string GeoFenceID = "";
                    if (tbuf.Length >= 17)
                    {
                        RFID = tbuf[16];
                        Picture = tbuf[16];
                    }
                    // The alarm is set first because the RFID, picture and geofence branches below
                    // test it.
                    locationData.DeviceState.Alarm = getMT88AlarmTypeFromEventCode(Event);
                    locationData.GpsInfo.Latitude = Convert.ToDouble(Coordinate_Lat);
                    locationData.GpsInfo.Longitude = Convert.ToDouble(Coordinate_Lon);
                    DateTime dTime = getTime(Time);
                    // ToUniversalTime treats an Unspecified value as local time, so a true flag
                    // shifts the stamp by the server's UTC offset.
                    locationData.GpsInfo.GPSTime = isLocalTime ? dTime.ToUniversalTime() : dTime;
                    // Only the exact string "A" marks a valid fix; lowercase, blank or any other
                    // value counts as invalid.
                    locationData.GpsInfo.GPSValid = (GPSValid == "A" ? true : false);
                    locationData.GpsInfo.SatelliteNumber = Convert.ToInt32(Number_Satellite);
                    // Blank GSM, speed, bearing, HDOP and altitude fields become zero, so an empty
                    // speed between two commas gives 0.0. Text that is not numeric still throws.
                    locationData.GSMSignal = Convert.ToInt32(GSM_Signal.Length > 0 ? GSM_Signal : "0");
                    locationData.GpsInfo.Speed = Convert.ToDouble(Speed.Length > 0 ? Speed : "0");
                    // Bearing is parsed as Int16, so a decimal value or one outside -32768..32767
                    // throws.
                    locationData.GpsInfo.Direction = Convert.ToInt16(Bearing.Length > 0 ? Bearing : "0");
                    locationData.GpsInfo.HDOP = Convert.ToDouble(HDOP.Length > 0 ? HDOP : "0");
                    locationData.GpsInfo.Alititude = Convert.ToInt32(Altitude.Length > 0 ? Altitude : "0");
                    // Odometer and run time have no blank fallback, so an empty value throws and
                    // the method returns null.
                    locationData.Journey = Convert.ToInt32(Odometer);
                    locationData.RunTime = Convert.ToInt32(runTime);
                    locationData.BaseID = BaseID;
                    locationData.DeviceState.TrackerState = DeviceStatus;
                    locationData.GpsInfo.ReceivedTime = System.DateTime.Now.ToUniversalTime();
                    // Blank readings become "0" and readings past the eighth are ignored. Example:
                    // "1A||FF" gives Voltage1 26, Voltage2 0 and Voltage3 255, and the other
                    // voltage fields keep their existing values.
                    if (Voltage.Length > 0)
                    {
                        string[] tbufV = Voltage.Split(new char[] { '|' });
                        for (int i = 0; i < tbufV.Length; i++)
                        {
                            tbufV[i] = (tbufV[i] == "" ? "0" : tbufV[i]);
                        }
                        //Voltage
                        if (tbufV.Length > 0) locationData.DeviceState.Voltage1 = Convert.ToDouble(Convert.ToInt32(tbufV[0], 16));
                        // Each length test lets a shorter list fill only the leading voltage
                        // slots.
                        if (tbufV.Length > 1) locationData.DeviceState.Voltage2 = Convert.ToDouble(Convert.ToInt32(tbufV[1], 16));
                        if (tbufV.Length > 2) locationData.DeviceState.Voltage3 = Convert.ToDouble(Convert.ToInt32(tbufV[2], 16));
                        if (tbufV.Length > 3) locationData.DeviceState.Voltage4 = Convert.ToDouble(Convert.ToInt32(tbufV[3], 16));
                        if (tbufV.Length > 4) locationData.DeviceState.Voltage5 = Convert.ToDouble(Convert.ToInt32(tbufV[4], 16));
                        if (tbufV.Length > 5) locationData.DeviceState.Voltage6 = Convert.ToDouble(Convert.ToInt32(tbufV[5], 16));
                        if (tbufV.Length > 6) locationData.DeviceState.Voltage7 = Convert.ToDouble(Convert.ToInt32(tbufV[6], 16));
                        if (tbufV.Length > 7) locationData.DeviceState.Voltage8 = Convert.ToDouble(Convert.ToInt32(tbufV[7], 16));

                    }
                    // The RFID arrives as hex and is stored as its decimal string, so "1F" becomes
                    // "31". Text that is not hex throws, which nulls the whole report.
                    if (locationData.DeviceState.Alarm == DataStructure.EnumAlarm.RFID)
                    {
                        locationData.DeviceState.RFID = Convert.ToInt32(RFID, 16).ToString();
                    }
                    else if (locationData.DeviceState.Alarm == DataStructure.EnumAlarm.PictureTaken)
                    {
                        locationData.DeviceState.PictureName = Picture;
                    }
                    if (locationData.DeviceState.Alarm == DataStructure.EnumAlarm.GeoFenceAlarm ||
                        locationData.DeviceState.Alarm == DataStructure.EnumAlarm.GeoFenceInAlarm ||
                        locationData.DeviceState.Alarm == DataStructure.EnumAlarm.GeoFenceOutAlarm)
                    {
                        // For geofence alarms the fence ID is the 17th field when exactly 17
                        // fields arrive, and the 18th field when there are more.
                        if (tbuf.Length == 17) GeoFenceID = tbuf[16];

                        if (tbuf.Length >= 18) GeoFenceID = tbuf[17];

                    }
                    // A missing fence ID is stored as 0, so 0 stands for no fence.
                    locationData.DeviceState.GeoFenceAlarmID = GeoFenceID==""?0:Convert.ToInt32(GeoFenceID);
                    return locationData;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The error only goes to debug output. Callers get null, the same result as for a
                // report that is too short.
                System.Diagnostics.Debug.WriteLine(ex.Message);
                return null;
            }
        }
        #endregion
    }
}
