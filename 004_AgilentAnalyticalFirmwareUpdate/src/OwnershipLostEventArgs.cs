using System;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Ownership of the instrument was lost. Expected is true when it went with a reboot.
    /// </summary>
    public class OwnershipLostEventArgs : EventArgs
    {
        public OwnershipLostEventArgs(Exception exception, bool expected)
        {
            this.Exception = exception;
            this.Expected = expected;
        }

        public Exception Exception { get; }

        public bool Expected { get; }
    }
}
