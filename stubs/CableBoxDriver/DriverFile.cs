// Driver-framework replacement: a plain text driver file. Each line is "Key = Value"; '#' starts a
// comment line, and \r, \n, \t and \\ in a value stand for those characters. See
// SampleCableBox.driver for every key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Crestron.RAD.DeviceTypes.CableBox
{
    /// <summary>
    /// Parses a driver file line by line by key prefix. "Command.", "Feedback." and "Custom." keys
    /// lose their prefix, "Attribute" values are split on '|', and all other keys go to Values.
    /// Keys are matched without regard to case, and a repeated key replaces the earlier one except
    /// in the two lists. Has gives 1 only when every named command exists.
    /// </summary>
    public class DriverFile
    {
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Commands = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Feedback = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly List<KeyValuePair<string, string>> CustomCommands = new List<KeyValuePair<string, string>>();
        /// <summary>label, description, type, data type (String, Number or Boolean), persistent, required.</summary>
        public readonly List<string[]> Attributes = new List<string[]>();

        public static DriverFile Load(string path)
        {
            var file = new DriverFile();
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int at = line.IndexOf('=');
                if (at <= 0) throw new FormatException("Not a \"Key = Value\" line: " + line);
                string key = line.Substring(0, at).Trim(), value = Unescape(line.Substring(at + 1).Trim());
                if (key.StartsWith("Command.", StringComparison.OrdinalIgnoreCase)) file.Commands[key.Substring(8)] = value;
                else if (key.StartsWith("Feedback.", StringComparison.OrdinalIgnoreCase)) file.Feedback[key.Substring(9)] = value;
                else if (key.StartsWith("Custom.", StringComparison.OrdinalIgnoreCase))
                    file.CustomCommands.Add(new KeyValuePair<string, string>(key.Substring(7), value));
                else if (key.Equals("Attribute", StringComparison.OrdinalIgnoreCase))
                    file.Attributes.Add(value.Split('|').Select(part => part.Trim()).ToArray());
                else file.Values[key] = value;
            }
            return file;
        }

        static string Unescape(string value)
        {
            return value.Replace("\\\\", "\u0001").Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t").Replace("\u0001", "\\");
        }

        public string Value(string key, string otherwise = "")
        {
            string value;
            return Values.TryGetValue(key, out value) ? value : otherwise;
        }

        /// <summary>Whether a comma-separated list value names the item.</summary>
        public bool Lists(string key, string item)
        {
            return Value(key).Split(',').Any(part => part.Trim().Equals(item, StringComparison.OrdinalIgnoreCase));
        }

        public ushort Has(params string[] commands)
        {
            return (ushort)(commands.All(Commands.ContainsKey) ? 1 : 0);
        }

        public ushort HasAny(params string[] commands)
        {
            return (ushort)(commands.Any(Commands.ContainsKey) ? 1 : 0);
        }
    }
}
