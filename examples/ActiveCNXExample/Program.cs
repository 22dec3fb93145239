// The transport's example. Client mode connects an ActiveCNX to a control processor; server mode
// listens for devices and wraps each accepted socket in an ActiveCNX. Both print every event and
// turn standard-input lines into ActiveCNX calls (in server mode on the newest connection):
//   d [SLOT] JOIN 0|1   a [SLOT] JOIN VALUE   s [SLOT] JOIN TEXT   rd [SLOT] JOIN on|off
//   update   disconnect   status   ready (program ready)   redirect HOST PORT [tls]
// A SLOT with a dot (3.2) uses the dotted-path overloads, a plain number (3) the int-slot ones.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX;

/// <summary>
/// Holds the single connection that console commands act on; in server mode each accepted device
/// replaces it, while earlier connections keep their printing handlers.
/// </summary>
static class Program
{
    const string Usage = "client HOST IPID(hex) PORT [--tls] [--user NAME --password WORD] [--trace]\n" +
        "   or: server PORT [--tls CERT.pfx [--cert-password P]] [--refuse] [--trace]";
    /// <summary>
    /// Null in server mode until the first device is accepted; the input loop ignores lines while
    /// it is null.
    /// </summary>
    static ActiveCNX current;

    static string Option(string[] args, string name, string otherwise)
    {
        // Takes the word after the first occurrence of name, or otherwise when the name is absent
        // or is the last argument; "--tls cert.pfx" gives cert.pfx, while a trailing "--tls" gives
        // otherwise, so server mode then runs without TLS.
        int at = Array.IndexOf(args, name);
        return at >= 0 && at + 1 < args.Length ? args[at + 1] : otherwise;
    }

    static void Watch(ActiveCNX cnx, bool trace)
    {
        // Called before Connect or InitiateReceive in both modes. onTrace is added only when trace
        // is set.
        cnx.onConnect += (s, e) => Console.WriteLine("onConnect isConnected={0} unicode={1} extended={2} maxLength={3}",
            cnx.isConnected, cnx.SupportsUnicode, cnx.SupportsExtendedLength, cnx.MaxLength);
        cnx.onDisconnect += (s, e) => Console.WriteLine("onDisconnect reason={0} {1}", e.ReasonCode, e.DisconnectReasonMessage);
        // Only the first line of the error message is printed.
        cnx.onError += (s, e) => Console.WriteLine("onError code={0} {1}", e.ErrorCode, e.ErrorMessage.Split('\n')[0].TrimEnd());
        cnx.onDigital += (s, e) => Console.WriteLine("onDigital slot={0} join={1} value={2}", e.Slots, e.Join, e.DigitalValue);
        cnx.onAnalog += (s, e) => Console.WriteLine("onAnalog slot={0} join={1} value={2}", e.Slots, e.Join, e.AnalogValue);
        cnx.onSerial += (s, e) => Console.WriteLine("onSerial slot={0} join={1} encoding={2} value={3}", e.Slots, e.Join, e.Encoding, e.SerialValue);
        // Prints the chain result and at most the first four non-blank, trimmed lines of the
        // certificate text.
        cnx.onCertVerification += (s, e) => Console.WriteLine("onCertVerification chain={0} certificate={1}",
            e.VerificationResults, string.Join(" ", e.Certificate.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).Take(4)));
        if (trace) cnx.onTrace += (s, text) => Console.WriteLine("onTrace " + text.Split('\n')[0].TrimEnd());
    }

    /// <summary>
    /// Calls the overload the slot token names: none, an int slot, or a dotted string slot.
    /// </summary>
    static bool Send(string[] w, Func<int, bool> plain, Func<int, int, bool> intSlot, Func<string, int, bool> stringSlot)
    {
        // Three words means no slot, so w[1] is the join. Otherwise w[1] is the slot and w[2] the
        // join: "d 3.2 5 1" calls the string overload with ("3.2", 5), and "d 3 5 1" calls the int
        // overload with (3, 5).
        if (w.Length == 3) return plain(int.Parse(w[1]));
        if (w[1].Contains(".")) return stringSlot(w[1], int.Parse(w[2]));
        return intSlot(int.Parse(w[1]), int.Parse(w[2]));
    }

    static void Command(ActiveCNX cnx, string line)
    {
        var w = line.Split(' ');
        // The last word is the value for d, a and rd. A parse failure throws, and the input loop
        // catches it.
        string last = w[w.Length - 1];
        switch (w[0])
        {
            case "d":
                // Any last word other than 1 sends false.
                bool on = last == "1";
                Console.WriteLine("sent: " + Send(w, j => cnx.SendDigital(j, on), (s, j) => cnx.SendDigital(s, j, on), (s, j) => cnx.SendDigital(s, j, on)));
                break;
            case "a":
                int value = int.Parse(last);
                Console.WriteLine("sent: " + Send(w, j => cnx.SendAnalog(j, value), (s, j) => cnx.SendAnalog(s, j, value), (s, j) => cnx.SendAnalog(s, j, value)));
                break;
            case "s":
                // The line counts as slotted only with more than three words whose second and
                // third are digits once dots are removed. "s 3.2 5 hi" is slotted. "s 5 hello
                // world" is not, because "hello" is not numeric, so its text is "hello world".
                bool slotted = w.Length > 3 && w.Take(3).Skip(1).All(t => t.Replace(".", "").All(char.IsDigit));
                string text = string.Join(" ", w.Skip(slotted ? 3 : 2));
                // Rebuilds the words so Send sees three without a slot or four with one, however
                // many words the text has. "s 5" alone gives ["s","5",""] and sends an empty
                // string to join 5.
                var parts = slotted ? new[] { w[0], w[1], w[2], text } : new[] { w[0], w[1], text };
                Console.WriteLine("sent: " + Send(parts, j => cnx.SendSerial(j, text), (s, j) => cnx.SendSerial(s, j, text), (s, j) => cnx.SendSerial(s, j, text)));
                break;
            case "rd":
                // Any last word other than "on" stops the repeat. Four words ("rd 3 5 on") use the
                // int slot overload; otherwise w[1] is the join.
                bool start = last == "on";
                if (w.Length == 4) Console.WriteLine("sent: " + (start ? cnx.StartRepeatingDigital(int.Parse(w[1]), int.Parse(w[2])) : cnx.StopRepeatingDigital(int.Parse(w[1]), int.Parse(w[2]))));
                else Console.WriteLine("sent: " + (start ? cnx.StartRepeatingDigital(int.Parse(w[1])) : cnx.StopRepeatingDigital(int.Parse(w[1]))));
                break;
            case "update": cnx.UpdateRequest(); break;
            case "disconnect": cnx.Disconnect(); break;
            case "ready": cnx.SendProgramReady(); break;
            // TLS is on only when the fourth word is exactly "tls".
            case "redirect": cnx.CreateFITCRedirectPacket(w[1], int.Parse(w[2]), w.Length > 3 && w[3] == "tls"); break;
            case "status":
                Console.WriteLine("isConnected={0} digitals={1} analogs={2} serials={3}", cnx.isConnected,
                    cnx.NumberOfDigitalSignalsReceived, cnx.NumberOfAnalogSignalsReceived, cnx.NumberOfSerialSignalsReceived);
                break;
            default: Console.WriteLine("unknown command: " + line); break;
        }
    }

    /// <summary>
    /// Accepts devices on a loopback port; each socket gets its own ActiveCNX, which answers the
    /// device's connect packet with an accepting (or, with --refuse, a refusing) response.
    /// </summary>
    static void Serve(int port, string certificateFile, string certificatePassword, bool refuse, bool trace)
    {
        // Without a certificate file the connection is plain, and the TLS flag given to each
        // ActiveCNX follows from this.
        var certificate = certificateFile == null ? null : new X509Certificate2(certificateFile, certificatePassword);
        // Bound to loopback only. With port 0 the system picks a free port, which the next line
        // prints.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        while (true)
        {
            // Blocks until a device connects; the loop runs for the life of the process on its
            // background thread.
            var socket = listener.AcceptSocket();
            var cnx = new ActiveCNX(socket, 1000, 3000, 5, port, certificate != null, certificate, false);
            Watch(cnx, trace);
            // Attached, like Watch's handlers, before InitiateReceive starts reading the socket.
            cnx.onIncomingConnect += (s, e) =>
            {
                Console.WriteLine("onIncomingConnect from={0} ipid={1:X2} mac={2} host={3} manufacturer={4} model={5}",
                    e.AddressFrom, e.IPID, cnx.m_MACAddress, cnx.m_DeviceHostName, cnx.m_MftID, cnx.m_ModelID);
                // The code is CNX_EXCLUSIVE_DENY with --refuse, otherwise CNX_ACCEPTED, cast to
                // the byte the method takes.
                cnx.CreateConnectionResponsePacket((byte)(refuse ? ConnectionResponseErrorCodes.CNX_EXCLUSIVE_DENY : ConnectionResponseErrorCodes.CNX_ACCEPTED));
            };
            cnx.onCIPIdentification += (s, e) => Console.WriteLine("onCIPIdentification ipid={0:X2} mac={1} host={2} slots={3} program={4}",
                e.IPID, e.MACAddress, e.DeviceHostName, e.Slots, e.ProgramInstanceId);
            cnx.InitiateReceive();
            // The newest connection becomes the target of console commands.
            current = cnx;
        }
    }

    static int Main(string[] args)
    {
        if (args.Length >= 2 && args[0] == "server")
        {
            // Runs the accept loop off the main thread so the main thread can read commands.
            // Because the thread is a background thread, it ends when input closes and Main
            // returns.
            var thread = new System.Threading.Thread(() => Serve(int.Parse(args[1]), Option(args, "--tls", null),
                Option(args, "--cert-password", ""), args.Contains("--refuse"), args.Contains("--trace"))) { IsBackground = true };
            thread.Start();
        }
        else if (args.Length >= 4 && args[0] == "client")
        {
            current = new ActiveCNX();
            Watch(current, args.Contains("--trace"));
            // The IPID is parsed as hex, so 1A gives 26. User and password default to empty
            // strings.
            current.Connect(args[1], long.Parse(args[2], NumberStyles.HexNumber), Option(args, "--user", ""), Option(args, "--password", ""),
                int.Parse(args[3]), args.Contains("--tls"), 1000, 3000);
        }
        else
        {
            Console.Error.WriteLine("usage: " + Usage);
            return 2;
        }
        // Reads until end of input. Blank lines, and lines before any connection exists, are
        // skipped. Any exception from parsing or a call is printed instead of ending the loop.
        for (string line; (line = Console.ReadLine()) != null; )
        {
            try
            {
                if (line.Trim().Length > 0 && current != null) Command(current, line.Trim());
            }
            catch (Exception e) { Console.WriteLine("bad command: " + e.Message); }
        }
        return 0;
    }
}
