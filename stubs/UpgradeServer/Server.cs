// Stand-in for the vendor's MSUpgradeService web service (Service1, an ASMX SOAP service that cannot be had here),
// written for this project. It answers, over System.Net.HttpListener, the three methods that MS01 and the upgrader
// (Updater.exe) call through their generated proxy VALREVIO.MSUpgradeService.Service1, and serves the files to
// download. The answers are computed from a release folder:
//   <releaseFolder>/release.txt   lines "version <v>", "sql <statement>" (in order), "regist <relative path>",
//                                 "run <relative path> <params...>"
//   <releaseFolder>/files/**      the files to download, served as GET <prefix path>files/<relative path>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace UpgradeServer
{
    public sealed class Server : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8731/";

        const string Tns = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener listener = new HttpListener();
        readonly string basePath; // the path part of the prefix, e.g. "/"
        Thread loop;

        /// <param name="releaseFolder">folder holding release.txt and files/</param>
        /// <param name="prefix">HttpListener prefix such as "http://127.0.0.1:8731/"</param>
        public Server(string releaseFolder, string prefix = DefaultPrefix)
        {
            ReleaseFolder = Path.GetFullPath(releaseFolder);
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            basePath = Prefix.Substring(Prefix.IndexOf('/', Prefix.IndexOf("://") + 3));
            listener.Prefixes.Add(Prefix);
        }

        public string ReleaseFolder { get; }

        public string Prefix { get; }

        public void Start()
        {
            listener.Start();
            loop = new Thread(Loop) { IsBackground = true, Name = "UpgradeServer" };
            loop.Start();
        }

        public void Stop()
        {
            if (listener.IsListening)
                listener.Stop();
            if (loop != null)
            {
                loop.Join(5000);
                loop = null;
            }
        }

        public void Dispose()
        {
            Stop();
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
                    return; // stopped
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        void Handle(HttpListenerContext context)
        {
            try
            {
                string method = context.Request.HttpMethod;
                if (method == "POST")
                    AnswerSoap(context);
                else if (method == "GET" || method == "HEAD")
                    ServeFile(context);
                else
                    Send(context, 405, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Method not allowed"));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("UpgradeServer: " + e);
                try { context.Response.Abort(); } catch (Exception) { }
            }
        }

        // ---- SOAP ----

        void AnswerSoap(HttpListenerContext context)
        {
            XmlElement call;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement body = Child(request.DocumentElement, "Body", SoapNs);
                call = body == null ? null : Child(body, null, null);
            }
            catch (XmlException e)
            {
                SendFault(context, "soap:Client", "The request is not XML: " + e.Message);
                return;
            }
            if (call == null)
            {
                SendFault(context, "soap:Client", "The request is not a SOAP 1.1 envelope with a method in its body.");
                return;
            }
            Console.WriteLine("UpgradeServer: " + call.LocalName);

            List<KeyValuePair<string, object>> values;
            try
            {
                Release release = new Release(ReleaseFolder);
                switch (call.LocalName)
                {
                    case "GetLastSoftwareVersion":
                        values = Values("GetLastSoftwareVersionResult", release.Version);
                        break;
                    case "GetDownloadFileInfo":
                        string oldVersion = Child(call, "oldVersion", null)?.InnerText; // every file is offered, whatever the old version
                        values = DownloadFileInfo(release, context.Request.Url.Authority);
                        break;
                    case "GetDatabaseUpgradeString":
                        values = Values("GetDatabaseUpgradeStringResult", release.Sql.Count > 0,
                                        "DatabaseUpgradeString", release.Sql.ToArray());
                        break;
                    default:
                        SendFault(context, "soap:Client", "Server did not recognize the value of the method element: " + call.LocalName + ".");
                        return;
                }
            }
            catch (Exception e)
            {
                SendFault(context, "soap:Server", "Server was unable to process request. ---> " + e.Message);
                return;
            }
            Send(context, 200, "text/xml; charset=utf-8", Envelope(w =>
            {
                w.WriteStartElement(call.LocalName + "Response", Tns);
                foreach (KeyValuePair<string, object> value in values)
                    WriteValue(w, value.Key, value.Value);
                w.WriteEndElement();
            }));
        }

        List<KeyValuePair<string, object>> DownloadFileInfo(Release release, string hostAndPort)
        {
            int n = release.Files.Count;
            string[] uri = new string[n], name = new string[n], path = new string[n], runParam = new string[n], fromVersion = new string[n];
            bool[] regist = new bool[n], run = new bool[n];
            long total = 0;
            char sep = Path.DirectorySeparatorChar;
            for (int i = 0; i < n; i++)
            {
                string relative = release.Files[i]; // with '/'
                int slash = relative.LastIndexOf('/');
                uri[i] = hostAndPort + basePath + "files/" + string.Join("/", Array.ConvertAll(relative.Split('/'), Uri.EscapeDataString));
                name[i] = relative.Substring(slash + 1);
                path[i] = slash < 0 ? sep.ToString() : sep + relative.Substring(0, slash).Replace('/', sep) + sep;
                regist[i] = release.Regist.Contains(relative);
                run[i] = release.Run.TryGetValue(relative, out runParam[i]);
                runParam[i] = runParam[i] ?? "";
                fromVersion[i] = "";
                total += new FileInfo(release.FullPath(relative)).Length;
            }
            return Values("GetDownloadFileInfoResult", n > 0, "FileUri", uri, "FileName", name, "FilePath", path,
                          "NeedRegist", regist, "NeedRun", run, "runParam", runParam, "fromVersion", fromVersion, "totalsize", total);
        }

        static List<KeyValuePair<string, object>> Values(params object[] nameValuePairs)
        {
            List<KeyValuePair<string, object>> values = new List<KeyValuePair<string, object>>();
            for (int i = 0; i < nameValuePairs.Length; i += 2)
                values.Add(new KeyValuePair<string, object>((string)nameValuePairs[i], nameValuePairs[i + 1]));
            return values;
        }

        // Writes one result or out parameter as XmlSerializer writes it for a document/literal wrapped method.
        static void WriteValue(XmlWriter w, string name, object value)
        {
            w.WriteStartElement(name, Tns);
            if (value is string[] strings)
                foreach (string s in strings)
                    w.WriteElementString("string", Tns, s);
            else if (value is bool[] bools)
                foreach (bool b in bools)
                    w.WriteElementString("boolean", Tns, XmlConvert.ToString(b));
            else if (value is bool flag)
                w.WriteString(XmlConvert.ToString(flag));
            else if (value is long number)
                w.WriteString(XmlConvert.ToString(number));
            else
                w.WriteString((string)value);
            w.WriteEndElement();
        }

        void SendFault(HttpListenerContext context, string code, string message)
        {
            Send(context, 500, "text/xml; charset=utf-8", Envelope(w =>
            {
                w.WriteStartElement("soap", "Fault", SoapNs);
                w.WriteElementString("faultcode", "", code);
                w.WriteElementString("faultstring", "", message);
                w.WriteElementString("detail", "", "");
                w.WriteEndElement();
            }));
        }

        static byte[] Envelope(Action<XmlWriter> writeBody)
        {
            MemoryStream stream = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartDocument();
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndDocument();
            }
            return stream.ToArray();
        }

        // The first child element with that local name and namespace (null: any).
        static XmlElement Child(XmlElement parent, string localName, string ns)
        {
            if (parent == null)
                return null;
            foreach (XmlNode node in parent.ChildNodes)
                if (node is XmlElement e && (localName == null || e.LocalName == localName) && (ns == null || e.NamespaceURI == ns))
                    return e;
            return null;
        }

        // ---- files ----

        void ServeFile(HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            string filesPath = basePath + "files/";
            if (path.StartsWith(filesPath, StringComparison.Ordinal))
            {
                string filesFolder = Path.Combine(ReleaseFolder, "files");
                string file = Path.GetFullPath(Path.Combine(filesFolder, path.Substring(filesPath.Length)));
                if (file.StartsWith(filesFolder + Path.DirectorySeparatorChar, StringComparison.Ordinal) && File.Exists(file))
                {
                    Send(context, 200, "application/octet-stream", File.ReadAllBytes(file));
                    return;
                }
            }
            Send(context, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("Not found: " + path));
        }

        static void Send(HttpListenerContext context, int status, string contentType, byte[] content)
        {
            HttpListenerResponse response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = content.Length;
            if (context.Request.HttpMethod != "HEAD")
                response.OutputStream.Write(content, 0, content.Length);
            response.Close();
        }

        // ---- the release folder, read again for every request ----

        sealed class Release
        {
            readonly string filesFolder;

            public string Version = "";
            public readonly List<string> Sql = new List<string>();
            public readonly HashSet<string> Regist = new HashSet<string>(StringComparer.Ordinal);
            public readonly Dictionary<string, string> Run = new Dictionary<string, string>(StringComparer.Ordinal);
            public readonly List<string> Files = new List<string>(); // relative to files/, with '/', sorted

            public Release(string folder)
            {
                string releaseTxt = Path.Combine(folder, "release.txt");
                if (File.Exists(releaseTxt))
                {
                    foreach (string raw in File.ReadAllLines(releaseTxt))
                    {
                        string line = raw.Trim();
                        if (line.Length == 0)
                            continue;
                        int space = line.IndexOf(' ');
                        string key = space < 0 ? line : line.Substring(0, space);
                        string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
                        switch (key)
                        {
                            case "version":
                                Version = rest;
                                break;
                            case "sql":
                                Sql.Add(rest);
                                break;
                            case "regist":
                                Regist.Add(Relative(rest));
                                break;
                            case "run":
                                int end = rest.IndexOf(' ');
                                Run[Relative(end < 0 ? rest : rest.Substring(0, end))] = end < 0 ? "" : rest.Substring(end + 1).Trim();
                                break;
                            default:
                                throw new InvalidDataException(releaseTxt + ": unknown line: " + raw);
                        }
                    }
                }

                filesFolder = Path.Combine(folder, "files");
                if (Directory.Exists(filesFolder))
                    foreach (string file in Directory.GetFiles(filesFolder, "*", SearchOption.AllDirectories))
                        Files.Add(Relative(file.Substring(filesFolder.Length + 1)));
                Files.Sort(StringComparer.Ordinal);
            }

            public string FullPath(string relative)
            {
                return Path.Combine(filesFolder, relative.Replace('/', Path.DirectorySeparatorChar));
            }

            static string Relative(string path)
            {
                return path.Replace('\\', '/').TrimStart('/');
            }
        }
    }
}
