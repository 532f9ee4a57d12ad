/*
 * The date and time panel, with its constructor limited to AQM firmware releases.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceSettingComponentSystemDateAndTimeAQM : DeviceSettingComponentSystemDateAndTime {
		public DeviceSettingComponentSystemDateAndTimeAQM(FirmwareReleaseAQM device) : base(device) { }
	}
}
