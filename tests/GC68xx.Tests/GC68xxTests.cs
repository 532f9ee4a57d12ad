using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using GC68xx;
using GC78xx.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GC68xx.Tests
{
    /// <summary>
    /// The 68xx GC jobs, each from the start's screen, against the stand-in GC on a loopback address of its own
    /// (127.0.0.1 has the 35900 stand-in's ports 23 and 9100).
    /// </summary>
    public class GC68xxTests : IDisposable
    {
        private const string Address = "127.0.0.68";

        /// <summary>
        /// Expected texts are looked up from the resources of the firmware update assembly rather
        /// than written out, so the assertions follow whatever strings that assembly holds for the
        /// current culture.
        /// </summary>
        private static readonly ResourceManager Text = new ResourceManager(typeof(FirmwareRelease).Assembly.GetName().Name + ".Resource", typeof(FirmwareRelease).Assembly);

        private readonly StandIn68xx gc = new StandIn68xx(Address);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "GC68xx.Tests." + Guid.NewGuid().ToString("N"));

        public GC68xxTests()
        {
            Directory.CreateDirectory(folder);
            // Five ALS parts, controller included, are the default setup; with the GC's own entry
            // they make the six items the ALS update test counts, and the connect test clears them
            // to set its own.
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "ALS Controller", Model = "G2612A", Version = "A.01.00" });
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "Front Injector", Model = "G2613A", Version = "A.01.00" });
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "Back Injector", Model = "G2613A", Version = "A.01.00" });
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "Sampler Tray", Model = "G2614A", Version = "A.01.00" });
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "Barcode Reader", Model = "G2615A", Version = "A.01.00" });
            gc.Start();
        }

        public void Dispose()
        {
            gc.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>An S-record file: an optional text first line, the S0 header, two data records and the end record.</summary>
        private string Firmware(string name, string firstLine, string header)
        {
            // Lines are CRLF-joined, and a final CRLF is added after the end record, so the file
            // ends on a line break; passing null for firstLine makes a pure S-record file whose
            // version lives only in the S0 header.
            var lines = new List<string>();
            if (firstLine != null)
            {
                lines.Add(firstLine);
            }
            lines.Add(Record('0', 0, Encoding.ASCII.GetBytes(header)));
            // The two data records are contiguous (8 bytes at 0x1000, then 4 at 0x1008), and the
            // S9 end record points back to 0x1000.
            lines.Add(Record('1', 0x1000, new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
            lines.Add(Record('1', 0x1008, new byte[] { 9, 10, 11, 12 }));
            lines.Add(Record('9', 0x1000, new byte[0]));
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n");
            return path;
        }

        private static string Record(char type, int address, byte[] data)
        {
            // The count byte is the data length plus 3, for the two address bytes and the
            // checksum; only the low 16 bits of the address are encoded. Example: Record('9',
            // 0x1000, empty) starts with bytes 03 10 00.
            var bytes = new List<byte> { (byte)(data.Length + 3), (byte)(address >> 8), (byte)address };
            bytes.AddRange(data);
            // The checksum is the one's complement of the low byte of the sum of the count,
            // address and data bytes. Continuing the example, 0x03+0x10+0x00 = 0x13, whose
            // complement is 0xEC, so the record reads S9031000EC.
            bytes.Add((byte)~bytes.Sum(b => b));
            return "S" + type + string.Concat(bytes.Select(b => b.ToString("X2", CultureInfo.InvariantCulture)));
        }

        private static ScreenHost Open(string screen, string addressBox)
        {
            var host = new ScreenHost(screen);
            // The address must be in the box before btnConnect is clicked, so it is posted first;
            // Find searches nested controls and takes the first match.
            host.Post(() => host.Form.Controls.Find(addressBox, true)[0].Text = Address);
            host.Click("btnConnect");
            return host;
        }

        private static FirmwareComponentItem Item(ScreenHost host, string name)
        {
            // Names are matched as an ordinal prefix, because ALS items carry a model suffix (for
            // example the front injector's text followed by ": G2880A"). The result is null until
            // the item appears, which is why the waits use ?. on it.
            return host.All<FirmwareComponentItem>().FirstOrDefault(i => i.ComponentName.StartsWith(name, StringComparison.Ordinal));
        }

        private static void Update(ScreenHost host, string name, string file)
        {
            FirmwareComponentItem item = Item(host, name);
            // NextFile is set before the click, so the file chooser opened by Update already has
            // its answer.
            host.NextFile = file;
            host.Post(() => item.Controls.Find("btnUpdate", true).OfType<Button>().First().PerformClick());
        }

        private static string Status(ScreenHost host)
        {
            // The screen is taken to be the form's first control and cast to
            // FirmwareUpdateControl, so this helper only works on the firmware screens.
            return host.Ui(() => ((FirmwareUpdateControl)host.Form.Controls[0]).StatusLabel);
        }

        private static string[] Lines(string file)
        {
            return File.ReadAllLines(file).Where(l => l.Length > 0).ToArray();
        }

        private static Button SetButton<T>(ScreenHost host) where T : Control
        {
            // Each settings panel has its own btnSet, so the search starts from the first panel of
            // type T rather than from the form.
            return host.All<T>().First().Controls.Find("btnSet", true).OfType<Button>().First();
        }

        /// <summary>Presses the Set button of the panel of type T.</summary>
        private static void Set<T>(ScreenHost host) where T : Control
        {
            host.Post(() => SetButton<T>(host).PerformClick());
        }

        [Fact]
        public void Connect6850_ShowsModelSerialNumberAndVersions()
        {
            gc.Model = "6850";
            gc.ApplicationVersion = "A.03.07";
            gc.Als.Clear();
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "ALS Controller", Model = "G2630A", Version = "A.02.01" });
            gc.Als.Add(new StandIn68xx.AlsPart { Position = "Front Injector", Model = "G2880A", Version = "A.02.02" });

            using (ScreenHost host = Open("FirmwareUpdateControl6850", "comboBox1"))
            {
                host.WaitFor(() => Item(host, "6850")?.CurrentVersion == "A.03.07", 30, "the GC and its version");
                // The 6850's own ALS controller (G2630) has no item of its own.
                Assert.Equal(new[] { "6850", Text.GetString("FrontInjector") + ": G2880A" }, host.All<FirmwareComponentItem>().Select(i => i.ComponentName));
                Assert.Equal("A.02.02", Item(host, Text.GetString("FrontInjector")).CurrentVersion);
            }
            Assert.Equal(new[] { "", "", "", "buffer-packing:off", "write-mode:all_push", "quit" }, gc.SetupLines);
            // Connecting only reads: model, serial number, versions, manufacturing date and oven
            // type are queried in this order, and nothing is written.
            Assert.Equal(new[] { "go", "wmodel", "config SN", "dlVers", "config MD", "config OVEN" }, gc.Commands);
        }

        [Fact]
        public void UpdateAls6890_SendsEachPartItsFirmwareThroughThePassThrough()
        {
            var files = new Dictionary<string, string>
            {
                { "ALSController", Firmware("controller.txt", "G2612.A.02.00 controller", "controller") },
                { "FrontInjector", Firmware("front.txt", "G2613.A.02.01 injector", "injector") },
                { "BackInjector", Firmware("back.txt", "G2613.A.02.02 injector", "injector") },
                { "SampleTray", Firmware("tray.txt", "G2614.A.02.03 tray", "tray") },
                { "BarcodeReader", Firmware("bcr.txt", "G2615.A.02.04 barcode reader", "bcr") },
            };

            using (ScreenHost host = Open("FirmwareUpdateControl6890", "comboBox1"))
            {
                host.WaitFor(() => Item(host, "6890N") != null, 30, "the GC");
                Assert.Equal(6, host.All<FirmwareComponentItem>().Count);
                foreach (var part in files)
                {
                    string name = Text.GetString(part.Key);
                    Update(host, name, part.Value);
                    // The version is cut from the file's first line: in "G2612.A.02.00
                    // controller", index 6 starts "A.02.00", which is 7 characters long.
                    string version = File.ReadLines(part.Value).First().Substring(6, 7);
                    host.WaitFor(() => Item(host, name)?.CurrentVersion == version, 30, part.Key + " updated");
                }
            }
            // The order of this list depends on the dictionary enumerating in insertion order. The
            // sampler tray and the barcode reader both arrive as "dlTray".
            Assert.Equal(new[] { "dlSamp", "dlInjF", "dlInjB", "dlTray", "dlTray" }, gc.Received.Select(d => d.Piece));
            Assert.Equal(files.Values.Select(Lines), gc.Received.Select(d => d.Lines));
            // ALS parts go through the pass-through without rebooting the GC.
            Assert.Equal(0, gc.Reboots);
        }

        [Fact]
        public void UpdateGc6890_DownloadsInstallsRebootsAndShowsTheNewVersion()
        {
            string firmware = Firmware("gc6890.asc", null, "N.06.01");

            using (ScreenHost host = Open("FirmwareUpdateControl6890", "comboBox1"))
            {
                host.WaitFor(() => Item(host, "6890N")?.CurrentVersion == "N.05.05", 30, "the GC");
                Update(host, "6890N", firmware);
                // By the time the status reads PowerCycling, the download has finished, so the
                // item's progress must already be at 100.
                host.WaitFor(() => Status(host) == Text.GetString("PowerCycling"), 30, "the reboot");
                Assert.Equal(100, host.Ui(() => Item(host, "6890N").Progress));
                host.WaitFor(() => Item(host, "6890N")?.CurrentVersion == "N.06.01", 60, "the GC back with its new firmware");
            }
            // The download's tag is the file's name.
            Assert.Equal(new[] { "dlApp", "gc6890", "Reboot GC", "go" }, gc.Commands.SkipWhile(c => c != "dlApp").Take(4));
            // The GC receives the whole file exactly once, line for line with blank lines dropped.
            Assert.Equal(Lines(firmware), gc.Received.Single().Lines);
            Assert.Equal(1, gc.Reboots);
        }

        [Fact]
        public void UpdateGc6890_ADownloadTheGcRefusesFailsWithoutReboot()
        {
            gc.RejectDownloads = true;

            using (ScreenHost host = Open("FirmwareUpdateControl6890", "comboBox1"))
            {
                host.WaitFor(() => Item(host, "6890N") != null, 30, "the GC");
                Update(host, "6890N", Firmware("gc6890.asc", null, "N.06.01"));
                host.WaitFor(() => Status(host) == Text.GetString("FirmwareUpdateFailed"), 30, "the failure");
                Assert.Equal(string.Format(Text.GetString("Error"), "download refused"), host.Ui(() => Item(host, "6890N").Controls.Find("lblStatus", true)[0].Text));
            }
            // The refused download is still recorded, but it is not accepted, the version stays at
            // the default, and no reboot follows.
            Assert.False(gc.Received.Single().Accepted);
            Assert.Equal("N.05.05", gc.ApplicationVersion);
            Assert.Equal(0, gc.Reboots);
        }

        [Fact]
        public void Settings6850_SetsSerialNumberManufacturingDateAndOvenType()
        {
            gc.Model = "6850";

            using (ScreenHost host = Open("DeviceSettingsControl6850", "cb_ipAddress"))
            {
                // The wait is for the default serial number, which shows that the settings panels
                // have finished their first read.
                host.WaitFor(() => host.All<TextBox>().Any(t => t.Name == "tbCurrentSerialNum" && t.Text == "US12345678"), 30, "the serial number");
                host.Post(() =>
                {
                    // The country prefix and the eight digits are set in one posted action. The GC
                    // then receives the two joined: "DE" + "87654321" becomes "DE87654321".
                    host.Find<ComboBox>("cmbCountry").SelectedItem = "DE";
                    host.Find<TextBox>("tbNewSerialNum").Text = "87654321";
                });
                Set<DeviceSettingComponentSerialNumber68xx>(host);
                host.WaitFor(() => host.Find<TextBox>("tbCurrentSerialNum").Text == "DE87654321", 30, "the new serial number");

                host.Post(() => host.Find<DateTimePicker>("dtpManufDate").Value = new DateTime(2011, 3, 9));
                Set<DeviceSettingComponentManufacturingDate68xx>(host);
                ScreenHost.Wait(() => gc.ManufacturingDate == new DateTime(2011, 3, 9), 30, "the new manufacturing date");

                Assert.Equal("100V", host.Find<TextBox>("tbCurrentOvenConfig").Text);
                // Index 5 in the oven list becomes oven type 5 on the GC, which reads back as
                // "200V (Fast)".
                host.Post(() => host.Find<ComboBox>("cmbOvenConfig").SelectedIndex = 5);
                Set<DeviceSettingComponentOvenConfig6850>(host);
                host.WaitFor(() => host.Find<TextBox>("tbCurrentOvenConfig").Text == "200V (Fast)", 30, "the new oven type");
            }
            Assert.Equal("DE87654321", gc.SerialNumber);
            Assert.Equal(5, gc.OvenType);
            // The manufacturing date is written with a "config MD =" command in a compact numeric
            // form.
            Assert.Contains("config MD =030911", gc.Commands);
        }

        [Fact]
        public void Settings6890_AnInvalidSerialNumberIsNotSent()
        {
            // Oven type 1 reads back as "Slow", and the wait for that text shows that the panels
            // have loaded.
            gc.OvenType = 1;

            using (ScreenHost host = Open("DeviceSettingsControl6890", "cb_ipAddress"))
            {
                host.WaitFor(() => host.All<TextBox>().Any(t => t.Name == "tbCurrentOvenConfig" && t.Text == "Slow"), 30, "the 6890's panels");
                host.Post(() => host.Find<TextBox>("tbNewSerialNum").Text = "00000000");
                // A serial number of all zeros is refused while it is typed, and the text box
                // turns red.
                host.WaitFor(() => host.Find<TextBox>("tbNewSerialNum").ForeColor == AgilentColors.Red, 10, "the entry refused");
                Assert.False(host.Ui(() => SetButton<DeviceSettingComponentSerialNumber68xx>(host).Enabled));
                // The click is posted even though the button is disabled, to show that it sends
                // nothing.
                Set<DeviceSettingComponentSerialNumber68xx>(host);
                // A call that does nothing is made on the screen's thread, so the posted click has
                // been handled before the checks below run.
                host.Ui(() => true);
            }
            Assert.DoesNotContain(gc.Commands, c => c.StartsWith("config SN =", StringComparison.Ordinal));
            Assert.Equal("US12345678", gc.SerialNumber);
        }
    }
}
