// Stand-in for nsoftware.RaldaRix (not served by any registry): what its four SSH components (Sshclient, Sexec, Scp,
// Sftp) share: settings by Config, logon by certificate (an OpenSSH private key) or password, log and error events,
// over an SSH.NET client. Every event is raised on the thread that made the call. Config settings used: UseIPv6=2
// (connect over IPv4 only), SSHKeepAliveInterval (seconds); SSHKeepAliveCountMax is kept but SSH.NET has no such limit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Renci.SshNet;

namespace nsoftware.RaldaRix
{
    public abstract class SshComponent<TClient, TError, TLog> : IDisposable
        where TClient : BaseClient
        where TError : RaldaRixErrorEventArgs, new()
        where TLog : RaldaRixLogEventArgs, new()
    {
        private readonly Dictionary<string, string> m_config = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentQueue<Exception> m_backgroundErrors = new ConcurrentQueue<Exception>();
        private CallerQueue m_caller;

        public event EventHandler<SSHServerAuthenticationEventArgs> OnSSHServerAuthentication;
        public event EventHandler<TError> OnError;
        public event EventHandler<TLog> OnLog;

        public string SSHUser { get; set; }
        public string SSHPassword { get; set; }
        public Certificate SSHCert { get; set; }
        public bool Connected => Client != null && Client.IsConnected;

        protected TClient Client { get; private set; }
        protected abstract bool UsesCertificate { get; }
        protected abstract TClient CreateClient(ConnectionInfo connectionInfo);

        /// <summary>"Name=Value" sets a setting and returns ""; "Name" returns its value.</summary>
        public string Config(string setting)
        {
            var parts = setting.Split(new[] { '=' }, 2);
            if (parts.Length == 2)
            {
                m_config[parts[0].Trim()] = parts[1].Trim();
                return string.Empty;
            }
            return GetConfig(parts[0].Trim()) ?? string.Empty;
        }

        public void SSHLogon(string host, int port)
        {
            if (Client != null) SSHLogoff();
            AuthenticationMethod authentication;
            if (UsesCertificate)
            {
                if (SSHCert?.Key == null) throw CreateException(RaldaRixException.InvalidCertificate, "No certificate is set.", null);
                authentication = new PrivateKeyAuthenticationMethod(SSHUser, SSHCert.Key);
            }
            else
            {
                authentication = new PasswordAuthenticationMethod(SSHUser, SSHPassword ?? string.Empty);
            }

            var client = CreateClient(new ConnectionInfo(ResolveHost(host), port, SSHUser, authentication));
            if (int.TryParse(GetConfig("SSHKeepAliveInterval"), out var seconds) && seconds > 0)
                client.KeepAliveInterval = TimeSpan.FromSeconds(seconds);
            client.HostKeyReceived += (s, e) =>
            {
                var args = new SSHServerAuthenticationEventArgs();
                var caller = m_caller;
                if (caller != null) caller.Invoke(() => OnSSHServerAuthentication?.Invoke(this, args));
                else OnSSHServerAuthentication?.Invoke(this, args);
                e.CanTrust = args.Accept;
            };
            client.ErrorOccurred += (s, e) =>
            {
                m_backgroundErrors.Enqueue(e.Exception);
                m_caller?.Post(RaiseBackgroundErrors);
            };

            Log($"Connecting to {host}:{port} as '{SSHUser}'.");
            try
            {
                Perform("SSH logon", caller => client.Connect(), Timeout.InfiniteTimeSpan);
            }
            catch
            {
                client.Dispose();
                throw;
            }
            Client = client;
            Log("Logged on.");
        }

        public void SSHLogoff()
        {
            if (Client == null) return;
            try
            {
                if (Client.IsConnected) Client.Disconnect();
                Log("Logged off.");
            }
            catch (Exception ex)
            {
                RaiseError(RaldaRixException.CodeFor(ex), ex.Message);
            }
            finally
            {
                Client.Dispose();
                Client = null;
                RaiseBackgroundErrors();
            }
        }

        public void Dispose()
        {
            SSHLogoff();
        }

        protected string GetConfig(string name)
        {
            return m_config.TryGetValue(name, out var value) ? value : null;
        }

        protected static string RemoteFilePath(string remotePath, string remoteFile)
        {
            return string.IsNullOrEmpty(remotePath) ? remoteFile : remotePath.TrimEnd('/') + "/" + remoteFile;
        }

        protected TClient ConnectedClient()
        {
            if (!Connected) throw CreateException(RaldaRixException.NotConnected, "Not logged on.", null);
            return Client;
        }

        /// <summary>
        /// Runs work on a worker thread while raising its queued events here; failures and a passed timeout are thrown as
        /// this component's exception.
        /// </summary>
        private protected void Perform(string operation, Action<CallerQueue> work, TimeSpan timeout, Action onTimeout = null)
        {
            var caller = new CallerQueue();
            bool finished;
            m_caller = caller;
            try
            {
                finished = caller.Run(Task.Run(() => work(caller)), timeout);
            }
            catch (Exception ex)
            {
                var inner = ex is AggregateException aggregate ? aggregate.InnerException : ex;
                if (inner is RaldaRixException) throw inner;
                throw CreateException(RaldaRixException.CodeFor(inner), $"{operation} failed: {inner.Message}", inner);
            }
            finally
            {
                m_caller = null;
                RaiseBackgroundErrors();
            }

            if (!finished)
            {
                onTimeout?.Invoke();
                throw CreateException(RaldaRixException.TimedOut, $"{operation} timed out.", null);
            }
        }

        protected virtual RaldaRixException CreateException(int code, string message, Exception innerException)
        {
            return new RaldaRixException(code, message, innerException);
        }

        /// <summary>Lets a component fill in the error arguments it adds.</summary>
        protected virtual void Describe(TError error)
        {
        }

        protected void Log(string message)
        {
            OnLog?.Invoke(this, new TLog { LogType = "Info", LogLevel = 1, Message = message });
        }

        private void RaiseError(int code, string description)
        {
            var error = new TError { ErrorCode = code, Description = description };
            Describe(error);
            OnError?.Invoke(this, error);
        }

        private void RaiseBackgroundErrors()
        {
            while (m_backgroundErrors.TryDequeue(out var exception))
                RaiseError(RaldaRixException.CodeFor(exception), exception.Message);
        }

        private string ResolveHost(string host)
        {
            if (GetConfig("UseIPv6") != "2" || IPAddress.TryParse(host, out _)) return host;
            IPAddress address;
            try
            {
                address = Dns.GetHostAddresses(host).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            }
            catch (SocketException ex)
            {
                throw CreateException(RaldaRixException.ConnectionFailed, ex.Message, ex);
            }
            if (address == null) throw CreateException(RaldaRixException.ConnectionFailed, $"'{host}' has no IPv4 address.", null);
            return address.ToString();
        }
    }
}
