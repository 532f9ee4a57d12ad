namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Release for 8890 GC instruments; it updates them the AQM way.
    /// </summary>
    public class FirmwareRelease8890 : FirmwareReleaseAQM
    {
        public FirmwareRelease8890(string HostName) : base(HostName)
        {
        }
    }
}
