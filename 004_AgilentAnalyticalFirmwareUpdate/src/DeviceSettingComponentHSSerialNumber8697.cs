/*
 * Specialises the headspace serial-number panel for a device reached through FirmwareReleaseAQM.
 * Its constructor loads and logs the three current serial numbers. Its key filter also admits
 * upper-case letters. SetSerialNumber writes each filled new value to the matching headspace
 * component through the firmware release.
 */
using System;
using Agilent.GC.PAL8697BaseHSJG.LaunchAgent;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class DeviceSettingComponentHSSerialNumber8697 : DeviceSettingComponentHSSerialNumber
	{
        #region Events
        protected override void TextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Upper-case letters are allowed because the regexes expect [0-9A-Z], and the
            // TextChanged handler upper-cases text anyway.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !char.IsUpper(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Constructors
        public DeviceSettingComponentHSSerialNumber8697(FirmwareReleaseAQM device) : base(device)
        {
            UpdateableAQM agClient = device.ConnectedDevice as UpdateableAQM;
            // Setting the mainframe value through the property also presets the country code from
            // its first two characters.
            this.LoadedMainframeSerialNumber = agClient.Headspace.SerialNumber;
            this.Log("Headspace Mainframe Serial Number: " + this.LoadedMainframeSerialNumber);

            this.LoadedTraySerialNumber = agClient.Headspace.Tray.SerialNumber;
            this.Log("Headspace Tray Serial Number: " + this.LoadedTraySerialNumber);

            this.LoadedBcrSerialNumber = agClient.Headspace.BarcodeReader.SerialNumber;
            this.Log("Headspace Barcode Reader Serial Number: " + this.LoadedBcrSerialNumber);
        }
        #endregion

        #region Methods
        protected override Boolean SetSerialNumber()
        {
            var fw = this.FirmwareRelease as FirmwareReleaseAQM;
            // Components with an empty new box count as successful, so only attempted writes can
            // make the result false.
            var setMainframe = true;
            var setTray = true;
            var setBarcode = true;

            if (!(string.IsNullOrEmpty(this.tbNewMainframeSerialNum.Text)))
            {
                setMainframe = fw.SetHeadspaceSerialNumber(this.NewMainframeSerialNumber, HeadspaceComponent.Mainboard);
                if (setMainframe)
                {
                    // Only a successful write clears its box, so a failed entry stays visible for
                    // another try. The clear raises TextChanged with empty text, which skips
                    // validation.
                    this.tbNewMainframeSerialNum.Text = string.Empty;
                }
            }

            if (!(string.IsNullOrEmpty(this.tbNewTraySerialNum.Text)))
            {
                setTray = fw.SetHeadspaceSerialNumber(this.NewTraySerialNumber, HeadspaceComponent.Tray);
                if (setTray)
                {
                    this.tbNewTraySerialNum.Text = string.Empty;
                }
            }

            if (!(string.IsNullOrEmpty(this.tbNewBcrSerialNum.Text)))
            {
                setBarcode = fw.SetHeadspaceSerialNumber(this.NewBarcodeReaderSerialNumber, HeadspaceComponent.BarcodeReader);
                if (setBarcode)
                {
                    this.tbNewBcrSerialNum.Text = string.Empty;
                }
            }

            // The & combines results that were all computed above; each filled component was
            // already attempted whatever the others returned.
            return setMainframe & setTray & setBarcode;
        }
        #endregion
	}
}
