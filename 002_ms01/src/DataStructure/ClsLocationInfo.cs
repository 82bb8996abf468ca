/*
 * Holds one position report for a tracker, combining GPS data, device state, base-station details
 * and counters behind plain get/set properties with no validation. The constructor fills every
 * field except m_trackerId and m_gsmBaseInfo. As a result, TrackerID and GSMBaseInfo read null on
 * a new instance, while GpsInfo, DeviceState, BaseID and BaseCountryCode are non-null. Getters
 * return the stored objects themselves, so callers share them.
 */
namespace DataStructure
{
    /// <summary>
    /// 位置信息类
    /// </summary>
    public class ClsLocationInfo
    {
        // 位置GPS信息
        private ClsGPSInfo m_gpsinfo;
        // 设备状态
        private ClsDeviceState m_devicestate;
        // 所属基站
        private string m_baseid;
        /// <summary>
        /// Country code of the base station, exposed as BaseCountryCode; the constructor sets it to
        /// an empty string.
        /// </summary>
        private string m_baseCountry;
        // GSM信号
        private int m_gsmsignal;
        // 里程
        private int m_journey;
        // 系统运行时间
        private int m_runtime;


        public ClsLocationInfo()
        {
            // Fresh GPS and device-state objects per instance, so GpsInfo and DeviceState stay
            // non-null until a caller assigns null.
            m_gpsinfo = new ClsGPSInfo();
            m_devicestate = new ClsDeviceState();
            m_baseid = "";
            m_baseCountry = "";
            // The three counters start at 0, the same value an int field has by default.
            m_gsmsignal = 0;
            m_journey = 0;
            m_runtime = 0;
        }

        /// <summary>
        /// Declared after the constructor and not set there, so TrackerID is null until assigned.
        /// </summary>
        private string m_trackerId;

        public string TrackerID
        {
            get
            {
                return m_trackerId;
            }
            set
            {
                m_trackerId = value;
            }
        }

        /// <summary>
        /// Base-station location details; the constructor does not create one, so GSMBaseInfo must
        /// be null-checked before use, unlike GpsInfo.
        /// </summary>
        private ClsGSMLocationInfo m_gsmBaseInfo;

        /// <summary>
        /// 获取或设置位置GPS信息
        /// </summary>
        public ClsGPSInfo GpsInfo
        {
            get
            {
                return m_gpsinfo;
            }
            set
            {
                m_gpsinfo = value;
            }
        }

        /// <summary>
        /// 获取或设置设备状态
        /// </summary>
        public ClsDeviceState DeviceState
        {
            get
            {
                return m_devicestate;
            }
            set
            {
                m_devicestate = value;
            }
        }

        /// <summary>
        /// 获取或设置所属基站
        /// </summary>
        public string BaseID
        {
            get
            {
                return m_baseid;
            }
            set
            {
                m_baseid = value;
            }
        }

        /// <summary>
        /// 获取或设置所属基站国家
        /// </summary>
        public string BaseCountryCode
        {
            get
            {
                return m_baseCountry;
            }
            set
            {
                m_baseCountry = value;
            }
        }

        /// <summary>
        /// 获取或设置GSM信号
        /// </summary>
        public int GSMSignal
        {
            get
            {
                return m_gsmsignal;
            }
            set
            {
                m_gsmsignal = value;
            }
        }

        /// <summary>
        /// 获取或设置里程
        /// </summary>
        public int Journey
        {
            get
            {
                return m_journey;
            }
            set
            {
                m_journey = value;
            }
        }

        /// <summary>
        /// 获取或设置系统运行时间
        /// </summary>
        public int RunTime
        {
            get
            {
                return m_runtime;
            }
            set
            {
                m_runtime = value;
            }
        }

        /// <summary>
        /// 获取或设置基站位置信息
        /// </summary>
        public ClsGSMLocationInfo GSMBaseInfo
        {
            get
            {
                return m_gsmBaseInfo;
            }
            // Stores the caller's object itself, so later changes to that object show through this
            // property.
            set
            {
                m_gsmBaseInfo = value;
            }
        }
    }
}
