namespace DataStructure
{
    /// <summary>
    /// 基站位置信息类 (基站数据库中缓存的基站位置)
    /// </summary>
    public class ClsGSMLocationInfo
    {
        /// <summary>
        /// There is no constructor, so every number starts at 0 and Uploaded at false.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        // 米
        public int Accuracy { get; set; }

        public int Altitude { get; set; }

        public int Altitude_Accuracy { get; set; }

        // 是否已上传
        public bool Uploaded { get; set; }
    }
}
