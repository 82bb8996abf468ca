/*
 * Holds one parking interval for a device: start and end time, latitude, longitude and device
 * identifier. Each value sits behind a get/set property that stores whatever it is given.
 */
using System;

namespace DataStructure
{
    public class ClsPark
    {

        private DateTime startTime;

        private DateTime endTime;

        private double latitude;

        private double longitude;

        private string deviceId;

        public DateTime Startime
        {

            get
            {

                return startTime;
            }

            set
            {

                startTime = value;
            }
        }

        /// <summary>
        /// Nothing here keeps EndTime at or after Startime; an unset value stays at DateTime's
        /// default.
        /// </summary>
        public DateTime EndTime
        {

            get
            {

                return endTime;
            }

            set
            {

                endTime = value;
            }
        }

        /// <summary>
        /// Latitude and Longitude accept any double, including NaN or out-of-range degrees, since
        /// no check is made.
        /// </summary>
        public double Latitude
        {

            get
            {

                return latitude;
            }

            set
            {

                latitude = value;
            }
        }

        public double Longitude
        {

            get
            {

                return longitude;
            }

            set
            {

                longitude = value;
            }
        }

        /// <summary>
        /// DeviceID may be null until it is set.
        /// </summary>
        public string DeviceID
        {

            get
            {

                return deviceId;
            }

            set
            {

                deviceId = value;
            }
        }
    }
}
