/*
 * Carries one geocoded position as settable properties: coordinates, location text, accuracy, GSM
 * location data and a device culture name.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace VALREVIO.Map
{
    public class ClsObjGeocode
    {
        public Double longitude { get; set; }
        public Double latitude { get; set; }
        public string location { get; set; }
        public string accuracy { get; set; }
        /// <summary>
        /// The empty constructor leaves this null until a caller assigns it.
        /// </summary>
        public DataStructure.ClsGSMLocationInfo gsmlocationinfo { get; set; }
        public string deviceLocationCultureName { get; set; }

        public ClsObjGeocode()
        {

        }
    }
}
