using System;
using System.Collections.Concurrent;
using System.IO;
using CipStandIns;
using Crestron.DeviceDrivers.SDK.Transports.Cip.ActiveCNX;

/// <summary>
/// An ActiveCNX client wired to an in-process control-processor stand-in on a loopback port; the
/// events of the one and the printed lines of the other are waited on by their first words.
/// </summary>
sealed class ClientSession : IDisposable
{
    public readonly ProcessorStandIn Processor;
    public readonly ActiveCNX Cnx = new ActiveCNX();
    public readonly int Port;
    readonly BlockingCollection<string> _events = new BlockingCollection<string>();
    readonly BlockingCollection<string> _printed = new BlockingCollection<string>();

    public ClientSession(ProcessorStandIn processor = null)
    {
        Processor = processor ?? new ProcessorStandIn();
        Processor.Output = TextWriter.Null;
        Processor.Printed += _printed.Add;
        Port = Processor.Start(0);
        Cnx.onConnect += (s, e) => _events.Add("connect");
        Cnx.onDisconnect += (s, e) => _events.Add("disconnect " + e.ReasonCode + " " + e.DisconnectReasonMessage);
        Cnx.onError += (s, e) => _events.Add("error " + e.ErrorCode + " " + e.ErrorMessage);
        Cnx.onDigital += (s, e) => _events.Add(string.Format("digital {0} {1} {2}", e.Slots, e.Join, e.DigitalValue));
        Cnx.onAnalog += (s, e) => _events.Add(string.Format("analog {0} {1} {2}", e.Slots, e.Join, e.AnalogValue));
        Cnx.onSerial += (s, e) => _events.Add(string.Format("serial {0} {1} {2} {3}", e.Slots, e.Join, e.Encoding, e.SerialValue));
        Cnx.onCertVerification += (s, e) => _events.Add("cert " + e.VerificationResults + " " + e.Certificate.Replace("\n", " "));
    }

    public ClientSession Connect(string user = "", string password = "", bool tls = false)
    {
        Cnx.Connect("127.0.0.1", 3, user, password, Port, tls, 1000, 3000);
        return this;
    }

    public string Event(string prefix) { return Take(_events, prefix); }

    public string Printed(string prefix) { return Take(_printed, prefix); }

    static string Take(BlockingCollection<string> from, string prefix)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        string line;
        while (from.TryTake(out line, Math.Max(0, (int)(deadline - DateTime.UtcNow).TotalMilliseconds)))
            if (line.StartsWith(prefix)) return line;
        throw new Xunit.Sdk.XunitException("nothing starting with '" + prefix + "' came");
    }

    public void Dispose()
    {
        Cnx.Deactivate();
        Processor.Dispose();
    }
}
