/*
 * Creates the service from the parameters, tries to connect and reports OK or ERROR with a message
 * that names the host.
 */
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Tests the connection to the instrument.
    /// </summary>
    public class TryConnectCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            ugc_fwupdate_cliService service = this.CreateService(parameters);
            if (service == null)
            {
                return this.UnknownFirmwareType();
            }

            // Unlike the recovery check, this call is not wrapped in try, so an exception from
            // TryConnect reaches the caller instead of becoming an ERROR result.
            if (service.TryConnect())
            {
                return new CommandResult() { ResultCode = ResultCode.OK, Message = "Connected to " + service.HostIp };
            }

            return new CommandResult() { ResultCode = ResultCode.ERROR, Message = "Connect to " + service.HostIp + " failed" };
        }
    }
}
