/*
 * Carries one sample for the mean-based rejection step, with a time, a numeric value, a
 * longitude/latitude pair and an ID, all held in plain get/set properties with no checks.
 */
using System;

namespace DataStructure
{
    /// <summary>
    /// 均值剔除过程中的中间类
    /// </summary>
    public class ClsCalculateInfo
    {
        /// <summary>
        /// There is no constructor, so Time starts as DateTime.MinValue, the three doubles start at
        /// 0 and ID starts null. An unset record therefore has value 0 at coordinate (0, 0).
        /// </summary>
        private DateTime m_time;
        private double m_value;
        private double m_longitude;
        private double m_latitude;
        private string m_id;


        public DateTime Time
        {
            get
            {
                return m_time;
            }
            set
            {
                m_time = value;
            }
        }

        public double Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        public double Longitude
        {
            get
            {
                return m_longitude;
            }
            set
            {
                m_longitude = value;
            }
        }

        public double Latitude
        {
            get
            {
                return m_latitude;
            }
            set
            {
                m_latitude = value;
            }
        }

        public string ID
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }
    }
}
