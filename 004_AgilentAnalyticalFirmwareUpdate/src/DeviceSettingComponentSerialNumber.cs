/*
 * Shows the serial number read from the connected device and lets the user enter a new one, built
 * from a two-letter country prefix picked from a fixed list plus the typed characters. The
 * constructor builds the controls, clears and unlocks them, then loads the device serial, which
 * also presets the prefix. Each edit of the new-number box strips spaces and revalidates it,
 * recolouring the box and enabling or disabling Set. Set locks the UI, calls the virtual
 * SetSerialNumber that each device subclass routes to its own release type, and unlocks again.
 * ClearUI, Lock and Unlock re-invoke themselves on the UI thread when called from another thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class DeviceSettingComponentSerialNumber : DeviceSettingComponent
    {
        public string LoadedSerialNumber
        {
            get { return tbCurrentSerialNum.Text; }
            // Setting the value also reselects the country prefix from its first two characters.
            set { tbCurrentSerialNum.Text = value; PresetCountryCodeSelection(); }
        }
        /// <summary>
        /// The prefix is joined to the upper-cased, trimmed entry: "DE" with " ab12 " gives
        /// "DEAB12".
        /// </summary>
        public string NewSerialNumber { get { return cmbCountry.Text + tbNewSerialNum.Text.ToUpper().Trim(); } }

        /// <summary>
        /// Marked obsolete with error set, so code that calls it does not compile; it exists only
        /// so the designer can build the control.
        /// </summary>
        [Obsolete("Designer only", true)]
        private DeviceSettingComponentSerialNumber()
            : base(null)
        {
        }

        public DeviceSettingComponentSerialNumber(FirmwareRelease device)
            : base(device)
        {
            InitializeComponent();

            // ClearUI has to run before the serial is loaded, because it fills the country list
            // that the LoadedSerialNumber setter selects from.
            ClearUI();
            Unlock();

            // Goes through the setter, so the prefix combo is preset here.
            LoadedSerialNumber = device.ConnectedDevice.Serial;
            Log("Loaded Serial Number: " + LoadedSerialNumber);

            // The handlers are attached only after the initial clear and load, so the ResetText
            // calls in ClearUI do not run the space-stripping and validation handler.
            tbNewSerialNum.TextChanged += new EventHandler(tbNewSerialNum_TextChanged);
            tbNewSerialNum.KeyPress += new KeyPressEventHandler(tbNewSerialNum_KeyPress);
            tbNewSerialNum.KeyDown += new KeyEventHandler(tbNewSerialNum_KeyDown);
        }

        /// <summary>
        /// Locks the controls first so the entry cannot change while the device is written, and
        /// unlocks at the end on every path.
        /// </summary>
        private void BtnSet_Click(object sender, EventArgs e)
        {
            Lock();

            string newSerialNumber = NewSerialNumber;
            if (!string.IsNullOrEmpty(newSerialNumber))
            {
                // Compares the full prefixed number with the displayed one, so only a real change
                // is sent to the device.
                if (!LoadedSerialNumber.Equals(newSerialNumber))
                {
                    Log("Setting new serial number to: " + newSerialNumber);
                    if (SetSerialNumber())
                    {
                        // The display is updated locally from the combo and the box, without
                        // reading the serial back from the device.
                        tbCurrentSerialNum.Text = cmbCountry.Text + tbNewSerialNum.Text;
                        tbNewSerialNum.Text = String.Empty;

                        Log("New serial number set: " + this.ConnectedDevice.Serial);
                    }
                    else
                        Log("***ERROR: Setting new serial number failed!");
                }
                else
                    Log("New and old serial numbers are identical, ignoring request.");
            }

            // Unlock also revalidates the now empty entry, which decides whether Set is enabled
            // again.
            Unlock();
        }
        /// <summary>
        /// Setting Text here raises TextChanged again; the second pass finds no spaces and only
        /// revalidates, so the recursion stops after one level.
        /// </summary>
        private void tbNewSerialNum_TextChanged(object sender, EventArgs e)
        {
            if (tbNewSerialNum.Text.Contains(" "))
            {
                int position = tbNewSerialNum.SelectionStart;

                tbNewSerialNum.Text = tbNewSerialNum.Text.Replace(" ", "");

                // Puts the caret back where it was before the spaces were removed.
                tbNewSerialNum.SelectionStart = position;
            }

            ValidSerialNumber(NewSerialNumber);
        }
        /// <summary>
        /// Enter acts as a click on Set.
        /// </summary>
        private void tbNewSerialNum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                btnSet.PerformClick();
            }

            if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Lets through only digits and control characters such as Backspace; the AQM subclass also
        /// allows upper-case letters.
        /// </summary>
        protected virtual void tbNewSerialNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the fixed prefix list and makes it pick-only, then leaves every input disabled
        /// until Unlock.
        /// </summary>
        public override void ClearUI()
        {
            if (InvokeRequired)
                Invoke(new ClearUIOnUIThread(ClearUI));
            else
            {
                cmbCountry.DataSource = null;
                cmbCountry.Items.Clear();
                cmbCountry.Items.AddRange(new object[] { "US", "BR", "CN", "DE", "IT", "JP", "RO" });
                cmbCountry.DropDownStyle = ComboBoxStyle.DropDownList;
                cmbCountry.Enabled = false;

                // Runs before the current-number box is reset, so it uses the text still shown;
                // when that is empty or has no listed prefix, index 0 ("US") is chosen.
                PresetCountryCodeSelection();
                tbCurrentSerialNum.ResetText();
                tbNewSerialNum.ResetText();

                tbNewSerialNum.Enabled = false;
                btnSet.Enabled = false;                
            }
        }
        public override void Lock()
        {
            if (InvokeRequired)
                Invoke(new LockOnUIThread(Lock));
            else
            {
                base.Lock();

                cmbCountry.Enabled = false;
                tbNewSerialNum.Enabled = false;
                btnSet.Enabled = false;
            }
        }
        /// <summary>
        /// Reloads the serial only when the device reports a different one, which also reselects
        /// the prefix.
        /// </summary>
        public override void RefreshUI()
        {
            base.RefreshUI();

            if (!this.LoadedSerialNumber.Equals(this.ConnectedDevice.Serial))
                this.LoadedSerialNumber = this.ConnectedDevice.Serial;
        }
        /// <summary>
        /// Enables all inputs, then lets validation turn Set off again when the current entry is
        /// not valid.
        /// </summary>
        public override void Unlock()
        {
            if (InvokeRequired)
                Invoke(new UnlockOnUIThread(Unlock));
            else
            {
                base.Unlock();

                cmbCountry.Enabled = true;
                tbNewSerialNum.Enabled = true;
                btnSet.Enabled = true;

                ValidSerialNumber(NewSerialNumber);
            }
        }

        /// <summary>
        /// Example: "JP1234" selects "JP" at index 5; "XY99", "A" or an empty string select index
        /// 0.
        /// </summary>
        private void PresetCountryCodeSelection()
        {
            int selectedIndex = 0;
            if (!string.IsNullOrEmpty(LoadedSerialNumber) && LoadedSerialNumber.Length >= 2)
            {
                string countryCode = LoadedSerialNumber.Substring(0, 2);
                if (cmbCountry.Items.Contains(countryCode))
                    selectedIndex = cmbCountry.Items.IndexOf(countryCode);
            }

            cmbCountry.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// The base version writes nothing and returns false, so Set only logs an error unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual bool SetSerialNumber() { return false; }
        /// <summary>
        /// Colours the entry black when valid and red when not, and enables Set only for a valid
        /// number.
        /// </summary>
        protected virtual bool ValidSerialNumber(string serialNumber)
        {
            var result = this.FirmwareRelease.IsValidSerialNumber(NewSerialNumber);

            if (result)
                tbNewSerialNum.ForeColor = AgilentColors.Black;
            else
                tbNewSerialNum.ForeColor = AgilentColors.Red;

            btnSet.Enabled = result;

            return result;
        }

        /// <summary>
        /// Delegate types used to marshal these calls onto the UI thread through Invoke.
        /// </summary>
        private delegate void ClearUIOnUIThread();
        private delegate void LockOnUIThread();
        private delegate void UnlockOnUIThread();
    }

    /// <summary>
    /// Writes the serial through the 68xx release.
    /// </summary>
    public class DeviceSettingComponentSerialNumber68xx : DeviceSettingComponentSerialNumber
    {
        public DeviceSettingComponentSerialNumber68xx(FirmwareRelease68xxGC device) : base(device) { }

        protected override bool SetSerialNumber()
        {
            return (this.FirmwareRelease as FirmwareRelease68xxGC).SetSerialNumber(NewSerialNumber);
        }
    }
    /// <summary>
    /// Writes the serial through the 78xx release.
    /// </summary>
    public class DeviceSettingComponentSerialNumber78xx : DeviceSettingComponentSerialNumber
    {
        public DeviceSettingComponentSerialNumber78xx(FirmwareRelease78xxGC device) : base(device) { }

        protected override bool SetSerialNumber()
        {
            return (this.FirmwareRelease as FirmwareRelease78xxGC).SetSerialNumber(NewSerialNumber);
        }
    }
    /// <summary>
    /// Accepts upper-case letters as well as digits, and validates and writes through the AQM
    /// release.
    /// </summary>
    public class DeviceSettingComponentSerialNumberAQM : DeviceSettingComponentSerialNumber
    {
        protected override void tbNewSerialNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !char.IsUpper(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        public DeviceSettingComponentSerialNumberAQM(FirmwareReleaseAQM device)
            : base(device)
        {
        }

        protected override bool SetSerialNumber()
        {
            return (this.FirmwareRelease as FirmwareReleaseAQM).SetSerialNumber(NewSerialNumber);
        }

        protected override bool ValidSerialNumber(string serialNumber)
        {
            var result = (this.FirmwareRelease as FirmwareReleaseAQM).IsValidSerialNumber(NewSerialNumber);

            if (result)
                tbNewSerialNum.ForeColor = AgilentColors.Black;
            else
                tbNewSerialNum.ForeColor = AgilentColors.Red;

            btnSet.Enabled = result;

            return result;
        }
    }
    /// <summary>
    /// Writes the serial through the G1888 release.
    /// </summary>
    public class DeviceSettingComponentSerialNumberG1888 : DeviceSettingComponentSerialNumber
    {
        public DeviceSettingComponentSerialNumberG1888(FirmwareReleaseG1888 device) : base(device) { }

        protected override bool SetSerialNumber()
        {
            return (this.FirmwareRelease as FirmwareReleaseG1888).SetSerialNumber(NewSerialNumber);
        }
    }
}
