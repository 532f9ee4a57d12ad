/*
 * Drives the 35900 screens that Screens.CreateForm builds against a StandIn35900 box on loopback,
 * clicking buttons and reading labels as a user would, then checking what the box recorded. Each
 * test starts the box or opens its serial line, opens one screen into a fresh form, and asserts on
 * both the screen's controls and the box's state. Reflection reaches non-public members of the
 * update screen and of FirmwareComponentItem, to read the loaded release and to raise an update
 * request without the licence and file dialogs. xUnit builds a new instance for every test, so
 * box, form and screen never carry over, and Dispose releases them in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.FirmwareUpdate.Start;
using Xunit;

namespace AD35900.Tests
{
    /// <summary>
    /// The 35900 jobs through the screens as the start hosts them, against the stand-in box on loopback.
    /// </summary>
    public class BoxJobsTests : IDisposable
    {
        private const string Host = "127.0.0.1";
        /// <summary>
        /// Strings come from the assembly that defines FirmwareRelease, so the assertions compare
        /// against the same text the screens display instead of literal wording.
        /// </summary>
        private static readonly ResourceManager Texts =
            new ResourceManager("Agilent.Analytical.FirmwareUpdate.Resource", typeof(FirmwareRelease).Assembly);
        /// <summary>
        /// Expected beside the test binaries; the update tests send it as is, and the rejection
        /// test copies and alters it.
        /// </summary>
        private static readonly string Firmware = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "firmware_35900.S19");

        /// <summary>
        /// Built for every test but not started until a test calls Start, so the unable-to-connect
        /// test finds nothing listening.
        /// </summary>
        private readonly StandIn35900 box = new StandIn35900(Host);
        private Form form;
        private Control screen;

        public void Dispose()
        {
            // `is` is false for null, so tests that never opened a screen, or opened a different
            // one, skip the reflective call.
            if (screen is FirmwareUpdateControl)
            {
                // Stops the reboot timer an update leaves running, as the Disconnect button would.
                screen.GetType().GetMethod("Disconnect", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null)
                    .Invoke(screen, null);
            }
            // The null check covers tests that failed before Open; the form is released before the
            // box.
            form?.Dispose();
            box.Dispose();
        }

        private void Open(string name)
        {
            // The screen is taken to be the form's first control, which Dispose, Release and the
            // reflective calls rely on.
            form = Screens.CreateForm(name);
            form.Show();
            screen = form.Controls[0];
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches nested controls; Single throws when the name is missing or appears twice,
            // so a renamed control fails the test at lookup.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static void PumpUntil(Func<bool> done, int seconds)
        {
            // Checks done about every 50 ms while pumping the message queue, so the screen's
            // timers and events run on this thread; on timeout it returns quietly and the
            // following asserts report the failure, e.g. 5 seconds allows roughly 100 checks.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        private void ConnectUpdateScreen()
        {
            Open("FirmwareUpdateControl35900");
            // The host is typed into the combo's text, not picked from its list.
            Find<ComboBox>("comboBox1").Text = Host;
            Find<Button>("btnConnect").PerformClick();
        }

        private FirmwareRelease Release()
        {
            // Reads the non-public FirmwareFile property, which only a connect fills in; before
            // that the cast yields null and the caller's member access throws.
            return (FirmwareRelease)screen.GetType().GetProperty("FirmwareFile", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(screen);
        }

        /// <summary>What the item's Update button raises once the licence and the file dialog are accepted.</summary>
        private void RequestUpdate(string file)
        {
            // BeginUpdate is a field-like event, so its handlers are kept in a private field of
            // the same name; invoking that delegate with the file does what the button does after
            // its dialogs, and throws if nothing has subscribed.
            FirmwareComponentItem item = form.Controls.Find("FirmwareComponentItem", true).OfType<FirmwareComponentItem>().Single();
            Delegate handler = (Delegate)typeof(FirmwareComponentItem)
                .GetField("BeginUpdate", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
            // The tests assert right after this returns, so they depend on the handler finishing
            // the update on this thread.
            handler.DynamicInvoke(item, new FirmwareUpdateRequestEventArgs(file));
        }

        [Fact]
        public void Connect_reads_serial_number_and_shows_firmware_version()
        {
            box.Start();
            ConnectUpdateScreen();

            Assert.Equal("A.01.00", Find<Label>("lbComponentVersion").Text);
            Assert.Equal(box.SerialNumber, Release().ConnectedDevice.Serial);
            // The setup lines can arrive after the connect returns, so the test waits up to 5 s
            // for all six.
            PumpUntil(() => box.SetupLines.Length == 6, 5);
            Assert.Equal(new[] { "", "", "", "buffer-packing:off", "write-mode:all_push", "quit" }, box.SetupLines);
        }

        [Fact]
        public void Update_sends_the_S19_and_runs_to_completion_with_progress()
        {
            box.Start();
            ConnectUpdateScreen();
            List<int> progress = new List<int>();
            // Subscribed before the request so every progress report is captured.
            Release().ProgressChanged += (sender, e) => progress.Add(e.Progress);

            RequestUpdate(Firmware);

            Assert.Equal(File.ReadAllLines(Firmware), box.ReceivedSRecords);
            Assert.Equal("B.02.00", box.FirmwareVersion);
            Assert.Equal(Texts.GetString("FirmwareUpdateCompleted"), Find<Label>("lblStatus").Text);
            // Comparing with a sorted copy proves progress never goes down: 10, 85, 100 passes,
            // while 10, 5 fails.
            Assert.Equal(progress.OrderBy(p => p), progress);
            Assert.Contains(85, progress);
            Assert.Equal(100, progress.Last());
            Assert.Equal(100, form.Controls.Find("FirmwareComponentItem", true).OfType<FirmwareComponentItem>().Single().Progress);
        }

        [Fact]
        public void Update_reboots_the_box_and_shows_the_installed_version_on_reconnect()
        {
            box.Start();
            ConnectUpdateScreen();
            RequestUpdate(Firmware);
            Assert.Equal(Texts.GetString("PowerCycling"), Find<Label>("lblGeneralStatus").Text);

            // The reboot timer reconnects after 10 s and the screen shows the versions read again.
            PumpUntil(() => form.Controls.Find("lbComponentVersion", true).FirstOrDefault()?.Text == "B.02.00", 30);

            Assert.Equal("B.02.00", Find<Label>("lbComponentVersion").Text);
            Assert.Equal(2, box.ResetCount);
            Assert.True(Find<Button>("btnDisconnect").Enabled);
        }

        [Fact]
        public void Network_configuration_is_read_set_and_read_back_over_the_serial_line()
        {
            // Returns the name of the serial line, which is used below in place of a COM port.
            string port = box.OpenSerialLine();
            Open("DeviceSettingsControl35900");
            // The pseudo-terminal, as the port list would offer a real COM port.
            Find<ComboBox>("cb_comPort").Items.Add(port);
            Find<ComboBox>("cb_comPort").SelectedItem = port;
            Find<Button>("btnConnect").PerformClick();

            Assert.Equal("10.1.1.20", Find<TextBox>("tbIPAddress").Text);
            Assert.Equal("10.1.1.1", Find<TextBox>("tbGateway").Text);
            Assert.Equal("255.255.255.0", Find<TextBox>("tbSubnetMask").Text);
            Assert.Equal("OK", Find<TextBox>("tbNetworkStatus").Text);
            Assert.False(Find<CheckBox>("cbDHCP").Checked);

            Find<TextBox>("tbIPAddress").Text = "10.1.1.30";
            Find<TextBox>("tbSubnetMask").Text = "255.255.0.0";
            Find<CheckBox>("cbDHCP").Checked = true;
            Find<Button>("btnSet").PerformClick();

            // The gateway in the command is the value read at connect, sent with the edited
            // address, mask and DHCP flag.
            Assert.Contains("syip 10.1.1.30, 10.1.1.1, 255.255.0.0, TRUE", box.Commands);
            Assert.Equal(1, box.ResetCount);
            // Setting resets the box once and clears the address box, so the new values are
            // checked only after disconnecting and connecting again.
            Assert.Equal("", Find<TextBox>("tbIPAddress").Text);

            Find<Button>("btnDisconnect").PerformClick();
            Find<Button>("btnConnect").PerformClick();
            Assert.Equal("10.1.1.30", Find<TextBox>("tbIPAddress").Text);
            Assert.Equal("255.255.0.0", Find<TextBox>("tbSubnetMask").Text);
            Assert.True(Find<CheckBox>("cbDHCP").Checked);
        }

        [Fact]
        public void An_S19_the_box_rejects_ends_in_update_failed()
        {
            box.Start();
            ConnectUpdateScreen();
            string[] lines = File.ReadAllLines(Firmware);
            // One data byte changed, so the record's checksum no longer holds and the box answers SYFL non-zero.
            lines[2] = lines[2].Substring(0, 10) + (lines[2][10] == '0' ? '1' : '0') + lines[2].Substring(11);
            // A fixed name in the temp folder, overwritten on each run.
            string rejected = Path.Combine(Path.GetTempPath(), "rejected_35900.S19");
            File.WriteAllLines(rejected, lines);

            RequestUpdate(rejected);

            Assert.Equal(Texts.GetString("FirmwareUpdateFailed"), Find<Label>("lblGeneralStatus").Text);
            Assert.Equal(Texts.GetString("ErrorCopyingToFlash"), Find<Label>("lblStatus").Text);
            // No programming command reached the box, and its version stays as it was.
            Assert.DoesNotContain("sypi", box.Commands);
            Assert.Equal("A.01.00", box.FirmwareVersion);
        }

        [Fact]
        public void An_address_where_nothing_listens_is_unable_to_connect()
        {
            // The box is never started, so the connection attempt finds no listener.
            ConnectUpdateScreen();

            Assert.Equal(Texts.GetString("UnableToConnectToInstrument"), Find<Label>("lblGeneralStatus").Text);
            // The screen stays disconnected with Connect still visible.
            Assert.True(Find<Button>("btnConnect").Visible);
        }
    }
}
