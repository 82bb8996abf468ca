/*
 * Converts between signed decimal degrees and the degree-and-minute text that GPS receivers send,
 * and unpacks tracker messages into ClsGPSInfo and ClsDeviceState objects. SplitGPRMC is the main
 * path. It splits a comma-separated RMC field list and passes the coordinate strings through
 * TransLatiLongi and GPSToLongiLati. It then builds the timestamp with TransGPSSentTime and
 * applies the hemisphere signs and a speed unit change. SplitDeviceStatusAndVoltage calls
 * SplitDeviceState to decode the hex I/O bits, then parses the hex voltage fields. All members are
 * static and keep no state; depending on the method, parse errors are either logged to debug
 * output or thrown to the caller.
 */
using System;
using System.Diagnostics;

using DataStructure;

namespace Galvovo
{
    class ClsGPSTrans
    {
        /// <summary>
        /// 将经度，纬度转换成GPS数据
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="gpsX"></param>
        /// <param name="gpsY"></param>
        /// <param name="NS"></param>
        /// <param name="EW"></param>
        public static void LongiLatiToGPS(double x, double y, out string gpsX, out string gpsY, out string NS, out string EW)
        {
            // Zero and negative longitudes both give W; from here on the sign is carried only by
            // this letter, because the number is made positive below.
            if (x > 0)
                EW = "E";
            else
                EW = "W";

            x = System.Math.Abs(x);
            int dx = (int)Math.Floor(x);
            // Example: 116.505 gives dx 116 and mx about 30.3, so gpsX is "11630.3". Degrees are
            // padded to three digits and whole minutes to two, and up to four minute decimals are
            // kept; the point is dropped when the fraction rounds to zero.
            double mx = (x - dx) * 60;
            gpsX = dx.ToString().PadLeft(3, '0') + mx.ToString("00.####"); ;


            // As with longitude, a latitude of exactly zero is marked S.
            if (y > 0)
                NS = "N";
            else
                NS = "S";

            y = System.Math.Abs(y);
            int dy = (int)(Math.Floor(y));
            double my = (y - dy) * 60;

            // Latitude degrees are padded to two digits, e.g. 39.5 gives "3930".
            gpsY = dy.ToString().PadLeft(2, '0') + my.ToString("00.####");
        }

        /// <summary>
        /// 将GPS的X,Y数据转换成经度，纬度
        /// </summary>
        /// <param name="xFromGPS"></param>
        /// <param name="yFromGPS"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public static void GPSToLongiLati(string xFromGPS, string yFromGPS, out double x, out double y)
        {
            // Both outputs stay 0 if either string is shorter than required (x under 10
            // characters, y under 9). If conversion fails midway, x may already hold its value
            // while y stays 0.
            x = 0;
            y = 0;

            try
            {
                if (xFromGPS.Length >= 10 && yFromGPS.Length >= 9)
                {
                    string xDegree = "0";
                    string xMinute = "";
                    string yDegree = "0";
                    string yMinute = "";
                    string[] splitx = xFromGPS.Split('.');

                    // A value without exactly one point keeps an empty minute string, which makes
                    // the float conversion below throw and land in the catch.
                    if (splitx.Length == 2)
                    {
                        // The two digits just before the point are whole minutes and everything in
                        // front of them is degrees; with fewer than two such digits the whole
                        // integer part is taken as minutes and degrees are 0.
                        if (splitx[0].Length >= 2)
                        {
                            xDegree = splitx[0].Substring(0, splitx[0].Length - 2);
                            xMinute = splitx[0].Substring(splitx[0].Length - 2, 2) + "." + splitx[1];
                        }
                        else
                        {
                            xDegree = "0";
                            xMinute = splitx[0] + "." + splitx[1];
                        }
                    }

                    string[] spliti = yFromGPS.Split('.');

                    if (spliti.Length == 2)
                    {
                        if (spliti[0].Length >= 2)
                        {
                            yDegree = spliti[0].Substring(0, spliti[0].Length - 2);
                            yMinute = spliti[0].Substring(spliti[0].Length - 2, 2) + "." + spliti[1];
                        }
                        else
                        {
                            yDegree = "0";
                            yMinute = spliti[0] + "." + spliti[1];
                        }
                    }

                    // Minutes divided by 60 give a fraction such as 0.505, and TrimStart drops its
                    // leading zero so that ".505" can be appended to the degree digits. Trace:
                    // "11630.3000" splits into degree "116" and minute "30.3000", giving
                    // "116.505". Minutes are parsed as float, so only about seven significant
                    // digits survive.
                    string xT = xDegree + ((System.Convert.ToSingle(xMinute) / 60).ToString().TrimStart('0'));
                    string yT = yDegree + ((System.Convert.ToSingle(yMinute) / 60).ToString().TrimStart('0'));
                    x = System.Convert.ToDouble(xT);
                    y = System.Convert.ToDouble(yT);
                }
            }
            catch (Exception ef)
            {
                // Format errors are swallowed here, so callers see 0 for any value not yet
                // assigned.
                Debug.Write(ef.Message);
            }
        }

        /// <summary>
        /// 将字符串转换成double类型
        /// </summary>
        /// <param name="strLatitude"></param>
        /// <param name="strLongitude"></param>
        public static void TransLatiLongi(ref string strLatitude, ref string strLongitude)
        {
            double dlongitude = 0;
            double dlatitude = 0;
            // Longitude goes in as the first (x) input and latitude as the second, matching the
            // 10- and 9-character length checks.
            GPSToLongiLati(strLongitude, strLatitude, out dlongitude, out dlatitude);
            // Both strings are replaced by decimal degrees with up to six places, or "0" when
            // parsing failed; hemisphere signs are not applied here.
            strLongitude = dlongitude.ToString("0.######");
            strLatitude = dlatitude.ToString("0.######");
        }

        /// <summary>
        /// 将GPS发送的时间转换成DateTime
        /// </summary>
        /// <param name="strGPSSentTime"></param>
        /// <param name="strGPSSentDate"></param>
        /// <returns></returns>
        public static DateTime TransGPSSentTime(string strGPSSentTime, string strGPSSentDate)
        {
            // Time is read as hhmmss and the date as ddmmyy. Strings shorter than six characters,
            // or with non-digits, throw here, outside the try block.
            int hour = System.Convert.ToInt32(strGPSSentTime.Substring(0, 2));
            int minute = System.Convert.ToInt32(strGPSSentTime.Substring(2, 2));
            int second = System.Convert.ToInt32(strGPSSentTime.Substring(4, 2));
            int year;
            // Two-digit years above 50 map to the 1900s, and 50 and below to the 2000s.
            if (System.Convert.ToInt32(strGPSSentDate.Substring(4, 2)) > 50)
                year = System.Convert.ToInt32("19" + strGPSSentDate.Substring(4, 2));
            else
                year = System.Convert.ToInt32("20" + strGPSSentDate.Substring(4, 2));

            int month = System.Convert.ToInt32(strGPSSentDate.Substring(2, 2));
            int day = System.Convert.ToInt32(strGPSSentDate.Substring(0, 2));
            // If the fields form no valid date or time, such as month 13 or hour 25, the current
            // local time is returned instead.
            DateTime dt = System.DateTime.Now;
            try
            {
                dt = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }

            return dt;
        }

        /// <summary>
        /// 从GPRMC中拆分GPS信息
        /// </summary>
        /// <param name="strGPRMC"></param>
        /// <param name="gpsinfo"></param>
        /// <returns></returns>
        public static bool SplitGPRMC(string strGPRMC, ClsGPSInfo pGpsInfo)
        {
            // Fields are read in RMC order starting at the time: time, status, latitude, N/S,
            // longitude, E/W, speed, course, date. Fewer than nine fields returns false without
            // touching pGpsInfo.
            string[] strs = strGPRMC.Split(',');
            if (strs.Length >= 9)
            {
                string gpstime = strs[0];
                string validchr = strs[1];
                string latitude = strs[2];
                string nsindi = strs[3];
                string longitude = strs[4];
                string ewindi = strs[5];
                // Empty speed or course fields become "0" so the numeric conversions below do not
                // throw.
                if (strs[6].Length == 0)
                    strs[6] = "0";
                string speed = strs[6];
                if (strs[7].Length == 0)
                    strs[7] = "0";
                string direction = strs[7];
                string gpsdate = strs[8];
                TransLatiLongi(ref latitude, ref longitude);

                // TransLatiLongi yields unsigned values, so the sign comes from the hemisphere
                // letters; any letter other than S or W leaves the value positive.
                if (nsindi == "S")
                    latitude = "-" + latitude;
                if (ewindi == "W")
                    longitude = "-" + longitude;

                pGpsInfo.GPSTime = TransGPSSentTime(gpstime, gpsdate);
                // Only status "A" counts as valid.
                if (validchr == "A")
                    pGpsInfo.GPSValid = true;
                else
                    pGpsInfo.GPSValid = false;

                // Conversion failures in this block are not caught and propagate to the caller.
                pGpsInfo.Latitude = System.Convert.ToDouble(latitude);
                pGpsInfo.Longitude = System.Convert.ToDouble(longitude);

                // For example, 10 knots becomes 18.5.
                double dSpeed = System.Convert.ToDouble(speed) * 1.85;
                pGpsInfo.Speed = dSpeed;//海里/小时到km/h
                // Course is parsed as a double and then converted to short, which rounds to the
                // nearest whole degree, e.g. "123.6" gives 124.
                pGpsInfo.Direction = System.Convert.ToInt16(System.Convert.ToDouble(direction));
                
                // ReceivedTime comes from the local clock converted to UTC, whereas GPSTime is
                // built from the message fields with no DateTimeKind.
                pGpsInfo.ReceivedTime = System.DateTime.Now.ToUniversalTime();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据TCP接收的设备状态字符串拆分出准备状态
        /// </summary>
        /// <param name="strState"></param>
        /// <param name="devicestate"></param>
        /// <returns></returns>
        public static bool SplitDeviceState(string strState, ClsDeviceState devicestate)
        {
            // Expects exactly four hex digits, with the first byte holding input bits and the
            // second output bits. Any other length returns false and leaves devicestate unchanged;
            // non-hex digits throw.
            if (strState.Length == 4)
            {
                devicestate.TrackerState = strState;
                byte input = System.Convert.ToByte(strState.Substring(0, 2), 16);
                byte output = System.Convert.ToByte(strState.Substring(2, 2), 16);
                // Bit 0 maps to Input1 up to bit 7 for Input8, and likewise for outputs. For
                // example, "8103" sets Input1, Input8, Output1 and Output2 and clears the rest.
                devicestate.Input1 = System.Convert.ToBoolean(input & 0x01);
                devicestate.Input2 = System.Convert.ToBoolean(input & 0x02);
                devicestate.Input3 = System.Convert.ToBoolean(input & 0x04);
                devicestate.Input4 = System.Convert.ToBoolean(input & 0x08);

                devicestate.Input5 = System.Convert.ToBoolean(input & 0x10);
                devicestate.Input6 = System.Convert.ToBoolean(input & 0x20);
                devicestate.Input7 = System.Convert.ToBoolean(input & 0x40);
                devicestate.Input8 = System.Convert.ToBoolean(input & 0x80);

                devicestate.Output1 = System.Convert.ToBoolean(output & 0x01);
                devicestate.Output2 = System.Convert.ToBoolean(output & 0x02);
                devicestate.Output3 = System.Convert.ToBoolean(output & 0x04);
                devicestate.Output4 = System.Convert.ToBoolean(output & 0x08);

                devicestate.Output5 = System.Convert.ToBoolean(output & 0x10);
                devicestate.Output6 = System.Convert.ToBoolean(output & 0x20);
                devicestate.Output7 = System.Convert.ToBoolean(output & 0x40);
                devicestate.Output8 = System.Convert.ToBoolean(output & 0x80);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从TCP接收的报文中拆分设备状态
        /// </summary>
        /// <param name="strState"></param>
        /// <param name="strVoltage"></param>
        /// <param name="devicestate"></param>
        /// <returns></returns>
        public static bool SplitDeviceStatusAndVoltage(string strState, string strVoltage, ClsDeviceState devicestate)
        {
            // Its result is ignored, so a malformed state string still lets the voltages be
            // parsed, and this method returns true whenever nothing throws.
            SplitDeviceState(strState, devicestate);
            string[] strs = strVoltage.Split(',');

            // Voltages are comma-separated hex values. The first two are required together, later
            // ones up to the eighth are optional, and extra fields are ignored. "1A2,FF" gives
            // Voltage1 418 and Voltage2 255 and leaves Voltage3 to Voltage8 as they were.
            if (strs.Length >= 2)
            {
                int voltage1 = int.Parse(strs[0], System.Globalization.NumberStyles.HexNumber);
                int voltage2 = int.Parse(strs[1], System.Globalization.NumberStyles.HexNumber);

                devicestate.Voltage1 = voltage1;
                devicestate.Voltage2 = voltage2;

                if (strs.Length > 2)
                {
                    devicestate.Voltage3 = int.Parse(strs[2], System.Globalization.NumberStyles.HexNumber);
                }
                if (strs.Length > 3)
                {
                    devicestate.Voltage4 = int.Parse(strs[3], System.Globalization.NumberStyles.HexNumber);
                }
                if (strs.Length > 4)
                {
                    devicestate.Voltage5 = int.Parse(strs[4], System.Globalization.NumberStyles.HexNumber);
                }
                if (strs.Length > 5)
                {
                    devicestate.Voltage6 = int.Parse(strs[5], System.Globalization.NumberStyles.HexNumber);
                }
                if (strs.Length > 6)
                {
                    devicestate.Voltage7 = int.Parse(strs[6], System.Globalization.NumberStyles.HexNumber);
                }
                if (strs.Length > 7)
                {
                    devicestate.Voltage8 = int.Parse(strs[7], System.Globalization.NumberStyles.HexNumber);
                }
            }

            return true;
        }

        /// <summary>
        /// 将度分秒转化为度
        /// </summary>
        /// <param name="strDegree"></param>
        /// <param name="strMinute"></param>
        /// <param name="strSecond"></param>
        /// <param name="strNSEW"></param>
        /// <returns></returns>
        public static double DegreeMinuteSecondToDegree(string strDegree, string strMinute, string strSecond, string strNSEW)
        {
            double latitude;
            double degree = System.Convert.ToDouble(strDegree);
            double minute = System.Convert.ToDouble(strMinute);
            double second = System.Convert.ToDouble(strSecond);
            // Example: 30, 15, 36 gives 30 + 0.25 + 0.01 = 30.26.
            latitude = degree + (minute / 60.0) + (second / 60.0 / 60.0);

            // The result is negated only for one of the four *_BUT constants; the plain hemisphere
            // constants and any unmatched text both leave it positive.
            if (strNSEW == Galvovo.ClsConst.NORTH || strNSEW == Galvovo.ClsConst.SOUTH ||
                strNSEW == Galvovo.ClsConst.EAST || strNSEW == Galvovo.ClsConst.WEST)
            {
            }
            else
            {
                if (strNSEW == Galvovo.ClsConst.NORTH_BUT || strNSEW == Galvovo.ClsConst.SOUTH_BUT ||
                    strNSEW == Galvovo.ClsConst.EAST_BUT || strNSEW == Galvovo.ClsConst.WEST_BUT)
                {
                    latitude = -latitude;
                }
            }

            return latitude;
        }
    }
}
