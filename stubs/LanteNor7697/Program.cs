// Runs the stand-in 7697 service (see Host.cs) as its own process, as the instrument would be:
// LanteNor7697.exe <IPv4 address> <port>. It prints "ready" once listening and stops when its
// standard input closes, so it ends with the test or example that started it.
using System;

namespace LanteNor7697
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: LanteNor7697 <IPv4 address> <port>");
                return 2;
            }
            using (new Host(args[0], int.Parse(args[1])))
            {
                Console.WriteLine("ready");
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}
