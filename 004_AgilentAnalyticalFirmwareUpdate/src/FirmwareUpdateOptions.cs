using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Flags for selecting how to update an instrument
    /// </summary>
    [Flags]
    public enum FirmwareUpdateOptions
    {
        /// <summary>
        /// Nothing is selected
        /// </summary>
        None = 0,
        /// <summary>
        /// Update Main Application Data
        /// </summary>
        UpdateApp = 1,
        /// <summary>
        /// Update ALS Application Data
        /// </summary>
        UpdateAls = 2,
        /// <summary>
        /// Update BootLoader Application Data
        /// </summary>
        UpdateBoot = 4,
        /// <summary>
        /// Update FPGA Application Data
        /// </summary>
        UpdateFpga = 8,
        /// <summary>
        /// Update Font Data
        /// </summary>
        UpdateFont = 16,
        /// <summary>
        /// Update Modular Monitor Data
        /// </summary>
        UpdateMmon = 32,
    }
}
