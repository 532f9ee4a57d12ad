/*
 * Binds the manufacturing-date control to 68xx GC firmware releases. It writes the picker's date
 * through FirmwareRelease68xxGC.SetManufacturingDate and returns that call's success flag.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentManufacturingDate68xx : DeviceSettingComponentManufacturingDate
    {
        public DeviceSettingComponentManufacturingDate68xx(FirmwareRelease68xxGC device)
            : base(device)
        {}

        protected override bool SetManufacturingDate()
        {
            FirmwareRelease68xxGC fw = this.FirmwareRelease as FirmwareRelease68xxGC;
            return fw.SetManufacturingDate(NewManufacturingDate);
        }
    }
}
