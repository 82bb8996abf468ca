/*
 * Sends and receives short messages, each a number plus a body, over a serial port, one message at
 * a time. Outgoing messages wait in a FIFO list, and a one-second timer sends the head whenever
 * the modem flag is clear. A send sets that flag and starts a 30-second timer, and the head is
 * removed either when Receive parses the device's reply or when that timer expires. Frames in both
 * directions are A5 A5, a two-byte big-endian length, a command byte, ASCII data and a CRC-16
 * CCITT checksum. Receive collects bytes across events in m_bufleft, reports send results, and
 * raises events for incoming "number#body" messages.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;

namespace VALREVIO.SerialPort
{
    /// <summary>
    /// Holds one message as a SIM number and a body; DeviceID starts as an empty string.
    /// </summary>
    public class SMSStruct
    {
        /// <summary>
        /// 短信数据结构
        /// </summary>
        /// 
        private string m_simnumber;
        private string m_body;
        private string m_id;

        public SMSStruct(string sim, string body)
        {
            m_simnumber = sim;
            m_body = body;
            m_id = "";
        }
        public string SIMNumber
        {
            get { return this.m_simnumber; }
            set { this.m_simnumber = value; }
        }
        public string Body
        {
            get { return this.m_body; }
            set { this.m_body = value; }
        }
        public string DeviceID
        {
            get { return this.m_id; }
            set { this.m_id = value; }
        }
    }

    sealed class ClsRT200Comm : Galvovo.SerialPort.BasicSerialPort
    {
        /// <summary>
        /// Send queue of SMSStruct items; index 0 is the message being sent or the next one to
        /// send, and it stays in the list until a reply or a timeout removes it.
        /// </summary>
        private ArrayList m_smsAL;
        private System.Windows.Forms.Timer m_timerSearch;
        private System.Windows.Forms.Timer m_timerNoResponse;
        /// <summary>
        /// Bytes left over from earlier receive events, prepended to the next read; null when
        /// nothing is pending.
        /// </summary>
        private byte[] m_bufleft;
        public event DeleSendSMSResponse SendSMSResponse;
        public event DeleSMSComming SMSComming;
        public event DeleBeginSendSMS BeginSendSMS;
        public event DeleBanchSMSBegin BanchSMSBegin;
        public event DeleSendSMSTimeout SendSMSTimeout;
        public event Sockets.DeleTransferData TransferData;

        /// <summary>
        /// Both are Windows Forms timers, so their ticks run on the creating thread's message loop;
        /// the search timer starts at once, while the no-response timer starts only when a message
        /// is sent.
        /// </summary>
        public ClsRT200Comm(Galvovo.SerialPort.ClsComSettings settings) : base(settings)
        {
            m_smsAL = new ArrayList();
            m_timerSearch = new System.Windows.Forms.Timer();
            m_timerSearch.Interval = 1000;
            m_timerSearch.Tick += m_timerSearch_Tick;
            m_timerSearch.Start();
            m_timerNoResponse = new System.Windows.Forms.Timer();
            m_timerNoResponse.Interval = 30 * 1000;
            m_timerNoResponse.Tick += m_timerNoResposne_Tick;
        }

        /// <summary>
        /// 串口发送RT200数据类
        /// </summary>
        /// 
        public int SMSCount
        {
            get { return m_smsAL.Count; }
        }
        public void AddSMS(SMSStruct sms)
        {
            this.m_smsAL.Add(sms);
        }
        /// <summary>
        /// Appends the messages in list order and then raises BanchSMSBegin with the caller's list;
        /// the actual sending happens later, on timer ticks.
        /// </summary>
        public void beginBanchSMS(List<SMSStruct> smsList)
        {
            foreach (SMSStruct sms in smsList)
            {
                this.m_smsAL.Add(sms);
            }
            if (BanchSMSBegin != null)
            {
                BanchSMSBegin(smsList);
            }
        }
        /// <summary>
        /// 响应接受回执定时器触发
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="e"></param>
        void m_timerNoResposne_Tick(object obj, EventArgs e)
        {
            // Runs 30 seconds after a send with no reply: it clears the busy flag, reports the
            // head message through SendSMSTimeout and drops it, with no retry here.
            m_bolModemInUse = false;
            this.m_timerNoResponse.Stop();
            if (this.m_smsAL.Count > 0)
            {
                SMSStruct sms = (SMSStruct)m_smsAL[0];
                if (SendSMSTimeout != null)
                {
                    SendSMSTimeout(sms);
                }
                this.m_smsAL.RemoveAt(0);
            }
        }
        void m_timerSearch_Tick(object obj, EventArgs e)
        {
            // Nothing is sent while an earlier message is still waiting for its reply or its
            // timeout.
            if (m_bolModemInUse == false)
            {
                checkSMSALThenSend();
            }
        }
        private void checkSMSALThenSend()
        {
            if (m_smsAL.Count > 0)
            {
                // The head is sent but not removed; sendSMSGiveReponse or the timeout tick removes
                // it.
                SMSStruct sms = (SMSStruct)m_smsAL[0];
                sendSMSToRT200(sms);
            }
        }
        private byte[] bytesAdd(byte[] bytes1, byte[] bytes2)
        {
            // Returns a new array holding bytes1 followed by bytes2; neither input array is
            // changed.
            byte[] rs = new byte[bytes1.Length + bytes2.Length];
            Array.Copy(bytes1, rs, bytes1.Length);
            Array.Copy(bytes2, 0, rs, bytes1.Length, bytes2.Length);
            return rs;
        }
        private void sendSMSToRT200(SMSStruct sms)
        {
            //串口数据格式 IE IE 指令长度(2byte) 命令(1byte) 数据 CRC(2byte)
            byte[] HEAD = { 0xa5, 0xa5 };
            // A SIM number of "123" and a body of "hi" give the 6 bytes of "123#hi";
            // Encoding.ASCII turns any non-ASCII character into '?'.
            byte[] servicebyt = Encoding.ASCII.GetBytes(sms.SIMNumber + "#" + sms.Body);
            // The length counts the data plus the command byte: 6 + 1 = 7, sent big-endian as 00
            // 07; only the low 16 bits are kept.
            int data_len = servicebyt.Length + 1;
            byte[] lenbyt = { (byte)(data_len >> 8), (byte)data_len };
            byte[] COMMAND = { 0x51 };
            //计算CRC
            Security.Crc16Ccitt objCrc16Ccitt = new Security.Crc16Ccitt();
            // The checksum covers the head, length, command and data bytes; for "123#hi" the whole
            // frame is 2 + 2 + 1 + 6 + 2 = 13 bytes.
            byte[] crcbyt = objCrc16Ccitt.ComputeChecksumBytes(bytesAdd(bytesAdd(bytesAdd(HEAD, lenbyt), COMMAND), servicebyt));

            //合并
            byte[] buf = bytesAdd(bytesAdd(bytesAdd(bytesAdd(HEAD, lenbyt), COMMAND), servicebyt), crcbyt);
            //modem busy to avoid send and receive at once
            m_bolModemInUse = true;
            //注意发送一定不要设包长，经测试会造成通讯异常，导致不能发送短信
            COMPortOutput(buf);
            if (BeginSendSMS != null)
            {
                BeginSendSMS(sms);
            }
            //等待发送循序成功后才进行发送
            this.m_timerNoResponse.Start();
        }
        /// <summary>
        /// Reports the head message with the device's result, clears the busy flag, removes the
        /// head and stops the timeout timer, so the next search tick can send the following
        /// message; with an empty list, only the flag and the timer are reset.
        /// </summary>
        private void sendSMSGiveReponse(bool sentout)
        {
            if (this.m_smsAL.Count > 0)
            {
                if (SendSMSResponse != null)
                {
                    SendSMSResponse((SMSStruct)(m_smsAL[0]), sentout);
                }
            }
            System.Diagnostics.Debug.WriteLine("Sent back" + sentout.ToString());
            this.m_bolModemInUse = false;
            if (this.m_smsAL.Count > 0)
            {
                this.m_smsAL.RemoveAt(0);
            }
            this.m_timerNoResponse.Stop();
        }
        /// <summary>
        /// 向收到的消息中
        /// </summary>
        /// <param name="desbytes"></param>
        /// <param name="byte1"></param>
        /// <param name="byte2"></param>
        /// <returns></returns>
        private int bytesIndexOf(byte[] desbytes, byte byte1, byte byte2)
        {
            int idx = -1;
            // The loop stops one byte short of the end so that i + 1 stays in range; an array
            // shorter than two bytes gives -1.
            for (int i = 0; i < (desbytes.Length - 1); i++)
            {
                if (desbytes[i] == byte1 && desbytes[i + 1] == byte2)
                {
                    idx = i;
                    break;
                }
            }
            return idx;
        }
        /// <summary>
        /// 串口数据接收事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void Receive(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            //解决CPU负载长期在100%的问题
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("");
            //相关知识
            //串口数据格式 IE IE 指令长度(2byte) 命令(1byte) 数据 CRC(2byte)
            byte[] buffer = new byte[500];
            // Reads at most 500 of the available bytes; any that remain trigger another
            // DataReceived event.
            int indx = this.m_MSComm.Read(buffer, 0, buffer.Length);
            byte[] buf = new byte[indx];
            Array.Copy(buffer, buf, indx);
            
            if (m_bufleft != null)
            {//合并剩余数据
                buf = bytesAdd(m_bufleft,buf);
                m_bufleft = null;
            }
            System.Diagnostics.Debug.WriteLine(BitConverter.ToString(buf));
            // No parsing happens below 8 bytes, which is the smallest reply frame: 2 + 2 + 1
            // command + 1 status + 2 = 8.
            if (buf.Length > 7)
            {
                int index = bytesIndexOf(buf, 0xa5, 0xa5);
                if (index != -1)
                {
                    if ((buf.Length - index) >= 4)
                    {
                        // The length is big-endian: bytes 00 07 give 7, and the whole frame then
                        // needs 7 + 6 = 13 bytes from index, covering the head, the length and the
                        // CRC.
                        int leng = (buf[index + 2] * 256 + buf[index + 3]);
                        if ((buf.Length - index) >= leng + 6)
                        {
                            if (buf[index + 4] == 0x51)
                            {//相应发送响应
                                // The byte after command 0x51 is the device's status for the last
                                // send: 0x01 counts as sent, and any other value counts as failed.
                                if (buf[index + 5] == 0x01)
                                {
                                    m_bufleft = null;
                                    sendSMSGiveReponse(true);
                                }
                                else
                                {
                                    m_bufleft = null;
                                    sendSMSGiveReponse(false);
                                }
                            }
                            else if (buf[index + 4] == 0x55)
                            {//短信来了
                                // The data is the leng - 1 bytes after the command byte, read as
                                // ASCII.
                                string rs = Encoding.ASCII.GetString(buf, index + 5, leng - 1);
                                //find first #
                                int fidx = rs.IndexOf('#');
                                // Text without a '#' is ignored; otherwise the number is the part
                                // before the first '#' and the body is the rest, so "123#a#b"
                                // gives "123" and "a#b".
                                if (fidx != -1)
                                {
                                    //phone body
                                    string simnum = rs.Substring(0, fidx);
                                    string body = rs.Substring(fidx+1, rs.Length - fidx -1);
                                    SMSStruct sms = new SMSStruct(simnum, body);
                                    m_bufleft = null;
                                    if(SMSComming != null){
                                        SMSComming(sms);
                                    }
                                    if (TransferData != null)
                                    {
                                        string rss = simnum + "#" + body;
                                        // TransferData receives the same number#body text, encoded
                                        // again as ASCII bytes.
                                        TransferData(Encoding.ASCII.GetBytes(rss));
                                    }
                                }
                            }
                            // Only the first frame is handled on each call; bytes after it (buffer
                            // length - index - leng - 6) are kept for the next receive event, and
                            // bytes before index are dropped.
                            int rest = buf.Length - index - leng - 6;
                            if (rest > 0)
                            {
                                m_bufleft = new byte[rest];
                                Array.Copy(buf, index + leng + 6, m_bufleft, 0, rest);
                            }
                        }
                        else
                        {
                            // For an incomplete frame the whole buffer is kept, including any
                            // bytes before the head, and it is parsed again once more data
                            // arrives.
                            m_bufleft = buf;
                        }
                    }
                    else
                    {
                        m_bufleft = buf;
                    }
                }
                else
                {
                    // With no head pair found, the bytes are kept as well, so a head split across
                    // two reads can still be matched later.
                    m_bufleft = buf;
                }
            }
            else
            {
                m_bufleft = buf;
            }
        }
    }
}
