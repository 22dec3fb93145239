using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Crestron.Logos.SplusObjects;
using IxneVel;

/// <summary>
/// The cable-box module started through the host stand-in as the runtime starts it; its output
/// changes are waited on as "NAME=value".
/// </summary>
sealed class ModuleSession
{
    public readonly CrestronModuleClass_ZALVOVIO Module = new CrestronModuleClass_ZALVOVIO("IxneVel", "1", CrestronStringEncoding.eEncodingASCII);
    public readonly Lines Outputs = new Lines();
    public readonly ConcurrentQueue<string> Errors = new ConcurrentQueue<string>();
    readonly ConcurrentDictionary<string, string> _latest = new ConcurrentDictionary<string, string>();

    public ModuleSession(string transport = "Serial", int cloudReporting = 0, string uniqueId = "box")
    {
        Module.OutputChanged += (kind, join, value) =>
        {
            var name = Module.NameOf(kind == "digital" ? "DigitalOutput" : "AnalogSerialOutput", join);
            _latest[name] = value;
            Outputs.Add(name + "=" + value);
        };
        Module.UserError += Errors.Enqueue;
        Module.Start(new Dictionary<uint, object>
        {
            { Module.JoinOf("Parameter", "UNIQUEID"), uniqueId },
            { Module.JoinOf("Parameter", "TRANSPORT"), transport },
            { Module.JoinOf("Parameter", "USEDEFAULTDIRECTORY"), 1 },
            { Module.JoinOf("Parameter", "ENABLEXIOCLOUDREPORTING"), cloudReporting },
        });
    }

    /// <summary>Loads a driver file through FILE and INITIALIZE and waits until it is loaded.</summary>
    public ModuleSession Load(string file = "SampleCableBox.driver")
    {
        String("FILE", file);
        Push("INITIALIZE");
        Outputs.Take("DRIVERLOADED=1");
        return this;
    }

    public void Digital(string name, bool high) { Module.SetDigital(Module.JoinOf("DigitalInput", name), high); }

    public void Push(string name)
    {
        Digital(name, true);
        Digital(name, false);
    }

    public void Analog(string name, ushort value) { Module.SetAnalog(Module.JoinOf("AnalogSerialInput", name), value); }

    public void String(string name, string value) { Module.SetString(Module.JoinOf("AnalogSerialInput", name), value); }

    public string Latest(string name)
    {
        string value;
        return _latest.TryGetValue(name, out value) ? value : null;
    }
}
