/*
 * Declares an empty class that has only a parameterless constructor and no other members.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    public class CommandParser
    {
        public CommandParser()
        {
        }


    }
}
