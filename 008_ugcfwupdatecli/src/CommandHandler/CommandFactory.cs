using System;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Creates command handlers by command type.
    /// </summary>
    public static class CommandFactory
    {
        /// <summary>
        /// Gets the handler for a command type.
        /// </summary>
        /// <param name="commandType">Command type.</param>
        /// <returns>The handler, or null when the type is not supported.</returns>
        public static ComandHandler GetCommandByType(string commandType)
        {
            switch ((commandType ?? "").Trim().ToLowerInvariant())
            {
                case "help":
                    return new HelpCommandHandler();
                case "update":
                    return new UpdateFirmwareCommandHandler();
                case "version":
                    return new VersionCommandHandler();
                case "checkrecovery":
                    return new CheckRecoveryModeCommandHandler();
                case "connect":
                    return new TryConnectCommandHandler();
                case "cleanlog":
                    return new CleanLogCommandHandler();
                default:
                    return null;
            }
        }
    }
}
