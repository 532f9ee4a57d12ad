namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class handles the connection configuration and behavior for 35900 GC instruments
    /// </summary>
    public class ConnectionControlTCP_35900 : ConnectionControlTCP
    {
        /// <summary>
        /// Fixed instrument port, the same value as ConnectionControlTCP_68xx.
        /// </summary>
        protected override int PortNumber
        {
            get
            {
                return 9100;
            }
        }

        /// <summary>
        /// Constructor for ConnectionControl 35900 UI class
        /// </summary>
        public ConnectionControlTCP_35900(string instrumentType)
            : base(instrumentType)
        {
        }

        /// <summary>
        /// Configures an IPv4 connection to a 35900 instrument
        /// </summary>
        /// <returns></returns> True if connection succedded, false otherwise
        protected override bool ConnectToDevice()
        {
            bool isConnected = false;
            // The base creates the release and saves the address; the instrument link opens only
            // here. A failure in either step unlocks the address box and buttons.
            if (base.ConnectToDevice())
            {
                isConnected = (FirmwareControl as FirmwareRelease35900).Connect();
            }
            if (isConnected)
            {
                return true;
            }
            UIUnlock();
            return false;
        }

        /// <summary>
        /// Creates the FirmwareRelease35900 instance
        /// </summary>
        /// <returns></returns> FirmwareRelease35900 instance
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease35900(this.InstrumentAddress, PortNumber);
        }
    }
}
