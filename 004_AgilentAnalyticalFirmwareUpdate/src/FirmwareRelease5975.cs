using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Adds nothing to FirmwareRelease78xxGC; connection, licensing, save, restore and front-panel
    /// display all come from the base class.
    /// </summary>
    public class FirmwareRelease5975 : FirmwareRelease78xxGC
    {
        #region constructor

        /// <summary>
        /// Constructor of FirmwareRelease5975
        /// </summary>
        /// <param name="ipAddress">String, IP adress specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease5975(string ipAddress, int portNumber)
            : base(ipAddress, portNumber)
        {
        }
        #endregion
    }
}
