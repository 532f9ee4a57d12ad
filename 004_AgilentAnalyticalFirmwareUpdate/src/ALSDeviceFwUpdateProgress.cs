namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// A DEVICE_FW_UPDATE_* or DEVICE_FW_CHECKSUM_* event of /instrument/system/events. Member names
    /// follow the JSON keys.
    /// </summary>
    public class ALSDeviceFwUpdateProgress
    {
        public string @event { get; set; }

        public Arguments args { get; set; }

        public class Arguments
        {
            /// <summary>
            /// The short code of the device: finj, binj, tray, bcr, gasifier, hs, hs_tray or hs_bcr.
            /// </summary>
            public string Device { get; set; }

            public double Percent_Complete { get; set; }

            /// <summary>
            /// The firmware file on the instrument, which the tool removes when the update ends.
            /// </summary>
            public string File_Path { get; set; }
        }
    }
}
