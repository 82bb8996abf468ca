// Stand-in for the RT200 SMS modem, written for this project: see Modem.cs.
// RT200Modem.exe [<folder> [<portIndex>]]: links <folder>/COM<portIndex> (default ./COM7) to a new pseudo-terminal;
// stdin: sms SIM BODY (an incoming SMS) | quit. Prints each SMS it is asked to send.
using System;
using System.IO;

namespace RT200Modem
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
            int port = args.Length > 1 ? int.Parse(args[1]) : 7;
            using (var modem = new Modem(folder, port))
            {
                Console.WriteLine("modem on " + modem.PortLink);
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string[] p = line.Trim().Split(new[] { ' ' }, 3);
                    if (p.Length == 3 && p[0] == "sms") modem.Deliver(p[1], p[2]);
                    else if (line.Trim().Length > 0) Console.WriteLine("sms SIM BODY | quit");
                }
            }
        }
    }
}
