// Stand-in for the maker's what-is-my-IP page, which MS01 asks for the address it has on the Internet
// (Galvovo.HTTPPage.ClsGetInternetIP.getIpByMLG, FrmManager's Internet IP); written for this project.
// Command line: WhatIsMyIP.exe [<prefix>] (default http://127.0.0.1:8733/); serves until killed or Enter is pressed.
// Every GET is answered with a small HTML page holding the address the request came from.
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace WhatIsMyIP
{
    public static class Program
    {
        public const string DefaultPrefix = "http://127.0.0.1:8733/";

        public static int Main(string[] args)
        {
            if (args.Length > 1)
            {
                Console.Error.WriteLine("usage: WhatIsMyIP.exe [<prefix>]   (prefix default " + DefaultPrefix + ")");
                return 2;
            }
            string prefix = args.Length > 0 ? args[0] : DefaultPrefix;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix.EndsWith("/") ? prefix : prefix + "/");
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
            Console.WriteLine("WhatIsMyIP listening on " + prefix);
            if (Console.ReadLine() == null)
                Thread.Sleep(Timeout.Infinite);
            listener.Stop();
            return 0;
        }

        static void Serve(HttpListener listener)
        {
            while (listener.IsListening)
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
                string ip = context.Request.RemoteEndPoint.Address.ToString();
                byte[] body = Encoding.UTF8.GetBytes("<html><head><title>Current IP Check</title></head><body>Current IP Address: " + ip + "</body></html>");
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
