using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Flags for selecting specific instruments to create updateable objects on. Default is a regular
    /// updateable instrument.
    /// </summary>
    [Flags]
    public enum FirmwareUpdateOptionsAQM
    {
        /// <summary>
        /// Nothing is selected
        /// </summary>
        None = 0,
        /// <summary>
        /// Unknown instrument
        /// </summary>
        Unknown = 1,
        /// <summary>
        /// Update Deneb Application Data
        /// </summary>
        Deneb = 2,
        /// <summary>
        /// Update SI Application Data
        /// </summary>
        SI = 4,
        /// <summary>
        /// Update ALS Application Data
        /// </summary>
        ALSDevice = 8,
        /// <summary>
        /// Update Yocto Application Data
        /// </summary>
        Yocto = 16,
    }
}
