/*
 * Routes the oven control's chosen index to FirmwareRelease68xxGC.SetOvenConfiguration and returns
 * its result. The 6850 and 6890 subclasses supply the names.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentOvenConfig68xx : DeviceSettingComponentOvenConfig
    {
        public DeviceSettingComponentOvenConfig68xx(FirmwareRelease68xxGC device)
            : base(device)
        {}

        protected override bool SetOvenConfiguration(int ovenConfig)
        {
            FirmwareRelease68xxGC fw = this.FirmwareRelease as FirmwareRelease68xxGC;
            return fw.SetOvenConfiguration(ovenConfig);
        }
    }
}
