using System;
using System.Drawing;

namespace DataStructure
{
    /// <summary>
    /// 设备拍摄的照片 (TBLAlarm.DownloadImg)
    /// </summary>
    public class ClsPhotoInfo
    {
        /// <summary>
        /// TBLAlarm.ID, as used by getImage and deleteImages; getImageOpList leaves it 0.
        /// </summary>
        public int ID { get; set; }

        public string FileName { get; set; }

        public string TrackerID { get; set; }

        public string TrackerName { get; set; }

        public DateTime SnapTime { get; set; }

        public Image ImageData { get; set; }
    }
}
