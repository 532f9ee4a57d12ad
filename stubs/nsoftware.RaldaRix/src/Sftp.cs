// Stand-in for nsoftware.RaldaRix.Sftp (not served by any registry): tells whether RemotePath/RemoteFile exists, over
// SSH.NET's SftpClient; its failures are RaldaRixSftpExceptions.
using System;
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public enum SftpSSHAuthModes
    {
        amPassword,
        amCert
    }

    public class Sftp : SshComponent<SftpClient, SftpErrorEventArgs, SftpLogEventArgs>
    {
        public SftpSSHAuthModes SSHAuthMode { get; set; }
        public string RemotePath { get; set; }
        public string RemoteFile { get; set; }

        public bool FileExists
        {
            get
            {
                var client = ConnectedClient();
                var path = RemoteFilePath(RemotePath, RemoteFile);
                var exists = false;
                Perform($"Looking for '{path}'", caller => exists = client.Exists(path), System.Threading.Timeout.InfiniteTimeSpan);
                return exists;
            }
        }

        protected override bool UsesCertificate => SSHAuthMode == SftpSSHAuthModes.amCert;

        protected override SftpClient CreateClient(ConnectionInfo connectionInfo)
        {
            return new SftpClient(connectionInfo);
        }

        protected override RaldaRixException CreateException(int code, string message, Exception innerException)
        {
            return new RaldaRixSftpException(code, message, innerException);
        }
    }
}
