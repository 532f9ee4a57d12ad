namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Release for 8850 GC instruments; it updates them the AQM way.
    /// </summary>
    public class FirmwareRelease8850 : FirmwareReleaseAQM
    {
        public FirmwareRelease8850(string HostName) : base(HostName)
        {
        }
    }
}
