// Stand-in 78xx GC (see StandIn78xx.cs): one connection to its manufacturing monitor on TCP 9101. In run mode the GC
// asks "Say the magic word!" and answers only after "go"; in MMON mode it gives the MANUF> prompt at once. Each answer
// is one write of lines ended by "\n" and followed by the prompt, every line in a form the 004 parsers take.
// Downloads walk "dlX + tag>", "+ size>", "+ go!", the image, "+ N received", "+ checksum = xxxx", then after
// "install" "+ writing N bytes" and "+ Done"; ALS S-record files count their records instead of being installed, and
// dlFrit takes its package PackBits-packed.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Agilent.Analytical.WS7890.Client;

namespace GC78xx
{
    public sealed partial class StandIn78xx
    {
        /// <summary>
        /// Run reads the socket line by line and records each non-empty command in the shared
        /// Commands list. Once the monitor is reached, it hands each command to Answer. A false
        /// answer ends Run, which happens on Reboot and whenever a download dialogue is not
        /// completed. ReadLine and ReadBytes share one 8192-byte buffer, with start and end
        /// bounding the bytes not yet consumed. Because of that, an image sent right after its size
        /// line is taken from bytes already received. Every read or write of the GC's shared state
        /// (parts, ALS devices, downloads, registers, mode) is made while holding a lock on the GC
        /// object.
        /// </summary>
        private const string Prompt = "MANUF>";

        private sealed class Session
        {
            private readonly StandIn78xx gc;
            private readonly NetworkStream stream;
            private readonly byte[] buffer = new byte[8192];
            private int start;
            private int end;

            public Session(StandIn78xx gc, NetworkStream stream)
            {
                this.gc = gc;
                this.stream = stream;
            }

            public void Run()
            {
                bool monitor = gc.MmonMode;
                Write(monitor ? Prompt : "Say the magic word!\n");
                string line;
                while ((line = ReadLine()) != null)
                {
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    lock (gc)
                    {
                        gc.Commands.Add(line);
                    }
                    if (!monitor)
                    {
                        monitor = line == "go";
                        if (monitor)
                        {
                            Write(Prompt);
                        }
                    }
                    else if (!Answer(line))
                    {
                        return;
                    }
                }
            }

            /// <summary>Answers one command; false when the GC reboots and drops the connection.</summary>
            private bool Answer(string line)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                switch (words[0])
                {
                    case "wmodel":
                        Write("wmodel Model Number: " + gc.ProductNumber + " (GC)\n" + Prompt);
                        break;
                    case "config":
                        if (line.StartsWith("config SN =", StringComparison.Ordinal))
                        {
                            lock (gc)
                            {
                                gc.SerialNumber = line.Substring("config SN =".Length).Trim();
                            }
                        }
                        Write("config " + gc.SerialNumber + "\n" + Prompt);
                        break;
                    case "dlVers":
                        Write(Versions() + Prompt);
                        break;
                    case "Reboot":
                        lock (gc)
                        {
                            gc.Reboots.Add(words.Length > 1 ? words[1] : string.Empty);
                            gc.MmonMode = line == "Reboot MMON";
                        }
                        return false;
                    case "dlApp":
                    case "dlFpga":
                    case "dlFont":
                    case "dlMmon":
                    case "dlSamp":
                        return Firmware(words[0]);
                    case "dlBoot":
                        return Boot(int.Parse(words[1]));
                    case "dlInjF":
                    case "dlInjB":
                    case "dlTray":
                    case "dlBCR":
                        return SRecords(words[0]);
                    case "dlFrit":
                        return Frit();
                    case "ulFrit":
                        WriteFrit();
                        break;
                    case "dvcRES":
                        Write(Register(int.Parse(words[1]), int.Parse(words[2])) + Prompt);
                        break;
                    case "dvcLES":
                        Store(line);
                        Write(Prompt);
                        break;
                    default:
                        Write(Prompt);
                        break;
                }
                return true;
            }

            private string Versions()
            {
                var text = new StringBuilder();
                lock (gc)
                {
                    foreach (Part part in gc.Parts.Values)
                    {
                        text.Append(string.IsNullOrEmpty(part.Version)
                            ? "dlVers - Not Loaded\n"
                            : string.Format("dlVers + {0} {1:X8} {2}\n", part.Checksum, part.Size, part.Version));
                    }
                    foreach (AlsDevice device in gc.Als)
                    {
                        text.AppendFormat("dlVers + {0}: {1} {2}\n", device.Position, device.Model, device.Version);
                    }
                }
                return text.ToString();
            }

            /// <summary>Tag, size, image, checksum; after "install" the part runs the tag as its version.</summary>
            private bool Firmware(string piece)
            {
                string tag;
                int size;
                return Announce(piece, out tag, out size) && Install(piece, tag, ReadBytes(size));
            }

            /// <summary>Asks for the tag and the size, then says go; false when the connection closes instead.</summary>
            private bool Announce(string piece, out string tag, out int size)
            {
                Write(piece + " + tag>\n");
                tag = ReadLine();
                Write(piece + " + size>\n");
                string text = ReadLine();
                size = text == null ? 0 : int.Parse(text);
                if (tag == null || text == null)
                {
                    return false;
                }
                Write(piece + " + go!\n");
                return true;
            }

            /// <summary>"dlBoot n" carries its size; after the boot image's checksum the GC asks for the MMON image.</summary>
            private bool Boot(int size)
            {
                Write("dlBoot + go!\n");
                byte[] image = ReadBytes(size);
                Download download = Receive("dlBoot", null, image);
                Write("dlBoot + " + image.Length + " received\ndlBoot + checksum = " + download.Checksum + "\n");
                lock (gc)
                {
                    download.Installed = true;
                    gc.Parts["Boot"].Checksum = download.Checksum;
                    gc.Parts["Boot"].Size = image.Length;
                }
                return Firmware("dlMmon");
            }

            private bool Install(string piece, string tag, byte[] image)
            {
                Download download = Receive(piece, tag, image);
                Write(piece + " + " + image.Length + " received\n" + piece + " + checksum = " + download.Checksum + "\n");
                if (ReadLine() != "install")
                {
                    return false;
                }
                lock (gc)
                {
                    download.Installed = true;
                    if (piece == "dlSamp")
                    {
                        gc.Als.Where(d => d.Position == "ALS Controller").ToList().ForEach(d => d.Version = tag);
                    }
                    else if (piece == "dlFrit")
                    {
                        gc.FritPackage = image;
                    }
                    else
                    {
                        if (piece == "dlApp")
                        {
                            // A new application starts from an empty method and configuration; 004 restores them.
                            gc.Service.SetMethod(new Method());
                            gc.Service.SetUserConfiguration(new VariableConfiguration());
                        }
                        Part part = gc.Parts[piece.Substring(2)];
                        part.Version = tag;
                        part.Checksum = download.Checksum;
                        part.Size = image.Length;
                    }
                }
                Write(piece + " + writing " + image.Length + " bytes\n" + piece + " + Done\n" + Prompt);
                return true;
            }

            /// <summary>
            /// An ALS S-record file: the records are the lines starting with 'S'; the device then runs the version
            /// the file names (G4513.A.10.03 gives A.10.03).
            /// </summary>
            private bool SRecords(string piece)
            {
                string tag;
                int size;
                if (!Announce(piece, out tag, out size))
                {
                    return false;
                }
                byte[] image = ReadBytes(size);
                string text = Encoding.ASCII.GetString(image);
                int records = text.Split('\n').Count(l => l.Trim().StartsWith("S", StringComparison.Ordinal));
                Download download = Receive(piece, tag, image);
                string position = piece == "dlInjF" ? "Front Injector" : piece == "dlInjB" ? "Back Injector" : piece == "dlTray" ? "Sampler Tray" : "Barcode Reader";
                Match version = Regex.Match(text, @"G[0-9]{4}[.](?<version>[A-Za-z][.][a-zA-Z0-9]{2}[.][a-zA-Z0-9]{2})");
                lock (gc)
                {
                    download.Installed = true;
                    gc.Als.Where(d => d.Position == position && version.Success).ToList().ForEach(d => d.Version = version.Groups["version"].Value);
                }
                Write(piece + " + " + records + " S-rec received\n" + piece + " + " + records + " S-rec downloaded\n" + piece + " + Done\n" + Prompt);
                return true;
            }

            /// <summary>The size announced is the unpacked one; the PackBits stream is read until that many bytes are unpacked.</summary>
            private bool Frit()
            {
                string tag;
                int size;
                if (!Announce("dlFrit", out tag, out size))
                {
                    return false;
                }
                var package = new MemoryStream();
                while (package.Length < size)
                {
                    int header = (sbyte)ReadBytes(1)[0];
                    if (header >= 0)
                    {
                        byte[] literal = ReadBytes(header + 1);
                        package.Write(literal, 0, literal.Length);
                    }
                    else if (header != -128)
                    {
                        byte value = ReadBytes(1)[0];
                        for (int i = 0; i < 1 - header; i++)
                        {
                            package.WriteByte(value);
                        }
                    }
                }
                return Install("dlFrit", tag, package.ToArray());
            }

            /// <summary>"ulFrit", the 4200-byte package and its checksum, in one write.</summary>
            private void WriteFrit()
            {
                byte[] package;
                lock (gc)
                {
                    package = gc.FritPackage;
                }
                var reply = new MemoryStream();
                byte[] head = Encoding.ASCII.GetBytes("ulFrit\n");
                byte[] tail = Encoding.ASCII.GetBytes("\nulFrit + checksum = " + Checksum(package) + "\n" + Prompt);
                reply.Write(head, 0, head.Length);
                reply.Write(package, 0, package.Length);
                reply.Write(tail, 0, tail.Length);
                stream.Write(reply.ToArray(), 0, (int)reply.Length);
            }

            /// <summary>"dvcRES 0 r value" from a module slot (register 0 is the module id, an unwritten one is empty), "::" for an empty slot.</summary>
            private string Register(int slot, int register)
            {
                lock (gc)
                {
                    int module;
                    if (!gc.Modules.TryGetValue(slot, out module))
                    {
                        return "dvcRES 1 " + register + ":: No device present\n";
                    }
                    string value;
                    if (register == 0)
                    {
                        value = module.ToString();
                    }
                    else if (!gc.Registers.TryGetValue(slot + " " + register, out value))
                    {
                        value = string.Empty;
                    }
                    return "dvcRES 0 " + register + " " + value + "\n";
                }
            }

            /// <summary>"dvcLES slot register (type) value ..." keeps the text after the register.</summary>
            private void Store(string line)
            {
                Match write = Regex.Match(line, @"^dvcLES +(?<slot>[0-9]+) +(?<register>[0-9]+) *(\(string\) *)?(?<value>.*)$");
                lock (gc)
                {
                    gc.Registers[write.Groups["slot"].Value + " " + write.Groups["register"].Value] = write.Groups["value"].Value.Trim();
                }
            }

            private Download Receive(string piece, string tag, byte[] image)
            {
                var download = new Download { Tag = tag, Bytes = image, Checksum = Checksum(image) };
                lock (gc)
                {
                    gc.Downloads[piece] = download;
                }
                return download;
            }

            private void Write(string text)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }

            /// <summary>The next line without its "\r\n" or "\n", trimmed; null when the connection closes.</summary>
            private string ReadLine()
            {
                while (true)
                {
                    int newline = Array.IndexOf(buffer, (byte)'\n', start, end - start);
                    if (newline >= 0)
                    {
                        string line = Encoding.ASCII.GetString(buffer, start, newline - start).Trim();
                        start = newline + 1;
                        return line;
                    }
                    if (!Fill())
                    {
                        return null;
                    }
                }
            }

            private byte[] ReadBytes(int count)
            {
                var bytes = new byte[count];
                int have = 0;
                while (have < count)
                {
                    if (start == end && !Fill())
                    {
                        throw new IOException("The connection closed during a download.");
                    }
                    int take = Math.Min(count - have, end - start);
                    Array.Copy(buffer, start, bytes, have, take);
                    start += take;
                    have += take;
                }
                return bytes;
            }

            private bool Fill()
            {
                if (start > 0)
                {
                    Array.Copy(buffer, start, buffer, 0, end - start);
                    end -= start;
                    start = 0;
                }
                int read = stream.Read(buffer, end, buffer.Length - end);
                end += read;
                return read > 0;
            }
        }
    }
}
