/*
 * Runs both ends of a CIP control session over TCP or TLS. Outbound, Connect resolves the host and
 * opens an ActiveCNXSocket; OnSocketConnect starts the receive loop and a fallback timer that
 * sends the CIP connect packet. Inbound, the socket constructors wrap a socket that was accepted
 * elsewhere. Received bytes collect in m_DataBuffer, where IsCompletePacket and ProcessBuffer
 * split them into packets: a type byte, a two-byte big-endian body length, then the body.
 * OnDataReceive dispatches each packet by type to a Process* handler that returns the bytes it
 * consumed. Outgoing joins and control packets are byte arrays carrying the handle taken from
 * received packets, sent with OnDataSent as the callback; a 500 ms timer drives heartbeats,
 * timeout counting and repeating digitals, and most state changes happen under m_lockObject.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using System.Security.Principal;
using System.Timers;
using System.Threading;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Collections.Concurrent;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
	/// <summary>
	/// Represents a secure connection to a remote device using Crestron CIP control protocol.
	/// </summary>
	[Serializable()]
	public partial class ActiveCNX : IActiveCNX, IActiveCNXEventSink 
	{
		/// <summary>
		/// UTF-16 encoding used for serial text whose flags byte has the 0x04 unicode bit, and for
		/// extended serial payloads when the peer negotiated unicode.
		/// </summary>
		private static readonly System.Text.Encoding UnicodeEncoding = System.Text.Encoding.Unicode;
		/// <summary>
		/// Single-byte encoding used for host names, manufacturer and model IDs, the authentication
		/// string and non-unicode extended serial payloads.
		/// </summary>
		private static readonly System.Text.Encoding AsciiEncoding = System.Text.Encoding.GetEncoding(28591);

		/// <summary>
		/// Static, so one value is shared by every ActiveCNX in the process. The most recent
		/// constructor or Connect call that sets it decides which TLS versions ActiveCNXSocket
		/// offers in the next handshake of any instance.
		/// </summary>
		private static bool m_RequireTLS1_2 = false;
		/// <summary>
		/// Counters of received signals by kind, incremented in ProcessDataPacket while
		/// m_lockObject is held; nothing here resets them, so they keep counting across reconnects.
		/// </summary>
		public  int NumberOfAnalogSignalsReceived;
		public  int NumberOfDigitalSignalsReceived;
		public  int NumberOfSerialSignalsReceived;

		# region Private #
		/// <summary>
		/// Active repeating digitals stored as RepeatJoin entries, which Timer_Tick resends about
		/// once a second. Add does not look for an existing entry, so starting the same slot and
		/// join twice stores two entries, and each stop removes only the first match.
		/// </summary>
		private ArrayList m_RepeatDigitalList = new ArrayList();

		private ManualResetEvent m_ResetEvent;
		/// <summary>
		/// Null until Connect or a socket constructor runs. Connect replaces it only when the
		/// current socket is missing or no longer connected, so a live socket is kept.
		/// </summary>
		private ActiveCNXSocket m_SecureSocket;
		private IPAddress m_IPAddress;
		/// <summary>
		/// Heartbeat tick timer, created only when the peer reports heartbeat support. _timerSync
		/// serializes its creation, stop and restart; killConnection disposes it and sets it to
		/// null.
		/// </summary>
		private System.Timers.Timer m_Timer;
		/// <summary>
		/// Reassembly buffer. Its first m_iCount bytes are received data not yet consumed, and the
		/// packet being parsed starts at index 0: the type byte, then the big-endian body length at
		/// bytes 1 and 2.
		/// </summary>
		private byte[] m_DataBuffer;
		/// <summary>
		/// Added to MODE_HEARTBEAT to form the mode byte of the outgoing connect packet.
		/// </summary>
		private byte m_byteConnectMode;
		/// <summary>
		/// Milliseconds between heartbeat requests. Timer_Tick sends one whenever m_iHeartBeatCount
		/// is a whole multiple of this value, so a value that is not a multiple of
		/// HeartbeatInterval fires only at common multiples: 750 sends at 1500, 3000 and so on.
		/// </summary>
		private int m_iHeartBeatInterval = 1000;
		/// <summary>
		/// Milliseconds without a heartbeat request or response before a timeout is reported. Each
		/// further whole multiple of this value counts one more timeout toward
		/// m_iMaxHeartbeatTimeoutsPermitted.
		/// </summary>
		private int m_iHeartBeatTimeOutValue = 3000;
		/// <summary>
		/// IP ID of the CIP node. It is written as a high byte and a low byte, so only its low 16
		/// bits reach the wire.
		/// </summary>
		private long m_lIPID;
		/// <summary>
		/// Connection handle written to bytes 3 and 4 of most outgoing packets. Most received
		/// packets overwrite it from their own bytes 3 and 4, so outgoing packets carry the handle
		/// of the last such packet.
		/// </summary>
		private long m_lHandle;
		/// <summary>
		/// Number of valid bytes in m_DataBuffer. Each receive asks for at most BUFFER_SIZE minus
		/// this value, so appending a chunk cannot run past the buffer.
		/// </summary>
		private int m_iCount;
		/// <summary>
		/// Milliseconds since the last heartbeat request or response arrived. It grows by
		/// HeartbeatInterval on each timer tick, and those two packet handlers reset it to zero.
		/// </summary>
		private int m_iHeartBeatCount;
		/// <summary>
		/// True while a BeginReceive is outstanding. Code that starts a receive checks it first and
		/// OnDataReceive clears it on completion, so a second receive is not started while one is
		/// pending.
		/// </summary>
		private volatile bool m_boolReceiveInitiated;
		/// <summary>
		/// True only once the CIP session exists: the connection was accepted or authenticated, or
		/// an inbound connect was processed. An open TCP connection alone does not set it, and the
		/// join senders refuse to send while it is false.
		/// </summary>
		private bool m_boolConnected;
		private bool m_boolSupportsHeartBeat;
		private bool m_boolHeartBeatErrorOccurred;
		/// <summary>
		/// Default plain CIP port; the Connect overload taking a TLS flag passes 41796 when TLS is
		/// requested.
		/// </summary>
		private int m_iPort = 41794;
		private bool m_boolSupportsUnicode;
		private bool m_boolSupportsExtendedLength;
		/// <summary>
		/// Credentials that SendAuthentication joins as user:password when a connection response
		/// asks for authentication.
		/// </summary>
		private string m_strUserName = "";
		private string m_strConnectTo = "";
		private string m_strPassword = "";
		private bool m_boolSSL = false;
		private bool m_boolVerified = true;
		/// <summary>
		/// Main lock. The connect, send-completion and receive callbacks, the join senders and the
		/// heartbeat part of Timer_Tick all take it, so parsing received packets and building most
		/// outgoing packets do not interleave.
		/// </summary>
		private readonly object m_lockObject = new object();
		/// <summary>
		/// Largest serial payload the peer accepts. It is 256 by default and after each Connect,
		/// and the negotiated serial-size bits raise it to 1024, 2048 or 4096; above 256 the
		/// extended-length serial format is used.
		/// </summary>
		private int m_iMaxLength = 256;

		/// <summary>
		/// Background queue for event delivery, created only when SeaLion is true; otherwise it
		/// stays null and events are raised on the calling thread.
		/// </summary>
		private BackgroundTaskQueue _taskQueue;

		/// <summary>
		/// Fallback armed when the TCP connection comes up. If no ProgramReady packet has called
		/// CreateConnectPacket within 10 seconds, the timer calls it. CreateConnectPacket disposes
		/// the timer and sets it to null, so the timer sends at most one connect packet per
		/// connection.
		/// </summary>
		private System.Threading.Timer m_timerProgramNotReady;
		private TimerCallback m_timerProgramNotReadyCallback;
		/// <summary>
		/// Armed after each connect packet is sent. If no connection response or disconnect packet
		/// cancels it within 60 seconds, CIPConnectTimerExpired closes the connection.
		/// </summary>
		private System.Threading.Timer m_timerCIPConnectWait;
		private TimerCallback m_timerConnectWaitCallback;
	    
	    /// <summary>
	    /// Endpoint details copied from ActiveCNXSocket after a connect or accept. While that
	    /// socket is not connected it reports -1 for ports and an all-zero IPv4 address.
	    /// </summary>
	    public int LocalPort;
        public int m_iRemotePort;
	    public IPAddress m_LocalIPAddress;
	    public IPAddress RemoteIPAddress;

	    /// <summary>
	    /// Device identity filled from inbound connect and identification packets; a field keeps
	    /// its earlier value when a packet does not carry it.
	    /// </summary>
	    public string m_MACAddress;
	    public string m_ProgramInstanceId;
	    public string m_MftID;
	    public string m_ModelID;
	    public string m_DeviceHostName;

		/// <summary>
		/// Text descriptions of the TLS state copied from ActiveCNXSocket; they stay empty for
		/// plain connections.
		/// </summary>
		public string m_strAuthenticated = string.Empty;
		public string m_strMutuallyAuthenticated = string.Empty;
		public string m_strStreamEncrypted = string.Empty;
		public string m_strStreamSigned = string.Empty;
		/// <summary>
		/// Slot count from the last identification packet, as decimal text; -1 until such a packet
		/// arrives.
		/// </summary>
		public string m_Slots = "-1";

	    /// <summary>
	    /// Number of counted heartbeat timeouts at which Timer_Tick closes the connection. The
	    /// counter beside it is cleared by heartbeat packets and by every data packet.
	    /// </summary>
	    private int m_iMaxHeartbeatTimeoutsPermitted = 5;
        private int m_iHeartbeatTimeoutsCounter = 0;

        /// <summary>
        /// When false, ProgramReady packets are consumed without any action. The accepted-socket
        /// constructor with heartbeat settings clears it, and the main Connect sets it back to
        /// true.
        /// </summary>
        private bool m_bRespondToProgramReady = true;
	    /// <summary>
	    /// Set in the default constructor when the entry assembly's major version is 10 or higher.
	    /// It makes each Send*Event hand its event to _taskQueue instead of calling the handler
	    /// inline.
	    /// </summary>
	    private bool SeaLion = false;
	    /// <summary>
	    /// Set around sending a packet that should end the session. The next OnDataSent that
	    /// finishes a send while it is set closes the socket and raises onDisconnect; Connect
	    /// clears it.
	    /// </summary>
	    private volatile bool CanCloseSocket = false;

        private const byte MODE_STATIC = 0x00;
		/// <summary>
		/// Heartbeat bit of the connect packet's mode byte; CreateConnectPacket sets it in every
		/// connect packet.
		/// </summary>
		private const byte MODE_HEARTBEAT = 0x40;
		/// <summary>
		/// Bits of the low byte of an inbound connect's capability word: 0x80 means unicode, and
		/// the two-bit field 0x30 gives the serial size, where both bits set means 4096.
		/// </summary>
		private const byte TYPE_UNICODE = 0x80;
		private const byte TYPE_EXTENDEDLENGTH = 0x40;
		private const byte TYPE_SERIAL_SIZE = 0x30;
		private const byte MODE_UNICODE = 0x04;

		/// <summary>
		/// Largest join the digital senders accept. Joins are 1-based in the API and 0-based on the
		/// wire, so 65535 is sent as 65534.
		/// </summary>
		private const ushort MAX_DIGITAL_JOIN = 65535;
		private const ushort MAX_ANALOG_JOIN = 65535;


		/// <summary>
		/// One repeating digital: its slot, its join, and the milliseconds accumulated since it was
		/// last resent.
		/// </summary>
		private class RepeatJoin
		{
			public int m_iJoin;
			/// <summary>
			/// Grows by 250 on each Timer_Tick and is reset to zero after each resend.
			/// </summary>
			public int m_iTime;
			public int m_iSlot;

			public RepeatJoin(int iSlot, int iJoin)
			{
				m_iSlot = iSlot;
				m_iJoin = iJoin;
				m_iTime = 0;
			}

			public RepeatJoin(int iJoin)
			{
				m_iSlot = 0;
				m_iJoin = iJoin;
				m_iTime = 0;
			}

			/// <summary>
			/// Compares slot and join only, ignoring m_iTime, so ArrayList.Remove with a new
			/// RepeatJoin finds the stored entry. obj must be a RepeatJoin; any other type fails
			/// the cast.
			/// </summary>
			public override bool Equals(object obj)
			{
				if (((RepeatJoin)obj).m_iJoin == m_iJoin && ((RepeatJoin)
				                                             obj).m_iSlot == m_iSlot)
					
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			
			/// <summary>
			/// Uses only join and slot, so it agrees with Equals: join 5 in slot 2 gives 5*256+2 =
			/// 1282. Different pairs can share a hash (join 1 slot 0 and join 0 slot 256 both give
			/// 256); that affects hashing only, not equality.
			/// </summary>
			public override int GetHashCode()
			{
				return m_iJoin * 256 + m_iSlot;
			}

		}

		/// <summary>
		/// Bits of a connection response's mode byte, byte 5: 0x80 is temporary activation, 0x40 is
		/// authentication required, and the low five bits, isolated with CRMODE_OLDMODE_MASK, carry
		/// an error code.
		/// </summary>
		private const byte CRMODE_TEMPORARY_ACTIVATION = 0x80;
		private const byte CRMODE_AUTHENTICATION_REQUIRED = 0x40;
		private static readonly byte CRMODE_OLDMODE_MASK = 0x1f;
		private const byte CONNECT_FLAG_SUPPORT_HEARTBEAT = 0x40;
		/// <summary>
		/// Bits of a connection response's capability byte, byte 6: 0x01 heartbeat, 0x04 unicode,
		/// 0x08 extended length. The two bits 0x30 encode the serial size, and the code tests them
		/// from 4096 downward so that 0x30 is not read as 1024 or 2048.
		/// </summary>
		private const byte CONNECTRESPONSE_FLAG_SUPPORT_HEARTBEAT = 0x01;
		private const byte CONNECTRESPONSE_FLAG_SUPPORT_UNICODE = 0x04;
		private const byte CONNECTRESPONSE_FLAG_SUPPORT_EXTENDEDLENGTH = 0x08;
		private const byte CONNECTRESPONSE_FLAG_SERIALSIZE_256 = 0x00;
		private const byte CONNECTRESPONSE_FLAG_SERIALSIZE_1024 = 0x10;
		private const byte CONNECTRESPONSE_FLAG_SERIALSIZE_2048 = 0x20;
		private const byte CONNECTRESPONSE_FLAG_SERIALSIZE_4096 = 0x30;

		/// <summary>
		/// Codes passed to onError for connection refusals, buffer-threshold states, the gateway
		/// buffer percentage and failed authentication.
		/// </summary>
		private const int CNX_NOTCIPNODE                        = 7016;
		private const int CNX_NOLICENSE                         = 7017;
		private const int CNX_BUFFER_NORMAL                     = 7019;
		private const int CNX_BUFFER_REACHINGMAX                = 7020;
		private const int CNX_BUFFERSAFE                        = 7021;
		private const int CNX_BUFFER_LOST_DATA                  = 7022;
		private const int CNX_GATEWAY_PERCENT                   = 7023;
		private const int CNX_NOTINTABLE                        = 7027;
		private const int CNX_AUTHENTICATION_FAILED             = 7032;

		/// <summary>
		/// Most characters carried by one non-extended serial packet; longer text is sent in
		/// further packets of up to this many characters.
		/// </summary>
		private const byte MAX_SEND_STRING = 123;

		/// <summary>
		/// Size of each receive chunk and of m_DataBuffer, so the largest packet that can be
		/// reassembled is 2048 bytes including its three-byte header.
		/// </summary>
		private const int BUFFER_SIZE = 2048;

		/// <summary>
		/// Tick period of m_Timer in milliseconds, and the amount added to m_iHeartBeatCount on
		/// each tick.
		/// </summary>
		private const int HeartbeatInterval = 500;
		/// <summary>
		/// Serializes replacing, stopping and restarting m_Timer between Timer_Tick,
		/// ProcessConnectionResponsePacket and CreateConnectionResponsePacket.
		/// </summary>
		private readonly object _timerSync = new object();

		#endregion

		#region Public #
		/// <summary>
		///  ActiveCNX Constructor
		/// </summary>
		public ActiveCNX()
		{
			m_ResetEvent = new ManualResetEvent(false);
			m_boolReceiveInitiated = false;
			m_iCount = 0;
			// Starts empty (m_iCount is zero), so the first receive may fill the whole buffer.
			m_DataBuffer = new byte[BUFFER_SIZE];
            // Fixes the event delivery mode once per instance. With an entry assembly of major
            // version 10 or above, events go through a normal-priority background task queue.
            if (System.Reflection.Assembly.GetEntryAssembly().GetName().Version.Major >= 10)
            {
                SeaLion = true;
                _taskQueue = new BackgroundTaskQueue { Priority = ThreadPriority.Normal };
            }
		}

		/// <summary>
		///  ActiveCNX Constructor with host name, IP ID, user name, and password
		/// </summary>
		public ActiveCNX (string strIPAddress, long lIPID, string strUserName,
			string strPassword, int intPort, bool boolSSL) : this ()
		{
			// Starts connecting at once with a 1000 ms heartbeat interval and a 3000 ms timeout;
			// the TCP connect completes later in OnSocketConnect.
			this.Connect (strIPAddress, lIPID, strUserName, strPassword, intPort, boolSSL, 1000, 3000);
		}

		/// <summary>
		///  ActiveCNX Constructor with host name, IP ID, user name, password, and heartbeat time
		/// </summary>
		public ActiveCNX (string strIPAddress, long lIPID, string strUserName,
			string strPassword, int intPort, bool boolSSL, int iHeartBeatInterval,
			int iHeartBeatTimeOut) : this ()
		{
			// Same as the constructor above, but with heartbeat interval and timeout chosen by the
			// caller, in milliseconds.
			this.Connect (strIPAddress, lIPID, strUserName, strPassword, intPort, boolSSL, iHeartBeatInterval, iHeartBeatTimeOut);
		}

		/// <summary>
		/// Server side: wraps a socket that was accepted elsewhere. With UseSSL, the
		/// ActiveCNXSocket constructor runs the TLS server handshake with cert and throws if it
		/// fails or takes longer than 10 seconds. Endpoint and TLS details are copied only while
		/// the socket is still connected. No receive starts here; receiving begins through
		/// InitiateReceive or after the first send completes in OnDataSent.
		/// </summary>
		public ActiveCNX (Socket socket, int Port, bool UseSSL, X509Certificate2 cert) : this ()
		{
			m_SecureSocket = new ActiveCNXSocket (socket, UseSSL, cert);
			if (socket != null && socket.Connected)
			{
			    m_strAuthenticated = m_SecureSocket.m_strAuthenticated;
			    m_strMutuallyAuthenticated = m_SecureSocket.m_strMutuallyAuthenticated;
			    m_strStreamEncrypted = m_SecureSocket.m_strStreamEncrypted;
			    m_strStreamSigned = m_SecureSocket.m_strStreamSigned;

			    LocalPort = m_SecureSocket.LocalPort;
                m_IPAddress = ((IPEndPoint)socket.RemoteEndPoint).Address;
                m_iPort = Port;
			    m_LocalIPAddress = m_SecureSocket.LocalAddress;
			    m_iRemotePort = m_SecureSocket.RemotePort;
			    RemoteIPAddress = m_SecureSocket.RemoteAddress;
			}
		}

        /// <summary>
        /// Accepted-socket variant that also sets the heartbeat interval, the timeout and the
        /// permitted timeout count, stops this instance from reacting to ProgramReady packets, and
        /// writes the shared static TLS 1.2 flag.
        /// </summary>
        public ActiveCNX(Socket socket, int iHeartBeatInterval, int iHeartBeatTimeOut, int iMaxHeartbeatTimeoutsPermitted,
            int Port, bool SSL, X509Certificate2 cert, bool bRequireTLS1_2) : this(socket, Port, SSL, cert)
		{
			m_RequireTLS1_2 = bRequireTLS1_2;
            m_iHeartBeatInterval = iHeartBeatInterval;
            m_iHeartBeatTimeOutValue = iHeartBeatTimeOut;
		    m_iMaxHeartbeatTimeoutsPermitted = iMaxHeartbeatTimeoutsPermitted;
		    m_bRespondToProgramReady = false;
		}
		#endregion

		#region Event Declarations #
		/// <summary>
		///  onCertVerification event handler.
		/// </summary>
		public event ActiveCNXCertificateEventHandler onCertVerification;

		/// <summary>
		///  onDigital event handler.
		/// </summary>
		public event ActiveCNXEventHandler onDigital;

		/// <summary>
		///  onAnalog event handler.
		/// </summary>
		public event ActiveCNXEventHandler onAnalog;

		/// <summary>
		///  onSerial event handler.
		/// </summary>
		public event ActiveCNXEventHandler onSerial;

		/// <summary>
		///  onTrace event handler.
		/// </summary>
		public event ActiveCNXTraceHandler onTrace;

		/// <summary>
		///  onError event handler.
		/// </summary>
		public event ActiveCNXErrorEventHandler onError;

		/// <summary>
		///  onConnect event handler.
		/// </summary>
		public event ActiveCNXConnectionEventHandler onConnect;

		/// <summary>
		///  onDisconnect event handler.
		/// </summary>
		public event ActiveCNXConnectionEventHandler onDisconnect;

		/// <summary>
		///  onIncomingConnect event handler, gets fired when an incoming Connection Request is detected.
		/// </summary>
		public event ActiveCNXIncomingConnectEventHandler onIncomingConnect;

		/// <summary>
		///  onCIPIdentification event handler, gets fired when a CIPIdentification packet is detected.
		/// </summary>
		public event ActiveCNXIdentificationEventHandler onCIPIdentification;
		#endregion

		#region Private Functions #
		/// <summary>
		/// Runs on a thread-pool thread each time the heartbeat timer elapses. It stops the timer
		/// on entry and restarts it in finally, so the period counts from the end of each tick's
		/// work. Once killConnection has disposed the timer and set it to null, the finally block
		/// finds null and nothing restarts. Heartbeat and repeat work runs only while the session
		/// is up and m_lockObject is held.
		/// </summary>
		private void Timer_Tick (object sender, ElapsedEventArgs e)
		{
			try
			{
				lock (_timerSync)
				{
					if (m_Timer != null)
					{
						m_Timer.Stop ();
					}
				}

				if (m_boolConnected)
					{
					lock (m_lockObject)
					{
						if (m_iHeartBeatInterval > 0)
						{
							// Each tick adds 500 ms. Heartbeat packets reset this count; data
							// packets clear only the timeout counter.
							m_iHeartBeatCount += HeartbeatInterval;

							// The first crossing of the timeout raises one error event. The flag
							// stops later ticks from raising it again until a heartbeat packet
							// clears it.
							if (m_iHeartBeatCount >= m_iHeartBeatTimeOutValue && m_boolConnected)
							{
								if (!m_boolHeartBeatErrorOccurred) SendErrorEvent(new ActiveCNXErrorEventArgs(1000, "Heartbeat timeout occurred"));
								
								m_boolHeartBeatErrorOccurred = true;
							}

                            // Counts one timeout at each whole multiple of the timeout. With 3000
                            // ms and five permitted, counts fall at 3000, 6000, 9000, 12000 and
                            // 15000 ms without heartbeat traffic, and the fifth closes the
                            // connection. A timeout that is not a multiple of 500 is counted only
                            // at common multiples, such as every 5500 ms for 2750.
                            if (m_boolHeartBeatErrorOccurred && m_iHeartBeatCount % m_iHeartBeatTimeOutValue == 0)
						    {
                                if (++m_iHeartbeatTimeoutsCounter >= m_iMaxHeartbeatTimeoutsPermitted)
						        {
						            // Closes first, then reports, and clears the counter so that a
						            // later session starts counting from zero.
						            killConnection();
                                    SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, "Maximum number of Heartbeat timeouts occurred. Closing connection."));
						            m_iHeartbeatTimeoutsCounter = 0;
						        }
						    }

							// With the default 1000 ms interval, a heartbeat request goes out
							// every second tick: at 1000 ms, 2000 ms and so on after the last
							// heartbeat packet arrived.
							if (m_iHeartBeatCount % m_iHeartBeatInterval == 0)
							{
								SendHeartBeat ();
							}
						}



						// Runs even when the heartbeat interval is zero or less, but only while
						// m_Timer exists, which needs a peer that supports heartbeats. Each entry
						// gains 250 per tick and is resent when its total is a multiple of 500:
						// 250, then 500 and a resend. That is one resend every two ticks, about
						// once a second.
						for (int i = 0; i < m_RepeatDigitalList.Count && m_boolConnected; i++)
						{
							((RepeatJoin)m_RepeatDigitalList[i]).m_iTime += 250;
							if (((RepeatJoin)m_RepeatDigitalList[i]).m_iTime % HeartbeatInterval == 0)
							{
								SendRD (((RepeatJoin)m_RepeatDigitalList[i]).m_iSlot, ((RepeatJoin)m_RepeatDigitalList[i]).m_iJoin, true);
								((RepeatJoin)m_RepeatDigitalList[i]).m_iTime = 0;
							}
						}
					}
				}
			}
			finally
			{
				lock (_timerSync)
				{
					if (m_Timer != null)
					{
						m_Timer.Stop();
						m_Timer.Start();
					}
				}
			}
		}

		/// <summary>
		///  TCP Call back function handlers.  Thread synchronization was done by testing ActiveCNX in a very busy box.
		/// </summary>
		private void OnSocketConnect (IAsyncResult ar)
		{
			// Completion of BeginConnect, under m_lockObject. EndConnect finishes the TCP connect
			// and, for TLS, runs the client handshake synchronously on this thread; the TLS state
			// and local endpoint are copied afterwards. On success it arms the program-not-ready
			// timer and starts the receive loop. On failure it closes the socket and reports the
			// exception.
			lock (m_lockObject)
			{
				try
				{
					m_SecureSocket.EndConnect (ar);
				    m_strAuthenticated = m_SecureSocket.m_strAuthenticated;
				    m_strMutuallyAuthenticated = m_SecureSocket.m_strMutuallyAuthenticated;
				    m_strStreamEncrypted = m_SecureSocket.m_strStreamEncrypted;
				    m_strStreamSigned = m_SecureSocket.m_strStreamSigned;
				    LocalPort = m_SecureSocket.LocalPort;
                    m_LocalIPAddress = m_SecureSocket.LocalAddress;
				}
				catch(Exception ex)
				{
				    WriteTrace(
				        string.Format("ActiveCNX EndConnect {0} - {1}. IP Address: {2}, IPID: {3:X2}", ex.GetType().Name,
				            ex.Message, m_IPAddress.ToString(), m_lIPID), m_IPAddress, m_lIPID);
					
					#region Handling SSL connect exception
					// killConnection with a text first raises onError with the message and the
					// stack trace. The first branch therefore reports an error followed by a
					// disconnect. The second reports the error twice: once with the stack and once
					// with the bare message.
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnSocketConnect Exception (1) Killing Connection", ex);

						if (onDisconnect != null )
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, ex.Message));
						}
					}
					else
					{
						killConnection("OnSocketConnect Exception (2) Killing Connection", ex);

						if (onError != null )
						{
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (ex.Message + "\r\n")));
						}
					}
					#endregion
				}

				if (m_SecureSocket.Connected)
				{
					try
					{
						// Armed once per TCP connection and due in 10 seconds. It then calls
						// CreateConnectPacket with a null state, unless a ProgramReady packet has
						// already done so and cleared the timer.
						if (m_timerProgramNotReady == null)
						{
							m_timerProgramNotReadyCallback = CreateConnectPacket;
							m_timerProgramNotReady = new System.Threading.Timer(m_timerProgramNotReadyCallback, null,
								  new TimeSpan(0, 0, 10), new TimeSpan(0, 5, 0));
						}

						// Starts the receive loop only if no receive is pending; OnDataReceive
						// restarts the loop after each chunk.
						if (! m_boolReceiveInitiated) 
						{
							m_boolReceiveInitiated = true;
							StateObject state = new StateObject();
							if (m_SecureSocket != null)
							{
								if (m_SecureSocket.Connected)
								{
									if (m_iCount >= BUFFER_SIZE)
									{
										SendErrorEvent(new ActiveCNXErrorEventArgs(-999, "OnSocketConnect: m_iCount >= Buffer Size"));
									}
									// Each receive gets a fresh StateObject buffer and asks for no
									// more than the space left in m_DataBuffer; OnDataReceive
									// appends the chunk after the m_iCount bytes already held.
									m_SecureSocket.BeginReceive (state.buffer, 0, BUFFER_SIZE - m_iCount,
																SocketFlags.None, new AsyncCallback (OnDataReceive),
																state);
								}
							}

						}
					}
					catch (Exception ex)
					{
						if (!m_SecureSocket.Connected && m_boolConnected)
						{
							killConnection("OnSocketConnect Exception (3) Killing Connection", ex);

							if (onDisconnect != null )
							{
								SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, ex.Message));
							}
						}
						else
						{
							killConnection("OnSocketConnect Exception (4) Killing Connection", ex);

							if (onError != null )
							{
								SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (ex.Message + "\r\n")));
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Completion of every BeginSend, under m_lockObject. It ends the send and closes the
		/// session if CanCloseSocket is set. Then, if no receive is pending, it starts one, so a
		/// connection whose receive loop never began or has stopped resumes receiving after any
		/// send. A completion that finds the socket null or disconnected is turned into an
		/// exception, so the catch block closes the connection.
		/// </summary>
		private void OnDataSent (IAsyncResult ar)
		{
			lock (m_lockObject)
			{
				try 
				{
					int iBytesSent = 0;
					if (m_SecureSocket != null && m_SecureSocket.Connected)
					{
						iBytesSent = m_SecureSocket.EndSend (ar);
						SendTraceEvent(string.Format("Data Sent: {0} bytes, Socket {1}, Socket connected: {2}", iBytesSent, ((m_SecureSocket == null) ? "is null" : "is not null"), (m_SecureSocket != null && m_SecureSocket.Connected)));

						// Set by the disconnect response and by the redirect packet; whichever
						// send completes next closes the socket and reports a disconnect.
						if (CanCloseSocket)
						{
							killConnection();
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, "Closing socket as directed."));
						}
					}
					else
					{
						throw new Exception("Socket is Null or Not Connected. Throwing Exception.");
					}
				}
				catch (Exception ex)
				{
					#region Handling SSL sending exception
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnDataSent Exception Killing Connection", ex);

						if (onDisconnect != null)
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, ex.Message));
						}
					}
					else
					{
						killConnection();

						if (onError != null)
						{
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (ex.Message + "\r\n")));
						}
					}
					#endregion
				}
				try
				{
					// Also runs when the first block has just closed the socket; Connected is then
					// false and no receive is started.
					if (!m_boolReceiveInitiated)
					{
						m_boolReceiveInitiated = true;
						if (m_SecureSocket.Connected)
						{
							StateObject state = new StateObject ();
							if (m_iCount >= BUFFER_SIZE)
							{
								SendErrorEvent(new ActiveCNXErrorEventArgs(-999, "OnDataSent: m_iCount >= Buffer Size"));
							}
							m_SecureSocket.BeginReceive (state.buffer, 0, BUFFER_SIZE - m_iCount,
							                            SocketFlags.None, new AsyncCallback (OnDataReceive),
							                            state);
						}
					}
				}
				catch (ArgumentException e)
				{
					#region Handling argument exception
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnDataSent ArgumentException (1) Killing Connection", e);

						if (onDisconnect != null)
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, e.Message));
						}
					}
					else
					{
						killConnection("OnDataSent ArgumentException (2) Killing Connection", e);

						if (onError != null)
						{
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} - {1}\r\n", e.GetType().Name, e.Message)));
							if (e.InnerException != null)
							{
								SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (string.Format("Inner Exception: {0} - {1}",
									e.InnerException.GetType().Name, e.InnerException.Message))));
							}
						}
					}
					#endregion
				}
				catch (Exception ex)
				{
					#region Handling general exception
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnDataSent Exception (1) Killing Connection", ex);

						if (onDisconnect != null)
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, ex.Message));
						}
					}
					else
					{
						killConnection("OnDataSent Exception (2) Killing Connection", ex);

						if (onError != null)
						{
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} - {1}\r\n", ex.GetType().Name, ex.Message)));
							if (ex.InnerException != null)
							{
								SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (string.Format("Inner Exception: {0} - {1}",
									ex.InnerException.GetType().Name, ex.InnerException.Message))));
							}
						}
					}
					#endregion
				}
			}
		}

		/// <summary>
		/// Completion of each receive, under m_lockObject. The new bytes are appended to
		/// m_DataBuffer. While a complete packet sits at the front, it is dispatched by its type
		/// byte to a handler that returns the packet's total size, and ProcessBuffer shifts that
		/// many bytes out. A partial packet stays buffered until the next receive, which is started
		/// at the end; a read of zero bytes means the peer closed the stream.
		/// </summary>
		private void OnDataReceive (IAsyncResult ar)
		{
			lock (m_lockObject)
			{
				try 
				{
					StateObject state = (StateObject)ar.AsyncState;
					// Bytes delivered by this receive; for TLS the count comes from the task
					// result that ActiveCNXSocket built.
					int iCount = m_SecureSocket.EndReceive (ar);

					// Cleared before the handlers run, so the end of this method can start the
					// next receive.
					m_boolReceiveInitiated = false;
					SendTraceEvent(string.Format("{0} bytes received: {1}", new StackFrame().GetMethod(), iCount));
					if (iCount > 0)
					{
						// Appends after the bytes still held from earlier chunks. The receive was
						// limited to BUFFER_SIZE minus m_iCount, so the indexes stay inside the
						// buffer.
						for (int i = 0; i < iCount; i++)
						{
							m_DataBuffer[m_iCount + i] = state.buffer[i];
						}
						// Example: nothing is buffered and 8 bytes arrive. They hold a 5-byte
						// packet (length 0x0002) and the first 3 bytes of a packet whose length
						// field says 0x0004. IsCompletePacket sees 8 >= 5 and the handler returns
						// 5. ProcessBuffer moves the 3 leftover bytes to the front, sets m_iCount
						// to 3 and returns false because 3 < 7. The loop ends, and the next
						// receive asks for 2045 bytes.
						if (IsCompletePacket (iCount))
						{
							int iDataSize;
							// Each pass handles the packet at index 0. ProcessBuffer then runs
							// with the size the handler returned, removes those bytes and decides
							// whether another complete packet follows.
							for (bool boolProcessBuffer = true; boolProcessBuffer ; boolProcessBuffer = ProcessBuffer
								(iDataSize))
							{
								SendTraceEvent(string.Format("{0} - Received Data", new StackFrame().GetMethod()));
								iDataSize = 0;
								// Dispatch by packet type. Each handler reads its fields at fixed
								// offsets from index 0 and returns how many bytes to drop.
								switch (m_DataBuffer [0])
								{
									case (byte)CIPPacketType.CIP_DUMMY:
										iDataSize = ProcessDummyPacket ();
										break;
									case (byte)CIPPacketType.CIP_InboundCSConnect:
										iDataSize = ProcessInboundCSConnectPacket ();
										break;
									case (byte)CIPPacketType.CIP_ConnectionResponse:
										iDataSize = ProcessConnectionResponsePacket ();
										break;
									case (byte)CIPPacketType.CIP_Disconnect:
										iDataSize = ProcessDisconnectPacket ();
										break;
									case (byte)CIPPacketType.CIP_DisconnectResponse:
										iDataSize = ProcessDisconnectResponsePacket ();
										break;
									case (byte)CIPPacketType.CIP_Data:
										iDataSize = ProcessDataPacket ();
										break;
									case (byte)CIPPacketType.CIP_BufferThreshold:
										iDataSize = ProcessBufferThresholdPacket ();
										break;
									case (byte)CIPPacketType.CIP_BufferSizeReq:
										iDataSize = ProcessBufferSizeRequestPacket ();
										break;
									case (byte)CIPPacketType.CIP_AuthenticationResponse:
										iDataSize = ProcessAuthenticationResponsePacket();
										break;
									case (byte)CIPPacketType.CIP_HeartbeatRequest:
										iDataSize = ProcessHeartbeatRequestPacket ();
										break;
									case (byte)CIPPacketType.CIP_HeartbeatResponse:
										iDataSize = ProcessHeartbeatResponsePacket ();
										break;
									case (byte)CIPPacketType.CIP_ProgramReady:
										iDataSize = ProcessProgramReadyPacket ();
										break;
									case (byte)CIPPacketType.CIP_ExtendedLengthCresnet:
										iDataSize = ProcessExtendedLengthCresnetPacket ();
										break;
									case (byte)CIPPacketType.CIP_Connect:
										iDataSize = ProcessInboundConnectPacket ();
										break;
									case (byte)CIPPacketType.CIP_CIPIdentification:
										iDataSize = ProcessCIPIdentificationPacket();
										break;
									case (byte)CIPPacketType.CIP_TEIDENTIFY:
										iDataSize = ProcessTE_CIPIdentificationPacket();
										break;
									default:
										SendTraceEvent(string.Format("{0} - Received Unknown Data Packet. Packet type is: {1}", new StackFrame().GetMethod(), m_DataBuffer[0]));
										// An unknown type is skipped by its length field plus the
										// three-byte header, so the packet after it still starts
										// at index 0.
										iDataSize = ((m_DataBuffer [1] * 256) + m_DataBuffer [2]) + 3;
										// Some web browsers try to reach out on the CIP port
										break;
								}
							}
						}
						SendTraceEvent(string.Format("Receive Initiated: {0}, Socket {1}, Socket connected: {2}", m_boolReceiveInitiated, ((m_SecureSocket == null) ? "is null" : "is not null"), (m_SecureSocket != null && m_SecureSocket.Connected)));
						// Restarts receiving with the same StateObject, unless another receive was
						// already started or the socket is gone.
						if (!m_boolReceiveInitiated && m_SecureSocket != null && m_SecureSocket.Connected)
						{
							m_boolReceiveInitiated = true;
							if(m_iCount >= BUFFER_SIZE)
							{
								SendErrorEvent(new ActiveCNXErrorEventArgs(-999, "OnDataSent: m_iCount >= Buffer Size"));
							}
							SendTraceEvent(string.Format("Before BeginReceive: {0}", (BUFFER_SIZE - m_iCount)));
							m_SecureSocket.BeginReceive (state.buffer, 0, BUFFER_SIZE - m_iCount,
							                             SocketFlags.None, new AsyncCallback (OnDataReceive),
							                             state);
						}
					}
					else
					{
						// A read of zero bytes is the end of the stream: the remote side has
						// closed the connection.
						killConnection("OnDataReceive Killing Connection - Received zero byte length array", null);
						if (onDisconnect != null)
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, "Connection broken by Remote Server"));
						}
					}
				}
				catch (ArgumentException ex)
				{
					#region Handling SSL receiving argument exception
					// If the session was up and the socket is gone, the connection is closed and
					// reported. Otherwise only an error is raised, and this method starts no
					// further receive.
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnDataReceive ArgumentException Killing Connection", ex);

						if (onDisconnect != null)
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, ex.Message));
						}
					}
					else
					{
						SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} - {1}", ex.GetType().Name, (ex.Message + "\r\n"))));
					}
					#endregion
				}
				catch (Exception ex)
				{
					#region Handling SSL receiving general exception
					if (!m_SecureSocket.Connected && m_boolConnected)
					{
						killConnection("OnDataReceive Exception Killing Connection", ex);

						if (onDisconnect != null )
						{
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, ex.Message));
						}
					}
					else
					{
						SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} - {1}\r\n", ex.GetType().Name, ex.Message)));
						if (ex.InnerException != null)
						{
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (string.Format("Inner Exception: {0} - {1}",
								ex.InnerException.GetType().Name, ex.InnerException.Message))));
						}
					}
					#endregion
				}
			}
		}

		/// <summary>
		/// Consumes the three header bytes and reads nothing else.
		/// </summary>
		private int ProcessDummyPacket ()
		{
			SendTraceEvent(string.Format("{0} - Processing Dummy Packet", new StackFrame().GetMethod()));
			//Now strip the data out of the buffer.
			return 3;
		}

		/// <summary>
		/// Reads an identification packet that arrives before any session exists: IP ID at bytes
		/// 3–4, slot count at 5–6, MAC at 7–12 and the host name from byte 13. It fills the
		/// identity fields and raises onCIPIdentification through BeginInvoke, so the handler runs
		/// on another thread rather than under m_lockObject. A packet of 13 bytes or fewer, or any
		/// such packet while connected, only raises an error.
		/// </summary>
		private int ProcessCIPIdentificationPacket ()
		{
		    int iDataSize = 0;
		    if (onTrace != null)
		    {
		        onTrace (this, string.Format("{0} - Processing CIPIdentification Packet", new StackFrame().GetMethod()));
		    }

            iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
            if (!m_boolConnected && iDataSize > 13)
            {
                m_lIPID = m_DataBuffer[3] * 256 + m_DataBuffer[4];
                m_Slots = Convert.ToString((m_DataBuffer[5] * 256) + m_DataBuffer[6]);
		        var bytMACAddress = new byte[6];
                var bytDeviceHostName = new byte[(iDataSize - 13) + 1];
                Buffer.BlockCopy(m_DataBuffer, 7, bytMACAddress, 0, 6);
                // Each MAC byte becomes two lower-case hex digits and the pairs are separated by
                // dots, so six bytes give a 17-character string.
                m_MACAddress = BitConverter.ToString(bytMACAddress).Replace("-", ".").ToLower();

		        Buffer.BlockCopy(m_DataBuffer, 13, bytDeviceHostName, 0, (iDataSize - 13) + 1);
		        m_DeviceHostName = AsciiEncoding.GetString(bytDeviceHostName);
                // Trim trailing NULL characters.
                m_DeviceHostName = m_DeviceHostName.TrimEnd('\0');

                if (onCIPIdentification != null)
                {
                    onCIPIdentification.BeginInvoke(this, new ActiveCNXIdentificationEventArgs(m_MACAddress, m_lIPID,
                        m_DeviceHostName, m_Slots, string.Empty), null, null);
                }
            }
		    else
		    {
				this.SendErrorEvent(new ActiveCNXErrorEventArgs (0, "Received CIPIdentification Packet but ActiveCNX is already connected.")); 
		    }
            return iDataSize;
		}
        
		/// <summary>
		/// Extended identification. The IP ID, slot count and MAC sit where
		/// ProcessCIPIdentificationPacket reads them; then come a 32-byte program instance ID at
		/// bytes 13–44 and the host name from byte 45. The instance ID goes to onCIPIdentification
		/// as the last argument, which the plain variant leaves empty.
		/// </summary>
		private int ProcessTE_CIPIdentificationPacket ()
		{
		    int iDataSize = 0;
		    if (onTrace != null)
		    {
		        onTrace (this, string.Format("{0} - Processing TE_CIPIdentification Packet", new StackFrame().GetMethod()));
		    }

            iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
            if (!m_boolConnected && iDataSize > 21)
            {
                m_lIPID = m_DataBuffer[3] * 256 + m_DataBuffer[4];
                m_Slots = Convert.ToString((m_DataBuffer[5] * 256) + m_DataBuffer[6]);
                var bytMACAddress = new byte[6];
                var bytDeviceHostName = new byte[(iDataSize - 21) + 1];
                Buffer.BlockCopy(m_DataBuffer, 7, bytMACAddress, 0, 6);
                m_MACAddress = BitConverter.ToString(bytMACAddress).Replace("-", ".").ToLower();

                // Fixed 32-byte field; trailing NULs are trimmed below, so a shorter ID arrives
                // padded.
                var bytXIOID = new byte[32];
                Buffer.BlockCopy(m_DataBuffer, 13, bytXIOID, 0, 32);
                m_ProgramInstanceId = AsciiEncoding.GetString(bytXIOID);
                // Trim trailing NULL characters.
                m_ProgramInstanceId = m_ProgramInstanceId.TrimEnd('\0');

                Buffer.BlockCopy(m_DataBuffer, 45, bytDeviceHostName, 0, (iDataSize - 45) + 1);
                m_DeviceHostName = AsciiEncoding.GetString(bytDeviceHostName);
                // Trim trailing NULL characters.
                m_DeviceHostName = m_DeviceHostName.TrimEnd('\0');

                if (onCIPIdentification != null)
                {
                    onCIPIdentification.BeginInvoke(this, new ActiveCNXIdentificationEventArgs(m_MACAddress, m_lIPID,
                        m_DeviceHostName, m_Slots, m_ProgramInstanceId), null, null);
                }
            }
		    else
		    {
				this.SendErrorEvent(new ActiveCNXErrorEventArgs (0, "Received TE_CIPIdentification Packet but ActiveCNX is already connected.")); 
		    }
            return iDataSize;
		}

		/// <summary>
		/// Server side: a device's connect request. The IP ID comes from bytes 3–4. When the packet
		/// is longer than 10 bytes, byte 7 gives heartbeat support, the word at 9–10 gives unicode
		/// and serial size, and bytes from 11 hold the manufacturer ID, model ID, MAC and host
		/// name. The session is then marked connected and onIncomingConnect is raised on another
		/// thread; a request arriving while connected only raises an error.
		/// </summary>
		private int ProcessInboundConnectPacket ()
		{
		    int iDataSize = 0;
		    if (onTrace != null)
		    {
		        onTrace (this, string.Format("{0} - Processing Connection Packet", new StackFrame().GetMethod()));
		    }

            iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
		    if (!m_boolConnected)
		    {
		        m_lIPID = m_DataBuffer[3] * 256 + m_DataBuffer[4];
		        byte bConnectMode = m_DataBuffer[7];
		        if (iDataSize > 10)
                {
                    m_boolSupportsHeartBeat = ((bConnectMode & CONNECT_FLAG_SUPPORT_HEARTBEAT) == CONNECT_FLAG_SUPPORT_HEARTBEAT);


					int iCnxLength = (m_DataBuffer[9] * 256) + m_DataBuffer[10];
					m_boolSupportsUnicode = ((iCnxLength & TYPE_UNICODE) == TYPE_UNICODE);
					// Serial size from bits 0x30 of the word, tested from the largest: 0x30 gives
					// 4096, 0x20 gives 2048, 0x10 gives 1024 and none gives 256. A low byte of
					// 0x90 sets unicode and gives 1024, which also turns on extended length.
					if((iCnxLength & TYPE_SERIAL_SIZE) == TYPE_SERIAL_SIZE)
					{
						m_iMaxLength = 4096;
					}
					else if((iCnxLength & CONNECTRESPONSE_FLAG_SERIALSIZE_2048) == CONNECTRESPONSE_FLAG_SERIALSIZE_2048)
					{
						m_iMaxLength = 2048;
					}
					else if((iCnxLength & CONNECTRESPONSE_FLAG_SERIALSIZE_1024) == CONNECTRESPONSE_FLAG_SERIALSIZE_1024)
					{
						m_iMaxLength = 0x0400;
					}
					else
					{
						m_iMaxLength = 256;
					}
					m_boolSupportsExtendedLength = (m_iMaxLength > 256);

					byte[] baMftID = new byte[4];
					byte[] baModelID = new byte[4];
					byte[] baMACAddress = new byte[6];
					byte[] baDeviceHostName = new byte[(iDataSize-25)+1];
					Buffer.BlockCopy(m_DataBuffer, 11, baMftID, 0, 4);
					Buffer.BlockCopy(m_DataBuffer, 15, baModelID, 0, 4);
					Buffer.BlockCopy(m_DataBuffer, 19, baMACAddress, 0, 6);
					Buffer.BlockCopy(m_DataBuffer, 25, baDeviceHostName, 0, (iDataSize-25));

					m_MftID = AsciiEncoding.GetString(baMftID);
					m_ModelID = AsciiEncoding.GetString(baModelID);
					m_MACAddress = BitConverter.ToString(baMACAddress).Replace("-", ".").ToLower();
					m_DeviceHostName = AsciiEncoding.GetString(baDeviceHostName);
					// Trim trailing NULL characters.
					m_DeviceHostName = m_DeviceHostName.TrimEnd('\0');
				}
		        // Marked connected even when the capability fields were absent, so earlier values
		        // of heartbeat, unicode and serial size stay in place.
		        m_boolConnected = true;
		        if (onIncomingConnect != null)
		        {
		            onIncomingConnect.BeginInvoke(this, new ActiveCNXIncomingConnectEventArgs(m_SecureSocket.RemoteAddress,
		                (int)m_lIPID), null, null);
		        }
		    }
		    else
		    {
				this.SendErrorEvent(new ActiveCNXErrorEventArgs (0, "Received Connection Packet but ActiveCNX is already connected.")); 
		    }
            return iDataSize;
		}

		/// <summary>
		/// Variant connect request whose IP ID sits at bytes 7–8. The identity fields get fixed
		/// strings instead of values from the packet, and heartbeat, unicode and serial size are
		/// left unchanged.
		/// </summary>
		private int ProcessInboundCSConnectPacket ()
		{
		    if (onTrace != null)
		    {
		        onTrace (this, string.Format("{0} - Processing Connection Packet", new StackFrame().GetMethod()));
		    }

            int iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
            if (!m_boolConnected)
		    {
                m_lIPID = (m_DataBuffer[7] * 256) + m_DataBuffer[8];
                m_MftID = "Crestron";
                m_ModelID = "AM-100";
                m_MACAddress = "00125F0DCE4A";
                m_DeviceHostName = "AirMediaDevice2";
                m_boolConnected = true;
                if (onIncomingConnect != null)
		        {
		            onIncomingConnect.BeginInvoke(this, new ActiveCNXIncomingConnectEventArgs(m_SecureSocket.RemoteAddress,
		                (int)m_lIPID), null, null);
		        }
		    }
		    else
		    {
				this.SendErrorEvent(new ActiveCNXErrorEventArgs (0, "Received Connection Packet but ActiveCNX is already connected.")); 
		    }
            return iDataSize;
		}

		/// <summary>
		/// Client side: the reply to our connect packet. It stops the 60-second connect-wait timer.
		/// If not yet connected, it reads the handle from bytes 3–4, the mode from byte 5 and, when
		/// present, the capabilities from byte 6. The mode decides the outcome in this order:
		/// temporary activation only traces; an error code closes the connection; the
		/// authentication bit sends credentials and waits for ProcessAuthenticationResponsePacket;
		/// anything else completes the session.
		/// </summary>
		private int ProcessConnectionResponsePacket ()
		{
			if (m_timerCIPConnectWait != null)
			{
				// Disarms the timer before dropping the reference. This runs under m_lockObject,
				// so a CIPConnectTimerExpired call that is waiting for the lock then finds null
				// and returns.
				m_timerCIPConnectWait.Change(-1, -1);
				m_timerCIPConnectWait = null;
			}
			
			int iDataSize = 0;
			int iMaxBufferSize = 256;
			SendTraceEvent(string.Format("{0} - Processing Connection Response Packet", new StackFrame().GetMethod()));

			iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
			if (!m_boolConnected)
			{
				byte bConnectionResponseMode = m_DataBuffer [5];
				// Byte 6 exists only in packets of at least 7 bytes; shorter responses keep the
				// defaults of 256 and no heartbeat.
				if (iDataSize > 6)
				{
					m_boolSupportsHeartBeat = ((m_DataBuffer[6] & CONNECTRESPONSE_FLAG_SUPPORT_HEARTBEAT) == CONNECTRESPONSE_FLAG_SUPPORT_HEARTBEAT);

					SendTraceEvent(string.Format("Device {0} heartbeats", (m_boolSupportsHeartBeat ? "supports" : "does not support")));

					// On the client side, heartbeat support is the only thing that creates the
					// tick timer. Without it, neither heartbeats nor repeating digitals are sent.
					// An existing timer is unhooked and replaced.
					if (m_boolSupportsHeartBeat)
					{
						lock (_timerSync)
						{
							if (m_Timer != null)
							{
								m_Timer.Elapsed -= Timer_Tick;
								m_Timer.Stop ();
							}
							
							m_Timer = new System.Timers.Timer (HeartbeatInterval);
							m_Timer.Start ();
							m_Timer.Elapsed += Timer_Tick;
						}
					}

					m_boolSupportsUnicode = ((m_DataBuffer[6] & CONNECTRESPONSE_FLAG_SUPPORT_UNICODE) == CONNECTRESPONSE_FLAG_SUPPORT_UNICODE);
					if ((m_DataBuffer[6] & CONNECTRESPONSE_FLAG_SERIALSIZE_4096) == CONNECTRESPONSE_FLAG_SERIALSIZE_4096)
					{
						iMaxBufferSize = 4096;
					}
					else if ((m_DataBuffer[6] & CONNECTRESPONSE_FLAG_SERIALSIZE_2048) == CONNECTRESPONSE_FLAG_SERIALSIZE_2048)
					{
						iMaxBufferSize = 2048;
					}
					else if ((m_DataBuffer[6] & CONNECTRESPONSE_FLAG_SERIALSIZE_1024) == CONNECTRESPONSE_FLAG_SERIALSIZE_1024)
					{
						iMaxBufferSize = 1024;
					}
					// Example: a capability byte of 0x19 is 0x10 + 0x08 + 0x01. It gives heartbeat
					// and a size of 1024, so m_iMaxLength becomes 1024 and extended serial is used
					// because 1024 > 256. The 0x08 bit is not read separately here.
					m_iMaxLength = iMaxBufferSize;
					m_boolSupportsExtendedLength = (iMaxBufferSize > 256);

				}
				m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
				SendTraceEvent(string.Format("Connection Response Packet handle: {0}", m_lHandle));
				// Temporary activation leaves the session unconnected, and nothing further is
				// sent.
				if ((bConnectionResponseMode & CRMODE_TEMPORARY_ACTIVATION) != 0)
				{
					SendTraceEvent("Device indicates Temporary Activation. Fusion will not connect.");
				}
				else
				{
					string strError = String.Empty;
					int iError = 0;
					// Only three error codes set a message. The other codes listed, and any code
					// not listed, leave it empty and fall through to the authentication or success
					// branch.
					switch ((byte)(bConnectionResponseMode & CRMODE_OLDMODE_MASK))
					{
						case (byte)ConnectionResponseErrorCodes.CNX_INVALID_REQUEST:
							iError = CNX_NOTINTABLE;
							strError = "CNX Not in Table";
							break;
						case (byte)ConnectionResponseErrorCodes.CNX_PORT_IN_USE:
							iError = CNX_NOTCIPNODE;
							strError = "CNX Not CIP Node";
							break;
						case (byte)ConnectionResponseErrorCodes.CNX_NO_LICENSE:
							iError = CNX_NOLICENSE;
							strError = "CNX No License";
							break;
						case (byte)ConnectionResponseErrorCodes.CNX_NO_SUPPORTED_MODE:
						case (byte)ConnectionResponseErrorCodes.CNX_LOW_VERSION:
						case (byte)ConnectionResponseErrorCodes.CNX_TCB_EXHAUSTED:
							break;
					}
					if (!string.IsNullOrEmpty(strError))
					{
						this.killConnection();

						SendErrorEvent(new ActiveCNXErrorEventArgs(iError, strError));
					}
					else if ((bConnectionResponseMode & CRMODE_AUTHENTICATION_REQUIRED) != 0)
					{
						SendTraceEvent("Device requires authentication. Fusion will not connect until it receives an authentication response packet.");
						// The credentials were stored by Connect. m_boolConnected stays false
						// until the authentication response arrives.
						SendAuthentication ();
					}
					else
					{
						m_boolConnected = true;
						SendConnectEvent(new ActiveCNXConnectionEventArgs (true, 0, ""));
					}
				}
			}
			else
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "Received Connection Response Packet but ActiveCNX is already connected."));
			}
			return iDataSize;
		}

		/// <summary>
		/// The peer ends the session. A disconnect response goes out first, and it sets
		/// CanCloseSocket, so the socket closes once that send completes. A body of exactly two
		/// bytes (the handle only) is a normal disconnect and consumes 5 bytes. Otherwise byte 5
		/// holds a reason code, given text for codes 0–4 and left blank for others, and 6 bytes are
		/// consumed. Any pending connect-wait timer is disposed.
		/// </summary>
		private int ProcessDisconnectPacket ()
		{
		    int iDataSize = 0;

		    SendTraceEvent(string.Format("{0} - Processing Disconnect Packet", new StackFrame().GetMethod()));
			//Send the disconnect response back
			CreateDisconnectResponsePacket();
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Disconnect Packet handle: {0}", m_lHandle));
			//Parse the packet
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;
			if (m_DataBuffer [2] == 2)
			{
				iDataSize = 5;
				SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, 0, "Normal Disconnect"));
			}
			else
			{
				iDataSize = 6;
				string strReason = "";
				byte bDisconnectCode = 0;

				switch (bDisconnectCode = m_DataBuffer [5])
				{
					case 0:	strReason = "Normal termination of connection";
						break;
					case 1:	strReason = "Control System program termination";
						break;
					case 2: strReason = "Control System Reboot";
						break;
					case 3:	strReason = "Activation Expired";
						break;
					case 4:	strReason = "DHCP New Lease";
						break;
				}
				SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, bDisconnectCode, strReason));
			}
			if (m_timerCIPConnectWait != null)
			{
				m_timerCIPConnectWait.Dispose();
				m_timerCIPConnectWait = null;
			}
			return iDataSize;
		}

		/// <summary>
		/// Reply to our Disconnect. The reason code comes from byte 6, with text for codes 0–5 and
		/// a blank reason otherwise. The disconnect event is raised before the socket is closed.
		/// </summary>
		private int ProcessDisconnectResponsePacket ()
		{
		    int iDataSize = 0;
		    SendTraceEvent(string.Format("{0} - Processing Disconnect Response Packet", new StackFrame().GetMethod()));
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Disconnect Response Packet handle: {0}", m_lHandle));
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;
			string strReason = "";
			byte bDisconnectCode = 0;

			switch (bDisconnectCode = m_DataBuffer [6])
			{
				case 0:	strReason = "Client Disconnected successfully";
					break;
				case 1: strReason = "Server Closed";
					break;
				case 2: strReason = "CIP Node not responding";
					break;	
				case 3: strReason = "Invalid Handler";
					break;
				case 4: strReason = "Timed Out";
					break;
				case 5: strReason = "Timing error, data transmitted too fast for receiver";
					break;
			}

			SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, bDisconnectCode, strReason));
			killConnection();

			return iDataSize;
		}

		/// <summary>
		/// Parses a data packet. Byte 5 is the data length, and zero means nothing to do.
		/// GetSignalDataSlot skips any slot prefixes, and the byte after them selects the signal
		/// handler, which reads its fields relative to the same offset. Every data packet clears
		/// the heartbeat timeout counter, but not the elapsed heartbeat count.
		/// </summary>
		private int ProcessDataPacket ()
		{
			StringBuilder strbSlot = new StringBuilder ();
		    m_iHeartbeatTimeoutsCounter = 0;
            SendTraceEvent(string.Format("{0} - Processing Data Packet", new StackFrame().GetMethod()));

			int iDataSize = 0;
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Data Packet handle: {0}", m_lHandle));
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;
			if (m_DataBuffer [5] > 0)
			{
				int iOffset = GetSignalDataSlot (ref strbSlot);

				switch (m_DataBuffer [6 + iOffset])
				{
					case (byte)CIPSignalType.SIGNAL_DIGITAL_REQ:
						NumberOfDigitalSignalsReceived++;
						// The length byte just before the signal code: byte 5 when there is no
						// slot, or else the length byte of the innermost slot prefix.
						// ProcessDigitalSignal accepts only 3.
						int iDigitalPacketLength = m_DataBuffer [5 + iOffset];
						ProcessDigitalSignal (strbSlot.ToString (), iOffset, iDigitalPacketLength);
						break;
					case 0x01:	// Analog signal
					case (byte)CIPSignalType.SIGNAL_16ANALOG_REQ:
						NumberOfAnalogSignalsReceived++;
						ProcessAnalogSignal (strbSlot.ToString (), iOffset);
						break;
					case (byte)CIPSignalType.SIGNAL_MULTICHANNELSERIAL_REQ:
						NumberOfSerialSignalsReceived++;
						ProcessMultiChannelSerialSignal (strbSlot.ToString (), iOffset);
						break;
					case (byte)CIPSignalType.SIGNAL_SERIAL_REQ:
						NumberOfSerialSignalsReceived++;
						ProcessSerialSignal (strbSlot.ToString (), iOffset);
						break;
					case 0x02:	// Indirect text
						NumberOfSerialSignalsReceived++;
						ProcessIndirectText (strbSlot.ToString (), iOffset);
						break;
					// The peer asks for states; the reply is sent at once with
					// CreateEndOfUpdateRequestPacket.
					case (byte)CIPSignalType.SIGNAL_UPDATEREQUEST:
						CreateEndOfUpdateRequestPacket ();
						break;
					default:
						break;
				}
			}
			return iDataSize;
		}


		/// <summary>
		/// Walks three-byte slot prefixes (code, slot number, length) starting at byte 6 and
		/// returns their total size. Slot numbers are joined with dots from outermost to innermost:
		/// a prefix for slot 2 followed by one for slot 5 gives 2.5 and an offset of 6. Without a
		/// prefix the slot is 0 and the offset 0.
		/// </summary>
		private int GetSignalDataSlot (ref StringBuilder strbSlot)
		{
			int iOffset = 0;
			int iSlot = 0;
			while (m_DataBuffer [6 + iOffset] == (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX ||
			       m_DataBuffer [6 + iOffset] == (byte)CIPSignalType.SIGNALDATA_SLOT_EXTENDED)
				
			{
				iSlot = m_DataBuffer [7 + iOffset];
				strbSlot.AppendFormat ("{0}{1}", (strbSlot.Length > 0 ? "." : ""), iSlot);
				iOffset += 3;
			}
			if (strbSlot.Length <= 0)
			{
				strbSlot.Append (iSlot.ToString ());
			}
			return iOffset;
		}


		/// <summary>
		/// Decodes a 3-byte digital: the join's low byte, then its high byte, in which the 0x80 bit
		/// means released. Bytes 0x04 0x80 give join 5, off; bytes 0x00 0x01 give join 257, on. Any
		/// other length is ignored.
		/// </summary>
		private void ProcessDigitalSignal (string strSlot, int iOffset, int iDigitalPacketLength)
		{
			SendTraceEvent(string.Format("{0} - Processing Digital Signal", new StackFrame().GetMethod()));
			if(iDigitalPacketLength != 3)	return;
			int iJoin = 0;
			// Convert two bytes to an integer
			iJoin = m_DataBuffer [8 + iOffset] * 256 + m_DataBuffer [7 + iOffset];

			// reuse the high order bit to the state of the join
			iJoin &= 0x7fff;

			// The join range is 1 based as opposed to 0 based
			iJoin ++;

			bool boolOn = ((m_DataBuffer [8 + iOffset] & 0x80) == 0x80) ? false : true;
			SendDigitalEvent(new ActiveCNXEventArgs (strSlot, iJoin, boolOn));
		}

		/// <summary>
		/// Decodes three analog layouts chosen by the length byte, all big-endian. Length 3 has a
		/// one-byte join and a one-byte value, 4 a one-byte join and a two-byte value, and 5 a
		/// two-byte join and a two-byte value. Length 5 with bytes 00 0A 01 2C gives join 11, value
		/// 300. Any other length leaves both at zero and is reported as join 1, value 0.
		/// </summary>
		private void ProcessAnalogSignal (string strSlot, int iOffset)
		{
			SendTraceEvent(string.Format("{0} - Processing Analog Signal", new StackFrame().GetMethod()));
			int iJoin = 0;
			int iValue = 0;

			switch (m_DataBuffer [5 + iOffset])
			{
				case 3:  // one byte values
					iJoin = m_DataBuffer [7 + iOffset];
					iValue = m_DataBuffer [8 + iOffset];
					break;
				case 4:  // two byte values
					iJoin = m_DataBuffer [7 + iOffset];
					iValue = m_DataBuffer [8 + iOffset] * 256 + m_DataBuffer [9 + iOffset];
					break;
				case 5:  // three byte values
					iJoin = m_DataBuffer [7 + iOffset] * 256 + m_DataBuffer [8 + iOffset];
					iValue = m_DataBuffer [9 + iOffset] * 256 + m_DataBuffer [10 + iOffset];
					break;
			}

			// the join matches control system expectations, but is 1 based. I chose to add
			// one to match control system expectations for the developer.
			iJoin++;



			SendAnalogEvent(new ActiveCNXEventArgs (strSlot, iJoin, iValue));
		}

		/// <summary>
		/// Multichannel serial: a two-byte join at 7–8, flags at 9 (0x04 means UTF-16 text) and
		/// text from byte 10. The text length is the length byte minus 4, for the code, the two
		/// join bytes and the flags. Without the unicode bit, each byte becomes the char with the
		/// same code.
		/// </summary>
		private void ProcessMultiChannelSerialSignal (string strSlot, int iOffset)
		{
			SendTraceEvent(string.Format("{0} - Processing Multichannel Serial Signal", new StackFrame().GetMethod()));
			int iJoin = 0;
			StringBuilder strbSerial = new StringBuilder ();
			bool boolIsUnicode = ((m_DataBuffer [9 + iOffset] & 0x04) == 0x04);

			// the accessory byte contains the send level.

			// byte 7 is the length of the serial string
			// bytes 8-9 are the 0 based channel number of the serial signal
			iJoin = m_DataBuffer [7 + iOffset] * 256 + m_DataBuffer [8 + iOffset];

			// the join matches control system expectations, but is 1 based. I chose to add
			// one to match control system expectations for the developer.
			iJoin++;

			int iLength = m_DataBuffer [5 + iOffset] - 4;
			int iOffset2 = 10 + iOffset;
			if(boolIsUnicode)
			{
				byte[] b = new byte[iLength];
				for (int i = 0; i < iLength; i++)
				{
					b[i] = m_DataBuffer [iOffset2++];
				}
				strbSerial.Append(UnicodeEncoding.GetString(b));
			}
			else
			{
				for (int i = 0; i < iLength; i++)
				{
					strbSerial.Append (Convert.ToChar (m_DataBuffer [iOffset2++]));
				}
			}

			SendSerialEvent(new ActiveCNXEventArgs(strSlot, iJoin, strbSerial.ToString(), (boolIsUnicode ? "Unicode" : "Ascii")));
		}

		/// <summary>
		/// Legacy serial: a one-byte join at byte 7 and text from byte 8, whose length is the
		/// length byte minus 2 for the code and the join. This form cannot express joins above 256.
		/// </summary>
		private void ProcessSerialSignal (string strSlot, int iOffset)
		{
			SendTraceEvent(string.Format("{0} - Processing Serial Signal", new StackFrame().GetMethod()));

			StringBuilder strbSerial = new StringBuilder ();

			// ignore the first byte for now as this is the length of the serial string
			// byte 7 is the 0 based join number of the serial signal
			int iJoin = m_DataBuffer [7 + iOffset];

			// the join matches control system expectations, but is 1 based. I chose to add
			// one to match control system expectations for the developer.
			iJoin++;

			int iLength = m_DataBuffer [5 + iOffset] - 2;
			int iOffset2 = 8 + iOffset;
			for (int i = 0; i < iLength; i++)
			{
				strbSerial.Append (Convert.ToChar (m_DataBuffer [iOffset2++]));
			}
			SendSerialEvent(new ActiveCNXEventArgs(strSlot, iJoin, strbSerial.ToString(), "Ascii"));
		}

		/// <summary>
		/// Indirect text carries join and text pairs. For subtype INDIRECTTEXTDATA2, the body from
		/// byte 8 is read as decimal join digits, one separator byte, text up to a carriage return,
		/// then two skipped bytes, repeated up to the body length. A body of 7, a separator, Hi, CR
		/// and LF gives join 7 with text Hi. Unlike the other handlers, the join is passed on as
		/// written, without adding one.
		/// </summary>
		private void ProcessIndirectText (string strSlot, int iOffset)
		{
			SendTraceEvent(string.Format("{0} - Processing Indirect Text", new StackFrame().GetMethod()));
			if (m_DataBuffer [7 + iOffset] == (byte)CIPSignalType.SIGNALDATA_INDIRECTTEXTDATA2)
			{
				StringBuilder strbSerial = new StringBuilder ();
				byte bIndex = (byte)(8 + iOffset);
				byte bLength = (byte)(bIndex + (m_DataBuffer[5 + iOffset] - 2));
				while (bIndex < bLength)
				{
					int iJoin = 0;
					while (m_DataBuffer [bIndex] >= 0x30 && m_DataBuffer [bIndex] <= 0x39)
					{
						iJoin = iJoin * 10 + (m_DataBuffer [bIndex++] - 0x30);
					}
					bIndex++;

					while (bIndex < bLength && m_DataBuffer [bIndex] != (byte)AsciiCharacters.ASCII_CR)
					{
						strbSerial.Append (Convert.ToChar (m_DataBuffer [bIndex++]));
					}

					SendSerialEvent(new ActiveCNXEventArgs(strSlot, iJoin, strbSerial.ToString(), "Ascii"));
					strbSerial.Clear();
					bIndex += 2;
				}
			}
		}

		/// <summary>
		/// Flow-control notice from the peer. Byte 6 gives the buffer state, reported through
		/// onError with codes from CNX_BUFFER_NORMAL to CNX_BUFFER_LOST_DATA; an unknown state
		/// reports code 0 with empty text. Nothing here pauses or resumes sending.
		/// </summary>
		private int ProcessBufferThresholdPacket ()
		{
		    int iDataSize = 0;
			SendTraceEvent(string.Format("{0} - Processing Buffer Threshold Packet", new StackFrame().GetMethod()));

			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Buffer Threshold packet handle: {0}", m_lHandle));
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;
			string strError = "";
			int iError = 0;

			switch (m_DataBuffer [6])
			{
				case 0:
					iError = CNX_BUFFER_NORMAL;
					strError = "Buffer is normal";
					break;
				case 1:
					iError = CNX_BUFFER_REACHINGMAX;
					strError = "Buffer size is reaching maximum limit. Stop sending data";
					break;
				case 2:
					iError = CNX_BUFFERSAFE;
					strError = "Buffer size returned to safe zone. Client can continue to send data";
					break;
				case 3:
					iError = CNX_BUFFER_LOST_DATA;
					strError = "Buffer had been exceeded. Packet was lost";
					break;
			}
			SendErrorEvent(new ActiveCNXErrorEventArgs(iError, strError));
			return iDataSize;
		}

		/// <summary>
		/// Reports the peer's buffer fill from byte 5 as decimal text with code
		/// CNX_GATEWAY_PERCENT; a byte of 75 arrives as the text 75.
		/// </summary>
		private int ProcessBufferSizeRequestPacket ()
		{
            SendTraceEvent(string.Format("{0} - Processing Buffer Size Request Packet", new StackFrame().GetMethod()));

			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Buffer Size Request packet handle: {0}", m_lHandle));
			int iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;

			int percent = m_DataBuffer [5];
			string strError = String.Format("{0}",percent);
			SendErrorEvent(new ActiveCNXErrorEventArgs(CNX_GATEWAY_PERCENT, strError));
			return iDataSize;
		}

		/// <summary>
		/// A zero in byte 5 means the credentials were refused: the socket is closed and
		/// CNX_AUTHENTICATION_FAILED is reported. Any other value completes the session and raises
		/// onConnect.
		/// </summary>
		private int ProcessAuthenticationResponsePacket ()
		{
		    int iDataSize = 0;
		    SendTraceEvent(string.Format("{0} - Processing Authentication Response Packet", new StackFrame().GetMethod()));
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Authentication Response Packet handle: {0}", m_lHandle));
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;


			if (m_DataBuffer[5] == 0x00)
			{
				killConnection();

				SendErrorEvent(new ActiveCNXErrorEventArgs(CNX_AUTHENTICATION_FAILED, "Authentication Failed"));
				return iDataSize;
			}
			else
			{
				m_boolConnected = true;
				SendConnectEvent(new ActiveCNXConnectionEventArgs (true, 0, ""));
				return iDataSize;
			}
		}

		/// <summary>
		/// A heartbeat request from the peer shows the link is alive. All timeout state is cleared,
		/// and a heartbeat response with the current handle is sent straight back.
		/// </summary>
		private int ProcessHeartbeatRequestPacket ()
		{
			SendTraceEvent(string.Format("{0} - Processing Heartbeat Request Packet", new StackFrame().GetMethod()));
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Heartbeat Request Packet handle: {0}", m_lHandle));
			int iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;

			m_boolHeartBeatErrorOccurred = false;
            m_iHeartbeatTimeoutsCounter = 0;
			m_iHeartBeatCount = 0;
			SendHeartBeatResponse ();
			return iDataSize;
		}

		/// <summary>
		/// Reply to our heartbeat request. It clears the elapsed count, the timeout counter and the
		/// timeout flag, so Timer_Tick starts measuring again from zero.
		/// </summary>
		private int ProcessHeartbeatResponsePacket ()
		{
			SendTraceEvent(string.Format("{0} - Processing Heartbeat Response Packet", new StackFrame().GetMethod()));
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Heartbeat Response Packet handle: {0}", m_lHandle));
			int iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;

			m_boolHeartBeatErrorOccurred = false;
            m_iHeartbeatTimeoutsCounter = 0;
			m_iHeartBeatCount = 0;
			return iDataSize;
		}

		/// <summary>
		/// Byte 3 is the program status. A firmware download closes the connection. A program start
		/// sends the connect packet at once, which also cancels the 10-second fallback timer.
		/// Instances built with the accepted-socket heartbeat constructor skip all of this and only
		/// consume the packet.
		/// </summary>
		private int ProcessProgramReadyPacket ()
		{
		    SendTraceEvent(string.Format("{0} - Processing Program Ready Packet", new StackFrame().GetMethod()));

            int iDataSize = 0;
            iDataSize = (m_DataBuffer[1] * 256) + m_DataBuffer[2] + 3;
            if (!m_bRespondToProgramReady)
		    {
                return iDataSize;
		    }

			switch (m_DataBuffer [3])
			{
				case (byte)ProgReadyStatus.CIP_FIRMWARE_DOWNLOAD:
					this.killConnection();
					SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "Loading Firmware"));
					break;
				case (byte)ProgReadyStatus.CIP_PROGRAM_START:
					try
					{
						if (m_SecureSocket != null)
						{
							if (m_SecureSocket.Connected)
							{
								this.CreateConnectPacket (null);
							}
						}
					}
					catch (Exception ex)
					{
						if (m_SecureSocket != null && !m_SecureSocket.Connected && m_boolConnected)
						{
							killConnection ();
							SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, ex.Message));
						}
						else
						{
							killConnection ();
							SendErrorEvent(new ActiveCNXErrorEventArgs(-1, (ex.Message + "\r\n")));
						}
					}
					break;
				default:
					break;
			}
			return iDataSize;
		}

		/// <summary>
		/// Extended-length serial. Bytes 5–6 hold a 16-bit data length, and four-byte slot prefixes
		/// start at byte 7. Signal 0x34 carries a two-byte join at 8–9, flags at 10 and text from
		/// byte 11; the text length is the 16-bit length just before the code, minus 4. Other
		/// signal codes are consumed without action.
		/// </summary>
		private int ProcessExtendedLengthCresnetPacket ()
		{
		    int iDataSize = 0;
            SendTraceEvent(string.Format("{0} - Processing Extended Length Cresnet Packet", new StackFrame().GetMethod()));

			StringBuilder strbSlot = new StringBuilder ();
			m_lHandle = m_DataBuffer [3] * 256 + m_DataBuffer [4];
			SendTraceEvent(string.Format("Extended Length Cresnet Packet handle: {0}", m_lHandle));
			iDataSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3;

			if ((m_DataBuffer [5] * 256) + m_DataBuffer [6] > 0)
			{
				int iOffset = GetExtendedSignalDataSlot (ref strbSlot);
				if (m_DataBuffer [7 + iOffset] == 0x34)	// Extended multichannel serial signal
				{
					int iJoin = 0;
					StringBuilder strbSerial = new StringBuilder ();
					bool bIsUnicode = ((m_DataBuffer [10 + iOffset] & 0x04) == 0x04);
					// the accessory byte contains the send level.

					// byte 8 is the length of the serial string
					// bytes 9-10 are the 0 based channel number of the serial signal
					iJoin = m_DataBuffer [8 + iOffset] * 256 + m_DataBuffer [9 + iOffset];

					// the join matches control system expectations, but is 1 based. I chose to add
					// one to match control system expectations for the developer.
					iJoin++;

					int iLength = m_DataBuffer [5 + iOffset] * 256 + m_DataBuffer [6 + iOffset] - 4;
					int iOffset2 = 11 + iOffset;
					if(bIsUnicode)
					{
						byte[] b = new byte[iLength];
						int i = 0;
						while (i < iLength)
						{
							b[i] = m_DataBuffer [iOffset2++];
							i++;
						}
						strbSerial.Append (UnicodeEncoding.GetString(b));
					}
					else
					{
						int i = 0;
						while (i < iLength)
						{
							strbSerial.Append (Convert.ToChar (m_DataBuffer [iOffset2++]));
							i++;
						}
					}
					SendSerialEvent(new ActiveCNXEventArgs(strbSlot.ToString(), iJoin, strbSerial.ToString(), (bIsUnicode ? "Unicode" : "Ascii")));
				}
			}
			return iDataSize;
		}


		/// <summary>
		/// Like GetSignalDataSlot, but for four-byte prefixes (code, slot, two-byte length)
		/// starting at byte 7, and only the extended slot code is recognized.
		/// </summary>
		private int GetExtendedSignalDataSlot (ref StringBuilder strbSlot)
		{
			int iOffset = 0;
			int iSlot = 0;

			while (m_DataBuffer [7 + iOffset] == (byte)CIPSignalType.SIGNALDATA_SLOT_EXTENDED)
			{
				iSlot = m_DataBuffer [8 + iOffset];
				strbSlot.AppendFormat ("{0}{1}", (strbSlot.Length > 0 ? "." : ""), iSlot);
				iOffset += 4;
			}
			if (strbSlot.Length <= 0)
			{
				strbSlot.Append (iSlot.ToString ());
			}
			return iOffset;
		}

		/// <summary>
		/// Called from ActiveCNXSocket during the client TLS handshake. The chain status flags are
		/// joined with commas (for example UntrustedRoot, PartialChain) and passed, with the
		/// certificate's text, to onCertVerification if it has a subscriber.
		/// </summary>
		private void OnVerify (X509Certificate remote, X509Chain chain)
		{
			if (onCertVerification != null)
			{
				var chainStatus = new StringBuilder();
				foreach (X509ChainStatus eachStatus in chain.ChainStatus)
				{
					chainStatus.AppendFormat ("{0}{1}", (chainStatus.Length > 0 ? ", " : ""), eachStatus.Status.ToString ());
				}

				this.onCertVerification(this, new ActiveCNXCertificateEventArgs(remote.ToString(true),
														  chainStatus.ToString()));
			}

			m_boolVerified = true;
		}

		/// <summary>
		/// Debug.WriteLine output appears only in builds that define DEBUG. The IP ID is printed in
		/// hexadecimal with at least two digits, so 3 prints as 03 and 0x1A as 1A.
		/// </summary>
		internal static void WriteTrace(string strTraceText, IPAddress IPAddress, long IPID)
		{
            Debug.WriteLine(strTraceText + " IP Address: " + IPAddress + " IPID: " + String.Format("{0:X2}", IPID));
		}
		#endregion

		/// <summary>
		/// Connects to the specified device using the CIP control protocol.
		/// </summary>
		public void Connect ()
		{
		    // Reconnects with the address, IP ID, credentials, port and TLS choice kept from the
		    // last Connect or socket constructor; heartbeat settings return to 1000 and 3000 ms.
		    // m_IPAddress must already be set.
		    Connect(m_IPAddress.ToString(), m_lIPID, m_strUserName, m_strPassword, m_iPort, m_boolSSL, 1000, 3000);
		}

		/// <summary>
		/// Connects to the specified device using the CIP control protocol.
		/// </summary>
		public void Connect (string strConnectTo, long lIPID)
		{
			// Plain TCP on 41794, with no credentials and the default heartbeat settings.
			this.Connect (strConnectTo, lIPID, "", "", 41794, false, 1000, 3000);
		}


		/// <summary>
		/// Connects to the specified device using the CIP control protocol.
		/// </summary>
		public void Connect (string strConnectTo, long lIPID, bool boolSSL)
		{
			// TLS goes to port 41796 and plain TCP to 41794.
			if (boolSSL)
			{
				this.Connect (strConnectTo, lIPID, "", "", 41796, true, 1000, 3000);
			}
			else
			{
				this.Connect (strConnectTo, lIPID, "", "", 41794, false, 1000, 3000);
			}
		}

		/// <summary>
		/// Sets the permitted heartbeat timeout count and the shared static TLS 1.2 flag before the
		/// main Connect runs; the client TLS handshake reads that flag later.
		/// </summary>
		public void Connect(string strConnectTo, long lIPID, string strUserName, string strPassword, int iPort, bool boolSSL, int iHeartBeatInterval, int iHeartBeatTimeOut, int iMaxNumberHeartbeatTimeoutsPermitted, bool bRequireTLS1_2)
		{
		    m_iMaxHeartbeatTimeoutsPermitted = iMaxNumberHeartbeatTimeoutsPermitted;
		    m_RequireTLS1_2 = bRequireTLS1_2;
		    if (SeaLion)
		    {
		        SendTraceEvent("IT'S SEA LION!!");
		    }
		    CanCloseSocket = false;
            this.Connect(strConnectTo, lIPID, strUserName, strPassword, iPort, boolSSL, iHeartBeatInterval, iHeartBeatTimeOut);
		}

		/// <summary>
		/// Connects to the specified device using the CIP control protocol.
		/// Most general connect that all the user connects are using.
		/// Passing in an iHeartBeatInterval value of less than or equal to zero 
		/// will stop sending heartbeats.
		/// iHeartBeatInterval is only valid when iHeartBeatTimeOut is nonzero, 
		/// otherwise no heartbeats are sent.
		/// </summary>
		public void Connect (string strConnectTo, long lIPID, string strUserName, string strPassword, int iPort, bool boolSSL, int iHeartBeatInterval, int iHeartBeatTimeOut)
		{
            lock (m_lockObject)
            {
                try
                {
                    // Does nothing while the current socket is connected, so calling Connect on a
                    // live connection neither reconnects nor reports anything.
                    if (m_SecureSocket == null || !m_SecureSocket.Connected)
                    {
                        // Resets all negotiated and heartbeat state so nothing from an earlier
                        // session carries over; the peer's connection response sets these values
                        // again.
                        m_iHeartBeatCount = 0;
                        m_iHeartbeatTimeoutsCounter = 0;

                        m_iHeartBeatInterval = iHeartBeatInterval;
                        m_iHeartBeatTimeOutValue = iHeartBeatTimeOut;
                        m_boolConnected = false;
                        m_boolSupportsHeartBeat = false;
                        m_boolReceiveInitiated = false;
                        m_boolHeartBeatErrorOccurred = false;
                        m_boolSupportsExtendedLength = false;
                        m_boolSupportsUnicode = false;
                        m_bRespondToProgramReady = true;
                        CanCloseSocket = false;

                        m_iMaxLength = 256;
                        m_strUserName = strUserName;
                        m_strPassword = strPassword;

                        m_strConnectTo = strConnectTo;
                        // Uses the first address DNS returns, and an IP literal resolves to
                        // itself. A failed lookup is caught by the outer handler and reported
                        // through onError.
                        m_IPAddress = Dns.GetHostAddresses(strConnectTo)[0];
                        m_lIPID = lIPID;
                        m_iPort = iPort;
                        m_boolSSL = boolSSL;
                        try
                        {
                            // Each attempt starts with an empty reassembly buffer and a new
                            // socket; OnSocketConnect continues when the TCP connect finishes.
                            m_iCount = 0;
                            m_SecureSocket = new ActiveCNXSocket(AddressFamily.InterNetwork, SocketType.Stream,
                                ProtocolType.Tcp, OnVerify, boolSSL, m_lIPID);
                            m_SecureSocket.BeginConnect(new IPEndPoint(m_IPAddress, m_iPort), OnSocketConnect, null);
                        }
                        catch (Exception ex)
                        {
                            if (!m_SecureSocket.Connected && m_boolConnected)
                            {
                                killConnection();

                                SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, ex.Message));
                            }
                            else
                            {
                                SendErrorEvent(new ActiveCNXErrorEventArgs(-1, ex.Message));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (m_SecureSocket != null && !m_SecureSocket.Connected && m_boolConnected)
                    {
                        killConnection();

                        SendDisconnectEvent(new ActiveCNXConnectionEventArgs(false, -1, ex.Message));
                    }
                    else
                    {
                        SendErrorEvent(new ActiveCNXErrorEventArgs(-1, ex.Message));
                    }
                }
            }
		}

		/// <summary>
		/// Connects to the device using the stored values
		/// </summary>
		public void Connect (string UserName, string Password)
		{
			// Stores new credentials and sends the connect packet at once, instead of waiting for
			// a ProgramReady packet; the credentials are used if the connection response asks for
			// authentication.
			m_strUserName = UserName;
			m_strPassword = Password;
			CreateConnectPacket(false);
		}

		/// <summary>
		///  Initiate the asynchronous receive call.
		/// </summary>
		public void InitiateReceive ()
		{
			// Starts the receive loop if none is pending, for example on an accepted socket.
			// m_SecureSocket must not be null.
			StateObject state = new StateObject ();
			if (! m_boolReceiveInitiated)
			{
				m_SecureSocket.BeginReceive (state.buffer, 0, BUFFER_SIZE - m_iCount,
				                            SocketFlags.None, new AsyncCallback (OnDataReceive),
				                            state);
				m_boolReceiveInitiated = true;
			}
		}

		/// <summary>
		/// Disconnects from the control protocol and closes the control socket connection.
		/// </summary>
		public void Disconnect(byte ReasonCode)
		{
			// Sends a disconnect packet with the current handle and marks the session down at
			// once. The socket stays open until the peer's disconnect response arrives and
			// ProcessDisconnectResponsePacket closes it. Peers with heartbeat support get a
			// six-byte packet ending in the reason code; others get a five-byte packet without it.
			// Nothing is sent when there is no connected socket.
			if(m_SecureSocket != null)
			{
				if(m_SecureSocket.Connected)
				{
					if (m_boolSupportsHeartBeat)
					{
						byte[] bDisconnect = new byte [6];

						bDisconnect [0] = (byte)CIPPacketType.CIP_Disconnect;	// Disconnect Packet
						bDisconnect [1] = 0x00;	// High order length bit
						bDisconnect [2] = 0x03;	// Low order length bit - not including the first 3 bytes
						bDisconnect [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
						bDisconnect [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit
						bDisconnect [5] = ReasonCode;	// Reason Code
						m_SecureSocket.BeginSend (bDisconnect, 0, bDisconnect.Length,
																		  SocketFlags.None, new AsyncCallback(OnDataSent), null);
					}
					else
					{
						byte[] bDisconnect = new byte [5];

						bDisconnect [0] = (byte)CIPPacketType.CIP_Disconnect;	// Disconnect Packet
						bDisconnect [1] = 0x00;	// High order length bit
						bDisconnect [2] = 0x02;	// Low order length bit - not including the first 3 bytes
						bDisconnect [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
						bDisconnect [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit
						m_SecureSocket.BeginSend (bDisconnect, 0, bDisconnect.Length,
																		  SocketFlags.None, new AsyncCallback(OnDataSent), null);
					}
					m_boolConnected = false;
				}
			}
		}

		public void Disconnect ()
		{
			this.Disconnect((byte)CrestronReason.CRES_NORMAL_TERMINATION);
		}

		/// <summary>
		/// Initiate a request for the control system to update its analog and digital states
		/// </summary>
		public void UpdateRequest ()
		{
			// Sends an update request when the socket is connected; m_SecureSocket must not be
			// null.
			lock (m_lockObject)
			{
				if (! m_SecureSocket.Connected)
				{
					return;
				}
				else
				{
					CreateUpdateRequestPacket ();
				}
			}
		}

		/// <summary>
		/// Sends a digital join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendDigital (int iJoin, bool boolValue)
		{
			// No slot: the packet carries no slot prefix.
			return this._SendDigital (0, iJoin, boolValue);
		}

		/// <summary>
		/// Sends a digital join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendDigital (int iSlot, int iJoin, bool boolValue)
		{
			// A slot of 0 or below sends no slot prefix; a positive slot adds one three-byte
			// prefix.
			return this._SendDigital (iSlot, iJoin, boolValue);
		}

		/// <summary>
		/// Sends a digital join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendDigital (string strSlot, int iJoin, bool boolValue)
		{
			// The slot is a dotted path such as 2.5, outermost first; 0 means no slot prefix.
			return this._SendDigital (strSlot, iJoin, boolValue);
		}

		/// <summary>
		/// Sends a press now and adds the join to the list that Timer_Tick resends about once a
		/// second until StopRepeatingDigital. Returns true even when the press could not be sent.
		/// </summary>
		public bool StartRepeatingDigital (int iJoin)
		{
			return this._StartRepeatingDigital (0, iJoin);
		}

		public bool StartRepeatingDigital (int iSlot, int iJoin)
		{
			return this._StartRepeatingDigital (iSlot, iJoin);
		}

		/// <summary>
		/// Removes the matching slot and join from the repeat list and sends a release.
		/// </summary>
		public bool StopRepeatingDigital (int iJoin)
		{
			return this._StopRepeatingDigital (0, iJoin);
		}

		public bool StopRepeatingDigital (int iSlot, int iJoin)
		{
			return this._StopRepeatingDigital (iSlot, iJoin);
		}

		/// <summary>
		/// Send an analog join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendAnalog (int iJoin, int iValue)
		{
			return this._SendAnalog (0, iJoin, iValue);
		}

		/// <summary>
		/// Send an analog join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendAnalog (int iSlot, int iJoin, int iValue)
		{
			return this._SendAnalog (iSlot, iJoin, iValue);
		}

		/// <summary>
		/// Send an analog join update to control system .
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary>
		public bool SendAnalog (string strSlot, int iJoin, int iValue)
		{
			return this._SendAnalog (strSlot, iJoin, iValue);
		}

		/// <summary>
		/// Sends serial data to the control system.
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary> 
		public bool SendSerial (int iJoin, string strValue)
		{
			return (this._SendSerial (0, iJoin, strValue));
		}

		/// <summary>
		/// Sends serial data to the control system.
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary> 
		public bool SendSerial (int iSlot, int iJoin, string strValue)
		{
			return (this._SendSerial (iSlot, iJoin, strValue));
		}

		/// <summary>
		/// Sends serial data to the control system.
		/// iJoin Values shall start at 1 , and will go to maxjoin.
		/// </summary> 
		public bool SendSerial(string strSlot, int iJoin, string strValue)
		{
			return (this._SendSerial (strSlot, iJoin, strValue));
		}

		/// <summary>
		///  Sends Program Ready packet to the device.
		/// </summary>
		public void SendProgramReady ()
		{
			// Sends a four-byte ProgramReady packet with program-start status. Unlike the join
			// senders it does not check m_boolConnected, so it can go out before the session
			// exists.
			lock (m_lockObject)
			{
				byte[] bProgramReady = new byte [4];
				bProgramReady [0] = (byte)CIPPacketType.CIP_ProgramReady;
				bProgramReady [1] = 0x00;
				bProgramReady [2] = 0x01;
				bProgramReady [3] = (byte)ProgReadyStatus.CIP_PROGRAM_START;
				m_SecureSocket.BeginSend (bProgramReady, 0, bProgramReady.Length,
										 SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
		}

		/// <summary>
		/// Permanently deactivates the CIP node associated with this instance
		/// </summary>
		public void Deactivate ()
		{
			// Only closes the socket and stops the heartbeat timer; no packet is sent to the peer.
			killConnection ();
		}

        public bool RequireTLS1_2
        {
            get { return m_RequireTLS1_2; }
        }

		#region IActiveCNX - Public Properties #
		/// <summary>
		///  Indicates if a valid connection has been established.
		/// </summary>
		public bool isConnected
		{
			get
			{
				// Needs both the session flag and a connected socket; either one alone gives
				// false.
				if (m_boolConnected && (m_SecureSocket != null && m_SecureSocket.Connected))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		///  Gets IP Address of the CNX client socket.
		/// </summary>
		public string IPAddress
		{
			get
			{
				// m_IPAddress is null until Connect or the socket constructor sets it, so reading
				// this earlier throws.
				return (m_IPAddress.ToString());
			}
		}

		/// <summary>
		///  Gets IP Id of the CNX client socket.
		/// </summary>
		public long IPID
		{
			get
			{
				return (this.m_lIPID);
			}
		}

		/// <summary>
		///  Gets IP Port (i.e. defaults to 41794) of the CNX client socket.
		/// </summary>
		public long IPPort
		{
			get
			{
				return m_iPort;
			}
		}

		/// <summary>
		/// Gets whether or not the device supports unicode.
		/// </summary>
		public bool SupportsUnicode
		{
			get { return m_boolSupportsUnicode; }
		}

		/// <summary>
		/// Gets whether or not the device supports extended length
		/// </summary>
		public bool SupportsExtendedLength
		{
			get { return m_boolSupportsExtendedLength; }
		}

		/// <summary>
		/// Gets the maximum serial length for the remote device
		/// </summary>
		public int MaxLength
		{
			get { return m_iMaxLength; }
		}
		#endregion

		private bool _StartRepeatingDigital (int iSlot, int iJoin)
		{
			m_RepeatDigitalList.Add (new RepeatJoin (iSlot, iJoin));
			SendRD (iSlot, iJoin, true);
			return true;
		}

		private bool _StopRepeatingDigital (int iSlot, int iJoin)
		{
			lock (m_lockObject)
			{
				m_RepeatDigitalList.Remove (new RepeatJoin (iSlot, iJoin));
				SendRD (iSlot, iJoin, false);
			}
			return true;
		}

		/// <summary>
		/// Builds a nine-byte data packet, or twelve bytes with a slot prefix, and sends it through
		/// BeginSend. Slot 0, join 10, on gives: CIP_Data, 0x00, 0x06, handle high, handle low,
		/// 0x03, the digital code, 0x09, 0x00; off sets 0x80 in the last byte. Join 300 off ends
		/// with 0x2B, 0x81. Returns false without sending when there is no socket, no session, or
		/// the join is outside 1–65535.
		/// </summary>
		private bool _SendDigital (int iSlot, int iJoin, bool boolValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_DIGITAL_JOIN && iJoin > 0)
			{
				lock (m_lockObject)
				{
					int iOffset = 0;
					if (iSlot > 0)
					{
						iOffset = 3;
					}
					byte[] bDigitalData = new byte [9 + iOffset];

					bDigitalData [0] = (byte)CIPPacketType.CIP_Data;  // Data Packet
					// The header length counts everything after the first three bytes: 6 without a
					// slot, 9 with one.
					bDigitalData [1] = (byte)((6 + iOffset) / 0x0100);  // High order length bit
					bDigitalData [2] = (byte)((6 + iOffset) % 0x0100);  // Low order length bit - not including the first 3 bytes
					bDigitalData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
					bDigitalData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
					bDigitalData [5] = (byte)(3 + iOffset);     // Length of data
					if (iSlot > 0)
					{
						bDigitalData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
						bDigitalData[7] = (byte)(iSlot);
						bDigitalData[8] = 0x03;	// Length of slot data
					}
					bDigitalData [6 + iOffset] = (byte)CIPSignalType.SIGNAL_DIGITAL_REQ;  // Digital signal code

					iJoin--;	// standardize for control system join indexing
					bDigitalData [7 + iOffset] = (byte)(iJoin % 0x0100);  // Low order join bit

					if (!boolValue)	// add 1 to make sure the on the on bits is never 0
					{
						bDigitalData [8 + iOffset] = (byte)((iJoin / 0x0100) | 0x80);  // High order join bit
					}
					else
					{
						bDigitalData [8 + iOffset] = (byte)((iJoin / 0x0100));  // High order join bit
					}
					m_SecureSocket.BeginSend (bDigitalData, 0, bDigitalData.Length, SocketFlags.None, new AsyncCallback(OnDataSent), null);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds the signal and its slot prefixes back to front. The signal goes at the end, and
		/// each earlier three-byte prefix takes the next slot component from the right, with a
		/// length of 3, 6, 9 and so on covering everything after it. For slot 2.5, join 1, on:
		/// bytes 6–8 are slot code, 2, 6; bytes 9–11 are slot code, 5, 3; bytes 12–14 are digital
		/// code, 0x00, 0x00; the data length byte is 9. A component that is not a number throws
		/// FormatException.
		/// </summary>
		private bool _SendDigital (string strSlot, int iJoin, bool boolValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_DIGITAL_JOIN && iJoin > 0)
			{
				lock (m_lockObject)
				{
					string[] strbSlots = strSlot.Split ('.');
					int iOffset = (strSlot.Equals("0") ? 0 : strbSlots.Length * 3);
					byte[] bDigitalData = new byte [9 + iOffset];

					bDigitalData [0] = (byte)CIPPacketType.CIP_Data;  // Data Packet
					bDigitalData [1] = (byte)((6 + iOffset) / 0x0100);  // High order length bit
					bDigitalData [2] = (byte)((6 + iOffset) % 0x0100);  // Low order length bit - not including the first 3 bytes
					bDigitalData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
					bDigitalData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
					bDigitalData [5] = (byte)(3 + iOffset);     // Length of data
					int iJoin2 = iOffset;
					int iSlotIndex = 0;
					int iStringIndex = strbSlots.Length - 1;
					while (iJoin2 >= 0)
					{
						if (iJoin2.Equals(iOffset))
						{
							bDigitalData[6 + iJoin2] = (byte)CIPSignalType.SIGNAL_DIGITAL_REQ;
							bDigitalData[7 + iJoin2] = (byte)((iJoin - 1) % 0x0100);
							bDigitalData[8 + iJoin2] = (byte)(((iJoin - 1) / 0x0100) | (boolValue ? 0x00 : 0x80));
						}
						else
						{
							bDigitalData[6 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
							bDigitalData[7 + iJoin2] = (byte)Convert.ToInt32(strbSlots[iStringIndex]);
							bDigitalData[8 + iJoin2] = (byte)((iSlotIndex + 1) * 3);
							iSlotIndex++;
							iStringIndex--;
						}
						iJoin2 -= 3;
					}
					SendTraceEvent(string.Format("before BeginSend: {0}, Buffer Count: {1}", new StackFrame().GetMethod(), bDigitalData.Length));
					m_SecureSocket.BeginSend (bDigitalData, 0, bDigitalData.Length, SocketFlags.None, new AsyncCallback(OnDataSent), null);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Chooses between two encodings. When the peer supports heartbeats or the join is above
		/// 127, it uses a 16-bit form (code SIGNAL_16ANALOG_REQ, two-byte join, two-byte value).
		/// Otherwise it uses the legacy form: code 0x01, a one-byte join and a two-byte value. Join
		/// 5 with value 1000 gives 0x01, 0x04, 0x03, 0xE8 in the legacy form, and 0x00, 0x04, 0x03,
		/// 0xE8 after the code in the 16-bit form. Values outside 0–65535 do not survive the
		/// two-byte split.
		/// </summary>
		private bool _SendAnalog (int iSlot, int iJoin, int iValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_ANALOG_JOIN && iJoin > 0)
			{

				lock (m_lockObject)
				{
				    if (m_boolSupportsHeartBeat || iJoin > 127)
				    {
				        int iOffset = 0;
				        if (iSlot > 0)
				        {
				            iOffset = 3;
				        }
				        byte[] bAnalogData = new byte[11 + iOffset];

				        bAnalogData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bAnalogData[1] = (byte)((8 + iOffset)/0x0100); // High order length bit
				        bAnalogData[2] = (byte)((8 + iOffset)%0x0100); // Low order length bit - not including the first 3 bytes
				        bAnalogData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bAnalogData[4] = (byte)(m_lHandle%0x0100); // Low order handle bit
				        bAnalogData[5] = (byte)(5 + iOffset); // Length of data
				        if (iSlot > 0)
				        {
				            bAnalogData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				            bAnalogData[7] = (byte)(iSlot);
				            bAnalogData[8] = 0x05; // Length of slot data
				        }
				        bAnalogData[6 + iOffset] = (byte)CIPSignalType.SIGNAL_16ANALOG_REQ; // Analog signal code

				        iJoin--; // standardize for control system join indexing
				        bAnalogData[7 + iOffset] = (byte)(iJoin/0x0100); // High order join bit
				        bAnalogData[8 + iOffset] = (byte)(iJoin%0x0100); // Low order join bit

				        bAnalogData[9 + iOffset] = (byte)(iValue/0x0100); // High order value bit
				        bAnalogData[10 + iOffset] = (byte)(iValue%0x0100); // Low order value bit
				        m_SecureSocket.BeginSend(bAnalogData, 0, bAnalogData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				    }
				    else
				    {
				        int iOffset = 0;
				        if (iSlot > 0)
				        {
				            iOffset = 3;
				        }
				        byte[] bAnalogData = new byte[10 + iOffset];

				        bAnalogData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bAnalogData[1] = 0x00; // High order length bit
				        bAnalogData[2] = (byte)(7 + iOffset); // Low order length bit - not including the first 3 bytes
				        bAnalogData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bAnalogData[4] = (byte)(m_lHandle%0x0100); // Low order handle bit
				        bAnalogData[5] = (byte)(4 + iOffset); // Length of data
				        if (iSlot > 0)
				        {
				            bAnalogData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				            bAnalogData[7] = (byte)(iSlot);
				            bAnalogData[8] = 0x04; // Length of slot data
				        }
				        bAnalogData[6 + iOffset] = 0x01; // Analog signal code

				        bAnalogData[7 + iOffset] = (byte)((iJoin - 1)%0x0100); // Low order join bit - no high order join bit

				        bAnalogData[8 + iOffset] = (byte)(iValue/0x0100); // High order value bit
				        bAnalogData[9 + iOffset] = (byte)(iValue%0x0100); // Low order value bit
				        m_SecureSocket.BeginSend(bAnalogData, 0, bAnalogData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				    }
				}
				return (true);
			}
			return (false);
		}

		/// <summary>
		/// Uses the same two encodings as the numeric-slot overload, with dotted slot prefixes laid
		/// out back to front as in the string-slot _SendDigital. Here a prefix's length byte is 5
		/// (4 in the legacy form), plus 3 for each prefix nearer the signal.
		/// </summary>
		private bool _SendAnalog (string strSlot, int iJoin, int iValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_ANALOG_JOIN && iJoin > 0)
			{
				lock (m_lockObject)
				{
					string[] strbSlots = strSlot.Split ('.');
					int iOffset = (strSlot.Equals("0") ? 0 : strbSlots.Length * 3);
					if (m_boolSupportsHeartBeat || iJoin > 127)
					{
						byte[] bAnalogData = new byte [11 + iOffset];
						
						bAnalogData [0] = (byte)CIPPacketType.CIP_Data;  // Data Packet
						bAnalogData [1] = (byte)((8 + iOffset) / 0x0100);  // High order length bit
						bAnalogData [2] = (byte)((8 + iOffset) % 0x0100);  // Low order length bit - not including the first 3 bytes
						bAnalogData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
						bAnalogData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
						bAnalogData [5] = (byte)(5 + iOffset);     // Length of data

						int iJoin2 = iOffset;
						int iSlotIndex = 0;
						int iStringIndex = strbSlots.Length - 1;
						while (iJoin2 >= 0)
						{
							if (iJoin2.Equals(iOffset))
							{
								bAnalogData[6 + iJoin2] = (byte)CIPSignalType.SIGNAL_16ANALOG_REQ;
								bAnalogData[7 + iJoin2] = (byte)((iJoin - 1) / 0x0100);
								bAnalogData[8 + iJoin2] = (byte)((iJoin - 1) % 0x0100);
								bAnalogData[9 + iJoin2] = (byte)(iValue / 0x0100);						// High order value bit
								bAnalogData[10 + iJoin2] = (byte)(iValue % 0x0100);						// Low order value bit
							}
							else
							{
								bAnalogData[6 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
								bAnalogData[7 + iJoin2] = (byte)Convert.ToInt32(strbSlots[iStringIndex]);
								bAnalogData[8 + iJoin2] = (byte)((iSlotIndex * 3) + 5);
								iSlotIndex++;
								iStringIndex--;
							}
							iJoin2 -= 3;
						}
						m_SecureSocket.BeginSend (bAnalogData, 0, bAnalogData.Length,
						                          SocketFlags.None, new AsyncCallback (OnDataSent), null);
					}
					else
					{
						byte[] bAnalogData = new byte [10 + iOffset];

						bAnalogData [0] = (byte)CIPPacketType.CIP_Data;  // Data Packet
						bAnalogData [1] = 0x00;  // High order length bit
						bAnalogData [2] = (byte)(7 + iOffset);  // Low order length bit - not including the first 3 bytes
						bAnalogData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
						bAnalogData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
						bAnalogData [5] = (byte)(4 + iOffset);     // Length of data
						int iJoin2 = iOffset;
						int iSlotIndex = 0;
						while (iJoin2 >= 0)
						{
							if (iJoin2.Equals(iOffset))
							{
								bAnalogData[6 + iJoin2] = 0x01;												// Analog signal code
								bAnalogData[7 + iJoin2] = (byte)((iJoin - 1) % 0x0100);				// Low order join bit - no high order join bit
								bAnalogData[8 + iJoin2] = (byte)(iValue / 0x0100);						// High order value bit
								bAnalogData[9 + iJoin2] = (byte)(iValue % 0x0100);						// Low order value bit
							}
							else
							{
								bAnalogData[6 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
								bAnalogData[7 + iJoin2] = (byte)Convert.ToInt32(strbSlots[strbSlots.Length - 1 - iSlotIndex]);
								bAnalogData[8 + iJoin2] = (byte)((iSlotIndex * 3) + 4);
								iSlotIndex++;
							}
							iJoin2 -= 3;
						}
						m_SecureSocket.BeginSend (bAnalogData, 0, bAnalogData.Length,
						                          SocketFlags.None, new AsyncCallback (OnDataSent), null);
					}
				}
				return (true);
			}
			return (false);
		}

		/// <summary>
		/// Chooses among three serial encodings: extended-length packets when the peer negotiated
		/// more than 256; multichannel packets when it supports heartbeats or the join is above
		/// 127; the legacy one-byte-join form otherwise. Text too long for one packet is split
		/// across several, all on the same join, because each branch decrements the join for
		/// encoding and increments it back before continuing. Everything is built under
		/// m_lockObject, which the recursive calls re-enter.
		/// </summary>
		private bool _SendSerial (int iSlot, int iJoin, string strValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_ANALOG_JOIN && iJoin > 0)
			{
				bool boolSuccessful = false;
				lock (m_lockObject)
				{
					if(m_boolSupportsExtendedLength)
					{
						bool boolIsFirstPass = true;
						int iJoinOffset = 0;
						int iSubtract = 0;
						if (iSlot > 0)
						{
							iJoinOffset = 4;
						}
						System.Text.Encoding encodingSerial = (m_boolSupportsUnicode ? UnicodeEncoding : AsciiEncoding);
						// Room for text in one extended packet: the negotiated maximum minus 8
						// header bytes, minus 4 more when there is a slot prefix. At 1024 with no
						// slot this is 1016 bytes.
						iSubtract = m_iMaxLength - iJoinOffset - 8;
						byte[] ByteArray;
						// Each pass encodes what is left and sends up to iSubtract bytes of it. At
						// 1024, a 2500-byte ASCII string goes out as 1016 bytes flagged first
						// (0x01), 1016 flagged 0x00 and 468 flagged last (0x02). A string of
						// exactly 1016 bytes goes in one packet flagged 0x03. Unicode adds 0x04 to
						// each flags byte.
						do
						{
							ByteArray = encodingSerial.GetBytes(strValue);
							int iSerialLength = ByteArray.Length;
							if(iSerialLength >= iSubtract)
							{
								iSerialLength = iSubtract;
							}
							byte[] bSerialData = new byte [11 + iSerialLength + iJoinOffset];

							bSerialData [0] = (byte)CIPPacketType.CIP_ExtendedLengthCresnet;  // Extended length Data Packet
							bSerialData [1] = (byte)((iSerialLength + 8 + iJoinOffset) / 0x0100);  // High order length bit
							bSerialData [2] = (byte)((iSerialLength + 8 + iJoinOffset) % 0x0100);  // Low order length bit - not including the first 3 bytes
							bSerialData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
							bSerialData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
							bSerialData [5] = (byte)((iSerialLength + 4 + iJoinOffset) / 0x0100);     // High order Length of data
							bSerialData [6] = (byte)((iSerialLength + 4 + iJoinOffset) % 0x0100);     // Low order Length of data
							if(iSlot > 0)
							{
								bSerialData[7] = (byte)CIPSignalType.SIGNALDATA_SLOT_EXTENDED;
								bSerialData[8] = (byte)iSlot;
								bSerialData[9] = (byte)((iSerialLength + 4) / 0x0100);
								bSerialData[10] = (byte)((iSerialLength + 4) % 0x0100);
							}
							bSerialData [7 + iJoinOffset] = 0x34;  // Extended serial signal code
							iJoin--;	// standardize for control system join indexing
							bSerialData [8 + iJoinOffset] = (byte)(iJoin / 0x0100);	// High order join bit
							bSerialData [9 + iJoinOffset] = (byte)(iJoin % 0x0100);	// Low order join bit

							byte bySendLevel;
							byte bySendLevelUnicode = (byte) (m_boolSupportsUnicode ? 0x04 : 0x00);
							byte bySendLevelNumChunks = (byte) (boolIsFirstPass ? 0x01 : 0x00);
							byte bySendLevelIsEndOfData = (byte) (ByteArray.Length > iSubtract ? 0x00 : 0x02);
							bySendLevel = (byte) (bySendLevelUnicode + bySendLevelNumChunks + bySendLevelIsEndOfData);
							bSerialData [10 + iJoinOffset] = bySendLevel;

							for (int i = 0; i < iSerialLength; i++)
							{
								bSerialData [i + 11 + iJoinOffset] = ByteArray[i];	// Actual Serial data
							}

							m_SecureSocket.BeginSend (bSerialData, 0, bSerialData.Length, SocketFlags.None, new AsyncCallback(OnDataSent), null);
							iJoin++;
							boolIsFirstPass = false;
							if(ByteArray.Length > iSubtract)
							{
								// The remainder is decoded from the byte offset where this packet
								// stopped and is encoded again on the next pass.
								strValue = encodingSerial.GetString(ByteArray, iSubtract, ByteArray.Length - iSubtract);
							}
						}while(ByteArray.Length > iSubtract);
					}
				    else if (iJoin > 127 || m_boolSupportsHeartBeat)
				    {
				        // strValue.Length counts chars, and each char is sent as its low byte, so
				        // this form carries one byte per char and codes above 0xFF lose their high
				        // byte.
				        int iSerialLength = strValue.Length;
				        int iJoinOffset = 0;
				        if (iSlot > 0)
				        {
				            iJoinOffset = 3;
				        }
				        if (iSerialLength > MAX_SEND_STRING)
				        {
				            iSerialLength = MAX_SEND_STRING;
				        }
				        byte[] bSerialData = new byte[10 + iSerialLength + iJoinOffset];

				        bSerialData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bSerialData[1] = (byte)((iSerialLength + 7 + iJoinOffset)/0x0100); // High order length bit
				        bSerialData[2] = (byte)((iSerialLength + 7 + iJoinOffset)%0x0100);
				            // Low order length bit - not including the first 3 bytes
				        bSerialData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bSerialData[4] = (byte)(m_lHandle%0x0100);
				            // Low order handle bit
				        bSerialData[5] = (byte)(iSerialLength + 4 + iJoinOffset);
				            // Length of data - subtracting 2 for join code and join info - 1 for length byte
				        if (iSlot > 0)
				        {
				            bSerialData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				            bSerialData[7] = (byte)iSlot;
				            bSerialData[8] = (byte)(iSerialLength + 4);
				        }
				        bSerialData[6 + iJoinOffset] = (byte)CIPSignalType.SIGNAL_MULTICHANNELSERIAL_REQ;
				            // Serial signal code
				        iJoin--; // standardize for control system join indexing
				        bSerialData[7 + iJoinOffset] = (byte)(iJoin/0x0100);
				            // High order join bit
				        bSerialData[8 + iJoinOffset] = (byte)(iJoin%0x0100);
				            // Low order join bit
				        bSerialData[9 + iJoinOffset] = (byte)0x01;
				            // bottom 4 bits is number of 'chunks' of serial data being sent, upper 4 bits is level 0 = termination, 1 = busy
				        for (int iLoop = 0; iLoop < iSerialLength; iLoop++)
				        {
				            bSerialData[iLoop + 10 + iJoinOffset] = (byte)strValue[iLoop];
				                // Actual Serial data
				        }

				        m_SecureSocket.BeginSend(bSerialData, 0, bSerialData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				        // Text beyond 123 chars goes out through a recursive call with the rest of
				        // the string. 300 chars produce packets of 123, 123 and 54, each on the
				        // join the caller gave.
				        if (strValue.Length > MAX_SEND_STRING)
				        {
				            iJoin++;
				                // There are more than 123 characters in the string, so go to the next join
				            strValue = strValue.Substring(MAX_SEND_STRING);
				            this._SendSerial(iSlot, iJoin, strValue);
				        }
				    }
				    else
				    {
				        // Legacy form: used for joins 1–127 when the peer lacks heartbeat support,
				        // since the join must fit in one byte.
				        int iSerialLength = strValue.Length;
				        int iJoinOffset = 0;
				        if (iSlot > 0)
				        {
				            iJoinOffset = 3;
				        }
				        if (iSerialLength > MAX_SEND_STRING)
				        {
				            iSerialLength = MAX_SEND_STRING;
				        }
				        byte[] bSerialData = new byte[8 + iSerialLength + iJoinOffset];

				        bSerialData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bSerialData[1] = (byte)((iSerialLength + 5 + iJoinOffset)/0x0100); // High order length bit
				        bSerialData[2] = (byte)((iSerialLength + 5 + iJoinOffset)%0x0100);
				            // Low order length bit - not including the first 3 bytes
				        bSerialData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bSerialData[4] = (byte)(m_lHandle%0x0100);
				            // Low order handle bit
				        bSerialData[5] = (byte)(iSerialLength + 2 + iJoinOffset);
				            // Length of data - subtracting 2 for join code and join info
				        if (iSlot > 0)
				        {
				            bSerialData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				            bSerialData[7] = (byte)iSlot;
				            bSerialData[8] = (byte)(iSerialLength + 2);
				        }
				        bSerialData[6 + iJoinOffset] = (byte)CIPSignalType.SIGNAL_SERIAL_REQ;
				            // Serial signal code
				        iJoin--; // standardize for control system join indexing
				        bSerialData[7 + iJoinOffset] = (byte)iJoin;
				            // low order join bit - no high order available
				        for (int iLoop = 0; iLoop < iSerialLength; iLoop++)
				        {
				            bSerialData[iLoop + 8 + iJoinOffset] = (byte)strValue[iLoop];
				                // Send the actual Serial data
				        }

				        m_SecureSocket.BeginSend(bSerialData, 0, bSerialData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				        if (strValue.Length > MAX_SEND_STRING)
				        {
				            iJoin++; // There are more than 123 characters in the string, so go to the next join
				            strValue = strValue.Substring(MAX_SEND_STRING);
				            this._SendSerial(iSlot, iJoin, strValue);
				        }
				    }
			        boolSuccessful = true;
				}
				return (boolSuccessful);
			}
			return (false);
		}

		/// <summary>
		/// Same three encodings as the numeric-slot overload, with dotted slot prefixes built back
		/// to front. Prefixes are four bytes each, with a two-byte length, in the extended form and
		/// three bytes each otherwise. The join is written as iJoin minus 1 inline, so the
		/// recursive calls for long text also stay on the same join.
		/// </summary>
		private bool _SendSerial (string strSlot, int iJoin, string strValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_ANALOG_JOIN && iJoin > 0)
			{
				bool boolSuccessful = false;
				lock (m_lockObject)
				{
					string[] strbSlots = strSlot.Split ('.');
					if(m_boolSupportsExtendedLength)
					{
						bool boolIsFirstPass = true;
						int iJoinOffset = (strSlot.Equals("0") ? 0 : strbSlots.Length * 4);
						// Each prefix costs four bytes here, so two slot levels at 1024 leave 1024
						// - 8 - 8 = 1008 bytes of text per packet.
						int iSubtract = m_iMaxLength - iJoinOffset - 8;
						System.Text.Encoding encodingSerial = (m_boolSupportsUnicode ? UnicodeEncoding : AsciiEncoding);
						byte[] ByteArray;
						do
						{
							ByteArray = encodingSerial.GetBytes(strValue);
							int iSerialLength = ByteArray.Length;
							if(iSerialLength >= iSubtract)
							{
								iSerialLength = iSubtract;
							}
							byte[] bSerialData = new byte [11 + iSerialLength + iJoinOffset];

							bSerialData [0] = (byte)CIPPacketType.CIP_ExtendedLengthCresnet;  // Extended length Data Packet
							bSerialData [1] = (byte)((iSerialLength + 8 + iJoinOffset) / 0x0100);  // High order length bit
							bSerialData [2] = (byte)((iSerialLength + 8 + iJoinOffset) % 0x0100);  // Low order length bit - not including the first 3 bytes
							bSerialData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
							bSerialData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
							bSerialData [5] = (byte)((iSerialLength + 4 + iJoinOffset) / 0x0100);     // High order Length of data
							bSerialData [6] = (byte)((iSerialLength + 4 + iJoinOffset) % 0x0100);     // Low order Length of data
							int iJoin2 = iJoinOffset;
							int iSlotIndex = 0;
							int iStringIndex = strbSlots.Length - 1;
							while (iJoin2 >= 0)
							{
								if (iJoin2.Equals(iJoinOffset))
								{
									bSerialData [7 + iJoin2] = 0x34;  // Extended serial signal code
									bSerialData [8 + iJoin2] = (byte)((iJoin - 1) / 0x0100);  // High order join bit
									bSerialData [9 + iJoin2] = (byte)((iJoin - 1) % 0x0100);  // Low order join bit

									byte bySendLevel;
									byte bySendLevelUnicode = (byte) (m_boolSupportsUnicode ? 0x04 : 0x00);
									byte bySendLevelNumChunks = (byte) (boolIsFirstPass ? 0x01 : 0x00);
									byte bySendLevelIsEndOfData = (byte) (ByteArray.Length > iSubtract ? 0x00 : 0x02);
									bySendLevel = (byte) (bySendLevelUnicode + bySendLevelNumChunks + bySendLevelIsEndOfData);
									bSerialData [10 + iJoin2] = bySendLevel;
								}
								else
								{
									bSerialData[7 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_EXTENDED;  
									bSerialData[8 + iJoin2] = (byte)Convert.ToInt32(strbSlots[iStringIndex]);  
									bSerialData[9 + iJoin2] = (byte)((iSerialLength + 4 + (iSlotIndex * 4)) / 0x0100);
									bSerialData[10 + iJoin2] = (byte)((iSerialLength + 4 + (iSlotIndex * 4)) % 0x0100);
									iSlotIndex++;
									iStringIndex--;
								}
								iJoin2 -= 4;
							}

							for (int i = 0; i < iSerialLength; i++)
							{
								bSerialData [i + 11 + iJoinOffset] = ByteArray[i];	// Actual Serial data
							}

							m_SecureSocket.BeginSend (bSerialData, 0, bSerialData.Length, SocketFlags.None, new AsyncCallback(OnDataSent), null);
							boolIsFirstPass = false;
							if(ByteArray.Length > iSubtract)
							{
								strValue = encodingSerial.GetString(ByteArray, iSubtract, ByteArray.Length - iSubtract);
							}
						}while(ByteArray.Length > iSubtract);
					}
				    else if (iJoin > 127 || m_boolSupportsHeartBeat)
				    {
				        int iSerialLength = strValue.Length;
				        int iJoinOffset = (strSlot.Equals("0") ? 0 : strbSlots.Length * 3);
				        if (iSerialLength > MAX_SEND_STRING)
				        {
				            iSerialLength = MAX_SEND_STRING;
				        }
				        byte[] bSerialData = new byte[10 + iSerialLength + iJoinOffset];

				        bSerialData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bSerialData[1] = (byte)((iSerialLength + 7 + iJoinOffset)/0x0100); // High order length bit
				        bSerialData[2] = (byte)((iSerialLength + 7 + iJoinOffset)%0x0100);
				        // Low order length bit - not including the first 3 bytes
				        bSerialData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bSerialData[4] = (byte)(m_lHandle%0x0100);
				        // Low order handle bit
				        bSerialData[5] = (byte)(iSerialLength + 4 + iJoinOffset);
				        // Length of data - subtracting 2 for join code and join info
				        int iJoin2 = iJoinOffset;
				        int iSlotIndex = 0;
				        while (iJoin2 >= 0)
				        {
				            if (iJoin2.Equals(iJoinOffset))
				            {
				                bSerialData[6 + iJoin2] = (byte)CIPSignalType.SIGNAL_MULTICHANNELSERIAL_REQ;
				                // Serial signal code
				                bSerialData[7 + iJoin2] = (byte)((iJoin - 1)/0x0100);
				                // High order join bit
				                bSerialData[8 + iJoin2] = (byte)((iJoin - 1)%0x0100);
				                // Low order join bit
				                bSerialData[9 + iJoin2] = (byte)0x01;
				                // bottom 4 bits is number of 'chunks' of serial data being sent, upper 4 bits is level 0 = termination, 1 = busy
				            }
				            else
				            {
				                bSerialData[6 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				                bSerialData[7 + iJoin2] = (byte)Convert.ToInt32(strbSlots[strbSlots.Length - 1 - iSlotIndex]);
				                bSerialData[8 + iJoin2] = (byte)(iSerialLength + 4 + (iSlotIndex*3));
				                iSlotIndex++;
				            }
				            iJoin2 -= 3;
				        }
				        for (int iLoop = 0; iLoop < iSerialLength; iLoop++)
				        {
				            bSerialData[iLoop + 10 + iJoinOffset] = (byte)strValue[iLoop];
				            // Send the actual Serial data
				        }

				        m_SecureSocket.BeginSend(bSerialData, 0, bSerialData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				        if (strValue.Length > MAX_SEND_STRING)
				        {
				            strValue = strValue.Substring(MAX_SEND_STRING);
				            this._SendSerial(strSlot, iJoin, strValue);
				        }
				    }
				    else
				    {
				        int iSerialLength = strValue.Length;
				        int iJoinOffset = (strSlot.Equals("0") ? 0 : strbSlots.Length * 3);
				        if (iSerialLength > MAX_SEND_STRING)
				        {
				            iSerialLength = MAX_SEND_STRING;
				        }
				        byte[] bSerialData = new byte[8 + iSerialLength + iJoinOffset];

				        bSerialData[0] = (byte)CIPPacketType.CIP_Data; // Data Packet
				        bSerialData[1] = (byte)((iSerialLength + 5 + iJoinOffset)/0x0100); // High order length bit
				        bSerialData[2] = (byte)((iSerialLength + 5 + iJoinOffset)%0x0100);
				        // Low order length bit - not including the first 3 bytes
				        bSerialData[3] = (byte)(m_lHandle/0x0100); // High order handle bit
				        bSerialData[4] = (byte)(m_lHandle%0x0100);
				        // Low order handle bit
				        bSerialData[5] = (byte)(iSerialLength + 2 + iJoinOffset);
				        // Length of data - subtracting 2 for join code and join info
				        int iJoin2 = iJoinOffset;
				        int iSlotIndex = 0;
				        while (iJoin2 >= 0)
				        {
				            if (iJoin2.Equals(iJoinOffset))
				            {
				                bSerialData[6 + iJoin2] = (byte)CIPSignalType.SIGNAL_SERIAL_REQ;
				                // Serial signal code
				                bSerialData[7 + iJoin2] = (byte)(iJoin - 1);
				                // Low order join bit - no high order available
				            }
				            else
				            {
				                bSerialData[6 + iJoin2] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
				                bSerialData[7 + iJoin2] = (byte)Convert.ToInt32(strbSlots[strbSlots.Length - 1 - iSlotIndex]);
				                bSerialData[8 + iJoin2] = (byte)(iSerialLength + 2 + (iSlotIndex*3));
				                iSlotIndex++;
				            }
				            iJoin2 -= 3;
				        }
				        for (int iLoop = 0; iLoop < iSerialLength; iLoop++)
				        {
				            bSerialData[iLoop + 8 + iJoinOffset] = (byte)strValue[iLoop];
				            // Send the actual Serial data
				        }

				        m_SecureSocket.BeginSend(bSerialData, 0, bSerialData.Length,
				            SocketFlags.None, new AsyncCallback(OnDataSent), null);
				        if (strValue.Length > MAX_SEND_STRING)
				        {
				            strValue = strValue.Substring(MAX_SEND_STRING);
				            this._SendSerial(strSlot, iJoin, strValue);
				        }
				    }
			        boolSuccessful = true;
				}
				return (boolSuccessful);
			}
			return (false);
		}

		/// <summary>
		/// Sends user:password as single-byte characters with the current handle. With user u and
		/// password p the string u:p is 3 bytes, giving a length byte of 5 and an 8-byte packet.
		/// The length sits in one byte together with the 2 handle bytes, so the string fits only up
		/// to 253 characters.
		/// </summary>
		private void SendAuthentication ()
		{
			lock (m_lockObject)
			{
				string strAuthenticate = m_strUserName + ":" + m_strPassword;
				byte bAuthenticateLen = (byte)(strAuthenticate).Length;

				byte[] bAuthenticate = AsciiEncoding.GetBytes (strAuthenticate);
				byte[] bCreateAuth = new byte [5 + bAuthenticateLen];

				bCreateAuth [0] = (byte)CIPPacketType.CIP_AuthenticationRequest;	// Authentication Request Packet
				bCreateAuth [1] = 0x00;	// High order length bit
				bCreateAuth [2] = (byte)(2 + bAuthenticateLen);	// Low order length bit - not including the first 3 bytes
				bCreateAuth [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
				bCreateAuth [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit

				for (byte i = 0; i < bAuthenticateLen; i++)
				{
					bCreateAuth [i + 5] = bAuthenticate [i];
				}
				m_SecureSocket.BeginSend (bCreateAuth, 0, bCreateAuth.Length,
				                                  SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
		}

		/// <summary>
		/// Adds the new bytes to m_iCount and reports whether the packet at the front is complete.
		/// If the total would exceed BUFFER_SIZE, everything buffered is dropped by setting
		/// m_iCount to zero. Fewer than three bytes cannot yet hold the length field. Otherwise the
		/// packet size is the big-endian length at bytes 1–2 plus three, so length 0x0002 means a
		/// 5-byte packet.
		/// </summary>
		private bool IsCompletePacket (int iCount)
		{
			if (iCount + m_iCount > BUFFER_SIZE)
			{
                SendTraceEvent(string.Format("{0} - Buffer overflow. Bytes Received: {1}, Buffer Count: {2}", new StackFrame().GetMethod(), iCount, m_iCount));

				m_iCount = 0;
				return false;
			}
			m_iCount += iCount;
			if (m_iCount < 3)
			{
			    SendTraceEvent(string.Format("{0} - No chance of a full TCP2UDP packet. Bytes Received: {1}, Buffer Count: {2}", new StackFrame().GetMethod(), iCount, m_iCount));
				return false;
			}
			long lSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3; // + 3 is for the packet ID and length bytes (3)
			if (m_iCount >= lSize)
			{
			    SendTraceEvent(string.Format("{0} - Full packet received. Bytes Received: {1}, Buffer Count: {2}", new StackFrame().GetMethod(), iCount, m_iCount));
				return true;
			}
			else
			{
                SendTraceEvent(string.Format("{0} - Incomplete packet received. Bytes Received: {1}, Buffer Count: {2}", new StackFrame().GetMethod(), iCount, m_iCount));
			}
			return false;
		}

		/// <summary>
		/// Drops the iCount bytes of the packet just handled by shifting the rest down to index 0,
		/// then reports whether another complete packet is buffered. If the packet used all the
		/// buffered bytes or more, the buffer simply becomes empty.
		/// </summary>
		private bool ProcessBuffer (int iCount)
		{
			if (m_iCount <= iCount)
			{
                SendTraceEvent(string.Format("{0} - All of the buffer can be removed. Bytes Processed: {1}, Buffer Count: {2}", new StackFrame().GetMethod(), iCount, m_iCount));
				m_iCount = 0;
				return false;
			}

			if (m_iCount > iCount)
			{
				for (int i = 0; i < m_iCount - iCount; i++)
				{
					m_DataBuffer [i] = m_DataBuffer [i + iCount];
				}
			}
			m_iCount -= iCount;

			long lSize = (m_DataBuffer [1] * 256) + m_DataBuffer [2] + 3; // + 3 is for the packet ID and length bytes (3)
			if (m_iCount >= lSize)
			{
			    SendTraceEvent(string.Format("{0} - Full message received. Bytes Processed: {1}, Buffer Count: {2}, Data size: {3}", new StackFrame().GetMethod(), iCount, m_iCount, lSize));
				return true;
			}
			SendTraceEvent(string.Format("{0} - Incomplete message received. Bytes Processed: {1}, Buffer Count: {2}, Data size: {3}", new StackFrame().GetMethod(), iCount, m_iCount, lSize));
			return false;
		}

		/// <summary>
		///  Creates CIP Connection Response Packet.
		/// </summary>
		
		public void CreateConnectionResponsePacket (byte response)
		{
			// Server side reply to an inbound connect. Byte 5 carries the caller's response code
			// and byte 6 the capabilities: serial-size bits from m_iMaxLength, extended length,
			// unicode, heartbeat (always claimed, since this method sets it) and a constant 0x02.
			// For 1024 with extended length and no unicode, byte 6 is 0x10 + 0x08 + 0x01 + 0x02 =
			// 0x1B. Acceptance raises onConnect on another thread, marks the session up and starts
			// the heartbeat timer; any other code raises onDisconnect and closes the socket.
			byte[] bCreateConnect = new byte [7];
			//Header
			bCreateConnect [0] = (byte)CIPPacketType.CIP_ConnectionResponse;	// Connection Response Packet
			bCreateConnect [1] = 0x00;	// High order length bit
			bCreateConnect [2] = 0x04;	// Low order length bit - not including the first 3 bytes
			bCreateConnect [3] = 0x00;	// High order handle bit
			bCreateConnect [4] = 0x08;	// Low order handle bit

			//Protocol specfic bytes
			byte bFlags = 0x02;
			m_boolSupportsHeartBeat = true;
            
            bCreateConnect[5] = response;
            bCreateConnect[6] = (byte)(((m_iMaxLength == 4096) ? CONNECTRESPONSE_FLAG_SERIALSIZE_4096 : 0) +
				((m_iMaxLength == BUFFER_SIZE) ? CONNECTRESPONSE_FLAG_SERIALSIZE_2048 : 0) +
				((m_iMaxLength == 1024) ? CONNECTRESPONSE_FLAG_SERIALSIZE_1024 : 0) +
				(m_boolSupportsExtendedLength ? CONNECTRESPONSE_FLAG_SUPPORT_EXTENDEDLENGTH : 0) +
				(m_boolSupportsUnicode ? CONNECTRESPONSE_FLAG_SUPPORT_UNICODE : 0) +
				(m_boolSupportsHeartBeat ? CONNECTRESPONSE_FLAG_SUPPORT_HEARTBEAT : 0) +
				bFlags);

			// The result is kept so the refusal path can wait for this send before closing.
			IAsyncResult responseSent = m_SecureSocket.BeginSend(bCreateConnect, 0, bCreateConnect.Length,
					           SocketFlags.None, new AsyncCallback(OnDataSent), null);

            // Only CNX_ACCEPTED opens the session; every other code is treated as a refusal.
            if (response == (byte)ConnectionResponseErrorCodes.CNX_ACCEPTED)
            {
                    if (onConnect != null)
                    {
                        // Start a thread so that Fusion doesn't hang while qualifying the device.
                        onConnect.BeginInvoke(this, new ActiveCNXConnectionEventArgs(true, 0, ""), null, null);
                    }
                    SendTraceEvent(string.Format("Connection {0} heartbeats", (m_boolSupportsHeartBeat ? "supports" : "does not support")));
					m_boolConnected = true;
					if (m_boolSupportsHeartBeat)
					{
						lock (_timerSync)
						{
							if (m_Timer != null)
							{
								m_Timer.Elapsed -= Timer_Tick;
								m_Timer.Stop();
								m_Timer = null;
							}
							
							SendTraceEvent("Instantiating heartbeat timer");

							m_Timer = new System.Timers.Timer (HeartbeatInterval);
							m_Timer.Start ();
							m_Timer.Elapsed += Timer_Tick;
						}
					}
            }
            else
            {
                if (onDisconnect != null)
                {
                    // Start a thread so that Fusion doesn't hang.
                    string errorReason = "Connection response error";
                    if (response == (byte) ConnectionResponseErrorCodes.CNX_EXCLUSIVE_DENY)
                    {
                        errorReason = "Exclusive connection refused. IPID is already in use";
                    }

                    onDisconnect.BeginInvoke(this, new ActiveCNXConnectionEventArgs(false, 0, errorReason), null, null);
                }
                lock (m_lockObject)
                {
                    // Close only once the refusal has left, so the device is told why.
                    if (responseSent != null)
                        responseSent.AsyncWaitHandle.WaitOne();
                    killConnection();
                }
            }
		}

		/// <summary>
		///  Creates CIP Disconnect Response Packet.
		/// </summary>
		public void CreateDisconnectResponsePacket ()
		{
		    // Replies to the peer's disconnect with a fixed seven-byte packet, then sets
		    // CanCloseSocket so the next send completion closes the socket. Without a connected
		    // socket it only traces; a failure while sending becomes an error event.
		    try
		    {
		        if (m_SecureSocket != null && m_SecureSocket.Connected)
		        {
		            byte[] bCreateDisconnect = new byte[7];
		            //Header
		            bCreateDisconnect[0] = (byte) CIPPacketType.CIP_DisconnectResponse; // Disconnect Response Packet
		            bCreateDisconnect[1] = 0x00; // High order length bit
		            bCreateDisconnect[2] = 0x04; // Low order length bit - not including the first 3 bytes
		            bCreateDisconnect[3] = 0x00; // High order handle bit
		            bCreateDisconnect[4] = 0x00; // Low order handle bit

		            //Protocol specfic bytes
		            bCreateDisconnect[5] = 0x00;
		                // CIP_DISCONNECTRESPONSE_SUCCESS - Always successful, even if other stuff is bad
		            bCreateDisconnect[6] = 0x01;
		                // Terminated. 1=Client disc'ed, 2=Server shutdown, 3=CIP Node disappeared, 4=invalid handle
		            m_SecureSocket.BeginSend(bCreateDisconnect, 0, bCreateDisconnect.Length,
		                SocketFlags.None, new AsyncCallback(OnDataSent), null);
		            CanCloseSocket = true;
		        }
		        else
		        {
		            SendTraceEvent("Disconnect Response packet could not be sent because the socket was closed.");
		        }
		    }
		    catch(Exception)
		    {
		        SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "The socket was closed when creating the Disconnect Response packet"));
		    }
		}

		/// <summary>
		///  Creates CIP Connect Packet.
		/// </summary>

		public void CreateConnectPacket (object state)
		{
			// Sends the client connect packet. It is called by the 10-second program-not-ready
			// timer (state null), by ProcessProgramReadyPacket (null) and by Connect with
			// credentials (false). The fallback timer is disposed first, so whichever caller runs
			// first consumes it. The packet carries the first four target address bytes at 3–6,
			// the IP ID at 7–8 (0x1A gives 0x00, 0x1A) and the mode byte with the heartbeat bit at
			// 9. After sending, a new 60-second connect-wait timer is armed.
			SendTraceEvent(string.Format("m_timerProgramNotReady {0}", (m_timerProgramNotReady != null ? "is not null" : "is null")));

			if (m_timerProgramNotReady != null)
			{
				m_timerProgramNotReady.Dispose();
				m_timerProgramNotReady = null;
			}
			else
			{
			    // With no fallback timer pending, a boolean state of true returns without sending;
			    // null and false go on to send.
			    if (state is bool && (bool) state) return;
			}
		    byte[] bCreateConnect = new byte [14];

			byte[] bIPAddress = m_IPAddress.GetAddressBytes();
			bCreateConnect [0] = (byte)CIPPacketType.CIP_Connect;	// Connect Packet
			bCreateConnect [1] = 0x00;
			bCreateConnect [2] = 0x0b;
			bCreateConnect [3] = bIPAddress[0];
			bCreateConnect [4] = bIPAddress[1];
			bCreateConnect [5] = bIPAddress[2];
			bCreateConnect [6] = bIPAddress[3];
			bCreateConnect [7] = (byte)(m_lIPID / 0x0100);
			bCreateConnect [8] = (byte)(m_lIPID % 0x0100);
			bCreateConnect [9] = (byte)(m_byteConnectMode + MODE_HEARTBEAT);
			bCreateConnect [10] = 0x00;
			bCreateConnect [11] = 0x00;
			bCreateConnect [12] = 0xf1;
			bCreateConnect [13] = 0x01;

			if (m_SecureSocket != null && m_SecureSocket.Connected)
			{
				m_SecureSocket.BeginSend (bCreateConnect, 0, bCreateConnect.Length,
				                          SocketFlags.None, new AsyncCallback(OnDataSent), null);

				// Any earlier wait timer is replaced, so only the latest connect packet is timed.
				if (m_timerCIPConnectWait != null)
				{
					m_timerCIPConnectWait.Dispose();
					m_timerCIPConnectWait = null;
				}
				
				if (m_timerCIPConnectWait == null)
				{
					m_timerConnectWaitCallback = CIPConnectTimerExpired;
					m_timerCIPConnectWait = new System.Threading.Timer(m_timerConnectWaitCallback, null,
																	   new TimeSpan(0, 0, 60),
						  new TimeSpan(0, 0, 60));
				}
			}
			else
			{
			    killConnection();
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "The socket was closed when creating the Connect packet"));
			}
		}

		/// <summary>
		/// Builds a redirect packet. Byte 3 is 1 for TLS, bytes 4–5 hold the port big-endian, and
		/// the ASCII host name follows from byte 6; the header length is the name length plus 3.
		/// Host abc with port 41796 and TLS gives 9 bytes: type, 0x00, 0x06, 0x01, 0xA3, 0x44, then
		/// the name. CanCloseSocket is set before sending, so the socket closes when the send
		/// completes.
		/// </summary>
		public void CreateFITCRedirectPacket(string FQDNServer, int CIPPort, bool UseSSL)
		{
			var fqdnAsciiBytes = Encoding.ASCII.GetBytes(FQDNServer);
			var redirectFitcPacket = new byte[fqdnAsciiBytes.Length + 6];
			var packetDataLength = redirectFitcPacket.Length - 3;
			redirectFitcPacket[0] = 0x20;
			redirectFitcPacket[1] = (byte)(packetDataLength / 0x0100);
			redirectFitcPacket[2] = (byte)(packetDataLength % 0x0100);
			redirectFitcPacket[3] = (byte)(UseSSL ? 0x01 : 0x00);
			redirectFitcPacket[4] = (byte)(CIPPort / 0x0100);
			redirectFitcPacket[5] = (byte)(CIPPort % 0x0100);
			Buffer.BlockCopy(fqdnAsciiBytes, 0, redirectFitcPacket, 6, fqdnAsciiBytes.Length);

            if (m_SecureSocket != null && m_SecureSocket.Connected)
            {
                CanCloseSocket = true;
                m_SecureSocket.BeginSend(redirectFitcPacket, 0, redirectFitcPacket.Length,
                                         SocketFlags.None, new AsyncCallback(OnDataSent), null);
            }
		    else
		    {
		        killConnection();
		        SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "The socket was closed when creating the FITC redirect packet"));
            }
		}

		/// <summary>
		/// Fires 60 seconds after a connect packet, under m_lockObject. A null timer means a
		/// connection response or a disconnect has already cancelled the wait, so nothing happens.
		/// Otherwise the timer is disposed, the socket is closed and the error No response to CIP
		/// Connect is reported.
		/// </summary>
		private void CIPConnectTimerExpired(object state)
		{
			lock (m_lockObject)
			{
				if (m_timerCIPConnectWait != null)
				{
					m_timerCIPConnectWait.Dispose();
					m_timerCIPConnectWait = null;
				}
				else
				{
					return;
				}


				if (m_SecureSocket != null)
				{
					killConnection();
					SendErrorEvent(new ActiveCNXErrorEventArgs(-1, "No response to CIP Connect"));
				}
			}
		}

		/// <summary>
		///  Creates CIP Update Packet.
		/// </summary>
		private void CreateUpdateRequestPacket ()
		{
			// Eight-byte data packet carrying the update-request code and a zero byte. Without a
			// connected socket, the connection is closed and a disconnect is reported instead.
			byte[] bCreateUpdate = new byte [8];

			//Header
			bCreateUpdate [0] = (byte)CIPPacketType.CIP_Data;	// Data Packet
			bCreateUpdate [1] = 0x00;	// High order length bit
			bCreateUpdate [2] = 0x05;	// Low order length bit - not including the first 3 bytes
			bCreateUpdate [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
			bCreateUpdate [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit

			//Protocol specfic bytes
			bCreateUpdate [5] = 0x02;	// Data Length
			bCreateUpdate [6] = (byte)CIPSignalType.SIGNAL_UPDATEREQUEST;	// Update Request
			bCreateUpdate [7] = 0x00;	// Join Code - Ignored
			if (m_SecureSocket != null && m_SecureSocket.Connected)
			{
				m_SecureSocket.BeginSend (bCreateUpdate, 0, bCreateUpdate.Length,
				                          SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
			else
			{
			    killConnection ();
			    this.SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, "The socket was closed when creating the Update Request packet."));
			}
		}

		/// <summary>
		/// Same layout as CreateUpdateRequestPacket, but the last byte is
		/// SIGNALDATA_SRERIAL_STATESSENT; sent when a data packet from the peer carries an update
		/// request.
		/// </summary>
		private void CreateEndOfUpdateRequestPacket ()
		{
			byte[] bCreateUpdate = new byte [8];

			//Header
			bCreateUpdate [0] = (byte)CIPPacketType.CIP_Data;	// Data Packet
			bCreateUpdate [1] = 0x00;	// High order length bit
			bCreateUpdate [2] = 0x05;	// Low order length bit - not including the first 3 bytes
			bCreateUpdate [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
			bCreateUpdate [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit

			//Protocol specfic bytes
			bCreateUpdate [5] = 0x02;	// Data Length
			bCreateUpdate [6] = (byte)CIPSignalType.SIGNAL_UPDATEREQUEST;	// Update Request
			bCreateUpdate [7] = (byte)CIPSignalType.SIGNALDATA_SRERIAL_STATESSENT;	// state sent request
			if (m_SecureSocket != null && m_SecureSocket.Connected)
			{
				m_SecureSocket.BeginSend (bCreateUpdate, 0, bCreateUpdate.Length,
				                          SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
			else
			{
				killConnection ();

				this.SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, "The socket was closed when creating the Update Request packet."));
			}
		}

		/// <summary>
		///  Sends CIP Heartbeat Packet to the device.
		/// </summary>
		private void SendHeartBeat ()
		{
			// Five-byte heartbeat request: the type, a length of 2 and the handle. It is called
			// from Timer_Tick under m_lockObject. If the socket is already down, the session ends
			// with a disconnect event.
			byte[] bCreateHeartbeat = new byte [5];

			//Header
			bCreateHeartbeat [0] = (byte)CIPPacketType.CIP_HeartbeatRequest;	// Heartbeat Request Packet
			bCreateHeartbeat [1] = 0x00;	// High order length bit
			bCreateHeartbeat [2] = 0x02;	// Low order length bit - not including the first 3 bytes
			bCreateHeartbeat [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
			bCreateHeartbeat [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit
			//Protocol specfic bytes
			//!!!!!!!!!! YOU MUST NEVER SEND ANYTHING IN THE BODY OF A HEARTBEAT PACKET SO BE CAREFUL
			//!!!!!!!!!! BECAUSE THE HANDLE IS IN THE BODY - OTHERWISE YOU BREAK THIS MESSAGE
			SendTraceEvent(string.Format("Handle is {0}", m_lHandle));
			if (m_SecureSocket != null && m_SecureSocket.Connected)
			{
				m_SecureSocket.BeginSend (bCreateHeartbeat, 0, bCreateHeartbeat.Length,
				                          SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
			else
			{
				killConnection ();

				this.SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, "The socket was closed when creating the Heartbeat packet."));
			}
		}

		/// <summary>
		///  Sends CIP Heartbeat Response back to the server.
		/// </summary>
		private void SendHeartBeatResponse ()
		{
			// Answer to the peer's heartbeat request, with the same five-byte shape and the
			// response type.
			byte[] bCreateHeartbeat = new byte [5];

			//Header
			bCreateHeartbeat [0] = (byte)CIPPacketType.CIP_HeartbeatResponse;	// Heartbeat Response Packet
			bCreateHeartbeat [1] = 0x00;	// High order length bit
			bCreateHeartbeat [2] = 0x02;	// Low order length bit - not including the first 3 bytes
			bCreateHeartbeat [3] = (byte)(m_lHandle / 0x0100);	// High order handle bit
			bCreateHeartbeat [4] = (byte)(m_lHandle % 0x0100);	// Low order handle bit
			//Protocol specfic bytes
			//!!!!!!!!!! YOU MUST NEVER SEND ANYTHING IN THE BODY OF A HEARTBEAT PACKET SO BE CAREFUL
			//!!!!!!!!!! BECAUSE THE HANDLE IS IN THE BODY - OTHERWISE YOU BREAK THIS MESSAGE
			if (m_SecureSocket != null && m_SecureSocket.Connected)
			{
				m_SecureSocket.BeginSend (bCreateHeartbeat, 0, bCreateHeartbeat.Length,
				                          SocketFlags.None, new AsyncCallback(OnDataSent), null);
			}
			else
			{
				killConnection ();

				this.SendDisconnectEvent(new ActiveCNXConnectionEventArgs (false, -1, "The socket was closed when creating the Heartbeat Response packet."));
			}
		}

		/// <summary>
		/// Same layout as the numeric-slot _SendDigital, but with the repeat-digital code
		/// SIGNALDATA_RD; boolValue sets the press or release bit the same way. The length never
		/// reaches 256, so the high length byte is written as zero.
		/// </summary>
		private bool SendRD (int iSlot, int iJoin, bool boolValue)
		{
			// Cannot send joins higher than 65535
			if (m_SecureSocket != null && m_boolConnected && iJoin <= MAX_DIGITAL_JOIN && iJoin > 0)
			{
				lock (m_lockObject)
				{
					int iOffset = 0;
					if (iSlot > 0)
					{
						iOffset = 3;
					}
					byte[] bDigitalData = new byte [9 + iOffset];

					bDigitalData [0] = (byte)CIPPacketType.CIP_Data;  // Data Packet
					bDigitalData [1] = 0x00;  // High order length bit
					bDigitalData [2] = (byte)(6 + iOffset);  // Low order length bit - not including the first 3 bytes
					bDigitalData [3] = (byte)(m_lHandle / 0x0100);     // High order handle bit
					bDigitalData [4] = (byte)(m_lHandle % 0x0100);     // Low order handle bit
					bDigitalData [5] = (byte)(3 + iOffset);     // Length of data
					if (iSlot > 0)
					{
						bDigitalData[6] = (byte)CIPSignalType.SIGNALDATA_SLOT_COMPLEX;
						bDigitalData[7] = (byte)(iSlot);
						bDigitalData[8] = 0x03;	// Length of slot data
					}
					bDigitalData [6 + iOffset] = (byte)CIPSignalType.SIGNALDATA_RD;  // Repeat digital signal code

					iJoin--;	// standardize for control system join indexing
					bDigitalData [7 + iOffset] = (byte)(iJoin % 0x0100);  // Low order join bit

					if (!boolValue)	// add 1 to make sure the on the on bits is never 0
					{
						bDigitalData [8 + iOffset] = (byte)(iJoin / 0x0100 | 0x80);  // High order join bit
					}
					else
					{
						bDigitalData [8 + iOffset] = (byte)((iJoin / 0x0100));  // High order join bit
					}
					m_SecureSocket.BeginSend (bDigitalData, 0, bDigitalData.Length, SocketFlags.None, new AsyncCallback(OnDataSent), null);
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reports the text, the exception type, its message and its stack through onError before
		/// closing; with no exception, the current stack is used instead.
		/// </summary>
		private void killConnection (string strText, Exception e)
		{
		    SendErrorEvent(new ActiveCNXErrorEventArgs(-1, StringifyException(strText, e)));
		    killConnection();
		}
        
		/// <summary>
		/// Traces the caller's stack, stops and disposes the heartbeat timer, then shuts down and
		/// closes the socket. Every failure, including a null socket, is swallowed, and
		/// m_boolConnected ends up false in every case. The socket object stays assigned, so
		/// isConnected and the senders see a disconnected socket rather than null.
		/// </summary>
		private void killConnection ()
		{
			SendTraceEvent(string.Format("Killing Connection - Stack Trace: {0}", StackTraceToString()));
            try
            {
                try
                {
                    if (m_Timer != null)
                    {
                        m_Timer.Stop();
                        m_Timer.Elapsed -= Timer_Tick;
                        m_Timer.Dispose();
                        m_Timer = null;
                    }
                }
                catch
                {
                }
                m_SecureSocket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                m_SecureSocket.Close();
            }
            catch
            {
            }
            finally
            {
                m_boolConnected = false;
            }
		}

        /// <summary>
        /// One line per frame, starting with the caller: the type name and the method name
        /// separated by a colon. A frame without a reflected type gives an empty type name.
        /// </summary>
        public static string StackTraceToString()
        {
            var sb = new StringBuilder(256);
            var st = new StackTrace();
            StackFrame[] frames = st.GetFrames();

            // Skip the first frame, which is this method
            for (int i = 1; i < frames.Length; i++)
            {
                var method = frames[i].GetMethod();
                sb.AppendLine(string.Format("{0}:{1}",
                    (method.ReflectedType != null) ? method.ReflectedType.Name : string.Empty, method.Name));
            }
            return sb.ToString();
        }

		private string StringifyException(string strText, Exception e)
		{
			if(e == null)
			{
				return string.Format("{0}.\nStack Trace: {1}", strText, Environment.StackTrace);
			}
			return string.Format("{0}.{1} Encountered. Message: {2}\nStack Trace: {3}", strText, e.GetType().Name, e.Message, e.StackTrace);
		}

		private void DumpBuffer (string Ident, int iCount, byte[] Buffer)
		{
		}

		/// <summary>
		/// The Send*Event methods share one pattern. With no subscriber nothing happens. With
		/// SeaLion the event is queued to _taskQueue and raised later by the matching Raise*
		/// method. Otherwise the handler runs on the calling thread, often while m_lockObject is
		/// held; exceptions from handlers called this way become onError events.
		/// </summary>
		private void SendConnectEvent(ActiveCNXConnectionEventArgs args)
		{
			try
			{
				if (onConnect != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXConnectionEventArgs>(RaiseConnectEvent), args);
					}
					else
					{
						onConnect(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}
        
		private void SendDisconnectEvent(ActiveCNXConnectionEventArgs args)
		{
			try
			{
				if (onDisconnect != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXConnectionEventArgs>(RaiseDisconnectEvent), args);
					}
					else
					{
						onDisconnect(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void SendTraceEvent(string args)
		{
			try
			{
				if (onTrace != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<string>(RaiseTraceEvent), args);
					}
					else
					{
						onTrace(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}
        
		private void SendAnalogEvent(ActiveCNXEventArgs args)
		{
			try
			{
				if (onAnalog != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXEventArgs>(RaiseAnalogEvent), args);
					}
					else
					{
						onAnalog(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void SendDigitalEvent(ActiveCNXEventArgs args)
		{
			try
			{
				if (onDigital != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXEventArgs>(RaiseDigitalEvent), args);
					}
					else
					{
						onDigital(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e)));
			}
		}
        
		private void SendSerialEvent(ActiveCNXEventArgs args)
		{
			try
			{
				if (onSerial != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXEventArgs>(RaiseSerialEvent), args);
					}
					else
					{
						onSerial(this, args);
					}
				}
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}
        
		private void SendErrorEvent(ActiveCNXErrorEventArgs args)
		{
			try
			{
				if (onError != null)
				{
					if (SeaLion)
					{
						_taskQueue.Queue(new Action<ActiveCNXErrorEventArgs>(RaiseErrorEvent), args);
					}
					else
					{
						onError(this, args);
					}
				}
			}
			catch(Exception e)
			{
				// The error handler itself failed, so this goes to the trace and not back to it.
				WriteTrace(string.Format("{0} encountered in onError - message: {1}", e.GetType().Name, e.Message), m_IPAddress, m_lIPID);
			}
		}

		/// <summary>
		/// Runs from the task queue and reads the handler again at that point. If every subscriber
		/// was removed after the event was queued, the call throws and the exception is reported
		/// through onError.
		/// </summary>
		private void RaiseConnectEvent(ActiveCNXConnectionEventArgs args)
		{
			try
			{
				onConnect(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void RaiseDisconnectEvent(ActiveCNXConnectionEventArgs args)
		{
			try
			{
				onDisconnect(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void RaiseTraceEvent(string args)
		{
			try
			{
				onTrace(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void RaiseAnalogEvent(ActiveCNXEventArgs args)
		{
			try
			{
				onAnalog(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void RaiseDigitalEvent(ActiveCNXEventArgs args)
		{
			try
			{
				onDigital(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}

		private void RaiseSerialEvent(ActiveCNXEventArgs args)
		{
			try
			{
				onSerial(this, args);
			}
			catch(Exception e)
			{
				SendErrorEvent(new ActiveCNXErrorEventArgs(-1, string.Format("{0} encountered - message: {1}",
					e.GetType().Name, e.Message)));
			}
		}
        
		private void RaiseErrorEvent(ActiveCNXErrorEventArgs args)
		{
			try
			{
				onError(this, args);
			}
			catch(Exception e)
			{
				WriteTrace(string.Format("{0} encountered in onError - message: {1}", e.GetType().Name, e.Message), m_IPAddress, m_lIPID);
			}
		}
	}
}
