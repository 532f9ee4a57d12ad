// Stand-in for a 35900 A/D box on its network interface and its RS232 port, as 004's FirmwareRelease35900 and
// FirmwareConnectorSRecordTCP/RS232 talk to it. TCP 23 is the terminal server: it takes the set-up lines (three
// blank lines, buffer-packing, write-mode) and closes on "quit". TCP 9100, and a pseudo-terminal standing in for
// the RS232 port, take one command a line and answer one line (syid, syip, sypg, syfl, sypi, syrs, avsp, bvsp);
// S-record lines sent raw between "sypg initb" and "sypg free" are kept and checked. Serial number, firmware
// version, network settings and the received S-records are state a test reads. Listens on the given loopback host
// only. Mono's SerialPort opens the pseudo-terminal only with stubs/G1888/modemlines.c preloaded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SerialLine;

namespace AD35900
{
    public sealed class StandIn35900 : IDisposable
    {
        public const int SetupPort = 23;
        public const int CommandPort = 9100;

        private readonly object sync = new object();
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly List<string> setupLines = new List<string>();
        private readonly List<string> commands = new List<string>();
        private readonly List<string> records = new List<string>();
        private bool streamOpen;
        private FileStream serialLine;
        private volatile bool disposed;

        public StandIn35900(string host)
        {
            Host = host;
        }

        public string Host { get; }

        public string SerialNumber { get; set; } = "US35900001";

        /// <summary>The second field of the syid reply.</summary>
        public string Model { get; set; } = "35900";

        /// <summary>Replaced on "sypi" by the text of the installed image's S0 header record.</summary>
        public string FirmwareVersion { get; set; } = "A.01.00";

        public string IPAddress { get; set; } = "10.1.1.20";

        public string Gateway { get; set; } = "10.1.1.1";

        public string SubnetMask { get; set; } = "255.255.255.0";

        public bool DhcpEnabled { get; set; }

        public string NetworkStatus { get; set; } = "OK";

        /// <summary>Times "syrs" was received.</summary>
        public int ResetCount { get; private set; }

        public string[] SetupLines { get { lock (sync) return setupLines.ToArray(); } }

        public string[] Commands { get { lock (sync) return commands.ToArray(); } }

        /// <summary>The S-record lines of the last stream opened with "sypg initb".</summary>
        public string[] ReceivedSRecords { get { lock (sync) return records.ToArray(); } }

        public void Start()
        {
            Listen(SetupPort, ServeSetup);
            Listen(CommandPort, client => ServeCommands(client.GetStream()));
        }

        /// <summary>
        /// Opens a pseudo-terminal pair and answers the commands on its master side; returns the path of the other
        /// side, which the program opens as the box's COM port.
        /// </summary>
        public string OpenSerialLine()
        {
            serialLine = PseudoTerminal.Open(out string path, ServeCommands, () => disposed);
            return path;
        }

        public void Dispose()
        {
            disposed = true;
            serialLine?.Dispose();
            lock (sync)
            {
                listeners.ForEach(l => l.Stop());
                clients.ForEach(c => c.Close());
                clients.Clear();
            }
        }

        private void Listen(int port, Action<TcpClient> serve)
        {
            TcpListener listener = new TcpListener(System.Net.IPAddress.Parse(Host), port);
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
                        new Thread(() => Serve(client, serve)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException)
                {
                    // Stopped by Dispose.
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client, Action<TcpClient> serve)
        {
            try
            {
                serve(client);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
                lock (sync) clients.Remove(client);
            }
        }

        private void ServeSetup(TcpClient client)
        {
            StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                lock (sync) setupLines.Add(line);
                if (line.Trim() == "quit")
                {
                    return;
                }
            }
        }

        private void ServeCommands(Stream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string reply;
                lock (sync) reply = Answer(line.Trim());
                if (reply != null)
                {
                    // One write, so the whole line reaches the connector's reader at once.
                    byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }

        /// <summary>The reply line to one received line, or null where the box answers nothing.</summary>
        private string Answer(string line)
        {
            if (line.Length > 1 && line[0] == 'S' && char.IsDigit(line[1]))
            {
                if (streamOpen)
                {
                    records.Add(line);
                }
                return null;
            }
            if (line.Length == 0)
            {
                return null;
            }
            commands.Add(line);
            switch (line.ToLowerInvariant())
            {
                case "syid":
                    return "SYID " + SerialNumber + ", " + Model + " " + FirmwareVersion;
                case "syip ?":
                    return "SYIP " + IPAddress + ", " + Gateway + ", " + SubnetMask + ", "
                        + DhcpEnabled.ToString().ToUpperInvariant() + ", " + NetworkStatus;
                case "sypg ?":
                    // Stream open (1) or closed (0), the S-record characters and lines received.
                    return "SYPG " + (streamOpen ? 1 : 0) + " " + records.Sum(r => r.Length) + " " + records.Count;
                case "sypg initb":
                    records.Clear();
                    streamOpen = true;
                    break;
                case "sypg free":
                    streamOpen = false;
                    break;
                case "syfl":
                    int rejected = records.Count(r => RecordData(r) == null);
                    return "SYFL " + rejected;
                case "sypi":
                    string header = records.Where(r => r.StartsWith("S0")).Select(RecordData).FirstOrDefault(d => d != null);
                    if (header != null)
                    {
                        // The S0 data is count, two address bytes, the text and the checksum.
                        FirmwareVersion = Encoding.ASCII.GetString(HexBytes(header), 3, header.Length / 2 - 4).Trim('\0', ' ');
                    }
                    break;
                case "syrs":
                    ResetCount++;
                    streamOpen = false;
                    break;
                case "avsp":
                case "bvsp":
                    break;
                default:
                    if (line.StartsWith("syip ", StringComparison.OrdinalIgnoreCase))
                    {
                        // "syip ip, gateway, mask, TRUE|FALSE" sets; the box does not answer it.
                        string[] fields = line.Substring(5).Split(',').Select(f => f.Trim()).ToArray();
                        if (fields.Length == 4 && bool.TryParse(fields[3], out bool dhcp))
                        {
                            IPAddress = fields[0];
                            Gateway = fields[1];
                            SubnetMask = fields[2];
                            DhcpEnabled = dhcp;
                        }
                    }
                    return null;
            }
            // Commands that only act are acknowledged with their own name.
            return line.ToUpperInvariant();
        }

        /// <summary>
        /// The hex after the "Sn" type of a record whose byte count and checksum agree, else null.
        /// </summary>
        private static string RecordData(string record)
        {
            string hex = record.Substring(2);
            byte[] bytes = HexBytes(hex);
            if (bytes == null || bytes.Length < 2 || bytes[0] != bytes.Length - 1
                || bytes.Aggregate(0, (sum, b) => sum + b) % 256 != 0xFF)
            {
                return null;
            }
            return hex;
        }

        private static byte[] HexBytes(string hex)
        {
            if (hex.Length % 2 != 0)
            {
                return null;
            }
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    return null;
                }
            }
            return bytes;
        }
    }
}
