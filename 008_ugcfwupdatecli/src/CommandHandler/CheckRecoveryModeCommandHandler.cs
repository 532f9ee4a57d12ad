/*
 * Asks the service for the recovery-mode state and turns the answer into a CommandResult: an
 * exception from the service becomes ERROR with its message, a null answer becomes ERROR, and true
 * or false becomes OK.
 */
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Checks whether the instrument is in recovery mode; the message is True or False.
    /// </summary>
    public class CheckRecoveryModeCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            ugc_fwupdate_cliService service = this.CreateService(parameters);
            if (service == null)
            {
                return this.UnknownFirmwareType();
            }

            bool? recoveryMode;
            try
            {
                recoveryMode = service.SendCheckRevoceryModeCommand();
            }
            catch (System.Exception ex)
            {
                return new CommandResult() { ResultCode = ResultCode.ERROR, Message = ex.Message };
            }

            if (recoveryMode == null)
            {
                return new CommandResult() { ResultCode = ResultCode.ERROR, Message = "Check recovery mode failed" };
            }

            // The nullable bool prints as "True" or "False", and the same boxed value goes into
            // ExtraData for callers that need it as a bool.
            return new CommandResult() { ResultCode = ResultCode.OK, Message = recoveryMode.ToString(), ExtraData = recoveryMode };
        }
    }
}
