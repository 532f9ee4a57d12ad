// Runs the stand-in G1888 headspace sampler (see StandInG1888.cs) as its own process: G1888.exe <IPv4 address>
// [<COM port>]. It listens on TCP 10001 of the address; given a COM port name such as /dev/ttyUSB1888, it also answers
// on a pseudo-terminal linked under that name, which Mono's port list offers. It prints "ready" and stops when its
// standard input closes.
using System;
using SerialLine;

namespace G1888
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2)
            {
                Console.Error.WriteLine("usage: G1888 <IPv4 address> [<COM port>]");
                return 2;
            }
            using (var sampler = new StandInG1888(args[0]))
            {
                sampler.Start();
                PseudoTerminal.RunUntilInputEnds(sampler.OpenSerialLine, args.Length > 1 ? args[1] : null);
            }
            return 0;
        }
    }
}
