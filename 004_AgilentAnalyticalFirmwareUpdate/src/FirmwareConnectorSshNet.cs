/*
 * Implements the device link on SSH.NET. A Connect overload builds one SshClient from either a
 * password or private keys, connects it and opens an interactive shell whose output first goes to
 * SSHDataReceivedInitialConnection. Once a line shaped like user@host:~$ or # arrives, that text
 * becomes CommandPrompt, OnConnected is raised, and output handling switches to SSHDataReceived,
 * which cuts responses at the prompt and watches for reboot messages. SendCommand and
 * SendCommandAsynch run commands on separate exec channels of the same client, and SendFile opens
 * its own SCP connection from the client's settings. Client and shell errors both go to
 * SSHErrorOccurred, which calls Disconnect and classifies the failure.
 */
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Provides a class to provide a SSH connection between a Windows application and target device device.
    /// </summary>
    public class FirmwareConnectorSshNet : FirmwareConnectorSSH
    {

        #region Constructors

        /// <summary>
        /// Both constructors only pass through to the base, so host resolution happens there; no
        /// SSH connection is made until Connect is called.
        /// </summary>
        public FirmwareConnectorSshNet(string HostName) : base(HostName)
        {

        }

        public FirmwareConnectorSshNet(string HostName, SshUserName UserName) : base(HostName, UserName)
        {

        }

        #endregion Constructors

        #region Internals

        /// <summary>
        /// Command prompt returned from target device (ends with $ or #)
        /// </summary>
        protected string CommandPrompt { get; set; } = string.Empty;

        /// <summary>
        /// Only ever set to empty in this class. As a result, in SSHDataReceived the StartsWith
        /// test is always true and the Substring removes nothing.
        /// </summary>
        private string m_currentCommand = string.Empty;

        /// <summary>
        /// Shell output gathered since the last prompt. It is emptied once the prompt is found at
        /// connect time and afterwards holds whatever follows the most recent prompt.
        /// </summary>
        private string m_currentResponse = string.Empty;

        /// <summary>
        /// Guards m_currentCommand and m_currentResponse, which are touched both by the private
        /// Connect on the caller's thread and by the shell's DataReceived handlers.
        /// </summary>
        private readonly Object m_processingCommands = new Object();

        /// <summary>
        /// Opened by the private Connect and null whenever there is no connection. Disconnect can
        /// clear it while a data handler is still running.
        /// </summary>
        private ShellStream m_shellStream = null;

        /// <summary>
        /// Created by the first Connect overload to run and reused until Disconnect sets it back to
        /// null. The credentials it was built with stay in force until then, even if a later
        /// Connect passes another user, password or key set.
        /// </summary>
        private SshClient m_sshClient = null;

        /// <summary>
        /// Relays SSH.NET download progress as FileDownloading, then lets queued Windows Forms
        /// messages be handled between progress reports.
        /// </summary>
        private void SCPDownloading(object sender, ScpDownloadEventArgs e)
        {
            onFileDownloading(new ScpFileTransferringEventArgs(e));
            Application.DoEvents();
        }

        private void SCPHostKeyReceived(object sender, HostKeyEventArgs e)
        {

        }

        /// <summary>
        /// Same relay for uploads; SendFile subscribes it on each new ScpClient it creates.
        /// </summary>
        private void SCPUploading(object sender, ScpUploadEventArgs e)
        {
            onFileUploading(new ScpFileTransferringEventArgs(e));
            Application.DoEvents();
        }

        /// <summary>
        /// First DataReceived handler after the shell opens. It keeps reading until the login
        /// output ends in a prompt, and it holds the lock for the whole loop.
        /// </summary>
        private void SSHDataReceivedInitialConnection(object sender, ShellDataEventArgs e)
        {
            string text = string.Empty;

            lock (m_processingCommands)
            {
                while (m_shellStream.DataAvailable)
                {
                    text = m_shellStream.Read();
                    m_currentResponse += text;

                    // Check if the command prompt is available for connection.
                    string[] lines = m_currentResponse.Split(Environment.NewLine.ToCharArray());

                    // Only the text after the last line break is tested, since that is where a
                    // prompt waits without a trailing newline. Splitting on each character of
                    // Environment.NewLine means a buffer ending in "\r\nSystemInstall@dev:~$ "
                    // yields that last piece, which matches "SystemInstall@.*:~[#$]". A buffer
                    // ending in a newline leaves an empty last piece and does not match. The
                    // pattern is not anchored, so the match may sit anywhere in that line.
                    if (Regex.Match(lines[lines.Length - 1], UserName.ToString() + "@.*:~[#$]").Success)
                    {
                        // Trimmed so surrounding spaces are not part of the text SSHDataReceived
                        // searches for, e.g. "SystemInstall@dev:~$".
                        CommandPrompt = lines[lines.Length - 1].Trim();

                        m_currentResponse = string.Empty;

                        // After the swap, later output is parsed as command responses. OnConnected
                        // is raised while the lock is still held, so a handler that waits on
                        // another thread needing m_processingCommands would block.
                        m_shellStream.DataReceived -= SSHDataReceivedInitialConnection;

                        // Reset the event to listen for any responses
                        m_shellStream.DataReceived += SSHDataReceived;

                        onConnected(new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Steady-state handler: each read is appended to m_currentResponse, and when a read
        /// contains the prompt, everything before the prompt is reported as one response. The null
        /// check matters because Disconnect can clear m_shellStream while this loop runs. The lock
        /// is taken per read rather than for the whole loop.
        /// </summary>
        private void SSHDataReceived(object sender, ShellDataEventArgs e)
        {
            string text = string.Empty;

            while (m_shellStream != null && m_shellStream.DataAvailable)
            {
                text = m_shellStream.Read();

                lock (m_processingCommands)
                {
                    // Check if prompt is returned
                    if (text.Contains(CommandPrompt))
                    {
                        m_currentResponse += text;

                        // Strip service prompt message out of response.
                        string result = m_currentResponse.Substring(0, m_currentResponse.IndexOf(CommandPrompt)).TrimStart();
                        // Example: with the buffer "uptime\r\n up 3 days\r\nSystemInstall@dev:~$
                        // ", result is "uptime\r\n up 3 days\r\n". Removing it leaves the prompt
                        // at the front, the next step drops CommandPrompt.Length characters, and
                        // the trimmed remainder is empty, ready for the next response.
                        m_currentResponse = m_currentResponse.Replace(result, string.Empty);
                        m_currentResponse = m_currentResponse.Substring(CommandPrompt.Length).TrimStart();

                        // Remove command text from beginning if necessary
                        if (result.StartsWith(m_currentCommand))
                        {
                            result = result.Substring(m_currentCommand.Length);
                        }

                        // A prompt with nothing before it, such as one echoed after an empty line,
                        // raises no event.
                        if (!string.IsNullOrEmpty(result))
                        {
                            onResponseReceived(new SshResponseReceivedEventArgs(m_currentCommand.Trim(), result.Trim()));
                        }
                    }
                    else if (!string.IsNullOrEmpty(text))
                    {
                        // Reads without the prompt are only buffered. The test above looks at the
                        // new read alone, so the prompt must arrive whole within one read to end a
                        // response.
                        m_currentResponse += text;
                    }

                    // Checks the whole buffer, not just the new read. Once either phrase is
                    // buffered, RebootDetected fires again on every later read until a prompt
                    // carries that text out as part of a response.
                    if (m_currentResponse.Contains("The system is going down for reboot NOW!") ||    // Linux power manager
                        m_currentResponse.Contains("Restarting system"))                             // QNX Reboot
                    {
                        onRebootDetected(new EventArgs());
                    }
                }

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shared handler for both the client's and the shell stream's ErrorOccurred. It always
        /// disconnects first, then reports. Timeouts, SSH connection failures, socket errors and
        /// three known message texts become a ConnectionError with reason ConnectionLost; anything
        /// else becomes ErrorOccurred.
        /// </summary>
        private void SSHErrorOccurred(object sender, ExceptionEventArgs e)
        {
            if (m_sshClient != null)
            {
                // Unsubscribing before Disconnect keeps errors the client raises while being torn
                // down from re-entering this handler through the client.
                m_sshClient.ErrorOccurred -= SSHErrorOccurred;
            }

            Disconnect();

            if (e.Exception is SshOperationTimeoutException)
            {
                SshOperationTimeoutException ex = (SshOperationTimeoutException)e.Exception;
                // The timeout keeps its own message and inner exception but is recast as a lost
                // connection, so ConnectionError subscribers handle it like a dropped link.
                onConnectionExceptionOccurred(new SshConnectionException(ex.Message, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost, ex.InnerException));
            }
            else if (e.Exception is SshConnectionException)
            {
                SshConnectionException ex = (SshConnectionException)e.Exception;
                onConnectionExceptionOccurred(new SshConnectionException(ex.Message, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost, ex.InnerException));
            }
            else if (e.Exception is SocketException)
            {
                onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost));
            }
            else if (e.Exception.Message.Contains("connected host has failed to respond") ||
                        e.Exception.Message.Contains("An existing connection was forcibly closed by the remote host") ||
                        e.Exception.Message.Contains("Socket read operation has timed out after -1 milliseconds."))
            {
                // Matched by message text, so these cases depend on the exact wording of the
                // exception messages on the running system.
                onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost));
            }
            else
            {
                onErrorOccurred(new SshErrorOccurredEventArgs(e.Exception));
            }

            Application.DoEvents();
        }

        #endregion Internals

        #region Methods

        /// <summary>
        /// Connects to the device and verifies the connection with username and password.
        /// </summary>
        /// <param name="user">User name for the connection</param>
        /// <param name="password">Password for the user</param>
        /// <returns>True if connection success</returns>
        public bool Connect(SshUserName user, string password)
        {
            // Password login. An empty or null password returns false before any client exists;
            // otherwise the client is created once with these credentials and its error handler
            // attached.
            try
            {
                if (m_sshClient == null)
                {
                    if (!string.IsNullOrEmpty(password))
                    {
                        m_sshClient = new SshClient(HostName, user.ToString(), password);
                    }
                    else
                    {
                        return false;
                    }
                    m_sshClient.ErrorOccurred += SSHErrorOccurred;
                }

                // An already connected client is reported as success without touching the shell.
                // UserName is still updated, and the prompt pattern reads it at the next shell
                // handshake.
                if (m_sshClient.IsConnected)
                {

                    UserName = user;
                    return true;
                }

                UserName = user;
                // Hands off to the private Connect, which opens the transport and shell. A true
                // result there does not yet mean the prompt was seen; OnConnected comes later from
                // the data handler.
                return Connect();
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs("Error Connecting to '" + HostName + "'! ", e));
                return false;
            }
        }

        /// <summary>
        /// Connects to the device and verifies the connection, using a private key.
        /// </summary>
        /// <returns>True if connection success</returns>
        public override bool Connect(SshUserName user)
        {
            // PrivateKeys builds a fresh key object from the embedded resource on every access, so
            // each call gets its own key instances.
            return Connect(user, PrivateKeys);
        }

        /// <summary>
        /// Key login with the same flow as the password overload. A null key array returns false
        /// only when no client exists yet, since an existing client is reused whatever keys are
        /// passed.
        /// </summary>
        public override bool Connect(SshUserName user, PrivateKeyFile[] privateKeys)
        {
            try
            {
                if (m_sshClient == null)
                {
                    if (privateKeys != null)
                    {
                        m_sshClient = new SshClient(HostName, user.ToString(), privateKeys);
                    }
                    else
                    {
                        return false;
                    }
                    m_sshClient.ErrorOccurred += SSHErrorOccurred;
                }

                if (m_sshClient.IsConnected)
                {
                    UserName = user;
                    return true;
                }

                UserName = user;
                return Connect();
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs("Error Connecting to '" + HostName + "'! ", e));
                return false;
            }
        }

        /// <summary>
        /// Disconnect from device.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                if (m_shellStream != null)
                {
                    m_shellStream.Flush();
                    m_shellStream.Close();
                    m_shellStream.Dispose();
                }
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs("Error Disconnecting from '" + HostName + "'! ", e));
                // Returning here still runs the finally block, so both fields are cleared even
                // when closing the shell fails.
                return;
            }
            finally
            {
                m_shellStream = null;
                if (m_sshClient != null)
                {
                    // Dispose waits for SSH.NET's listener thread, which also raises ErrorOccurred
                    // and so may be running SSHErrorOccurred here, so it runs on a pool thread.
                    SshClient client = m_sshClient;
                    System.Threading.ThreadPool.QueueUserWorkItem(state => { try { client.Dispose(); } catch (Exception) { } });
                }
                // Cleared right away while disposal may still be running on the pool thread, so a
                // later Connect builds a new client instead of reusing the old one.
                m_sshClient = null;
            }
        }

        /// <summary>
        /// Downloads file from device
        /// </summary>
        /// <param name="localFile">Local file path and name</param>
        /// <param name="remoteFileName">File name on device</param>
        /// <param name="remoteFolderName">Folder name on device</param>
        /// <returns>True on success</returns>
        public override bool DownloadFile(string localFile, string remoteFileName, string remoteFolderName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        /// <returns>SSH Response</returns>
        public override SshResponse SendCommand(string command)
        {
            // The blocking overload defaults to a one-minute timeout.
            return SendCommand(command, TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Runs the command on its own exec channel, not on the shell, so its output bypasses the
        /// prompt parsing in SSHDataReceived and comes back directly.
        /// </summary>
        public override SshResponse SendCommand(string command, TimeSpan timeout)
        {
            try
            {
                SshCommand sshCommand = m_sshClient.CreateCommand(command);

                // A zero or negative timeout leaves SSH.NET's own default in place.
                if (timeout.Ticks > 0)
                {
                    OnLogEntry(new LogEntryEventArgs("Setting timeout of '" + timeout.ToString() + "'"));
                    sshCommand.CommandTimeout = timeout;
                }

                sshCommand.Execute();

                // ExitStatus is nullable; -1 is returned when the command ended without one.
                return new SshResponse(sshCommand.Result, sshCommand.Error, sshCommand.ExitStatus ?? -1);
            }
            catch (SshOperationTimeoutException t)
            {
                // Timeouts propagate to the caller. Every other failure is logged and yields an
                // empty SshResponse, including a call made before any Connect, when m_sshClient is
                // null.
                throw t;
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs("Error sending command '" + command + "'! ", e));
            }

            return new SshResponse();
        }

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        public override void SendCommandAsynch(string command)
        {
            SendCommandAsynch(command, TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Starts the command and returns at once; the result arrives later through
        /// ResponseReceived from SendCommandCallBack, which also disposes the command. Any failure
        /// while creating or starting it is discarded, so no event follows.
        /// </summary>
        public override void SendCommandAsynch(string command, TimeSpan timeout)
        {
            SshCommand sshCommand = null;

            try
            {
                sshCommand = m_sshClient.CreateCommand(command);
                if (timeout.Ticks > 0)
                {
                    sshCommand.CommandTimeout = timeout;
                }

                AsyncCallback cb = new AsyncCallback(SendCommandCallBack);

                // The command itself is passed as the async state so the callback can end and
                // dispose it.
                sshCommand.BeginExecute(cb, sshCommand);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends a file to the device.
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="destinationFileName">File name on device</param>
        /// <param name="destinationFolder">Path of folder on the device</param>
        /// <returns>True on success</returns>
        public override bool SendFile(string fileToSend, string destinationFileName, string destinationFolder)
        {
            // A missing local file returns false without raising any event.
            FileInfo file = new FileInfo(fileToSend);

            if (file.Exists)
            {
                using (FileStream fileStream = file.OpenRead())
                {
                    if (string.IsNullOrEmpty(destinationFolder))
                    {
                        // The default folder applies only on this path; the Stream overload uses
                        // destinationFolder as given.
                        destinationFolder = "/install";
                    }
                    // The file stays open for the whole upload and is closed when the using block
                    // ends, after the other overload returns.
                    return SendFile(fileStream, destinationFileName, destinationFolder);
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends a file to the device.
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="destinationFileName">File name on device</param>
        /// <param name="destinationFolder">Path of folder on the device</param>
        /// <returns>True on success</returns>
        public override bool SendFile(Stream fileToSend, string destinationFileName, string destinationFolder)
        {
            try
            {
                // Assume our client has connected with passed credentials.
                if (m_sshClient == null || !m_sshClient.IsConnected)
                {
                    // The shell client must be connected, since its ConnectionInfo supplies the
                    // host and credentials for the SCP connection.
                    onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost));
                    return false;
                }


                // A separate SCP connection is opened for each file and disposed at the end, so
                // transfers do not go over the shell channel.
                using (ScpClient scp = new ScpClient(m_sshClient.ConnectionInfo))
                {
                    scp.Connect();

                    if (scp.IsConnected)
                    {
                        scp.Downloading += SCPDownloading;
                        scp.HostKeyReceived += SCPHostKeyReceived;
                        scp.Uploading += SCPUploading;

                        // Reset our watch for every new file transfer.
                        m_watch.Reset();
                        // The elapsed time covers only the Upload call, not the SCP connect.
                        m_watch.Start();

                        // The remote path is folder plus "/" plus name: "/install" and "fw.bin"
                        // give "/install/fw.bin".
                        scp.Upload(fileToSend, destinationFolder + "/" + destinationFileName);

                        m_watch.Stop();

                        // Reports the stream's total Length together with the time measured around
                        // Upload.
                        onFileUploaded(new ScpFileTransferredEventArgs(destinationFileName, fileToSend.Length, m_watch.Elapsed));
                    }
                    else
                    {
                        onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost));
                    }

                    scp.Disconnect();
                }
            }
            catch (ScpException scpException)
            {
                // Each failure path stops the stopwatch, reports through an event and returns
                // false. SCP errors go to ErrorOccurred, connection and socket failures to
                // ConnectionError, and anything else to ErrorOccurred.
                m_watch.Stop();
                onScpExceptionOccurred(scpException);
                return false;
            }
            catch (SshConnectionException sshException)
            {
                m_watch.Stop();
                onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, sshException.DisconnectReason));
                return false;
            }
            catch (SocketException)
            {
                m_watch.Stop();
                onConnectionExceptionOccurred(new SshConnectionException(Resource.LostConnectionToInstrument, Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost));
                return false;
            }
            catch (Exception e)
            {
                onErrorOccurred(new SshErrorOccurredEventArgs(e));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Transfers a file via a shell stream that contains a command and file
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="command">SSH command to send, including command prefix</param>
        /// <param name="timeout">Timeout for command</param>
        /// <returns>True on success</returns>
        public override bool StreamFile(string fileToSend, string command, TimeSpan timeout)
        {
            return false;
        }

        /// <summary>
        /// Shared second half of both public Connect overloads; it expects m_sshClient to be set
        /// already.
        /// </summary>
        private bool Connect()
        {
            try
            {
                if (m_sshClient.IsConnected)
                {
                    return true;
                }

                // Cleared so no prompt from an earlier session is used before the new one is
                // learned.
                CommandPrompt = string.Empty;

                m_sshClient.Connect();

                if (m_sshClient.IsConnected)
                {
                    lock (m_processingCommands)
                    {
                        // Reset under the same lock the data handlers use, so the new session
                        // starts with empty buffers.
                        m_currentCommand = m_currentResponse = string.Empty;
                    }

                    // SSH.NET's CreateShellStream takes the terminal name, columns, rows, pixel
                    // width, pixel height and buffer size, in that order.
                    m_shellStream = m_sshClient.CreateShellStream("Agilent AQM", 9999, 9999, 800, 600, 1024);
                    m_shellStream.DataReceived += new EventHandler<ShellDataEventArgs>(SSHDataReceivedInitialConnection);
                    m_shellStream.ErrorOccurred += new EventHandler<ExceptionEventArgs>(SSHErrorOccurred);
                }
                return m_sshClient.IsConnected;
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs("Error Connecting to '" + HostName + "'! ", e));
                return false;
            }
        }

        /// <summary>
        /// Completion callback for SendCommandAsynch. It runs on whatever thread SSH.NET completes
        /// the command on, so ResponseReceived handlers run there too.
        /// </summary>
        private void SendCommandCallBack(IAsyncResult ar)
        {
            SshCommand cmd = (SshCommand)ar.AsyncState;
            try
            {
                var result = cmd.EndExecute(ar);

                string.IsNullOrEmpty(result); // Hack to call end execute from the async test

                // The event arguments are built from the command object before the finally block
                // disposes it.
                onResponseReceived(new SshResponseReceivedEventArgs(cmd));

                return;
            }
            catch (SshOperationTimeoutException t)
            {
                // Timeouts and other failures are only logged; no ResponseReceived is raised for
                // them.
                OnLogEntry(new LogEntryEventArgs("*** Timeout occurred during Asych call!", t));
                return;
            }
            catch (Exception e)
            {
                OnLogEntry(new LogEntryEventArgs(e));
                return;
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }
        }

        #endregion Methods
    }
}
