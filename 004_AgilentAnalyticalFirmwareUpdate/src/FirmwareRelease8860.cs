namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Release for 8860 GC instruments; it updates them the AQM way.
    /// </summary>
    public class FirmwareRelease8860 : FirmwareReleaseAQM
    {
        public FirmwareRelease8860(string HostName) : base(HostName)
        {
        }
    }
}
