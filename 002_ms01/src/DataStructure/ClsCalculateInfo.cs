using System;

namespace DataStructure
{
    /// <summary>
    /// 均值剔除过程中的中间类
    /// </summary>
    public class ClsCalculateInfo
    {
        private DateTime m_time;
        private double m_value;
        private double m_longitude;
        private double m_latitude;
        private string m_id;


        public DateTime Time
        {
            get
            {
                DateTime result = m_time;
                return result;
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
                double result = m_value;
                return result;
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
                double result = m_longitude;
                return result;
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
                double result = m_latitude;
                return result;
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
                string result = m_id;
                return result;
            }
            set
            {
                m_id = value;
            }
        }
    }
}
