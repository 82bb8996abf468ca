/*
 * Serves one GPS tracker connection, over TCP or UDP, for two device protocols. Bytes arrive
 * through SocketReceivedCallback (TCP, re-armed after each read) or addUDPData. They are turned
 * into uppercase hex text, joined with any unfinished tail kept in m_strLeft, and passed to
 * AnalyseData. AnalyseData finds packages between 2424 and 0D0A markers, fixes the protocol from
 * the first package it recognises, and hands each package to AnalyseOnePackage or DoWithMT88Data.
 * Those dispatch on the command code, raise the public events and answer through the SendCommand
 * overloads, which share m_cmd, the 60-second command timeout and the 10-second retry timer. A
 * security challenge built by genSecurityByte and EncryptMLG can follow the device coming online,
 * and a queue of batch commands is sent one at a time as picture transfers and deletions finish.
 */
using System;
using System.Collections;
using System.Data;
using System.Timers;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Resources;

namespace VALREVIO.Sockets
{
    /// <summary>
    /// Holds all per-device state for one connection: the protocol once detected, the device ID
    /// from the latest package, the last remembered command and its retry count, the security
    /// challenge, the picture being assembled and the batch command queue. Timer callbacks run on
    /// thread-pool threads alongside the receive callback, and only sends are serialised, through
    /// m_sendlockobj.
    /// </summary>
    public class ClsSocketGTVT : SocketTransPackage.ClsBaseSocket
    {
        protected Random m_rnd = new Random();
        protected ManualResetEvent m_resetevent;
        protected object m_lockobj = new object();
        protected bool m_bolReturnOK = false;

        /// <summary>
        /// Shared by every instance; it supplies the eight random bytes of a security challenge in
        /// genSecurityByte.
        /// </summary>
        private static readonly System.Security.Cryptography.RandomNumberGenerator m_securityRnd =
            System.Security.Cryptography.RandomNumberGenerator.Create();

        /// <summary>
        /// Events are raised on whatever thread is handling the package or timer, not necessarily
        /// the UI thread. The second argument of EvnTrackerInfoComming is true only for the first
        /// record of a Read_Device_Storage_Data reply.
        /// </summary>
        public event DeleTrackerInfoComming EvnTrackerInfoComming;
        public event DeleOnline EvnTrackerOnline;
        public event DeleOffline EvnTrackerOffline;
        public event DeleCommandResponse EvnCommandResponse;
        public event DeleCommandTimeout EvnCommandTimeout;
        public event DeleUploadProcess EvnUploadProcess;
        public event DeleReponseInterval EvnResponseInterval;
        public event DeleResponsePhoneSMScall EvnResponseSMSCall;
        public event DeleResponseSNIMEI EvnResponseSNIMEI;
        public event DeleMT88Report EvnMT88ReportComming;
        public event DeleGotImagesNames EvnGotImagesNames;
        public event DeleImageUploadFinished EvnImageUploaded;
        public event DeleImageDeleted EvnImageDeleted;
        public event DeleTransferData EvnTransferData;

        /// <summary>
        /// Restarted by every send that asks for a timeout. If no reply stops it within 60 seconds,
        /// timerout_tick reports EvnCommandTimeout and, while a security check is pending, closes
        /// the connection.
        /// </summary>
        public System.Timers.Timer m_timCommandTimeout;
        /// <summary>
        /// Delays the security command after the device comes online (15 s on TCP, 16 s on UDP). It
        /// is restarted after a failed security reply and by rapid FORMAT packages.
        /// </summary>
        public System.Timers.Timer m_timAfterOnlineSend9933;
        /// <summary>
        /// Fires every 10 seconds while m_intCmdRetryTimes is above zero and resends m_cmd; see
        /// timretry_tick.
        /// </summary>
        public System.Timers.Timer m_timRetryCommand;

        /// <summary>
        /// Serialises SendCommand, so the timeout restart, the remembered command and the socket
        /// write belong to one command at a time.
        /// </summary>
        private object m_sendlockobj = new object();
        private bool m_bolOnLine = false;
        private string m_strVehicleID = "";
        /// <summary>
        /// Last command sent with remembering turned on. Retries resend it, and response and
        /// timeout events report it. FORMAT handling and photo chunks reset it to an empty array.
        /// </summary>
        private byte[] m_cmd;
        /// <summary>
        /// Counters echoed to the device when logged data is requested: m_devicerandom comes from
        /// the first byte of a Read_Device_Storage_Data reply, and m_pcrandom is set to zero there.
        /// </summary>
        private byte m_pcrandom;
        private byte m_devicerandom;
        /// <summary>
        /// Resends still owed for m_cmd. SendCommand(bytes, retrytimes) sets it and timretry_tick
        /// counts it down.
        /// </summary>
        private int m_intCmdRetryTimes = 0;
        /// <summary>
        /// Hex text of the encrypted challenge, which a device answer must match. m_strBase9933
        /// holds the hex of the plain bytes actually sent. Once set, both are reused for every
        /// later challenge on this connection.
        /// </summary>
        private string m_strSecurity9933 = "";
        private string m_strBase9933 = "";
        private ClsPictureCommandInfo m_picturecommandinfo;
        /// <summary>
        /// True while a security answer is awaited; a command timeout in this state closes the
        /// connection.
        /// </summary>
        private bool m_bolCheck9933Now = false;
        private bool m_bolSecurityOK = false;
        /// <summary>
        /// Number of security commands sent. A mismatching answer closes the socket once this
        /// exceeds m_securityCheckTimes.
        /// </summary>
        private int m_intSend9933Times = 0;
        /// <summary>
        /// m_datLastGetTime, m_intReadBufferCount and m_bolalreadyClearMemory track bursts of
        /// FORMAT packages that arrive less than 10 seconds apart; see the FORMAT case in
        /// AnalyseOnePackage.
        /// </summary>
        private DateTime m_datLastGetTime = DateTime.MinValue;
        private int m_intReadBufferCount = 0;
        private bool m_bolalreadyClearMemory = false;
        private string m_uiCulture = "zh-CN";
        /// <summary>
        /// Set once by AnalyseData from the first recognised package and never reset, so all later
        /// data on this connection is parsed with the same protocol.
        /// </summary>
        private ProtocolType m_protocoltype = ProtocolType.StillNotKnow;
        private string m_strTrackerName = "";
        private string[] m_strDeleteImageNames = new string[] { };
        /// <summary>
        /// Queue of CommandObject entries, sent one by one by sendBanchCommand. m_banchcommandparam
        /// keeps the param of the entry sent last, and the DeleteImageCommand reply reads it as a
        /// '|'-separated list of names.
        /// </summary>
        private ArrayList m_BanchCommandList = new ArrayList();
        private string m_banchcommandparam = "";
        /// <summary>
        /// How many security commands may be sent before a mismatching answer closes the socket: 2
        /// on TCP, 99 on UDP, 1 otherwise.
        /// </summary>
        private int m_securityCheckTimes = 1;
        /// <summary>
        /// Lost-package requests made for the current picture; after 15 the picture is abandoned.
        /// It is reset only when a picture completes.
        /// </summary>
        private int m_intPictureRegetTimes = 0;
        /// <summary>
        /// Set by stopPictureCommand and checked at the next 8-packet boundary of a picture
        /// transfer, where the transfer is dropped instead of asked to continue.
        /// </summary>
        private bool m_bolstoppicturecommand = false;

        /// <summary>
        /// Leaves the timers and the socket unset; only the two socket constructors produce an
        /// instance that can receive and send.
        /// </summary>
        public ClsSocketGTVT()
        {
        }

        /// <summary>
        /// TCP constructor: takes an accepted socket, creates the timers and starts the first
        /// asynchronous read. Every later read is started from SocketReceivedCallback.
        /// </summary>
        public ClsSocketGTVT(Socket socket, string uiCulture)
        {
            m_deviceProtocolType = System.Net.Sockets.ProtocolType.Tcp;
            m_securityCheckTimes = 2;

            m_uiCulture = uiCulture;
            // While m_bolSecurityOK stays true, timerafteronlinesend9933_tick sends no security
            // command.
            m_bolSecurityOK = true;

            // A System.Timers.Timer keeps firing at its interval until stopped, and its Elapsed
            // handler runs on a thread-pool thread.
            m_timCommandTimeout = new System.Timers.Timer();
            m_timCommandTimeout.Elapsed += new ElapsedEventHandler(timerout_tick);
            m_timCommandTimeout.Interval = 60 * 1000;

            m_timAfterOnlineSend9933 = new System.Timers.Timer();
            m_timAfterOnlineSend9933.Elapsed += new ElapsedEventHandler(timerafteronlinesend9933_tick);
            m_timAfterOnlineSend9933.Interval = 1000 * 15;

            m_timRetryCommand = new System.Timers.Timer();
            m_timRetryCommand.Elapsed += new ElapsedEventHandler(timretry_tick);
            m_timRetryCommand.Interval = 1000 * 10;


            // Must be assigned before BeginReceive, because the callback and SendCommand both use
            // m_socket.
            m_socket = socket;

            // Create the state object.  
            StateObject state = new StateObject();
            state.workSocket = socket;
            try
            {
                // The state object carries the socket and the 1024-byte buffer into
                // SocketReceivedCallback, which re-arms the read with the same object.
                IAsyncResult iar = socket.BeginReceive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None,
                new AsyncCallback(SocketReceivedCallback), state);
            }
            catch (SocketException sockerr)
            {
                // A failed first read closes the connection at once. Other exceptions are only
                // logged, leaving the object with no pending read.
                CloseSocket(state.workSocket);
                System.Diagnostics.Debug.WriteLine(sockerr.Message);
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
            }
        }

        /// <summary>
        /// UDP constructor: the socket is shared and no read is started here. Datagrams from
        /// remoteEP are delivered through addUDPData, and replies go back with SendTo to the stored
        /// endpoint.
        /// </summary>
        public ClsSocketGTVT(string uiCulture, Socket sk, ref EndPoint remoteEP)
        {
            m_deviceProtocolType = System.Net.Sockets.ProtocolType.Udp;
            m_securityCheckTimes = 99;

            m_bolSecurityOK = true;
            m_socket = sk;
            m_udpEndPoint = remoteEP;

            m_uiCulture = uiCulture;

            m_timCommandTimeout = new System.Timers.Timer();
            m_timCommandTimeout.Elapsed += new ElapsedEventHandler(timerout_tick);
            m_timCommandTimeout.Interval = 60 * 1000;

            m_timAfterOnlineSend9933 = new System.Timers.Timer();
            m_timAfterOnlineSend9933.Elapsed += new ElapsedEventHandler(timerafteronlinesend9933_tick);
            m_timAfterOnlineSend9933.Interval = 1000 * 16;

            m_timRetryCommand = new System.Timers.Timer();
            m_timRetryCommand.Elapsed += new ElapsedEventHandler(timretry_tick);
            m_timRetryCommand.Interval = 1000 * 10;
        }

        /// <summary>
        /// UDP counterpart of SocketReceivedCallback. It resets the shared m_inttimer counter under
        /// rwlocktimer, converts the datagram to hex, prepends any tail kept from the previous call
        /// and parses. Parsing exceptions are logged and swallowed, so one bad datagram does not
        /// affect later ones.
        /// </summary>
        public void addUDPData(byte[] buffer)
        {
            rwlocktimer.AcquireWriterLock(TimeSpan.FromSeconds(10));
            m_inttimer = 0;
            rwlocktimer.ReleaseWriterLock();

            // BitConverter gives text like "AB-01", so removing the dashes yields uppercase hex
            // with two characters per byte. Every Substring offset in the parser assumes this.
            string s = BitConverter.ToString(buffer);
            s = s.Replace("-", "");

            // m_strLeft holds an incomplete package from the previous call. It is consumed here
            // and reset so it is not prepended twice.
            if (m_strLeft == null)
            {
                m_strReceived = s;
            }
            else
            {
                m_strReceived = m_strLeft + s;
                m_strLeft = null;
            }

            try
            {
                AnalyseData();
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
            }
        }

        public string[] DeleteImageNames
        {
            get
            {
                return m_strDeleteImageNames;
            }
            set
            {
                m_strDeleteImageNames = value;
            }
        }

        /// <summary>
        /// Set from each parsed package, so it is empty until the first package arrives.
        /// </summary>
        public string TrackerID
        {
            get
            {
                return m_strVehicleID;
            }
        }

        public string TrackerName
        {
            get
            {
                return m_strTrackerName;
            }
            set
            {
                m_strTrackerName = value;
            }
        }

        public ClsPictureCommandInfo PictureCommandInfo
        {
            get
            {
                return m_picturecommandinfo;
            }
            set
            {
                m_picturecommandinfo = value;
            }
        }

        public EndPoint UDPEndPoint
        {
            get
            {
                return m_udpEndPoint;
            }
        }

        /// <summary>
        /// Replacing the list sends its first entry at once when no picture is being assembled;
        /// otherwise the entries wait until the picture finishes or is abandoned.
        /// </summary>
        public ArrayList BanchCommandList
        {
            get
            {
                return m_BanchCommandList;
            }

            set
            {
                m_BanchCommandList = value;
                if (m_picturecommandinfo == null)
                {
                    sendBanchCommand();
                }
            }
        }
        public override void Close()
        {
            CloseSocket();
        }

        public void CloseSocket()
        {
            CloseSocket(m_socket);
        }

        /// <summary>
        /// Resends m_cmd every 10 seconds while retries remain. Example: SendCommand(bytes, 3)
        /// sends once, the ticks at 10, 20 and 30 seconds resend and count 3→2→1→0, and the tick at
        /// 40 seconds stops the timer. That is at most four transmissions, unless a photo reply
        /// stops the timer sooner.
        /// </summary>
        private void timretry_tick(object obj, ElapsedEventArgs e)
        {
            if (m_intCmdRetryTimes > 0)
            {
                // Goes through SendCommand(bytes), which restarts the 60-second timeout and stores
                // the same bytes in m_cmd again.
                SendCommand(m_cmd);
                m_intCmdRetryTimes--;
            }
            else
            {
                m_intCmdRetryTimes = 0;
                m_timRetryCommand.Stop();
            }
        }


        /// <summary>
        /// Tears down the connection: stops and disposes the timeout and security timers, raises
        /// EvnTrackerOffline at most once, then shuts the socket down if it is still connected. The
        /// retry timer is neither stopped nor disposed here. Callers include send failures, read
        /// failures, failed security checks and the command timeout.
        /// </summary>
        private void CloseSocket(Socket socket)
        {
            if (m_timCommandTimeout != null)
            {
                m_timCommandTimeout.Stop();
                m_timCommandTimeout.Dispose();
            }
            if (m_timAfterOnlineSend9933 != null)
            {
                m_timAfterOnlineSend9933.Stop();
                m_timAfterOnlineSend9933.Dispose();
            }
            if (m_bolOnLine)
            {
                // The flag is cleared before the event is raised, so a second CloseSocket call
                // from another callback does not report the device offline again.
                m_bolOnLine = false;
                if (EvnTrackerOffline != null)
                {
                    System.Diagnostics.Debug.WriteLine(m_strVehicleID + " Now Offline.");
                    EvnTrackerOffline(this);

                }
            }
            if (socket != null)
            {
                try
                {
                    // Only a connected socket is shut down and closed; errors here are logged and
                    // ignored.
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Close();
                    }
                }
                catch (Exception err)
                {
                    System.Diagnostics.Debug.WriteLine(err.Message);
                }
            }
        }

        /// <summary>
        /// Called for every parsed package; only the first call per connection changes anything.
        /// </summary>
        private void GPRSOnline()
        {
            GPRSOnline(true);
        }

        /// <summary>
        /// The body runs once per connection: it marks the device online, raises EvnTrackerOnline,
        /// then either schedules the security command after the timer interval or, when no check is
        /// wanted, marks security as passed. Every package path calls it with true.
        /// </summary>
        private void GPRSOnline(bool sendSecurityCommand)
        {
            if (!m_bolOnLine)
            {
                m_bolOnLine = true;
                if (EvnTrackerOnline != null)
                {
                    EvnTrackerOnline(this);
                }

                if (sendSecurityCommand)
                {
                    m_timAfterOnlineSend9933.Start();
                }
                else
                {
                    m_bolSecurityOK = true;
                }
            }

        }

        /// <summary>
        /// Parses two hex digits per byte and prepends a 0 to odd-length input, so "ABC" becomes
        /// {0x0A, 0xBC}. Non-hex characters make Convert.ToByte throw a FormatException, which is
        /// caught in the receive path.
        /// </summary>
        private static byte[] HexStringToBytes(string HexString)//该方法将传入的字符串转换为byte[]数组
        {
            if (HexString.Length % 2 == 1) HexString = "0" + HexString;

            byte[] result = new byte[HexString.Length / 2];

            for (int i = 0; i < HexString.Length / 2; i++)
            {
                result[i] = Convert.ToByte(HexString.Substring(i * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// Handles one complete length-prefixed package given as hex text. By hex character offset:
        /// 0–3 hold the declared length, 8–21 the device ID right-padded with F, 22–25 the command,
        /// and 26 up to the last 8 characters the data; those final 8 characters are not read.
        /// Example: a 40-character package yields 6 characters of data at offsets 26–31.
        /// </summary>
        private void AnalyseOnePackage(string package)
        {
            string packageflag = package.Substring(0, 4);
            int packagelen = Int32.Parse(packageflag, NumberStyles.HexNumber);
            string paddedVehicleID = package.Substring(8, 14).ToUpper();
            // Trailing F digits are padding, so "12345678901FFF" gives the ID "12345678901".
            string vehicleID = paddedVehicleID.TrimEnd('F');

            m_strVehicleID = vehicleID;
            // Every package marks the device online; on the first package this starts the security
            // timer.
            GPRSOnline();

            string command = package.Substring(22, 4);
            string data = "";
            // Packages of 34 characters or fewer have no data part, and data stays empty.
            if (package.Length > 34)
            {
                data = package.Substring(26, package.Length - 34);
            }

            switch (command)
            {
                // The login is confirmed at once without starting the timeout or overwriting
                // m_cmd, so a command awaiting its reply keeps its timeout and identity.
                case ClsGTVTGPRSTransCommand.LOGIN:
                    SendCommand(ClsGTVTGPRSTransCommand.LoginConfirmed(vehicleID,
                        EnumLoginFlag.Successed), false, false);
                    break;
                case ClsGTVTGPRSTransCommand.LOGIN_CONFIRM:
                case ClsGTVTGPRSTransCommand.LOGIN_AND_CHECK_SECURITY:
                case ClsGTVTGPRSTransCommand.Timopefor:
                case ClsGTVTGPRSTransCommand.Relieve_Oil:
                case ClsGTVTGPRSTransCommand.Cut_Oil:
                case ClsGTVTGPRSTransCommand.WriteIP:
                case ClsGTVTGPRSTransCommand.Distance_to_Report_as_Rapid_Traveling:
                case ClsGTVTGPRSTransCommand.Alarm_of_Overspeed:
                case ClsGTVTGPRSTransCommand.Send_SMS:
                case ClsGTVTGPRSTransCommand.Set_Interval:
                case ClsGTVTGPRSTransCommand.Expires_Date:
                case ClsGTVTGPRSTransCommand.Optimize_Track:
                case ClsGTVTGPRSTransCommand.Positioning_Active_Mode:
                case ClsGTVTGPRSTransCommand.Listen_In:
                case ClsGTVTGPRSTransCommand.Fence_on_Rectangle:
                case ClsGTVTGPRSTransCommand.Cancel_Fence:
                case ClsGTVTGPRSTransCommand.PhotoCommand:
                case ClsGTVTGPRSTransCommand.SetIntervalAfterAccon:
                case ClsGTVTGPRSTransCommand.ConnectMainServer:
                case ClsGTVTGPRSTransCommand.ConnectBackupServer:
                    // These commands are acknowledgements. A first data byte of 00 means the
                    // device rejected the command; any other value means it accepted it. The
                    // timeout is stopped only inside the subscriber check, so with no
                    // EvnCommandResponse handler the 60-second timeout still fires. The reported
                    // command bytes are m_cmd, the last remembered send.
                    if (data.Length > 0)
                    {
                        string ch = data.Substring(0, 2);
                        if (ch == "00")
                        {
                            System.Diagnostics.Debug.WriteLine(vehicleID + " command set failure.");
                            if (EvnCommandResponse != null)
                            {
                                m_timCommandTimeout.Stop();
                                EvnCommandResponse(this, false, command, m_cmd);
                            }
                        }
                        else
                        {
                            System.Diagnostics.Debug.WriteLine(vehicleID + " command set successed.");
                            if (EvnCommandResponse != null)
                            {
                                m_timCommandTimeout.Stop();
                                EvnCommandResponse(this, true, command, m_cmd);
                            }
                        }
                    }
                    break;
                case ClsGTVTGPRSTransCommand.SetSMSAndCallResponser:
                    // The data is ASCII text sent as hex. Exactly three comma-separated values
                    // raise EvnResponseSNIMEI; any other count only stops the timeout.
                    string s = Encoding.ASCII.GetString(HexStringToBytes(data));
                    string[] tel = s.Split(',');
                    m_timCommandTimeout.Stop();
                    if (tel.Length == 3)
                    {
                        if (EvnResponseSNIMEI != null)
                        {
                            EvnResponseSNIMEI(this, tel[0], tel[1], tel[2]);
                        }
                        System.Diagnostics.Debug.WriteLine(vehicleID + " Response SMS received Number:" +
                            tel[0] + " Response Call  received Number " +
                            tel[1] + " Response all received Number " + tel[2]);
                    }
                    break;
                case ClsGTVTGPRSTransCommand.Positioning_and_Time_Report:
                    m_timCommandTimeout.Stop();
                    // Only data of one to seven hex characters is parsed. The device value is
                    // multiplied by 10 before it is reported, so data 0006 is reported as "60".
                    if (!(data.Length == 0 || data.Length >= 8))
                    {
                        int interval = Int32.Parse(data, NumberStyles.HexNumber);
                        if (EvnResponseInterval != null)
                        {
                            EvnResponseInterval(this, (interval * 10).ToString());
                        }
                        System.Diagnostics.Debug.WriteLine(vehicleID + " Response Interval set to " + (interval * 10));
                    }
                    break;
                case ClsGTVTGPRSTransCommand.APN_NAME_and_APN_Password:
                    m_timCommandTimeout.Stop();
                    // 64 hex characters are 32 bytes: the first 16 hold the APN name and the last
                    // 16 its password, each padded with NUL bytes that are trimmed. The pair is
                    // raised through EvnResponseSMSCall.
                    if (data.Length == 64)
                    {
                        string APN = Encoding.ASCII.GetString(HexStringToBytes(data.Substring(0, 32))).TrimEnd('\0');
                        string APNPwd = Encoding.ASCII.GetString(HexStringToBytes(data.Substring(32, 32))).TrimEnd('\0');
                        if (EvnResponseSMSCall != null)
                        {
                            EvnResponseSMSCall(this, APN, APNPwd);
                        }
                        System.Diagnostics.Debug.WriteLine(vehicleID + " Response APN " +
                            APN + " APNPwd " + APNPwd);
                    }
                    break;
                case ClsGTVTGPRSTransCommand.Read_Device_Storage_Data:
                    // Data layout: byte 0 is the device counter stored in m_devicerandom, byte 1
                    // is skipped, bytes 2–5 (hex 4–11) give the number of stored records, and the
                    // rest is the first record, which has no alarm byte.
                    string ss1 = data.Substring(0, 2);
                    m_devicerandom = Convert.ToByte(ss1, 16);
                    m_pcrandom = (byte)0;

                    string datacount = data.Substring(4, 8);
                    int intdatacount = Int32.Parse(datacount, NumberStyles.HexNumber);
                    // While records remain, the first one is raised with the flag true, progress
                    // is reported as (count, 0), and the next record is requested with parameters
                    // {device counter, 0, 0, 1}. That send restarts the timeout and becomes m_cmd.
                    // A count of zero ends the transfer as a successful response.
                    if (intdatacount > 0)
                    {
                        DataStructure.ClsLocationInfo li = AnalysedGPSData(HexStringToBytes(data.Substring(12, data.Length - 12)), false);
                        if (EvnTrackerInfoComming != null)
                        {
                            EvnTrackerInfoComming(li, true);
                        }
                        if (EvnUploadProcess != null)
                        {
                            EvnUploadProcess(this, intdatacount, 0);
                        }
                        byte[] parambyte = new byte[4];
                        parambyte[0] = m_devicerandom;
                        parambyte[1] = m_pcrandom;
                        parambyte[3] = (byte)1;
                        byte[] cmd = ClsGTVTGPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                            EnumGTVTGPRSCommand.Read_Logged_Data, parambyte);
                        SendCommand(cmd);
                    }
                    else
                    {
                        m_timCommandTimeout.Stop();
                        EvnCommandResponse(this, true, command, m_cmd);
                    }
                    break;
                case ClsServerToTerminalGPRSCommand.SMTrackerToCenter.OnlineCommand:
                    System.Diagnostics.Debug.WriteLine("Check security number:" + data);
                    // A 16-character reply is the 8-byte answer to the challenge and must equal
                    // m_strSecurity9933, the encrypted form of the bytes sent. A mismatch closes
                    // the socket once more than m_securityCheckTimes challenges were sent;
                    // otherwise it schedules another challenge. Example on TCP: with
                    // m_securityCheckTimes 2, a wrong answer after the third challenge closes the
                    // connection.
                    if (data.Length == 16)
                    {
                        if (data != m_strSecurity9933)
                        {
                            System.Diagnostics.Debug.WriteLine("Check security number Completed " + m_strVehicleID);
                            if (m_intSend9933Times > m_securityCheckTimes)
                            {
                                CloseSocket();
                            }
                            else
                            {
                                m_timAfterOnlineSend9933.Start();
                            }
                        }
                        else
                        {
                            m_bolCheck9933Now = false;
                            m_bolSecurityOK = true;
                            m_timCommandTimeout.Stop();
                            System.Diagnostics.Debug.WriteLine("Online command responser arrived." + m_strVehicleID);
                        }

                    }
                    else if (data.Length == 80)
                    {
                        string security = data.Substring(0, 16);
                        string admin = Encoding.ASCII.GetString(HexStringToBytes(data.Substring(16, 32)));
                        string id = Encoding.ASCII.GetString(HexStringToBytes(data.Substring(48, 32)));
                        System.Diagnostics.Debug.WriteLine("PhoneNumber:" + security + " Admin:" + admin + " DeviceID:" + id);

                        if (security != m_strSecurity9933)
                        {
                            System.Diagnostics.Debug.WriteLine("Check security number Completed " + m_strVehicleID);
                            if (m_intSend9933Times > m_securityCheckTimes)
                            {
                                CloseSocket();
                            }
                            else
                            {
                                m_timAfterOnlineSend9933.Start();
                            }
                        }
                        else
                        {
                            m_bolCheck9933Now = false;
                            m_timCommandTimeout.Stop();
                            System.Diagnostics.Debug.WriteLine("Online command responser arrived." + m_strVehicleID);
                        }
                    }
                    else
                    {
                        System.Diagnostics.Debug.WriteLine("Online command responser error." + m_strVehicleID);
                        if (m_intSend9933Times > m_securityCheckTimes)
                        {
                            CloseSocket();
                        }
                        else
                        {
                            m_timAfterOnlineSend9933.Start();
                        }
                    }
                    break;
                case ClsGTVTGPRSTransCommand.Set_Speed_Limit:
                    break;
                case ClsGTVTGPRSTransCommand.None:
                    break;
                case ClsGTVTGPRSTransCommand.LOCATION:
                    break;
                // Stored records sent in reply to Read_Logged_Data begin with an alarm byte; each
                // one is raised with the flag false.
                case ClsGTVTGPRSTransCommand.Read_Logged_Data:
                    DataStructure.ClsLocationInfo lo = AnalysedGPSData(HexStringToBytes(data), true);
                    if (EvnTrackerInfoComming != null)
                    {
                        EvnTrackerInfoComming(lo, false);
                    }
                    break;
                // A real-time location package without an alarm byte.
                case ClsGTVTGPRSTransCommand.FORMAT:
                    DataStructure.ClsLocationInfo located = AnalysedGPSData(HexStringToBytes(data), false);
                    if (EvnTrackerInfoComming != null)
                    {
                        EvnTrackerInfoComming(located, false);
                    }
                    // Until a burst has been seen, each FORMAT package arriving less than 10
                    // seconds after the previous one restarts the security timer and is counted.
                    // The sixth such package sets m_bolalreadyClearMemory, which ends this
                    // counting for the connection. The first package never counts, because
                    // m_datLastGetTime starts at DateTime.MinValue.
                    if (!m_bolalreadyClearMemory)
                    {
                        DateTime now = DateTime.Now;
                        if (m_datLastGetTime.AddSeconds(10) > now)
                        {
                            // Stop then Start restarts the countdown from the full interval,
                            // pushing a pending security command further back.
                            m_timAfterOnlineSend9933.Stop();
                            m_intReadBufferCount++;
                            if (m_intReadBufferCount > 5)
                            {
                                m_bolalreadyClearMemory = true;
                                m_intReadBufferCount = 0;
                                m_timAfterOnlineSend9933.Start();
                            }
                            else
                            {
                                m_timAfterOnlineSend9933.Start();
                            }
                        }
                        m_datLastGetTime = now;
                    }

                    // If the remembered command contains the byte sequence 2320260A0D, this
                    // location package is taken as its successful response. m_cmd is then emptied
                    // whatever command it held, so a later package cannot report it again.
                    if (m_cmd != null)
                    {
                        if (m_cmd.Length > 0)
                        {
                            string s1 = BitConverter.ToString(m_cmd).Replace("-", "");
                            if (s1.IndexOf("2320260A0D") != -1)
                            {
                                if (EvnCommandResponse != null)
                                {
                                    m_timCommandTimeout.Stop();
                                    EvnCommandResponse(this, true, command, m_cmd);
                                }
                            }
                            m_cmd = new byte[] { };
                        }
                    }
                    break;
                // These commands carry a location with a leading alarm byte.
                case ClsGTVTGPRSTransCommand.Set_Device_Property:
                case ClsGTVTGPRSTransCommand.Set_Speed_Limit_Enhanced:
                    {
                        DataStructure.ClsLocationInfo business = AnalysedGPSData(HexStringToBytes(data), true);
                        if (EvnTrackerInfoComming != null)
                        {
                            EvnTrackerInfoComming(business, false);
                        }
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Handles one comma-separated package. packageflag is the single character after the start
        /// marker, data is everything after the third comma with its commas restored, and bufdata
        /// holds the same data as raw bytes, which picture chunks need. The command checks are
        /// separate ifs, so after the matching block control falls through to the common tail.
        /// There the timeout is stopped for any non-photo command, and EvnMT88ReportComming is
        /// raised for every package.
        /// </summary>
        private void DoWithMT88Data(string packageflag, string imei, string command, string data, byte[] bufdata)
        {
            m_strVehicleID = imei;
            GPRSOnline();

            if ((command == ClsMT88GPRSTransCommand.AnswerSeriesCode))
            {
                // Binary answer to the challenge: 8 bytes compared as hex with m_strSecurity9933,
                // then 16 bytes of admin text and 16 of device ID. The close-or-retry rule matches
                // the one in AnalyseOnePackage, and a match marks security as passed.
                string security = BitConverter.ToString(bufdata, 0, 8).Replace("-", "");
                string admin = Encoding.ASCII.GetString(bufdata, 8, 16);
                string id = Encoding.ASCII.GetString(bufdata, 24, 16);
                System.Diagnostics.Debug.WriteLine("PhoneNumber:" + security + " Admin:" + admin + " DeviceID:" + id);

                if (security != m_strSecurity9933)
                {
                    System.Diagnostics.Debug.WriteLine("Check security number Completed " + m_strVehicleID);
                    if (m_intSend9933Times > m_securityCheckTimes)
                    {
                        CloseSocket();
                    }
                    else
                    {
                        m_timAfterOnlineSend9933.Start();
                    }
                }
                else
                {
                    m_bolCheck9933Now = false;
                    m_bolSecurityOK = true;
                    m_timCommandTimeout.Stop();
                    System.Diagnostics.Debug.WriteLine("Online command responser arrived." + m_strVehicleID);
                }
            }
            if (command == ClsMT88GPRSTransCommand.Report_GPS)
            {
                DataStructure.ClsLocationInfo loc = AnalyseString.AnalyseMT88GPSData(imei, data, false);
                if (loc != null)
                {
                    if (EvnTrackerInfoComming != null)
                    {
                        EvnTrackerInfoComming(loc, false);
                    }
                }
            }
            // Login data holds a location after its first comma. If security has passed, the
            // location is raised and the login accepted. Otherwise a challenge is sent first, the
            // thread waits one second, and then the login is refused.
            if (command == ClsMT88GPRSTransCommand.Login)
            {
                int coma = data.IndexOf(',');
                if (coma != -1)
                {
                    string sn = data.Substring(coma + 1, data.Length - coma - 1);
                    DataStructure.ClsLocationInfo loc = AnalyseString.AnalyseMT88GPSData(imei, sn, false);
                    if (loc != null)
                    {
                        if (m_bolSecurityOK)
                        {
                            if (EvnTrackerInfoComming != null)
                            {
                                EvnTrackerInfoComming(loc, false);
                            }
                            // Login answers reuse the flag character from the incoming package.
                            string answer = ClsMT88GPRSTransCommand.getServerToTerminalCommand(packageflag, imei, ClsMT88GPRSTransCommand.AnswerLogin, "CMD_OK");
                            SendCommand(answer);
                        }
                        else
                        {
                            string answer = ClsMT88GPRSTransCommand.getServerToTerminalCommand(packageflag, imei, ClsMT88GPRSTransCommand.AnswerLogin, "CMD_UNRECOGNIZED");
                            // Sets m_bolCheck9933Now, so if the device does not answer before the
                            // timeout the connection is closed.
                            sendMT88SecurityCommand();
                            Thread.CurrentThread.Join(1000);
                            SendCommand(answer);
                        }
                    }
                }
            }

            // Data is "x,y", parsed with the thread's current culture, which
            // SocketReceivedCallback sets to en-US. On a successful reverse lookup the first
            // result string is sent as hex of its UTF-16 little-endian bytes, followed by the
            // other two results, all separated by '|'.
            if (command == ClsMT88GPRSTransCommand.ObtainAddress)
            {
                string[] ar = data.Split(',');
                double x = System.Convert.ToDouble(ar[0]);
                double y = System.Convert.ToDouble(ar[1]);
                string s, s1, s2;
                if (VALREVIO.Map.ClsGoogleReverseGeocode.autoLanguageGetGoogleReverseGeoCode(x, y,
                    out s, out s1, out s2))
                {
                    byte[] z = Encoding.Unicode.GetBytes(s);
                    string result = BitConverter.ToString(z).Replace("-", "");

                    String d = Program.genMT88Command(imei, ClsMT88GPRSTransCommand.ObtainAddress,
                            result + "|" + s1 + "|" + s2);
                    SendCommand(d);
                }
            }

            // Looks up a location for the cell data and replies with longitude|latitude to six
            // decimals|accuracy|altitude|altitude accuracy. Nothing is sent if the lookup returns
            // null.
            if (command == ClsMT88GPRSTransCommand.ObtainGSMLocation)
            {
                DataStructure.ClsGSMLocationInfo info = VALREVIO.Service.BaseIDToLocation.getGSMLocationInfo(data);
                if (info != null)
                {
                    String d = Program.genMT88Command(imei, ClsMT88GPRSTransCommand.ObtainGSMLocation,
                        info.Longitude.ToString("F6") + "|" + info.Latitude.ToString("F6") + "|"
                        + info.Accuracy.ToString() + "|" + (info.Altitude).ToString() + "|"
                        + (info.Altitude_Accuracy).ToString());
                    SendCommand(d);
                }
            }
            // An Error package shows a registration failure message, then kills the whole process,
            // ending every connection rather than just this one.
            if (command == ClsMT88GPRSTransCommand.Error)
            {
                VALREVIO.Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.RegistrationFailure,
                    Program.g_strTitleName, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                System.Diagnostics.Process proc = System.Diagnostics.Process.GetCurrentProcess();
                proc.Kill();
            }
             
            // Picture transfer. A reply with one field names an image: the name is stored and,
            // after 2 seconds and with 3 retries, the device is asked to send that image from
            // packet 0. Replies with three or more fields are chunks. GetPhoto chunks start
            // name,sum,index and AutoPhoto chunks start sum,index, followed by image bytes.
            if (command == ClsMT88GPRSTransCommand.GetPhoto ||
                command == ClsMT88GPRSTransCommand.AutoPhoto)
            {
                // Any photo reply counts as an answer, so pending resends stop here.
                m_timRetryCommand.Stop();
                string[] ss = data.Split(',');
                if (ss.Length == 1)
                {
                    if (m_picturecommandinfo == null)
                    {
                        m_picturecommandinfo = new ClsPictureCommandInfo(m_strVehicleID, command);
                    }
                    m_picturecommandinfo.ImageName = ss[0];
                    string answer = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID, command, m_picturecommandinfo.ImageName + ":" + "0");
                    Thread.CurrentThread.Join(2000);
                    SendCommand(Encoding.ASCII.GetBytes(answer), 3);
                }
                else if (ss.Length >= 3)
                {
                    // A chunk clears the remembered command and its retries, so the retry timer
                    // cannot resend an older request while chunks are arriving.
                    m_cmd = new byte[] { };
                    m_intCmdRetryTimes = 0;
                    m_timRetryCommand.Stop();
                    if (m_picturecommandinfo == null)
                    {
                        m_picturecommandinfo = new ClsPictureCommandInfo(m_strVehicleID, command);
                    }

                    int sum, index;
                    if (command == ClsMT88GPRSTransCommand.GetPhoto)
                    {
                        m_picturecommandinfo.ImageName = ss[0];
                        sum = Convert.ToInt32(ss[1]);
                        index = Convert.ToInt32(ss[2]);
                    }
                    else
                    {
                        sum = Convert.ToInt32(ss[0]);
                        index = Convert.ToInt32(ss[1]);
                    }
                    // Packet 0 starts a fresh picture and discards any partial one.
                    if (index == 0)
                    {
                        m_picturecommandinfo = new ClsPictureCommandInfo(m_strVehicleID, command);
                        if (command == ClsMT88GPRSTransCommand.GetPhoto)
                        {
                            m_picturecommandinfo.ImageName = ss[0];
                        }
                    }

                    // A sum of 0 is treated as an open-ended transfer that finishes with the first
                    // appended chunk.
                    if (index < sum || sum == 0)
                    {
                        int i;
                        if (command == ClsMT88GPRSTransCommand.GetPhoto)
                        {
                            // Byte length of the chunk header inside bufdata, counting each field
                            // and its trailing comma. Example: a GetPhoto chunk starting
                            // "IMG1,20,3," gives 4+1+2+1+1+1 = 10, so the image bytes start at
                            // offset 10.
                            i = ss[0].Length + 1 + ss[1].Length + 1 + ss[2].Length + 1;
                        }
                        else
                        {
                            i = ss[0].Length + 1 + ss[1].Length + 1;
                        }

                        byte[] bytes = new byte[bufdata.Length - i];
                        Array.Copy(bufdata, i, bytes, 0, bufdata.Length - i);
                        // Only the packet directly after the last stored one is appended; the
                        // stored buffer is copied into a new array that is one chunk longer.
                        if ((index - m_picturecommandinfo.Index) == 1)
                        {
                            m_picturecommandinfo.Index = index;
                            byte[] arbyte = new byte[m_picturecommandinfo.Buffer.Length + bytes.Length];
                            Array.Copy(m_picturecommandinfo.Buffer, arbyte, m_picturecommandinfo.Buffer.Length);
                            Array.Copy(bytes, 0, arbyte, m_picturecommandinfo.Buffer.Length, bytes.Length);
                            m_picturecommandinfo.Buffer = arbyte;

                            // The device sends in windows of 8 packets. After packets 7, 15, 23
                            // and so on, the server pauses 2 seconds and asks for Index + 1, the
                            // start of the next window, with 3 retries. If stopPictureCommand was
                            // called, the picture is dropped here instead and the flag is cleared.
                            if ((index) % 8 == 7)
                            {
                                if (m_bolstoppicturecommand)
                                {
                                    m_picturecommandinfo = null;
                                    m_bolstoppicturecommand = false;
                                }
                                else
                                {
                                    string s1 = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                                        command,
                                        m_picturecommandinfo.ImageName + ":" +
                                        (m_picturecommandinfo.Index + 1));
                                    Thread.CurrentThread.Join(2000);
                                    SendCommand(Encoding.ASCII.GetBytes(s1), 3);
                                    System.Diagnostics.Debug.WriteLine(s1);
                                }
                            }

                            // The transfer ends at the last index, or at once when sum is 0. An
                            // AutoPhoto picture or a named GetPhoto picture is handed to
                            // EvnImageUploaded, and the next batch command is sent. An unnamed
                            // GetPhoto transfer carries a list of image names, which is raised as
                            // ASCII text through EvnGotImagesNames; no batch command follows it.
                            if (sum == 0 || index == (sum - 1))
                            {
                                m_intPictureRegetTimes = 0;
                                if (command == ClsMT88GPRSTransCommand.AutoPhoto || m_picturecommandinfo.ImageName.Length > 0)
                                {   // a picture: sent by the tracker itself, or asked for by its name (D00 name:0); unnamed D00 packages carry the names
                                    if (EvnImageUploaded != null)
                                    {
                                        EvnImageUploaded(m_picturecommandinfo, m_strVehicleID, m_strTrackerName);
                                    }
                                    m_timRetryCommand.Stop();
                                    m_intCmdRetryTimes = 0;
                                    m_picturecommandinfo = null;
                                    sendBanchCommand();
                                }
                                else if (command == ClsMT88GPRSTransCommand.GetPhoto)
                                {
                                    if (EvnGotImagesNames != null)
                                    {
                                        string s = Encoding.ASCII.GetString(m_picturecommandinfo.Buffer);
                                        EvnGotImagesNames(s, m_strVehicleID, m_strTrackerName);
                                    }
                                    m_timRetryCommand.Stop();
                                    m_intCmdRetryTimes = 0;
                                    m_picturecommandinfo = null;
                                }
                            }
                        }
                        else if ((index - m_picturecommandinfo.Index) < 1)
                        {
                            string s1 = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                                ClsMT88GPRSTransCommand.Pass,
                                m_picturecommandinfo.ImageName + ":" +
                                (m_picturecommandinfo.Index + 1));
                            SendCommand(Encoding.ASCII.GetBytes(s1), 3);
                            System.Diagnostics.Debug.WriteLine(s1);
                        }
                        else
                        {
                            if ((index) % 8 == 7)
                            {
                                if (m_intPictureRegetTimes < 15)
                                {
                                    string s1 = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                                        ClsMT88GPRSTransCommand.LossPackage,
                                        m_picturecommandinfo.ImageName + ":" +
                                        (m_picturecommandinfo.Index + 1));
                                    Thread.CurrentThread.Join(2000);

                                    m_intPictureRegetTimes++;
                                    SendCommand(Encoding.ASCII.GetBytes(s1), 3);
                                }
                                else
                                {
                                    m_timRetryCommand.Stop();
                                    m_intCmdRetryTimes = 0;
                                    m_picturecommandinfo = null;
                                    sendBanchCommand();
                                }
                            }
                        }
                    }//sum
                }//length

            }

            // Photo replies keep the timeout running because the transfer continues; any other
            // package counts as the reply to the pending command.
            if (command != ClsMT88GPRSTransCommand.AutoPhoto &&
                command != ClsMT88GPRSTransCommand.GetPhoto)
            {
                m_timCommandTimeout.Stop();
            }

            // When the device asks which packets arrived, it is told after 2 seconds that all
            // arrived and no picture is to be uploaded.
            if (command == ClsMT88GPRSTransCommand.AskForArrivedPackageIndex)
            {
                Thread.CurrentThread.Join(2000);
                string answer = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                    ClsMT88GPRSTransCommand.NoPictureToUpload, ClsMT88GPRSTransCommand.PackageAllArrived);
                SendCommand(Encoding.ASCII.GetBytes(answer), 3);
            }

            // The deleted names come from the param of the batch command sent last, split on '|',
            // not from the device reply. The next queued command is sent afterwards.
            if (command == ClsMT88GPRSTransCommand.DeleteImageCommand)
            {
                Thread.CurrentThread.Join(2000);
                if (EvnImageDeleted != null)
                {
                    string[] names = m_banchcommandparam.Split('|');
                    EvnImageDeleted(imei, names);
                }
                sendBanchCommand();
            }

            // Raised for every package after the specific handling above, including commands not
            // handled here.
            if (EvnMT88ReportComming != null)
            {
                EvnMT88ReportComming(this, packageflag, imei, command, data, bufdata);
            }

        }
        /// <summary>
        /// Builds a location from a record: an optional leading alarm byte, then ASCII fields
        /// separated by '|' in the order GPRMC sentence|HDOP|altitude|status|voltage|base
        /// station|GSM signal|journey. Missing trailing fields are skipped. Parsing of the sentence
        /// and the status is left to Galvovo.ClsGPSTrans, and TrackerID is taken from the current
        /// device ID.
        /// </summary>
        private DataStructure.ClsLocationInfo AnalysedGPSData(byte[] bufdata, bool withalarm)
        {
            DataStructure.ClsLocationInfo info = new DataStructure.ClsLocationInfo();
            string s1 = "";

            if (withalarm)
            {
                try
                {
                    // Alarm codes below 83 are cast directly to EnumAlarm, and 0x63 maps to
                    // DistanceReport. Any other value leaves the alarm unassigned here, and an
                    // exception while reading the byte sets NoAlarm.
                    if (bufdata[0] < 83)
                    {
                        info.DeviceState.Alarm = (DataStructure.EnumAlarm)bufdata[0];
                    }
                    else
                    {
                        if (bufdata[0] == 0x63)
                        {
                            info.DeviceState.Alarm = DataStructure.EnumAlarm.DistanceReport;
                        }
                    }
                }
                catch (Exception err)
                {
                    System.Diagnostics.Debug.WriteLine(err.Message);
                    info.DeviceState.Alarm = DataStructure.EnumAlarm.NoAlarm;
                }

                s1 = Encoding.ASCII.GetString(bufdata, 1, bufdata.Length - 1);
            }
            else
            {
                s1 = Encoding.ASCII.GetString(bufdata);
            }

            string[] gpsparams = s1.Split('|');
            string gprmc = "";
            string hdop = "";
            string altitude = "";
            string status = "";
            string voltage = "";
            string base1 = "";
            string baseid = "";
            if (gpsparams.Length > 0)
            {
                gprmc = gpsparams[0];
            }
            if (gpsparams.Length > 1)
            {
                hdop = gpsparams[1];
            }
            if (gpsparams.Length > 2)
            {
                altitude = gpsparams[2];
            }
            if (gpsparams.Length > 3)
            {
                status = gpsparams[3];
            }
            if (gpsparams.Length > 4)
            {
                voltage = gpsparams[4];
            }
            if (gpsparams.Length > 5)
            {
                base1 = gpsparams[5];
                // The base-station field must be 16 hex characters: country and network as hex
                // numbers, then cell and area kept as hex text. Example: "0064000512AB34CD" gives
                // country 100 and network 5, so BaseID becomes "100-5-12AB-34CD"; a country of 7
                // would be padded to "007". A country of 0 leaves BaseID unset.
                if (base1.Length == 16)
                {
                    int country = Int16.Parse(base1.Substring(0, 4), NumberStyles.HexNumber);
                    int network = Int16.Parse(base1.Substring(4, 4), NumberStyles.HexNumber);
                    string cell = base1.Substring(8, 4);
                    string localarea = base1.Substring(12, 4);
                    if (country == 0)
                    {
                        baseid = "";
                    }
                    else
                    {
                        baseid = country.ToString().PadLeft(3, '0') + "-" +
                            network.ToString() + "-" +
                            cell + "-" + localarea;
                        info.BaseID = baseid;
                        info.BaseCountryCode = country.ToString().PadLeft(3, '0');
                    }
                }
            }
            if (gpsparams.Length > 6)
            {
                // The GSM signal field is hex, so "1F" gives 31.
                info.GSMSignal = Convert.ToInt32(gpsparams[6], 16);
            }
            if (gpsparams.Length > 7)
            {
                // Journey is accepted only as exactly 8 hex characters; for example, "000003E8"
                // gives 1000.
                if (gpsparams[7].Length == 8)
                {
                    Int32 journey = Int32.Parse(gpsparams[7], NumberStyles.HexNumber);
                    info.Journey = journey;
                }
            }


            if (gprmc.Length > 0)
            {
                Galvovo.ClsGPSTrans.SplitGPRMC(gprmc, info.GpsInfo);
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("GPS data error");
            }
            if (status.Length > 0)
            {
                Galvovo.ClsGPSTrans.SplitDeviceStatusAndVoltage(status, voltage, info.DeviceState);
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("GPS status data error");
            }
            info.TrackerID = m_strVehicleID;

            // Altitude is parsed as a decimal with the current culture and rounded to an int, so
            // "123.6" gives 124. Empty altitude and HDOP fields become 0.
            info.GpsInfo.Alititude = Convert.ToInt32(Convert.ToDouble((altitude.Length > 0) ?
                altitude : "0"));
            info.GpsInfo.HDOP = Convert.ToDouble((hdop.Length > 0) ?
                hdop : "0");

            return info;
        }
        /// <summary>
        /// Splits m_strReceived into packages. Each pass looks for a 2424 start marker and the next
        /// 0D0A end marker. With no end marker, or when a length-prefixed package is longer than
        /// the text received so far, the rest from the start marker is kept in m_strLeft and the
        /// loop stops to wait for more data. Text of 8 hex characters or fewer, or with no start
        /// marker, is kept whole in m_strLeft. At most 10 passes run per call.
        /// </summary>
        private void AnalyseData()
        {
            System.Diagnostics.Debug.WriteLine(m_strReceived);

            if (m_strReceived.Length > 8)
            {
                int start = m_strReceived.IndexOf("2424");
                if (start != -1)
                {
                    int loops = 0;
                    bool bolstop = true;
                    do
                    {
                        loops++;
                        int end = m_strReceived.IndexOf("0D0A", start);
                        if (end != -1)
                        {
                            // Protocol detection on the first package. For the length-prefixed
                            // protocol, bytes 2–3 give the total byte count including both
                            // markers: start 0 and end 60 give 2 + 30 = 32 bytes, so a header of
                            // 0020 selects GTVTMT80. For the comma-separated protocol, the decimal
                            // digits between the flag character and the first comma must equal the
                            // bytes before the end marker minus the digit count minus 1. Example:
                            // 30 bytes and digits "27" match, because 30 − 2 − 1 = 27.
                            if (m_protocoltype == ProtocolType.StillNotKnow)
                            {
                                int len = 2 + (end - start) / 2;
                                string lengthHex = m_strReceived.Substring(start + 4, 4);
                                int packageLength = int.Parse(lengthHex, NumberStyles.HexNumber);
                                if (packageLength == len)
                                {
                                    m_protocoltype = ProtocolType.GTVTMT80;
                                }
                                else
                                {
                                    string packageText = Encoding.ASCII.GetString(
                                        HexStringToBytes(m_strReceived.Substring(start, end - start + 4)));
                                    int commaIndex = packageText.IndexOf(',');
                                    if (commaIndex != -1)
                                    {
                                        string lenof88 = packageText.Substring(3, commaIndex - 3);
                                        if (Galvovo.ClsValidate.ValidateNumber(lenof88))
                                        {
                                            int mt88Length = Convert.ToInt32(lenof88);
                                            if (mt88Length == ((end - start) / 2 - lenof88.Length - 1))
                                            {
                                                m_protocoltype = ProtocolType.MT88MVT;
                                            }
                                            else
                                            {
                                                // A comma-style package whose length does not match
                                                // is skipped by moving to the next start marker
                                                // after it. With no comma or no valid number, start
                                                // does not move and nothing is detected. The passes
                                                // then repeat up to the limit of 10, and nothing is
                                                // kept in m_strLeft.
                                                start = m_strReceived.IndexOf("2424", end);
                                            }
                                        }
                                    }
                                }

                            }

                            if (m_protocoltype == ProtocolType.GTVTMT80)
                            {
                                int len = 2 + (end - start) / 2;
                                string lengthHex = m_strReceived.Substring(start + 4, 4);
                                int packageLength = int.Parse(lengthHex, NumberStyles.HexNumber);
                                // If the declared length runs past the received text, the package
                                // is incomplete. Otherwise exactly packageLength bytes are cut
                                // out, parsed and forwarded raw through EvnTransferData, and the
                                // search continues after them. The declared length, not the 0D0A
                                // marker, decides where the package ends, so marker bytes inside
                                // the data do not split it.
                                if (m_strReceived.Length >= (start + packageLength * 2))
                                {
                                    string sBuffer = m_strReceived.Substring(start, packageLength * 2);
                                    AnalyseOnePackage(sBuffer);
                                    start = m_strReceived.IndexOf("2424", start + packageLength * 2);

                                    if (EvnTransferData != null)
                                    {
                                        byte[] buffer = HexStringToBytes(sBuffer);
                                        EvnTransferData(buffer);
                                    }
                                }
                                else
                                {
                                    m_strLeft = m_strReceived.Substring(start, m_strReceived.Length - start);
                                    bolstop = false;
                                }
                            }
                            else if (m_protocoltype == ProtocolType.MT88MVT)
                            {
                                //MT88 package finished.
                                int commaHexIndex = m_strReceived.IndexOf("2C", start);
                                // The length digits are read as text from hex offset 6 up to the
                                // first 2C byte after the start. The buffer taken is the declared
                                // length plus the digit count minus 2 bytes. For 27 with two
                                // digits that is 27 bytes, three fewer than the 30 bytes before
                                // the end marker.
                                string lengthText = Encoding.ASCII.GetString(
                                    HexStringToBytes(
                                    m_strReceived.Substring(start + 6, commaHexIndex - start - 6)));
                                byte[] bufdata = HexStringToBytes(m_strReceived.Substring(start,
                                    (Convert.ToInt32(lengthText) + lengthText.Length - 2) * 2));
                                string packageText = Encoding.ASCII.GetString(bufdata);
                                int commaIndex = packageText.IndexOf(',');
                                string packageFlag = packageText.Substring(2, 1);
                                if (commaIndex != -1)
                                {
                                    string lenof88 = packageText.Substring(3, commaIndex - 3);
                                    if (Galvovo.ClsValidate.ValidateNumber(lenof88))
                                    {
                                        int mt88Length = Convert.ToInt32(lenof88);
                                        // Fields are split on every comma, so the data field is
                                        // rebuilt by joining fields 3 onward with commas. Picture
                                        // chunks use the raw bytes in newbuf instead, because
                                        // image bytes may contain commas.
                                        string[] fields = packageText.Split(',');
                                        if (fields.Length >= 4)
                                        {
                                            string imei = fields[1];
                                            string infocode = fields[2];
                                            string data = fields[3];
                                            for (int i = 4; i < fields.Length; i++)
                                            {
                                                data += "," + fields[i];
                                            }

                                            // Counts the bytes before the data field: marker and
                                            // flag (3), then the digits, the IMEI and the command,
                                            // each followed by a comma. Example: digits "27", a
                                            // 15-digit IMEI and a 3-character command give
                                            // 3+2+1+15+1+3+1 = 26.
                                            int headerLength = 3 + lenof88.Length + 1 + imei.Length + 1 + infocode.Length + 1;
                                            byte[] newbuf = new byte[bufdata.Length - headerLength];
                                            Array.Copy(bufdata, headerLength,
                                                newbuf, 0, bufdata.Length - headerLength);

                                            DoWithMT88Data(packageFlag, imei, infocode, data, newbuf);

                                            if (EvnTransferData != null)
                                            {
                                                // Unlike bufdata, EvnTransferData gets the whole
                                                // package from the start marker through the end
                                                // marker.
                                                byte[] buffer = HexStringToBytes(m_strReceived.Substring(start, end - start + 4));
                                                EvnTransferData(buffer);
                                            }
                                            // Parsing resumes at the next start marker after this
                                            // package's end marker. When a package is malformed,
                                            // start is unchanged and the pass repeats until the
                                            // limit.
                                            start = m_strReceived.IndexOf("2424", end);
                                        }
                                    }
                                }

                            }

                        }
                        else
                        {
                            m_strLeft = m_strReceived.Substring(start, m_strReceived.Length - start);
                            bolstop = false;
                        }
                    }
                    while (start != -1 && m_strReceived.Length > start && bolstop != false && loops < 10);
                }
                else
                {
                    m_strLeft = m_strReceived;
                }
            }
            else
            {
                m_strLeft = m_strReceived;
            }
        }

        /// <summary>
        /// Completion of an asynchronous TCP read. The thread culture is set to en-US so number
        /// parsing in the handlers uses a dot as the decimal separator, and the UI culture comes
        /// from m_uilanguage. Received bytes are hex-encoded, joined with the saved tail and
        /// parsed. The next read is started in finally, so a parsing exception does not stop
        /// reception. A zero-byte read or a socket error closes the connection.
        /// </summary>
        private void SocketReceivedCallback(IAsyncResult ar)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(m_uilanguage);
            StateObject stateinfo = (StateObject)ar.AsyncState;
            Socket socket = stateinfo.workSocket;

            int i = 0;
            try
            {
                // EndReceive returns 0 when the peer has closed the connection. Other exceptions
                // leave i at 0, which also leads to CloseSocket below.
                i = socket.EndReceive(ar);
            }
            catch (SocketException sckerr)
            {
                System.Diagnostics.Debug.WriteLine(sckerr.Message);
                CloseSocket(stateinfo.workSocket);
                return;
            }
            catch (Exception err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
            }
            
            if (i > 0)
            {
                // Resets the shared m_inttimer counter under the writer lock of rwlocktimer before
                // any parsing.
                rwlocktimer.AcquireWriterLock(TimeSpan.FromSeconds(10));
                m_inttimer = 0;
                rwlocktimer.ReleaseWriterLock();

                // Only the i bytes actually read are copied; the rest of the 1024-byte buffer
                // still holds data from earlier reads.
                byte[] bufdata = new byte[i];
                System.Buffer.BlockCopy(stateinfo.buffer, 0, bufdata, 0, i);

                string s = BitConverter.ToString(bufdata);
                s = s.Replace("-", "");

                if (m_strLeft == null)
                {
                    m_strReceived = s;
                }
                else
                {
                    m_strReceived = m_strLeft + s;
                    m_strLeft = null;
                }

                try
                {
                    AnalyseData();
                }
                catch (Exception err)
                {
                    System.Diagnostics.Debug.WriteLine(err.Message);
                }
                finally
                {
                    try
                    {
                        IAsyncResult iar = socket.BeginReceive(stateinfo.buffer,
                           0, StateObject.BufferSize, SocketFlags.None,
                           new AsyncCallback(SocketReceivedCallback), stateinfo);
                    }
                    catch (SocketException sockerr)
                    {
                        CloseSocket(stateinfo.workSocket);
                        System.Diagnostics.Debug.WriteLine(sockerr.Message);
                    }
                    catch (Exception err)
                    {
                        System.Diagnostics.Debug.WriteLine(err.Message);
                    }
                }
            }
            else
            {
                CloseSocket(stateinfo.workSocket);
            }
        }
        /// <summary>
        /// Runs 60 seconds after the last send that asked for a timeout, if no reply has stopped
        /// it. It stops itself so it fires once, reports m_cmd through EvnCommandTimeout, and
        /// closes the connection if a security answer was pending.
        /// </summary>
        private void timerout_tick(object obj, ElapsedEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(m_uiCulture);
            m_timCommandTimeout.Stop();
            if (EvnCommandTimeout != null)
            {
                EvnCommandTimeout(this, m_cmd);
            }
            if (m_bolCheck9933Now)
            {
                System.Diagnostics.Debug.WriteLine("Wait online command timeout." + m_strVehicleID);
                CloseSocket();
            }
        }
        /// <summary>
        /// Sends the challenge in the detected protocol's format, but only while m_bolSecurityOK is
        /// false. If the protocol is still unknown, the comma-separated form is used. The timer
        /// stops first, so each start produces one challenge.
        /// </summary>
        private void timerafteronlinesend9933_tick(object obj, ElapsedEventArgs e)
        {
            m_timAfterOnlineSend9933.Stop();

            if (!m_bolSecurityOK)
            {
                if (m_protocoltype == ProtocolType.GTVTMT80)
                {
                    sendSecurityCommand();
                }
                else
                {
                    sendMT88SecurityCommand();
                }
            }

        }
        /// <summary>
        /// Sends the Format command for the current device without starting the timeout or
        /// replacing m_cmd.
        /// </summary>
        private void sendClearMemoryCommand()
        {
            byte[] emptybytes = new byte[0];
            byte[] buffer = ClsGTVTGPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                EnumGTVTGPRSCommand.Format, emptybytes);
            SendCommand(buffer, false, false);
        }

        /// <summary>
        /// Returns the 8 challenge bytes. On the first call it draws random bytes and encrypts them
        /// with EncryptMLG using code 21414, drawing again until no byte of the result is 0x20 or
        /// 0x0A. It then stores the result hex as the expected answer and the plain hex as the
        /// base. Later calls return the stored base, so every challenge on a connection is the
        /// same.
        /// </summary>
        private byte[] genSecurityByte()
        {
            byte[] bytes = new byte[8];
            if (m_strBase9933 == "")
            {

                m_securityRnd.GetBytes(bytes);
                byte[] bytes1 = new byte[8];
                EncryptMLG(bytes1, bytes, 8, 21414);
                string s = BitConverter.ToString(bytes1);
                int i1 = s.IndexOf("20");
                int i2 = s.IndexOf("0A");
                while ((i1 != -1) || (i2 != -1))
                {
                    m_securityRnd.GetBytes(bytes);
                    bytes1 = new byte[8];
                    EncryptMLG(bytes1, bytes, 8, 21414);
                    s = BitConverter.ToString(bytes1);
                    i1 = s.IndexOf("20");
                    i2 = s.IndexOf("0A");
                }

                m_strSecurity9933 = s.Replace("-", "");
                m_strBase9933 = BitConverter.ToString(bytes).Replace("-", "");
                System.Diagnostics.Debug.WriteLine("Security number is " + m_strSecurity9933);
            }
            else
            {
                bytes = HexStringToBytes(m_strBase9933);
            }

            return bytes;


        }

        /// <summary>
        /// Sends the challenge in the length-prefixed format with the timeout running but without
        /// replacing m_cmd. It counts the send and marks a check as pending, so a timeout closes
        /// the connection.
        /// </summary>
        public void sendSecurityCommand()
        {
            byte[] param = genSecurityByte();

            byte[] buffer = ClsGTVTGPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                EnumGTVTGPRSCommand.Sec_Test, param);
            SendCommand(buffer, true, false);
            m_intSend9933Times++;
            m_bolCheck9933Now = true;

        }

        /// <summary>
        /// Same as sendSecurityCommand, but in the comma-separated format.
        /// </summary>
        public void sendMT88SecurityCommand()
        {
            byte[] param = genSecurityByte();

            byte[] buffer = ClsMT88GPRSTransCommand.getServerToTerminalCommand(m_strVehicleID,
                ClsMT88GPRSTransCommand.Sec_Test, param);
            SendCommand(buffer, true, false);
            m_intSend9933Times++;
            m_bolCheck9933Now = true;

        }

        public bool SendCommand(byte[] bytes, bool hastimeout)
        {
            return SendCommand(bytes, hastimeout, true);
        }

        /// <summary>
        /// Core send. Under m_sendlockobj it restarts the 60-second timeout when asked, stores the
        /// bytes in m_cmd when remebercommand is true, and writes them. On TCP a socket that is no
        /// longer connected is closed and false is returned. After a successful write the thread
        /// waits 1.5 seconds while still holding the lock, so back-to-back commands are at least
        /// that far apart. On UDP the bytes go to the stored endpoint. A SocketException closes the
        /// connection and returns false; other exceptions reach the caller.
        /// </summary>
        public bool SendCommand(byte[] bytes, bool hastimeout, bool remebercommand)
        {
            bool bol = true;

            try
            {
                lock (m_sendlockobj)
                {
                    if (hastimeout)
                    {
                        if (m_timCommandTimeout != null)
                        {
                            m_timCommandTimeout.Stop();
                            // Stop then Start restarts the full 60-second countdown rather than
                            // continuing an earlier one.
                            m_timCommandTimeout.Start();
                        }
                    }

                    if (m_deviceProtocolType == System.Net.Sockets.ProtocolType.Tcp)
                    {

                        if (m_socket.Connected)
                        {
                            if (remebercommand)
                            {
                                m_cmd = bytes;
                            }
                            System.Diagnostics.Debug.WriteLine(
                                DateTime.Now.ToString("HH:mm:ss") +
                                " Sent:" + BitConverter.ToString(bytes));
                            m_socket.Send(bytes);
                            Thread.CurrentThread.Join(1500);
                            bol = true;
                        }
                        else
                        {
                            CloseSocket(m_socket);
                            bol = false;
                        }
                    }
                    else
                    {
                        if (remebercommand)
                        {
                            m_cmd = bytes;
                        }
                        m_socket.SendTo(bytes, m_udpEndPoint);
                        bol = true;
                    }
                }
            }
            catch (SocketException err)
            {
                System.Diagnostics.Debug.WriteLine(err.Message);
                CloseSocket(m_socket);
                bol = false;
            }

            return bol;
        }
        /// <summary>
        /// Queues a command without sending it; sendBanchCommand or the BanchCommandList setter
        /// starts the queue.
        /// </summary>
        public void addBanchCommand(string command, string param)
        {
            CommandObject co = new CommandObject(command, param);
            m_BanchCommandList.Add(co);
        }
        /// <summary>
        /// Sends the first queued command with 3 retries, keeps its param for a later
        /// DeleteImageCommand reply, and removes it; an empty queue does nothing. The queue moves
        /// forward only because this is called again when a picture completes or is abandoned and
        /// after a deletion reply.
        /// </summary>
        public void sendBanchCommand()
        {
            if (m_BanchCommandList.Count > 0)
            {
                CommandObject co = (CommandObject)m_BanchCommandList[0];
                SendCommand(co.command,3);
                m_banchcommandparam = co.param;
                m_BanchCommandList.RemoveAt(0);
            }
        }
        public void clearBanchCommand()
        {
            m_BanchCommandList.Clear();
        }

        /// <summary>
        /// Empties the queue and flags the current picture, so it is dropped at its next 8-packet
        /// boundary instead of being continued.
        /// </summary>
        public void stopPictureCommand()
        {
            clearBanchCommand();
            m_bolstoppicturecommand = true;
        }
        /// <summary>
        /// Base-class send: restarts the timeout and remembers the command, without retries.
        /// </summary>
        public override bool SendCommand(byte[] bytes)
        {
            return SendCommand(bytes, true);
        }
        /// <summary>
        /// Strings are sent as ASCII bytes, so characters outside ASCII become '?'.
        /// </summary>
        public override bool SendCommand(string str)
        {
            return SendCommand(Encoding.ASCII.GetBytes(str));
        }

        public bool SendCommand(string str, int retrytimes)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(str);
            return SendCommand(buffer, retrytimes);
        }

        /// <summary>
        /// Sets the retry count and starts the 10-second retry timer before the first send;
        /// timretry_tick shows how many resends follow.
        /// </summary>
        public bool SendCommand(byte[] bytes, int retrytimes)
        {
            m_intCmdRetryTimes = retrytimes;
            m_timRetryCommand.Start();
            return SendCommand(bytes, true, true);
        }

        /// <summary>
        /// Mixes one byte into a 16-bit value. The data byte is XORed with the high byte of val,
        /// run through eight shift-and-XOR steps with 0x1021, and the result is XORed into val
        /// shifted left by 8. Short arithmetic wraps silently. Example: CalVal(0, 0x80) gives
        /// 0x9188.
        /// </summary>
        static short CalVal(short val, byte data8)
        {
            byte temp = (byte)((val >> 8) ^ data8);
            byte x;
            short temp2 = (short)0;
            for (x = (byte)8; x > 0; x--)
            {
                if (Convert.ToBoolean(0x8000 & temp2))
                {
                    temp2 <<= 1;
                    temp2 ^= (short)0x1021;
                }
                else
                {
                    temp2 <<= 1;
                }

                if (Convert.ToBoolean(temp & 0x80))
                {
                    temp2 ^= (short)0x1021;
                }
                temp <<= 1;
            }
            val <<= 8;
            val ^= temp2;
            return val;
        }

        /// <summary>
        /// Fills tb_ObjBuf two bytes at a time from the first tb_Len bytes of tb_SouBuf and
        /// tw_EncryptCode. It stops as soon as tb_Len bytes are written and returns that count. For
        /// tb_Len 8, as genSecurityByte uses, all four pairs are written and 8 is returned. A
        /// longer length writes 8 bytes and returns 0, and a length of 0 still writes one byte.
        /// </summary>
        public static byte EncryptMLG(byte[] tb_ObjBuf, byte[] tb_SouBuf, byte tb_Len, short tw_EncryptCode)
        {
            byte i;
            byte n = (byte)0;
            byte encheigh = (byte)(tw_EncryptCode >> 8);
            byte enclow = (byte)(tw_EncryptCode & (short)0xFF);
            short encryptcode = (short)0;


            // First pair: each even-index byte is XORed with the high byte of the code and added
            // to the total. At odd indexes the total is first shifted left 4 bits, then the byte
            // plus the low byte of the code is added. Example with code 0x1234 and source {0x01,
            // 0x02}: 0x12^0x01 = 0x13, then 0x13<<4 = 0x130 plus 0x34+0x02 gives 0x166, so the
            // output bytes are 0x01 and 0x66.
            for (i = (byte)0; i < tb_Len; i++)
            {
                if ((i & 0x01) == (byte)0)//偶数索引
                {
                    encryptcode += (short)(encheigh ^ tb_SouBuf[i]);
                }
                else//奇数索引
                {
                    encryptcode <<= 4;
                    encryptcode += (short)(enclow + tb_SouBuf[i]);
                }
            }
            tb_ObjBuf[n++] = (byte)(encryptcode >> 8);
            if (n >= tb_Len)
                return n;
            tb_ObjBuf[n++] = (byte)(encryptcode & (short)0xFF);
            if (n >= tb_Len)
                return n;

            // Second pair: starting again from the code, CalVal runs over the first half of the
            // bytes and then over the even-index bytes.
            encryptcode = tw_EncryptCode;

            for (i = (byte)0; i < (tb_Len >> 1); i++)
            {
                encryptcode = CalVal(encryptcode, tb_SouBuf[i]);
            }

            for (i = (byte)0; i < tb_Len; i++)
            {
                if ((i & 0x01) == (byte)0)
                {
                    encryptcode = CalVal(encryptcode, tb_SouBuf[i]);
                }
            }

            tb_ObjBuf[n++] = (byte)(encryptcode >> 8);
            if (n >= tb_Len)
                return n;
            tb_ObjBuf[n++] = (byte)(encryptcode & (short)0xFF);
            if (n >= tb_Len)
                return n;

            // Third pair: starting from the code again, CalVal runs over the even-index bytes and
            // then the odd-index bytes.
            encryptcode = tw_EncryptCode;
            for (i = (byte)0; i < tb_Len; i++)
            {
                if ((i & 0x01) == (byte)0)
                {
                    encryptcode = CalVal(encryptcode, tb_SouBuf[i]);
                }
            }
            for (i = (byte)0; i < tb_Len; i++)
            {
                if (Convert.ToBoolean(i & 0x01))
                {
                    encryptcode = CalVal(encryptcode, tb_SouBuf[i]);
                }
            }

            tb_ObjBuf[n++] = (byte)(encryptcode >> 8);
            if (n >= tb_Len)
                return n;
            tb_ObjBuf[n++] = (byte)(encryptcode & (short)0xFF);
            if (n >= tb_Len)
                return n;

            // The fourth pair continues from the third pair's value over all bytes in reverse
            // order.
            for (i = tb_Len; i > 0; i--)
            {
                encryptcode = CalVal(encryptcode, tb_SouBuf[i - 1]);
            }

            tb_ObjBuf[n++] = (byte)( 0xFF & (encryptcode >> 8));
            if (n >= tb_Len)
                return n;
            tb_ObjBuf[n++] = (byte)(encryptcode & (short)0xFF);
            if (n >= tb_Len)
                return n;
            else
                return (byte)0;
        }

        /// <summary>
        /// Per-read state for the TCP receive loop. The same instance is passed to every
        /// BeginReceive, so its buffer is reused. Each read is at most 1024 bytes, and longer
        /// packages are joined across reads through m_strLeft.
        /// </summary>
        public class StateObject
        {
            // Client  socket.  
            public Socket workSocket = null;
            // Size of receive buffer.  
            public const int BufferSize = 1024;
            // Receive buffer.  
            public byte[] buffer = new byte[BufferSize];
            // Received data string.  
            public StringBuilder sb = new StringBuilder();
        }

        /// <summary>
        /// Queued batch entry: command is the text sent, and param is copied to m_banchcommandparam
        /// when the entry is sent.
        /// </summary>
        public class CommandObject
        {
            public string command = "";
            public string param = "";

            public CommandObject(string cmd, string parameter)
            {
                command = cmd;
                param = parameter;
            }
        }
    }
}
