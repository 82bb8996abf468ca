// Stand-in for a GPS tracker talking to MS01 over GPRS (TCP or UDP), written for this project.
// GT/VT binary frames: "$$" len(2) ID(7, digits as hex padded with F) command(2) data CRC16-CCITT(2) "\r\n";
// MT88 text frames: "$$" flag len ",IMEI,command,data*CS\r\n". Positions, alarms and pictures are built from
// what it is given; commands received are checked (CRC/checksum), printed and answered as the protocol says.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GPSTracker
{
    public class Tracker : IDisposable
    {
        public readonly string ID;
        public readonly bool Mt88;
        public readonly bool Udp;
        /// <summary>Command codes this tracker leaves unanswered (as a tracker out of reach would).</summary>
        public readonly HashSet<string> Silent = new HashSet<string>();
        /// <summary>Every command received, as "code data-hex" (GT/VT) or "code,data" (MT88).</summary>
        public readonly List<string> Received = new List<string>();
        public event Action<string> CommandReceived;
        public double Latitude = 22.567162, Longitude = 114.098502, Knots = 10, Course = 90;
        public int Mileage = 43981;
        public List<string> StoredLog = new List<string>();
        public byte[] Picture = new byte[0];
        /// <summary>MT88: the pictures it holds by name (listed by GetAllPictureName, sent by D00, deleted by D02), the GPRS and
        /// photo event flags (hex, event c as bit c % 8 of byte c / 8) and the authorised numbers by index ("+phone,event").</summary>
        public readonly Dictionary<string, byte[]> Pictures = new Dictionary<string, byte[]>();
        public string GprsFlags = "02000000000000000000", PhotoFlags = "00000000000000000000";
        public readonly Dictionary<string, string> Phones = new Dictionary<string, string>();
        public int ChunkSize = 64;

        /// <summary>The MT88 event codes MS01 reads for its alarm numbers (the GT/VT frames' alarm byte).</summary>
        static readonly Dictionary<int, string> Mt88Alarms = new Dictionary<int, string> {
            { 1, "FF03" }, { 2, "FF07" }, { 3, "FF08" }, { 4, "F30303" }, { 5, "FF05" }, { 9, "FF03FF40" }, { 10, "FF07FF40" },
            { 11, "FF08FF40" }, { 12, "FF04" }, { 13, "FF05FF40" }, { 17, "FF41" }, { 18, "FF42" }, { 19, "FF44" }, { 22, "FF20FF40" },
            { 23, "FF20" }, { 24, "FF47" }, { 25, "FF47FF40" }, { 26, "FF48" }, { 27, "FF48FF40" }, { 28, "FF49FF40" }, { 29, "FF49" },
            { 30, "FF48REV" }, { 32, "FF52REV" }, { 36, "FF54" }, { 39, "FF51" }, { 79, "FF55" } };

        Socket m_socket;
        EndPoint m_server;
        Thread m_reader;
        string m_photoName = "", m_photoCommand = "D03";
        char m_flag = 'A';

        public Tracker(string id, bool mt88, bool udp)
        {
            ID = id; Mt88 = mt88; Udp = udp;
        }

        public void Connect(string host, int port)
        {
            m_server = new IPEndPoint(IPAddress.Parse(host), port);
            m_socket = Udp ? new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp)
                           : new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            m_socket.Connect(m_server);
            m_reader = new Thread(Read) { IsBackground = true };
            m_reader.Start();
        }

        public static ushort Crc16(byte[] b, int count)
        {
            ushort crc = 0xFFFF;
            for (int n = 0; n < count; n++)
            {
                crc ^= (ushort)(b[n] << 8);
                for (int i = 0; i < 8; i++) crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }

        /// <summary>A GT/VT frame from the tracker.</summary>
        public byte[] Frame(int command, byte[] data)
        {
            int len = 2 + 2 + 7 + 2 + data.Length + 2 + 2;
            byte[] f = new byte[len];
            f[0] = f[1] = (byte)'$';
            f[2] = (byte)(len >> 8); f[3] = (byte)len;
            string id = ID.PadRight(14, 'F');
            for (int i = 0; i < 7; i++) f[4 + i] = Convert.ToByte(id.Substring(2 * i, 2), 16);
            f[11] = (byte)(command >> 8); f[12] = (byte)command;
            Array.Copy(data, 0, f, 13, data.Length);
            ushort crc = Crc16(f, len - 4);
            f[len - 4] = (byte)(crc >> 8); f[len - 3] = (byte)crc;
            f[len - 2] = 13; f[len - 1] = 10;
            return f;
        }

        /// <summary>An MT88 frame from the tracker: data is appended after "command,".</summary>
        public byte[] Mt88Frame(string command, byte[] data)
        {
            byte[] body = Encoding.ASCII.GetBytes("," + ID + "," + command + ",");
            int len = body.Length + data.Length + 5;
            byte[] head = Encoding.ASCII.GetBytes("$$" + m_flag + len);
            m_flag = m_flag == 'Z' ? 'A' : (char)(m_flag + 1);
            byte[] f = new byte[head.Length + len];
            head.CopyTo(f, 0); body.CopyTo(f, head.Length); data.CopyTo(f, head.Length + body.Length);
            int star = f.Length - 5, sum = 0;
            f[star] = (byte)'*';
            for (int i = 0; i <= star; i++) sum += f[i];
            Encoding.ASCII.GetBytes((sum % 256).ToString("X2") + "\r\n", 0, 4, f, star + 1);
            return f;
        }

        static string Minutes(double deg, int width)
        {
            double a = Math.Abs(deg);
            int d = (int)a;
            return d.ToString().PadLeft(width, '0') + ((a - d) * 60).ToString("00.0000", CultureInfo.InvariantCulture);
        }

        /// <summary>The GT/VT position text: GPRMC body|HDOP|Alt|State|AD1,AD2|Base|CSQ|Mileage.</summary>
        public string PositionText(DateTime utc)
        {
            // The checksum after "*" is fixed at 00 here, unlike an NMEA RMC sentence, where it is
            // the XOR of the characters between "$" and "*".
            string rmc = utc.ToString("HHmmss.fff") + ",A," + Minutes(Latitude, 2) + "," + (Latitude < 0 ? "S" : "N") + "," +
                Minutes(Longitude, 3) + "," + (Longitude < 0 ? "W" : "E") + "," + Knots.ToString("0.00", CultureInfo.InvariantCulture) + "," +
                Course.ToString("0", CultureInfo.InvariantCulture) + "," + utc.ToString("ddMMyy") + ",,,A*00";
            return rmc + "|1.2|120|0401|01A2,0BCD|01CC00010FA31234|1A|" + Mileage.ToString("X8");
        }

        public void Send(byte[] frame)
        {
            lock (this)
            {
                if (Udp) m_socket.Send(frame); else m_socket.Send(frame);
            }
            Console.WriteLine("sent " + (Mt88 ? Encoding.ASCII.GetString(frame).TrimEnd() : BitConverter.ToString(frame)));
        }

        public void Login()
        {
            if (Mt88) Send(Mt88Frame("A00", Encoding.ASCII.GetBytes("SN" + ID + "," + Mt88Report("1"))));
            else Send(Frame(0x5000, new byte[0]));
        }

        /// <summary>MT88 report fields: event,lat,lon,yymmddhhmmss,A,sats,GSM,speed,bearing,HDOP,alt,odometer,runtime,base,status,voltages.</summary>
        public string Mt88Report(string eventCode)
        {
            var c = CultureInfo.InvariantCulture;
            return eventCode + "," + Latitude.ToString("0.000000", c) + "," + Longitude.ToString("0.000000", c) + "," +
                DateTime.UtcNow.ToString("yyMMddHHmmss") + ",A,9,26," + (Knots * 1.852).ToString("0", c) + "," + Course.ToString("0", c) +
                ",1.2,120," + Mileage + ",3600,460|1|0FA3|1234,0401,01A2|0BCD";
        }

        public void SendPosition()
        {
            if (Mt88) Send(Mt88Frame("AAA", Encoding.ASCII.GetBytes(Mt88Report("35"))));
            else Send(Frame(0x9955, Encoding.ASCII.GetBytes(PositionText(DateTime.UtcNow))));
        }

        public void SendAlarm(int alarm)
        {
            string code;
            if (Mt88) { Send(Mt88Frame("AAA", Encoding.ASCII.GetBytes(Mt88Report(Mt88Alarms.TryGetValue(alarm, out code) ? code : alarm.ToString())))); return; }
            byte[] text = Encoding.ASCII.GetBytes(PositionText(DateTime.UtcNow));
            byte[] data = new byte[text.Length + 1];
            data[0] = (byte)alarm;
            text.CopyTo(data, 1);
            Send(Frame(0x9999, data));
        }

        /// <summary>Starts the upload of the storage log: one record a frame, the next when the server asks (0x9016).</summary>
        public void SendStoredLog()
        {
            SendStoredRecord(0x5A);
        }

        void SendStoredRecord(byte deviceRandom)
        {
            byte[] rec = Encoding.ASCII.GetBytes(StoredLog.Count > 0 ? StoredLog[0] : "");
            byte[] data = new byte[6 + rec.Length];
            data[0] = deviceRandom;
            int count = StoredLog.Count;
            data[2] = (byte)(count >> 24); data[3] = (byte)(count >> 16); data[4] = (byte)(count >> 8); data[5] = (byte)count;
            rec.CopyTo(data, 6);
            if (StoredLog.Count > 0) StoredLog.RemoveAt(0);
            Send(Frame(0x9016, data));
        }

        /// <summary>Sends in chunks from index on, stopping after each eighth chunk for the server's acknowledgement: with D03 the
        /// picture, with D00 the picture held under the name, or with no name the names of those held.</summary>
        public void SendPicture(string command, string name, int index)
        {
            byte[] content = Picture;
            if (command == "D00" && (name.Length == 0 || !Pictures.TryGetValue(name, out content)))
                content = Encoding.ASCII.GetBytes(name.Length == 0 ? Names : "");
            int sum = (content.Length + ChunkSize - 1) / ChunkSize;
            for (int i = index; i < sum; i++)
            {
                int n = Math.Min(ChunkSize, content.Length - i * ChunkSize);
                byte[] head = Encoding.ASCII.GetBytes((command == "D00" ? name + "," : "") + sum + "," + i + ",");
                byte[] data = new byte[head.Length + n];
                head.CopyTo(data, 0);
                Array.Copy(content, i * ChunkSize, data, head.Length, n);
                Send(Mt88Frame(command, data));
                Thread.Sleep(100);
                if (i % 8 == 7) return;
            }
        }

        void Read()
        {
            byte[] buf = new byte[4096];
            List<byte> pending = new List<byte>();
            try
            {
                while (true)
                {
                    int n = m_socket.Receive(buf);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i++) pending.Add(buf[i]);
                    int end;
                    while ((end = IndexOfCrLf(pending)) >= 0)
                    {
                        byte[] f = pending.GetRange(0, end + 2).ToArray();
                        pending.RemoveRange(0, end + 2);
                        Handle(f);
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { }
            Console.WriteLine("closed");
        }

        static int IndexOfCrLf(List<byte> b)
        {
            for (int i = 0; i + 1 < b.Count; i++) if (b[i] == 13 && b[i + 1] == 10) return i;
            return -1;
        }

        void Handle(byte[] f)
        {
            string line;
            if (f.Length >= 17 && f[0] == '#' && f[1] == '#')
            {
                int len = f[2] * 256 + f[3];
                ushort crc = Crc16(f, f.Length - 4);
                if (len != f.Length || f[f.Length - 4] != (byte)(crc >> 8) || f[f.Length - 3] != (byte)crc)
                {
                    Console.WriteLine("bad frame " + BitConverter.ToString(f));
                    return;
                }
                int cmd = f[11] * 256 + f[12];
                byte[] data = new byte[f.Length - 17];
                Array.Copy(f, 13, data, 0, data.Length);
                line = cmd.ToString("X4") + " " + BitConverter.ToString(data).Replace("-", "");
                Console.WriteLine("got " + line);
                Record(line);
                if (!Silent.Contains(cmd.ToString("X4"))) Answer(cmd, data);
            }
            else if (f.Length > 10 && f[0] == '@' && f[1] == '@')
            {
                string s = Encoding.ASCII.GetString(f);
                int star = s.LastIndexOf('*'), sum = 0;
                for (int i = 0; i <= star; i++) sum += f[i];
                string[] p = s.Substring(0, star).Split(new[] { ',' }, 4);
                if (star < 0 || s.Substring(star + 1, 2) != (sum % 256).ToString("X2") || p.Length < 3)
                {
                    Console.WriteLine("bad frame " + s.TrimEnd());
                    return;
                }
                line = p[2] + "," + (p.Length > 3 ? p[3] : "");
                Console.WriteLine("got " + line);
                Record(line);
                if (!Silent.Contains(p[2])) AnswerMt88(p[2], p.Length > 3 ? p[3] : "");
            }
        }

        void Record(string line)
        {
            lock (Received) Received.Add(line);
            CommandReceived?.Invoke(line);
        }

        void Answer(int cmd, byte[] data)
        {
            switch (cmd)
            {
                case 0x4000: break;                                      // login confirmed
                case 0x4101: SendPosition(); break;                      // track on demand
                case 0x9001: Send(Frame(0x9001, Encoding.ASCII.GetBytes("SN" + ID + ",35" + ID + ",V1.0"))); break;
                case 0x9002: Send(Frame(0x9002, new byte[] { 0, 3 })); break;
                case 0x9003:
                    byte[] phones = new byte[32];
                    Encoding.ASCII.GetBytes("13800000001").CopyTo(phones, 0);
                    Encoding.ASCII.GetBytes("13800000002").CopyTo(phones, 16);
                    Send(Frame(0x9003, phones)); break;
                case 0x9016: SendStoredRecord(data[0]); break;           // next stored record
                default: Send(Frame(cmd, new byte[] { 1 })); break;      // a setting: done
            }
        }

        void AnswerMt88(string cmd, string data)
        {
            int colon = data.LastIndexOf(':');
            string index = data.Split(',')[0], phone;
            switch (cmd)
            {
                case "A00": case "A70": case "A71": case "A99": case "D07": break;   // the server's answers
                case "D00": case "D03": case "D04": case "D05":                      // a transfer from a package on, or again
                    if (colon < 0) break;
                    if (cmd == "D00" || cmd == "D03") { m_photoCommand = cmd; m_photoName = data.Substring(0, colon); }
                    SendPicture(m_photoCommand, m_photoName, int.Parse(data.Substring(colon + 1)));
                    break;
                case "D02":
                    foreach (string name in data.Split('|')) Pictures.Remove(name);
                    Reply(cmd, data); break;
                case "DelAllPicture": Pictures.Clear(); Reply(cmd, "OK"); break;
                case "GetAllPictureName":                                             // the packages of names to come, then their transfer
                    Reply(cmd, (Names.Length + ChunkSize - 1) / ChunkSize + ",0");
                    SendPicture("D00", "", 0); break;
                case "EventFlagforGPRS": GprsFlags = data; Reply(cmd, "OK"); break;
                case "PhotoEventFlag": PhotoFlags = data; Reply(cmd, "OK"); break;
                case "GetEventFlagforGPRS": Reply(cmd, GprsFlags); break;
                case "GetPhotoEventFlag": Reply(cmd, PhotoFlags); break;
                case "AuthorizedPhoneAndFlag": Phones[index] = data.Substring(index.Length + 1); Reply(cmd, "OK"); break;
                case "GetAuthedPhoneAndFlag": Reply(cmd, index + "," + (Phones.TryGetValue(index, out phone) ? phone : "")); break;
                case "ReadFirmwareandSN": Reply(cmd, "V1.0,SN" + ID); break;
                default: Reply(cmd, "OK"); break;                                    // a setting: done
            }
        }

        /// <summary>The names of the pictures held, as GetAllPictureName sends them.</summary>
        string Names
        {
            get { return string.Join(",", Pictures.Keys); }
        }

        void Reply(string cmd, string data)
        {
            Send(Mt88Frame(cmd, Encoding.ASCII.GetBytes(data)));
        }

        public void Dispose()
        {
            try { m_socket?.Close(); } catch (SocketException) { }
        }
    }
}
