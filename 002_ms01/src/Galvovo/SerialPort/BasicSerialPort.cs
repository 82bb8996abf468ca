/*
 * Wraps a System.IO.Ports.SerialPort with fixed 8-N-1 framing, RTS and DTR raised, and 32 KB
 * buffers, taking the port number and baud rate from a ClsComSettings. Subclasses override
 * Receive, which both constructors attach to DataReceived, and send through the two COMPortOutput
 * overloads. OpenCOMPort reapplies the settings before each open, so Settings must be assigned
 * first when the parameterless constructor is used. Opening and closing raise EvnPortStatusChanged
 * with the port's new open state, and AddInfoToTextBox marshals log text onto the text box's UI
 * thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Galvovo.SerialPort
{
    public class BasicSerialPort : MarshalByRefObject
    {
        /// <summary>
        /// 基本串口类
        /// </summary>
        /// 
        protected bool m_bolModemInUse = false;

        protected const short EM_LINESCROLL = 182;
        protected const short EM_GETLINECOUNT = 186;
        protected const short EM_SCROLL = 181;
        protected const short EM_SETSEL = 177;
        //数据通信类
        protected System.IO.Ports.SerialPort m_MSComm;
        protected ClsComSettings m_settings;
        protected System.Windows.Forms.TextBox m_TextBox;

        /// <summary>
        /// Raised only after an actual open or close, never when the port was already in the
        /// requested state. If Open throws, the event is not raised.
        /// </summary>
        public event DelePortStatusChanged EvnPortStatusChanged;

        //查找消息窗口句
        [DllImport("USER32.DLL", EntryPoint = "SendMessageA", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        protected static extern int SendMessage(
            int hWnd,		// handle to destination window 
            short wMsg,		// message 
            short wParam,	// first message parameter 
            int lParam 		// second message parameter 
            );
        #region Property
        public TextBox InfoTextBox
        {
            get { return this.m_TextBox; }
            set { this.m_TextBox = value; }
        }
        public bool IsPortOpen
        {
            get { return this.m_MSComm.IsOpen; }
        }
        public System.IO.Ports.SerialPort COMClass
        {
            get { return this.m_MSComm; }
        }
        public ClsComSettings Settings
        {
            get { return this.m_settings; }
            set { this.m_settings = value; }
        }
        public bool ModemBusy
        {
            get { return this.m_bolModemInUse; }
        }
        #endregion
        /// <summary>
        /// Defaults to COM1 at 9600 baud, but m_settings stays null here. OpenCOMPort then hits a
        /// null reference, and its catch returns false, unless Settings is assigned first.
        /// </summary>
        public BasicSerialPort()
        {
            m_MSComm = new System.IO.Ports.SerialPort();

            m_MSComm.RtsEnable = true;
            m_MSComm.DtrEnable = true;
            m_MSComm.ReadBufferSize = 1024 * 32 - 2;
            m_MSComm.WriteBufferSize = 1024 * 32 - 2;
            m_MSComm.ReceivedBytesThreshold = 1;
            m_MSComm.Encoding = System.Text.Encoding.ASCII;
            m_MSComm.DataReceived += Receive;
            m_MSComm.PortName = "COM1";
            m_MSComm.BaudRate = 9600;
            m_MSComm.Parity = System.IO.Ports.Parity.None;
            m_MSComm.DataBits = 8;
            m_MSComm.StopBits = System.IO.Ports.StopBits.One;
        }

        public BasicSerialPort(ClsComSettings pSettings)
        {

            m_settings = pSettings;
            m_MSComm = new System.IO.Ports.SerialPort();
            m_MSComm.RtsEnable = true;
            m_MSComm.DtrEnable = true;
            m_MSComm.ReadBufferSize = 1024 * 32 - 2;
            m_MSComm.WriteBufferSize = 1024 * 32 - 2;
            m_MSComm.ReceivedBytesThreshold = 1;
            m_MSComm.Encoding = System.Text.Encoding.ASCII;
            m_MSComm.DataReceived += Receive;//数据响应事件
            // PortIndex 3 gives "COM3". Bandrate goes through Convert.ToInt32, so a value that
            // does not convert makes this constructor throw.
            m_MSComm.PortName = "COM" + pSettings.PortIndex.ToString();
            m_MSComm.BaudRate = Convert.ToInt32(pSettings.Bandrate);
            m_MSComm.Parity = System.IO.Ports.Parity.None;
            m_MSComm.DataBits = 8;
            m_MSComm.StopBits = System.IO.Ports.StopBits.One;

        }
        ~BasicSerialPort()
        {
        }
        /// <summary>
        /// 端口接受数据事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void Receive(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
           
        }

        /// <summary>
        /// 输出数据
        /// </summary>
        /// <param name="str">数据</param>
        public void COMPortOutput(string str)
        {
            try
            {
                // Setting the threshold back to 1 before each write keeps DataReceived firing for
                // every received byte, even if something else changed it.
                m_MSComm.ReceivedBytesThreshold = 1;
                m_MSComm.Write(str);
            }
            catch (Exception e) { System.Diagnostics.Debug.WriteLine(e.Message); }
        }
        /// <summary>
        /// 输出数据
        /// </summary>
        /// <param name="byt">需要输出的数据</param>
        public void COMPortOutput(byte[] byt)
        {
            try
            {
                m_MSComm.ReceivedBytesThreshold = 1;
                // Writes the whole array. A null array throws inside the try and is only logged.
                m_MSComm.Write(byt, 0, byt.Length);
            }
            catch (Exception e) { System.Diagnostics.Debug.Write(e.Message); }
        }
        /// <summary>
        /// 向文本框添加字符串
        /// </summary>
        /// <param name="str">将要添加的数据字符串</param>
        protected void AddInfoToTextBox(string str)
        {
            if (m_TextBox != null)
            {
                // Invoke needs a window handle, so this check keeps an early call from throwing.
                // Invoke blocks the caller, such as the DataReceived thread, until the UI thread
                // has appended the text.
                if (m_TextBox.IsHandleCreated)
                {
                    DeleAddInfoToText dl = new DeleAddInfoToText(AddText);
                    m_TextBox.Invoke(dl, str);
                }
            }
        }
        /// <summary>
        /// 添加字符串
        /// </summary>
        /// <param name="str">需要添加的字符串</param>
        void AddText(string str)
        {
            // Once the box holds more than 5120 characters, it is emptied completely before
            // appending, which bounds its size without trimming line by line.
            if (m_TextBox.Text.Length > 1024 * 5)
            {
                m_TextBox.Text = "";
            }
            m_TextBox.AppendText(str);
        }
        /// <summary>
        /// 开启串口
        /// </summary>
        /// <returns>是否开启成功</returns>
        public bool OpenCOMPort()
        {
            try
            {
                if (!m_MSComm.IsOpen)
                {
                    // Settings are written only while the port is closed, so changes made while it
                    // is open take effect at the next open after a close.
                    m_MSComm.PortName = "COM" + m_settings.PortIndex.ToString();
                    m_MSComm.BaudRate = Convert.ToInt32(m_settings.Bandrate);
                    m_MSComm.Parity = System.IO.Ports.Parity.None;
                    m_MSComm.DataBits = 8;
                    m_MSComm.StopBits = System.IO.Ports.StopBits.One;
                    m_MSComm.Open();
                    if (EvnPortStatusChanged != null)
                    {
                        EvnPortStatusChanged(this.m_MSComm.IsOpen);
                    }
                }
                // Also returns true when the port was already open, without reapplying settings or
                // raising the event.
                return true;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.Message);
                return false;
            }
        }
        /// <summary>
        /// 关闭串口
        /// </summary>
        public virtual void CloseCOMPort()
        {
            // Unlike OpenCOMPort, exceptions from Close are not caught here and reach the caller.
            if (this.m_MSComm.IsOpen)
            {
                this.m_MSComm.Close();
                if (EvnPortStatusChanged != null)
                {
                    EvnPortStatusChanged(this.m_MSComm.IsOpen);
                }
            }
        }
    }
}
