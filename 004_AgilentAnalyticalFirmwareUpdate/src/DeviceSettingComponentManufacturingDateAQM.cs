/*
 * Binds the manufacturing-date control to AQM firmware releases. It writes the picker's date
 * through FirmwareReleaseAQM.SetManufacturingDate and returns that call's success flag.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentManufacturingDateAQM : DeviceSettingComponentManufacturingDate
    {
        public DeviceSettingComponentManufacturingDateAQM(FirmwareReleaseAQM device)
            : base(device)
        {}

        protected override bool SetManufacturingDate()
        {
            FirmwareReleaseAQM fw = this.FirmwareRelease as FirmwareReleaseAQM;
            return fw.SetManufacturingDate(NewManufacturingDate);
        }
    }
}
