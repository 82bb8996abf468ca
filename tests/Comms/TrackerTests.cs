using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DataStructure;
using GPSTracker;
using VALREVIO;
using VALREVIO.Sockets;
using Xunit;

namespace Tests.Comms
{
    /// <summary>MS01's tracker listener and ClsSocketGTVT against the tracker stand-in over loopback.</summary>
    [Collection("Tracker listener")]
    public class TrackerTests : IDisposable
    {
        readonly int m_port;

        public TrackerTests()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so that
            // Program can bind the same port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            m_port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // Program's listener, socket table and g_DataBase are static. That is why these tests
            // are in the "Tracker listener" collection with WebServerTests and never run alongside
            // them. The port has to be set before listening begins.
            Program.g_intGTVTListeningPort = m_port;
            Program.BeginStartGTVTTcpListening();
        }

        public void Dispose()
        {
            Program.StopGTVTTcpListener();
        }

        static void WaitFor(Func<bool> done, int seconds = 15)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until) Thread.Sleep(50);
            Assert.True(done());
        }

        ClsSocketGTVT LogIn(Tracker t)
        {
            t.Connect("127.0.0.1", m_port);
            t.Login();
            // Login has finished once Program's socket table holds the tracker's ID. The value
            // stored there is the ClsSocketGTVT for that connection.
            WaitFor(() => Program.g_SocketControlHT.ContainsKey(t.ID));
            return (ClsSocketGTVT)Program.g_SocketControlHT[t.ID];
        }

        [Fact]
        public void TrackerLogsInAndReportsPositionAndAlarm()
        {
            using (var t = new Tracker("1234567890", false, true))
            {
                ClsSocketGTVT sk = LogIn(t);
                // The handler is added after the login reply, so infos receives only the two
                // reports.
                WaitFor(() => t.Received.Contains("4000 01"));
                var infos = new List<ClsLocationInfo>();
                sk.EvnTrackerInfoComming += (li, flash) => { lock (infos) infos.Add(li); return true; };
                t.SendPosition();
                // The new fix is set between the two sends, so the alarm's negative coordinates
                // show it carries its own fix.
                t.Latitude = -33.5; t.Longitude = -70.25;
                t.SendAlarm((int)EnumAlarm.SOSButton_Pressed_Input1_Active);
                WaitFor(() => infos.Count == 2);

                Assert.Equal("1234567890", infos[0].TrackerID);
                Assert.Equal(22.567162, infos[0].GpsInfo.Latitude, 5);
                Assert.Equal(114.098502, infos[0].GpsInfo.Longitude, 5);
                Assert.Equal(18.5, infos[0].GpsInfo.Speed, 3);
                Assert.Equal("460-1-0FA3-1234", infos[0].BaseID);
                Assert.Equal(26, infos[0].GSMSignal);
                Assert.Equal(43981, infos[0].Journey);
                Assert.True(infos[0].DeviceState.Input3 && infos[0].DeviceState.Output1 && !infos[0].DeviceState.Input1);
                Assert.Equal(EnumAlarm.SOSButton_Pressed_Input1_Active, infos[1].DeviceState.Alarm);
                Assert.Equal(-33.5, infos[1].GpsInfo.Latitude, 5);
                Assert.Equal(-70.25, infos[1].GpsInfo.Longitude, 5);
            }
        }

        [Fact]
        public void TrackerReportsAreStored()
        {
            using (var db = new MS01Database())
            using (var t = new Tracker("7654321", false, false))
            {
                // Static, so it is put back to null in finally; later tests must not write to a
                // disposed database.
                Program.g_DataBase = db.Db;
                try
                {
                    LogIn(t);
                    t.SendPosition();
                    t.Latitude = -33.5;
                    t.SendAlarm((int)EnumAlarm.SOSButton_Pressed_Input1_Active);
                    // The alarm is sent last, so its row is waited for before the history and
                    // last-location rows are read.
                    WaitFor(() => Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM TBLAlarm")) == 1);
                    Assert.Equal(2, Convert.ToInt32(db.Sql("SELECT COUNT(*) FROM TBLHistory WHERE TrackerID = '7654321'")));
                    // Last location holds the later fix, the alarm's.
                    Assert.Equal(-33.5, db.Sql("SELECT Latitude FROM TBLLastLocation WHERE TrackerID = '7654321'"));
                    Assert.Equal((int)EnumAlarm.SOSButton_Pressed_Input1_Active, Convert.ToInt32(db.Sql("SELECT Alarm FROM TBLAlarm WHERE TrackerID = '7654321'")));
                }
                finally { Program.g_DataBase = null; }
            }
        }

        [Fact]
        public void GprsCommandGetsResponseOrTimesOutAfterRetry()
        {
            using (var t = new Tracker("8613800138", false, false))
            {
                ClsSocketGTVT sk = LogIn(t);
                var responses = new List<string>();
                int timeouts = 0;
                sk.EvnCommandResponse += (s, ok, cmd, bytes) => { lock (responses) responses.Add(cmd + ok); };
                sk.EvnCommandTimeout += (s, bytes) => Interlocked.Increment(ref timeouts);
                sk.SendCommand(ClsGTVTGPRSTransCommand.TrackByInterval(t.ID, 30), true);
                WaitFor(() => responses.Contains("4102True"));
                // 30 seconds is 0x001E.
                Assert.Contains("4102 001E", t.Received);

                // The tracker ignores 4105 commands, so this command is never answered.
                t.Silent.Add("4105");
                // With a 2 s retry and a 4 s timeout, the command goes out twice (first send plus
                // one retry) before one timeout event.
                sk.m_timCommandTimeout.Interval = 4000;
                sk.m_timRetryCommand.Interval = 2000;
                sk.SendCommand(ClsGTVTGPRSTransCommand.Overspeed(t.ID, 80), 1);
                WaitFor(() => timeouts == 1);
                // 80 is 0x50.
                Assert.Equal(2, t.Received.Count(r => r == "4105 50"));
            }
        }

        [Fact]
        public void Mt88TrackerSendsPictureInChunks()
        {
            using (var t = new Tracker("353358017784062", true, false))
            {
                // 600 bytes whose values wrap at 256, so the chunks are not all alike.
                t.Picture = Enumerable.Range(0, 600).Select(i => (byte)i).ToArray();
                ClsSocketGTVT sk = LogIn(t);
                WaitFor(() => t.Received.Contains("A00,CMD_OK"));
                ClsPictureCommandInfo picture = null;
                sk.EvnImageUploaded += (p, id, name) => picture = p;
                t.SendPicture("D03", "", 0);
                WaitFor(() => picture != null, 30);
                Assert.Contains("D03,:8", t.Received);
                Assert.Equal(t.Picture, picture.Buffer);
            }
        }

        [Fact]
        public void FrameSplitAcrossReceivesIsJoined()
        {
            using (var t = new Tracker("5550001", false, false))
            {
                ClsSocketGTVT sk = LogIn(t);
                int infos = 0;
                sk.EvnTrackerInfoComming += (li, flash) => { Interlocked.Increment(ref infos); return true; };
                byte[] f = t.Frame(0x9955, Encoding.ASCII.GetBytes(t.PositionText(DateTime.UtcNow)));
                // Split after 30 bytes with a 300 ms gap, so the frame arrives in two receives.
                // One info is raised only if they are joined.
                t.Send(f.Take(30).ToArray());
                Thread.Sleep(300);
                t.Send(f.Skip(30).ToArray());
                WaitFor(() => infos == 1);
            }
        }

        [Fact]
        public void ListenerStopsWhileTrackersGoOffline()
        {
            var sk = new ClsSocketGTVT();
            // The test passes if neither thread throws while the table is changed during the
            // stops.
            var online = new Thread(() => { for (int i = 0; i < 300000; i++) { Program.g_SocketControlHT["1"] = sk; Program.g_SocketControlHT.Remove("1"); } });
            online.Start();
            while (online.IsAlive) Program.StopGTVTTcpListener();   // as the trackers' offline events remove them
        }

        [Fact]
        public void CommandFrameCarriesCrc16CcittAndLength()
        {
            Assert.Equal(new byte[] { 0x29, 0xB1 }, new Security.Crc16Ccitt().ComputeChecksumBytes(Encoding.ASCII.GetBytes("123456789")));
            byte[] f = ClsGTVTGPRSTransCommand.TrackOnDeman("1234567890");
            // 00-11 is the frame length, 17: 13 header bytes, 2 CRC bytes and CR LF.
            Assert.Equal("23-23-00-11-12-34-56-78-90-FF-FF-41-01", BitConverter.ToString(f, 0, 13));
            // The CRC covers the first 13 bytes and is sent high byte first, followed by CR LF.
            ushort crc = Tracker.Crc16(f, 13);
            Assert.Equal(new byte[] { (byte)(crc >> 8), (byte)crc, 0x0D, 0x0A }, f.Skip(13).ToArray());
        }
    }
}
