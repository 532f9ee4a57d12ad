/*
 * Runs the firmware update command-line program in-process against the micro GC that the shared
 * MicroGcFixture starts, and checks each command's exit code and printed text. Tests shape the
 * instrument's state through its file system under the fixture's State folder: a marker file
 * switches recovery mode, and the logs and the installed firmware are read back from there. Each
 * update test gets its own working folder holding the firmware file, and RunCli runs the program
 * in that folder.
 */
using System;
using System.IO;
using Xunit;

namespace UgcFwUpdateCli.Tests
{
    /// <summary>
    /// Joining the MicroGC collection shares one fixture with the collection's other classes, and
    /// xUnit does not run tests of one collection in parallel; this matters because RunCli swaps
    /// the process-wide Console.Out and current directory.
    /// </summary>
    [Collection("MicroGC")]
    public class CommandTests
    {
        private readonly MicroGcFixture gc;

        public CommandTests(MicroGcFixture gc)
        {
            this.gc = gc;
        }

        private string Ip => "ip=" + MicroGcFixture.Address;

        /// <summary>
        /// The instrument's recovery check reports whether this file exists, and SetRecoveryMode
        /// creates or deletes it.
        /// </summary>
        private string RecoveryMarker => gc.InstrumentPath("/home/agilent/webupdate/webupdate_main.sh");

        private void SetRecoveryMode(bool on)
        {
            // Creating the parent folder first keeps WriteAllText and Delete from failing on a
            // missing folder; Delete does nothing when the file is already gone.
            Directory.CreateDirectory(Path.GetDirectoryName(RecoveryMarker));
            if (on)
            {
                File.WriteAllText(RecoveryMarker, "");
            }
            else
            {
                File.Delete(RecoveryMarker);
            }
        }

        private string FolderWithFirmware(string content)
        {
            // A unique folder under State keeps one test's firmware file out of another test's
            // run, and the fixture deletes it along with State.
            string folder = Path.Combine(gc.State, "pc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "990Gasifier_update.hex"), content);
            return folder;
        }

        [Fact]
        public void UpdateInstallsTheFirmwareAndRebootsToNormalMode()
        {
            SetRecoveryMode(false);
            // The content comes from the hex file beside the script, which the installer accepts,
            // unlike the empty file in the next test.
            string firmware = File.ReadAllText(Path.Combine(Path.GetDirectoryName(gc.Script), "990Gasifier_update.hex"));

            var (exitCode, output) = gc.RunCli(FolderWithFirmware(firmware), "update", Ip, "user=root", "reboot=1");

            Assert.Equal(0, exitCode);
            Assert.Contains("ResultCode:0", output);
            Assert.Equal(firmware, File.ReadAllText(gc.InstrumentPath("/home/agilent/webupdate/990Gasifier_update.hex")));
            Assert.Equal(firmware, File.ReadAllText(Path.Combine(gc.State, "installed.hex")));
            Assert.False(File.Exists(RecoveryMarker));
            Assert.Contains("Progress:90%", output);
        }

        [Fact]
        public void UpdateFailsWhenTheInstallerRejectsTheFile()
        {
            SetRecoveryMode(true);

            var (exitCode, output) = gc.RunCli(FolderWithFirmware(""), "update", Ip, "user=root");

            Assert.Equal(1, exitCode);
            Assert.Contains("ResultMessage:Update Firmware failed", output);
        }

        [Fact]
        public void UpdateOfAHostThatDoesNotAnswerEndsInError()
        {
            // A name under .invalid never resolves, so the connection fails and the command
            // reports that it got no reply.
            var (exitCode, output) = gc.RunCli(gc.State, "update", "ip=no-such-host.invalid", "user=root");

            Assert.Equal(1, exitCode);
            Assert.Contains("Get reply from no-such-host.invalid failed", output);
        }

        [Fact]
        public void VersionPrintsTheInstrumentsVersionInfo()
        {
            var (exitCode, output) = gc.RunCli(gc.State, "version", Ip, "user=root");

            Assert.Equal(0, exitCode);
            Assert.Contains("\"gasifier_version\":\"3.4.1\"", output);
        }

        [Fact]
        public void CheckRecoveryReportsTheInstrumentsMode()
        {
            SetRecoveryMode(true);
            // The output reports the mode as True or False, read from whether the marker file
            // exists at the moment of the call.
            Assert.Contains("ResultCode:0,ResultMessage:True", gc.RunCli(gc.State, "checkrecovery", Ip, "user=root").Output);

            SetRecoveryMode(false);
            Assert.Contains("ResultCode:0,ResultMessage:False", gc.RunCli(gc.State, "checkrecovery", Ip, "user=root").Output);
        }

        [Fact]
        public void ConnectSucceedsWithTheKey()
        {
            Assert.Equal(0, gc.RunCli(gc.State, "connect", Ip, "user=root").ExitCode);
        }

        [Fact]
        public void ConnectUsesTheGivenPort()
        {
            // With port=2 instead of the default, the same connect that succeeds above exits with
            // 1.
            Assert.Equal(1, gc.RunCli(gc.State, "connect", Ip, "user=root", "port=2").ExitCode);
        }

        [Fact]
        public void CleanLogEmptiesTheLogs()
        {
            string log = gc.InstrumentPath("/mnt/store/log/system.log");
            File.WriteAllText(log, "an entry");

            Assert.Equal(0, gc.RunCli(gc.State, "cleanlog", Ip, "user=root").ExitCode);

            Assert.Equal(0, new FileInfo(log).Length);
        }

        [Fact]
        public void UnknownCommandShowsHelp()
        {
            // An unknown command still exits with 0 and prints the help, which includes the usage
            // line for update.
            var (exitCode, output) = gc.RunCli(gc.State, "flash", Ip);

            Assert.Equal(0, exitCode);
            Assert.Contains("The command is not supported", output);
            Assert.Contains("update ip=", output);
        }
    }
}
