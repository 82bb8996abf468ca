using System;

namespace DataStructure
{
    /// <summary>
    /// GPS信息类: 一次定位的时间、位置、速度和方向
    /// </summary>
    public class ClsGPSInfo
    {
        /// <summary>
        /// AnalyseMT88GPSData stores this in UTC. ReceivedTime is the server's UTC clock at parse
        /// time.
        /// </summary>
        public DateTime GPSTime { get; set; }

        public DateTime ReceivedTime { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        // km/h
        public double Speed { get; set; }

        public double HDOP { get; set; }

        public short Direction { get; set; }

        public int Alititude { get; set; }

        public int SatelliteNumber { get; set; }

        // 设备类型 (tracker_info.tracker_type_id)
        public int Type { get; set; }

        public bool GPSValid { get; set; }
    }
}
