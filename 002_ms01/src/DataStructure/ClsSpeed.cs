namespace DataStructure
{
    /// <summary>
    /// 速度分布统计: 速度段及其定位点数
    /// </summary>
    public class ClsSpeed
    {
        /// <summary>
        /// Display label such as "20-40"; Total counts the points inside that band.
        /// </summary>
        public string SpeedSegment { get; set; }

        public int Total { get; set; }
    }
}
