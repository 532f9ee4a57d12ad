using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Adds nothing to FirmwareRelease78xxGC; all connection, save, restore and display behaviour
    /// is inherited.
    /// </summary>
    public class FirmwareRelease7810 : FirmwareRelease78xxGC
    {
        /// <summary>
        /// Constructor of FirmwareRelease7810
        /// </summary>
        /// <param name="ipAddress">String, IP adress specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease7810(string ipAddress, int portNumber)
            : base(ipAddress, portNumber)
        {
        }
    }
}
