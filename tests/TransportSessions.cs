using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using CipStandIns;
using Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX;

/// <summary>
/// Lines (events or printed output) that a test waits on by their first words.
/// </summary>
sealed class Lines
{
    readonly BlockingCollection<string> _lines = new BlockingCollection<string>();

    public void Add(string line) { _lines.Add(line); }

    public string Take(string prefix)
    {
        // The deadline is set once, so the ten seconds cover the whole search. Once it passes,
        // Math.Max gives a zero timeout, and lines already queued are still checked without
        // waiting.
        var deadline = DateTime.UtcNow.AddSeconds(10);
        string line;
        while (_lines.TryTake(out line, Math.Max(0, (int)(deadline - DateTime.UtcNow).TotalMilliseconds)))
            if (line.StartsWith(prefix)) return line;
        throw new Xunit.Sdk.XunitException("nothing starting with '" + prefix + "' came");
    }

    public static Lines Of(ActiveCNX cnx)
    {
        var events = new Lines();
        cnx.onConnect += (s, e) => events.Add("connect");
        cnx.onDisconnect += (s, e) => events.Add("disconnect " + e.ReasonCode + " " + e.DisconnectReasonMessage);
        cnx.onError += (s, e) => events.Add("error " + e.ErrorCode + " " + e.ErrorMessage);
        cnx.onDigital += (s, e) => events.Add(string.Format("digital {0} {1} {2}", e.Slots, e.Join, e.DigitalValue));
        cnx.onAnalog += (s, e) => events.Add(string.Format("analog {0} {1} {2}", e.Slots, e.Join, e.AnalogValue));
        cnx.onSerial += (s, e) => events.Add(string.Format("serial {0} {1} {2} {3}", e.Slots, e.Join, e.Encoding, e.SerialValue));
        // Newlines in the certificate text are replaced so that the event stays one line that a
        // prefix can match.
        cnx.onCertVerification += (s, e) => events.Add("cert " + e.VerificationResults + " " + e.Certificate.Replace("\n", " "));
        cnx.onIncomingConnect += (s, e) => events.Add("incoming " + e.AddressFrom + " " + e.IPID);
        cnx.onCIPIdentification += (s, e) => events.Add(string.Format("identification {0} {1} {2} {3} {4}",
            e.IPID, e.MACAddress, e.DeviceHostName, e.Slots, e.ProgramInstanceId));
        return events;
    }

    public static string TestCertificate
    {
        // The certificate file is expected beside the test assembly.
        get { return Path.Combine(Path.GetDirectoryName(typeof(Lines).Assembly.Location), "test-cert.pfx"); }
    }
}

/// <summary>
/// An ActiveCNX client wired to an in-process control-processor stand-in on a loopback port.
/// </summary>
sealed class ClientSession : IDisposable
{
    public readonly ProcessorStandIn Processor;
    public readonly ActiveCNX Cnx = new ActiveCNX();
    public readonly int Port;
    /// <summary>
    /// Only _printed is created here; _events is assigned in the constructor once the client
    /// exists.
    /// </summary>
    readonly Lines _events, _printed = new Lines();

    public ClientSession(ProcessorStandIn processor = null)
    {
        Processor = processor ?? new ProcessorStandIn();
        Processor.Output = TextWriter.Null;
        Processor.Printed += _printed.Add;
        Port = Processor.Start(0);
        // Handlers are attached before Connect can be called, so no connection event is missed.
        _events = Lines.Of(Cnx);
    }

    public ClientSession Connect(string user = "", string password = "", bool tls = false)
    {
        Cnx.Connect("127.0.0.1", 3, user, password, Port, tls, 1000, 3000);
        return this;
    }

    public string Event(string prefix) { return _events.Take(prefix); }

    public string Printed(string prefix) { return _printed.Take(prefix); }

    public void Dispose()
    {
        Cnx.Deactivate();
        Processor.Dispose();
    }
}

/// <summary>
/// A device stand-in connected to a loopback listener whose accepted socket is wrapped in an
/// ActiveCNX as a server would, receiving.
/// </summary>
sealed class DeviceSession : IDisposable
{
    public readonly DeviceStandIn Device = new DeviceStandIn { Output = TextWriter.Null };
    public readonly ActiveCNX Cnx;
    readonly Lines _events, _printed = new Lines();

    public DeviceSession(bool tls = false)
    {
        Device.Printed += _printed.Add;
        // The PFX is opened with its password only for TLS sessions; otherwise no certificate is
        // passed to ActiveCNX.
        var certificate = tls ? new X509Certificate2(Lines.TestCertificate, "test") : null;
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        // The device connects on another task because AcceptSocket blocks until a connection
        // arrives; the constructor waits on that task after wrapping the socket.
        var connecting = Task.Run(() => Device.Connect("127.0.0.1", port, tls));
        var socket = listener.AcceptSocket();
        // The listener accepts one connection and is then stopped.
        listener.Stop();
        Cnx = new ActiveCNX(socket, 500, 2000, 5, port, tls, certificate, false);
        connecting.Wait();
        // Event handlers are attached before InitiateReceive, so events raised by the first
        // received data are captured.
        _events = Lines.Of(Cnx);
        Cnx.InitiateReceive();
    }

    public string Event(string prefix) { return _events.Take(prefix); }

    public string Printed(string prefix) { return _printed.Take(prefix); }

    public void Dispose()
    {
        Cnx.Deactivate();
        Device.Dispose();
    }
}
