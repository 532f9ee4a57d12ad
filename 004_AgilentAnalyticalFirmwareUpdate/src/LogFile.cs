/*
 * Writes timestamped text lines to a log file for each instrument, under the common application
 * data folder. The constructor builds the path from the address and the time of day, then creates
 * an empty file. Each NewEntry overload funnels into the string-and-exception overload. That
 * overload formats a line, recreates the file if it has vanished, and appends the line when its
 * level passes the LoggingLevel filter. One lock object serialises file creation and writes, and
 * I/O failures inside it are swallowed.
 */
using System;
using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class encapsulates logging details to a text file for debugging purposes.
    /// </summary>
    public class LogFile
    {
        private FileInfo logFile;
        /// <summary>
        /// Guards both creating and appending. CreateLog and NewEntry call each other while holding
        /// it, which works because a lock is re-entrant on the same thread.
        /// </summary>
        private readonly object m_writingToLogFile = new object();
        public LogLevel LoggingLevel { get; set; } = LogLevel.Info;

        /// <summary>
        /// Construcotr for the LogFile class.
        /// </summary>
        /// <param name="address"></param>
        public LogFile(string address)
        {
            // Create the log file for the given IP Address
            address = address.Replace(":", "_");
            // Colons were replaced above because they are not allowed in Windows file names. The
            // 12-hour hhmmsstt stamp produces names like FWUpdate.<address>.083015PM.log. Two logs
            // for the same address opened in the same second therefore share a name, and the
            // second creation empties the file.
            string time = DateTime.Now.ToString("hhmmsstt");
            string directoryName = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                @"Agilent\GCFirmwareUpdate\" + address);
            string fileName = "FWUpdate." + address + "." + time + ".log";
            string log = Path.Combine(directoryName, fileName);
            lock (m_writingToLogFile)
            {
                logFile = new FileInfo(log);
                try
                {
                    // A failure here is ignored. CreateLog tries again, and NewEntry retries
                    // creation before each write.
                    logFile.Directory.Create();
                }
                catch (Exception)
                {
                }

                CreateLog();
            }
        }

        public void NewEntry(string entry, LogLevel level = LogLevel.Info)
        {
            NewEntry(entry, null, level);
        }

        public void NewEntry(Exception exception, LogLevel level = LogLevel.Info)
        {
            NewEntry(string.Empty, exception, level);
        }

        public void NewEntry(string entry, Exception exception, LogLevel level = LogLevel.Info)
        {
            // An entry with neither text nor an exception is dropped.
            if (string.IsNullOrEmpty(entry) && exception == null)
            {
                return;
            }
            string result = string.Empty;
            lock (m_writingToLogFile)
            {
                try
                {
                    if (logFile == null)
                    {
                        return;
                    }
                    if (!File.Exists(logFile.FullName))
                    {
                        // If the file was deleted, it is recreated and the recreation is logged
                        // before this entry. FileMode.Append also creates the file if it is still
                        // missing.
                        CreateLog("Log file '" + logFile.FullName + "' could not be found!  Making new log...");
                    }
                    using (FileStream writeStream = new FileStream(logFile.FullName, FileMode.Append, FileAccess.Write))
                    {
                        if (writeStream.CanWrite)
                        {
                            using (StreamWriter sw = new StreamWriter(writeStream))
                            {
                                switch (level)
                                {
                                    // Verbose and debug lines get marked prefixes; every other
                                    // level gets a plain time and a dash.
                                    case LogLevel.Verbose:
                                        result = Time() + " - VERBOSE: ";
                                        break;
                                    case LogLevel.Debug:
                                        result = Time() + " *** DEBUG: ";
                                        break;
                                    default:
                                        result = Time() + " - ";
                                        break;
                                }
                                result += entry;
                                if (exception != null)
                                {
                                    if (!string.IsNullOrEmpty(entry))
                                    {
                                        result += Environment.NewLine;
                                    }
                                    // The written exception details are the message, the Data
                                    // property's ToString text, the HResult and the help link. The
                                    // stack trace is not included.
                                    result = result + "*** EXCEPTION ***" + Environment.NewLine +
                                        exception.Message + Environment.NewLine +
                                        exception.Data?.ToString() + Environment.NewLine +
                                        "HRESULT: " + exception.HResult.ToString() +
                                        ", Help link: " + exception.HelpLink;
                                }
                                // The line is built for every level but written only when level is
                                // at or below LoggingLevel in the LogLevel enum's order.
                                if (level <= LoggingLevel)
                                {
                                    sw.WriteLine(result);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Joins standard output, standard error and a non-zero exit code onto separate lines and
        /// logs them at Info. A command with empty output, empty error and exit code 0 logs
        /// nothing.
        /// </summary>
        public void NewEntry(SshResponse response)
        {
            string entry = string.Empty;
            if (!string.IsNullOrEmpty(response.StandardOut))
            {
                entry = entry + "Command Response: " + response.StandardOut.Trim();
            }
            if (!string.IsNullOrEmpty(response.StandardError))
            {
                if (!string.IsNullOrEmpty(entry))
                {
                    entry += Environment.NewLine;
                }
                entry = entry + "Command StdError: " + response.StandardError.Trim();
            }
            if (response.ExitCode != 0)
            {
                if (!string.IsNullOrEmpty(entry))
                {
                    entry += Environment.NewLine;
                }
                entry = entry + "Exit code: " + response.ExitCode.ToString();
            }
            if (!string.IsNullOrEmpty(entry))
            {
                this.NewEntry(entry, LogLevel.Info);
            }
        }

        private void CreateLog()
        {
            CreateLog(string.Empty);
        }

        private void CreateLog(string message)
        {
            lock (m_writingToLogFile)
            {
                try
                {
                    logFile.Directory.Create();
                    // Create opens a new or truncated file. It is closed at once so later appends
                    // can open it.
                    using (FileStream writeStream = logFile.Create())
                    {
                    }
                }
                catch (DirectoryNotFoundException)
                {
                }
                catch (Exception)
                {
                }
            }
            // The message is logged only when the file now exists. This keeps a failed creation
            // from calling back into NewEntry, which would try CreateLog again.
            if (!string.IsNullOrEmpty(message) && File.Exists(logFile.FullName))
            {
                this.NewEntry(message, LogLevel.Info);
            }
        }

        private string Time()
        {
            string result = string.Empty;
            try
            {
                result = DateTime.Now.ToString("hh:mm:ss tt");
            }
            catch
            {
                // Padded to 11 characters, the length of an hh:mm:ss tt stamp, so entries stay
                // aligned.
                result = "[Unknown]".PadRight(11);
            }
            return result;
        }
    }
}
