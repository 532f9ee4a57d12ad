using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// PID Module Channels
    /// </summary>
    [Flags]
    public enum PIDModuleChannels
    {
        None = 0,
        One = 1,
        Two = 2,
        /// <summary>
        /// Three is 4, not 3, so channels combine as bits: One | Three = 5.
        /// </summary>
        Three = 4
    }
}
