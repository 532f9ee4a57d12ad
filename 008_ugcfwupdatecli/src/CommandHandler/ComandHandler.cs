using System;
using System.Collections.Generic;
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;
using ugc_fwupdate_cli.Utility;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Base of the command handlers.
    /// </summary>
    public abstract class ComandHandler
    {
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameters">Parameters as name=value, or null when the type came from the prompt.</param>
        /// <returns>Command result.</returns>
        public abstract CommandResult Execute(string[] parameters);

        /// <summary>
        /// Reads name=value parameters. A name that is not given falls back to the appSettings key of the
        /// same name.
        /// </summary>
        /// <param name="parameters">Parameters, may be null.</param>
        /// <returns>Parameter values by name.</returns>
        protected Dictionary<string, string> ParseParameters(string[] parameters)
        {
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in new[] { "ip", "port", "user", "type", "verbose", "reboot" })
            {
                values[name] = AppConfigHelper.GetValueByKey(name);
            }

            if (parameters != null)
            {
                foreach (string parameter in parameters)
                {
                    int index = parameter.IndexOf('=');
                    if (index > 0)
                    {
                        values[parameter.Substring(0, index).Trim()] = parameter.Substring(index + 1).Trim();
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Creates the service for the firmware type, set up with the host, user, flags and key.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        /// <returns>The service, or null when the firmware type is not known.</returns>
        protected ugc_fwupdate_cliService CreateService(string[] parameters)
        {
            Dictionary<string, string> values = this.ParseParameters(parameters);
            int port;
            if (!int.TryParse(values["port"], out port))
            {
                port = 22;
            }

            ugc_fwupdate_cliService service;
            switch ((values["type"] ?? "gasifier").ToLowerInvariant())
            {
                case "gasifier":
                    service = new ugc_gasifier_fwupdate_service(values["ip"], port, values["user"], null);
                    break;
                default:
                    return null;
            }

            service.FirmwareType = values["type"];
            service.Verbose = values["verbose"] == "1" || "true".Equals(values["verbose"], StringComparison.OrdinalIgnoreCase);
            service.Reboot = values["reboot"] == "1" || "true".Equals(values["reboot"], StringComparison.OrdinalIgnoreCase);
            service.PrivateKeyFileArray = AppConfigHelper.GetPrivateKey();
            return service;
        }

        /// <summary>
        /// Result for a firmware type that no service handles.
        /// </summary>
        /// <returns>Error result.</returns>
        protected CommandResult UnknownFirmwareType()
        {
            return new CommandResult() { ResultCode = ResultCode.ERROR, Message = "The firmware type is not supported" };
        }
    }
}
