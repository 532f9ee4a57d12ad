using System;
using System.Web.Services.Protocols;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Adds nothing to FirmwareRelease78xxGC, so the connection on port 9110, licensing, and method
    /// and configuration save and restore are inherited unchanged.
    /// </summary>
    public class FirmwareRelease7890 : FirmwareRelease78xxGC
    {
        #region constructor

        /// <summary>
        /// Constructor of FirmwareRelease7890
        /// </summary>
        /// <param name="ipAddress">String, IP adress specified for the part of the firmware upgrade</param>
        /// <param name="portNumber">Integer, Port number of IP used</param>
        public FirmwareRelease7890(string ipAddress, int portNumber)
            : base(ipAddress, portNumber)
        {
        }

        #endregion
    }
}
