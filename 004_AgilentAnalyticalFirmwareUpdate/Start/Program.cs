using System;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate.Start
{
    /// <summary>
    /// Starts one of the firmware update screens in a window: FirmwareUpdateStart.exe NAME, NAME
    /// being a screen's class name, or FirmwareUpdateStart.exe NAME ADDRESS for a PID view and the
    /// address of its instrument. With no name it lists the names.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                foreach (string name in Screens.Names)
                {
                    Console.WriteLine(name);
                }
                foreach (string name in Screens.PidViews)
                {
                    Console.WriteLine(name + " <address>");
                }
                return 0;
            }

            Form form;
            try
            {
                form = args.Length > 1 ? Screens.CreateForm(args[0], args[1]) : Screens.CreateForm(args[0]);
            }
            catch (InvalidOperationException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            if (form == null)
            {
                Console.Error.WriteLine("No screen named " + args[0] + "; run without arguments for the list.");
                return 1;
            }
            Application.EnableVisualStyles();
            Application.Run(form);
            return 0;
        }
    }
}
