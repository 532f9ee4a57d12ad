namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Index of a module slot in the module list read from the instrument; PIDConstants indexes
    /// the same list with the plain numbers.
    /// </summary>
    public enum CPFLabelSlot
    {
        Slot1 = 0,
        Slot2 = 1,
        Slot3 = 2,
        Slot4 = 3,
        Slot5 = 4,
        Slot6 = 5,
        Slot7 = 6
    }

    /// <summary>
    /// Module ids below NoModuleId are pneumatic channels that carry a label.
    /// </summary>
    public enum LCMODULE_IDS
    {
        NoModuleId = 512
    }

    public enum AUXMODULE_IDS
    {
        OenAuxChannelId = 1024
    }

    /// <summary>
    /// PID addresses written for every channel set: 115 to 119, 158 to 167, 10 and 11.
    /// </summary>
    public enum PIDPackOneAddress
    {
        TcdFidCtrlDebug1 = 115,
        GcFlowCtrlDebug3 = 119
    }

    public enum PIDPackAddress
    {
        ColdTrapRate = 158,
        ColdTrapTemp = 167
    }

    public enum PIDRouteAddress
    {
        SoftwareVersion = 10,
        Arm = 11
    }
}
