/*
 * Lets a user read and change the serial numbers of a headspace mainframe, its tray and its
 * barcode reader. The current values come from the connected device in RefreshUI. Each new value
 * is built from a prefix (the country code or a prefix box) plus the cleaned typed text. Every
 * edit runs ValidateSerialNumbers, which checks the non-empty boxes against regexes, colours them
 * and enables the Set button. Clicking Set, or pressing Enter, locks the panel, drops entries
 * equal to the loaded values, calls the overridable SetSerialNumber, reloads the device values and
 * unlocks.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class DeviceSettingComponentHSSerialNumber : DeviceSettingComponent
    {
        #region Properties
        public string LoadedBcrSerialNumber
        {
            get { return this.tbCurrentBcrSerialNum.Text; }
            set { this.tbCurrentBcrSerialNum.Text = value; }
        }

        /// <summary>
        /// Setting this also re-selects the country code that matches the first two characters of
        /// the new value.
        /// </summary>
        public string LoadedMainframeSerialNumber
        {
            get { return this.tbCurrentMainframeSerialNum.Text; }
            set
            {
                this.tbCurrentMainframeSerialNum.Text = value;
                this.PresetCountryCodeSelection(this.LoadedMainframeSerialNumber, this.cmbCountryMainframe);
            }
        }

        public string LoadedTraySerialNumber
        {
            get { return this.tbCurrentTraySerialNum.Text; }
            set { this.tbCurrentTraySerialNum.Text = value; }
        }

        public string NewBarcodeReaderSerialNumber
        {
            // The typed part is upper-cased and trimmed before the prefix is prepended, so the
            // validation regexes see upper-case text.
            get { return this.tbBR.Text + this.tbNewBcrSerialNum.Text.ToUpper().Trim(); }
        }

        public string NewMainframeSerialNumber
        {
            get { return this.cmbCountryMainframe.Text + this.tbNewMainframeSerialNum.Text.ToUpper().Trim(); }
        }

        public string NewTraySerialNumber
        {
            get { return this.tbByt.Text + this.tbNewTraySerialNum.Text.ToUpper().Trim(); }
        }

        /// <summary>
        /// Builds a new regex on each access, from whatever country codes the list holds at that
        /// moment. With the six codes from ClearUI it becomes
        /// "^(US|BR|CN|DE|IT|JP)(?!([0]{8}))[0-9A-Z]{8}$". So "US1234ABCD" matches, while
        /// "US00000000" fails on the lookahead and "FR1234ABCD" fails on the country code.
        /// </summary>
        protected virtual Regex ValidSerialNumberRegex
        {
            get
            {
                string validCountryCodes = string.Empty;
                foreach (Object country in this.cmbCountryMainframe.Items)
                {
                    validCountryCodes += country.ToString() + "|";
                }

                return new Regex(
                    "^("
                    + validCountryCodes.TrimEnd("|".ToCharArray())
                    + ")(?!([0]{8}))[0-9A-Z]{8}$",
                        RegexOptions.Compiled | RegexOptions.CultureInvariant);
            }
        }

        /// <summary>
        /// Matches "BYT" followed by exactly seven upper-case letters or digits that end the
        /// string; seven zeros are rejected by the lookahead.
        /// </summary>
        protected virtual Regex ValidTraySerialNumberRegex
        {
            get
            {
                return new Regex(
                    "BYT"
                    + "(?!([0]{7}))[0-9A-Z]{7}$",
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);
            }
        }

        /// <summary>
        /// Requires "BR" followed by exactly seven upper-case letters or digits ending the string.
        /// </summary>
        protected virtual Regex ValidBCRSerialNumberRegex
        {
            get
            {
                return new Regex(
                    "BR"
                    + "(?!([0]{8}))[0-9A-Z]{7}$",
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The true flag makes any compiled call to this constructor an error, leaving it only for
        /// the designer.
        /// </summary>
        [Obsolete("Designer only", true)]
        private DeviceSettingComponentHSSerialNumber() : base(null) { }
        public DeviceSettingComponentHSSerialNumber(FirmwareRelease device)
            : base(device)
        {
            this.InitializeComponent();

            // ClearUI fills the country list and disables the inputs; Unlock then re-enables them.
            // The button stays off because all new boxes are empty.
            this.ClearUI();
            this.Unlock();
            
            // The handlers are attached after InitializeComponent and ClearUI, so the resets done
            // during setup do not trigger validation.
            this.tbNewMainframeSerialNum.TextChanged += new System.EventHandler(TextBox_TextChanged);
            this.tbNewTraySerialNum.TextChanged += new System.EventHandler(TextBox_TextChanged);
            this.tbNewBcrSerialNum.TextChanged += new System.EventHandler(TextBox_TextChanged);

            this.tbNewMainframeSerialNum.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            this.tbNewTraySerialNum.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            this.tbNewBcrSerialNum.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);

            this.tbNewMainframeSerialNum.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            this.tbNewTraySerialNum.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            this.tbNewBcrSerialNum.KeyDown += new KeyEventHandler(TextBox_KeyDown);
        }
        #endregion

        #region Events
        private void btnSet_Click(Object sender, EventArgs e)
        {
            // Locking disables the button and the inputs, so a second click or Enter cannot start
            // another set while this one runs.
            this.Lock();
            // Clearing a new box whose value equals the loaded one happens before the emptiness
            // checks below. If every entry is a duplicate, nothing is sent to the device.
            if (this.LoadedMainframeSerialNumber.Equals(this.NewMainframeSerialNumber))
            {
                Log("New Mainframe serial number matches existing, ignore.");
                this.tbNewMainframeSerialNum.ResetText();
            }
            
            if (this.LoadedTraySerialNumber.Equals(this.NewTraySerialNumber))
            {
                Log("New Tray serial number matches existing, ignore.");
                this.tbNewTraySerialNum.ResetText();
            }

            if (this.LoadedBcrSerialNumber.Equals(this.NewBarcodeReaderSerialNumber))
            {
                Log("New Barcode Reader serial number matches existing, ignore.");
                this.tbNewBcrSerialNum.ResetText();
            }

            bool setSerialNumber = false;
            if ((!string.IsNullOrEmpty(this.tbNewMainframeSerialNum.Text)))
            {
                setSerialNumber = true;
            }

            if ((!string.IsNullOrEmpty(this.tbNewTraySerialNum.Text)))
            {
                setSerialNumber = true;
            }

            if ((!string.IsNullOrEmpty(this.tbNewBcrSerialNum.Text)))
            {
                setSerialNumber = true;
            }

            // Here SetSerialNumber always returns false; DeviceSettingComponentHSSerialNumber8697
            // overrides it to write to the device.
            if (setSerialNumber && !this.SetSerialNumber())
            {
                Log("***ERROR: Setting new serial number failed!");
            }

            // RefreshUI reloads the device values before Unlock recomputes whether the button
            // should be enabled.
            this.RefreshUI();
            this.Unlock();
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tbSender = sender as TextBox;
            // Spaces are removed and the text upper-cased, with the caret put back where it was.
            // Assigning Text raises this handler again, but that second pass finds no spaces.
            if (tbSender.Text.Contains(" "))
            {
                int position = tbSender.SelectionStart;
                tbSender.Text = tbSender.Text.Replace(" ", "").ToUpper();
                tbSender.SelectionStart = position;
            }

            // An empty box does not trigger validation.
            if (!string.IsNullOrEmpty(tbSender.Text))
            {
                this.ValidateSerialNumbers();
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) || (e.KeyCode == Keys.Return))
            {
                // Enter submits through the Set button, so it goes through the same path as a
                // click.
                this.btnSetMainframe.PerformClick();
            }

            // Every key other than Left, Right and Tab is marked handled in KeyDown.
            if ( !((e.KeyCode == Keys.Left) || (e.KeyCode == Keys.Right) || (e.KeyCode == Keys.Tab)) )
            {               
                e.Handled = true;
            }
        }

        protected virtual void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The base panel admits only digits and control characters such as Backspace; the 8697
            // subclass also admits upper-case letters.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Delegates
        /// <summary>
        /// These delegates let ClearUI, Lock and Unlock re-invoke themselves on the UI thread.
        /// </summary>
        private delegate void ClearUIOnUIThread();
        private delegate void LockOnUIThread();
        private delegate void UnlockOnUIThread();
        #endregion

        #region Methods
        public override void ClearUI()
        {
            // When called from another thread, the work is marshalled synchronously to the UI
            // thread and this call returns.
            if (this.InvokeRequired)
            {
                this.Invoke(new ClearUIOnUIThread(this.ClearUI));
                return;
            }

            string[] tempCollection =
            {
                "US",
                "BR",
                "CN",
                "DE",
                "IT",
                "JP"
            };    

            // The DataSource is cleared first because Items cannot be edited while a DataSource is
            // bound. DropDownList then restricts the mainframe prefix to these six codes.
            this.cmbCountryMainframe.DataSource = null;
            this.cmbCountryMainframe.Items.Clear();
            this.cmbCountryMainframe.Items.AddRange(tempCollection);
            this.cmbCountryMainframe.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCountryMainframe.Enabled = false;
            // This runs before the current box is reset, so the selection still follows the value
            // shown until now.
            this.PresetCountryCodeSelection(this.LoadedMainframeSerialNumber, this.cmbCountryMainframe);

            this.tbCurrentMainframeSerialNum.ResetText();
            this.tbNewMainframeSerialNum.ResetText();
            this.tbNewMainframeSerialNum.Enabled = false;

            this.tbCurrentTraySerialNum.ResetText();
            this.tbNewTraySerialNum.ResetText();
            this.tbNewTraySerialNum.Enabled = false;

            this.tbCurrentBcrSerialNum.ResetText();
            this.tbNewBcrSerialNum.ResetText();
            this.tbNewBcrSerialNum.Enabled = false;

            this.btnSetMainframe.Enabled = false;
        }

        public override void Lock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new LockOnUIThread(this.Lock));
                return;
            }

            base.Lock();

            this.cmbCountryMainframe.Enabled = false;
            this.tbNewMainframeSerialNum.Enabled = false;
            this.tbNewTraySerialNum.Enabled = false;
            this.tbNewBcrSerialNum.Enabled = false;
            this.btnSetMainframe.Enabled = false;
        }

        public override void RefreshUI()
        {
            base.RefreshUI();

            // The connected device is read as UpdateableAQM. Each loaded value is replaced only
            // when it differs, which avoids re-running the country preset needlessly.
            UpdateableAQM headspace = this.ConnectedDevice as UpdateableAQM;
            if (!(this.LoadedMainframeSerialNumber.Equals(headspace.Headspace.SerialNumber)))
            {
                this.LoadedMainframeSerialNumber = headspace.Headspace.SerialNumber;
            }

            if (!(this.LoadedTraySerialNumber.Equals(headspace.Headspace.Tray.SerialNumber)))
            {
                this.LoadedTraySerialNumber = headspace.Headspace.Tray.SerialNumber;
            }

            if (!(this.LoadedBcrSerialNumber.Equals(headspace.Headspace.BarcodeReader.SerialNumber)))
            {
                this.LoadedBcrSerialNumber = headspace.Headspace.BarcodeReader.SerialNumber;
            }
        }

        public override void Unlock()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new UnlockOnUIThread(this.Unlock));
                return;
            }

            base.Unlock();

            this.cmbCountryMainframe.Enabled = true;
            this.tbNewMainframeSerialNum.Enabled = true;
            this.tbNewTraySerialNum.Enabled = true;
            this.tbNewBcrSerialNum.Enabled = true;

            // The button is enabled only when at least one new box has text and every filled box
            // validates.
            if (!(string.IsNullOrEmpty(this.tbNewMainframeSerialNum.Text +
                        this.tbNewTraySerialNum.Text +
                        this.tbNewBcrSerialNum.Text)))
            {
                this.btnSetMainframe.Enabled = this.ValidateSerialNumbers();
            }
            else
            {
                this.btnSetMainframe.Enabled = false;
            }
        }

        /// <summary>
        /// Selects the list entry equal to the first two characters of serialNumber, looking them
        /// up in cmbCountryMainframe. It falls back to index 0 when the number is empty, shorter
        /// than two characters or has an unknown prefix. For example, "DE12345678" selects index 3
        /// and "XX1" selects index 0 ("US").
        /// </summary>
        private void PresetCountryCodeSelection(string serialNumber, ComboBox comboBox)
        {
            int preset = 0;
            if (!(string.IsNullOrEmpty(serialNumber)))
            {
                if (2 <= serialNumber.Length)
                {
                    string countryCode = serialNumber.Substring(0, 2);
                    if (this.cmbCountryMainframe.Items.Contains(countryCode))
                    {
                        preset = this.cmbCountryMainframe.Items.IndexOf(countryCode);
                    }
                }
            }

            comboBox.SelectedIndex = preset;
        }

        protected virtual bool SetSerialNumber()
        {
            return false;
        }

        /// <summary>
        /// Colours the box black on a match and red otherwise, then returns the match result. The
        /// tray and barcode variants below do the same with their own regexes.
        /// </summary>
        protected virtual Boolean ValidSerialNumber(string serialNumber,
            TextBox serialTextBox)
        {
            Boolean valid = this.ValidSerialNumberRegex.IsMatch(serialNumber);

            if (valid)
            {   
                serialTextBox.ForeColor = AgilentColors.Black;                 
                return valid;
            }

            serialTextBox.ForeColor = AgilentColors.Red;                
            return valid;
        }

        protected virtual Boolean ValidTraySerialNumber(string serialNumber,
            TextBox serialTextBox)
        {
            Boolean valid = this.ValidTraySerialNumberRegex.IsMatch(serialNumber);

            if (valid)
            {   
                serialTextBox.ForeColor = AgilentColors.Black;     
                return valid;
            }

            serialTextBox.ForeColor = AgilentColors.Red;                
            return valid;
        }

        protected virtual Boolean ValidBCRSerialNumber(string serialNumber, 
            TextBox serialTextBox)
        {
            Boolean valid = this.ValidBCRSerialNumberRegex.IsMatch(serialNumber);

            if (valid)
            {
                serialTextBox.ForeColor = AgilentColors.Black;
                return valid;
            }

            serialTextBox.ForeColor = AgilentColors.Red;
            return valid;
        }

        protected Boolean ValidateSerialNumbers()
        {
            bool mainFrameNullOrValid,
                trayNullOrValid,
                barcodeNullOrValid;

            // With all three boxes empty, the button is disabled and false is returned without
            // touching any colours.
            if ((string.IsNullOrEmpty(this.tbNewMainframeSerialNum.Text))
                & (string.IsNullOrEmpty(this.tbNewTraySerialNum.Text))
                & (string.IsNullOrEmpty(this.tbNewBcrSerialNum.Text)))
            {
                this.btnSetMainframe.Enabled = false;
                return false;
            }

            // An empty box counts as valid and is not re-coloured. A filled one is checked against
            // its full value, prefix included.
            mainFrameNullOrValid = string.IsNullOrEmpty(this.tbNewMainframeSerialNum.Text)
                || this.ValidSerialNumber(this.NewMainframeSerialNumber,
                this.tbNewMainframeSerialNum);
            
            
            trayNullOrValid = string.IsNullOrEmpty(this.tbNewTraySerialNum.Text)
                || this.ValidTraySerialNumber(this.NewTraySerialNumber,
                this.tbNewTraySerialNum);
            

            barcodeNullOrValid = string.IsNullOrEmpty(this.tbNewBcrSerialNum.Text)
                || this.ValidBCRSerialNumber(this.NewBarcodeReaderSerialNumber,
                this.tbNewBcrSerialNum);
            

            // The three results are combined with non-short-circuit &, and the returned value is
            // the button state just set.
            this.btnSetMainframe.Enabled = mainFrameNullOrValid 
                & trayNullOrValid 
                & barcodeNullOrValid;
            return this.btnSetMainframe.Enabled;
        }
        #endregion
    }
}
