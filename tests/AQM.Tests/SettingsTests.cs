/*
 * Drives the AQM settings and features screens against StandInInstrument, typing into panels,
 * clicking their buttons and reading what the instrument stored. Connect<T> shifts the instrument
 * clock, connects, waits for a panel of type T and returns the single one. Type and Button find
 * controls by name inside a panel through window.Ui. Results are read with instrument.Config by
 * path or through the Gc web-service client.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.WS7890.Client;
using Xunit;

namespace AQM.Tests
{
    /// <summary>Settings and features jobs of the AQM screens (DeviceSettingsControl8890, DeviceFeaturesControl8890).</summary>
    public sealed class SettingsTests
    {
        /// <summary>
        /// Connects the screen and waits for the panel. The stand-in GC keeps its clock an hour off the PC's time zone
        /// (see DeviceSettingComponentSystemDateAndTime under Mono in the report).
        /// </summary>
        private static T Connect<T>(Window window, StandInInstrument instrument) where T : Control
        {
            // The offset is one hour past the PC's base offset, so a sync has something to change:
            // at UTC+1 the base offset is 60 minutes and 120 is set.
            instrument.Gc.SetLocalClock(new LocalClockType { UTCTime = DateTime.UtcNow, Offset = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes + 60 });
            window.Connect(instrument.Address);
            // The panel's type name serves as the description of the wait.
            window.WaitFor(() => window.All<T>().Any(), 60, typeof(T).Name);
            window.WaitIdle();
            // Single throws if the screen holds more than one panel of that type.
            return window.All<T>().Single();
        }

        private static void Type(Window window, Control panel, string box, string text)
        {
            // Finds by name through nested controls; indexing throws when the name is missing.
            window.Ui(() => panel.Controls.Find(box, true)[0].Text = text);
        }

        private static Button Button(Window window, Control panel, string name)
        {
            return window.Ui(() => panel.Controls.Find(name, true).OfType<Button>().First());
        }

        [Fact]
        public void SetSerialNumberManufacturingDateAndHeadspaceSerialNumbers()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceSettingsControl8890"))
            {
                var serial = Connect<DeviceSettingComponentSerialNumberAQM>(window, instrument);
                Type(window, serial, "tbNewSerialNum", "1234C567");
                window.Click(Button(window, serial, "btnSet"));
                // Eight characters are typed, and the stored serial carries a "US" prefix in front
                // of them.
                window.WaitFor(() => instrument.Config(".system.serialNumber") == "US1234C567", 30, "the serial number");

                var date = window.All<DeviceSettingComponentManufacturingDateAQM>().Single();
                window.Ui(() => ((DateTimePicker)date.Controls.Find("dtpManufDate", true)[0]).Value = new DateTime(2024, 3, 1));
                window.Click(Button(window, date, "btnSet"));
                // The date is stored month first, with slashes.
                window.WaitFor(() => instrument.Config(".system.manufacturingDate") == "03/01/2024", 30, "the manufacturing date");

                var headspace = window.All<DeviceSettingComponentHSSerialNumber8697>().Single();
                Type(window, headspace, "tbNewMainframeSerialNum", "21119999");
                Type(window, headspace, "tbNewTraySerialNum", "2119998");
                Type(window, headspace, "tbNewBcrSerialNum", "2119997");
                // One click stores all three numbers, each with its own prefix; the wait is on the
                // barcode reader, then the other two are checked.
                window.Click(Button(window, headspace, "btnSetMainframe"));
                window.WaitFor(() => instrument.Config(".fixed.channel._1.headspace._1.properties.bcr.sn") == "BR2119997", 30, "the barcode reader serial number");
                Assert.Equal("US21119999", instrument.Config(".fixed.channel._1.headspace._1.properties.mainframe.sn"));
                Assert.Equal("BYT2119998", instrument.Config(".fixed.channel._1.headspace._1.properties.tray.sn"));
            }
        }

        [Fact]
        public void SetSerialNumber_AllZeros_IsRejectedAndNotSent()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceSettingsControl8890"))
            {
                var serial = Connect<DeviceSettingComponentSerialNumberAQM>(window, instrument);
                // An all-zero serial number, which must leave Set disabled and send no
                // SerialNumber command.
                Type(window, serial, "tbNewSerialNum", "00000000");
                Button set = Button(window, serial, "btnSet");
                window.Click(set);
                // WaitIdle lets any send finish before the checks, so a missing command means none
                // was sent.
                window.WaitIdle();

                Assert.False(window.Ui(() => set.Enabled));
                Assert.DoesNotContain("/sbin/SerialNumber '", instrument.Commands);
            }
        }

        [Fact]
        public void Features_ListTheInstrumentsFeatures()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceFeaturesControl8890"))
            {
                var panel = Connect<DeviceFeaturesComponent>(window, instrument);
                // Each item becomes its text plus " +" when checked or " -" when not, e.g. an
                // unchecked "Smart keys" gives "Smart keys -".
                var features = window.Ui(() => panel.Controls.Find("lvFeatures", true).OfType<ListView>().First().Items.Cast<ListViewItem>()
                    .Select(item => item.Text + (item.Checked ? " +" : " -")).ToList());

                Assert.Equal(new[] { "Multimode inlet +", "Thermal conductivity detector +", "Smart keys -" }, features);
            }
        }

        [Fact]
        public void SyncClock_SetsTheGcClockThroughTheWebService()
        {
            using (var instrument = new StandInInstrument("8890", true))
            using (var window = new Window("DeviceSettingsControl8890"))
            {
                var clock = Connect<DeviceSettingComponentSystemDateAndTimeAQM>(window, instrument);
                window.Click(Button(window, clock, "btnSync"));

                // BaseUtcOffset ignores daylight saving, so the synced offset is compared with the
                // same base the connect shifted by 60 minutes.
                window.WaitFor(() => instrument.Gc.GetLocalClock(null).Offset == (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes, 30, "the clock");
                // The synced UTC time must lie within the last minute.
                Assert.InRange(instrument.Gc.GetLocalClock(null).UTCTime, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            }
        }
    }
}
