/*
 * Hosts a stack of device setting components inside ConstantsControl and drives them as a group.
 * The DeviceSettingComponents property reads the current components from that container and
 * replaces them all when assigned. Each instrument subclass picks its connection control and, in
 * LoadDeviceInfo, appends its own components after the base call, so overrides stack: the base
 * clears the container, then each level reads the list, adds to it and writes it back. Lock and
 * Unlock wrap the components in the connection's UI lock in mirrored order, and most subclasses
 * reload the components after a reboot.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalleRelFirmwareRelease;
using Ag7697WS;
using ZalleRel7890FirmwareRelease;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingsControl : DeviceControl
    {
        /// <summary>
        /// Each get builds a new list, so adding to it changes nothing on screen until the list is
        /// assigned back.
        /// </summary>
        protected List<DeviceSettingComponent> DeviceSettingComponents
        {
            set
            {
                // Locks the list being assigned and hands a copy of it to the UI-thread method.
                lock (value)
                    SetDeviceSettingComponents(value.ToArray());
            }
            get
            {
                List<DeviceSettingComponent> components = new List<DeviceSettingComponent>();

                // Only children that are DeviceSettingComponent are collected; other controls in
                // the container are left out.
                foreach (object o in ConstantsControl.Controls)
                {
                    DeviceSettingComponent component = o as DeviceSettingComponent;

                    if (component != null)
                        components.Add(component);
                }

                return components;
            }
        }

        public DeviceSettingsControl() : base() { }

        protected override void ClearUI()
        {
            foreach (DeviceSettingComponent component in DeviceSettingComponents)
                component.ClearUI();
        }
        /// <summary>
        /// Marshals to the UI thread, runs the base load, then empties the container so subclasses
        /// start from an empty list.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            if (this.InvokeRequired)
                this.Invoke(new LoadDeviceInfoOnUIThread(LoadDeviceInfo));
            else
            {
                base.LoadDeviceInfo();

                this.ConstantsControl.Controls.Clear();
            }
        }
        /// <summary>
        /// Locks the connection before the components; Unlock releases them in the reverse order.
        /// </summary>
        protected override void Lock()
        {
            this.DeviceConnection.UILock();
            foreach (DeviceSettingComponent component in DeviceSettingComponents)
                component.Lock();
        }
        protected override void RefreshUI()
        {
            if (this.InvokeRequired)
                this.Invoke(new RefreshUIOnUIThread(RefreshUI));
            else
            {
                foreach (DeviceSettingComponent component in DeviceSettingComponents)
                    component.RefreshUI();
            }
        }
        /// <summary>
        /// Clear only detaches the components, so ones read through the getter can be added again
        /// in the same order.
        /// </summary>
        private void SetDeviceSettingComponents(DeviceSettingComponent[] components)
        {
            if (this.InvokeRequired)
                this.Invoke(new SetDeviceSettingComponentsOnUIThread(SetDeviceSettingComponents), new object[] { components });
            else
            {
                this.ConstantsControl.Controls.Clear();

                // A null array leaves the container empty.
                if (components != null)
                    foreach (DeviceSettingComponent component in components)
                        this.ConstantsControl.Controls.Add(component);
            }
        }
        protected override void Unlock()
        {
            foreach (DeviceSettingComponent component in DeviceSettingComponents)
                component.Unlock();
            this.DeviceConnection.UIUnlock();
        }

        /// <summary>
        /// Delegate types used to marshal these calls onto the UI thread through Invoke.
        /// </summary>
        private delegate void LoadDeviceInfoOnUIThread();
        private delegate void SetDeviceSettingComponentsOnUIThread(DeviceSettingComponent[] components);        
    }

    public class DeviceSettingsControl68xx : DeviceSettingsControl
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlTCP_68xx(InstrumentType);
        }
        /// <summary>
        /// After the base clear, adds the serial number and manufacturing date components for a
        /// 68xx release.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentSerialNumber68xx(this.DeviceConnection.FirmwareControl as FirmwareRelease68xxGC));
            components.Add(new DeviceSettingComponentManufacturingDate68xx(this.DeviceConnection.FirmwareControl as FirmwareRelease68xxGC));

            DeviceSettingComponents = components;
        }
        /// <summary>
        /// Rebuilds the components after a reboot only while the firmware control is still a 68xx
        /// release.
        /// </summary>
        protected override void OnRebooted()
        {
            base.OnRebooted();

            if (this.DeviceConnection.FirmwareControl is FirmwareRelease68xxGC)
                LoadDeviceInfo();
        }
    }
    /// <summary>
    /// Its load runs the 68xx load first, so the oven configuration comes after serial number and
    /// manufacturing date.
    /// </summary>
    public class DeviceSettingsControl6850 : DeviceSettingsControl68xx
    {
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentOvenConfig6850(this.DeviceConnection.FirmwareControl as FirmwareRelease68xxGC));

            DeviceSettingComponents = components;
        }
    }
    /// <summary>
    /// Same as 6850, but with the 6890 oven configuration component.
    /// </summary>
    public class DeviceSettingsControl6890 : DeviceSettingsControl68xx
    {
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentOvenConfig6890(this.DeviceConnection.FirmwareControl as FirmwareRelease68xxGC));

            DeviceSettingComponents = components;
        }
    }

    public class DeviceSettingsControl78xx : DeviceSettingsControl
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlTCP_78xx(InstrumentType);
        }
        /// <summary>
        /// Adds only the serial number component for a 78xx release.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentSerialNumber78xx(this.DeviceConnection.FirmwareControl as FirmwareRelease78xxGC));

            DeviceSettingComponents = components;
        }
        /// <summary>
        /// Rebuilds the components after a reboot only while the firmware control is still a 78xx
        /// release.
        /// </summary>
        protected override void OnRebooted()
        {
            base.OnRebooted();

            if (this.DeviceConnection.FirmwareControl is FirmwareRelease78xxGC)
                LoadDeviceInfo();
        }

    }

    /// <summary>
    /// Its reboot handler only runs the base one and does not reload the components.
    /// </summary>
    public class DeviceSettingsControl35900 : DeviceSettingsControl
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlRS232_35900();
        }

        protected override void OnRebooted()
        {
            base.OnRebooted();
        }
        /// <summary>
        /// Adds only the network configuration component.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentNetworkConfig35900(this.DeviceConnection.FirmwareControl as FirmwareRelease35900));

            DeviceSettingComponents = components;
        }
    }

    public class DeviceSettingsControlAQM : DeviceSettingsControl
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlSSH_AQM(this.InstrumentType);
        }
        /// <summary>
        /// Rebuilds the components after a reboot only while the firmware control is still an AQM
        /// release.
        /// </summary>
        protected override void OnRebooted()
        {
            base.OnRebooted();

            if (this.DeviceConnection.FirmwareControl is FirmwareReleaseAQM)
                LoadDeviceInfo();
        }

        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            // The headspace serial and IsYocto checks below both read this device object.
            UpdateableAQM device = this.DeviceConnection.FirmwareControl.ConnectedDevice as UpdateableAQM;

            var components = DeviceSettingComponents;
            components.Add(new DeviceSettingComponentSerialNumberAQM(this.DeviceConnection.FirmwareControl as FirmwareReleaseAQM));
            // The headspace serial number component is added only when the device reports a
            // non-empty headspace serial.
            if (!string.IsNullOrEmpty(device.Headspace.SerialNumber))
                components.Add(new DeviceSettingComponentHSSerialNumber8697(this.DeviceConnection.FirmwareControl as FirmwareReleaseAQM));
            components.Add(new DeviceSettingComponentManufacturingDateAQM(this.DeviceConnection.FirmwareControl as FirmwareReleaseAQM));
            
            // The system date and time component is added only when the device reports IsYocto.
            if(device.IsYocto)
                components.Add(new DeviceSettingComponentSystemDateAndTimeAQM(this.DeviceConnection.FirmwareControl as FirmwareReleaseAQM));

            DeviceSettingComponents = components;            
        }
    }
    /// <summary>
    /// Differs from the AQM control only in its connection control; the same holds for 8860, 8890
    /// and 9000.
    /// </summary>
    public class DeviceSettingsControl8850 : DeviceSettingsControlAQM
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlSSH_8850();
        }
    }
    public class DeviceSettingsControl8860 : DeviceSettingsControlAQM
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlSSH_8860();
        }
    }
    public class DeviceSettingsControl8890 : DeviceSettingsControlAQM
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlSSH_8890();
        }
    }
    public class DeviceSettingsControl9000 : DeviceSettingsControlAQM
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlSSH_9000();
        }
    }

    /// <summary>
    /// Adds only the serial number component and, like 35900, does not reload after a reboot.
    /// </summary>
    public class DeviceSettingsControlG1888 : DeviceSettingsControl
    {
        protected override ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControlRS232_G1888();
        }

        protected override void OnRebooted()
        {
            base.OnRebooted();
        }
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var components = DeviceSettingComponents;

            components.Add(new DeviceSettingComponentSerialNumberG1888(this.DeviceConnection.FirmwareControl as FirmwareReleaseG1888));

            DeviceSettingComponents = components;
        }
    }
}
