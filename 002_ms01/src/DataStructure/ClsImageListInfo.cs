using System;

namespace DataStructure
{
    /// <summary>
    /// 图片列表中的一项: 图片文件名及拍摄时的位置
    /// </summary>
    public class ClsImageListInfo
    {
        /// <summary>
        /// Read from the GPSTime column, which getImageList filters with GMT bounds.
        /// </summary>
        public DateTime GPSDateTime { get; set; }

        public string ImageName { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string TrackerID { get; set; }
    }
}
