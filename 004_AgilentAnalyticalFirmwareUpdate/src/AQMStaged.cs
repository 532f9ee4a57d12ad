namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON of /instrument/resource/install/Staged. Name is null when no package is staged.
    /// </summary>
    public class AQMStaged
    {
        public string Name { get; set; }
    }
}
