/*
 * Event data reporting a serial number change: the serial number, whether the update succeeded,
 * and whether the device rebooted. All three values are read-only once constructed.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SerialNumberUpdatedEventArgs : EventArgs
    {
        private string m_serialNumber;
        private Boolean m_deviceRebooted;
        private Boolean m_updateSuccessed;

        /// <summary>
        /// The two-argument form forwards with deviceRebooted set to false, so Rebooted is false
        /// unless the three-argument constructor is used.
        /// </summary>
        public SerialNumberUpdatedEventArgs(string serialNumber, Boolean updateSucceeded) : this(serialNumber,updateSucceeded,false)
        {
        }

        public SerialNumberUpdatedEventArgs(string serialNumber, Boolean updateSucceeded, Boolean deviceRebooted)
        {
            m_deviceRebooted = deviceRebooted;
            m_serialNumber = serialNumber;
            m_updateSuccessed = updateSucceeded;
        }

        public Boolean Rebooted
        {
            get
            {
                return m_deviceRebooted;
            }
        }

        public string SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
        }

        public Boolean UpdateSucceeded
        {
            get
            {
                return m_updateSuccessed;
            }
        }
    }
}
