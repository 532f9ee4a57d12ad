/*
 * Runs commands on one remote host and moves files to and from it over SSH, using the RaldaRix
 * components. Connect opens a long-lived session in m_client and sets Connected. Every command,
 * file check, copy and stream opens its own short-lived session, authenticated with a certificate
 * built from Resource.system_install; most of them retry once as root with password auth if that
 * logon throws. SendCommand and FileExists run under the GatheringResponse lock and do nothing
 * while Connected is false. During a command, stdout and stderr events append to shared buffers,
 * which are then copied into an SshResponse and cleared. Transfer events feed onFileUploading and
 * onFileUploaded, using m_currFileSize and the shared m_watch timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using nsoftware.RaldaRix;
using Renci.SshNet;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareConnectorRaldaRix : FirmwareConnectorSSH
    {
        #region Fields
        /// <summary>
        /// Byte count of the file being sent, set by SendFile and StreamFile and used as the total
        /// size in progress and completion events; DownloadFile leaves it as it was.
        /// </summary>
        private long m_currFileSize;
        /// <summary>
        /// True only while a SendCommand call passed response = true; the stdout and stderr
        /// handlers drop text while it is false, so output from SendCommandAsynch and StreamFile is
        /// never gathered.
        /// </summary>
        private bool m_expectingAsyncResponse;
        /// <summary>
        /// Session opened by Connect, whose state feeds Connected; the per-operation clients in the
        /// other methods do not use it.
        /// </summary>
        private Sshclient m_client;
        /// <summary>
        /// Stderr text of the running command, appended by OnStderr and emptied by SendCommand once
        /// it has copied it.
        /// </summary>
        private string m_currentError = string.Empty;
        /// <summary>
        /// Stdout text of the running command, appended by OnStdout; SendCommand copies and empties
        /// it, and Connect and FileExists also empty it.
        /// </summary>
        private string m_currentResponse = string.Empty;
        /// <summary>
        /// Guards both buffers and serializes SendCommand and FileExists, so output from one
        /// command cannot mix with another's.
        /// </summary>
        private readonly object GatheringResponse = new object();
        /// <summary>
        /// Parent folder for the temporary copies made by SendFile(Stream), under the current
        /// user's roaming application data folder.
        /// </summary>
        private DirectoryInfo m_tempDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Agilent Technologies\\Firmware Update");
        #endregion

        #region Overridden Methods
        public FirmwareConnectorRaldaRix(string HostName) : base(HostName)
        {
        }

        public FirmwareConnectorRaldaRix(string HostName, SshUserName UserName) : base(HostName, UserName)
        {
        }

        public override bool Connect(SshUserName user)
        {
            return Connect(user, null);
        }

        /// <summary>
        /// Records the user, then opens m_client with certificate auth. If that logon throws, it
        /// retries once as root with password auth. A second failure goes to the outer catch, which
        /// reports the error and calls Disconnect, so Connected ends false.
        /// </summary>
        public override bool Connect(SshUserName user, PrivateKeyFile[] privateKeys)
        {
            UserName = user;
            try
            {
                // send a quick ping to make sure we have a valid destination
                using (Ping ping = new Ping())
                {
                    // A host that does not answer gives false at once and leaves Connected
                    // unchanged; a name that cannot be resolved makes Ping.Send throw and goes to
                    // the outer catch instead.
                    var pingResponse = ping.Send(HostName);
                    if (pingResponse.Status != IPStatus.Success)
                    {
                        OnLogEntry(new LogEntryEventArgs($"Unable to find '{HostName}'! "));
                        return false;
                    }
                }

                // clear any previous responses
                lock (GatheringResponse)
                {
                    // Taking the lock waits for any running SendCommand to finish, so its buffer
                    // is not wiped while it is still gathering output.
                    m_currentResponse = string.Empty;
                }

                m_client = new Sshclient();
                // Accepts whatever host key the server presents, so host-key checking never
                // rejects the logon; every client in this class does the same.
                m_client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };

                // catch log and error entries
                m_client.OnError += Connection_OnError;
                m_client.OnLog += Connection_OnLog;

                // make sure we're only using IPV4 addresses
                m_client.Config("UseIPv6=2");
                m_client.SSHHost = HostName;
                m_client.SSHUser = UserName.ToString();
                // Disconnect disposes this certificate along with the client.
                m_client.SSHCert = new Certificate(Resource.system_install);
                m_client.SSHAuthMode = SshclientSSHAuthModes.amCert;
                // Connects by IPAddress when the base class has one, otherwise by HostName; the
                // other methods here always use HostName.
                try
                {
                    // make a direct IP connection for speed
                    if (IPAddress != null) m_client.SSHLogon(IPAddress.ToString(), 22);
                    else m_client.SSHLogon(HostName, 22);
                }
                catch (Exception ex)
                {
                    // there is a rare chance that the user is actually "root", not "system-install"
                    OnLogEntry(new LogEntryEventArgs($"Unable to connect via user '{user}'!", ex));
                    // The second attempt changes user, credentials and auth mode together; this
                    // logon is not wrapped, so a failure here goes to the outer catch.
                    m_client.SSHUser = "root";
                    m_client.SSHPassword = "<root-password>";
                    m_client.SSHCert.Dispose();
                    m_client.SSHAuthMode = SshclientSSHAuthModes.amPassword;

                    // make a direct IP connection for speed
                    if (IPAddress != null) m_client.SSHLogon(IPAddress.ToString(), 22);
                    else m_client.SSHLogon(HostName, 22);
                }

                // Connected is taken from the client only after a logon returned without throwing.
                Connected = m_client.Connected;
            }
            catch (Exception e)
            {
                onErrorOccurred(new SshErrorOccurredEventArgs(e));
                OnLogEntry(new LogEntryEventArgs($"Error connecting to '{HostName}'! ", e));
                // Disconnect also tears down a client that was only partly set up.
                Disconnect();
            }

            return Connected;
        }

        /// <summary>
        /// Logs off m_client if it is connected, then disposes its certificate and the client.
        /// Disposal errors are logged, not thrown. Connected always ends false, even when Connect
        /// never created a client.
        /// </summary>
        public override void Disconnect()
        {
            if (m_client != null)
            {
                // disconnect from the host
                if (m_client.Connected) m_client.SSHLogoff();

                try
                {
                    // dispose of the object
                    if (m_client != null)
                    {
                        if (m_client.SSHCert != null) m_client.SSHCert.Dispose();
                        m_client.Dispose();
                    }
                }
                catch (Exception e)
                {
                    OnLogEntry(new LogEntryEventArgs($"Error disconnecting from '{HostName}'!", e));
                }
            }
            Connected = false;
        }

        /// <summary>
        /// Opens a separate SFTP session for one lookup, so it needs Connected from an earlier
        /// Connect but never touches m_client. Returns false when remotePath is empty, Connected is
        /// false, logon leaves the client unconnected, or any exception is raised; errors are only
        /// logged. Unlike the transfer methods, it has no root fallback.
        /// </summary>
        public bool FileExists(string remotePath, string remoteFile)
        {
            var exists = false;

            // Holding the shared lock keeps this lookup from running alongside a SendCommand.
            lock (GatheringResponse)
            {
                try
                {
                    if (!string.IsNullOrEmpty(remotePath) && Connected)
                    {
                        // clear any previous responses
                        m_currentResponse = string.Empty;

                        using (var client = new Sftp())
                        {
                            using (var certificate = new Certificate(Resource.system_install))
                            {
                                client.SSHCert = certificate;
                                client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };

                                // make sure we're only using IPV4 addresses
                                client.Config("UseIPv6=2");
                                // Keep-alive interval of 5 seconds and a maximum count of 1, the
                                // same settings SendCommand uses.
                                client.Config("SSHKeepAliveInterval=5");
                                client.Config("SSHKeepAliveCountMax=1");
                                client.SSHUser = UserName.ToString();
                                client.SSHAuthMode = SftpSSHAuthModes.amCert;
                                // catch log and error entries
                                client.OnError += SftpClient_OnError;
                                client.OnLog += SftpClient_OnLog;

                                // set the path to find the file at
                                client.RemotePath = remotePath;
                                client.RemoteFile = remoteFile;

                                client.SSHLogon(HostName, 22);
                                // FileExists is read only when logon left the client connected;
                                // otherwise exists stays false.
                                if (client.Connected) exists = client.FileExists;
                                client.SSHLogoff();
                            }
                        }
                    }
                }
                catch (RaldaRixSftpException ex)
                {
                    OnLogEntry(new LogEntryEventArgs($"IPWorks error finding file '{remoteFile}' at remote path '{remotePath}! Code: {ex.Code}", ex));
                }
                catch (Exception e)
                {
                    OnLogEntry(new LogEntryEventArgs($"IPWorks error finding file '{remoteFile}' at remote path '{remotePath}!", e));
                }
                finally
                {
                    m_expectingAsyncResponse = false;
                }
            }
            return exists;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies remoteFolder/remoteFileName to localFile over its own SCP session, with Overwrite
        /// set. Returns true once Download returns without throwing. Any failure is logged and
        /// gives false, and the catch stops m_watch; on success SCP_OnEndTransfer stops it. It does
        /// not check Connected.
        /// </summary>
        public override bool DownloadFile(string localFile, string remoteFileName, string remoteFolder)
        {
            try
            {
                using (var client = new Scp())
                {
                    using (var certificate = new Certificate(Resource.system_install))
                    {
                        client.SSHCert = certificate;
                        client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };

                        client.OnEndTransfer += SCP_OnEndTransfer;
                        client.OnError += SCP_OnError;
                        client.OnLog += SCP_OnLog;
                        client.OnTransfer += SCP_OnTransfer;
                        client.SSHUser = UserName.ToString();
                        client.SSHAuthMode = ScpSSHAuthModes.amCert;
                        client.Overwrite = true;
                        // make sure we're only using IPV4 addresses
                        client.Config("UseIPv6=2");

                        try
                        {
                            // The certificate is tried first; a failure is logged and retried once
                            // as root with password auth, and a second failure falls to the outer
                            // catches.
                            client.SSHLogon(HostName, 22);
                        }
                        catch (Exception ex)
                        {
                            OnLogEntry(new LogEntryEventArgs($"SCP logon with user '{client.SSHUser}' failed.  Trying default.", ex));
                            // incase this is an in-production device, try the root user
                            client.SSHUser = "root";
                            client.SSHPassword = "<root-password>";
                            client.SSHCert.Dispose();
                            client.SSHAuthMode = ScpSSHAuthModes.amPassword;
                            client.SSHLogon(HostName, 22);
                        }

                        client.LocalFile = localFile;
                        client.RemoteFile = remoteFileName;
                        client.RemotePath = remoteFolder;

                        // The shared stopwatch times only the transfer itself; SCP_OnEndTransfer
                        // stops it and reports Elapsed.
                        m_watch.Reset();
                        m_watch.Start();
                        client.Download();
                    }
                }
                return true;
            }
            catch (RaldaRixException e)
            {
                m_watch.Stop();
                OnLogEntry(new LogEntryEventArgs($"IPWorks error downloading file '{remoteFileName}'! Code: {e.Code}", e));
            }
            catch (Exception ex)
            {
                m_watch.Stop();
                OnLogEntry(new LogEntryEventArgs($"Error downloading file '{remoteFileName}'! ", ex));
            }
            return false;
        }

        public override SshResponse SendCommand(string command)
        {
            // Default timeout of 60 seconds.
            return SendCommand(command, TimeSpan.FromSeconds(60));
        }

        public override SshResponse SendCommand(string command, TimeSpan timeout)
        {
            // SendCommandAsync finishes the work on this thread and returns a completed task, so
            // Result does not wait on another thread. Passing response = true is what makes stdout
            // and stderr get gathered.
            return SendCommandAsync(command, timeout, true).Result;
        }

        public override void SendCommandAsynch(string command)
        {
            // Same 60-second default as SendCommand.
            SendCommandAsynch(command, TimeSpan.FromSeconds(60));
        }

        public override void SendCommandAsynch(string command, TimeSpan timeout)
        {
            // Fire-and-forget on a thread-pool task with response = false: stdout and stderr are
            // discarded and the returned SshResponse is dropped. SendCommand catches its own
            // exceptions, so none reach the task.
            Task.Factory.StartNew(() => SendCommand(command, timeout, false));
        }

        /// <summary>
        /// Transfers a file via SCP
        /// </summary>
        /// <param name="fileToSend"></param>
        /// <param name="destinationFileName"></param>
        /// <param name="destinationFolder"></param>
        /// <returns>true if successfully transferred the file</returns>
        public override bool SendFile(string fileToSend, string destinationFileName, string destinationFolder)
        {
            try
            {
                // FileInfo.Length throws for a missing file, which lands in the general catch and
                // returns false. The size is stored before logon so the SCP progress and
                // completion events can report it.
                var fileInfo = new System.IO.FileInfo(fileToSend);
                m_currFileSize = fileInfo.Length;

                // send the file to the host
                using (var client = new Scp())
                {
                    using (var certificate = new Certificate(Resource.system_install))
                    {
                        client.SSHCert = certificate;
                        client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };

                        client.OnEndTransfer += SCP_OnEndTransfer;
                        client.OnError += SCP_OnError;
                        client.OnLog += SCP_OnLog;
                        client.OnTransfer += SCP_OnTransfer;
                        client.SSHUser = UserName.ToString();
                        client.SSHAuthMode = ScpSSHAuthModes.amCert;
                        client.Overwrite = true;
                        // make sure we're only using IPV4 addresses
                        client.Config("UseIPv6=2");

                        try
                        {
                            // Same certificate-then-root logon as DownloadFile.
                            client.SSHLogon(HostName, 22);
                        }
                        catch (Exception ex)
                        {
                            OnLogEntry(new LogEntryEventArgs($"SCP logon with user '{client.SSHUser}' failed.  Trying default.", ex));
                            // incase this is an in-production device, try the root user
                            client.SSHUser = "root";
                            client.SSHPassword = "<root-password>";
                            client.SSHCert.Dispose();
                            client.SSHAuthMode = ScpSSHAuthModes.amPassword;
                            client.SSHLogon(HostName, 22);
                        }

                        client.LocalFile = fileToSend;
                        client.RemoteFile = destinationFileName;
                        client.RemotePath = destinationFolder;

                        m_watch.Reset();
                        m_watch.Start();
                        client.Upload();
                    }
                }
                return true;
            }
            catch (RaldaRixException e)
            {
                m_watch.Stop();
                // Only library errors set ErrorCode; other exceptions leave it unchanged.
                ErrorCode = e.Code;
                OnLogEntry(new LogEntryEventArgs($"IPWorks error sending file '{fileToSend}'! Code: {e.Code}", e));
            }
            catch (Exception ex)
            {
                m_watch.Stop();
                OnLogEntry(new LogEntryEventArgs($"Error sending file '{fileToSend}'! ", ex));
            }
            return false;
        }

        /// <summary>
        /// Copies the whole stream into a temporary file named destinationFileName under a per-host
        /// folder, sends it with the path overload, then deletes it. The stream must support Seek:
        /// one that does not throws, and the method returns false.
        /// </summary>
        public override bool SendFile(Stream fileToSend, string destinationFileName, string destinationFolder)
        {
            var success = false;

            // unfortunately we have to create a temp stream to write this from
            // you can't stream without setting a size up front,
            // and you can't set a size w/o writing the file
            try
            {
                // Colons in the host name are replaced because Windows folder names cannot contain
                // them: host fe80::1 gives folder fe80__1. CreateDirectory does nothing if the
                // folder already exists.
                var tempFile = Directory.CreateDirectory($"{m_tempDir}\\{HostName.Replace(":", "_")}").FullName + "\\" + destinationFileName;
                using (var tempStream = File.Create(tempFile))
                {
                    // Rewinding first means a stream the caller has already read or written is
                    // still copied from its start.
                    fileToSend.Seek(0, SeekOrigin.Begin);
                    fileToSend.CopyTo(tempStream);
                }

                // send the file to the host
                success = SendFile(tempFile, destinationFileName, destinationFolder);

                // remove the temp file
                File.Delete(tempFile);
            }
            catch (RaldaRixException e)
            {
                OnLogEntry(new LogEntryEventArgs($"IPWorks error sending file '{fileToSend}' to '{HostName}'! Code: {e.Code}", e));
            }
            catch (Exception ex)
            {
                OnLogEntry(new LogEntryEventArgs($"Error sending file '{fileToSend}' to '{HostName}'! ", ex));
            }

            return success;
        }

        /// <summary>
        /// Returns false without connecting when the local file does not exist, because &amp;&amp;
        /// stops before the stream starts; otherwise the file length becomes the size used for
        /// progress.
        /// </summary>
        public override bool StreamFile(string fileToSend, string command, TimeSpan timeout)
        {
            var fileInfo = new System.IO.FileInfo(fileToSend);
            return fileInfo.Exists && StreamFileAsync(fileToSend, fileInfo.Length, command, timeout).Result;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs SendCommand on the calling thread and wraps its result in an already-completed
        /// task; no work moves to another thread.
        /// </summary>
        private async Task<SshResponse> SendCommandAsync(string command, TimeSpan timeout, bool response)
        {
            return await Task.FromResult(SendCommand(command, timeout, response));
        }

        /// <summary>
        /// Runs one command in a fresh Sexec session while holding the GatheringResponse lock, then
        /// returns the gathered stdout, stderr and exit status and clears the buffers. A null or
        /// empty command, or Connected being false, skips execution and returns exit code 0, the
        /// same code a successful command gives. Exceptions are logged, never thrown, and exitCode
        /// stays 0 if one occurs before ExitStatus is read.
        /// </summary>
        private SshResponse SendCommand(string command, TimeSpan timeout, bool response)
        {
            var exitCode = 0;
            var error = string.Empty;
            var output = string.Empty;

            // put a mutex lock around any usage of the private response fields
            lock (GatheringResponse)
            {
                try
                {
                    if (!string.IsNullOrEmpty(command) && Connected)
                    {
                        // clear any previous responses
                        m_currentResponse = string.Empty;

                        using (var client = new Sexec())
                        {
                            using (var certificate = new Certificate(Resource.system_install))
                            {
                                client.SSHCert = certificate;
                                client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };

                                // make sure we're only using IPV4 addresses
                                client.Config("UseIPv6=2");
                                client.Config("SSHKeepAliveInterval=5");
                                client.Config("SSHKeepAliveCountMax=1");
                                client.SSHUser = UserName.ToString();
                                client.SSHAuthMode = SexecSSHAuthModes.amCert;
                                // catch log and error entries
                                client.OnError += SexecClient_OnError;
                                client.OnLog += SexecClient_OnLog;
                                // hook up to stdout and stderr
                                client.OnSSHStatus += SexecClient_OnSSHStatus;
                                client.OnStdout += SexecClient_OnStdout;
                                client.OnStderr += SexecClient_OnStderr;


                                // Timeout is whole seconds and truncated: 90.7 seconds becomes 90,
                                // and the 60-second default gives 60.
                                if (client.Timeout != (int)timeout.TotalSeconds)
                                    client.Timeout = (int)timeout.TotalSeconds;

                                // Set just before logon so that only this command's output is
                                // gathered; the finally block clears it even when logon or Execute
                                // throws.
                                m_expectingAsyncResponse = response;
                                client.SSHLogon(HostName, 22);
                                // While Execute runs, the stdout and stderr handlers append to the
                                // buffers, provided m_expectingAsyncResponse is true.
                                if (client.Connected) client.Execute(command);
                                exitCode = client.ExitStatus;

                                client.SSHLogoff();
                            }
                        }
                    }
                }
                catch (RaldaRixException ex)
                {
                    // A library error from a command containing any of these substrings is logged
                    // only as a possible reboot, without the exception or code.
                    if (command.Contains("source ") || command.Contains("boot-to") || command.Contains("deneb"))
                        OnLogEntry(new LogEntryEventArgs("***Possible reboot detected***"));
                    else
                        OnLogEntry(new LogEntryEventArgs($"IPWorks error sending command '{command}' to '{HostName}! Code: {ex.Code}", ex));
                }
                catch (Exception e)
                {
                    OnLogEntry(new LogEntryEventArgs($"Error sending command '{command}' to '{HostName}'! ", e));
                }
                finally
                {
                    m_expectingAsyncResponse = false;
                }

                // save the responses
                output = m_currentResponse;
                error = m_currentError;
                m_currentError = string.Empty;
                m_currentResponse = string.Empty;
            }

            return new SshResponse(output, error, exitCode);
        }

        /// <summary>
        /// Same synchronous wrapping as SendCommandAsync.
        /// </summary>
        private async Task<bool> StreamFileAsync(string fileToSend, long fileSize, string command, TimeSpan timeout)
        {
            return await Task.FromResult(StreamFile(fileToSend, fileSize, command, timeout));
        }

        /// <summary>
        /// Feeds a local file to a remote command's standard input in one Sexec session, using the
        /// certificate-then-root logon. Returns true only when the session is connected and Execute
        /// returns. Completion is raised here with fileSize and the elapsed time; progress comes
        /// from SexecClient_OnSSHStatus. Unlike SendCommand, it takes no lock, does not check
        /// Connected and does not set m_expectingAsyncResponse, so the command's output is not
        /// gathered.
        /// </summary>
        public bool StreamFile(string fileToSend, long fileSize, string command, TimeSpan timeout)
        {
            try
            {
                // assign the file size for tracking upload status
                m_currFileSize = fileSize;

                // send the file to the host
                using (var client = new Sexec())
                {
                    using (var certificate = new Certificate(Resource.system_install))
                    {
                        client.SSHCert = certificate;
                        client.OnSSHServerAuthentication += (s, el) => { el.Accept = true; };
                        client.Config("UseIPv6=2");
                        client.SSHUser = UserName.ToString();
                        client.SSHAuthMode = SexecSSHAuthModes.amCert;
                        client.OnError += SexecClient_OnError;
                        client.OnLog += SexecClient_OnLog;
                        client.OnSSHStatus += SexecClient_OnSSHStatus;
                        client.OnStdout += SexecClient_OnStdout;
                        client.OnStderr += SexecClient_OnStderr;

                        if (client.Timeout != (int)timeout.TotalSeconds)
                            client.Timeout = (int)timeout.TotalSeconds;

                        try
                        {
                            client.SSHLogon(HostName, 22);
                        }
                        catch (Exception ex)
                        {
                            OnLogEntry(new LogEntryEventArgs($"Sexec logon with user '{client.SSHUser}' failed.  Trying default.", ex));
                            // incase this is an in-production device, try the root user
                            client.SSHUser = "root";
                            client.SSHPassword = "<root-password>";
                            client.SSHCert.Dispose();
                            client.SSHAuthMode = SexecSSHAuthModes.amPassword;
                            client.SSHLogon(HostName, 22);
                        }

                        if (client.Connected)
                        {
                            // set the file as the input source
                            client.Config($"StdinFile={fileToSend}");
                            m_watch.Reset();
                            m_watch.Start();
                            client.Execute(command);
                            m_watch.Stop();
                            onFileUploaded(new ScpFileTransferredEventArgs(fileToSend, fileSize, m_watch.Elapsed));
                            return true;
                        }
                    }
                    client.SSHLogoff();
                }
            }
            catch (RaldaRixException e)
            {
                OnLogEntry(new LogEntryEventArgs($"IPWorks error streaming file '{fileToSend} to '{HostName}'! Code: {e.Code}", e));
            }
            catch (Exception ex)
            {
                OnLogEntry(new LogEntryEventArgs($"Error streaming file '{fileToSend}' to '{HostName}'! ", ex));
            }
            return false;
        }

        #endregion

        #region Event Handlers

        #region SSHClient Events

        private void SexecClient_OnStderr(object sender, SexecStderrEventArgs e)
        {
            OnStderr(e.Text);
        }

        /// <summary>
        /// Appends only while a SendCommand with response = true is running; null or empty chunks
        /// are ignored.
        /// </summary>
        private void OnStderr(string error)
        {
            // verify we are expecting an async response
            if (m_expectingAsyncResponse && !string.IsNullOrEmpty(error))
            {
                lock (GatheringResponse)
                {
                    m_currentError += error;
                }
            }
        }

        private void SexecClient_OnStdout(object sender, SexecStdoutEventArgs e)
        {
            OnStdout(e.Text);
        }

        /// <summary>
        /// Same rule as OnStderr, but it feeds m_currentResponse.
        /// </summary>
        private void OnStdout(string error)
        {
            // verify we are expecting an async response
            if (m_expectingAsyncResponse && !string.IsNullOrEmpty(error))
            {
                lock (GatheringResponse)
                {
                    m_currentResponse += error;
                }
            }
        }

        /// <summary>
        /// Turns status lines containing [StdInFile] and "bytes sent" into progress events. The
        /// second space-separated token must be the byte count: "[StdInFile] 2500 bytes sent" with
        /// m_currFileSize 10000 gives numBytes 2500 and percent 100*2500/10000 = 25. Multiplying by
        /// 100 as a long before dividing keeps the result from truncating to 0. A non-numeric token
        /// makes long.Parse throw here.
        /// </summary>
        private void SexecClient_OnSSHStatus(object sender, SexecSSHStatusEventArgs e)
        {
            var message = e.Message;

            // determine if the message is in regards to file transfers
            if (message.Contains("[StdInFile]") && message.Contains("bytes sent"))
            {
                var numBytes = long.Parse(message.Split(' ')[1]);
                var percent = (int)(100L * numBytes / m_currFileSize);
                // check we're still within valid range
                if (percent >= 0 && percent <= 100)
                {
                    onFileUploading(new ScpFileTransferringEventArgs("[unknown]", m_currFileSize, numBytes));
                }
            }
        }
        #endregion

        #region SSH Events

        private void Connection_OnError(object sender, SshclientErrorEventArgs e)
        {
            OnError("*** SSH ERROR *** ", e.ToString(), e.ErrorCode, e.Description);
        }

        private void SexecClient_OnError(object sender, SexecErrorEventArgs e)
        {
            OnError("*** SEXEC ERROR *** ", e.ToString(), e.ErrorCode, e.Description);
        }

        private void SftpClient_OnError(object sender, SftpErrorEventArgs e)
        {
            OnError("*** SFTP ERROR *** ", e.ToString(), e.ErrorCode, e.Description);
        }

        /// <summary>
        /// Folds a library error event into one message and raises it through onErrorOccurred
        /// without an exception. For example, prefix "*** SFTP ERROR *** ", code 10 and description
        /// x give the event text, then ", Error Code: 10", a line break and "Description: x".
        /// </summary>
        private void OnError(string prefix, string exception, int errorCode, string description)
        {
            // log the entry
            var error = $"{prefix}{exception}, Error Code: {errorCode}{Environment.NewLine}Description: {description}";
            onErrorOccurred(new SshErrorOccurredEventArgs(error));
        }

        private void Connection_OnLog(object sender, SshclientLogEventArgs e)
        {
            OnLog("***SSH Log Type: ", e.LogType, e.LogLevel, e.Message);
        }

        private void SexecClient_OnLog(object sender, SexecLogEventArgs e)
        {
            OnLog("***Sexec Log Type: ", e.LogType, e.LogLevel, e.Message);
        }

        private void SftpClient_OnLog(object sender, SftpLogEventArgs e)
        {
            OnLog("***Sexec Log Type: ", e.LogType, e.LogLevel, e.Message);
        }

        /// <summary>
        /// Same formatting for log events, raised at Debug level unless a caller passes another
        /// level; none of the callers here does.
        /// </summary>
        private void OnLog(string prefix, string logType, int logLevel, string message, LogLevel level = LogLevel.Debug)
        {
            // log the entry
            var log = $"{prefix}{logType}, Log Level: {logLevel}, Log Message: {message}";
            OnLogEntry(new LogEntryEventArgs(log, level));
        }

        /// <summary>
        /// Reports the bytes transferred so far against m_currFileSize. DoEvents lets pending
        /// Windows Forms messages, such as repaints, be processed during the transfer.
        /// </summary>
        private void SCP_OnTransfer(object sender, ScpTransferEventArgs e)
        {
            onFileUploading(new ScpFileTransferringEventArgs(e.RemoteFile, m_currFileSize, e.BytesTransferred));
            Application.DoEvents();
        }

        /// <summary>
        /// Stops the stopwatch started just before Upload or Download and reports m_currFileSize
        /// and the elapsed time as the finished transfer.
        /// </summary>
        private void SCP_OnEndTransfer(object sender, ScpEndTransferEventArgs e)
        {
            m_watch.Stop();
            onFileUploaded(new ScpFileTransferredEventArgs(e.RemoteFile, m_currFileSize, m_watch.Elapsed));
            Application.DoEvents();
        }

        private void SCP_OnError(object sender, ScpErrorEventArgs e)
        {
            // Also puts the local file, remote file and remote path on lines of their own.
            var error = $"*** SCP ERROR *** {e}, Error Code: {e.ErrorCode}{Environment.NewLine}Description: {e.Description}{Environment.NewLine}Local File:  {e.LocalFile}{Environment.NewLine}Remote File: {e.RemoteFile}{Environment.NewLine}Remote Path: {e.RemotePath}";
            onErrorOccurred(new SshErrorOccurredEventArgs(error));
        }

        private void SCP_OnLog(object sender, ScpLogEventArgs e)
        {
            var log = $"***Scp Log Type: {e.LogType}, Log Level: {e.LogLevel}, Log Message: {e.Message}";
            // Logged at Debug level, like the other library log events.
            OnLogEntry(new LogEntryEventArgs(log, LogLevel.Debug));
        }
        #endregion
        #endregion
    }
}
