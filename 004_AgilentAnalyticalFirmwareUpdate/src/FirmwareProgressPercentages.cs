/*
 * Holds fixed progress values from 0 to 100 for each stage of an instrument firmware update, read
 * through static properties. The restore code also uses UpdateCompleted and UpdateFailed as its
 * end values.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Percentages assigned to different states or events during firmware progress of instruments.
    /// </summary>
    public class FirmwareProgressPercentages
    {
        public static int UpdateStarted
        {
            get { return 0; }
        }

        /// <summary>
        /// UpdateFailed has the same value of 0 as UpdateStarted, so a failure sets progress back
        /// to the start.
        /// </summary>
        public static int UpdateFailed
        {
            get { return 0; }
        }

        /// <summary>
        /// The values rise in the order the stages are declared, from 5 for the tag request to 85
        /// for writing firmware.
        /// </summary>
        public static int TagRequested
        {
            get { return 5; }
        }

        public static int SizeRequested
        {
            get { return 10; }
        }

        public static int ReadyForFirmware
        {
            get { return 20; }
        }

        public static int SRecordsArrived
        {
            get { return 40; }
        }

        public static int FirmwareArrived
        {
            get { return 60; }
        }

        public static int ChecksumReturned
        {
            get { return 70; }
        }

        public static int ErasingBlocks
        {
            get { return 75; }
        }

        public static int WritingFirmware
        {
            get { return 85; }
        }

        public static int UpdateCompleted
        {
            get { return 100; }
        }
    }
}
