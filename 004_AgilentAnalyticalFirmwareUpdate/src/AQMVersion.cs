namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON of /instrument/resource/install/Current: the installed firmware revision.
    /// </summary>
    public class AQMVersion
    {
        public string FWRevision { get; set; }
    }
}
