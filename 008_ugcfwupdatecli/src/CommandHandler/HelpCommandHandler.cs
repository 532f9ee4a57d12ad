/*
 * Prints a fixed usage text to the console and returns OK with an empty message, so all of its
 * output goes through Console rather than through the result.
 */
using System;
using ugc_fwupdate_cli.Models;

namespace ugc_fwupdate_cli.CommandHandler
{
    /// <summary>
    /// Lists the commands and their parameters.
    /// </summary>
    public class HelpCommandHandler : ComandHandler
    {
        public override CommandResult Execute(string[] parameters)
        {
            // These lines are only literal text. Adding, renaming or removing a command or
            // parameter elsewhere does not change them, so they must be edited by hand to stay
            // true.
            Console.WriteLine("Usage: ugc_fwupdate_cli <command> [name=value ...]");
            Console.WriteLine("Commands:");
            Console.WriteLine("  help                                   Show this help.");
            Console.WriteLine("  update ip= user= type= verbose= reboot= Update the firmware from ./990Gasifier_update.hex.");
            Console.WriteLine("  version ip= user=                      Show the instrument's version information.");
            Console.WriteLine("  checkrecovery ip= user=                Check whether the instrument is in recovery mode.");
            Console.WriteLine("  connect ip= user=                      Test the connection to the instrument.");
            Console.WriteLine("  cleanlog ip= user=                     Clean the instrument's logs.");
            Console.WriteLine("Parameters:");
            Console.WriteLine("  ip       instrument address");
            Console.WriteLine("  user     SSH user");
            Console.WriteLine("  type     firmware type: gasifier");
            Console.WriteLine("  verbose  1 to print the instrument's output");
            Console.WriteLine("  reboot   1 to reboot to normal mode after the update");
            // The appSettings fallback is only described here; this method reads no settings
            // itself.
            Console.WriteLine("A parameter that is not given is read from the appSettings key of the same name.");
            return new CommandResult() { ResultCode = ResultCode.OK, Message = "" };
        }
    }
}
