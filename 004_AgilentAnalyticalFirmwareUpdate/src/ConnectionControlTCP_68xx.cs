namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class contains the needed information to connect to 68xx instruments in the standard way (GCFW first)
    /// </summary>
    public class ConnectionControlTCP_68xx : ConnectionControlTCP
    {
        /// <summary>
        /// Fixed instrument port for this family; ConnectionControlTCP_35900 uses the same value.
        /// </summary>
        protected override int PortNumber
        {
            get
            {
                return 9100;
            }
        }

        /// <summary>
        /// Constructor of type ConnectionControl68xx
        /// </summary>
        public ConnectionControlTCP_68xx(string instrumentType)
            : base(instrumentType)
        {
        }

        /// <summary>
        /// Configures an IPv4 connection to a 68xx instrument
        /// </summary>
        /// <returns></returns> True if connect succedded, false otherwise
        protected override bool ConnectToDevice()
        {
            bool isConnected = false;
            // The base creates the release and saves the address; the instrument link opens only
            // here. A failure in either step unlocks the address box and buttons.
            if (base.ConnectToDevice())
            {
                isConnected = (FirmwareControl as FirmwareRelease68xxGC).Connect();
            }
            if (isConnected)
            {
                return true;
            }
            UIUnlock();
            return false;
        }

        /// <summary>
        /// Creates the FirmwareRelease68xx instance
        /// </summary>
        /// <returns></returns> FirmwareRelease68xx instance
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease68xxGC(this.InstrumentAddress, PortNumber);
        }
    }
}
