// Stand-in for a G1888 headspace sampler as 004's FirmwareReleaseG1888 talks to it (its summary lists the commands):
// one command a line, one reply line, on TCP 10001 of a loopback address or on a pseudo-terminal standing in for its
// RS232 port. It answers from its own state (model, serial number, firmware version, calibration, data, recovery mode
// and switch) and keeps what it receives: S-records checked record by record into a download buffer, the image it
// programs (whose S0 header names the new version), the commands, the reboots. Programming resets calibration and
// data to zeros. Start opens the port, Dispose closes everything. Mono's SerialPort opens the pseudo-terminal only
// with modemlines.c preloaded.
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

namespace G1888
{
    public sealed class StandInG1888 : IDisposable
    {
        public const int Port = 10001;

        private const int Ok = 0;
        private const int BadRecord = 1;
        private const int NoImage = 2;
        private const int SwitchNotAtProgram = 3;
        private const int Unknown = -1;

        private readonly object sync = new object();
        private readonly string address;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly List<string> commands = new List<string>();
        private readonly List<string> buffer = new List<string>();
        private TcpListener listener;
        private FileStream serialLine;
        private volatile bool disposed;
        private bool restarting;

        public StandInG1888(string address)
        {
            this.address = address;
        }

        public string Model { get; set; } = "G1888A";

        public string SerialNumber { get; set; } = "US12345678";

        public string FirmwareVersion { get; set; } = "A.01.02";

        public byte[] Calibration { get; set; } = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();

        public byte[] Data { get; set; } = Enumerable.Range(100, 48).Select(i => (byte)i).ToArray();

        /// <summary>True while only the boot loader runs: then only "hsdl" is answered.</summary>
        public bool RecoveryMode { get; set; }

        /// <summary>The recovery switch: true at Program, false at Run. A reboot at Program stays in the boot loader.</summary>
        public bool SwitchAtProgram { get; set; }

        /// <summary>The S-record lines of the last image programmed.</summary>
        public string[] ProgrammedImage { get; private set; } = new string[0];

        public int Reboots { get; private set; }

        /// <summary>When set, the sampler closes the connection after its reply, before the reply's line ending.</summary>
        public bool HangsUpMidReply { get; set; }

        public string[] Commands { get { lock (sync) return commands.ToArray(); } }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Parse(address), Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            Run(Accept);
        }

        /// <summary>
        /// Opens a pseudo-terminal pair and answers on its master side; returns the path of the other side, which the
        /// program opens as its COM port.
        /// </summary>
        public string OpenSerialLine()
        {
            serialLine = PseudoTerminal.Open(out string path, Serve, () => disposed);
            return path;
        }

        public void Dispose()
        {
            disposed = true;
            listener?.Stop();
            lock (sync)
            {
                clients.ForEach(c => c.Close());
            }
            serialLine?.Dispose();
        }

        private static void Run(ThreadStart work)
        {
            new Thread(work) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (sync)
                    {
                        clients.Add(client);
                    }
                    Run(() =>
                    {
                        try
                        {
                            Serve(client.GetStream());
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

        /// <summary>Answers line after line until the connection closes or the sampler restarts.</summary>
        private void Serve(Stream stream)
        {
            var line = new StringBuilder();
            var one = new byte[1];
            while (stream.Read(one, 0, 1) == 1)
            {
                char c = (char)one[0];
                if (c != '\n' && c != '\r')
                {
                    line.Append(c);
                    continue;
                }
                string command = line.ToString().Trim();
                line.Clear();
                if (command.Length == 0)
                {
                    continue;
                }
                byte[] bytes = Encoding.ASCII.GetBytes(Answer(command) + (HangsUpMidReply ? string.Empty : "\r\n"));
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
                if (HangsUpMidReply)
                {
                    return;
                }
                if (restarting)
                {
                    restarting = false;
                    return;
                }
            }
        }

        /// <summary>The reply line to a command; after answering "hsrs" the sampler restarts.</summary>
        private string Answer(string command)
        {
            int space = command.IndexOf(' ');
            string word = space < 0 ? command : command.Substring(0, space);
            string argument = space < 0 ? string.Empty : command.Substring(space + 1).Trim();
            string echo = word.ToUpperInvariant();
            lock (sync)
            {
                commands.Add(command);
                if (RecoveryMode && word != "hsdl")
                {
                    return echo + " " + Unknown;
                }
                switch (word)
                {
                    case "hsid":
                        return echo + " " + Model + ", " + SerialNumber + ", " + FirmwareVersion;
                    case "hssn":
                        if (argument.Length == 0)
                        {
                            return echo + " " + BadRecord;
                        }
                        SerialNumber = argument;
                        return echo + " " + Ok;
                    case "hscl":
                        return Backup(echo, argument, () => Calibration, v => Calibration = v);
                    case "hsdt":
                        return Backup(echo, argument, () => Data, v => Data = v);
                    case "hsdl":
                        return echo + " " + Download(argument);
                    case "hsrs":
                        Reboots++;
                        RecoveryMode = SwitchAtProgram;
                        restarting = true;
                        return echo + " " + Ok;
                    default:
                        return echo + " " + Unknown;
                }
            }
        }

        private static string Backup(string echo, string argument, Func<byte[]> read, Action<byte[]> write)
        {
            if (argument == "?")
            {
                return echo + " " + string.Concat(read().Select(b => b.ToString("X2")));
            }
            byte[] value = Hex(argument);
            if (value == null)
            {
                return echo + " " + BadRecord;
            }
            write(value);
            return echo + " " + Ok;
        }

        private string Download(string argument)
        {
            switch (argument)
            {
                case "init":
                    buffer.Clear();
                    return Ok.ToString();
                case "check":
                    return (HasEndRecord() ? Ok : NoImage) + ", " + buffer.Count;
                case "update":
                    if (!HasEndRecord())
                    {
                        return NoImage.ToString();
                    }
                    if (RecoveryMode && !SwitchAtProgram)
                    {
                        return SwitchNotAtProgram.ToString();
                    }
                    Program();
                    return Ok.ToString();
                default:
                    byte[] record = Record(argument);
                    if (record == null)
                    {
                        return BadRecord.ToString();
                    }
                    buffer.Add(argument);
                    return Ok.ToString();
            }
        }

        private bool HasEndRecord()
        {
            return buffer.Any(r => r[1] >= '7' && r[1] <= '9');
        }

        /// <summary>The S0 record's data (after its two address bytes) is the version text of the image.</summary>
        private void Program()
        {
            ProgrammedImage = buffer.ToArray();
            string header = buffer.FirstOrDefault(r => r[1] == '0');
            if (header != null)
            {
                byte[] record = Record(header);
                FirmwareVersion = Encoding.ASCII.GetString(record, 3, record.Length - 4).TrimEnd('\0');
            }
            Calibration = new byte[Calibration.Length];
            Data = new byte[Data.Length];
            RecoveryMode = false;
            buffer.Clear();
        }

        /// <summary>
        /// The bytes of an S-record from its count on (count, address, data, checksum), or null when the line is no
        /// S-record: type S0 to S9, a count that matches the line, and a checksum that is the ones' complement of the
        /// low byte of the sum of the other bytes.
        /// </summary>
        private static byte[] Record(string line)
        {
            if (line.Length < 4 || line[0] != 'S' || !char.IsDigit(line[1]))
            {
                return null;
            }
            byte[] bytes = Hex(line.Substring(2));
            if (bytes == null || bytes.Length < 2 || bytes[0] != bytes.Length - 1)
            {
                return null;
            }
            int sum = 0;
            for (int i = 0; i < bytes.Length - 1; i++)
            {
                sum += bytes[i];
            }
            return (byte)~sum == bytes[bytes.Length - 1] ? bytes : null;
        }

        private static byte[] Hex(string text)
        {
            if (text.Length % 2 != 0)
            {
                return null;
            }
            var bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                if (!byte.TryParse(text.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    return null;
                }
            }
            return bytes;
        }
    }
}
