using System;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace VALREVIO.Map
{
    /// <summary>Looks up the address of a position into its location (FrmMain's status panel runs it asynchronously).</summary>
    public delegate void DeleReverseGeocode(ClsObjGeocode objgeocode);

    /// <summary>
    /// The address of a position from Google's reverse-geocoding service, in the language of the current culture.
    /// </summary>
    public static class ClsGoogleReverseGeocode
    {
        /// <summary>The service: the appSettings value "GoogleGeocodeUrl", else its stand-in on this machine.</summary>
        public static string ServiceUrl = ConfigurationManager.AppSettings["GoogleGeocodeUrl"] ?? "http://127.0.0.1:8732/maps/api/geocode/json";

        /// <summary>location: the address ("" when there is none); accuracy: Google's location type; culturename: the language asked for.</summary>
        public static bool autoLanguageGetGoogleReverseGeoCode(double longitude, double latitude, out string location, out string accuracy, out string culturename)
        {
            // An invariant culture has an empty Name; "en" is asked for then, so the language
            // parameter is never empty.
            culturename = Thread.CurrentThread.CurrentCulture.Name.Length > 0 ? Thread.CurrentThread.CurrentCulture.Name : "en";
            location = "";
            accuracy = "";
            // Both coordinates use six decimals and the invariant culture, so a comma-decimal
            // culture cannot split the "lat,lng" pair. Latitude goes first, e.g. 22.5, 114.1 →
            // "22.500000,114.100000".
            string url = ServiceUrl + "?latlng=" + latitude.ToString("f6", CultureInfo.InvariantCulture) + "," + longitude.ToString("f6", CultureInfo.InvariantCulture) + "&language=" + culturename;
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    JObject answer = JObject.Parse(client.DownloadString(url));
                    // Any other status returns false with location and accuracy left "".
                    if ((string)answer["status"] != "OK")
                    {
                        return false;
                    }
                    // Only the first result is read.
                    location = (string)answer["results"][0]["formatted_address"];
                    accuracy = (string)answer["results"][0]["geometry"]["location_type"];
                    return true;
                }
            }
            catch (WebException)
            {
                // Only network failures become false; other exceptions reach the caller.
                return false;
            }
        }
    }
}
