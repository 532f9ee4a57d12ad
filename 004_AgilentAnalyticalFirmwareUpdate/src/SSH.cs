/*
 * Defines the result and event-argument types that the SSH connectors hand to callers. SshResponse
 * carries a command's stdout, stderr and exit code. The event-argument classes carry log lines,
 * errors, transfer progress and completion, and command responses. Several of them accept
 * SSH.NET's own event or command objects and copy their fields out, so callers see the same shape
 * as when a connector builds them from raw values.
 */
using System;
using Renci.SshNet;
using Renci.SshNet.Common;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Read-only after construction. The parameterless form gives empty strings and exit code 0,
    /// the same values SendCommand returns when it skips a command.
    /// </summary>
    public class SshResponse
    {
        private string error = string.Empty;
        private int code;
        private string output = string.Empty;

        public int ExitCode
        {
            get
            {
                return code;
            }
        }

        public string StandardError
        {
            get
            {
                return error;
            }
        }

        public string StandardOut
        {
            get
            {
                return output;
            }
        }

        public SshResponse()
        { }

        public SshResponse(string stdOut, string stdErr, int exitCode)
        {
            output = stdOut;
            error = stdErr;
            code = exitCode;
        }
    }

    #region Events
    public class LogEntryEventArgs : EventArgs
    {
        /// <summary>
        /// Every overload chains into the three-argument constructor. The level defaults to Info,
        /// and the Exception-only forms leave LogEntry empty.
        /// </summary>
        public LogEntryEventArgs(string logEntry) : this(logEntry, null, LogLevel.Info) { }

        public LogEntryEventArgs(string logEntry, LogLevel level) : this(logEntry, null, level) { }

        public LogEntryEventArgs(Exception e) : this(string.Empty, e, LogLevel.Info) { }

        public LogEntryEventArgs(Exception e, LogLevel level) : this(string.Empty, e, level) { }

        public LogEntryEventArgs(string logEntry, Exception e) : this(logEntry, e, LogLevel.Info)
        {
        }

        public LogEntryEventArgs(string logEntry, Exception e, LogLevel logLevel)
        {
            LogEntry = logEntry;
            LogLevel = logLevel;
            Exception = e;
        }

        public string LogEntry { get; }

        public Exception Exception { get; }

        public LogLevel LogLevel { get; }
    }

    /// <summary>
    /// Holds either a message or an exception; the one not supplied is empty or null, so a handler
    /// has to check both.
    /// </summary>
    public class SshErrorOccurredEventArgs : EventArgs
    {
        public Exception Exception { get; }
        public string Message { get; }

        public SshErrorOccurredEventArgs(string message) : this(message, null)
        { }

        public SshErrorOccurredEventArgs(Exception ex) : this(string.Empty, ex)
        { }

        public SshErrorOccurredEventArgs(string message, Exception ex)
        {
            Exception = ex;
            Message = message;
        }
    }

    public class ScpFileTransferredEventArgs
    {
        public TimeSpan Duration { get; }
        public string Filename { get; } = string.Empty;
        public long Size { get; }

        /// <summary>
        /// Copies the file name and size from SSH.NET's download or upload event; the duration
        /// comes from the caller's own timer.
        /// </summary>
        public ScpFileTransferredEventArgs(ScpDownloadEventArgs e, TimeSpan duration) : this(e.Filename, e.Size, duration)
        { }

        public ScpFileTransferredEventArgs(ScpUploadEventArgs e, TimeSpan duration) : this(e.Filename, e.Size, duration)
        { }

        public ScpFileTransferredEventArgs(string filename, long size, TimeSpan duration)
        {
            Duration = duration;
            Filename = filename;
            Size = size;
        }
    }

    public class ScpFileTransferringEventArgs
    {
        public string Filename { get; } = string.Empty;
        public long Progress { get; }
        public long Size { get; }

        /// <summary>
        /// Progress is the byte count so far, taken from Downloaded or Uploaded; Size is the total.
        /// </summary>
        public ScpFileTransferringEventArgs(ScpDownloadEventArgs e) : this(e.Filename, e.Size, e.Downloaded)
        { }

        public ScpFileTransferringEventArgs(ScpUploadEventArgs e) : this(e.Filename, e.Size, e.Uploaded)
        { }

        public ScpFileTransferringEventArgs(string filename, long size, long progress)
        {
            Filename = filename;
            Progress = progress;
            Size = size;
        }
    }

    public class SshProgressEventArgs : EventArgs
    {
        public int Progress { get; }

        public SshProgressEventArgs(int progress)
        {
            Progress = progress;
        }
    }

    public class SshResponseReceivedEventArgs : EventArgs
    {
        public string Command { get; }
        public string Error { get; }
        public int ExitStatus { get; }
        public string Response { get; }

        /// <summary>
        /// Without error details, Error is empty and ExitStatus is 0.
        /// </summary>
        public SshResponseReceivedEventArgs(string command, string response) : this(command, response, string.Empty, 0)
        {
        }

        public SshResponseReceivedEventArgs(string command, string response, string error, int exitStatus)
        {
            Command = command;
            Error = error;
            ExitStatus = exitStatus;
            Response = response;
        }

        /// <summary>
        /// A null ExitStatus on the SSH.NET command is reported as -1.
        /// </summary>
        public SshResponseReceivedEventArgs(SshCommand response) : this(response.CommandText, response.Result, response.Error, response.ExitStatus ?? -1)
        {
        }
    }

    public class SshStatusUpdatedEventArgs : EventArgs
    {
        public string Status { get; } = string.Empty;

        public SshStatusUpdatedEventArgs(string status)
        {
            Status = status;
        }
    }
    #endregion
}
