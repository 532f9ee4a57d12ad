/*
 * Event data carrying one serial number string, stored as passed and returned unchanged through
 * SerialNumber.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SerialNumberReceivedEventArgs : EventArgs
    {
        private string m_serialNumber;

        public SerialNumberReceivedEventArgs(string serialNumber)
        {
            m_serialNumber = serialNumber;
        }

        public string SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
        }
    }
}
