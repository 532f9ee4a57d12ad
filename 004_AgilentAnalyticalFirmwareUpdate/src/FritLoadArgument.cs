namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// What the FRIT upload worker sends: the position it was started for and the data package
    /// before packing.
    /// </summary>
    public class FritLoadArgument
    {
        public FritLoadArgument(DetectorPosition detectorPosition, byte[] bin)
        {
            this.DetectorPosition = detectorPosition;
            this.Bin = bin;
        }

        public DetectorPosition DetectorPosition { get; }

        public byte[] Bin { get; }
    }
}
