/*
 * Event data reporting the result of a network settings change: address, subnet mask, gateway, a
 * status string, and flags for DHCP, success and reboot. Two constructors share one storage path;
 * the shorter one leaves the status string empty. All values are read-only after construction.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class NetworkConfigurationUpdatedEventArgs : EventArgs
    {
        private string _ipAddress;
        private string _subnetMask;
        private string _gateway;
        private string _networkStatus;
        private Boolean _dhcpEnabled;
        private Boolean _rebooted;
        private Boolean _updateSucceeded;

        /// <summary>
        /// Forwards to the full constructor with string.Empty as NetworkStatus, so NetworkStatus
        /// never returns null when this overload is used.
        /// </summary>
        public NetworkConfigurationUpdatedEventArgs(string IPAddress, string SubnetMask, string Gateway,
                                                    Boolean DHCPEnabled, Boolean UpdateSucceeded, Boolean Rebooted)
            : this(IPAddress, SubnetMask, Gateway, string.Empty, DHCPEnabled, UpdateSucceeded, Rebooted)
        {
        }

        /// <summary>
        /// The parameter order is DHCPEnabled, UpdateSucceeded, Rebooted. Callers passing bare
        /// booleans must keep that order, because the types alone cannot catch a swap.
        /// </summary>
        public NetworkConfigurationUpdatedEventArgs(string IPAddress, string SubnetMask, string Gateway, string NetworkStatus, 
                                                    Boolean DHCPEnabled, Boolean UpdateSucceeded, Boolean Rebooted)
        {
            _ipAddress = IPAddress;
            _subnetMask = SubnetMask;
            _gateway = Gateway;
            _networkStatus = NetworkStatus;
            _dhcpEnabled = DHCPEnabled;
            _rebooted = Rebooted;
            _updateSucceeded = UpdateSucceeded;
        }

        public Boolean DHCPEnabled
        {
            get
            {
                return _dhcpEnabled;
            }
        }

        public bool Rebooted
        {
            get
            {
                return _rebooted;
            }
        }

        /// <summary>
        /// The property name differs from its field: it returns the UpdateSucceeded value passed to
        /// the constructor.
        /// </summary>
        public bool UpdateCompleted
        {
            get
            {
                return _updateSucceeded;
            }
        }

        public string IPAddress
        {
            get
            {
                return _ipAddress;
            }
        }

        public string SubnetMask
        {
            get
            {
                return _subnetMask;
            }
        }

        public string Gateway
        {
            get
            {
                return _gateway;
            }
        }

        public string NetworkStatus
        {
            get
            {
                return _networkStatus;
            }
        }
    }
}
