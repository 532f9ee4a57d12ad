/*
 * Runs the AQM firmware screens inside a Window against a StandInInstrument, updating components,
 * checking refusals and round-tripping backup data. Each test creates the instrument and the
 * window in nested using blocks, connects, then drives FirmwareComponentItem rows by clicking
 * their buttons, setting Window.File first as the answer to the file dialog. Results are checked
 * in two ways: control text read through window.Ui, and the instrument's command log and files
 * reached with Commands, Read and PathOf. Packages builds firmware files in a per-instance temp
 * folder that Dispose deletes after the test's using blocks have closed.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Resources;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;
using Xunit;

namespace AQM.Tests
{
    /// <summary>Firmware jobs of the AQM screens (DeviceFirmware8890/9000, FirmwareUpdateControl8890) on the stand-in.</summary>
    public sealed class FirmwareTests : IDisposable
    {
        /// <summary>
        /// Internal so the other test classes of the assembly can compare against the same resource
        /// strings.
        /// </summary>
        internal static readonly ResourceManager Texts = new ResourceManager("Agilent.Analytical.FirmwareUpdate.Resource", typeof(FirmwareReleaseAQM).Assembly);
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test instance gets its own
        /// folder and parallel runs don't share packages.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "aqm-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            // Recursive, so the packages and any backup written into the folder go with it.
            Directory.Delete(folder, true);
        }

        private static FirmwareComponentItem Row(Window window, FirmwareComponentType type)
        {
            // First throws when no row of that type exists; the rows appear only after a connect.
            return window.All<FirmwareComponentItem>().First(item => item.ComponentType == type);
        }

        private static string Version(Window window, FirmwareComponentType type)
        {
            FirmwareComponentItem row = Row(window, type);
            // The row is found first and its version read inside window.Ui, as every control
            // access in these tests is.
            return window.Ui(() => row.CurrentVersion);
        }

        private static string Status(Window window, FirmwareComponentType type)
        {
            FirmwareComponentItem row = Row(window, type);
            return window.Ui(() => row.Controls.Find("lblStatus", true)[0].Text);
        }

        private static void Connect(Window window, StandInInstrument instrument)
        {
            window.Connect(instrument.Address);
            // The instrument row shows that the component list has arrived; WaitIdle then lets the
            // screen settle before tests read other rows or click.
            window.WaitFor(() => window.All<FirmwareComponentItem>().Any(item => item.ComponentType == FirmwareComponentType.Instrument), 60, "the instrument row");
            window.WaitIdle();
        }

        /// <summary>Clicks a row's Update button; the user accepts the licence and picks the file.</summary>
        private static void Update(Window window, FirmwareComponentType type, string file)
        {
            // Set before the click so the dialog the button opens gets this file.
            window.File = file;
            // The button is looked up inside window.Ui and clicked through the window.
            window.Click(window.Ui(() => Row(window, type).Controls.Find("btnUpdate", true).OfType<Button>().First()));
        }

        [Fact]
        public void Connect_ShowsTheInstrumentAndItsComponents()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceFirmware8890"))
            {
                Connect(window, instrument);

                // The 8890 shows its instrument version with a "v." prefix, unlike the tray.
                Assert.Equal("v.2.4.1.8", Version(window, FirmwareComponentType.Instrument));
                Assert.Equal("G4514.A.01.10", Version(window, FirmwareComponentType.Tray));
                // An empty status means no ownership message, unlike the owned case further down.
                Assert.Equal("", window.Ui(() => ((DeviceFirmware)window.Screen).StatusLabel));
            }
        }

        [Fact]
        public void UpdateInstrument_YoctoPackage_InstallsRebootsPhonesHomeAndReconnects()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceFirmware8890"))
            {
                Connect(window, instrument);
                Update(window, FirmwareComponentType.Instrument, Packages.Yocto(folder, "8890", "2.5.0.10"));

                // 240 s covers install, reboot and reconnect; the prefixed version appears only
                // once the screen reads the instrument again.
                window.WaitFor(() => Version(window, FirmwareComponentType.Instrument) == "v.2.5.0.10", 240, "the new version");
                Assert.Contains("phoned home to 127.0.0.1:515", instrument.Commands);
                // After the install, the instrument's Current resource holds the new revision as
                // JSON.
                Assert.Equal("{\"FWRevision\":\"2.5.0.10\"}", instrument.Read("/instrument/resource/install/Current").Trim());
            }
        }

        [Fact]
        public void UpdateInstrument_YoctoPackageWithDotSlashEntries_Installs()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceFirmware8890"))
            {
                Connect(window, instrument);
                // Same flow, with the extra "./" argument that the test name ties to entries
                // carrying that prefix.
                Update(window, FirmwareComponentType.Instrument, Packages.Yocto(folder, "8890", "2.5.0.10", "./"));

                window.WaitFor(() => Version(window, FirmwareComponentType.Instrument) == "v.2.5.0.10", 240, "the new version");
            }
        }

        [Fact]
        public void UpdateInstrument_SignedSystemImage_StagesRebootsAndRestoresMethodAndConfiguration()
        {
            using (var instrument = new StandInInstrument("9000", false))
            using (var window = new Window("DeviceFirmware9000"))
            {
                Connect(window, instrument);
                Assert.Equal("A.01.02", Version(window, FirmwareComponentType.Instrument));
                // Written before the update so the check afterwards shows the method survived it.
                File.WriteAllText(instrument.PathOf("/instrument/resource/method/active/channel/1/current"), "{\"name\":\"My method\"}");
                Update(window, FirmwareComponentType.Instrument, Packages.Sign(Packages.SystemImage(folder, "A.01.05")));

                // The version is checked only once the status reports completion.
                window.WaitFor(() => Status(window, FirmwareComponentType.Instrument) == Texts.GetString("UpdateCompleted"), 240, "the update to complete");
                Assert.Equal("A.01.05", Version(window, FirmwareComponentType.Instrument));
                Assert.Equal("{\"name\":\"My method\"}", instrument.Read("/instrument/resource/method/active/channel/1/current"));
            }
        }

        [Fact]
        public void UpdateInstrument_PackageSignedByAnotherKey_IsRefusedBeforeAnythingIsSent()
        {
            using (var instrument = new StandInInstrument("9000", false))
            using (var window = new Window("DeviceFirmware9000"))
            {
                Connect(window, instrument);
                // buildKey: false signs with another key; the refusal must come before the
                // manifest check or the scp copy reaches the instrument.
                Update(window, FirmwareComponentType.Instrument, Packages.Sign(Packages.SystemImage(folder, "A.01.05"), buildKey: false));

                window.WaitFor(() => Status(window, FirmwareComponentType.Instrument) == Texts.GetString("InvalidDigitalSignature"), 60, "the signature to be refused");
                Assert.DoesNotContain("VerifyManifest", instrument.Commands);
                Assert.DoesNotContain("scp -t -d \"/install\"", instrument.Commands);
                Assert.Equal("A.01.02", Version(window, FirmwareComponentType.Instrument));
            }
        }

        [Fact]
        public void UpdateInstrument_OwnedByAnotherUser_IsRefusedWithTheOwnersName()
        {
            // A second web-service client on the instrument's port takes ownership before the
            // screen connects.
            using (var instrument = new StandInInstrument("8890", true))
            using (var other = new GCDevice { Url = "http://" + instrument.Address + ":9110", Proxy = new WebProxy() })
            using (var window = new Window("DeviceFirmware8890"))
            {
                // The licence key is built from this client's own connection context before it
                // asks for ownership.
                other.RequestHeaderValue = new RequestHeader { LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(other.GetConnectionContext(new GetConnectionContextRequest { Timeout = 0, TimeoutSpecified = true }), 64) };
                // Duration uint.MaxValue keeps the ownership from lapsing during the test.
                Assert.True(other.RequestLicense(new LicenseRequest { PrivilegeLevel = PrivilegeLevel.Owner, RequestorName = "operator @ lab-pc", Duration = uint.MaxValue, DurationSpecified = true }).OwnershipGranted);
                Connect(window, instrument);
                // The owner's name is already reported at connect, before any update is tried.
                Assert.Equal(string.Format(Texts.GetString("DeviceCurrentlyOwnedBy"), "operator @ lab-pc"), window.Ui(() => ((DeviceFirmware)window.Screen).StatusLabel));

                Update(window, FirmwareComponentType.Instrument, Packages.Yocto(folder, "8890", "2.5.0.10"));

                window.WaitFor(() => Status(window, FirmwareComponentType.Instrument) == string.Format(Texts.GetString("UnableToTakeOwnershipCurrentOwner"), "operator @ lab-pc"), 60, "the refusal");
                // Without the install folder being created, nothing was staged.
                Assert.DoesNotContain("/bin/mkdir -p /media/data/installation/install", instrument.Commands);
            }
        }

        [Fact]
        public void UpdateTray_AlsFirmware_GoesThroughTheDeviceUpdateEvents()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceFirmware8890"))
            {
                Connect(window, instrument);
                string firmware = Path.Combine(folder, "G4514A_01_20.txt");
                // The file name and first record carry the version the tray row must show
                // afterwards.
                File.WriteAllText(firmware, "S00F0000G4514.A.01.20 tray\nS1130000000102030405060708090A0B0C0D0E0F74\n");
                Update(window, FirmwareComponentType.Tray, firmware);

                // The version may change before the status does, so the completed status gets its
                // own wait.
                window.WaitFor(() => Version(window, FirmwareComponentType.Tray) == "G4514.A.01.20", 120, "the tray's new version");
                window.WaitFor(() => Status(window, FirmwareComponentType.Tray) == Texts.GetString("UpdateCompleted"), 30, "the tray's completed status");
                // The copy placed in the instrument's /tmp is removed after the update.
                Assert.False(File.Exists(instrument.PathOf("/tmp/G4514A_01_20.txt")));
            }
        }

        [Fact]
        public void BackupAndRestore_RoundTripTheInstrumentData()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("FirmwareUpdateControl8890"))
            {
                // Written before connecting, so the screen reads this revision at connect.
                File.WriteAllText(instrument.PathOf("/instrument/resource/install/Current"), "{\"FWRevision\":\"2.6.0.5\"}");
                Connect(window, instrument);
                // The Advanced button reveals the backup row, which the next wait checks.
                window.Click(window.Ui(() => Row(window, FirmwareComponentType.Instrument).Controls.Find("btnAdvanced", true).OfType<Button>().First()));
                window.WaitFor(() => window.One<Button>("btn_Backup").Visible, 30, "the backup row");
                string backup = Path.Combine(folder, "Backup_lab.txt");

                window.File = backup;
                window.Click(window.One<Button>("btn_Backup"));
                // The length check waits for content, since the file can exist before anything is
                // written to it.
                window.WaitFor(() => File.Exists(backup) && new FileInfo(backup).Length > 0, 60, "the backup");
                window.WaitIdle();
                // The backed-up method is kept, then overwritten, so only the restore can bring it
                // back.
                string method = instrument.Read("/instrument/system/method");
                File.WriteAllText(instrument.PathOf("/instrument/system/method"), "{\"name\":\"Changed\"}");
                // The same file answers the restore's dialog.
                window.File = backup;
                window.Click(window.One<Button>("btn_Restore"));

                window.WaitFor(() => instrument.Read("/instrument/system/method") == method, 60, "the restored method");
            }
        }
    }
}
