// Stand-in: a control processor for the transport's client side, on TCP or TLS. It sends program
// ready, answers the connect with the response its options set, answers heartbeats and update
// requests, prints every join it decodes and echoes it back, and sends joins, disconnects and
// buffer packets when told. It speaks the wire format on its own (CipWire).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace CipStandIns
{
    public class ProcessorStandIn : IDisposable
    {
        public string CertificateFile, CertificatePassword = "";
        /// <summary>The response mode that refuses the connect, or -1 to accept it.</summary>
        public int Refusal = -1;
        /// <summary>"user:password" makes the response ask for authentication.</summary>
        public string Credentials;
        public bool Heartbeat = true, Unicode;
        public volatile bool AnswerHeartbeats = true;
        /// <summary>256, 1024, 2048 or 4096; more than 256 grants extended length.</summary>
        public int SerialSize = 256;
        public event Action<string> Printed;
        public TextWriter Output = Console.Out;

        const int SessionHandle = 3;
        const byte Accepted = 0x02, AuthenticationRequired = 0x40;
        TcpListener _listener;
        Stream _stream;
        readonly object _sendLock = new object();
        readonly Dictionary<string, string> _chunks = new Dictionary<string, string>();
        /// <summary>The last value of each join, sent again on an update request.</summary>
        readonly Dictionary<string, Join> _states = new Dictionary<string, Join>();

        public int Start(int port)
        {
            // Listens on the loopback address only, so just clients on the same machine can
            // connect, whereas a real control processor takes connections over the network.
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Dispose()
        {
            _listener.Stop();
            if (_stream != null) _stream.Close();
        }

        void Print(string line)
        {
            Output.WriteLine(line);
            var printed = Printed;
            if (printed != null) printed(line);
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                // Serves one client at a time: packets are read on the accepting thread, so a
                // second client is not accepted until the first one closes, whereas a real
                // processor serves several connections at once.
                try
                {
                    Stream stream = client.GetStream();
                    if (CertificateFile != null)
                    {
                        var ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(new X509Certificate2(CertificateFile, CertificatePassword), false, SslProtocols.Tls12, false);
                        stream = ssl;
                    }
                    _stream = stream;
                    Print("client " + client.Client.RemoteEndPoint);
                    Send(CipWire.Packet(CipWire.ProgramReady, 0x02));
                    for (byte[] packet; (packet = CipWire.ReadPacket(stream)) != null; )
                        Handle(packet);
                }
                catch (Exception e) { Print("error " + e.Message); }
                client.Close();
                Print("closed");
            }
        }

        void Handle(byte[] p)
        {
            switch (p[0])
            {
                case CipWire.Connect:
                    Print(string.Format("connect ipid={0:X2}", p[7] * 256 + p[8]));
                    byte mode = (byte)(Refusal >= 0 ? Refusal : Accepted | (Credentials != null ? AuthenticationRequired : 0));
                    byte flags = (byte)((Heartbeat ? 0x01 : 0) | (Unicode ? 0x04 : 0) | (SerialSize > 256 ? 0x08 : 0) |
                        (SerialSize == 1024 ? 0x10 : SerialSize == 2048 ? 0x20 : SerialSize == 4096 ? 0x30 : 0));
                    Send(CipWire.Packet(CipWire.ConnectionResponse, 0, SessionHandle, mode, flags));
                    break;
                case CipWire.AuthenticationRequest:
                    var given = CipWire.Ascii.GetString(p, 5, p.Length - 5);
                    Print("authentication " + given + (given == Credentials ? " accepted" : " refused"));
                    Send(CipWire.Packet(CipWire.AuthenticationResponse, 0, SessionHandle, (byte)(given == Credentials ? 1 : 0)));
                    break;
                case CipWire.HeartbeatRequest:
                    Print("heartbeat request" + (AnswerHeartbeats ? "" : " (not answered)"));
                    if (AnswerHeartbeats) Send(CipWire.Packet(CipWire.HeartbeatResponse, 0, SessionHandle));
                    break;
                case CipWire.HeartbeatResponse:
                    Print("heartbeat response");
                    break;
                case CipWire.Disconnect:
                    Print("disconnect" + (p.Length > 5 ? " reason=" + p[5] : ""));
                    Send(CipWire.Packet(CipWire.DisconnectResponse, 0, SessionHandle, 0, 0));
                    break;
                case CipWire.DisconnectResponse:
                    Print("disconnect response");
                    break;
                case CipWire.Data:
                case CipWire.ExtendedLength:
                    var join = CipWire.DecodeJoin(p);
                    if (join == null) Print("unknown data " + BitConverter.ToString(p));
                    else if (join.Kind == "update-request")
                    {
                        Print("update request: " + _states.Count + " joins sent again");
                        foreach (var state in _states.Values) Reply(state);
                    }
                    else if (join.Kind == "end-of-update") Print("end of update");
                    else if (join.Kind == "extended") Gather(join);
                    else Echo(join);
                    break;
                default:
                    Print("packet " + BitConverter.ToString(p));
                    break;
            }
        }

        /// <summary>
        /// An extended-length serial may come in chunks: the first has bit 0x01, the last 0x02.
        /// </summary>
        void Gather(Join join)
        {
            string key = join.Slots + "/" + join.Number, before;
            if ((join.Flags & 0x01) == 0 && _chunks.TryGetValue(key, out before)) join.Value = before + join.Value;
            _chunks.Remove(key);
            if ((join.Flags & 0x02) == 0) { _chunks[key] = join.Value; return; }
            Echo(join);
        }

        void Echo(Join join)
        {
            Print("join " + join);
            _states[join.Kind + " " + join.Slots + " " + join.Number] = join;
            Reply(join);
        }

        void Reply(Join join)
        {
            switch (join.Kind)
            {
                case "digital":
                case "repeat": SendDigital(join.Slots, join.Number, join.Value == "1"); break;
                case "analog": SendAnalog(join.Slots, join.Number, int.Parse(join.Value), 3); break;
                case "serial": SendSerial("s", join.Slots, join.Number, join.Value); break;
                case "multichannel": SendSerial(join.Unicode ? "u" : "m", join.Slots, join.Number, join.Value); break;
                case "extended": SendSerial("x", join.Slots, join.Number, join.Value); break;
            }
        }

        public void Send(byte[] packet)
        {
            lock (_sendLock)
            {
                if (_stream != null) _stream.Write(packet, 0, packet.Length);
            }
        }

        public void SendDigital(string slots, int join, bool value)
        {
            Send(CipWire.DataPacket(SessionHandle, slots, CipWire.DigitalSignal(join, value)));
        }

        public void SendAnalog(string slots, int join, int value, int form)
        {
            Send(CipWire.DataPacket(SessionHandle, slots, CipWire.AnalogSignal(join, value, form)));
        }

        /// <summary>
        /// kind: s serial, m multichannel, u multichannel Unicode, i indirect text, x extended
        /// length (Unicode when granted).
        /// </summary>
        public void SendSerial(string kind, string slots, int join, string text)
        {
            Send(kind == "x" ? CipWire.ExtendedPacket(SessionHandle, slots, join, Unicode, text)
                : CipWire.DataPacket(SessionHandle, slots, CipWire.SerialSignal(kind, join, text)));
        }

        /// <summary>
        /// Runs one standard-input command; returns false for one it does not know.
        /// </summary>
        public bool Command(string line)
        {
            var w = line.Split(new[] { ' ' }, 4);
            switch (w[0])
            {
                case "d": SendDigital(w[1], int.Parse(w[2]), w[3] == "1"); return true;
                case "a":
                    var v = w[3].Split(' ');
                    SendAnalog(w[1], int.Parse(w[2]), int.Parse(v[0]), v.Length > 1 ? int.Parse(v[1]) : 3);
                    return true;
                case "s": case "m": case "u": case "i": case "x":
                    SendSerial(w[0], w[1], int.Parse(w[2]), w[3]); return true;
                case "update": Send(CipWire.DataPacket(SessionHandle, "0", CipWire.UpdateRequest, 0x00)); return true;
                case "disconnect": Send(CipWire.Packet(CipWire.Disconnect, 0, SessionHandle, byte.Parse(w[1]))); return true;
                case "disconnect-response": Send(CipWire.Packet(CipWire.DisconnectResponse, 0, SessionHandle, 0, byte.Parse(w[1]))); return true;
                case "threshold": Send(CipWire.Packet(CipWire.BufferThreshold, 0, SessionHandle, 0, byte.Parse(w[1]))); return true;
                case "buffersize": Send(CipWire.Packet(CipWire.BufferSizeRequest, 0, SessionHandle, byte.Parse(w[1]))); return true;
                case "heartbeats": AnswerHeartbeats = w[1] == "on"; return true;
            }
            return false;
        }
    }
}
