/*
 * Without explicit values, None, Data and Calibration get 0, 1 and 2.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public enum G1888BackupSaveType
    {
        None,
        Data,
        Calibration
    }
}
