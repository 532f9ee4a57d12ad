namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Release for 9000 GC instruments; it updates them the AQM way.
    /// </summary>
    public class FirmwareRelease9000 : FirmwareReleaseAQM
    {
        public FirmwareRelease9000(string HostName) : base(HostName)
        {
        }
    }
}
