/*
 * Keeps the panel's setting components as the child controls of ConstantsControl, so that
 * collection is their only store. The property getter collects those children, and the setter
 * replaces them all on the UI thread. Lock, Unlock, ClearUI and RefreshUI pass the call on to each
 * component. Subclasses call LoadDeviceInfo first, because it empties the panel, and then assign
 * their own components.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	using System.Collections.Generic;
	using System.Windows.Forms;


	public class DeviceFeaturesControl : DeviceControl {
		/// <summary>
		/// The list is built anew from ConstantsControl's children on every get, so adding to the
		/// returned list changes nothing until it is assigned back through the setter.
		/// </summary>
		protected List<DeviceSettingComponent> DeviceSettingComponents {
			get {
				List<DeviceSettingComponent> result = new List<DeviceSettingComponent>();
				foreach (Control control in this.ConstantsControl.Controls) {
					if (control is DeviceSettingComponent desc) {
						result.Add(desc);
					}
				}
				return result;
			}
			set {
				// make sure there isn't another thread using this function right now...
				lock (value) {
					this.SetDeviceSettingComponents(value.ToArray());
				}
			}
		}

		public DeviceFeaturesControl() {
		}

		protected override void ClearUI() {
			foreach (DeviceSettingComponent component in this.DeviceSettingComponents) {
				component.ClearUI();
			}
		}

		protected override void LoadDeviceInfo() {
			if (this.InvokeRequired) {
				// Invoke blocks until the UI thread has run this method again, so callers on other
				// threads wait for it to finish.
				_ = this.Invoke(new LoadDeviceInfoOnUIThread(this.LoadDeviceInfo));
			} else {
				base.LoadDeviceInfo();
				// Removes every child, including all setting components, so anything a subclass
				// adds must come after this call.
				this.ConstantsControl.Controls.Clear();
			}
		}

		protected override void Lock() {
			// The connection's UI lock is taken before the components lock, and Unlock releases it
			// only after they unlock, which keeps the two in mirrored order.
			this.DeviceConnection.UILock();
			foreach (DeviceSettingComponent component in this.DeviceSettingComponents) {
				component.Lock();
			}
		}

		protected override void RefreshUI() {
			if (this.InvokeRequired) {
				_ = this.Invoke(new RefreshUIOnUIThread(this.RefreshUI));
			} else {
				foreach (DeviceSettingComponent component in this.DeviceSettingComponents) {
					component.RefreshUI();
				}
			}
		}

		private void SetDeviceSettingComponents(DeviceSettingComponent[] components) {
			if (this.InvokeRequired) {
				_ = this.Invoke(new SetDeviceSettingComponentsOnUIThread(this.SetDeviceSettingComponents), new object[] {
					components
				});
			} else {
				// Old children are removed before the new ones are added; a null array leaves the
				// panel empty.
				this.ConstantsControl.Controls.Clear();
				if (components != null) {
					foreach (DeviceSettingComponent component in components) {
						this.ConstantsControl.Controls.Add(component);
					}
				}
			}
		}

		protected override void Unlock() {
			foreach (DeviceSettingComponent component in this.DeviceSettingComponents) {
				component.Unlock();
			}
			this.DeviceConnection.UIUnlock();
		}

		private delegate void LoadDeviceInfoOnUIThread();

		private delegate void SetDeviceSettingComponentsOnUIThread(DeviceSettingComponent[] components);
	}
}
