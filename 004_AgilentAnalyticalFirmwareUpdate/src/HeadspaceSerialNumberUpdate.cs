namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The JSON reply of the headspace serial number commands.
    /// </summary>
    public class HeadspaceSerialNumberUpdate
    {
        public bool Success { get; set; }

        public string Error { get; set; }
    }
}
