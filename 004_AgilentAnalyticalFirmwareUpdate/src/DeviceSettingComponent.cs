using System;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Base of the setting panels a DeviceSettingsControl hosts. Each panel works on the release
    /// it was created with and logs to that release's log file.
    /// </summary>
    public class DeviceSettingComponent : UserControl, DeviceSettingComponentUI
    {
        private readonly FirmwareRelease m_firmwareRelease;

        public DeviceSettingComponent(FirmwareRelease firmwareRelease)
        {
            m_firmwareRelease = firmwareRelease;
        }

        protected FirmwareRelease FirmwareRelease
        {
            get { return m_firmwareRelease; }
        }

        protected UpdateableDevice ConnectedDevice
        {
            get { return m_firmwareRelease?.ConnectedDevice; }
        }

        protected void Log(string entry)
        {
            m_firmwareRelease?.Log?.NewEntry(entry);
        }

        protected void Log(string entry, Exception exception)
        {
            m_firmwareRelease?.Log?.NewEntry(entry, exception);
        }

        public virtual void ClearUI() { }

        public virtual void Lock() { }

        public virtual void RefreshUI() { }

        public virtual void Unlock() { }
    }
}
