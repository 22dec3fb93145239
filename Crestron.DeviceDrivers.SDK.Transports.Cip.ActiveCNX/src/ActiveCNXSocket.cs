/*
 * Wraps a Socket so that ActiveCNX sends and receives the same way with or without TLS. In plain
 * mode every call passes straight to the Socket. In TLS mode an SslStream over a NetworkStream is
 * built after connect (client handshake) or in the constructor (server handshake), and reads and
 * writes use the stream's task methods, adapted to IAsyncResult. Sends are queued so that only one
 * TLS write is pending; each EndSend schedules SSLWrite on the thread pool to start the next one,
 * and m_bWritingData, guarded by a lock on the write queue, tells BeginSend whether it must start
 * the chain itself. The TLS version choice reads ActiveCNX's shared static m_RequireTLS1_2.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX
{
    public partial class ActiveCNX
    {
        /// <summary>
        /// Receives the server certificate and chain during the client handshake;
        /// ActiveCNX.OnVerify has this shape.
        /// </summary>
        public delegate void CertVerifyEventHandler(X509Certificate remote, X509Chain chain);
        /// <summary>
        /// Owns the Socket and, in TLS mode, the SslStream over it. Its Begin/End methods mirror
        /// Socket's, so ActiveCNX calls them the same way in both modes.
        /// </summary>
        private class ActiveCNXSocket 
        {
            /// <summary>
            /// Set by EndAuthenticateAsServerCallback when the server handshake succeeds;
            /// ValidateServerSSL waits up to 10 seconds for it.
            /// </summary>
            private ManualResetEvent _SSLHandshakeCompleted;
            private CertVerifyEventHandler m_delegateVerifyHandler;

            /// <summary>
            /// Arguments of one pending TLS write. In TLS mode m_state holds the byte count, so
            /// EndSend can return it.
            /// </summary>
            private class QueueItem
            {
                public byte[] m_byteArray;
                public int m_iOffset;
                public int m_iSize;
                public SocketFlags m_socketFlags;
                public AsyncCallback m_asyncCallback;
                public object m_state;
                public QueueItem()
                {

                }
                public QueueItem(byte[] byteArray, int iOffset, int iSize, SocketFlags socketFlags, AsyncCallback asyncCallback, object state)
                {
                    m_byteArray = byteArray;
                    m_iOffset = iOffset;
                    m_iSize = iSize;
                    m_socketFlags = socketFlags;
                    m_asyncCallback = asyncCallback;
                    m_state = state;
                }
            }

            private ConcurrentQueue<QueueItem> m_queueRead;
            /// <summary>
            /// First-in, first-out TLS writes, started one at a time by SSLWrite.
            /// </summary>
            private ConcurrentQueue<QueueItem> m_queueWrite;
            /// <summary>
            /// True while a TLS write is in flight. While it is set, BeginSend only queues its
            /// packet, and the completion chain sends the packet later.
            /// </summary>
            private volatile bool m_bWritingData;
            /// <summary>
            /// Used only to label trace output.
            /// </summary>
            private long m_IPID;

            private Socket _socket;
            private SslStream m_sslSocketStream;
            private bool m_bUseSSL;

            /// <summary>
            /// The endpoint properties return -1 or an all-zero IPv4 address while the socket is
            /// not connected, instead of throwing.
            /// </summary>
            public int LocalPort
            {
                get
                {
                    if (_socket != null && _socket.Connected)
                        return ((IPEndPoint)_socket.LocalEndPoint).Port;
                    return -1;
                }
            }

            public IPAddress LocalAddress
            {
                get
                {
                    if (_socket != null && _socket.Connected)
                        return ((IPEndPoint)_socket.LocalEndPoint).Address;
                    return new IPAddress(new byte[4]);
                }
            }

            public int RemotePort
            {
                get
                {
                    if (_socket != null && _socket.Connected)
                        return ((IPEndPoint)_socket.RemoteEndPoint).Port;
                    return -1;
                }
            }

            public IPAddress RemoteAddress
            {
                get
                {
                    if (_socket != null && _socket.Connected)
                        return ((IPEndPoint)_socket.RemoteEndPoint).Address;
                    return new IPAddress(new byte[4]);
                }
            }
            public bool Connected
            {
                get
                {
                    return (_socket != null) ? _socket.Connected : false;
                }
            }
		    public string m_strAuthenticated = string.Empty;
		    public string m_strMutuallyAuthenticated = string.Empty;
		    public string m_strStreamEncrypted = string.Empty;
		    public string m_strStreamSigned = string.Empty;

		    private ActiveCNXSocket()
		    {
		        m_queueRead = new ConcurrentQueue<QueueItem>();
		        m_queueWrite = new ConcurrentQueue<QueueItem>();
		    }

		    /// <summary>
		    /// Rebuilds a socket from SocketInformation; TLS stays off in this case.
		    /// </summary>
		    internal ActiveCNXSocket(SocketInformation socketInformation) : this()
            {
                _socket = new Socket(socketInformation);
                _socket.NoDelay = true;
            }

            /// <summary>
            /// Accepted socket. With UseSSL the server handshake runs inside this constructor, so
            /// construction can block for up to 10 seconds and throws if the handshake fails.
            /// </summary>
            internal ActiveCNXSocket(Socket socket, bool UseSSL, X509Certificate2 cert) : this()
            {
                _socket = socket;
                _socket.NoDelay = true;
                m_bUseSSL = UseSSL;
                if (m_bUseSSL)
                {
                    ValidateServerSSL (cert);
                }
            }

            /// <summary>
            /// Outbound socket. TLS is only recorded here; the handshake runs in EndConnect once
            /// TCP is up.
            /// </summary>
            internal ActiveCNXSocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType,
                CertVerifyEventHandler VerifyHandler, bool bUseSSL, long IPID) : this()
            {
                _socket = new Socket(addressFamily, socketType, protocolType);
                _socket.NoDelay = true;
                m_bUseSSL = bUseSSL;
                m_IPID = IPID;
                m_delegateVerifyHandler = VerifyHandler;
            }

            internal IAsyncResult BeginConnect(EndPoint endPoint, AsyncCallback asyncCallback, object state)
            {
                return _socket.BeginConnect(endPoint, asyncCallback, state);
            }

            /// <summary>
            /// For TLS, the client handshake runs synchronously inside this call, so a handshake
            /// failure surfaces as an exception from EndConnect.
            /// </summary>
            internal void EndConnect(IAsyncResult ar)
            {
                _socket.EndConnect (ar);
                if (m_bUseSSL)
                {
                    ValidateClientSSL ();
                }
            }

            /// <summary>
            /// In TLS mode, the packet is queued first. If a write is already in flight, the method
            /// returns null and the packet goes out later through the completion chain. Otherwise
            /// the flag is set and SSLWrite starts the oldest queued item. Plain mode calls
            /// Socket.BeginSend directly. On any exception the error is traced, the flag is
            /// cleared, the socket is closed and null is returned.
            /// </summary>
            internal IAsyncResult BeginSend(byte[] byteArray, int iOffset, int iSize, SocketFlags socketFlags,
                AsyncCallback asyncCallback, object state)
            {
                IAsyncResult iResult = null;
                try
                {
                    if (m_bUseSSL)
                    {
                        // The byte count replaces the caller's state so EndSend can return it; the
                        // senders in ActiveCNX pass null as the state.
                        state = iSize;
                        m_queueWrite.Enqueue(new QueueItem(byteArray, iOffset, iSize, socketFlags, asyncCallback, state));

                        lock (m_queueWrite)
                        {
                            if (m_bWritingData)
                            {
                                return null;
                            }
                            m_bWritingData = true;
                        }

                        iResult = SSLWrite();
                    }
                    else
                    {
                        iResult = _socket.BeginSend(byteArray, iOffset, iSize, socketFlags, asyncCallback, state);
                    }
                }
                catch (Exception e)
                {
                    WriteTrace(string.Format("{0} Encountered in BeginSend - Message: {1}", e.GetType().Name, e.Message),
                        ((IPEndPoint) (_socket.RemoteEndPoint)).Address, m_IPID);
                    m_bWritingData = false;
                    Close();
                }

                return iResult;
            }

            /// <summary>
            /// Takes one queued item and starts its WriteAsync; when that completes, the item's
            /// callback runs, and through EndSend the next SSLWrite is scheduled. An empty queue or
            /// a failure clears m_bWritingData, so the next BeginSend starts a new chain.
            /// </summary>
            private IAsyncResult SSLWrite()
            {
                QueueItem qi;
                IAsyncResult iResult = null;
                try
                {
                    if (m_queueWrite.Count > 0 && m_queueWrite.TryDequeue(out qi) && qi != null)
                    {
						iResult = ToAsyncResult(m_sslSocketStream.WriteAsync(qi.m_byteArray, qi.m_iOffset, qi.m_iSize),
							qi.m_asyncCallback, qi.m_state);
                    }
                    else
                    {
                        lock (m_queueWrite)
                        {
                            m_bWritingData = false;
                        }
                    }
                }
				catch (Exception)
                {
                    lock (m_queueWrite)
                    {
                        m_bWritingData = false;
                    }
                }

                return iResult;
            }

            /// <summary>
            /// The TLS stream is read and written through its task methods: Stream's own
            /// BeginRead/BeginWrite, which Mono's SslStream keeps, run one operation at a time, so a
            /// pending read held back every send and a send's callback deadlocked the next read.
            /// </summary>
            private static IAsyncResult ToAsyncResult(Task task, AsyncCallback asyncCallback, object state)
            {
                // Builds a Task<object> that carries state as its AsyncState and mirrors the
                // task's fault, cancellation or result. The result is the byte count for reads and
                // null for writes. The callback then receives that proxy task as its IAsyncResult,
                // and EndReceive and EndSend cast it back.
                var completion = new TaskCompletionSource<object>(state);
                task.ContinueWith(t =>
                {
                    if (t.IsFaulted) completion.TrySetException(t.Exception.InnerExceptions);
                    else if (t.IsCanceled) completion.TrySetCanceled();
                    else completion.TrySetResult(t is Task<int> ? (object)((Task<int>)t).Result : null);
                    if (asyncCallback != null) asyncCallback(completion.Task);
                }, TaskScheduler.Default);
                return completion.Task;
            }

            /// <summary>
            /// Exceptions are traced and rethrown to the caller, which in ActiveCNX closes or
            /// reports the connection.
            /// </summary>
            internal IAsyncResult BeginReceive(byte[] byteArray, int iOffset, int iSize, SocketFlags socketFlags,
                AsyncCallback asyncCallback, object state)
            {
                IAsyncResult iResult = null;
                try
                {
                    if (m_bUseSSL)
                    {
                        iResult = ToAsyncResult(m_sslSocketStream.ReadAsync(byteArray, iOffset, iSize), asyncCallback, state);
                    }
                    else
                    {
                        iResult = _socket.BeginReceive(byteArray, iOffset, iSize, socketFlags, asyncCallback, state);
                    }
                }
                catch (Exception e)
                {
                    WriteTrace(
                        string.Format("{0} Encountered in Receive - Message: {1}", e.GetType().Name, e.Message),
                        ((IPEndPoint) (_socket.RemoteEndPoint)).Address, m_IPID);
                    throw;
                }
                return iResult;
            }

            internal int EndReceive(IAsyncResult ar)
            {
                int iCount = 0;
                try
                {
                    if (m_bUseSSL)
                    {
                        // The proxy result is the boxed byte count; GetResult rethrows the read's
                        // own exception, and zero means the stream ended.
                        iCount = (int)((Task<object>)ar).GetAwaiter().GetResult();
                    }
                    else
                    {
                        iCount = _socket.EndReceive(ar);
                    }
                }
				catch (Exception e)
                {
                    WriteTrace(
                        string.Format("{0} Encountered in EndReceive - Message: {1}", e.GetType().Name, e.Message),
                        ((IPEndPoint) (_socket.RemoteEndPoint)).Address, m_IPID);
                    throw;
                }

                return iCount;
            }

            internal int EndSend(IAsyncResult ar)
            {
                int iCount = 0;
                try
                {
                    if (m_bUseSSL)
                    {
                        // The count is the size that BeginSend stored as the state; GetResult
                        // rethrows any write failure.
                        iCount = (int)ar.AsyncState;
						((Task<object>)ar).GetAwaiter().GetResult();
                    }
                    else
                    {
                        iCount = _socket.EndSend(ar);
                    }
                    return iCount;
                }
				catch (Exception e)
                {
					WriteTrace(
						string.Format("{0} Encountered in EndSend - Message: {1}\nInner Exception: {2} - Message: {3}", e.GetType().Name, e.Message, e.InnerException?.GetType().Name, e.InnerException?.Message),
						((IPEndPoint)(_socket.RemoteEndPoint)).Address, m_IPID);
					throw;
                }
                finally
                {
                    // Runs on every EndSend, including in plain mode, where the queue is empty and
                    // the call only clears the flag. Scheduling it on the pool starts the next
                    // write outside the caller, which in ActiveCNX holds m_lockObject.
                    ThreadPool.QueueUserWorkItem((obj) =>
                    {
                        SSLWrite();
                    });
                }
            }

            /// <summary>
            /// Client handshake. The NetworkStream owns the socket, while the SslStream leaves that
            /// inner stream open. Reads and writes time out after 60 seconds, the target host is
            /// the remote IP address text, no client certificates are sent and revocation is not
            /// checked. The protocol set is TLS 1.2 alone, or 1.0 to 1.2, depending on the static
            /// flag.
            /// </summary>
            internal void ValidateClientSSL()
            {
                try
                {
                    var networkStream = new NetworkStream(_socket, FileAccess.ReadWrite, true);
                    m_sslSocketStream = new SslStream(networkStream, true, OnCertificateValidation);
                    m_sslSocketStream.ReadTimeout = 60000;
                    m_sslSocketStream.WriteTimeout = 60000;
                    if (m_RequireTLS1_2)
                    {
                        m_sslSocketStream.AuthenticateAsClient(((IPEndPoint) _socket.RemoteEndPoint).Address.ToString(),
                            null, SslProtocols.Tls12, false);	
                    }
                    else
                    {
                        m_sslSocketStream.AuthenticateAsClient(((IPEndPoint)_socket.RemoteEndPoint).Address.ToString(),
                            null, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                    }
                    m_strAuthenticated = (m_sslSocketStream.IsAuthenticated) ? "Authenticated" : "not Authenticated";
                    m_strMutuallyAuthenticated = (m_sslSocketStream.IsMutuallyAuthenticated) ? "Mutually Authenticated" : "not Mutually Authenticated";
                    m_strStreamEncrypted = (m_sslSocketStream.IsEncrypted) ? "Encrypted" : "not Encrypted";
                    m_strStreamSigned = (m_sslSocketStream.IsSigned) ? "Signed" : "not Signed";
                }
                catch (Exception e)
                {
                    WriteTrace(
                         string.Format("ValidateClientSSL {0} - {1}. IP Address: {2}, IPID: {3:X2}", e.GetType().Name, e.Message,
                             ((IPEndPoint) _socket.RemoteEndPoint).Address.ToString(), m_IPID),
                        ((IPEndPoint) _socket.RemoteEndPoint).Address, m_IPID);
                    throw;
                }
            }

            /// <summary>
            /// Server handshake with cert. Client certificates are not required and revocation is
            /// checked. The call waits up to 10 seconds for the callback. If the callback fails, it
            /// closes the socket without setting the event, so the wait runs the full 10 seconds
            /// and then throws a SocketException.
            /// </summary>
            internal void ValidateServerSSL(X509Certificate2 cert)
            {
                var bHandshakeTimeout = false;
                try
                {
                    var networkStream = new NetworkStream(_socket, FileAccess.ReadWrite, true);
                    m_sslSocketStream = new SslStream(networkStream, true);

                    _SSLHandshakeCompleted = new ManualResetEvent(false);
                    if (m_RequireTLS1_2)
                    {
                        m_sslSocketStream.BeginAuthenticateAsServer(cert, false, SslProtocols.Tls12, true, EndAuthenticateAsServerCallback,
                        m_sslSocketStream);
                    }
                    else
                    {
                        m_sslSocketStream.BeginAuthenticateAsServer(cert, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, true, EndAuthenticateAsServerCallback,
                            m_sslSocketStream);
                    }

                    if (_SSLHandshakeCompleted.WaitOne(new TimeSpan(0, 0, 10)) == false)
                    {
                        bHandshakeTimeout = true;
                    }
                }
                catch (Exception)
                {
                    Close();		//	Dispose the SSL stream after a bad handshake
                    throw;
                }
                if (bHandshakeTimeout)
                {
                    Close();		//	Dispose the SSL stream after a bad handshake
                    throw new SocketException(10061);
                }
            }

            /// <summary>
            /// The handshake-done event is set before the TLS state strings are filled in.
            /// </summary>
            private void EndAuthenticateAsServerCallback(IAsyncResult result)
            {
                try
                {
                    m_sslSocketStream = result.AsyncState as SslStream;
                    m_sslSocketStream.EndAuthenticateAsServer(result);
                    _SSLHandshakeCompleted.Set();
                    m_strAuthenticated = (m_sslSocketStream.IsAuthenticated) ? "Authenticated" : "not Authenticated";
                    m_strMutuallyAuthenticated = (m_sslSocketStream.IsMutuallyAuthenticated) ? "Mutually Authenticated" : "not Mutually Authenticated";
                    m_strStreamEncrypted = (m_sslSocketStream.IsEncrypted) ? "Encrypted" : "not Encrypted";
                    m_strStreamSigned = (m_sslSocketStream.IsSigned) ? "Signed" : "not Signed";
                }
                catch (Exception)
                {
                    Close();		//	Dispose the SSL stream after a bad handshake
                }
            }

            /// <summary>
            /// Searches the local machine's personal store for valid certificates matching a fixed
            /// subject pattern and returns the first one that has a private key, or an empty
            /// certificate when none does.
            /// </summary>
            private X509Certificate2 RetrieveSSLCertificate()
            {
                var store = new X509Store();
                try
                {
                    store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                    store.Open(OpenFlags.OpenExistingOnly);
                    var certCol = store.Certificates.Find(X509FindType.FindBySubjectName, "*.cipserver.example", true);
                    foreach (var cert in certCol)
                    {
                        if (cert.HasPrivateKey)
                        {
                            return cert;
                        }
                    }
                }
                catch (CryptographicException)
                {
                    throw;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    store.Close();
                }
                return new X509Certificate2();
            }

            /// <summary>
            /// Forwards the certificate and chain to the handler given to the outbound constructor.
            /// </summary>
            private bool OnCertificateValidation (object sender, X509Certificate certificate, X509Chain chain,
                SslPolicyErrors sslPolicyErrors)
            {
                m_delegateVerifyHandler(certificate, chain);
                return true;
            }

            public void Shutdown(SocketShutdown how)
            {
                if(_socket != null)
                {
                    _socket.Shutdown(how);
                }
            }

            /// <summary>
            /// In TLS mode, closes and disposes the SslStream and sets it to null, then closes the
            /// socket, after which Connected reports false.
            /// </summary>
            internal void Close()
            {
                if (m_bUseSSL)
                {
                    if (m_sslSocketStream != null)
                    {
                        m_sslSocketStream.Close();
                        m_sslSocketStream.Dispose();
                        m_sslSocketStream = null;
                    }
                }              
                
                _socket.Close();
            }
        }
    }
}
