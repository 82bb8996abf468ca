namespace DataStructure
{
    /// <summary>
    /// 设备信息类 (tracker_info)
    /// </summary>
    public class ClsDeviceInfo
    {
        public string DeviceID { get; set; }

        public string DevicePassword { get; set; }

        public string DeviceName { get; set; }

        public string DeviceSIMNO { get; set; }

        public EnumDeviceType DeviceType { get; set; }
    }

    /// <summary>
    /// 设备类型 (tracker_info.tracker_type_id, tracker_type.id)
    /// </summary>
    public enum EnumDeviceType
    {
        /// <summary>
        /// Values follow declaration order from 0 (MT80 = 0 through MVT600 = 7), so inserting or
        /// moving a member changes every later number.
        /// </summary>
        MT80,
        VT300,
        GT30i,
        GT60,
        MT80i,
        MT88,
        MVT100,
        MVT600
    }
}
