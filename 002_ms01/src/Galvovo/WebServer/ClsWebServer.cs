using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Galvovo.WebServer
{
    /// <summary>
    /// Web服务器：在端口上接受浏览器连接，每个连接一个ClsClient（独立线程），转发其围栏事件
    /// </summary>
    public class ClsWebServer
    {
        public event DeleGeoFence EvnGeoFence;//矩形围栏事件
        public event DeleCirclGeoFence EvnCircleGeoFence;//圆形围栏事件

        private int m_intPort;
        private Socket m_listener;

        public ClsWebServer(int port)
        {
            m_intPort = port;
        }

        public void Start()
        {
            m_listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            m_listener.Bind(new IPEndPoint(IPAddress.Any, m_intPort));
            m_listener.Listen(100);
            // The accept loop keeps its own reference, so a later Start cannot change which socket
            // it accepts on.
            Socket listener = m_listener;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        ClsClient client = new ClsClient(listener.Accept());
                        // Each handler reads the server's event only when a client fires it, so
                        // subscribers added after a connection still receive its events.
                        client.EvnGeoFence += (a, b, c, d) => EvnGeoFence?.Invoke(a, b, c, d);
                        client.EvnCircleGeoFence += (a, b, r) => EvnCircleGeoFence?.Invoke(a, b, r);
                        new Thread(client.ReceiveData) { IsBackground = true }.Start();
                    }
                }
                catch (Exception err) when (err is SocketException || err is ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            // Closing the socket makes the blocking Accept throw, which ends the accept thread
            // quietly. Calling Stop before Start does nothing.
            m_listener?.Close();
        }
    }
}
