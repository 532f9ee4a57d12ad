// Stand-in for nsoftware.RaldaRix.Sshclient (not served by any registry): an SSH logon kept open, over SSH.NET's
// SshClient.
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public enum SshclientSSHAuthModes
    {
        amPassword,
        amCert
    }

    public class Sshclient : SshComponent<SshClient, SshclientErrorEventArgs, SshclientLogEventArgs>
    {
        public SshclientSSHAuthModes SSHAuthMode { get; set; }

        /// <summary>The host to log on to; SSHLogon is given it again.</summary>
        public string SSHHost { get; set; }

        protected override bool UsesCertificate => SSHAuthMode == SshclientSSHAuthModes.amCert;

        protected override SshClient CreateClient(ConnectionInfo connectionInfo)
        {
            return new SshClient(connectionInfo);
        }
    }
}
