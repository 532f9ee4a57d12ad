/*
 * Builds an SSH clean-log service from the parsed parameters and the configured private key,
 * cleans the log and reports OK with an empty message.
 */
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;
using ugc_fwupdate_cli.Utility;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Cleans the instrument's logs.
    /// </summary>
    public class CleanLogCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            var values = this.ParseParameters(parameters);
            // A missing, empty or non-numeric port such as "abc" fails TryParse and gives 22, the
            // standard SSH port; an exception from CleanLog is not caught here and reaches the
            // caller.
            var service = new ugc_clean_log_cliservice()
            {
                HostIp = values["ip"],
                Port = int.TryParse(values["port"], out int port) ? port : 22,
                UserName = values["user"],
                PrivateKeyFileArray = AppConfigHelper.GetPrivateKey()
            };
            service.CleanLog();
            return new CommandResult() { ResultCode = ResultCode.OK, Message = "" };
        }
    }
}
