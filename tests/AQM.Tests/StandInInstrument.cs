using System;
using System.Diagnostics;
using System.IO;
using GC7890;

// Every test's stand-in takes the same addresses and ports.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AQM.Tests
{
    /// <summary>
    /// The stand-in AQM instrument of one test: stubs/AQMInstrument (sshd on the address, port 22, state in a
    /// temporary folder that the instrument's user system-install can reach) and the 003 stand-in GC serving its licence, labels and clock on port 9110.
    /// </summary>
    internal sealed class StandInInstrument : IDisposable
    {
        internal static readonly string Folder = FindFolder();
        private readonly SoapResponder soap;

        public StandInInstrument(string model, bool yocto)
        {
            Address = yocto ? "127.0.0.88" : "127.0.0.90";
            State = Path.Combine(Path.GetTempPath(), "aqm-state", model);
            Bash("start", State, Address, model, yocto ? "yocto" : "nextuvo");
            try
            {
                soap = Serve();
            }
            catch
            {
                Bash("stop", State);
                throw;
            }
        }

        public string Address { get; }

        public string State { get; }

        public StandInGC Gc { get; } = new StandInGC();

        /// <summary>The file of the instrument's file system at the given instrument path.</summary>
        public string PathOf(string instrumentPath) => Path.Combine(State, "fs") + instrumentPath;

        public string Read(string instrumentPath) => File.ReadAllText(PathOf(instrumentPath));

        /// <summary>The commands the instrument was sent, one a line.</summary>
        public string Commands => File.ReadAllText(Path.Combine(State, "run", "commands.log"));

        /// <summary>Runs one of the stand-in's jq filters over its fixed configuration (lsconfig).</summary>
        public string Config(string filter) => Run("jq", "-r '" + filter + "' " + PathOf("/etc/lsconfig-fixed.json")).Trim();

        public void Dispose()
        {
            soap.Dispose();
            Bash("stop", State);
        }

        /// <summary>
        /// Serves the GC on port 9110 of the address; waits up to two minutes while another stand-in that took port
        /// 9110 of every address (the 7697 service) is running.
        /// </summary>
        private SoapResponder Serve()
        {
            DateTime end = DateTime.Now.AddMinutes(2);
            while (true)
            {
                try
                {
                    return new SoapResponder(Gc, typeof(Agilent.Analytical.WS7890.Server.GCDevice), "http://" + Address + ":9110/");
                }
                catch (System.Net.Sockets.SocketException) when (DateTime.Now < end)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }
        }

        private static void Bash(params string[] args)
        {
            Run("bash", Path.Combine(Folder, "aqm.sh") + " " + string.Join(" ", args));
        }

        internal static string Run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(program + " " + arguments + " failed: " + error);
                }
                return output;
            }
        }

        private static string FindFolder()
        {
            string root = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs", "AQMInstrument")))
            {
                root = Path.GetDirectoryName(root);
            }
            return Path.Combine(root, "stubs", "AQMInstrument");
        }
    }
}
