namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class handles the connection configuration and behavior for 78xx GC instruments
    /// </summary>
    public class ConnectionControlTCP_78xx : ConnectionControlTCP
    {
        /// <summary>
        /// Fixed instrument port for this family, one above the 68xx port.
        /// </summary>
        protected override int PortNumber
        {
            get
            {
                return 9101;
            }
        }

        /// <summary>
        /// Constructor for ConnectionControl78xx GC UI class
        /// </summary>
        public ConnectionControlTCP_78xx(string instrumentType)
            : base(instrumentType)
        {
        }

        /// <summary>
        /// Configures an IPv4 connection to a 78xx GC instrument
        /// </summary>
        /// <returns></returns> True if connection succedded, false otherwise
        protected override bool ConnectToDevice()
        {
            bool isConnected = false;
            // The base creates the release and saves the address; the instrument link opens only
            // here. A failure in either step unlocks the address box and buttons.
            if (base.ConnectToDevice())
            {
                isConnected = (FirmwareControl as FirmwareRelease78xxGC).Connect();
            }
            if (isConnected)
            {
                return true;
            }
            UIUnlock();
            return false;
        }

        /// <summary>
        /// Creates the FirmwareRelease78xx instance for the GC
        /// </summary>
        /// <returns></returns> FirmwareRelease78xx for the GC
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease78xxGC(this.InstrumentAddress, PortNumber);
        }
    }
}
