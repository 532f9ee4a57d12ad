// Runs the stand-in 68xx GC (see StandIn68xx.cs) as its own process: GC68xx.exe <IPv4 address> [<model>], the model
// as "wmodel" reports it (6890N if not given; 6850 for the 6850 screens). It listens on TCP 23 and 9100 of the
// address, prints "ready" and stops when its standard input closes.
using System;

namespace GC68xx
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: GC68xx <IPv4 address> [<model>]");
                return 2;
            }
            using (var gc = new StandIn68xx(args[0]))
            {
                if (args.Length > 1)
                {
                    gc.Model = args[1];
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
