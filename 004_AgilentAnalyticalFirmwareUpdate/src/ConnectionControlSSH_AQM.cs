namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class handles the connection configuration and behavior for AQM instruments using SSH
    /// </summary>
    public class ConnectionControlSSH_AQM : ConnectionControlSSH
    {
        /// <summary>
        /// Constructor for ConnectionControlSSH_AQM GC UI class
        /// </summary>
        public ConnectionControlSSH_AQM(string instrumentType)
            : base(instrumentType)
        { }

        /// <summary>
        /// Configures an IPv4 connection to an AQ GC instrument
        /// </summary>
        /// <returns></returns> True if connection succedded, false otherwise
        protected override bool ConnectToDevice()
        {
            // Short-circuit: Connect runs only after the base has created the release and saved
            // the address. The base already disconnects on its own failures, but a failed Connect
            // here does not.
            return base.ConnectToDevice() && (FirmwareControl as FirmwareReleaseAQM).Connect();
        }

        /// <summary>
        /// The model subclasses below override only this method, so they reuse the same SSH connect
        /// flow with their own release type.
        /// </summary>
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareReleaseAQM(this.InstrumentAddress);
        }
    }

    /// <summary>
    /// This class handles the connection configuration and behavior for 8850 GC instruments
    /// </summary>
    public class ConnectionControlSSH_8850 : ConnectionControlSSH_AQM
    {
        /// <summary>
        /// The instrument type is fixed, so history is filtered and saved under "8850 GC".
        /// </summary>
        public ConnectionControlSSH_8850()
            : base("8850 GC")
        { }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease8850(this.InstrumentAddress);
        }
    }

    /// <summary>
    /// This class handles the connection configuration and behavior for 8860 GC instruments
    /// </summary>
    public class ConnectionControlSSH_8860 : ConnectionControlSSH_AQM
    {
        /// <summary>
        /// The instrument type is fixed, so history is filtered and saved under "8860 GC".
        /// </summary>
        public ConnectionControlSSH_8860()
            : base("8860 GC")
        { }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease8860(this.InstrumentAddress);
        }
    }

    /// <summary>
    /// This class handles the connection configuration and behavior for 8890 GC instruments
    /// </summary>
    public class ConnectionControlSSH_8890 : ConnectionControlSSH_AQM
    {
        /// <summary>
        /// The instrument type is fixed, so history is filtered and saved under "8890 GC".
        /// </summary>
        public ConnectionControlSSH_8890()
            : base("8890 GC")
        { }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease8890(this.InstrumentAddress);
        }
    }

    /// <summary>
    /// This class handles the connection configuration and behavior for 9000 GC instruments
    /// </summary>
    public class ConnectionControlSSH_9000 : ConnectionControlSSH_AQM
    {
        /// <summary>
        /// The instrument type is fixed, so history is filtered and saved under "9000 GC".
        /// </summary>
        public ConnectionControlSSH_9000()
            : base("9000 GC")
        {
        }

        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease9000(this.InstrumentAddress);
        }
    }
}
