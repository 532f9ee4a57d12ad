using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Support for 8x55 firmware upgrades
    /// </summary>
    public class FirmwareRelease8x55 : FirmwareReleaseGC2
    {
        /// <summary>
        /// Constructor of FirmwareRelease8x55
        /// </summary>
        /// <param name="ipAddres">String, IP adress specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease8x55(string ipAddres, int portNumber)
            : base(ipAddres, portNumber)
        {
        }
    }
}
