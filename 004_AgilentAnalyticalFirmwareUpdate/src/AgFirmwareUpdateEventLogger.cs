using System;
using System.Diagnostics;
using System.IO;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The static methods write to the Windows Application event log under a fixed source name, or
    /// append to a text file.
    /// </summary>
    class AgFirmwareUpdateEventLogger
    {
        private string m_source = "Agilent Technologies Firmware Updater";
        private string m_log = "Application";

        public AgFirmwareUpdateEventLogger()
        { }

        public AgFirmwareUpdateEventLogger(string source, string log)
        {
            m_source = source;
            m_log = log;
        }

        /// <summary>
        /// Each LogIssue returns the entry text, so a caller can log and reuse the message in one
        /// expression.
        /// </summary>
        public static string LogIssue(string logEntry)
        {
            return LogIssue(logEntry, EventLogEntryType.Information);
        }

        public static string LogIssue(string logEntry, EventLogEntryType logEntryType)
        {
            // source is the publisher name
            // The event log file will be placed in %SystemRoot%\system32\config directory.

            string source = "Agilent Technologies Firmware Updater";
            string log = "Application";

            // SourceExists and CreateEventSource can require administrative rights. Any failure
            // here is swallowed, so event-log logging never throws.
            try
            {
                // If the EventLog source does not exist, create it.
                if (!EventLog.SourceExists(source))
                {
                    // There is a latency time to enable the source, it should be created
                    // prior to executing the application that uses the source.
                    EventLog.CreateEventSource(source, log);
                }

                // Write an entry of the given type to the event log.    
                EventLog.WriteEntry(source, logEntry, logEntryType);
            }
            catch
            {
                //What if the event log source doesn't exist, too bad
            }

            return logEntry;
        }

        public static string LogIssue(string logEntry, string logFile)
        {
            DateTime dateandtime = DateTime.Now;
            // Appends, creating the file if needed. Unlike the event log path, I/O errors
            // propagate to the caller.
            using (StreamWriter sw = new StreamWriter(logFile, true))
            {
                // Each line is prefixed with "<date,time> " in the current culture's short
                // formats.
                sw.WriteLine("<" + dateandtime.ToShortDateString() + "," +
                        dateandtime.ToShortTimeString() + "> " +
                        logEntry);
                sw.Close();
            }

            return logEntry;
        }

        public static string LogIssue(string logEntry, Exception e)
        {
            string formattedLogEntry = string.Empty;

            // Walks from the outer exception inward. Each level gets its own separator block and
            // only its non-empty fields.
            while (e != null)
            {
                formattedLogEntry += Environment.NewLine + Environment.NewLine;
                formattedLogEntry += "***************************************";
                formattedLogEntry += Environment.NewLine + Environment.NewLine;

                if (!string.IsNullOrEmpty(e.Source))
                    formattedLogEntry += Resource.Source + "      " + e.Source.TrimEnd('\n', '\r') + Environment.NewLine;
                if (!string.IsNullOrEmpty(e.Message))
                    formattedLogEntry += Resource.Message + "     " + e.Message.TrimEnd('\n', '\r') + Environment.NewLine;
                if (!string.IsNullOrEmpty(e.HelpLink))
                    formattedLogEntry += Resource.HelpLink + "    " + e.HelpLink.TrimEnd('\n', '\r') + Environment.NewLine;
                if (!string.IsNullOrEmpty(e.StackTrace))
                    formattedLogEntry += Resource.StackTrace + " " + Environment.NewLine + e.StackTrace.TrimEnd('\n', '\r');

                //If there is an inner exception, loop through it to get more information
                try
                {
                    e = e.InnerException;
                }
                catch
                {
                    e = null;
                }
            }

            // The closing separator is always added, so a null exception still yields the entry
            // plus separators.
            formattedLogEntry += Environment.NewLine + Environment.NewLine + "***************************************";

            return LogIssue(logEntry + formattedLogEntry, EventLogEntryType.Error);
        }

        public static string LogError(string logEntry)
        {
            return LogIssue(logEntry, EventLogEntryType.Error);
        }

        public static string LogInformation(string logEntry)
        {
            return LogIssue(logEntry, EventLogEntryType.Information);
        }

        public static string LogWarning(string logEntry)
        {
            return LogIssue(logEntry, EventLogEntryType.Warning);
        }
    }
}
