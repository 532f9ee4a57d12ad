namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The calibration and data backups of a G1888 headspace sampler, as read from it. Either may
    /// be null when it was not saved.
    /// </summary>
    public class FirmwareUpdateRestorableDataG1888 : FirmwareUpdateRestorableData
    {
        /// <summary>
        /// For loading from a file.
        /// </summary>
        public FirmwareUpdateRestorableDataG1888()
        {
        }

        public FirmwareUpdateRestorableDataG1888(byte[] calibration, byte[] data)
        {
            this.Calibration = calibration;
            this.Data = data;
        }

        public byte[] Calibration { get; set; }

        public byte[] Data { get; set; }
    }
}
