using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Asks the user to move the G1888's recovery switch to the given position.
    /// </summary>
    public class G1888RecoveryModeFlipSwitchEventArgs : EventArgs
    {
        public G1888RecoveryModeFlipSwitchEventArgs(G1888RecoveryModeFlipSwitchValue switchValue)
        {
            SwitchValue = switchValue;
        }

        public G1888RecoveryModeFlipSwitchValue SwitchValue { get; }
    }
}
