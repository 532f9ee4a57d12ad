namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The model, type and firmware revisions a headspace sampler reports for its main board,
    /// barcode reader and tray.
    /// </summary>
    public class HeadspaceVersions
    {
        public string Model { get; set; }

        public string Type { get; set; }

        public Part MainFrame { get; set; }

        public Part BCR { get; set; }

        public Part Tray { get; set; }

        public class Part
        {
            public string Model { get; set; }

            public string FW_Rev { get; set; }
        }
    }
}
