using System;

namespace DataStructure
{
    /// <summary>
    /// 行程信息: 起止时间、平均速度、起止位置 ("纬度,经度") 和里程 (公里)
    /// </summary>
    public class ClsJourneyInfo
    {
        public DateTime Startime { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// Integer average speed of the journey, as text.
        /// </summary>
        public string AverageSpeed { get; set; }

        public string StartLatLng { get; set; }

        public string EndLatLng { get; set; }

        /// <summary>
        /// Kilometres, as text.
        /// </summary>
        public string Distance { get; set; }
    }
}
