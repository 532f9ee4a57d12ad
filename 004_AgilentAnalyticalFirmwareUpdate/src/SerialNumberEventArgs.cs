/*
 * Event data carrying one serial number string. The string.Empty initializer is replaced by the
 * constructor argument, even when that argument is null.
 */
using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class SerialNumberEventArgs : EventArgs
    {
        private string m_serialNumber = string.Empty;

        public SerialNumberEventArgs(string serialNumber)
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
