// Stand-in for the transmitter itself: the command interpreter behind its USB HID reports.
// Its starting state is read from a plain text file (transmitter.txt beside the program, or the
// file named by the environment variable M200_TRANSMITTER) each time the program searches for
// the device; every reply is computed from the state it holds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace M200_DRALAVO.DeviceHandle
{
    internal class Transmitter
    {
        public const short ReportLength = 65;
        private const string Error = "ERROR #01";

        public static Transmitter Current;

        public readonly Queue<string> Replies = new Queue<string>();
        public string DevicePath;
        public short VendorID;
        public short ProductID;

        private string identify;
        private bool isFlow;
        private Dictionary<string, string> startSettings;
        private Dictionary<string, string> settings;
        private Dictionary<string, string> readOnly;
        private Dictionary<string, string> measurements;
        private Dictionary<string, string> primaries;
        private Dictionary<string, string> messages;

        public static string StateFile()
        {
            string file = Environment.GetEnvironmentVariable("M200_TRANSMITTER");
            if (String.IsNullOrEmpty(file))
            {
                file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "transmitter.txt");
            }
            return file;
        }

        /// <summary>
        /// Lines are "key=value" under a [section]; '#' starts a comment line. A value in double
        /// quotes keeps its spaces. [analytical] or [flow] (by the part number in A) override
        /// [settings].
        /// </summary>
        public static Transmitter Load(string file)
        {
            Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("["))
                {
                    section = new Dictionary<string, string>();
                    sections[line.Trim('[', ']')] = section;
                    continue;
                }
                int eq = line.IndexOf('=');
                string value = line.Substring(eq + 1);
                if (value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
                {
                    value = value.Substring(1, value.Length - 2);
                }
                section[line.Substring(0, eq)] = value;
            }

            Transmitter t = new Transmitter();
            Dictionary<string, string> device = sections["device"];
            t.identify = device["A"];
            t.VendorID = Convert.ToInt16(device["VendorID"], 16);
            t.ProductID = Convert.ToInt16(device["ProductID"], 16);
            t.DevicePath = String.Format(@"\\?\hid#vid_{0:x4}&pid_{1:x4}#1#{{4d1e55b2-f16f-11cf-88cb-001111000030}}", t.VendorID, t.ProductID);
            t.isFlow = t.identify.Contains("0748") || t.identify.Contains("0749");
            t.startSettings = new Dictionary<string, string>(sections["settings"]);
            foreach (KeyValuePair<string, string> kv in sections[t.isFlow ? "flow" : "analytical"])
            {
                t.startSettings[kv.Key] = kv.Value;
            }
            t.settings = new Dictionary<string, string>(t.startSettings);
            t.readOnly = sections["readonly"];
            t.measurements = sections["measurements"];
            t.primaries = sections["primary"];
            t.messages = sections["messages"];
            return t;
        }

        public void Receive(string command)
        {
            Replies.Enqueue(Answer(command));
        }

        private string Answer(string command)
        {
            string value;
            if (command == "A")
            {
                return identify;
            }
            if (command == "D" || command == "D*S")
            {
                return Status(measurements);
            }
            if (command == "D*P")
            {
                return Status(primaries);
            }
            if (command == "Fc")
            {
                foreach (string key in messages.Keys.ToList())
                {
                    messages[key] = "";
                }
                return "OK";
            }
            if (command.Length == 2 && command[0] == 'F' && Char.IsDigit(command[1]))
            {
                if (command == "F0" && messages.Values.All(String.IsNullOrEmpty))
                {
                    return "F0=No problems reported";
                }
                messages.TryGetValue(command, out value);
                return command + "=" + value;
            }
            if (command == "R*S")
            {
                settings = new Dictionary<string, string>(startSettings);
                return "OK";
            }
            if (command == "R*A")
            {
                Reset("3C", "1.000000000");
                Reset("3D", "0.000000000");
                return "OK";
            }
            if (command == "R*C")
            {
                Reset("6D", "1.0000");
                Reset("6E", "0.0000");
                return "OK";
            }
            if (command.Length == 7 && command.StartsWith("S680") && command.EndsWith("=1") && readOnly.ContainsKey("6F0" + command[4]))
            {
                readOnly["6F0" + command[4]] = "0000000000";
                return "OK";
            }
            if (command.Length > 6 && command[0] == 'S' && command[5] == '=' && settings.TryGetValue(command.Substring(1, 4), out value))
            {
                settings[command.Substring(1, 4)] = command.StartsWith("S66") ? PipeSize(command.Substring(6)) : Held(value, command.Substring(6));
                return "OK";
            }
            if (command.Length == 5 && command[0] == 'G' && (settings.TryGetValue(command.Substring(1), out value) || readOnly.TryGetValue(command.Substring(1), out value)))
            {
                return command + "=" + value;
            }
            return Error;
        }

        /// <summary>
        /// A plain number sent for a value held with a trailing unit qualifier is held with the
        /// neutral qualifier (a space), in the form the form's number parser reads.
        /// </summary>
        private static string Held(string old, string sent)
        {
            double number;
            if (old.Length > 0 && !Char.IsDigit(old[old.Length - 1]) && Double.TryParse(sent, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return sent + " ";
            }
            return sent;
        }

        /// <summary>
        /// A pipe size is sent as a number and a unit digit; it is held as the 10-character
        /// number and the unit digit the pipe size reply carries.
        /// </summary>
        private static string PipeSize(string sent)
        {
            double number;
            if (sent.Length > 1 && Double.TryParse(sent.Substring(0, sent.Length - 1), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString("0000000.00", CultureInfo.InvariantCulture) + sent.Substring(sent.Length - 1);
            }
            return sent;
        }

        private void Reset(string parameter, string value)
        {
            foreach (string key in readOnly.Keys.Where(k => k.StartsWith(parameter)).ToList())
            {
                readOnly[key] = value;
            }
        }

        /// <summary>
        /// "D" and a space-separated value and unit for each measurement, at least 57 characters:
        /// per channel a space, a 7-character value, a space and a 5-character unit, which both the
        /// space-splitting parser (status, datalog) and the fixed offsets of the flow display read.
        /// </summary>
        private static string Status(Dictionary<string, string> values)
        {
            StringBuilder line = new StringBuilder("D");
            foreach (string measurement in values.Values)
            {
                string[] parts = measurement.Split(' ');
                line.Append(" ").Append(parts[0].PadLeft(7)).Append(" ").Append(parts[1].PadRight(5));
            }
            return line.ToString().PadRight(57);
        }
    }
}
