namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// What an AQM firmware update runs with: the prepared package, and whether to force it. A
    /// forced update runs in manufacturing mode, which skips the ownership and manifest checks.
    /// </summary>
    public class FirmwareUpdateSettings
    {
        public FirmwareUpdateSettings(FirmwareFileAQM firmwareFile, bool forceUpdate)
        {
            this.FirmwareFile = firmwareFile;
            this.ForceUpdate = forceUpdate;
        }

        public FirmwareFileAQM FirmwareFile { get; }

        public bool ForceUpdate { get; }
    }
}
