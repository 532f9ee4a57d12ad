using System;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate.Start
{
    /// <summary>
    /// Starts one of the firmware update screens in a window: FirmwareUpdateStart.exe NAME, NAME
    /// being a screen's class name. With no name it lists the names.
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
                return 0;
            }

            Form form = Screens.CreateForm(args[0]);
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
