// Stand-in for the .NET Framework's System.IO.Ports.SerialPort, written for this project and compiled into MS01 (as the
// Jet stand-in is): Mono's SerialPort throws NotImplementedException when ReceivedBytesThreshold is set and never raises
// DataReceived. This one is Mono's port (System.dll, aliased MonoSystem) with those two: while the port is open a
// thread watches BytesToRead and raises DataReceived when ReceivedBytesThreshold bytes are waiting; and GetPortNames,
// which on Mono lists only /dev/ttyS*, ttyUSB* and ttyACM*, also lists the ports named COM<n> in the working directory
// (Mono opens a port name such as "COM7" there: the RT200 modem stand-in's link, or another pseudo-terminal's).
// A pseudo-terminal opened as a port also needs the modem-line shim of stubs/RT200Modem (LD_PRELOAD).
extern alias MonoSystem;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort : MonoSystem::System.IO.Ports.SerialPort
    {
        int m_threshold = 1;
        Thread m_watcher;

        public event SerialDataReceivedEventHandler DataReceived;

        public static new string[] GetPortNames()
        {
            List<string> names = new List<string>(MonoSystem::System.IO.Ports.SerialPort.GetPortNames());
            foreach (string path in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "COM*"))
            {
                string name = Path.GetFileName(path);
                int index;
                if (int.TryParse(name.Substring(3), out index)) names.Add(name);
            }
            return names.ToArray();
        }

        public new int ReceivedBytesThreshold
        {
            get { return m_threshold; }
            set
            {
                if (value <= 0) throw new ArgumentOutOfRangeException("value");
                m_threshold = value;
            }
        }

        public new void Open()
        {
            base.Open();
            m_watcher = new Thread(Watch) { IsBackground = true, Name = PortName };
            m_watcher.Start();
        }

        public new void Close()
        {
            base.Close();
            if (m_watcher != null && m_watcher != Thread.CurrentThread) m_watcher.Join();
            m_watcher = null;
        }

        void Watch()
        {
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            try
            {
                while (IsOpen)
                {
                    if (BytesToRead >= m_threshold && DataReceived != null) DataReceived(this, args);
                    else Thread.Sleep(20);
                }
            }
            catch (InvalidOperationException) { }   // closed while looking
            catch (IOException) { }
        }
    }
}
