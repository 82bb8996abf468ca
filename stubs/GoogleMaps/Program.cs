// Stand-in for Google's reverse-geocoding and cell-tower location services, written for this project.
// Command line: GoogleMapsServer.exe <dataFile> [<prefix>]; serves until killed or Enter is pressed.
using System;
using System.Threading;

namespace GoogleMapsServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: GoogleMapsServer.exe <dataFile> [<prefix>]   (prefix default " + Server.DefaultPrefix + ")");
                return 2;
            }
            using (Server server = new Server(args[0], args.Length > 1 ? args[1] : Server.DefaultPrefix))
            {
                server.Start();
                Console.WriteLine("GoogleMapsServer listening on " + server.Prefix);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
