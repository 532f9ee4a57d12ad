using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Adds nothing to FirmwareRelease78xxGC; connection, licensing, save, restore and display
    /// behaviour are all inherited.
    /// </summary>
    public class FirmwareRelease7850 : FirmwareRelease78xxGC
    {
        #region constructor

        /// <summary>
        /// Constructor of FirmwareRelease7850
        /// </summary>
        /// <param name="ipAddress">String, IP adress specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease7850(string ipAddress, int portNumber)
            : base(ipAddress, portNumber)
        {
        }

        #endregion
    }
}
