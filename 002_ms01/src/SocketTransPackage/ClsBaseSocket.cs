/*
 * Keeps one socket and reads from it on a blocking loop. Each chunk read is decoded as ASCII into
 * m_strReceived, which is then handed to the HandleData override. Every successful read resets an
 * idle counter, and AddReceiveTime grows it; rwlocktimer guards the counter. Close marks the
 * instance closed but closes the socket only for TCP. Sends go through SendCommand, which is
 * serialized on the instance.
 */
namespace SocketTransPackage
{
	using System;
	using System.Diagnostics;
	using System.Net;
	using System.Net.Sockets;
	using System.Text;
	using System.Threading;

	public abstract class ClsBaseSocket
	{
		protected string m_strReceived = "";

		protected string m_strLeft = "";

		protected Socket m_socket;

		protected bool m_bolClosed = false;

		protected EndPoint m_udpEndPoint;

		protected string m_strRemoteEndPoint = "";

		protected string m_strLocalEndPoint = "";

		protected DeleAddDataToListView m_evnAddData;

		protected ReaderWriterLock rwlocktimer = new ReaderWriterLock();

		/// <summary>
		/// Counts idle seconds since the last received data. It is read and written only under
		/// rwlocktimer.
		/// </summary>
		protected int m_inttimer = 0;

		protected ProtocolType m_deviceProtocolType = ProtocolType.Tcp;

		protected string m_uilanguage = "";

		public DeleAddDataToListView evnAddData
		{
			get
			{
				return this.m_evnAddData;
			}
			set
			{
				// The setter combines rather than replaces: each assignment adds a handler, so
				// assigning the same handler twice makes it run twice, and assigning null changes
				// nothing.
				this.m_evnAddData = (DeleAddDataToListView)Delegate.Combine(this.m_evnAddData, value);
			}
		}

		public string UILanguage
		{
			get
			{
				return this.m_uilanguage;
			}
			set
			{
				this.m_uilanguage = value;
			}
		}

		public bool Closed
		{
			get
			{
				return this.m_bolClosed;
			}
			set
			{
				this.m_bolClosed = value;
			}
		}

		public Socket ControlSocket
		{
			get
			{
				return this.m_socket;
			}
			set
			{
				this.m_socket = value;
			}
		}

		public int NoneReceiveTime
		{
			get
			{
				// If the lock is not gained within one second, ReaderWriterLock throws an
				// ApplicationException.
				this.rwlocktimer.AcquireReaderLock(TimeSpan.FromSeconds(1.0));
				int result = this.m_inttimer;
				this.rwlocktimer.ReleaseReaderLock();
				return result;
			}
			set
			{
				// A timeout of 0.1666… minutes equals ten seconds, the same as the other writer
				// locks.
				this.rwlocktimer.AcquireWriterLock(TimeSpan.FromMinutes(0.1666666666666667));
				this.m_inttimer = value;
				this.rwlocktimer.ReleaseWriterLock();
			}
		}

		public ClsBaseSocket()
		{
		}

		public virtual void Close()
		{
			this.m_bolClosed = true;
			// For UDP, only the flag is set and the socket stays open.
			if (this.m_deviceProtocolType == ProtocolType.Tcp && this.m_socket != null)
			{
				this.m_socket.Close();
				this.m_socket = null;
			}
		}

		public virtual void GetData()
		{
			if (this.m_socket.Connected)
			{
				this.m_strRemoteEndPoint = this.m_socket.RemoteEndPoint.ToString();
				this.m_strLocalEndPoint = this.m_socket.LocalEndPoint.ToString();
			}
			// The null-conditional check ends the loop once Close has set m_socket to null.
			while (this.m_socket?.Connected == true)
			{
				try
				{
					byte[] buffer = new byte[1024];
					int count = this.m_socket.Receive(buffer);
					// Receive blocks until data arrives; a count of zero means the peer has closed
					// the connection.
					if (count <= 0)
					{
						Debug.WriteLine("");
						this.Close();
						return;
					}
					this.rwlocktimer.AcquireWriterLock(TimeSpan.FromSeconds(10.0));
					this.m_inttimer = 0;
					this.rwlocktimer.ReleaseWriterLock();
					// Decodes the whole 1024-byte buffer. TrimEnd with a default char array strips
					// the trailing '\0' bytes that Receive did not fill.
					this.m_strReceived = Encoding.ASCII.GetString(buffer).TrimEnd(new char[1]);
					this.HandleData();
				}
				catch (SocketException ex)
				{
					Debug.WriteLine(ex.Message);
					this.Close();
					return;
				}
				catch (Exception ex2)
				{
					Debug.WriteLine(ex2.Message);
					this.Close();
					return;
				}
			}
		}

		public virtual bool SendCommand(byte[] bytes)
		{
			bool result = true;
			try
			{
				lock (this)
				{
					// The socket is copied to a local, so the same reference is checked and then
					// used for sending.
					Socket socket = this.m_socket;
					if (this.m_deviceProtocolType == ProtocolType.Tcp)
					{
						if (socket != null && socket.Connected)
						{
							socket.Send(bytes);
							result = true;
						}
						else
						{
							this.Close();
							result = false;
						}
					}
					else
					{
						// For UDP, the data is sent to m_udpEndPoint, which must already be set.
						// The result stays true.
						this.m_socket.SendTo(bytes, this.m_udpEndPoint);
					}
				}
			}
			catch (SocketException ex)
			{
				Debug.WriteLine(ex.Message);
				this.Close();
				result = false;
			}
			return result;
		}

		public void AddReceiveTime(int seconds)
		{
			this.rwlocktimer.AcquireWriterLock(TimeSpan.FromSeconds(10.0));
			this.m_inttimer += seconds;
			this.rwlocktimer.ReleaseWriterLock();
		}

		public virtual bool SendCommand(string str)
		{
			// Encoding.ASCII turns any non-ASCII character into '?'.
			return this.SendCommand(Encoding.ASCII.GetBytes(str));
		}

		/// <summary>
		/// This hook does nothing by default. Subclasses override it to parse m_strReceived after
		/// each read.
		/// </summary>
		protected virtual void HandleData()
		{
		}
	}
}
