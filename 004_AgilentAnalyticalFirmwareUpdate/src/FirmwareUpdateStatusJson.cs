namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// One status line an update script prints as JSON. A Status of "error" names the failure in
    /// Code, which is also a resource key for its description.
    /// </summary>
    public class FirmwareUpdateStatusJson
    {
        public string Status { get; set; }

        public string Code { get; set; }
    }
}
