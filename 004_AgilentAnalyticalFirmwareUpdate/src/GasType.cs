namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Options for gas types
    /// </summary>
    public enum GasType
    {
        /// <summary>
        /// Values are explicit from 0, so default(GasType) is N2Air.
        /// </summary>
        N2Air = 0,
        H2 = 1,
        HeO2 = 2,
        ArMeAr = 3,
        Spare = 4
    }
}
