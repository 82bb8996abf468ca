/*
 * Holds one alarm record as plain get/set properties over private fields, with no validation or
 * logic of its own. The constructor gives Code, Data and BaseID empty strings and creates fresh
 * GPSInfo and DeviceState objects, so these five are non-null on a new instance. Location,
 * TrackerId and TrackerName start as null, the three counters start at 0 and Completed starts
 * false. Each getter returns the stored reference itself, so changes made through GPSInfo or
 * DeviceState alter the objects this alarm holds.
 */
namespace DataStructure
{
    /// <summary>
    /// 报警类
    /// </summary>
    public class ClsAlarmInfo
    {
        /// <returns>报警类型</returns>
        private string m_code;
        /// <returns>报警数据</returns>
        private string m_data;
        /// <returns> 位置描述（GPS/GSM）</returns>
        private string m_location;
        /// <returns>GPS信息</returns>
        private ClsGPSInfo m_GPSInfo;
        /// <returns>基站编号</returns>
        private string m_baseid;
        /// <returns>GSM信号</returns>
        private int m_gsmsignal;
        /// <returns>里程</returns>
        private int m_journey;
        /// <returns>运行时间</returns>
        private int m_runtime;
        /// <returns>设备状态</returns>
        private ClsDeviceState m_devicestate;
        /// <summary>
        /// Tracker identifier behind TrackerId; the constructor leaves it null until a caller sets
        /// it.
        /// </summary>
        private string m_trackerId;
        /// <summary>
        /// Backing flag for Completed; nothing in this class sets it, so it stays false unless a
        /// caller assigns it.
        /// </summary>
        private bool m_completed;
        /// <summary>
        /// Tracker display name; also left null by the constructor.
        /// </summary>
        private string m_trackerName;


        public string TrackerId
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

        public bool Completed
        {
            get
            {
                return m_completed;
            }
            set
            {
                m_completed = value;
            }
        }

        public string TrackerName
        {
            get
            {
                return m_trackerName;
            }
            set
            {
                m_trackerName = value;
            }
        }

        /// <summary>
        /// 获取或设置报警类型
        /// </summary>
        public string Code
        {
            get
            {
                return m_code;
            }
            set
            {
                m_code = value;
            }
        }

        /// <summary>
        /// 获取或设置报警数据
        /// </summary>
        public string Data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
            }
        }

        /// <summary>
        /// 获取或设置位置描述（GPS/GSM）
        /// </summary>
        public string Location
        {
            // Unlike Code and Data, the location field is not set in the constructor, so this
            // reads null on a new instance.
            get
            {
                return m_location;
            }
            set
            {
                m_location = value;
            }
        }

        /// <summary>
        /// 获取或设置GPS信息
        /// </summary>
        public ClsGPSInfo GPSInfo
        {
            get
            {
                return m_GPSInfo;
            }
            // The setter accepts null, which undoes the non-null default the constructor creates.
            set
            {
                m_GPSInfo = value;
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
        /// 获取或设置基站编号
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
        /// 构造函数
        /// </summary>
        public ClsAlarmInfo()
        {
            // Empty strings rather than null, so these three can be compared or concatenated on a
            // new instance without a null check.
            m_code = "";
            m_data = "";
            m_baseid = "";
            // Each new alarm gets its own GPS and device-state objects rather than shared
            // instances.
            m_GPSInfo = new ClsGPSInfo();
            m_devicestate = new ClsDeviceState();
        }

        /// <summary>
        /// 获取或设置GSM信号
        /// </summary>
        public int GSMSignal
        {
            // No range check: any int is stored as given, and the value is 0 until set.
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
            // Stored as given with no check; starts at 0.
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
        /// 获取或设置运行时间
        /// </summary>
        public int RunTime
        {
            // Stored as given with no check; starts at 0.
            get
            {
                return m_runtime;
            }
            set
            {
                m_runtime = value;
            }
        }
    }
}
