using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Connection control for placing an SSH connection to an ip address
    /// </summary>
    public class ConnectionControlSSH : ConnectionControlNetwork
    {
        public ConnectionControlSSH(string instrumentType)
            : base(instrumentType)
        {
        }

        /// <summary>
        /// Configures an SSH Connection to an instrument
        /// </summary>
        /// <returns></returns> True if successful, false if anything goes wrong
        protected override bool ConnectToDevice()
        {
            // Unlike the TCP control, the address is not parsed, so host names are accepted. Any
            // failure or exception ends in Disconnect, which releases the created release, resets
            // the buttons and raises Disconnected.
            try
            {
                if (base.ConnectToDevice())
                {
                    UILock();
                    if (!string.IsNullOrEmpty(InstrumentAddress))
                    {
                        m_connectionArgs = new ConnectionArgsSSH(InstrumentAddress);
                        Properties.Settings.Default.PreviousInstruments.Add(InstrumentAddress + '/' + InstrumentType);
                        Properties.Settings.Default.Save();
                        return true;
                    }
                }
                UIUnlock();
            }
            catch (Exception)
            {
            }
            Disconnect();
            return false;
        }
    }
}
