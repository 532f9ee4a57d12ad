/*
 * Creates the service, prints its progress and status reports to the console as they arrive, and
 * returns whatever result the installation produces.
 */
using System;
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Updates the instrument's firmware.
    /// </summary>
    public class UpdateFirmwareCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            ugc_fwupdate_cliService service = this.CreateService(parameters);
            if (service == null)
            {
                return this.UnknownFirmwareType();
            }

            // The handlers must be attached before InstallFirmwareToGc runs, or reports raised
            // earlier are not printed; a report of 40 prints as "Progress:40%".
            service.ProgressUpdate += (sender, progress) => Console.WriteLine("Progress:{0}%", progress);
            service.StatusUpdate += (sender, status) => Console.WriteLine("Status:{0}", status);
            return service.InstallFirmwareToGc();
        }
    }
}
