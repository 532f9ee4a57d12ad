namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Whether the instrument can be owned by this tool and, when it can't, who owns it.
    /// </summary>
    public class JsonOwnershipInfo
    {
        public bool OwnershipAvailable { get; set; }

        public string OwnerName { get; set; }
    }
}
