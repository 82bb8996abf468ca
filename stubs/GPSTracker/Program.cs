// Stand-in GPS tracker's command line, written for this project (see Tracker.cs).
using System;
using System.Globalization;
using System.IO;

namespace GPSTracker
{
    static class Program
    {
        // GPSTracker.exe HOST PORT ID [tcp|udp] [gtvt|mt88]; then one order a line on stdin:
        // login | pos LAT LON KNOTS | alarm CODE | log N | photo FILE | silent CODE | quit
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: GPSTracker.exe HOST PORT ID [tcp|udp] [gtvt|mt88]");
                return 2;
            }
            var t = new Tracker(args[2], args.Length > 4 && args[4] == "mt88", args.Length > 3 && args[3] == "udp");
            t.Connect(args[0], int.Parse(args[1]));
            string line;
            while ((line = Console.ReadLine()) != null && line != "quit")
            {
                string[] p = line.Split(' ');
                var c = CultureInfo.InvariantCulture;
                switch (p[0])
                {
                    case "login": t.Login(); break;
                    case "pos":
                        t.Latitude = double.Parse(p[1], c); t.Longitude = double.Parse(p[2], c); t.Knots = double.Parse(p[3], c);
                        t.SendPosition(); break;
                    case "alarm": t.SendAlarm(int.Parse(p[1])); break;
                    case "log":
                        for (int i = 0; i < int.Parse(p[1]); i++) t.StoredLog.Add(t.PositionText(DateTime.UtcNow.AddMinutes(-i)));
                        t.SendStoredLog(); break;
                    case "photo": t.Pictures[Path.GetFileName(p[1])] = t.Picture = File.ReadAllBytes(p[1]); t.SendPicture("D03", "", 0); break;
                    case "silent": t.Silent.Add(p[1]); break;
                }
            }
            t.Dispose();
            return 0;
        }
    }
}
