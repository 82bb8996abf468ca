using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace VALREVIO.Service
{
    /// <summary>
    /// The position of a cell tower from Google's location service (API 1.1.0, cell_towers).
    /// </summary>
    public static class BaseIDToLocation
    {
        /// <summary>The service: the appSettings value "GSMLocationUrl", else its stand-in on this machine.</summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["GSMLocationUrl"] ?? "http://127.0.0.1:8732/loc/json";

        /// <summary>baseID: "MCC-MNC-CELL-LAC", CELL and LAC in hex; null when it is not known.</summary>
        public static DataStructure.ClsGSMLocationInfo getGSMLocationInfo(string baseID)
        {
            // Split yields exactly four parts only when there are three dashes. A null baseID
            // throws here instead of returning null.
            string[] part = baseID.Split('-');
            if (part.Length != 4)
            {
                return null;
            }
            JObject request = new JObject();
            request["version"] = "1.1.0";
            // CELL and LAC are parsed as hex and MCC and MNC as decimal. A part that does not
            // parse throws FormatException, and the WebException catch below does not cover it.
            request["cell_towers"] = new JArray(new JObject
            {
                { "cell_id", int.Parse(part[2], NumberStyles.HexNumber) },
                { "location_area_code", int.Parse(part[3], NumberStyles.HexNumber) },
                { "mobile_country_code", int.Parse(part[0]) },
                { "mobile_network_code", int.Parse(part[1]) }
            });
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    JToken location = JObject.Parse(client.UploadString(ServiceUrl, request.ToString()))["location"];
                    // A reply without "location" yields null, the same as a malformed baseID.
                    if (location == null)
                    {
                        return null;
                    }
                    DataStructure.ClsGSMLocationInfo info = new DataStructure.ClsGSMLocationInfo();
                    info.Latitude = (double)location["latitude"];
                    info.Longitude = (double)location["longitude"];
                    // Accuracy may be fractional, and the cast truncates it, e.g. 1234.7 becomes
                    // 1234.
                    info.Accuracy = (int)(double)location["accuracy"];
                    // Altitude is optional. When it is absent, the value ClsGSMLocationInfo
                    // already holds is kept.
                    info.Altitude = (int)((double?)location["altitude"] ?? info.Altitude);
                    return info;
                }
            }
            catch (WebException)
            {
                // Only transport and HTTP failures map to null. A reply that is not JSON still
                // throws from JObject.Parse.
                return null;
            }
        }
    }
}
