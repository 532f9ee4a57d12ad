// Stand-in for nsoftware.RaldaRix.Sexec (not served by any registry): runs one remote command over SSH.NET, raising
// its standard output and error as they arrive, optionally streaming a file into its standard input
// (Config("StdinFile=path"), reported by SSHStatus messages "[StdInFile] N bytes sent for path"), and keeping its
// exit status. Timeout is in seconds (0: none); a command that passes it is cancelled and a timeout is thrown.
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public enum SexecSSHAuthModes
    {
        amPassword,
        amCert
    }

    public class Sexec : SshComponent<SshClient, SexecErrorEventArgs, SexecLogEventArgs>
    {
        public event EventHandler<SexecStdoutEventArgs> OnStdout;
        public event EventHandler<SexecStderrEventArgs> OnStderr;
        public event EventHandler<SexecSSHStatusEventArgs> OnSSHStatus;

        public SexecSSHAuthModes SSHAuthMode { get; set; }
        public int Timeout { get; set; } = 60;
        public int ExitStatus { get; private set; }

        protected override bool UsesCertificate => SSHAuthMode == SexecSSHAuthModes.amCert;

        protected override SshClient CreateClient(ConnectionInfo connectionInfo)
        {
            return new SshClient(connectionInfo);
        }

        public void Execute(string command)
        {
            var client = ConnectedClient();
            var stdinFile = GetConfig("StdinFile");
            using (var sshCommand = client.CreateCommand(command))
            {
                Log($"Executing '{command}'.");
                var timeout = Timeout > 0 ? TimeSpan.FromSeconds(Timeout) : System.Threading.Timeout.InfiniteTimeSpan;
                Perform($"Executing '{command}'", caller => Run(sshCommand, stdinFile, caller), timeout, () => sshCommand.CancelAsync(true));
                ExitStatus = sshCommand.ExitStatus ?? -1;
            }
        }

        private void Run(SshCommand command, string stdinFile, CallerQueue caller)
        {
            var execution = command.ExecuteAsync(CancellationToken.None);
            var stdout = Task.Run(() => Forward(command.OutputStream, text => caller.Post(() => OnStdout?.Invoke(this, new SexecStdoutEventArgs(text)))));
            var stderr = Task.Run(() => Forward(command.ExtendedOutputStream, text => caller.Post(() => OnStderr?.Invoke(this, new SexecStderrEventArgs(text)))));

            if (!string.IsNullOrEmpty(stdinFile))
            {
                using (var input = command.CreateInputStream())
                using (var file = File.OpenRead(stdinFile))
                {
                    var buffer = new byte[32768];
                    long sent = 0;
                    int read;
                    while ((read = file.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        input.Write(buffer, 0, read);
                        sent += read;
                        var message = $"[StdInFile] {sent} bytes sent for {stdinFile}";
                        caller.Post(() => OnSSHStatus?.Invoke(this, new SexecSSHStatusEventArgs(message)));
                    }
                }
            }

            Task.WaitAll(execution, stdout, stderr);
        }

        private static void Forward(Stream stream, Action<string> raise)
        {
            var decoder = Encoding.UTF8.GetDecoder();
            var buffer = new byte[4096];
            var chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                var count = decoder.GetChars(buffer, 0, read, chars, 0);
                if (count > 0) raise(new string(chars, 0, count));
            }
        }
    }
}
