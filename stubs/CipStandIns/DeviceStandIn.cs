// Stand-in: a device that connects to the transport's server end, on TCP or TLS. It sends the
// device connect packet, identification and TE identification packets, heartbeat requests and
// joins when told, answers heartbeat requests, and prints every packet it receives decoded. It
// speaks the wire format on its own (CipWire).
using System;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Threading;

namespace CipStandIns
{
    public class DeviceStandIn : IDisposable
    {
        public int IPID = 0x03;
        public bool Heartbeat = true, Unicode;
        public int SerialSize = 256;
        public string Manufacturer = "ACME", Model = "BX10", HostName = "device-standin";
        public byte[] MAC = { 0x00, 0x10, 0x7F, 0x0A, 0x0B, 0x0C };
        public event Action<string> Printed;
        public TextWriter Output = Console.Out;

        TcpClient _client;
        Stream _stream;
        readonly object _sendLock = new object();

        void Print(string line)
        {
            Output.WriteLine(line);
            var printed = Printed;
            if (printed != null) printed(line);
        }

        public void Connect(string host, int port, bool tls)
        {
            _client = new TcpClient(host, port);
            _stream = _client.GetStream();
            if (tls)
            {
                var ssl = new SslStream(_stream, false, (s, certificate, chain, errors) => true);
                ssl.AuthenticateAsClient(host, null, SslProtocols.Tls12, false);
                Print("tls with " + ssl.RemoteCertificate.Subject);
                _stream = ssl;
            }
            Print("connected to " + host + ":" + port);
            new Thread(ReadLoop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (_client != null) _client.Close();
        }

        void ReadLoop()
        {
            try
            {
                for (byte[] packet; (packet = CipWire.ReadPacket(_stream)) != null; )
                    Handle(packet);
            }
            catch (Exception e) { Print("error " + e.Message); }
            Print("closed");
        }

        void Handle(byte[] p)
        {
            switch (p[0])
            {
                case CipWire.ConnectionResponse:
                    Print(string.Format("connection response mode=0x{0:X2} flags=0x{1:X2}", p[5], p[6]));
                    break;
                case CipWire.ProgramReady:
                    Print("program ready status=" + p[3]);
                    break;
                case CipWire.HeartbeatRequest:
                    Print("heartbeat request");
                    Send(CipWire.Packet(CipWire.HeartbeatResponse, 0, 0));
                    break;
                case CipWire.HeartbeatResponse:
                    Print("heartbeat response");
                    break;
                case CipWire.Redirect:
                    Print(string.Format("redirect server={0} port={1} tls={2}", CipWire.Ascii.GetString(p, 6, p.Length - 6),
                        p[4] * 256 + p[5], p[3]));
                    break;
                case CipWire.Data:
                case CipWire.ExtendedLength:
                    var join = CipWire.DecodeJoin(p);
                    Print(join == null ? "data " + BitConverter.ToString(p) : "join " + join);
                    break;
                default:
                    Print("packet " + BitConverter.ToString(p));
                    break;
            }
        }

        public void Send(byte[] packet)
        {
            lock (_sendLock) _stream.Write(packet, 0, packet.Length);
        }

        /// <summary>
        /// IPID, connect mode with the heartbeat flag, the Unicode and serial-size bits, then
        /// manufacturer, model, MAC and host name.
        /// </summary>
        public void SendConnect()
        {
            byte size = (byte)(SerialSize == 4096 ? 0x30 : SerialSize == 2048 ? 0x20 : SerialSize == 1024 ? 0x10 : 0);
            Send(CipWire.Packet(CipWire.Connect, new byte[] { (byte)(IPID >> 8), (byte)IPID, 0, 0, (byte)(Heartbeat ? 0x40 : 0), 0,
                    0, (byte)((Unicode ? 0x80 : 0) | size) }
                .Concat(CipWire.Ascii.GetBytes(Manufacturer)).Concat(CipWire.Ascii.GetBytes(Model)).Concat(MAC)
                .Concat(CipWire.Ascii.GetBytes(HostName)).ToArray()));
        }

        /// <summary>
        /// IPID, slots, MAC, then (TE only) the 32-byte program instance id, then the host name.
        /// </summary>
        public void SendIdentification(int slots, string programInstanceId)
        {
            var body = new byte[] { (byte)(IPID >> 8), (byte)IPID, (byte)(slots >> 8), (byte)slots }.Concat(MAC);
            if (programInstanceId != null)
                body = body.Concat(CipWire.Ascii.GetBytes(programInstanceId.PadRight(32, '\0').Substring(0, 32)));
            Send(CipWire.Packet(programInstanceId == null ? CipWire.Identification : CipWire.TEIdentification,
                body.Concat(CipWire.Ascii.GetBytes(HostName)).ToArray()));
        }

        /// <summary>
        /// Runs one standard-input command; returns false for one it does not know.
        /// </summary>
        public bool Command(string line)
        {
            var w = line.Split(new[] { ' ' }, 4);
            switch (w[0])
            {
                case "connect": SendConnect(); return true;
                case "identify": SendIdentification(int.Parse(w[1]), null); return true;
                case "te-identify": SendIdentification(int.Parse(w[1]), w[2]); return true;
                case "heartbeat": Send(CipWire.Packet(CipWire.HeartbeatRequest, 0, 0)); return true;
                case "d": Send(CipWire.DataPacket(0, w[1], CipWire.DigitalSignal(int.Parse(w[2]), w[3] == "1"))); return true;
                case "a":
                    var v = w[3].Split(' ');
                    Send(CipWire.DataPacket(0, w[1], CipWire.AnalogSignal(int.Parse(w[2]), int.Parse(v[0]), v.Length > 1 ? int.Parse(v[1]) : 3)));
                    return true;
                case "s": case "m": case "u": case "i":
                    Send(CipWire.DataPacket(0, w[1], CipWire.SerialSignal(w[0], int.Parse(w[2]), w[3]))); return true;
                case "x": Send(CipWire.ExtendedPacket(0, w[1], int.Parse(w[2]), Unicode, w[3])); return true;
            }
            return false;
        }
    }
}
