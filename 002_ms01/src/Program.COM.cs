using Galvovo.SerialPort;
using VALREVIO.SerialPort;

namespace VALREVIO
{
    /// <summary>
    /// The COM ports: the SMS modem (RT200) on g_strCOMName, and g_strDataTransferCOM at g_intDataTransferBaudRate, to
    /// which the trackers' raw data is forwarded. A port is named "COM" + its number (ClsComSettings.PortIndex).
    /// </summary>
    static partial class Program
    {
        /// <summary>Opens the SMS modem on g_strCOMName. g_RT200Comm is made on the first call and kept (closed and opened
        /// again on the next), so the handlers wired to it stay; false when the port cannot be opened.</summary>
        public static bool IniRT200Comm()
        {
            if (g_RT200Comm == null)
            {
                g_RT200Comm = new ClsRT200Comm(new ClsComSettings());
                g_RT200Comm.TransferData += transferData;
                g_RT200Comm.SMSComming += SMSComming;
                g_RT200Comm.BeginSendSMS += g_frmMain.beginSendSMS;
                g_RT200Comm.SendSMSResponse += g_frmMain.sendSMSResponse;
                g_RT200Comm.SendSMSTimeout += g_frmMain.sendSMSTimeout;
                g_RT200Comm.BanchSMSBegin += g_frmMain.invokeBanchSMS;
                g_RT200Comm.EvnPortStatusChanged += g_frmMain.COMPortStatusChanged;
            }
            return openCOMPort(g_RT200Comm, g_strCOMName);
        }

        /// <summary>Opens g_strDataTransferCOM at g_intDataTransferBaudRate as g_transferCOM (made on the first call and kept).</summary>
        public static bool IniTransferCOM()
        {
            if (g_transferCOM == null)
            {
                g_transferCOM = new BasicSerialPort(new ClsComSettings());
            }
            g_transferCOM.Settings.Bandrate = g_intDataTransferBaudRate.ToString();
            return openCOMPort(g_transferCOM, g_strDataTransferCOM);
        }

        /// <summary>Closes the port and opens it as the port named; false for a name other than "COM" + number.</summary>
        static bool openCOMPort(BasicSerialPort port, string name)
        {
            port.CloseCOMPort();
            int index;
            if (!name.StartsWith("COM") || !int.TryParse(name.Substring(3), out index))
            {
                return false;
            }
            port.Settings.PortIndex = index;
            return port.OpenCOMPort();
        }

        /// <summary>Forwards a tracker's raw data (a GPRS frame; an SMS as "SIM#body") to g_transferCOM while it is open.</summary>
        static void transferData(byte[] buffer)
        {
            BasicSerialPort port = g_transferCOM;
            if (port != null && port.IsPortOpen)
            {
                lock (port)
                {
                    port.COMPortOutput(buffer);
                }
            }
        }
    }
}
