/*
 * Shows a single features component for AQM instruments and builds the SSH connection from the
 * instrument type. After a reboot it reloads only when the firmware control is a
 * FirmwareReleaseAQM.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	public class DeviceFeaturesControlAQM : DeviceFeaturesControl {
		public DeviceFeaturesControlAQM() : base() { }

		protected override ConnectionControl CreateConnectionControl() {
			return new ConnectionControlSSH_AQM(this.InstrumentType);
		}

		protected override void OnRebooted() {
			base.OnRebooted();
			if (this.DeviceConnection.FirmwareControl is FirmwareReleaseAQM) {
				this.LoadDeviceInfo();
			}
		}

		protected override void LoadDeviceInfo() {
			if (this.InvokeRequired) {
				this.Invoke(new System.Action(this.LoadDeviceInfo));
				return;
			}
			base.LoadDeviceInfo();

			_ = this.DeviceConnection.FirmwareControl.ConnectedDevice;

			// base.LoadDeviceInfo has just emptied ConstantsControl, so this list starts empty and
			// ends up holding only the new component once it is assigned back.
			var components = this.DeviceSettingComponents;
			components.Add(new DeviceFeaturesComponent(this.DeviceConnection.FirmwareControl as FirmwareReleaseAQM));
			this.DeviceSettingComponents = components;
		}
	}
}
