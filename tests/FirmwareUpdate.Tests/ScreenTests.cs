/*
 * Checks the screen list of the start and the licence gate of FirmwareComponentItem. One test
 * opens and closes every listed screen, collecting every failure with its name instead of stopping
 * at the first; the other clicks Update while a timer cancels the licence dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate;
using Agilent.Analytical.FirmwareUpdate.Start;
using Xunit;

namespace FirmwareUpdate.Tests
{
    /// <summary>
    /// Needs a display (Xvfb). Every WinForms test is in this one class, so they run one at a time.
    /// </summary>
    public class ScreenTests
    {
        [Fact]
        public void EveryScreenTheStartListsOpens()
        {
            List<string> names = Screens.Names.ToList();
            Assert.Contains("FirmwareUpdateControl78xx", names);
            Assert.Contains("DeviceSettingsControl35900", names);
            Assert.Contains("DeviceFirmware8890", names);
            Assert.Contains("PIDConstants", names);
            Assert.Contains("FRITConstants", names);
            // The base screen names are not listed; only their instrument-specific variants are.
            Assert.DoesNotContain("FirmwareUpdateControl", names);
            Assert.DoesNotContain("DeviceFirmware", names);

            List<string> failures = new List<string>();
            foreach (string name in names)
            {
                try
                {
                    // Each form is shown, given one pump of the message queue, and closed; an
                    // exception is recorded under the screen's name so one run reports them all.
                    using (Form form = Screens.CreateForm(name))
                    {
                        form.Show();
                        Application.DoEvents();
                        form.Close();
                    }
                }
                catch (Exception e)
                {
                    failures.Add(name + ": " + e);
                }
            }
            Assert.Empty(failures);
            // The licence form is not created through the start: CreateForm returns null for it.
            Assert.Null(Screens.CreateForm("EULAForm"));
        }

        [Fact]
        public void DecliningTheEulaStartsNoUpdate()
        {
            FirmwareComponentItem item = new FirmwareComponentItem(FirmwareComponentType.Instrument, false);
            item.UpdateEnabled = true;
            bool updateRequested = false;
            item.BeginUpdate += (sender, e) => updateRequested = true;
            bool eulaShown = false;

            using (Form host = new Form())
            using (Timer decline = new Timer { Interval = 100 })
            {
                host.Controls.Add(item);
                host.Show();
                // A modal dialog runs its own message loop, so this timer keeps ticking while the
                // click waits on the licence form.
                decline.Tick += (sender, e) =>
                {
                    EULAForm eula = Application.OpenForms.OfType<EULAForm>().FirstOrDefault();
                    if (eula != null)
                    {
                        eulaShown = true;
                        ((Button)eula.Controls.Find("btnCancel", true).Single()).PerformClick();
                    }
                };
                decline.Start();
                ((Button)item.Controls.Find("btnUpdate", true).Single()).PerformClick();
                // Stopped once the click returns, after the dialog has closed.
                decline.Stop();
            }

            Assert.True(eulaShown);
            // Cancelling the licence must leave BeginUpdate unraised.
            Assert.False(updateRequested);
        }
    }
}
