// Stand-in for nsoftware.RaldaRix.Scp (not served by any registry): copies LocalFile to or from RemotePath/RemoteFile
// over SSH.NET's ScpClient, raising Transfer as bytes move and EndTransfer when done. Overwrite false refuses to
// replace an existing local file on Download.
using System.IO;
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public enum ScpSSHAuthModes
    {
        amPassword,
        amCert
    }

    public class Scp : SshComponent<ScpClient, ScpErrorEventArgs, ScpLogEventArgs>
    {
        private CallerQueue m_transfer;

        public event System.EventHandler<ScpTransferEventArgs> OnTransfer;
        public event System.EventHandler<ScpEndTransferEventArgs> OnEndTransfer;

        public ScpSSHAuthModes SSHAuthMode { get; set; }
        public bool Overwrite { get; set; }
        public string LocalFile { get; set; }
        public string RemoteFile { get; set; }
        public string RemotePath { get; set; }

        protected override bool UsesCertificate => SSHAuthMode == ScpSSHAuthModes.amCert;

        protected override ScpClient CreateClient(ConnectionInfo connectionInfo)
        {
            var client = new ScpClient(connectionInfo);
            client.Uploading += (s, e) => RaiseTransfer(e.Uploaded);
            client.Downloading += (s, e) => RaiseTransfer(e.Downloaded);
            return client;
        }

        public void Upload()
        {
            var client = ConnectedClient();
            var remote = RemoteFilePath(RemotePath, RemoteFile);
            Log($"Uploading '{LocalFile}' to '{remote}'.");
            Transfer("Upload", () => client.Upload(new FileInfo(LocalFile), remote));
        }

        public void Download()
        {
            var client = ConnectedClient();
            var remote = RemoteFilePath(RemotePath, RemoteFile);
            if (!Overwrite && File.Exists(LocalFile))
                throw CreateException(RaldaRixException.OperationFailed, $"'{LocalFile}' exists and Overwrite is false.", null);
            Log($"Downloading '{remote}' to '{LocalFile}'.");
            Transfer("Download", () => client.Download(remote, new FileInfo(LocalFile)));
        }

        protected override void Describe(ScpErrorEventArgs error)
        {
            error.LocalFile = LocalFile;
            error.RemoteFile = RemoteFile;
            error.RemotePath = RemotePath;
        }

        private void Transfer(string operation, System.Action copy)
        {
            var remoteFile = RemoteFile;
            Perform(operation, caller =>
            {
                m_transfer = caller;
                try { copy(); }
                finally { m_transfer = null; }
            }, System.Threading.Timeout.InfiniteTimeSpan);
            OnEndTransfer?.Invoke(this, new ScpEndTransferEventArgs(remoteFile));
        }

        private void RaiseTransfer(long bytesTransferred)
        {
            var remoteFile = RemoteFile;
            m_transfer?.Post(() => OnTransfer?.Invoke(this, new ScpTransferEventArgs(remoteFile, bytesTransferred)));
        }
    }
}
