/*
 * Adapts the GC control to a 6890 instrument on port 9100 by creating a FirmwareRelease6890 and
 * rebuilding version details after connecting or rebooting.
 */
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.AgSMFirmwareRelease;
using Agilent.Analytical.AgGC7890Firmware;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class FirmwareUpdateControl6890 : FirmwareUpdateControlGC
	{
		protected override int PortNumber
		{
			get
			{
				return 9100;
			}
		}

		public FirmwareUpdateControl6890()
		{
		}

		protected override bool Connect()
		{
			if (base.Connect())
			{
				FirmwareRelease6890 release = this.FirmwareFile as FirmwareRelease6890;

				if (release != null)
				{
					SetVersionInfo(release.ConnectedDevice);
					return true;
				}
				else
				{
					// A release of another type is disconnected with an invalid-device status, and
					// execution falls through to the shared return false below.
					Disconnect();
					this.StatusLabel = ResourceManager.GetString("InvalidDeviceSpecified");
				}
			}

			return false;
		}

		protected override FirmwareRelease CreateRelease()
		{
			return new FirmwareRelease6890(this.InstrumentAddress, PortNumber);
		}

		protected override void OnRebooted()
		{
			base.OnRebooted();
			FirmwareRelease6890 release = (this.FirmwareFile as FirmwareRelease6890);

			if (release != null)
			{
				SetVersionInfo(release.ConnectedDevice);
			}
		}
	}
}
