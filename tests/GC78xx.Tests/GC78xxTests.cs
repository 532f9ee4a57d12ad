using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Agilent.Analytical.AgSMFirmwareRelease;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.WS7890.Client;
using Xunit;
using FritPackage = Agilent.Analytical.FirmwareUpdate.GC;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GC78xx.Tests
{
    /// <summary>
    /// The 78xx GC jobs, the 7890 PID tool and the 7820 FRIT tool, each from the start's screen, against the stand-in
    /// GC on its own loopback address (127.0.0.1:9110 is the 003 tests' stand-in).
    /// </summary>
    public class GC78xxTests : IDisposable
    {
        private static int tests;

        // A loopback address of its own for each test: a keep-alive web service connection of the test before
        // would otherwise hang its first call.
        private readonly string Address = "127.0.78." + (++tests);

        /// <summary>
        /// 004's own resource strings, so that status and error labels are compared with the exact
        /// localized text the screens show, looked up under the current UI culture.
        /// </summary>
        private static readonly ResourceManager Text = new ResourceManager(typeof(FirmwareRelease).Assembly.GetName().Name + ".Resource", typeof(FirmwareRelease).Assembly);

        private readonly StandIn78xx gc;
        /// <summary>
        /// The "N" GUID format is 32 hex digits without hyphens, so each test's folder is unique
        /// and safe to delete recursively.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "GC78xx.Tests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Files the screens write outside the temporary folder, in shared ProgramData folders;
        /// File.Delete does not throw when one was never created.
        /// </summary>
        private readonly List<string> leftovers = new List<string>();

        public GC78xxTests()
        {
            gc = new StandIn78xx(Address, 55055);
            Directory.CreateDirectory(folder);
            // The front injector is added first, so Als[0] is the front and Als[1] the back; the
            // back-injector test relies on this order.
            gc.Als.Add(new StandIn78xx.AlsDevice { Position = "Front Injector", Model = "G4513A", Version = "A.10.02" });
            gc.Als.Add(new StandIn78xx.AlsDevice { Position = "Back Injector", Model = "G4513A", Version = "A.10.02" });
            // Started only after the injectors are added, so the screens see both when they
            // connect.
            gc.Start();
        }

        public void Dispose()
        {
            gc.Dispose();
            Directory.Delete(folder, true);
            leftovers.ForEach(File.Delete);
        }

        private static byte[] Image(int size, int seed)
        {
            var bytes = new byte[size];
            new Random(seed).NextBytes(bytes);
            return bytes;
        }

        /// <summary>
        /// The default checksum is lowercase hex padded to at least four digits, e.g. a CRC of
        /// 0x1a2 gives "01a2". Passing a checksum explicitly lets a test supply one that does not
        /// match the image.
        /// </summary>
        private static ReleaseComponent Component(string tag, byte[] image, string checksum = null)
        {
            return new ReleaseComponent { Tag = tag, BinaryFile = image, Checksum = checksum ?? Helper.Calc_CRCf(image, 0).ToString("x4"), Type = string.Empty };
        }

        /// <summary>A release file as the release tools write it: a BinaryFormatter FirmwareRelease78xx.</summary>
        private string Release(ReleaseComponent application, ReleaseComponent fpga)
        {
            var release = new FirmwareRelease78xx
            {
                Application = application,
                Fpga = fpga,
                ALSController = Component(string.Empty, new byte[0]),
                BootLoader = Component(gc.Parts["Boot"].Version, new byte[16]),
                UnicodeTable = Component(gc.Parts["Font"].Version, new byte[16]),
                Mmon = Component(gc.Parts["Mmon"].Version, new byte[16]),
                ReleaseNotes = "Stand-in release",
            };
            // Every call writes the same release.bin; File.Create truncates an earlier one.
            string path = Path.Combine(folder, "release.bin");
            using (FileStream file = File.Create(path))
            {
                new BinaryFormatter().Serialize(file, release);
            }
            return path;
        }

        private ScreenHost Open(string screen, string addressBox, string connect)
        {
            var host = new ScreenHost(screen);
            host.Post(() => host.Form.Controls.Find(addressBox, true)[0].Text = Address);
            host.Click(connect);
            return host;
        }

        /// <summary>
        /// An ordinal prefix match: "7890B" finds a component whose name begins with it. The result
        /// is null until the item appears, which is why the wait conditions use ?..
        /// </summary>
        private static FirmwareComponentItem Item(ScreenHost host, string name)
        {
            return host.All<FirmwareComponentItem>().FirstOrDefault(i => i.ComponentName.StartsWith(name, StringComparison.Ordinal));
        }

        /// <summary>
        /// NextFile must be set before the click, because the Update button opens the file dialog
        /// that is answered with this path.
        /// </summary>
        private static void Update(ScreenHost host, FirmwareComponentItem item, string file)
        {
            host.NextFile = file;
            host.Post(() => item.Controls.Find("btnUpdate", true).OfType<Button>().First().PerformClick());
        }

        /// <summary>
        /// The update screen is the form's first control; its status label is read on the UI
        /// thread.
        /// </summary>
        private static string Status(ScreenHost host)
        {
            return host.Ui(() => ((FirmwareUpdateControl)host.Form.Controls[0]).StatusLabel);
        }

        [Fact]
        public void Update78xx_ShowsTheGcAndUpdatesApplicationAndFpga_SavingAndRestoringMethodAndConfiguration()
        {
            // A method and a user configuration are set before the update, so that their
            // restoration after the reboot can be checked.
            var method = new XmlDocument();
            method.LoadXml("<OvenTemp>50</OvenTemp>");
            gc.Service.SetMethod(new Method { Any = new[] { method.DocumentElement } });
            gc.Service.SetUserConfiguration(new VariableConfiguration { Oven = new OvenConfiguration { Voltage = ACVoltageID.ACVoltage_208V } });
            byte[] application = Image(3000, 1);
            string release = Release(Component("A.02.00", application), Component("fpga_v4", Image(500, 2)));

            using (ScreenHost host = Open("FirmwareUpdateControl78xx", "comboBox1", "btnConnect"))
            {
                host.WaitFor(() => Item(host, "7890B")?.CurrentVersion == "A.01.01", 30, "the GC and its versions");
                Assert.Equal(new[] { "A.01.01", "M.01.01", "fpga_v3", "U.01.01", "B.01.01" },
                    host.All<FirmwareSubComponentItem>().Select(s => s.CurrentVersion));
                // The first item is the GC itself; the remaining two are the front and back
                // injectors.
                Assert.Equal(new[] { "A.10.02", "A.10.02" }, host.All<FirmwareComponentItem>().Skip(1).Select(i => i.CurrentVersion));

                Update(host, Item(host, "7890B"), release);
                host.WaitFor(() => Status(host) == Text.GetString("FirmwareUpdateCompleted") && gc.Reboots.Count == 1, 120, "update, reboot and restore");

                Assert.Equal(application, gc.Downloads["dlApp"].Bytes);
                Assert.True(gc.Downloads["dlApp"].Installed && gc.Downloads["dlFpga"].Installed);
                Assert.Equal("A.02.00", gc.Parts["App"].Version);
                Assert.Equal("fpga_v4", gc.Parts["Fpga"].Version);
                // The method sent back holds one element, OvenTemp with text 50, the same as the
                // method saved before the update.
                Assert.Equal("OvenTemp=50", gc.Service.GetMethod(null).Any.Select(e => e.LocalName + "=" + e.InnerText).Single());
                Assert.Equal(ACVoltageID.ACVoltage_208V, gc.Service.GetUserConfiguration(null).Oven.Voltage);
                Assert.Contains(gc.Service.DisplayLines, l => l.Trim().Length > 0);
                // After the reboot the screen re-reads versions and shows the installed A.02.00.
                host.WaitFor(() => Item(host, "7890B")?.CurrentVersion == "A.02.00", 30, "the new version shown");
            }
        }

        [Fact]
        public void Update78xx_ChecksumMismatch_FailsWithoutInstalling()
        {
            string release = Release(Component("A.02.00", Image(3000, 1), "0bad"), Component(gc.Parts["Fpga"].Version, new byte[16]));

            using (ScreenHost host = Open("FirmwareUpdateControl78xx", "comboBox1", "btnConnect"))
            {
                host.WaitFor(() => Item(host, "7890B") != null, 30, "the GC");
                Update(host, Item(host, "7890B"), release);
                host.WaitFor(() => Status(host) == Text.GetString("FirmwareUpdateFailed"), 60, "the failure");
            }
            // Checked after the screen is closed: nothing installed, the version unchanged, no
            // reboot.
            Assert.False(gc.Downloads["dlApp"].Installed);
            Assert.Equal("A.01.01", gc.Parts["App"].Version);
            Assert.Empty(gc.Reboots);
        }

        [Fact]
        public void Update78xx_BackInjectorFromSRecordFile()
        {
            string file = Path.Combine(folder, "G4513A.txt");
            // An S-record file whose first line carries A.10.03, the version the back injector is
            // expected to report after the download.
            File.WriteAllText(file, "S0 G4513.A.10.03\nS1130000285F245F2212226A000424290008237C2A\nS1130010000000000000000000000000000000000DC\nS9030000FC\n");

            using (ScreenHost host = Open("FirmwareUpdateControl78xx", "comboBox1", "btnConnect"))
            {
                // Injector items are named with the localized position text, so the prefix match
                // uses the resource string.
                string back = Text.GetString("BackInjector");
                host.WaitFor(() => Item(host, back) != null, 30, "the back injector");
                Update(host, Item(host, back), file);
                host.WaitFor(() => Item(host, back)?.CurrentVersion == "A.10.03", 60, "the new injector version");
            }
            // The file is sent unchanged to the back injector's download, and the front injector
            // (Als[0]) keeps A.10.02.
            Assert.Equal(File.ReadAllBytes(file), gc.Downloads["dlInjB"].Bytes);
            Assert.Equal("A.10.02", gc.Als[0].Version);
        }

        [Fact]
        public void Settings78xx_SetsTheSerialNumberAndReboots()
        {
            using (ScreenHost host = Open("DeviceSettingsControl78xx", "cb_ipAddress", "btnConnect"))
            {
                host.WaitFor(() => host.All<TextBox>().Any(t => t.Name == "tbCurrentSerialNum" && t.Text == "US12345678"), 30, "the serial number");
                ScreenHost.Wait(() => gc.Commands.Contains("dlVers"), 30, "the monitor's greeting");
                host.Post(() =>
                {
                    // Country DE and number 87654321 are expected to combine into DE87654321, as
                    // the next checks assert.
                    host.Find<ComboBox>("cmbCountry").SelectedItem = "DE";
                    host.Form.Controls.Find("tbNewSerialNum", true)[0].Text = "87654321";
                    host.Form.Controls.Find("gbSerialNum", true)[0].Controls.Find("btnSet", true).OfType<Button>().First().PerformClick();
                });
                ScreenHost.Wait(() => gc.Reboots.Contains("GC"), 60, "the reboot");
                Assert.Equal("DE87654321", gc.SerialNumber);
                Assert.Contains("config SN =DE87654321", gc.Commands);
                Assert.Equal("DE87654321", host.Find<TextBox>("tbCurrentSerialNum").Text);
            }
        }

        [Fact]
        public void PidConstants_ScansTheSlotsWritesConstantsTagAndLabelAndClearsIt()
        {
            // Slot 0 holds an inlet and slot 2 an FID. Register keys are "slot address", so "2
            // 105" is slot 2's tag at address 105.
            gc.Modules[0] = (int)PIDChannelValue.INLET_PP;
            gc.Modules[2] = (int)PIDChannelValue.DET_FID;
            gc.Registers["2 105"] = "old tag";
            // The screen lists PID files from this shared folder by name without extension, so
            // this one shows as "GC78xx.Tests FID".
            string pidFiles = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Firmware Files", "pneumatic-eeprom");
            Directory.CreateDirectory(pidFiles);
            string pidFile = Path.Combine(pidFiles, "GC78xx.Tests FID.xml");
            leftovers.Add(pidFile);
            File.WriteAllText(pidFile, "<Eeprom>" +
                "<EntryAddress address=\"0\"><Data offset=\"0\" dataType=\"System.String\">DET_FID</Data></EntryAddress>" +
                "<EntryAddress address=\"40\"><Data offset=\"1\" dataType=\"System.Double\">1.5</Data><Data offset=\"0\" dataType=\"System.Int32\">5</Data></EntryAddress>" +
                "<EntryAddress address=\"49\"><Data offset=\"0\" dataType=\"System.Int32\">7</Data></EntryAddress></Eeprom>");

            using (ScreenHost host = Open("PIDConstants", "comboBox1", "btnConnect"))
            {
                // Slots 0 to 6 give seven rows.
                host.WaitFor(() => host.Find<DataGridView>("dgv7890PIDs").Rows.Count == 7, 60, "the seven slots");
                DataGridViewRow fid = host.Ui(() => host.Find<DataGridView>("dgv7890PIDs").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ChannelIndex"].Value == 2));
                Assert.Equal("old tag", host.Ui(() => fid.Cells["Current"].Value));
                Assert.Equal("GC78xx.Tests FID", host.Ui(() => fid.Cells["Available"].Value));

                // Only the FID row is selected, so the update writes only slot 2.
                host.Post(() =>
                {
                    host.Find<DataGridView>("dgv7890PIDs").ClearSelection();
                    fid.Selected = true;
                    fid.Cells["CurrentVersion"].Value = "Front FID";
                    fid.Cells["SelectedVersion"].Value = "new tag";
                    host.Find<Button>("btnUpdate").PerformClick();
                });
                // Waits for the constants at address 40 to arrive; the tag and the other address
                // are checked afterwards.
                ScreenHost.Wait(() => gc.Registers.ContainsKey("2 40"), 30, "the constants");
                Assert.Equal("new tag", gc.Registers["2 105"]);
                Assert.Equal("(int) 5 (double) 1.5", gc.Registers["2 40"]);
                Assert.Equal("(int) 7", gc.Registers["2 49"]);
                GetCPFLabelResponse label = gc.Service.GetCPFLabel(new GetCPFLabelRequest());
                Assert.Equal("Front FID", label.Value);

                host.Click("btnClearLabel");
                // A cleared label reads back with Type 0.
                ScreenHost.Wait(() => gc.Service.GetCPFLabel(new GetCPFLabelRequest()).Type == 0, 30, "the label cleared");
            }
            // A newly opened screen lists the address used before, so it is remembered across
            // screens.
            using (var again = new ScreenHost("PIDConstants"))
            {
                Assert.Contains(Address, again.Ui(() => again.Find<ComboBox>("comboBox1").Items.Cast<string>().ToList()));
            }
        }

        [Fact]
        public void PidConstants_AnApcInTheAuxDetectorSlotShowsItsThreeChannels()
        {
            // The APC sits in slot 6, the last slot.
            gc.Modules[6] = (int)PIDChannelValue.AUX_APC;

            using (ScreenHost host = Open("PIDConstants", "comboBox1", "btnConnect"))
            {
                // Six ordinary slots plus slot 6 split into three channel rows: 6 + 3 = 9.
                host.WaitFor(() => host.Find<DataGridView>("dgv7890PIDs").Rows.Count == 9, 60, "six slots and the three APC channels");
                Assert.Equal(3, host.Ui(() => host.Find<DataGridView>("dgv7890PIDs").Rows.Cast<DataGridViewRow>().Count(r => (int)r.Cells["ChannelIndex"].Value == 6)));
            }
        }

        /// <summary>A FRIT file: a CrossRef table whose columns run in the order of the tool's detector tables.</summary>
        private string FritFile(string content)
        {
            string path = Path.Combine(folder, "frit.xml");
            File.WriteAllText(path, "<NewDataSet>" + content + "</NewDataSet>");
            return path;
        }

        /// <summary>
        /// WeldmentSN 101 is expected to land in the channel's spare parameter, and IntA in the
        /// channel's A parameter.
        /// </summary>
        private static string CrossRef(string channel, int a)
        {
            return "<CrossRef><FloatB>1.5</FloatB><FloatC>2.5</FloatC><Chn>" + channel + "</Chn><FloatD>3.5</FloatD><IntMaxFlow>100</IntMaxFlow>" +
                "<ShortMinFlowCal>1</ShortMinFlowCal><ShortMaxFlowCal>2</ShortMaxFlowCal><WeldmentSN>101</WeldmentSN><FritSN>ZFIDPP</FritSN>" +
                "<IntA>" + a + "</IntA><ShortTemp>25</ShortTemp></CrossRef>";
        }

        [Fact]
        public void FritConstants_ReadsLoadsAFileAndDownloadsTheFrontDetector()
        {
            // The back FID starts with A = 77, which shows that a front download leaves the back
            // detector as it was.
            var current = new FritPackage();
            current.FID_b.Channel1.H2.Parameter.A = 77;
            gc.FritPackage = current.Datapackage;
            // Four CrossRef rows; only the fuel row's A (1234) is checked.
            string file = FritFile(CrossRef("ch1ZFIFuelH2", 1234) + CrossRef("ch2ZFIAirAir", 2) + CrossRef("ch3ZFIMugHe", 3) + CrossRef("ch3ZFIMugN2", 4));
            // Loading a file also copies it here; it is added to leftovers so Dispose deletes it.
            string fritFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Firmware Files", "Frit", "7820");
            leftovers.Add(Path.Combine(fritFolder, "frit.xml"));

            using (ScreenHost host = Open("FRITConstants", "comboBox1", "btnConnect"))
            {
                host.WaitFor(() => host.Find<Button>("btnLoadNewFritFile").Enabled, 60, "the constants read");
                host.NextFile = file;
                host.Click("btnLoadNewFritFile");
                host.WaitFor(() => host.Find<ComboBox>("cmbFrontEPCType").Enabled, 30, "the file loaded");
                Assert.True(File.Exists(Path.Combine(fritFolder, "frit.xml")));
                // The file tag the screen shows, expected later as the tag of the FRIT download.
                string tag = host.Find<Label>("lblFritFileDate").Text;

                host.Post(() =>
                {
                    // The front FID with the first serial the loaded file offers.
                    host.Find<ComboBox>("cmbFrontEPCType").SelectedItem = "FID";
                    host.Find<ComboBox>("cmbFrontEPCSerial").SelectedIndex = 0;
                    host.Find<Button>("btnSetFrontEPCValues").PerformClick();
                });
                host.WaitFor(() => host.Find<Label>("lblFrontEPCError").Text == Text.GetString("FritCopySuccess"), 90, "the download");
                Assert.Equal(tag, gc.Downloads["dlFrit"].Tag);
            }
            var installed = new FritPackage { Datapackage = gc.FritPackage };
            Assert.Equal(1234, installed.FID_f.Channel1.H2.Parameter.A);
            Assert.Equal(101, installed.FID_f.Channel2.Spare.Parameter.A);
            Assert.Equal(77, installed.FID_b.Channel1.H2.Parameter.A);
        }

        [Fact]
        public void FritConstants_AFileWithoutCrossReferenceFailsToLoad()
        {
            // The file has a Frit element but no CrossRef rows, so loading should fail and the
            // front controls stay disabled.
            string file = FritFile("<Frit><FritSN>ZFIDPP</FritSN></Frit>");

            using (ScreenHost host = Open("FRITConstants", "comboBox1", "btnConnect"))
            {
                host.WaitFor(() => host.Find<Button>("btnLoadNewFritFile").Enabled, 60, "the constants read");
                host.NextFile = file;
                host.Click("btnLoadNewFritFile");
                host.WaitFor(() => host.Find<Label>("lblFritFileLoadError").Text == Text.GetString("FritFileNotSpecified"), 30, "the load error");
                Assert.False(host.Find<ComboBox>("cmbFrontEPCType").Enabled);
            }
        }

        [Fact]
        public void FritConstants_ACommaDecimalCultureKeepsTheDecimalsOfTheFileAndOfTheGc()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as the decimal separator; parsing "2.5" in this culture would
            // give 25, not 2.5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var current = new FritPackage();
                current.FPD_b.Channel1.H2.Parameter.B = 1.5f;
                // Converts the package to the data set the tool edits; the back FPD's 1.5 comes
                // from the GC side.
                DataSet set = FRITConstants.GC_To_DataSet(current);
                // The front FPD's first row as a FRIT file gives it.
                set.Tables["frontTable"].Rows[18]["FloatB"] = "2.5";

                FritPackage sent = FRITConstants.DataSet_To_GC(set);
                // 2.5 shows the file's dot decimal survived the culture, and 1.5 shows the GC's
                // value was kept.
                Assert.Equal(2.5f, sent.FPD_f.Channel1.H2.Parameter.B);
                Assert.Equal(1.5f, sent.FPD_b.Channel1.H2.Parameter.B);
            }
            finally
            {
                // Restored in finally so that later tests on this thread run under the original
                // culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
