/*
 * Gives the shared AQM features panel an 8890-specific SSH connection control.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceFeaturesControl8890 : DeviceFeaturesControlAQM {
		public DeviceFeaturesControl8890() {
		}

		protected override ConnectionControl CreateConnectionControl() {
			return new ConnectionControlSSH_8890();
		}
	}
}
