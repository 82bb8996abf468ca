// Stand-in for the vendor's MSUpgradeService web service (Service1), which cannot be had here; written for this
// project. Command line: UpgradeServer.exe <releaseFolder> [<prefix>]; serves until killed or Enter is pressed.
using System;
using System.Threading;

namespace UpgradeServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: UpgradeServer.exe <releaseFolder> [<prefix>]   (prefix default " + Server.DefaultPrefix + ")");
                return 2;
            }
            string prefix = args.Length > 1 ? args[1] : Server.DefaultPrefix;
            using (Server server = new Server(args[0], prefix))
            {
                server.Start();
                Console.WriteLine("UpgradeServer listening on " + server.Prefix + " for " + server.ReleaseFolder);
                Console.Out.Flush();
                // Enter stops it; with no console input (stdin at end) it runs until killed.
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
