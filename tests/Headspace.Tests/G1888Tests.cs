/*
 * Drives the G1888 screens through Screen, which hosts each window on the shared UI thread and
 * answers its dialogs, then checks what the sampler object recorded: commands, programmed image,
 * version, reboots, calibration and data. xUnit makes a new instance per test, so every test
 * starts its own sampler in the constructor and disposes it afterwards. Parallel runs are off
 * because all screens share Screen's single UI thread and every sampler uses the same fixed
 * address.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using G1888;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Headspace.Tests
{
    /// <summary>
    /// The G1888 jobs from the start's screens against the stand-in sampler on 127.0.0.88: over TCP, and over RS232
    /// through a pseudo-terminal. After an update the screen reboots the sampler and reconnects 20 s later, and
    /// restores the calibration and data on the next 20-s tick.
    /// </summary>
    public class G1888Tests : IDisposable
    {
        private const string Address = "127.0.0.88";

        private readonly StandInG1888 sampler = new StandInG1888(Address);
        /// <summary>
        /// Resolved next to the test binaries. UpdateAndWait hands it to the file dialog, and the
        /// update test compares its lines with the image the sampler was programmed with.
        /// </summary>
        private readonly string firmware = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "g1888_A.02.00.txt");

        public G1888Tests()
        {
            sampler.Start();
        }

        public void Dispose()
        {
            sampler.Dispose();
        }

        /// <summary>
        /// Find reads on the UI thread and throws through First if the label is missing.
        /// </summary>
        private static string Status(Screen screen)
        {
            return screen.Find<Label>("lblGeneralStatus").Text;
        }

        private static FirmwareComponentItem Item(Screen screen)
        {
            // FirstOrDefault gives null while no component item is shown, which the tests read as
            // not connected or disconnected.
            return screen.All<FirmwareComponentItem>().FirstOrDefault();
        }

        private static Screen ConnectOverTcp()
        {
            var screen = new Screen("FirmwareUpdateControlG1888");
            // Do only posts, but the Click that follows is posted later to the same UI thread, so
            // the address is in the box before the connect handler runs.
            screen.Do(() => screen.Window.Controls.Find("tb_ipAddress", true)[0].Text = Address);
            screen.Click(screen.Window, "btnConnect");
            return screen;
        }

        /// <summary>Selects the pseudo-terminal, as the port list would offer a real COM port.</summary>
        private static void ChooseSerialLine(Screen screen, string comboBox, string port)
        {
            screen.Do(() =>
            {
                // A ComboBox ignores a SelectedItem that is not in Items, so the port is added
                // before it is selected.
                ComboBox ports = screen.Window.Controls.Find(comboBox, true).OfType<ComboBox>().First();
                ports.Items.Add(port);
                ports.SelectedItem = port;
            });
        }

        private void UpdateAndWait(Screen screen)
        {
            // File must be set before every update, because the default answer clears it once it
            // has filled in the file dialog.
            screen.File = firmware;
            screen.Click(Item(screen), "btnUpdate");
            // Waiting for the lock first keeps the next wait from passing at once. On a second
            // update the status already reads completed and the version is already A.02.00.
            screen.WaitFor(() => !screen.Find<Button>("btnDisconnect").Enabled, 30, "the update started");
            screen.WaitFor(() => Status(screen) == Screen.Text.GetString("FirmwareUpdateCompleted") && Item(screen)?.CurrentVersion == "A.02.00"
                && screen.Find<Button>("btnDisconnect").Enabled, 120, "update, reboot, reconnection and the screen unlocked");
        }

        [Fact]
        public void ConnectsOverTcpAndShowsTheFirmwareVersion()
        {
            using (Screen screen = ConnectOverTcp())
            {
                screen.WaitFor(() => Item(screen)?.CurrentVersion == "A.01.02", 30, "the sampler's version");
                screen.Click(screen.Window, "btnDisconnect");
                screen.WaitFor(() => Item(screen) == null, 10, "the disconnection");
            }
            // Checked after the screen is disposed: a connect and disconnect over TCP sends only
            // this one command.
            Assert.Equal(new[] { "hsid" }, sampler.Commands);
        }

        [Fact]
        public void ASamplerThatHangsUpBeforeTheEndOfItsReplyIsNotConnected()
        {
            sampler.HangsUpMidReply = true;
            using (Screen screen = ConnectOverTcp())
            {
                screen.WaitFor(() => Status(screen) == Screen.Text.GetString("NotConnectedToInstrument"), 30, "the failed connection");
                Assert.Null(Item(screen));
            }
        }

        [Fact]
        public void UpdateBacksUpRebootsAndRestoresCalibrationAndData()
        {
            // Captured before the update, so both the backup and the restored sampler are compared
            // with the original values.
            byte[] calibration = sampler.Calibration;
            byte[] data = sampler.Data;
            using (Screen screen = ConnectOverTcp())
            {
                screen.WaitFor(() => Item(screen) != null, 30, "the sampler");
                UpdateAndWait(screen);
                // Assumes the G1888 control is the window's first child; its LastSavedData is the
                // backup file's path, which is loaded and then deleted.
                string saved = screen.Ui(() => ((FirmwareUpdateControlG1888)screen.Window.Controls[0]).LastSavedData);
                var backup = (FirmwareUpdateRestorableDataG1888)FirmwareUpdateRestorableData.Load(saved);
                File.Delete(saved);
                Assert.Equal(calibration, backup.Calibration);
                Assert.Equal(data, backup.Data);
            }
            Assert.Equal(File.ReadAllLines(firmware), sampler.ProgrammedImage);
            Assert.Equal("A.02.00", sampler.FirmwareVersion);
            Assert.Equal(1, sampler.Reboots);
            Assert.Equal(calibration, sampler.Calibration);
            Assert.Equal(data, sampler.Data);
        }

        [Fact]
        public void UpdateStopsAtARecordTheSamplerRefuses()
        {
            string broken = Path.GetTempFileName();
            // Every line starting with "S113101" gets its last two characters replaced by "00";
            // all other lines are copied unchanged.
            File.WriteAllLines(broken, File.ReadAllLines(firmware).Select(l => l.StartsWith("S113101", StringComparison.Ordinal) ? l.Substring(0, l.Length - 2) + "00" : l));
            using (Screen screen = ConnectOverTcp())
            {
                screen.WaitFor(() => Item(screen) != null, 30, "the sampler");
                screen.File = broken;
                screen.Click(Item(screen), "btnUpdate");
                screen.WaitFor(() => Status(screen) == Screen.Text.GetString("FirmwareUpdateFailed") && screen.Find<Button>("btnDisconnect").Enabled, 60, "the failure");
            }
            File.Delete(broken);
            // No "hsdl update" command, an unchanged version and no reboot show that the job
            // stopped before anything was committed.
            Assert.DoesNotContain("hsdl update", sampler.Commands);
            Assert.Equal("A.01.02", sampler.FirmwareVersion);
            Assert.Equal(0, sampler.Reboots);
        }

        [Fact]
        public void RecoveryUpdateOverRs232AsksForTheSwitchBothWays()
        {
            sampler.RecoveryMode = true;
            string port = sampler.OpenSerialLine();
            var prompts = new System.Collections.Generic.List<bool>();
            using (var screen = new Screen("FirmwareUpdateControlG1888"))
            {
                // Answer runs on the UI thread from the dialog timer. Flip-switch prompts are
                // handled here, and every other dialog goes to the default user.
                screen.Answer = dialog =>
                {
                    if (dialog is G1888FlipSwitchRequestForm flip)
                    {
                        // The user moves the switch, then confirms.
                        prompts.Add(flip.ProgramMode);
                        // The switch is set on the sampler before the prompt is accepted, as a
                        // user would move it before confirming.
                        sampler.SwitchAtProgram = flip.ProgramMode;
                        flip.AcceptButton.PerformClick();
                    }
                    else
                    {
                        screen.AnswerAsUser(dialog);
                    }
                };
                ChooseSerialLine(screen, "cb_ComPorts", port);
                screen.Do(() => screen.Window.Controls.Find("ckb_RecoveryMode", true).OfType<CheckBox>().First().Checked = true);
                screen.Click(screen.Window, "btnConnect");
                screen.WaitFor(() => Item(screen)?.CurrentVersion == Screen.Text.GetString("RecoveryMode"), 30, "the sampler in recovery mode");
                // Connecting in recovery mode sends no command at all.
                Assert.Empty(sampler.Commands);

                UpdateAndWait(screen);
                // A second update after the reconnection asks for the switch once each way again.
                UpdateAndWait(screen);
            }
            // Each update asks for program mode, then back: two updates give true, false, true,
            // false.
            Assert.Equal(new[] { true, false, true, false }, prompts);
            Assert.False(sampler.RecoveryMode);
            Assert.Equal(2, sampler.Reboots);
        }

        [Fact]
        public void SettingsSetTheSerialNumberOverRs232()
        {
            string port = sampler.OpenSerialLine();
            using (var screen = new Screen("DeviceSettingsControlG1888"))
            {
                ChooseSerialLine(screen, "cb_comPort", port);
                screen.Click(screen.Window, "btnConnect");
                // All with Any is used rather than Find, because Find's First throws while the box
                // is missing, whereas Any simply returns false and polling goes on.
                screen.WaitFor(() => screen.All<TextBox>().Any(t => t.Name == "tbCurrentSerialNum" && t.Text == "US12345678"), 30, "the serial number");
                screen.Do(() =>
                {
                    screen.Window.Controls.Find("cmbCountry", true).OfType<ComboBox>().First().SelectedItem = "DE";
                    screen.Window.Controls.Find("tbNewSerialNum", true)[0].Text = "87654321";
                    // The search is limited to the serial-number group, so a button named btnSet
                    // elsewhere on the form is not clicked.
                    screen.Window.Controls.Find("gbSerialNum", true)[0].Controls.Find("btnSet", true).OfType<Button>().First().PerformClick();
                });
                // The chosen country and the typed digits together make the expected serial
                // number, "DE" plus "87654321".
                screen.WaitFor(() => screen.Find<TextBox>("tbCurrentSerialNum").Text == "DE87654321", 30, "the new serial number");
            }
            Assert.Equal("DE87654321", sampler.SerialNumber);
        }
    }
}
