// Runs the stand-in GC web service (StandInGC served by SoapResponder) as its own process: GC7890.exe <IPv4 address>
// serves it on http://<address>:9110/, beside an instrument stand-in that has no web service of its own (the stand-in
// AQM's sshd). It prints "ready" and stops when its standard input closes.
using System;

namespace GC7890
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: GC7890 <IPv4 address>");
                return 2;
            }
            using (new SoapResponder(new StandInGC(), typeof(Agilent.Analytical.WS7890.Server.GCDevice), "http://" + args[0] + ":9110/"))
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
