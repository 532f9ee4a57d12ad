/*
 * Fetches the version information from the service, prints its ExtraData and passes the result on
 * unchanged.
 */
using System;
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Shows the instrument's version information.
    /// </summary>
    public class VersionCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            ugc_fwupdate_cliService service = this.CreateService(parameters);
            if (service == null)
            {
                return this.UnknownFirmwareType();
            }

            CommandResult result = service.GetVersionInfo();
            // ExtraData is printed whatever the result code; a null prints an empty line.
            Console.WriteLine(result.ExtraData);
            return result;
        }
    }
}
