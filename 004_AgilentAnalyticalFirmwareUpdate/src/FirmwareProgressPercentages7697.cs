/*
 * Holds fixed progress percentages, one per stage of a firmware update, as static read-only
 * properties. The stages rise from 0 to 100 in the order they are declared, so a caller can report
 * a stage as a percent complete.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
	public class FirmwareProgressPercentages7697
	{

        static public int UpdateStarted
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0, the same as UpdateStarted, so a progress value of 0 alone cannot tell a
        /// failure from a fresh start.
        /// </summary>
        static public int UpdateFailed
        {
            get
            {
                return 0;
            }
        }

        static public int TagRequested
        {
            get
            {
                return 5;
            }
        }

        static public int SizeRequested
        {
            get
            {
                return 10;
            }
        }

        static public int ReadyForFirmware
        {
            get
            {
                return 20;
            }
        }

        static public int SRecordsArrived
        {
            get
            {
                return 40;
            }
        }

        static public int FirmwareArrived
        {
            get
            {
                return 60;
            }
        }

        static public int ChecksumReturned
        {
            get
            {
                return 70;
            }
        }
        /// <summary>
        /// At 75, erasing falls between the checksum step (70) and writing (85).
        /// </summary>
        static public int ErasingBlocks
        {
            get
            {
                return 75;
            }
        }

        static public int WritingFirmware
        {
            get
            {
                return 85;
            }
        }

        /// <summary>
        /// At 100, this is the top of the 0–100 range.
        /// </summary>
        static public int UpdateCompleted
        {
            get
            {
                return 100;
            }
        }
    }
}
