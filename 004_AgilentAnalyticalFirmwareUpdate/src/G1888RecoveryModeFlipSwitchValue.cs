namespace Agilent.Analytical.FirmwareUpdate
{
    #region Recovery Module Flip Switch Value
    /// <summary>
    /// enumeration for flip switch values
    /// </summary>
    public enum G1888RecoveryModeFlipSwitchValue
    {
        /// <summary>
        /// flip switch value not set
        /// </summary>
        None = 0,
        /// <summary>
        /// flip switch value set to load
        /// </summary>
        Program = 1,
        /// <summary>
        /// flip switch value set to run
        /// </summary>
        Run = 2
    }
    #endregion
}
