/*
 * Holds the transport-independent part of an SSH link to a target device: the host name and its
 * resolved IPv4 address, the user to log in as, a stopwatch for timing transfers, the built-in key
 * used for key logins, and a set of events with protected virtual raisers. Derived classes do the
 * actual connecting, command execution and file transfer through the abstract members. They report
 * progress and failures only by calling the raisers, which forward to whatever handlers are
 * subscribed. Construction resolves the address at once, so a name lookup runs inside the
 * constructor.
 */
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Provides a class to provide a SSH connection between a Windows application and target device device.
    /// </summary>
    public abstract class FirmwareConnectorSSH
    {
        #region Constructors

        /// <summary>
        /// Resolves the address immediately via ChangeHostName. A failed lookup raises LogEntry
        /// before any caller can have subscribed. Unless a derived class overrides OnLogEntry, that
        /// failure is visible only as IPAddress being 0.0.0.0.
        /// </summary>
        public FirmwareConnectorSSH(string HostName)
        {
            ChangeHostName(HostName);
        }

        /// <summary>
        /// Chains to the single-argument constructor, so the address is resolved first and only
        /// then is the default SystemInstall user replaced by the one given.
        /// </summary>
        public FirmwareConnectorSSH(string HostName, SshUserName UserName) : this(HostName)
        {
            this.UserName = UserName;
        }

        /// <summary>
        /// Runs only when the garbage collector finalizes the instance; it drops every event's
        /// subscriber list so the delegates stop referencing handler objects.
        /// </summary>
        ~FirmwareConnectorSSH()
        {
            OnConnected = null;
            ConnectionError = null;
            ErrorOccurred = null;
            FileDownloaded = null;
            FileDownloading = null;
            FileUploaded = null;
            FileUploading = null;
            LogEntry = null;
            RebootDetected = null;
            ResponseReceived = null;
        }

        #endregion Constructors

        #region Properties

        ///<summary>
        /// Connection Status
        ///</summary>
        public bool Connected { get; protected set; }

        /// <summary>
        /// Domain name of target device.
        /// </summary>
        public string HostName { get; protected set; } = string.Empty;

        /// <summary>
        /// IP Address of the current device.
        /// </summary>
        public IPAddress IPAddress { get; protected set; }

        ///<summary>
        /// Error code returned (if any)
        ///</summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Username used for SSH connection with the target device.
        /// </summary>
        public SshUserName UserName { get; set; } = SshUserName.SystemInstall;

        #endregion Properties

        #region Internals

        /// <summary>
        /// Internal stopwatch to measure file transfer rates.
        /// </summary>
        protected Stopwatch m_watch = new Stopwatch();

        /// <summary>
        /// The array of Private Key files used for authentication on target device.
        /// </summary>
        protected PrivateKeyFile[] PrivateKeys => new PrivateKeyFile[]
        {
            new PrivateKeyFile(new MemoryStream(Resource.system_install))
        };

        #endregion Internals

        #region Delegates/Events

        /// <summary>
        /// Connected event handler delegate
        /// </summary>
        public delegate void ConnectedHandler(object sender, EventArgs e);

        /// <summary>
        /// Connection exception handler delegate.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Event arguments containing exception</param>
        public delegate void ConnectionExceptionHandler(object sender, SshConnectionException e);

        /// <summary>
        /// Error occurred event handler delegate
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Event arguments containing exception</param>
        public delegate void ErrorOccurredHandler(object sender, SshErrorOccurredEventArgs e);

        /// <summary>
        /// File Transferred event handler delegate
        /// </summary>
        public delegate void FileTransferredHandler(object sender, ScpFileTransferredEventArgs e);

        /// <summary>
        /// File Transferring event handler delegate
        /// </summary>
        public delegate void FileTransferringHandler(object sender, ScpFileTransferringEventArgs e);

        /// <summary>
        /// LogEntry event handler delegate
        /// </summary>
        public delegate void LogEntryEventHandler(object sender, LogEntryEventArgs args);

        /// <summary>
        /// Status update event handler delegate
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Event arguments containing status message</param>
        public delegate void ProgressUpdatedHandler(object sender, SshProgressEventArgs e);

        /// <summary>
        /// Reboot Detected event handler delegate
        /// </summary>
        public delegate void RebootDetectedHandler(object sender, EventArgs e);

        /// <summary>
        /// RESPONSE RECEIVED handler delegate
        /// </summary>
        public delegate void ResponseReceivedHandler(object sender, SshResponseReceivedEventArgs e);

        /// <summary>
        /// Status update event handler delegate
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Event arguments containing status message</param>
        public delegate void StatusUpdatedHandler(object sender, SshStatusUpdatedEventArgs e);

        /// <summary>
        /// Event signaled when connection to target device is established
        /// </summary>
        public event ConnectedHandler OnConnected;

        /// <summary>
        /// Event signaled when connection error occurred
        /// </summary>
        public event ConnectionExceptionHandler ConnectionError;

        /// <summary>
        /// Event signaled when error occurred on the instrument
        /// </summary>
        public event ErrorOccurredHandler ErrorOccurred;

        /// <summary>
        /// Event signaled when remote file download is complete
        /// </summary>
        public event FileTransferredHandler FileDownloaded;

        /// <summary>
        /// Event signaled during remote file download, with progress update
        /// </summary>
        public event FileTransferringHandler FileDownloading;

        /// <summary>
        /// Event signaled when local file upload has completed.
        /// </summary>
        public event FileTransferredHandler FileUploaded;

        /// <summary>
        /// Event signaled when local file is uploading.  This event occurs continuously, with progress updates.
        /// </summary>
        public event FileTransferringHandler FileUploading;

        /// <summary>
        /// Event signaled when log entry occurs.
        /// </summary>
        public event LogEntryEventHandler LogEntry;

        /// <summary>
        /// Event signaled when reboot has been detected on the target instrument
        /// </summary>
        public event RebootDetectedHandler RebootDetected;

        /// <summary>
        /// Event signaled when response event occurs
        /// </summary>
        public event ResponseReceivedHandler ResponseReceived;

        /// <summary>
        /// Each raiser is protected virtual so a derived class can intercept or extend
        /// notification. The null-conditional call reads the delegate once, so with no subscribers
        /// it does nothing. Handlers run synchronously on whatever thread calls the raiser, which
        /// for the SSH.NET subclass can be a library thread rather than the UI thread.
        /// </summary>
        protected virtual void onConnected(EventArgs e)
        {
            OnConnected?.Invoke(this, e);
        }

        /// <summary>
        /// Unlike the other events, ConnectionError passes the exception object itself as the
        /// argument instead of an EventArgs wrapper.
        /// </summary>
        protected virtual void onConnectionExceptionOccurred(SshConnectionException e)
        {
            ConnectionError?.Invoke(this, e);
        }

        /// <summary>
        /// ErrorOccurred is raised from two places, here and in onScpExceptionOccurred, so its
        /// subscribers receive both general and SCP failures.
        /// </summary>
        protected virtual void onErrorOccurred(SshErrorOccurredEventArgs e)
        {
            ErrorOccurred?.Invoke(this, e);
        }

        protected virtual void onFileDownloaded(ScpFileTransferredEventArgs e)
        {
            FileDownloaded?.Invoke(this, e);
        }

        protected virtual void onFileDownloading(ScpFileTransferringEventArgs e)
        {
            FileDownloading?.Invoke(this, e);
        }

        protected virtual void onFileUploaded(ScpFileTransferredEventArgs e)
        {
            FileUploaded?.Invoke(this, e);
        }

        protected virtual void onFileUploading(ScpFileTransferringEventArgs e)
        {
            FileUploading?.Invoke(this, e);
        }

        /// <summary>
        /// Named with a capital O, unlike the other raisers. The base class itself calls it from
        /// GetIPv4Address, and derived code uses it for diagnostic text that may carry an
        /// exception.
        /// </summary>
        protected virtual void OnLogEntry(LogEntryEventArgs e)
        {
            LogEntry?.Invoke(this, e);
        }

        /// <summary>
        /// Carries no details, so handlers learn only that a restart message was seen in device
        /// output.
        /// </summary>
        protected virtual void onRebootDetected(EventArgs e)
        {
            RebootDetected?.Invoke(this, e);
        }

        protected virtual void onResponseReceived(SshResponseReceivedEventArgs e)
        {
            ResponseReceived?.Invoke(this, e);
        }

        /// <summary>
        /// There is no separate SCP event: the ScpException is wrapped in SshErrorOccurredEventArgs
        /// and delivered through ErrorOccurred.
        /// </summary>
        protected virtual void onScpExceptionOccurred(ScpException e)
        {
            ErrorOccurred?.Invoke(this, new SshErrorOccurredEventArgs(e));
        }

        #endregion Delegates/Events

        #region Abstracts

        /// <summary>
        /// Connects to the device and verifies the connection
        /// </summary>
        /// <returns>True if connection success</returns>
        public abstract bool Connect(SshUserName user);

        /// <summary>
        /// Connects to the device and verifies the connection, using a private key.
        /// </summary>
        /// <returns>True if connection success</returns>
        public abstract bool Connect(SshUserName user, PrivateKeyFile[] privateKeys);

        /// <summary>
        /// Disconnect the connection to the device.
        /// </summary>
        public abstract void Disconnect();

        /// <summary>
        /// Downloads file from device
        /// </summary>
        /// <param name="localFile">Local file path and name</param>
        /// <param name="remoteFileName">File name on device</param>
        /// <param name="remoteFolderName">Folder name on device</param>
        public abstract bool DownloadFile(string localFile, string remoteFileName, string remoteFolderName);

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        /// <returns>SSH Response</returns>
        public abstract SshResponse SendCommand(string command);

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        /// <param name="timeout">Timeout for command</param>
        /// <returns>SSH Response</returns>
        public abstract SshResponse SendCommand(string command, TimeSpan timeout);

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        public abstract void SendCommandAsynch(string command);

        /// <summary>
        /// Sends a specific SSH command to our device
        /// </summary>
        /// <param name="command">SSH command</param>
        /// <param name="timeout">Command timeout</param>
        public abstract void SendCommandAsynch(string command, TimeSpan timeout);

        /// <summary>
        /// Sends a file to the device.
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="destinationFileName">File name on device</param>
        /// <param name="destinationFolder">Path of folder on the device</param>
        /// <returns>True on success</returns>
        public abstract bool SendFile(string fileToSend, string destinationFileName, string destinationFolder);

        /// <summary>
        /// Sends a file to the device.
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="destinationFileName">File name on device</param>
        /// <param name="destinationFolder">Path of folder on the device</param>
        /// <returns>True on success</returns>
        public abstract bool SendFile(Stream fileToSend, string destinationFileName, string destinationFolder);

        /// <summary>
        /// Transfers a file via a shell stream that contains a command and file
        /// </summary>
        /// <param name="fileToSend">Full path to the file being sent to the device</param>
        /// <param name="command">SSH command to send, including command prefix</param>
        /// <param name="timeout">Timeout for command</param>
        /// <returns>True on success</returns>
        public abstract bool StreamFile(string fileToSend, string command, TimeSpan timeout);

        #endregion Abstracts

        #region Methods

        /// <summary>
        /// Common routine to allow changing the device name and resolving the IP address.
        /// </summary>
        /// <param name="newHostName">New host name or IP address of the device</param>
        public void ChangeHostName(string newHostName)
        {
            // HostName keeps the text exactly as given, even when resolution below fails and
            // IPAddress ends up as 0.0.0.0.
            HostName = newHostName;

            if (IPAddress.TryParse(newHostName, out IPAddress addr))
            {
                IPAddress = addr;
            }
            else
            {
                // Anything that is not a literal, such as a bare device name, goes through a DNS
                // lookup, which blocks the calling thread until it returns.
                IPAddress = GetIPv4Address(newHostName);
            }
        }

        /// <summary>
        /// Method used to work out IPv4 address based on the HostName.
        /// </summary>
        /// <param name="hostName">Domain name of target device</param>
        /// <returns>IP v4 address</returns>
        private IPAddress GetIPv4Address(string hostName)
        {
            try
            {
                // GetHostEntry returns every address registered for the name, with IPv6 and
                // loopback entries possibly mixed in. It throws when the name cannot be resolved,
                // and the catch below turns that into a log entry.
                IPAddress[] addresses = Dns.GetHostEntry(hostName).AddressList;

                foreach (IPAddress addr in addresses)
                {
                    // Find address that is IPv4 and **NOT** the local loopback address! KEY!
                    if (addr.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(addr))
                    {
                        return addr;
                    }
                }
            }
            catch (Exception e)
            {
                // Only exceptions are logged; a lookup that succeeds but has no usable IPv4
                // address returns the fallback below with no log entry.
                OnLogEntry(new LogEntryEventArgs("*** Error getting device '" + hostName + "'s IPv4 address!", e));
            }

            return IPAddress.Parse("0.0.0.0");
        }
        #endregion Methods
    }
}
