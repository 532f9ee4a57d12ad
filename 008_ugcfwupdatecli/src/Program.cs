/*
 * Entry point of the command-line tool. It takes the first argument as the command type and the
 * rest as that command's parameters. When no type was given, it prompts on the console until
 * CommandFactory recognises one, showing help after each blank or unknown entry. It then runs the
 * chosen command and prints its result code and message. That code becomes the process exit code.
 */
using System;
using ugc_fwupdate_cli.CommandHandler;
using ugc_fwupdate_cli.Models;
using ugc_fwupdate_cli.Services;
using ugc_fwupdate_cli.Utility;

namespace ugc_fwupdate_cli
{
    class Program
    {
        static int Main(string[] args)
        {
            // Set before anything else so the service classes echo their log text to the console
            // as well as raising their log events.
            Models.SystemConstants.ConsoleModel = true;

            string commandType = "";

            // Stays null when no arguments were given, and that null is what the help command and
            // the chosen command then receive.
            string[] commandParameters = null;
            if (args.Length > 0)
            {
                commandType = args[0];

                commandParameters = new string[args.Length - 1];
                for (int i = 0; i < args.Length - 1; i++)
                {
                    commandParameters[i] = args[i + 1];
                }
            }
            else
            {
                commandType = "";
            }

            ComandHandler command = null;
            // Entered only when no command type came on the command line. An unknown name resets
            // commandType so the loop asks again. A known name leaves command set and ends the
            // loop.
            while (string.IsNullOrWhiteSpace(commandType))
            {
                Console.WriteLine("Please provide command type:");
                commandType = Console.ReadLine();
                if (string.IsNullOrWhiteSpace(commandType))
                {
                    Console.WriteLine("Command type should not be null.");
                    new HelpCommandHandler().Execute(commandParameters);
                    continue;
                }

                command = CommandFactory.GetCommandByType(commandType);
                if (command == null)
                {
                    Console.WriteLine("The command is not supported:");
                    commandType = "";
                    new HelpCommandHandler().Execute(commandParameters);

                }

            }
            // command is null here only when the type came from the arguments, so it is looked up
            // now. An unknown type prints help and exits with help's result code.
            if (command == null)
            {
                command = CommandFactory.GetCommandByType(commandType);
                if(command == null)
				{
                    Console.WriteLine("The command is not supported:");
                    commandType = "";
                    var helpResult = new HelpCommandHandler().Execute(commandParameters);
                    Console.WriteLine(string.Format("ResultCode:{0},ResultMessage:{1}", helpResult.ResultCode, helpResult.Message));
                    return helpResult.ResultCode;
				}

            }

            // Example: args {"x", "a", "b"} with a known "x" runs that command with parameters [a,
            // b], prints "ResultCode:…,ResultMessage:…" and returns the code as exit status.
            var result = command.Execute(commandParameters);
            Console.WriteLine(string.Format("ResultCode:{0},ResultMessage:{1}", result.ResultCode, result.Message));
            return result.ResultCode;

        }


    }



}
