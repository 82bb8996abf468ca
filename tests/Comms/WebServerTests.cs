using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using Galvovo.WebServer;
using VALREVIO;
using Xunit;

namespace Tests.Comms
{
    /// <summary>MS01's web server (ClsWebServer, ClsClient) answering plain HTTP requests over loopback.</summary>
    [Collection("Tracker listener")]
    public class WebServerTests : IDisposable
    {
        readonly int m_port;
        readonly ClsWebServer m_server;

        public WebServerTests()
        {
            // Port 0 picks a free port. It is released before ClsWebServer binds it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            m_port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            m_server = new ClsWebServer(m_port);
            m_server.Start();
        }

        public void Dispose() { m_server.Stop(); }

        /// <summary>The response to a GET, read until the server has been quiet a moment (it keeps the connection).</summary>
        string Get(string path) => Request("GET " + path + " HTTP/1.0\r\nHost: 127.0.0.1\r\n\r\n");

        /// <summary>The response to a request sent in the parts given, a moment apart.</summary>
        string Request(params string[] parts)
        {
            using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
            {
                s.Connect(IPAddress.Loopback, m_port);
                foreach (string part in parts)
                {
                    s.Send(Encoding.ASCII.GetBytes(part));
                    // The pause makes each part reach the server in its own receive.
                    System.Threading.Thread.Sleep(300);
                }
                var response = new MemoryStream();
                byte[] buf = new byte[4096];
                // Up to 5 s for the reply to begin. After the first bytes, 300 ms of silence ends
                // the read, because the server keeps the connection open.
                s.ReceiveTimeout = 5000;
                try
                {
                    int n;
                    while ((n = s.Receive(buf)) > 0) { response.Write(buf, 0, n); s.ReceiveTimeout = 300; }
                }
                catch (SocketException) { }
                return Encoding.UTF8.GetString(response.ToArray());
            }
        }

        [Fact]
        public void GeoFenceRequestsRaiseTheirEvents()
        {
            double[] fence = null, circle = null;
            m_server.EvnGeoFence += (a, b, c, d) => fence = new[] { a, b, c, d };
            m_server.EvnCircleGeoFence += (a, b, r) => circle = new[] { a, b, r };
            Assert.StartsWith("HTTP/1.0 200 OK\r\n", Get("/?lng1=114.05&lng2=114.15&lat1=22.5&lat2=22.6"));
            Assert.Equal(new[] { 114.05, 22.5, 114.15, 22.6 }, fence);   // as the map raises them and FrmMain reads them: lng1, lat1, lng2, lat2
            Assert.EndsWith("\r\n\r\nCircleGeoFence", Get("/?lng=114.1&lat=22.55&radius=800"));
            Assert.Equal(new[] { 22.55, 114.1, 800 }, circle);   // the centre's lat, lng
            // Cleared so the next assertion sees only the next request's event.
            circle = null;
            Assert.EndsWith("\r\n\r\nCircleGeoFence", Get("/?show&lng=114.1&lat=22.6&radius=500"));   // a name without a value beside them
            Assert.Equal(new[] { 22.6, 114.1, 500 }, circle);
            circle = null;
            // Content-Length 30 is the length of "lng=114.1&lat=22.55&radius=800".
            Assert.EndsWith("\r\n\r\nCircleGeoFence", Request("POST / HTTP/1.0\r\nContent-Length: 30\r\n\r\n", "lng=114.1&lat=22.55&radius=800"));   // the body comes later
            Assert.Equal(new[] { 22.55, 114.1, 800 }, circle);
        }

        [Fact]
        public void LastLocationsComeAsKmlAndJson()
        {
            using (var db = new MS01Database())
            {
                Program.g_DataBase = db.Db;
                try
                {
                    db.Sql("INSERT INTO " + Program.TABLE_DEVICE + " (tracker_id, tracker_password, tracker_name, sim_number, tracker_type_id) VALUES ('1234567890', '0000', 'Truck', '5551234', 3)");
                    var info = new ClsLocationInfo { TrackerID = "1234567890" };
                    info.GpsInfo.GPSTime = new DateTime(2024, 1, 5, 10, 0, 0);
                    info.GpsInfo.Latitude = 22.567162;
                    info.GpsInfo.Longitude = 114.098502;
                    info.GpsInfo.Speed = 18.5;
                    Assert.True(db.Db.saveGpsInfoToLastTable(info));

                    string kml = Get("/?type=1");
                    Assert.StartsWith("HTTP/1.0 200 OK\r\n", kml);
                    // KML coordinates are longitude, latitude, altitude.
                    Assert.Contains("<Placemark><name>Truck</name><description>1234567890 2024-01-05 10:00:00 18.5 km/h</description><Point><coordinates>114.098502,22.567162,0</coordinates></Point></Placemark>", kml);
                    var request = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + m_port + "/?lat=1");
                    request.ReadWriteTimeout = 5000;   // the reply ends with its Content-Length, not with the kept connection
                    using (var response = request.GetResponse())
                    {
                        Assert.Equal("text/json; charset=UTF-8", response.ContentType);
                        Assert.Equal("[{\"id\":\"1234567890\",\"name\":\"Truck\",\"lat\":22.567162,\"lng\":114.098502,\"speed\":18.5,\"direction\":0,\"time\":\"2024-01-05 10:00:00\",\"alarm\":0}]", new StreamReader(response.GetResponseStream()).ReadToEnd());
                    }
                }
                finally { Program.g_DataBase = null; }
            }
        }

        [Fact]
        public void StaticFileIsServedFromWebApp()
        {
            string folder = Path.Combine(Application.StartupPath, "WebApp", "htm");
            // WebApp is deleted afterwards only if this test created it.
            bool made = !Directory.Exists(Path.Combine(Application.StartupPath, "WebApp"));
            // A unique name, so the test never overwrites or deletes an existing file.
            string name = "t" + Guid.NewGuid().ToString("N") + ".htm";
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), "<html>MS01</html>");
            try
            {
                Assert.EndsWith("\r\n\r\n<html>MS01</html>", Get("/htm/" + name));
                // The 404 body "<h1>404 Not Found.</h1>" is 23 bytes long, the Content-Length
                // checked below.
                string missing = Get("/htm/missing.htm");
                Assert.StartsWith("HTTP/1.0 404 Not Found\r\n", missing);
                Assert.EndsWith("Content-Length: 23\r\n\r\n<h1>404 Not Found.</h1>", missing);   // the header ends, the body's length given
            }
            finally
            {
                File.Delete(Path.Combine(folder, name));
                if (made) Directory.Delete(Path.Combine(Application.StartupPath, "WebApp"), true);
            }
        }
    }
}
