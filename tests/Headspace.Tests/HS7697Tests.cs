/*
 * Runs the 7697 firmware-update screen against a StandIn78xx firmware side and a Launcher web
 * service, both created per test on an address of its own. The constructor sets a known user
 * configuration (kPa, F, chiller on) through an owner connection. Release writes a serialized
 * release file into a per-test temporary folder, and Connect opens the screen and waits for the
 * tray's version. Update starts an update, waits for the reboot, switches the configuration to
 * psi, lets the test check or damage the saved backup, and then waits for the reconnection.
 * Reading the configuration back afterwards shows whether the restore overwrote the change.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Agilent.Analytical.AgSMFirmwareRelease;
using Agilent.Analytical.Drivers.LanteNor;
using Agilent.Analytical.FirmwareUpdate;
using GC78xx;
using LanteNor7697;
using Xunit;

namespace Headspace.Tests
{
    /// <summary>
    /// The 7697 jobs from the start's screen against a stand-in sampler: its firmware side (UDP 55055, TCP 9101) is
    /// the 78xx stand-in, its web service (port 9110) 001's stand-in. Each test has an address of its own (127.0.97.n),
    /// because a port the service closed stays taken for a while. After an update the screen reboots the sampler,
    /// reconnects 10 s later and restores the method and configuration it saved.
    /// </summary>
    public class HS7697Tests : IDisposable
    {
        private static int tests;
        /// <summary>
        /// Each new instance bumps the static counter, and xUnit builds one instance per test. The
        /// first test therefore ends in .1, the second in .2, and so on for the whole run.
        /// </summary>
        private readonly string address = "127.0.97." + ++tests;

        private readonly StandIn78xx sampler;
        private readonly Launcher service;
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test gets a distinct folder.
        /// Dispose deletes it with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "Headspace.Tests." + Guid.NewGuid().ToString("N"));

        public HS7697Tests()
        {
            Directory.CreateDirectory(folder);
            // WebService is off on this object; the Launcher created below serves port 9110 on the
            // same address.
            sampler = new StandIn78xx(address, 55055) { Model = "Agilent 7697A", ProductNumber = "G4557A", WebService = false };
            // Connect waits on this device, which the screen lists as "Tray (G4522A)" at T.01.01.
            sampler.Als.Add(new StandIn78xx.AlsDevice { Position = "Sampler Tray", Model = "G4522A", Version = "T.01.01" });
            sampler.Start();
            service = new Launcher(address, 9110);
            using (LanteNorConnection user = Owner())
            {
                // This is the baseline that Update replaces with psi/C/off, so kPa read after
                // reconnection shows that the restore ran.
                user.SetUserConfiguration(new UserConfiguration { PressureUnits = "kPa", TemperatureUnits = "F", TrayChiller = OnOffState.ON });
            }
        }

        public void Dispose()
        {
            // The service is stopped before the sampler, and the folder goes last with every
            // release file in it.
            service.Dispose();
            sampler.Dispose();
            Directory.Delete(folder, true);
        }

        private LanteNorConnection Owner()
        {
            // Each call opens a new owner-level connection, and the callers dispose it after a
            // single request.
            return new LanteNorConnection(new InstrumentUriBase(address), PrivilegeLevel.OWNER);
        }

        private string PressureUnits()
        {
            using (LanteNorConnection user = Owner())
            {
                return user.GetUserConfiguration().PressureUnits;
            }
        }

        /// <summary>A release file as the release tools write it, whose application is the given version.</summary>
        private string Release(string application)
        {
            // The image holds 2000 bytes of i*7 truncated to a byte; i = 37 gives 259, which is
            // stored as 3.
            byte[] image = Enumerable.Range(0, 2000).Select(i => (byte)(i * 7)).ToArray();
            // Each component is tagged with its version, and its checksum comes from
            // StandIn78xx.Checksum, the same function the sampler's own code uses.
            Func<string, byte[], ReleaseComponent> part = (tag, bytes) => new ReleaseComponent { Tag = tag, BinaryFile = bytes, Checksum = StandIn78xx.Checksum(bytes), Type = string.Empty };
            var release = new FirmwareRelease7697
            {
                Application = part(application, image),
                Fpga = part(sampler.Parts["Fpga"].Version, new byte[16]),
                BootLoader = part(sampler.Parts["Boot"].Version, new byte[16]),
                UnicodeTable = part(sampler.Parts["Font"].Version, new byte[16]),
                Mmon = part(sampler.Parts["Mmon"].Version, new byte[16]),
                ALSController = part(string.Empty, new byte[0]),
                ReleaseNotes = "Stand-in 7697 release",
            };
            string path = Path.Combine(folder, application + ".bin");
            using (FileStream file = File.Create(path))
            {
                // BinaryFormatter writes the release object graph in the format the screen reads
                // back.
                new BinaryFormatter().Serialize(file, release);
            }
            return path;
        }

        private Screen Connect()
        {
            var screen = new Screen("FirmwareUpdateControl7697");
            screen.Do(() => screen.Window.Controls.Find("comboBox1", true)[0].Text = address);
            screen.Click(screen.Window, "btnConnect");
            // The tray sub-component's name is built from the ALS device's position and model.
            screen.WaitFor(() => screen.All<FirmwareSubComponentItem>().Any(s => s.SubComponentName == "Tray (G4522A)" && s.CurrentVersion == "T.01.01"), 30, "the sampler's versions");
            return screen;
        }

        private static FirmwareComponentItem Item(Screen screen)
        {
            return screen.All<FirmwareComponentItem>().FirstOrDefault();
        }

        private static string Status(Screen screen)
        {
            return screen.Find<System.Windows.Forms.Label>("lblGeneralStatus").Text;
        }

        /// <summary>
        /// Updates the application and, while the sampler reboots, changes its configuration and lets Damage do
        /// what it does to the saved file; returns once the screen has reconnected.
        /// </summary>
        private void Update(Screen screen, Action<string> damage)
        {
            screen.File = Release("A.02.00");
            screen.Click(Item(screen), "btnUpdate");
            // Polls the sampler rather than the UI; one recorded reboot means the image was sent
            // and installed.
            Screen.Until(() => sampler.Reboots.Count == 1, 120, "the update and the reboot");
            using (LanteNorConnection user = Owner())
            {
                // Changed while the sampler reboots, so a later kPa can only come from the
                // restore.
                user.SetUserConfiguration(new UserConfiguration { PressureUnits = "psi", TemperatureUnits = "C", TrayChiller = OnOffState.OFF });
            }
            // Read before the reconnection so that damage runs on the backup before the screen
            // restores from it.
            string saved = screen.Ui(() => ((FirmwareUpdateControl)screen.Window.Controls[0]).LastSavedData);
            damage(saved);
            // The new version shows once the reconnection, which restores first, has run on the UI thread.
            screen.WaitFor(() => Item(screen)?.CurrentVersion == "A.02.00", 60, "the reconnection");
            File.Delete(saved);
        }

        [Fact]
        public void ConnectsAndShowsTheVersions()
        {
            using (Screen screen = Connect())
            {
                Assert.Equal("A.01.01", Item(screen).CurrentVersion);
                // The third to sixth sub-components carry the mmon, fpga, unicode-table and
                // boot-loader versions, in that order.
                Assert.Equal(new[] { "M.01.01", "fpga_v3", "U.01.01", "B.01.01" }, screen.All<FirmwareSubComponentItem>().Skip(2).Take(4).Select(s => s.CurrentVersion));
            }
        }

        [Fact]
        public void UpdateSavesAndAfterTheRebootRestoresTheConfiguration()
        {
            using (Screen screen = Connect())
            {
                // Here damage only checks that the backup holds kPa, the configuration from before
                // the psi change.
                Update(screen, saved => Assert.Equal("kPa", ((FirmwareUpdateRestorableData7697)FirmwareUpdateRestorableData.Load(saved)).Configuration.PressureUnits));
            }
            Assert.True(sampler.Downloads["dlApp"].Installed);
            Assert.Equal("A.02.00", sampler.Parts["App"].Version);
            Assert.Equal("kPa", PressureUnits());
        }

        [Fact]
        public void RestoreFileThatDoesNotParseRestoresNothing()
        {
            using (Screen screen = Connect())
            {
                // Overwriting the backup with text that does not load leaves the psi change in
                // place after reconnection.
                Update(screen, saved => File.WriteAllText(saved, "not a restore file"));
            }
            Assert.Equal("psi", PressureUnits());
        }

        [Fact]
        public void DowngradeWarnsAndNoLeavesTheSamplerAlone()
        {
            using (Screen screen = Connect())
            {
                // Answers the downgrade warning with No.
                screen.MessageAnswer = "No";
                // A.00.09 is older than the installed A.01.01, which is what raises the warning.
                screen.File = Release("A.00.09");
                screen.Click(Item(screen), "btnUpdate");
                screen.WaitFor(() => Status(screen) == Screen.Text.GetString("FirmwareUpdateFailed"), 30, "the refusal");
                Assert.Equal(new[] { Screen.Text.GetString("FirmwareDowngradeWarningTitle") }, screen.Messages);
            }
            // Refusing leaves no download on the sampler and the application at its old version.
            Assert.Empty(sampler.Downloads);
            Assert.Equal("A.01.01", sampler.Parts["App"].Version);
        }
    }
}
