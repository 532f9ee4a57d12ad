using System;
using System.Linq;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Class derived from FirmwareRelease78xxGC for Firmware Upgrade of 7696 Archer GC.
    /// </summary>
    public class FirmwareRelease7696 : FirmwareRelease78xxGC
    {
        #region fields

        //Default port number for 7696 instrument used for UDP Client on the Controller PC
        public override int UDPDiscoverPort { get { return 55057; } }

        #endregion

        #region constructor

        /// <summary>
        /// Constructor of FirmwareRelease7696  class
        /// </summary>
        /// <param name="ipAddress">String, IP address specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease7696(string ipAddress, int portNumber)
            : base(ipAddress, portNumber)
        {
        }

        #endregion
    }
}
