/*
 * Supplies the seven oven configuration names for the 6850. The device's integer value indexes
 * this array, so the order must follow the device's numbering; for example, 4 shows '120V (Fast)'.
 * A new array is built on each read.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentOvenConfig6850 : DeviceSettingComponentOvenConfig68xx
    {
        protected override String[] OvenSettings
        {
            get
            {
                String[] settings = {   "100V",
                                        "120V",
                                        "220V",
                                        "240V",
                                        "120V (Fast)",
                                        "200V (Fast)",
                                        "230V (Fast)" };
                return settings;
            }
        }

        public DeviceSettingComponentOvenConfig6850(FirmwareRelease68xxGC device)
            : base(device)
        {}
    }
}
