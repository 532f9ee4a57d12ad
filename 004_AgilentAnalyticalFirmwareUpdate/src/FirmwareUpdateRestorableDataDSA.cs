namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The method and configuration of a GC as the release gave them: XML for the 78xx family,
    /// JSON for the AQM family.
    /// </summary>
    public class FirmwareUpdateRestorableDataDSA : FirmwareUpdateRestorableData
    {
        /// <summary>
        /// For loading from a file.
        /// </summary>
        public FirmwareUpdateRestorableDataDSA()
        {
        }

        public FirmwareUpdateRestorableDataDSA(string method, string config)
        {
            this.Method = method;
            this.Config = config;
        }

        public string Method { get; set; }

        public string Config { get; set; }
    }
}
