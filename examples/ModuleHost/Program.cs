// The module's host: it does the runtime's part and no more. It creates the cable-box module,
// sets its parameters from the command line, starts it, then reads input lines and prints every
// output change with its join number and the signal's name:
//   d NAME|JOIN 0|1      a NAME|JOIN VALUE      s NAME|JOIN TEXT (\r and \n stand for CR and LF)
//   manifest UNIQUEID DRIVERFILE ADDRESS PORT (the system's manifest update)
// A NAME of an array element is written NAME[n], as TRIGGERCOMMAND[3].
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using Crestron.RAD.SystemManager;
using IxneVel;

static class Program
{
    const string Usage = "[--unique-id ID] [--transport Serial|Ethernet|IR] [--use-default-directory 0|1] [--cloud-reporting 0|1]";

    static string Option(string[] args, string name, string otherwise)
    {
        int at = Array.IndexOf(args, name);
        return at >= 0 && at + 1 < args.Length ? args[at + 1] : otherwise;
    }

    static uint Join(CrestronModuleClass_ZALVOVIO module, string kind, string signal)
    {
        uint join;
        return uint.TryParse(signal, out join) ? join : module.JoinOf(kind, signal);
    }

    static int Main(string[] args)
    {
        if (args.Contains("--help"))
        {
            Console.Error.WriteLine("usage: " + Usage);
            return 2;
        }
        var module = new CrestronModuleClass_ZALVOVIO("IxneVel", "1", CrestronStringEncoding.eEncodingASCII);
        module.OutputChanged += (kind, join, value) => Console.WriteLine("{0} ({1} {2}) = {3}",
            module.NameOf(kind == "digital" ? "DigitalOutput" : "AnalogSerialOutput", join), kind, join,
            kind == "string" ? "\"" + value.Replace("\r", "\\r").Replace("\n", "\\n") + "\"" : value);
        module.UserError += text => Console.WriteLine("error: " + text);
        module.Start(new Dictionary<uint, object>
        {
            { module.JoinOf("Parameter", "UNIQUEID"), Option(args, "--unique-id", "cablebox-1") },
            { module.JoinOf("Parameter", "TRANSPORT"), Option(args, "--transport", "Serial") },
            { module.JoinOf("Parameter", "USEDEFAULTDIRECTORY"), Option(args, "--use-default-directory", "1") },
            { module.JoinOf("Parameter", "ENABLEXIOCLOUDREPORTING"), Option(args, "--cloud-reporting", "0") },
        });
        for (string line; (line = Console.ReadLine()) != null; )
        {
            var w = line.Trim().Split(new[] { ' ' }, 3);
            try
            {
                switch (w[0])
                {
                    case "d": module.SetDigital(Join(module, "DigitalInput", w[1]), w[2] == "1"); break;
                    case "a": module.SetAnalog(Join(module, "AnalogSerialInput", w[1]), ushort.Parse(w[2])); break;
                    case "s":
                        module.SetString(Join(module, "AnalogSerialInput", w[1]), (w.Length > 2 ? w[2] : "").Replace("\\r", "\r").Replace("\\n", "\n"));
                        break;
                    case "manifest":
                        var m = w[2].Split(' ');
                        Console.WriteLine("manifest update: " + SMWrapper.PushManifest(w[1], m[0], m[1], ushort.Parse(m[2])));
                        break;
                    case "": break;
                    default: Console.WriteLine("unknown command: " + line); break;
                }
            }
            catch (Exception e) { Console.WriteLine("bad command: " + e.Message); }
        }
        return 0;
    }
}
