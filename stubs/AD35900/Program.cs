// Runs the stand-in 35900 A/D box (see StandIn35900.cs) as its own process: AD35900.exe <IPv4 address> [<COM port>].
// It listens on TCP 23 and 9100 of the address; given a COM port name such as /dev/ttyUSB35900, it also answers on a
// pseudo-terminal linked under that name, which Mono's port list offers. It prints "ready" and stops when its
// standard input closes.
using System;
using SerialLine;

namespace AD35900
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: AD35900 <IPv4 address> [<COM port>]");
                return 2;
            }
            using (var box = new StandIn35900(args[0]))
            {
                box.Start();
                PseudoTerminal.RunUntilInputEnds(box.OpenSerialLine, args.Length > 1 ? args[1] : null);
            }
            return 0;
        }
    }
}
