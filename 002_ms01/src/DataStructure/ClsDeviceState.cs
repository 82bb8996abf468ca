namespace DataStructure
{
    /// <summary>
    /// 设备状态类: 报警、输入输出口状态和模拟量
    /// </summary>
    public class ClsDeviceState
    {
        /// <summary>
        /// Strings start empty so readers need not check for null, unless a caller assigns null.
        /// </summary>
        public ClsDeviceState()
        {
            TrackerState = "";
            TrackerName = "";
            RFID = "";
            PictureName = "";
        }

        public EnumAlarm Alarm { get; set; }

        // 输入输出口状态的十六进制字符串 (输入两位, 输出两位)
        public string TrackerState { get; set; }

        public string TrackerName { get; set; }

        public string RFID { get; set; }

        public string PictureName { get; set; }

        /// <summary>
        /// AnalyseMT88GPSData writes 0 when the record carries no geofence ID.
        /// </summary>
        public int GeoFenceAlarmID { get; set; }

        /// <summary>
        /// AnalyseMT88GPSData fills these from hex fields without scaling. Any it does not receive
        /// stay 0.
        /// </summary>
        public double Voltage1 { get; set; }
        public double Voltage2 { get; set; }
        public double Voltage3 { get; set; }
        public double Voltage4 { get; set; }
        public double Voltage5 { get; set; }
        public double Voltage6 { get; set; }
        public double Voltage7 { get; set; }
        public double Voltage8 { get; set; }

        /// <summary>
        /// AnalyseMT88GPSData leaves the inputs and outputs false and keeps the raw state string in
        /// TrackerState instead.
        /// </summary>
        public bool Input1 { get; set; }
        public bool Input2 { get; set; }
        public bool Input3 { get; set; }
        public bool Input4 { get; set; }
        public bool Input5 { get; set; }
        public bool Input6 { get; set; }
        public bool Input7 { get; set; }
        public bool Input8 { get; set; }

        public bool Output1 { get; set; }
        public bool Output2 { get; set; }
        public bool Output3 { get; set; }
        public bool Output4 { get; set; }
        public bool Output5 { get; set; }
        public bool Output6 { get; set; }
        public bool Output7 { get; set; }
        public bool Output8 { get; set; }
    }
}
