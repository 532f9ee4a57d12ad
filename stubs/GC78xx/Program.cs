// Runs the stand-in 78xx GC (see StandIn78xx.cs) as its own process: GC78xx.exe <IPv4 address> [<model>
// [<product number>]], the model as the discovery reply reports it ("Agilent 7890B" and G3440B if not given). A 7697
// model ("Agilent 7697A") makes it the firmware side of a 7697 sampler, whose port 9110 LanteNor7697.exe serves; any
// other model serves the 003 stand-in web service on port 9110 too and holds, for the PID tool, a split/splitless
// inlet (module 258) in slot 0 and an FID (513) in slot 2. It answers discovery on UDP 55055, listens on TCP 9101,
// prints "ready" and stops when its standard input closes.
using System;

namespace GC78xx
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 3)
            {
                Console.Error.WriteLine("usage: GC78xx <IPv4 address> [<model> [<product number>]]");
                return 2;
            }
            using (var gc = new StandIn78xx(args[0]))
            {
                if (args.Length > 1)
                {
                    gc.Model = args[1];
                    gc.WebService = !args[1].Contains("7697");
                }
                if (args.Length > 2)
                {
                    gc.ProductNumber = args[2];
                }
                if (gc.WebService)
                {
                    gc.Modules[0] = 258;
                    gc.Modules[2] = 513;
                }
                gc.Start();
                Console.WriteLine("ready");
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
