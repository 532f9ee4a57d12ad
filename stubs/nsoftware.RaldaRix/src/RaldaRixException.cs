// Stand-in for nsoftware.RaldaRix's exceptions (not served by any registry): what the components throw when a call
// fails, with a code telling what failed.
using System;
using System.Net.Sockets;
using Renci.SshNet.Common;

namespace nsoftware.RaldaRix
{
    public class RaldaRixException : Exception
    {
        internal const int InvalidCertificate = 1;
        internal const int NotConnected = 2;
        internal const int ConnectionFailed = 3;
        internal const int AuthenticationFailed = 4;
        internal const int TimedOut = 5;
        internal const int OperationFailed = 6;

        public RaldaRixException(int code, string message) : this(code, message, null)
        {
        }

        public RaldaRixException(int code, string message, Exception innerException) : base(message, innerException)
        {
            Code = code;
        }

        public int Code { get; }

        internal static int CodeFor(Exception exception)
        {
            switch (exception)
            {
                case RaldaRixException raldaRix: return raldaRix.Code;
                case SshAuthenticationException _: return AuthenticationFailed;
                case SshOperationTimeoutException _: return TimedOut;
                case SshConnectionException _:
                case SocketException _: return ConnectionFailed;
                default: return OperationFailed;
            }
        }
    }

    public class RaldaRixSftpException : RaldaRixException
    {
        public RaldaRixSftpException(int code, string message, Exception innerException) : base(code, message, innerException)
        {
        }
    }
}
