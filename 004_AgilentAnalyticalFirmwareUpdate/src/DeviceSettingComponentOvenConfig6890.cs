/*
 * Supplies the 6890 oven configuration names, indexed by the device's oven configuration value: 0
 * is 'Fast' and 1 is 'Slow'.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentOvenConfig6890 : DeviceSettingComponentOvenConfig68xx
    {
        protected override String[] OvenSettings
        {
            get
            {
                String[] settings = { "Fast",
                                      "Slow" };
                return settings;
            }
        }

        public DeviceSettingComponentOvenConfig6890(FirmwareRelease68xxGC device)
            : base(device)
        {}
    }
}
