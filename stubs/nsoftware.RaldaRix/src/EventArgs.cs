// Stand-in for nsoftware.RaldaRix's event arguments (not served by any registry): the arguments of the events 004
// handles, with the members it reads.
using System;

namespace nsoftware.RaldaRix
{
    public class SSHServerAuthenticationEventArgs : EventArgs
    {
        /// <summary>Set to true to trust the server's host key.</summary>
        public bool Accept { get; set; }
    }

    public class RaldaRixErrorEventArgs : EventArgs
    {
        public int ErrorCode { get; internal set; }
        public string Description { get; internal set; }
    }

    public class RaldaRixLogEventArgs : EventArgs
    {
        public string LogType { get; internal set; }
        public int LogLevel { get; internal set; }
        public string Message { get; internal set; }
    }

    public class SshclientErrorEventArgs : RaldaRixErrorEventArgs { }
    public class SshclientLogEventArgs : RaldaRixLogEventArgs { }
    public class SexecErrorEventArgs : RaldaRixErrorEventArgs { }
    public class SexecLogEventArgs : RaldaRixLogEventArgs { }
    public class SftpErrorEventArgs : RaldaRixErrorEventArgs { }
    public class SftpLogEventArgs : RaldaRixLogEventArgs { }
    public class ScpLogEventArgs : RaldaRixLogEventArgs { }

    public class ScpErrorEventArgs : RaldaRixErrorEventArgs
    {
        public string LocalFile { get; internal set; }
        public string RemoteFile { get; internal set; }
        public string RemotePath { get; internal set; }
    }

    public class SexecStdoutEventArgs : EventArgs
    {
        internal SexecStdoutEventArgs(string text) { Text = text; }
        public string Text { get; }
    }

    public class SexecStderrEventArgs : EventArgs
    {
        internal SexecStderrEventArgs(string text) { Text = text; }
        public string Text { get; }
    }

    public class SexecSSHStatusEventArgs : EventArgs
    {
        internal SexecSSHStatusEventArgs(string message) { Message = message; }
        public string Message { get; }
    }

    public class ScpTransferEventArgs : EventArgs
    {
        internal ScpTransferEventArgs(string remoteFile, long bytesTransferred)
        {
            RemoteFile = remoteFile;
            BytesTransferred = bytesTransferred;
        }

        public string RemoteFile { get; }
        public long BytesTransferred { get; }
    }

    public class ScpEndTransferEventArgs : EventArgs
    {
        internal ScpEndTransferEventArgs(string remoteFile) { RemoteFile = remoteFile; }
        public string RemoteFile { get; }
    }
}
