namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Result of one FRIT upload: whether it was installed, and for which detector position.
    /// </summary>
    public class FritCopyResult
    {
        public FritCopyResult(bool success, DetectorPosition position)
        {
            this.Success = success;
            this.Position = position;
        }

        public bool Success { get; }

        public DetectorPosition Position { get; }
    }
}
