/*
 * Gives the shared AQM features panel an 8850-specific SSH connection control.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceFeaturesControl8850 : DeviceFeaturesControlAQM {
		public DeviceFeaturesControl8850() {
		}
		protected override ConnectionControl CreateConnectionControl() {
			return new ConnectionControlSSH_8850();
		}
	}
}
