// Stand-in for a 68xx GC (6820/6850/6852/6890) on its LAN interface, as 004's FirmwareRelease68xxGC talks to it
// through FirmwareConnectorSRecordTCP. TCP 23 is the terminal server: it keeps the set-up lines and closes on "quit".
// TCP 9100 is the GC: it asks for the magic word, then answers each command with its text and the MANUF> prompt:
// wmodel, dlVers, config SN / MD / OVEN (read, and set with "=value"), the dlApp download (tag, size, go!, the raw file,
// S-rec count, "install") and "Reboot GC". Lines that come with an ALS pass-through prefix (00ssCPI1, 00ssCPI2,
// 00ssCPTR), and bare lines that are no command (the ALS controller's), are that part's firmware; the S-record end
// record closes it. Model, serial number, manufacturing date, oven type, versions and the firmware received per part
// are state a test sets and reads. Listens on the given loopback host only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace GC68xx
{
    public sealed class StandIn68xx : IDisposable
    {
        public const int SetupPort = 23;
        public const int CommandPort = 9100;

        private const string Prompt = "MANUF>";

        /// <summary>Pass-through prefix → the part's report name and the positions it reaches.</summary>
        private static readonly Dictionary<string, string[]> Channels = new Dictionary<string, string[]>
        {
            { "00ssCPI1 ", new[] { "dlInjF", "Front Injector" } },
            { "00ssCPI2 ", new[] { "dlInjB", "Back Injector" } },
            { "00ssCPTR ", new[] { "dlTray", "Sampler Tray", "Barcode Reader" } },
            { string.Empty, new[] { "dlSamp", "ALS Controller" } },
        };

        private readonly object sync = new object();
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly List<string> setupLines = new List<string>();
        private readonly List<string> commands = new List<string>();
        private readonly List<Download> received = new List<Download>();
        private readonly Dictionary<string, List<string>> open = new Dictionary<string, List<string>>();
        private string pendingApplication;

        public StandIn68xx(string host)
        {
            Host = host;
        }

        /// <summary>An ALS part on the GC, as dlVers lists it.</summary>
        public class AlsPart
        {
            public string Position { get; set; }
            public string Model { get; set; }
            public string Version { get; set; }
        }

        /// <summary>One firmware download as the GC got it: the report name (dlApp, dlInjF, …) and its lines.</summary>
        public class Download
        {
            public string Piece { get; set; }
            public string[] Lines { get; set; }
            public bool Accepted { get; set; }
        }

        public string Host { get; }

        public string Model { get; set; } = "6890N";

        public string SerialNumber { get; set; } = "US12345678";

        public DateTime ManufacturingDate { get; set; } = new DateTime(2004, 6, 15);

        public int OvenType { get; set; }

        /// <summary>Replaced at "Reboot GC" by the S0 header text of the firmware installed before.</summary>
        public string ApplicationVersion { get; set; } = "N.05.05";

        public List<AlsPart> Als { get; } = new List<AlsPart>();

        /// <summary>True: every firmware download is refused at its end instead of installed.</summary>
        public bool RejectDownloads { get; set; }

        public int Reboots { get; private set; }

        public string[] SetupLines { get { lock (sync) return setupLines.ToArray(); } }

        public string[] Commands { get { lock (sync) return commands.ToArray(); } }

        public Download[] Received { get { lock (sync) return received.ToArray(); } }

        public void Start()
        {
            Listen(SetupPort, ServeSetup);
            Listen(CommandPort, ServeGC);
        }

        public void Dispose()
        {
            lock (sync)
            {
                listeners.ForEach(l => l.Stop());
                clients.ForEach(c => c.Close());
                clients.Clear();
            }
        }

        private void Listen(int port, Action<Stream> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(Host), port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            lock (sync) listeners.Add(listener);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        lock (sync) clients.Add(client);
                        new Thread(() =>
                        {
                            try
                            {
                                serve(client.GetStream());
                            }
                            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
                            {
                                // The PC went away.
                            }
                            finally
                            {
                                client.Close();
                                lock (sync) clients.Remove(client);
                            }
                        }) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // Stopped by Dispose.
                }
            }) { IsBackground = true }.Start();
        }

        private void ServeSetup(Stream stream)
        {
            string line;
            while ((line = ReadLine(stream)) != null)
            {
                lock (sync) setupLines.Add(line);
                if (line.Trim() == "quit")
                {
                    return;
                }
            }
        }

        private void ServeGC(Stream stream)
        {
            Write(stream, "Say the magic word!\n");
            string line;
            while ((line = ReadLine(stream)) != null)
            {
                string command = line.Trim();
                if (command.Length == 0)
                {
                    continue;
                }
                if (command == "dlApp")
                {
                    lock (sync) commands.Add(command);
                    DownloadApplication(stream);
                    continue;
                }
                if (command == "Reboot GC")
                {
                    lock (sync)
                    {
                        commands.Add(command);
                        Reboot();
                    }
                    return;
                }
                string reply;
                lock (sync) reply = Answer(line);
                if (reply != null)
                {
                    Write(stream, reply);
                }
            }
        }

        /// <summary>The GC's text for one line (ending in the prompt), or null where it answers nothing.</summary>
        private string Answer(string line)
        {
            string channel = Channels.Keys.FirstOrDefault(p => p.Length > 0 && line.StartsWith(p, StringComparison.Ordinal));
            string command = line.Trim();
            Match config = Regex.Match(command, @"^config (?<key>SN|MD|OVEN)( =(?<value>.*))?$");
            if (channel == null && command != "go" && command != "wmodel" && command != "dlVers" && !config.Success)
            {
                // Not for the GC itself: the ALS controller's line.
                channel = string.Empty;
            }
            if (channel != null)
            {
                return PassThrough(channel, line.Substring(channel.Length).Trim());
            }

            commands.Add(command);
            switch (command)
            {
                case "go":
                    return Prompt;
                case "wmodel":
                    return "wmodel " + Model + "\n" + Prompt;
                case "dlVers":
                    var text = new StringBuilder("dlVers + 0000 00000000 " + ApplicationVersion + "\n");
                    foreach (AlsPart part in Als)
                    {
                        text.Append("dlVers + " + part.Position + ": " + part.Model + " " + part.Version + "\n");
                    }
                    return text + Prompt;
            }
            string value = config.Groups["value"].Success ? config.Groups["value"].Value.Trim() : null;
            switch (config.Groups["key"].Value)
            {
                case "SN":
                    if (value != null && Regex.IsMatch(value, "^[A-Z]{2}[0-9]{8}$"))
                    {
                        SerialNumber = value;
                    }
                    return "config " + SerialNumber + "\n" + Prompt;
                case "MD":
                    if (value != null && DateTime.TryParseExact(value, "MMddyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                    {
                        ManufacturingDate = date;
                    }
                    return "config " + ManufacturingDate.ToString("MMddyy", CultureInfo.InvariantCulture) + "\n" + Prompt;
                default:
                    if (value != null && int.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out int oven))
                    {
                        OvenType = oven;
                    }
                    return "config " + OvenType.ToString(CultureInfo.InvariantCulture) + "\n" + Prompt;
            }
        }

        /// <summary>
        /// Keeps a line for the part behind the channel; at the S-record end record the part's firmware is complete:
        /// installed when its header line names a part on that channel, else refused.
        /// </summary>
        private string PassThrough(string channel, string line)
        {
            if (!open.TryGetValue(channel, out List<string> lines))
            {
                open[channel] = lines = new List<string>();
            }
            lines.Add(line);
            if (!Regex.IsMatch(line, "^S[789]"))
            {
                return null;
            }
            open.Remove(channel);

            string[] reach = Channels[channel];
            string piece = reach[0];
            Match header = Regex.Match(lines[0], @"(?<model>G[0-9]{4})[.](?<version>[A-Za-z][.][a-zA-Z0-9]{2}[.][a-zA-Z0-9]{2})");
            AlsPart part = header.Success
                ? Als.FirstOrDefault(p => reach.Contains(p.Position) && p.Model.StartsWith(header.Groups["model"].Value, StringComparison.Ordinal))
                : null;
            bool accepted = part != null && !RejectDownloads;
            received.Add(new Download { Piece = piece, Lines = lines.ToArray(), Accepted = accepted });
            if (!accepted)
            {
                return piece + " - " + (part == null ? "no such part on this channel" : "download refused") + "\n" + Prompt;
            }
            part.Version = header.Groups["version"].Value;
            return piece + " + " + SRecords(lines) + " S-rec received\n" + piece + " + Done\n" + Prompt;
        }

        /// <summary>dlApp: tag, size, the raw file of that size, then "install" writes it or refuses it.</summary>
        private void DownloadApplication(Stream stream)
        {
            Write(stream, "dlApp + tag>");
            string tag = ReadLine(stream)?.Trim();
            Write(stream, "dlApp + size>");
            if (!int.TryParse(ReadLine(stream)?.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out int size))
            {
                Write(stream, "dlApp - bad size\n" + Prompt);
                return;
            }
            Write(stream, "dlApp + go!");
            byte[] image = new byte[size];
            for (int read = 0; read < size;)
            {
                int n = stream.Read(image, read, size - read);
                if (n == 0)
                {
                    return;
                }
                read += n;
            }
            string[] lines = Encoding.ASCII.GetString(image).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
            Write(stream, "dlApp + " + SRecords(lines) + " S-rec received\n");
            if (ReadLine(stream)?.Trim() != "install")
            {
                return;
            }
            string version = HeaderText(lines);
            lock (sync)
            {
                commands.Add(tag);
                bool accepted = !RejectDownloads && version != null;
                received.Add(new Download { Piece = "dlApp", Lines = lines, Accepted = accepted });
                if (!accepted)
                {
                    Write(stream, "dlApp - " + (version == null ? "no S0 header" : "download refused") + "\n" + Prompt);
                    return;
                }
                pendingApplication = version;
            }
            Write(stream, "dlApp + writing " + size + " bytes\ndlApp + Done\n" + Prompt);
        }

        private void Reboot()
        {
            Reboots++;
            open.Clear();
            if (pendingApplication != null)
            {
                ApplicationVersion = pendingApplication;
                pendingApplication = null;
            }
        }

        private static int SRecords(IEnumerable<string> lines)
        {
            return lines.Count(l => l.StartsWith("S", StringComparison.Ordinal));
        }

        /// <summary>The text of the S0 header record (count, two address bytes, text, checksum), or null.</summary>
        private static string HeaderText(IEnumerable<string> lines)
        {
            string s0 = lines.FirstOrDefault(l => l.StartsWith("S0", StringComparison.Ordinal));
            if (s0 == null || s0.Length < 10 || s0.Length % 2 != 0)
            {
                return null;
            }
            string hex = s0.Substring(8, s0.Length - 10);
            var text = new StringBuilder();
            for (int i = 0; i < hex.Length; i += 2)
            {
                if (!byte.TryParse(hex.Substring(i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out byte b))
                {
                    return null;
                }
                text.Append((char)b);
            }
            return text.ToString().Trim('\0', ' ');
        }

        /// <summary>One write, so a reply reaches the connector's reader whole.</summary>
        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>A line ending in LF (a CR before it dropped), read byte by byte so raw data after it stays.</summary>
        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                {
                    return line.ToString().TrimEnd('\r');
                }
                line.Append((char)b);
            }
            return line.Length > 0 ? line.ToString() : null;
        }
    }
}
