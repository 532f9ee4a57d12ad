// Stand-in for a 78xx-family GC (7890, 7820, ...) on a loopback address, for the 004 jobs. It answers the UDP
// discovery datagram (ports 55055 and 55057), the text protocol of its manufacturing monitor on TCP 9101 (see
// StandIn78xx.Session.cs) and, through the 003 stand-in GC, the web service on port 9110. Every answer comes from its
// own state, and it keeps what it receives (downloads with their checksums, serial number, PID registers, FRIT
// package, reboots) so a test can check it. Start opens the ports, Dispose closes them.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GC7890;

namespace GC78xx
{
    public sealed partial class StandIn78xx : IDisposable
    {
        /// <summary>A firmware part of the GC as dlVers lists it: version, checksum and size of its image.</summary>
        public sealed class Part
        {
            public string Version { get; set; }
            public string Checksum { get; set; } = "0000";
            public int Size { get; set; }
        }

        /// <summary>An ALS device as dlVers lists it, e.g. "Front Injector: G4513A A.10.02".</summary>
        public sealed class AlsDevice
        {
            public string Position { get; set; }
            public string Model { get; set; }
            public string Version { get; set; }
        }

        /// <summary>A download as the GC received it: the tag, the bytes, the checksum it computed and whether it was installed.</summary>
        public sealed class Download
        {
            public string Tag { get; set; }
            public byte[] Bytes { get; set; }
            public string Checksum { get; set; }
            public bool Installed { get; set; }
        }

        private readonly string address;
        private readonly int[] discoveryPorts;
        private readonly List<UdpClient> discovery = new List<UdpClient>();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private SoapResponder soap;

        public StandIn78xx(string address, params int[] discoveryPorts)
        {
            this.address = address;
            this.discoveryPorts = discoveryPorts.Length > 0 ? discoveryPorts : new[] { 55055 };
            Parts = new Dictionary<string, Part>
            {
                { "Boot", new Part { Version = "B.01.01" } },
                { "Mmon", new Part { Version = "M.01.01" } },
                { "Fpga", new Part { Version = "fpga_v3" } },
                { "Font", new Part { Version = "U.01.01" } },
                { "App", new Part { Version = "A.01.01" } },
            };
        }

        /// <summary>The serial number the discovery reply and "config SN" report, and "config SN =" sets.</summary>
        public string SerialNumber { get; set; } = "US12345678";

        /// <summary>The model the discovery reply reports.</summary>
        public string Model { get; set; } = "Agilent 7890B";

        /// <summary>The product number "wmodel" reports.</summary>
        public string ProductNumber { get; set; } = "G3440B";

        /// <summary>True while the GC runs its monitor only: it then gives the MANUF> prompt without the magic word.</summary>
        public bool MmonMode { get; set; }

        /// <summary>Boot, Mmon, Fpga, Font and App, in the order dlVers lists them.</summary>
        public Dictionary<string, Part> Parts { get; }

        /// <summary>The ALS devices dlVers lists after the parts.</summary>
        public List<AlsDevice> Als { get; } = new List<AlsDevice>();

        /// <summary>The downloads received, by command (dlApp, dlInjF, dlFrit, ...).</summary>
        public Dictionary<string, Download> Downloads { get; } = new Dictionary<string, Download>();

        /// <summary>Every command line received, in order.</summary>
        public List<string> Commands { get; } = new List<string>();

        /// <summary>"GC" or "MMON" for each reboot asked for.</summary>
        public List<string> Reboots { get; } = new List<string>();

        /// <summary>The PID module id in each slot (0 to 6); a slot without an entry holds no device.</summary>
        public Dictionary<int, int> Modules { get; } = new Dictionary<int, int>();

        /// <summary>The PID register values by "slot register" as dvcLES wrote them (a string value without its "(string) ").</summary>
        public Dictionary<string, string> Registers { get; } = new Dictionary<string, string>();

        /// <summary>The 4200-byte FRIT constants package ulFrit sends and an installed dlFrit replaces.</summary>
        public byte[] FritPackage { get; set; } = new byte[4200];

        /// <summary>The web service of the GC (port 9110), the 003 stand-in.</summary>
        public StandInGC Service { get; } = new StandInGC();

        /// <summary>False for a 7697, whose port 9110 is its LanteNor web service, not the 003 one.</summary>
        public bool WebService { get; set; } = true;

        public void Start()
        {
            foreach (int port in discoveryPorts)
            {
                var udp = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
                discovery.Add(udp);
                Run(() => Discover(udp));
            }
            listener = new TcpListener(IPAddress.Parse(address), 9101);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Run(Accept);
            if (WebService)
            {
                soap = new SoapResponder(Service, typeof(Agilent.Analytical.WS7890.Server.GCDevice), "http://" + address + ":9110/");
            }
        }

        public void Dispose()
        {
            soap?.Dispose();
            listener?.Stop();
            lock (clients)
            {
                clients.ForEach(c => c.Close());
            }
            discovery.ForEach(u => u.Close());
        }

        private static void Run(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private void Discover(UdpClient udp)
        {
            try
            {
                while (true)
                {
                    IPEndPoint remote = null;
                    udp.Receive(ref remote);
                    byte[] reply = DiscoveryReply();
                    udp.Send(reply, reply.Length, remote);
                }
            }
            catch (Exception)
            {
                // Closed by Dispose.
            }
        }

        /// <summary>
        /// Serial number (12 bytes) at 40, model (32) at 52, then the application, FPGA, font, MMON and boot versions
        /// (32 each) at 84, 116, 148, 180 and 212, NUL padded, and the MMON mode flag at 312.
        /// </summary>
        private byte[] DiscoveryReply()
        {
            byte[] reply = new byte[313];
            lock (this)
            {
                Put(reply, 40, 12, SerialNumber);
                Put(reply, 52, 32, Model);
                Put(reply, 84, 32, Parts["App"].Version);
                Put(reply, 116, 32, Parts["Fpga"].Version);
                Put(reply, 148, 32, Parts["Font"].Version);
                Put(reply, 180, 32, Parts["Mmon"].Version);
                Put(reply, 212, 32, Parts["Boot"].Version);
                reply[312] = (byte)(MmonMode ? 1 : 0);
            }
            return reply;
        }

        private static void Put(byte[] reply, int offset, int length, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text ?? string.Empty);
            Array.Copy(bytes, 0, reply, offset, Math.Min(length, bytes.Length));
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    Run(() =>
                    {
                        try
                        {
                            new Session(this, client.GetStream()).Run();
                        }
                        catch (Exception)
                        {
                            // The program closed the connection.
                        }
                        finally
                        {
                            client.Close();
                        }
                    });
                }
            }
            catch (Exception)
            {
                // Stopped by Dispose.
            }
        }

        /// <summary>
        /// The checksum the GC computes over a download and the FRIT package: CRC-16 with the CCITT polynomial 0x1021,
        /// most significant bit first, starting at 0, printed as four lower-case hex digits.
        /// </summary>
        public static string Checksum(byte[] data)
        {
            int crc = 0;
            foreach (byte b in data)
            {
                crc ^= b << 8;
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x1021) & 0xFFFF : (crc << 1) & 0xFFFF;
                }
            }
            return crc.ToString("x4");
        }
    }
}
