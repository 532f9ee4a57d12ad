using Renci.SshNet;
using System;
using System.IO;
using System.Timers;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Watches one event resource of an AQM instrument, such as /instrument/resource/install/Event.
    /// The resource holds the instrument's latest event as JSON. While checking, the listener reads
    /// it once a second over its own SSH session (user system-install) and raises InstrumentEvent
    /// each time the text changes. The event found when checking starts is old and is not raised.
    /// </summary>
    public class InstrumentEventListener
    {
        /// <summary>
        /// Raised with the event's JSON text and the resource path it came from.
        /// </summary>
        public delegate void EventHandler(object sender, string json, string source);

        /// <summary>
        /// Raised with the message of an exception met while reading, and the resource path.
        /// </summary>
        public delegate void ErrorHandler(object sender, string exception, string source);

        public event EventHandler InstrumentEvent;

        public event ErrorHandler ErrorOccurred;

        private readonly string m_path;
        private string m_hostName;
        private string m_lastEvent = string.Empty;
        private SshClient m_client = null;
        private readonly Timer m_pollTimer = new Timer(1000);
        private readonly object m_reading = new object();

        public InstrumentEventListener(string hostName, string path)
        {
            m_hostName = hostName;
            m_path = path;
            // Each poll restarts the timer when it is done, so a slow handler never overlaps the
            // next read.
            m_pollTimer.AutoReset = false;
            m_pollTimer.Elapsed += new ElapsedEventHandler(M_pollTimer_Elapsed);
        }

        public bool CheckingForEvents { get; private set; }

        /// <summary>
        /// The next read connects to the new host.
        /// </summary>
        public void ChangeHostName(string hostName)
        {
            lock (m_reading)
            {
                m_hostName = hostName;
                Disconnect();
            }
        }

        /// <summary>
        /// Returns true when checking is running. Starting needs one successful read, which
        /// becomes the old event.
        /// </summary>
        public bool StartCheckingForEvents()
        {
            lock (m_reading)
            {
                if (!CheckingForEvents)
                {
                    try
                    {
                        m_lastEvent = ReadEvent();
                        CheckingForEvents = true;
                        m_pollTimer.Start();
                    }
                    catch (Exception ex)
                    {
                        Disconnect();
                        OnErrorOccurred(ex);
                    }
                }

                return CheckingForEvents;
            }
        }

        public bool StopCheckingForEvents()
        {
            lock (m_reading)
            {
                CheckingForEvents = false;
                m_pollTimer.Stop();
                Disconnect();
                return true;
            }
        }

        /// <summary>
        /// A failed read is reported and the session dropped; the next poll connects again.
        /// </summary>
        private void M_pollTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            string newEvent = null;
            Exception error = null;

            lock (m_reading)
            {
                if (!CheckingForEvents)
                {
                    return;
                }

                try
                {
                    string current = ReadEvent();
                    if (!string.IsNullOrEmpty(current) && !current.Equals(m_lastEvent))
                    {
                        newEvent = current;
                    }
                    m_lastEvent = current;
                }
                catch (Exception ex)
                {
                    Disconnect();
                    error = ex;
                }
            }

            // The handlers run outside the lock, so they may stop or restart checking.
            if (error != null)
            {
                OnErrorOccurred(error);
            }
            else if (newEvent != null)
            {
                InstrumentEvent?.Invoke(this, newEvent, m_path);
            }

            if (CheckingForEvents)
            {
                m_pollTimer.Start();
            }
        }

        private string ReadEvent()
        {
            if (m_client == null || !m_client.IsConnected)
            {
                Disconnect();
                m_client = new SshClient(m_hostName, SshUserName.SystemInstall.ToString(), new PrivateKeyFile(new MemoryStream(Resource.system_install)));
                m_client.Connect();
            }

            using (SshCommand command = m_client.RunCommand("/bin/cat " + m_path))
            {
                return command.Result.Trim();
            }
        }

        private void Disconnect()
        {
            if (m_client != null)
            {
                try
                {
                    m_client.Dispose();
                }
                catch (Exception)
                {
                    // The session is dropped either way.
                }
                m_client = null;
            }
        }

        private void OnErrorOccurred(Exception ex)
        {
            ErrorOccurred?.Invoke(this, ex.Message, m_path);
        }
    }
}
