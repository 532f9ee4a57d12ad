namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Percentages assigned to the states and events of an AQM firmware update. They rise in the
    /// order an update passes them; the timer ticks in FirmwareReleaseAQM fill the gaps between
    /// them one point at a time.
    /// </summary>
    public class FirmwareProgressPercentagesAQM
    {
        public static int UpdateStarted
        {
            get { return 0; }
        }

        /// <summary>
        /// The upload fills 0 to this value. Deneb install ticks and ALS download progress count up
        /// from it: 20 + 60 ticks reaches DenebRebooted, and 20 + 70 % of a download reaches
        /// DeviceRebooted.
        /// </summary>
        public static int FirmwareArrived
        {
            get { return 20; }
        }

        public static int FirmwareVerified
        {
            get { return 25; }
        }

        /// <summary>
        /// Staging progress adds up to 5 points.
        /// </summary>
        public static int PackageStagingBegin
        {
            get { return 30; }
        }

        /// <summary>
        /// Patch staging progress adds up to 5 points.
        /// </summary>
        public static int PatchesStagingBegin
        {
            get { return 40; }
        }

        public static int PatchesStaged
        {
            get { return 45; }
        }

        /// <summary>
        /// The final reboot of an SI update counts one point a tick from here, 40 ticks to
        /// DeviceRebooted.
        /// </summary>
        public static int FirmwareStaged
        {
            get { return 50; }
        }

        /// <summary>
        /// Yocto devices count 30 install ticks from here to DenebRebooted.
        /// </summary>
        public static int FirmwareUploaded
        {
            get { return 50; }
        }

        public static int ALSFirmwareUploaded
        {
            get { return 50; }
        }

        /// <summary>
        /// Yocto and Deneb final reboots count one point a tick from here, 10 ticks to
        /// DeviceRebooted. A Yocto package on a non-Yocto device counts its 80 install ticks up to
        /// this value.
        /// </summary>
        public static int DenebRebooted
        {
            get { return 80; }
        }

        public static int DeviceRebooted
        {
            get { return 90; }
        }

        public static int StartupStateFinished
        {
            get { return 92; }
        }

        public static int GatherSystemInformation
        {
            get { return 94; }
        }

        public static int ActiveMethodRestored
        {
            get { return 96; }
        }

        public static int ActiveConfigurationRestored
        {
            get { return 98; }
        }

        public static int UpdateCompleted
        {
            get { return 100; }
        }
    }
}
