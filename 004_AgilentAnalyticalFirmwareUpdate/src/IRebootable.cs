namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Anything that is capable of rebooting
    /// </summary>
    public interface IRebootable
    {
        /// <summary>
        /// True when the device must be restarted by hand rather than through Reboot.
        /// </summary>
        bool ManualRebootRequired { get; }

        /// <summary>
        /// Force a reboot
        /// </summary>
        void Reboot();
    }
}
