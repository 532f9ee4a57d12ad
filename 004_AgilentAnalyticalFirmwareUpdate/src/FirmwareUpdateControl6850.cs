/*
 * Adapts the GC control to a 6850 instrument on port 9100 by creating a FirmwareRelease6850 and
 * rebuilding version details after connecting or rebooting.
 */
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.AgSMFirmwareRelease;
using Agilent.Analytical.AgGC7890Firmware;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class FirmwareUpdateControl6850 : FirmwareUpdateControlGC
	{
		protected override int PortNumber
		{
			get
			{
				return 9100;
			}
		}

		public FirmwareUpdateControl6850()
		{

		}

		protected override bool Connect()
		{
			if (base.Connect())
			{
				FirmwareRelease6850 release = this.FirmwareFile as FirmwareRelease6850;

				// base.Connect can succeed with a release of another type; that case is rejected
				// by disconnecting and reporting an invalid device.
				if (release != null)
				{
					SetVersionInfo(release.ConnectedDevice);
					return true;
				}
				else
				{
					Disconnect();
					this.StatusLabel = this.ResourceManager.GetString("InvalidDeviceSpecified");
					return false;
				}
			}
			return false;
		}

		protected override FirmwareRelease CreateRelease()
		{
			return new FirmwareRelease6850(this.InstrumentAddress, PortNumber);
		}

		protected override void OnRebooted()
		{
			base.OnRebooted();
			FirmwareRelease6850 release = (this.FirmwareFile as FirmwareRelease6850);

			if (release != null)
			{
				SetVersionInfo(release.ConnectedDevice);
			}
		}
	}
}
