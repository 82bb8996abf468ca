using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VALREVIO.Sockets;

namespace VALREVIO
{
    /// <summary>
    /// The tracker listener: TCP and UDP on g_intGTVTListeningPort, one ClsSocketGTVT a tracker, kept in
    /// g_SocketControlHT under its tracker ID while online.
    /// </summary>
    static partial class Program
    {
        public static string g_strTitleName = "MS01";
        public static int g_intGTVTListeningPort = 8500;
        public static bool g_bolGTVTAlreadyListen = false;
        /// <summary>
        /// Synchronized because online and offline events arrive on the sockets' own threads.
        /// </summary>
        public static Hashtable g_SocketControlHT = Hashtable.Synchronized(new Hashtable());
        static Socket m_tcpListener;
        static Socket m_udpListener;

        public static DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static string genMT88Command(string imei, string command, string data)
        {
            return ClsMT88GPRSTransCommand.getServerToTerminalCommand(imei, command, data);
        }

        static void joinSocket(ClsSocketGTVT sk)
        {
            // A tracker that reconnects under the same ID replaces its older socket.
            sk.EvnTrackerOnline += s => g_SocketControlHT[s.TrackerID] = s;
            // The entry is removed only while it is still this socket. Otherwise an old socket
            // going offline after a reconnect would drop the new one.
            sk.EvnTrackerOffline += s => { if (g_SocketControlHT[s.TrackerID] == s) g_SocketControlHT.Remove(s.TrackerID); };
            // Storing subscribes before the form, so reports are saved before they are shown. The
            // event's return value is that of the last handler.
            sk.EvnTrackerInfoComming += saveTrackerInfo;
            sk.EvnTransferData += transferData;
            // Without a main form, reports are still stored and forwarded, but nothing is shown.
            if (g_frmMain != null)
            {
                sk.EvnTrackerInfoComming += g_frmMain.trackerInfoComming;
                sk.EvnCommandResponse += g_frmMain.gprsCommandResponse;
                sk.EvnCommandTimeout += g_frmMain.gprsCommandTimeout;
                sk.EvnResponseInterval += g_frmMain.responseInverval;
                sk.EvnResponseSMSCall += g_frmMain.responseSMSCall;
                sk.EvnResponseSNIMEI += g_frmMain.responseSNIMEI;
                sk.EvnUploadProcess += g_frmMain.uploadProcess;
                sk.EvnMT88ReportComming += g_frmMain.responseMT88Report;
                sk.EvnGotImagesNames += g_frmMain.gotImagesNames;
                sk.EvnImageUploaded += g_frmMain.gotImage;
                sk.EvnImageDeleted += g_frmMain.imageDeleted;
            }
        }

        /// <summary>The alarm a tracker's report carries.</summary>
        public static DataStructure.ClsAlarmInfo getAlarmInfo(DataStructure.ClsLocationInfo info)
        {
            DataStructure.ClsAlarmInfo alarm = new DataStructure.ClsAlarmInfo();
            alarm.TrackerId = info.TrackerID;
            alarm.GPSInfo = info.GpsInfo;
            alarm.DeviceState = info.DeviceState;
            alarm.BaseID = info.BaseID;
            alarm.GSMSignal = info.GSMSignal;
            alarm.Journey = info.Journey;
            alarm.RunTime = info.RunTime;
            return alarm;
        }

        /// <summary>Stores a tracker's report in g_DataBase: the history, the last location (unless read from the
        /// tracker's storage log) and, when it carries an alarm, the alarm table.</summary>
        static bool saveTrackerInfo(DataStructure.ClsLocationInfo info, bool fromFlash)
        {
            // With no database, the report counts as handled without being stored.
            if (g_DataBase == null) return true;
            g_DataBase.saveGpsInfoToHistoryTable(info);
            // Reports read back from the tracker's storage log don't overwrite the last location.
            if (!fromFlash) g_DataBase.saveGpsInfoToLastTable(info);
            if (info.DeviceState.Alarm != DataStructure.EnumAlarm.NoAlarm)
            {
                g_DataBase.saveAlarmInfoToTable(getAlarmInfo(info));
            }
            return true;
        }

        /// <summary>The trackers' last locations as a KML document (the web server's "type=1").</summary>
        public static string createLocationKML()
        {
            StringBuilder kml = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document>");
            foreach (DataStructure.ClsLocationInfo li in g_DataBase.getLastTrackerInfo())
            {
                // InvariantCulture keeps '.' as the decimal point. KML wants longitude first, for
                // example "113.5,22.25,0". Escape keeps '<' and '&' in names from breaking the
                // XML.
                kml.AppendFormat(CultureInfo.InvariantCulture, "<Placemark><name>{0}</name><description>{1} {2:yyyy-MM-dd HH:mm:ss} {3:0.0} km/h</description><Point><coordinates>{4},{5},0</coordinates></Point></Placemark>",
                    SecurityElement.Escape(li.DeviceState.TrackerName), SecurityElement.Escape(li.TrackerID), li.GpsInfo.GPSTime, li.GpsInfo.Speed, li.GpsInfo.Longitude, li.GpsInfo.Latitude);
            }
            return kml.Append("</Document></kml>").ToString();
        }

        /// <summary>The trackers' last locations as JSON (the web server's "lat=1").</summary>
        public static string getCurrentLocationAfterCompare()
        {
            // Time is formatted invariantly, and the alarm goes out as its integer value.
            return Newtonsoft.Json.JsonConvert.SerializeObject(g_DataBase.getLastTrackerInfo().Select(li => new
            {
                id = li.TrackerID,
                name = li.DeviceState.TrackerName,
                lat = li.GpsInfo.Latitude,
                lng = li.GpsInfo.Longitude,
                speed = li.GpsInfo.Speed,
                direction = li.GpsInfo.Direction,
                time = li.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                alarm = (int)li.DeviceState.Alarm
            }));
        }

        public static void BeginStartGTVTTcpListening()
        {
            m_tcpListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            m_udpListener = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
            try
            {
                m_tcpListener.Bind(new IPEndPoint(IPAddress.Any, g_intGTVTListeningPort));
                // Up to 100 connections may wait to be accepted.
                m_tcpListener.Listen(100);
                // TCP and UDP share the port number; if either bind fails, both sockets are
                // closed.
                m_udpListener.Bind(new IPEndPoint(IPAddress.Any, g_intGTVTListeningPort));
            }
            catch (SocketException)   // the port in use: refused, not listening
            {
                g_bolGTVTAlreadyListen = false;
                m_tcpListener.Close();
                m_udpListener.Close();
                MessageBoxShow(Resources.WinFormResource.OpenPortFailed, g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            g_bolGTVTAlreadyListen = true;
            // The UI culture is read here because the listener threads don't share it; each
            // tracker socket gets it.
            string culture = Thread.CurrentThread.CurrentUICulture.Name;
            // Locals are captured so these threads keep their own sockets even if the static
            // fields change. Closing a socket makes Accept or ReceiveFrom throw, which ends its
            // thread.
            Socket tcp = m_tcpListener, udp = m_udpListener;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        joinSocket(new ClsSocketGTVT(tcp.Accept(), culture));
                    }
                }
                catch (Exception err) when (err is SocketException || err is ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
            new Thread(() =>
            {
                // UDP has no connection, so one ClsSocketGTVT is kept per sender's address and
                // port. Only this thread touches the table.
                Hashtable udpSockets = new Hashtable();
                // A datagram over 1024 bytes doesn't fit this buffer.
                byte[] buffer = new byte[1024];
                try
                {
                    while (true)
                    {
                        // ReceiveFrom overwrites ep with the sender, so a fresh one is made each
                        // pass.
                        EndPoint ep = new IPEndPoint(IPAddress.Any, 0);
                        int n;
                        try
                        {
                            n = udp.ReceiveFrom(buffer, ref ep);
                        }
                        catch (SocketException se) when (se.SocketErrorCode == SocketError.MessageSize || se.SocketErrorCode == SocketError.ConnectionReset)
                        {
                            continue;   // an oversized datagram is dropped; a reset notice for a gone peer is ignored
                        }
                        ClsSocketGTVT sk = (ClsSocketGTVT)udpSockets[ep.ToString()];
                        if (sk == null)
                        {
                            sk = new ClsSocketGTVT(culture, udp, ref ep);
                            joinSocket(sk);
                            udpSockets[ep.ToString()] = sk;
                        }
                        // The received bytes are copied because the next receive reuses the
                        // buffer.
                        byte[] data = new byte[n];
                        Array.Copy(buffer, data, n);
                        sk.addUDPData(data);
                    }
                }
                catch (Exception err) when (err is SocketException || err is ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public static void StopGTVTTcpListener()
        {
            // Closing the listeners ends both listener threads.
            g_bolGTVTAlreadyListen = false;
            m_tcpListener?.Close();
            m_udpListener?.Close();
            foreach (ClsSocketGTVT sk in new ArrayList(((Hashtable)g_SocketControlHT.Clone()).Values))   // Clone copies under the table's lock (Values copied as a tracker goes offline held nulls)
            {
                sk.CloseSocket();
            }
            // Entries left after closing are cleared, so no socket stays listed.
            g_SocketControlHT.Clear();
        }
    }
}
