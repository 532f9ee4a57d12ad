using System.Net;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Connection control for placing a TCP connection to an ip address
    /// </summary>
    public class ConnectionControlTCP : ConnectionControlNetwork
    {
        public ConnectionControlTCP(string instrumentType)
            : base(instrumentType)
        {
        }
        /// <summary>
        /// Configures a TCP Connection to an instrument
        /// </summary>
        /// <returns></returns> True if successful, false if anything goes wrong
        protected override bool ConnectToDevice()
        {
            // The address must parse as an IP address before anything is created. Host names are
            // rejected with InvalidIPAddress.
            if (IPAddress.TryParse(InstrumentAddress, out IPAddress ignore))
            {
                if (base.ConnectToDevice())
                {
                    UILock();
                    if (!string.IsNullOrEmpty(InstrumentAddress))
                    {
                        m_connectionArgs = new ConnectionArgsTCP(InstrumentAddress, PortNumber);
                        // Saved as "address/type" before the derived control opens the instrument
                        // link, so an address is remembered even if that link fails.
                        Properties.Settings.Default.PreviousInstruments.Add(InstrumentAddress + '/' + InstrumentType);
                        Properties.Settings.Default.Save();
                        return true;
                    }
                }
                UIUnlock();
            }
            else
            {
                onStatus(new StatusEventArgs(Resource.InvalidIPAddress));
            }
            return false;
        }
    }
}
