using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Crestron.RAD.DeviceTypes.CableBox;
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

    public ModuleSession(string transport = "Serial", int cloudReporting = 0, string uniqueId = "box", int useDefaultDirectory = 1)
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
            { Module.JoinOf("Parameter", "USEDEFAULTDIRECTORY"), useDefaultDirectory },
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

    /// <summary>
    /// A driver file made from the sample, each given line replacing the sample's line with the
    /// same key or, for a key the sample lacks or repeats, added.
    /// </summary>
    public static string Driver(params string[] lines)
    {
        var sample = File.ReadAllLines(Path.Combine(SimplCableBox.DefaultDirectory, "SampleCableBox.driver")).ToList();
        foreach (var line in lines)
        {
            int at = sample.FindIndex(l => l.Split('=')[0].Trim() == line.Split('=')[0].Trim() && !l.StartsWith("Attribute") && !l.StartsWith("Custom"));
            if (at >= 0) sample[at] = line;
            else sample.Add(line);
        }
        var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".driver");
        File.WriteAllLines(path, sample);
        return path;
    }

    public string Latest(string name)
    {
        string value;
        return _latest.TryGetValue(name, out value) ? value : null;
    }
}
