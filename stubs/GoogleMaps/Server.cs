// Stand-in for Google's web services that MS01 calls (the reverse-geocoding API, maps/api/geocode/json, and the
// cell-tower location API, loc/json), which cannot be reached here; written for this project. It answers over
// System.Net.HttpListener from a data file of lines:
//   place <lat> <lng> <address...>             reverse geocoding answers the address of the nearest place
//   cell <MCC-MNC-CELL-LAC> <lat> <lng> <accuracy m>   the BaseID of a cell tower (CELL and LAC in hex)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace GoogleMapsServer
{
    public sealed class Server : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8732/";

        readonly HttpListener listener = new HttpListener();
        readonly List<string[]> places = new List<string[]>();
        readonly Dictionary<string, string[]> cells = new Dictionary<string, string[]>();
        Thread loop;

        public Server(string dataFile, string prefix = DefaultPrefix)
        {
            foreach (string line in File.ReadAllLines(dataFile))
            {
                string[] f = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 4 && f[0] == "place")
                    places.Add(new[] { f[1], f[2], f[3] });
                else if (f.Length == 4 && f[0] == "cell")
                    cells[f[1].ToUpperInvariant()] = (f[2] + " " + f[3]).Split(' ');   // lat, lng, accuracy
            }
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener.Prefixes.Add(Prefix);
        }

        public string Prefix { get; }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Loop) { IsBackground = true, Name = "GoogleMapsServer" };
            loop.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            loop?.Join(5000);
            listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                try
                {
                    string path = context.Request.Url.AbsolutePath;
                    JObject answer = path.EndsWith("/geocode/json") ? Geocode(context.Request.QueryString["latlng"])
                        : path.EndsWith("/loc/json") ? Locate(new StreamReader(context.Request.InputStream).ReadToEnd()) : null;
                    context.Response.StatusCode = answer == null ? 404 : 200;
                    byte[] body = Encoding.UTF8.GetBytes(answer == null ? "" : answer.ToString());
                    context.Response.ContentType = "application/json; charset=utf-8";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        static double Num(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        JObject Geocode(string latlng)
        {
            string[] ll = latlng.Split(',');
            double lat = Num(ll[0]), lng = Num(ll[1]);
            string[] nearest = null;
            foreach (string[] p in places)
                if (nearest == null || Distance(p, lat, lng) < Distance(nearest, lat, lng))
                    nearest = p;
            if (nearest == null)
                return new JObject { ["status"] = "ZERO_RESULTS", ["results"] = new JArray() };
            // Only one result is answered: the nearest listed place, however far away it lies,
            // with just formatted_address and geometry. Google's answer can hold several results
            // with address components and more fields.
            return new JObject
            {
                ["status"] = "OK",
                ["results"] = new JArray(new JObject
                {
                    ["formatted_address"] = nearest[2],
                    ["geometry"] = new JObject { ["location"] = new JObject { ["lat"] = Num(nearest[0]), ["lng"] = Num(nearest[1]) }, ["location_type"] = "APPROXIMATE" }
                })
            };
        }

        static double Distance(string[] place, double lat, double lng) => Math.Pow(Num(place[0]) - lat, 2) + Math.Pow(Num(place[1]) - lng, 2);

        // The request of Google's location API 1.1.0: {"cell_towers":[{"cell_id","location_area_code","mobile_country_code","mobile_network_code"}]}
        JObject Locate(string request)
        {
            JToken t = JObject.Parse(request)["cell_towers"][0];
            string id = string.Format("{0:000}-{1}-{2:X4}-{3:X4}", (int)t["mobile_country_code"], (int)t["mobile_network_code"], (int)t["cell_id"], (int)t["location_area_code"]);
            if (!cells.TryGetValue(id, out string[] c))
                return new JObject();
            return new JObject { ["location"] = new JObject { ["latitude"] = Num(c[0]), ["longitude"] = Num(c[1]), ["altitude"] = 0, ["accuracy"] = Num(c[2]), ["altitude_accuracy"] = 0 } };
        }
    }
}
