/*
 * Gives the shared AQM features panel an 8860-specific SSH connection control.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceFeaturesControl8860 : DeviceFeaturesControlAQM {
		public DeviceFeaturesControl8860() {
		}

		protected override ConnectionControl CreateConnectionControl() {
			return new ConnectionControlSSH_8860();
		}
	}
}
