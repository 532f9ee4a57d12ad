/*
 * Starts the micro GC script once per test collection, gives tests its state folder and a way to
 * run the command-line program in-process, and stops the script and deletes the folder on Dispose.
 * The constructor climbs from the test binary's folder to the one holding Instruments.sln to find
 * the script, then starts it on a fixed address with a new temporary state folder. The
 * instrument's files live under State/fs, and InstrumentPath maps instrument paths onto that
 * folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace UgcFwUpdateCli.Tests
{
    /// <summary>
    /// Starts the stand-in micro GC (stubs/MicroGC990) on 127.0.0.2:22 for the tests of one collection.
    /// </summary>
    public sealed class MicroGcFixture : IDisposable
    {
        public const string Address = "127.0.0.2";

        public MicroGcFixture()
        {
            string root = AppContext.BaseDirectory;
            // The loop walks up one folder at a time; at the root GetDirectoryName returns null,
            // so if the solution file is never found, Path.Combine throws instead of the loop
            // running forever.
            while (!File.Exists(Path.Combine(root, "Instruments.sln")))
            {
                root = Path.GetDirectoryName(root);
            }

            Script = Path.Combine(root, "stubs", "MicroGC990", "microgc.sh");
            State = Path.Combine(Path.GetTempPath(), "microgc-" + Guid.NewGuid().ToString("N"));
            Bash("start", State, Address);
        }

        public string Script { get; }

        public string State { get; }

        /// <summary>
        /// Path of a file in the stand-in's file system.
        /// </summary>
        public string InstrumentPath(string path) => Path.Combine(State, "fs") + path;

        /// <summary>
        /// Runs Program.Main in the given folder and returns its exit code and console output.
        /// </summary>
        public (int ExitCode, string Output) RunCli(string workingDirectory, params string[] args)
        {
            // Console.Out and the current directory are process-wide, so both are saved here and
            // put back in finally even when Main throws.
            TextWriter console = Console.Out;
            string directory = Environment.CurrentDirectory;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetOut(output);
                Environment.CurrentDirectory = workingDirectory;
                // The program's entry point is found through one of its types and invoked with
                // args as its single string-array argument; its int return value is the exit code.
                int exitCode = (int)typeof(ugc_fwupdate_cli.Models.CommandResult).Assembly.EntryPoint.Invoke(null, new object[] { args });
                return (exitCode, output.ToString());
            }
            finally
            {
                Console.SetOut(console);
                Environment.CurrentDirectory = directory;
            }
        }

        public void Dispose()
        {
            // The script is stopped before its state folder is deleted, and the address is not
            // needed for stop, so it is passed empty.
            Bash("stop", State, "");
            Directory.Delete(State, true);
        }

        private void Bash(string verb, string state, string address)
        {
            // Script and state are quoted so that paths with spaces stay single arguments, and a
            // nonzero exit of the script fails the fixture.
            using (Process process = Process.Start(new ProcessStartInfo("bash", $"\"{Script}\" {verb} \"{state}\" {address}") { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }
    }

    [CollectionDefinition("MicroGC")]
    public class MicroGcCollection : ICollectionFixture<MicroGcFixture>
    {
    }
}
