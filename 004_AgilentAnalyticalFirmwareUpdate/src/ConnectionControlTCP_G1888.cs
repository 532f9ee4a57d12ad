namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class contains the needed information to connect to G1888 instruments in the standard way (GCFW first)
    /// </summary>
    public class ConnectionControlTCP_G1888 : ConnectionControlTCP
    {
        protected override int PortNumber
        {
            get
            {
                // Fixed instrument port for G1888, passed to the release and saved with the
                // connection arguments.
                return 10001;
            }
        }

        /// <summary>
        /// Constructor of type ConnectionControlG1888
        /// </summary>
        public ConnectionControlTCP_G1888(string instrumentType)
            : base(instrumentType)
        {
        }

        /// <summary>
        /// Configures an IPv4 connection to a G1888 instrument
        /// </summary>
        /// <returns></returns> True if connect succedded, false otherwise
        protected override bool ConnectToDevice()
        {
            if (base.ConnectToDevice())
            {
                FirmwareReleaseG1888 release = this.FirmwareControl as FirmwareReleaseG1888;
                // The connect method follows the argument type the base stored: RS232 arguments
                // open their COM port, and TCP arguments use the network link. Any other type
                // returns false.
                if (this.m_connectionArgs is ConnectionArgsRS232 cnxArgs)
                {
                    return release.ConnectRS232(cnxArgs.COMPort);
                }
                else if (this.m_connectionArgs is ConnectionArgsTCP)
                {
                    return release.Connect();
                }
            }
            return false;
        }

        /// <summary>
        /// Creates the FirmwareReleaseG1888 instance
        /// </summary>
        /// <returns></returns> FirmwareReleaseG1888 instance
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareReleaseG1888(InstrumentAddress, PortNumber);
        }
    }
}
