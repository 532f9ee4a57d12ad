/*
 * Declares the delegate signature used for connection events.
 */
using Agilent.Analytical.FirmwareUpdate.Logging;

namespace Agilent.Analytical.FirmwareUpdate
{
    public delegate void ConnectionEventHandler(object sender, System.EventArgs e);
}
