/*
 * Gives the shared AQM features panel a 9000-specific SSH connection control.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceFeaturesControl9000 : DeviceFeaturesControlAQM {
		public DeviceFeaturesControl9000() {
		}

		protected override ConnectionControl CreateConnectionControl() {
			return new ConnectionControlSSH_9000();
		}
	}
}
