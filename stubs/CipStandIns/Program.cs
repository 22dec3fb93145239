// Stand-in entry point: "processor" runs the control-processor stand-in, "device" the device
// stand-in; each reads commands from standard input.
using System;
using System.Linq;

namespace CipStandIns
{
    static class Program
    {
        const string Usage = "processor [--port N] [--tls cert.pfx [--cert-password P]] [--refuse CODE] [--auth user:password] " +
            "[--no-heartbeat] [--unicode] [--serial-size 256|1024|2048|4096]\n   or: device HOST PORT [--tls] [--ipid HEX] " +
            "[--no-heartbeat] [--unicode] [--serial-size 256|1024|2048|4096] [--host-name NAME]";

        static string Option(string[] args, string name, string otherwise)
        {
            int at = Array.IndexOf(args, name);
            return at >= 0 && at + 1 < args.Length ? args[at + 1] : otherwise;
        }

        static int Main(string[] args)
        {
            if (args.Length >= 3 && args[0] == "device")
            {
                var device = new DeviceStandIn
                {
                    IPID = int.Parse(Option(args, "--ipid", "03"), System.Globalization.NumberStyles.HexNumber),
                    Heartbeat = !args.Contains("--no-heartbeat"),
                    Unicode = args.Contains("--unicode"),
                    SerialSize = int.Parse(Option(args, "--serial-size", "256")),
                    HostName = Option(args, "--host-name", "device-standin"),
                };
                device.Connect(args[1], int.Parse(args[2]), args.Contains("--tls"));
                return ReadCommands(device.Command);
            }
            if (args.Length == 0 || args[0] != "processor")
            {
                Console.Error.WriteLine("usage: " + Usage);
                return 2;
            }
            var processor = new ProcessorStandIn
            {
                CertificateFile = Option(args, "--tls", null),
                CertificatePassword = Option(args, "--cert-password", ""),
                Refusal = int.Parse(Option(args, "--refuse", "-1")),
                Credentials = Option(args, "--auth", null),
                Heartbeat = !args.Contains("--no-heartbeat"),
                Unicode = args.Contains("--unicode"),
                SerialSize = int.Parse(Option(args, "--serial-size", "256")),
            };
            Console.WriteLine("listening on 127.0.0.1:" + processor.Start(int.Parse(Option(args, "--port", "41794"))));
            return ReadCommands(processor.Command);
        }

        static int ReadCommands(Func<string, bool> command)
        {
            for (string line; (line = Console.ReadLine()) != null; )
            {
                try
                {
                    if (line.Trim().Length > 0 && !command(line.Trim())) Console.WriteLine("unknown command: " + line);
                }
                catch (Exception e) { Console.WriteLine("bad command: " + e.Message); }
            }
            return 0;
        }
    }
}
