/*
 * Reuses the 78xx control for 8x55 devices, swapping in a FirmwareRelease8x55 and a looser device
 * check.
 */
using Agilent.Analytical.AgSM8x55FirmwareRelease;
using Agilent.Analytical.AgSMFirmwareRelease;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
	/// <summary>
	/// This control displays the current firmware versions used by the device and gives the user the oppurtunity
	/// to upgrade them.
	/// </summary>
	public class FirmwareUpdateControl8x55 : FirmwareUpdateControl78xx
	{
		public FirmwareUpdateControl8x55()
		{
		}

		protected override FirmwareRelease CreateRelease()
		{
			return new FirmwareRelease8x55(this.InstrumentAddress, PortNumber);
		}

		protected override bool ConfirmConnectedDevice()
		{
			// The selected type from TitleText is used only in the mismatch message, where it
			// gains an "Agilent " prefix and an " S SCD/NCD" suffix.
			string[] choices = this.TitleText.Split(" ".ToCharArray());
			string ip = this.FirmwareFile.ConnectedDevice.Address;
			string connectedType = this.FirmwareFile.ConnectedDevice.Model;
			string selectedType = choices[0];

			if (!connectedType.Contains("Agilent"))
			{
				connectedType = "Agilent " + connectedType;
			}

			if (!selectedType.Contains("Agilent"))
			{
				selectedType = "Agilent " + selectedType + " S SCD/NCD";
			}

			// Acceptance depends only on the connected model: for example, "Agilent 8355" passes
			// without a prompt whatever the title says.
			if (connectedType.Contains("8255") || connectedType.Contains("8355"))
			{
				return true;
			}
			else
			{
				// Any other model prompts the user, and Yes still allows the connection.
				return (MessageBox.Show(string.Format(System.Globalization.CultureInfo.CurrentUICulture, Resource.DeviceMismatch, selectedType, ip, connectedType),
						string.Format(System.Globalization.CultureInfo.CurrentUICulture, Resource.DeviceMismatchTitle), MessageBoxButtons.YesNo) == DialogResult.Yes);
			}
		}
	}
}
