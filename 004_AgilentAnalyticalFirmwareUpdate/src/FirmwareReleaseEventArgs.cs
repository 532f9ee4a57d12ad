/*
 * Event argument types for FirmwareRelease's events; each takes its values in a constructor and
 * exposes them read-only. Constructor chains fill in defaults: errors and status texts are logged
 * unless told otherwise, issues are black and unlogged, and a completed update asks for a reboot.
 * The GC save arguments turn client configuration and method objects into XML strings at
 * construction, so handlers receive only text. HostNameChangedEventArgs and IssueOccurredEventArgs
 * derive from object, not EventArgs.
 */
using System;
using System.Drawing;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Carries the device whose configuration changed, as the sender passed it.
    /// </summary>
    public class ConfigurationChangedEventArgs : System.EventArgs
    {
        readonly UpdateableDevice _device;

        public UpdateableDevice Device
        {
            get { return _device; }
        }

        #region Constructors

        public ConfigurationChangedEventArgs(UpdateableDevice device)
        {
            _device = device;
        }

        #endregion Constructors
    }

    /// <summary>
    /// Shared by the Connected and Reconnected events; both values are fixed at construction.
    /// </summary>
    public class ConnectionEventArgs : EventArgs
    {
        #region Private Fields

        private ConnectionType _connectionType;
        private UpdateableDevice _device;

        #endregion Private Fields

        #region Constructors

        public ConnectionEventArgs(UpdateableDevice device, ConnectionType connectionType)
        {
            _device = device;
            _connectionType = connectionType;
        }

        #endregion Constructors

        #region Public Properties

        public ConnectionType ConnectionType
        {
            get
            {
                return _connectionType;
            }
        }

        public UpdateableDevice Device
        {
            get
            {
                return _device;
            }
        }

        #endregion Public Properties
    }

    public class DisconnectedEventArgs : EventArgs
    {
        #region Private Fields

        private bool m_disconnected;

        #endregion Private Fields

        #region Constructors

        public DisconnectedEventArgs(bool disconnected)
        {
            m_disconnected = disconnected;
        }

        #endregion Constructors

        #region Public Properties

        public bool Disconnected
        {
            get
            {
                return m_disconnected;
            }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Every constructor ends in the four-argument one below; only the overloads taking a bool can
    /// turn logging off, and the others pass true.
    /// </summary>
    public class ErrorOccurredEventArgs : EventArgs
    {
        #region Constructors

        public ErrorOccurredEventArgs(string error) : this(error, null, true)
        {
        }

        public ErrorOccurredEventArgs(string error, bool logError) : this(error, null, logError)
        {
        }

        /// <summary>
        /// With only an exception, Error is empty, so OnErrorOccurred logs just the exception
        /// message.
        /// </summary>
        public ErrorOccurredEventArgs(Exception e) : this(string.Empty, e, true)
        {
        }

        public ErrorOccurredEventArgs(Exception e, bool logError) : this(string.Empty, e, logError)
        {
        }

        /// <summary>
        /// Standard output becomes Error and standard error becomes StandardError, and each is
        /// logged on its own line; the response must not be null because its members are read in
        /// the constructor chain.
        /// </summary>
        public ErrorOccurredEventArgs(SshResponse response) : this(response.StandardOut, response.StandardError, null, true)
        {
        }

        public ErrorOccurredEventArgs(string error, Exception e) : this(error, e, true)
        {
        }

        /// <summary>
        /// Routes to the full constructor with StandardError empty.
        /// </summary>
        public ErrorOccurredEventArgs(string error, Exception e, bool logError) : this(error, string.Empty, e, logError)
        {
        }

        #endregion Constructors

        #region Public Properties

        public System.Exception Exception { get; private set; }

        public string Error { get; private set; } = string.Empty;

        public bool LogError { get; private set; } = true;

        public string StandardError { get; private set; } = string.Empty;

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Values are stored as given, so a null error or stdError replaces the empty defaults;
        /// OnErrorOccurred checks both with IsNullOrEmpty, so null is skipped just like empty.
        /// </summary>
        public ErrorOccurredEventArgs(string error, string stdError, Exception e, bool logError)
        {
            Error = error;
            Exception = e;
            LogError = logError;
            StandardError = stdError;
        }

        #endregion Constructors
    }

    /// <summary>
    /// Carries only the new host name.
    /// </summary>
    public class HostNameChangedEventArgs
    {
        #region Private Fields

        private string m_newHostName = string.Empty;

        #endregion Private Fields

        #region Public Constructors

        public HostNameChangedEventArgs(string newHostName)
        {
            m_newHostName = newHostName;
        }

        #endregion Public Constructors

        #region Public Properties

        public string HostName
        {
            get
            {
                return m_newHostName;
            }
        }

        #endregion Public Properties
    }

    public class IssueOccurredEventArgs
    {
        #region Constructors

        /// <summary>
        /// The one-argument form gives black text and no logging; the color form also leaves
        /// logging off, and the bool form keeps black.
        /// </summary>
        public IssueOccurredEventArgs(string issue) : this(issue, AgilentColors.Black)
        {
        }

        public IssueOccurredEventArgs(string issue, Color color) : this(issue, color, false)
        {
        }

        public IssueOccurredEventArgs(string issue, bool logIssue) : this(issue, AgilentColors.Black, logIssue)
        {
        }

        #endregion Constructors

        #region Public Properties

        public Color Color
        {
            get
            {
                return m_color;
            }
        }

        public string Issue
        {
            get
            {
                return m_issue;
            }
        }

        public bool LogIssue
        {
            get
            {
                return m_logIssue;
            }
        }

        #endregion Public Properties

        #region Constructors

        /// <summary>
        /// Field initializers run before the constructor body, which then overwrites all three.
        /// </summary>
        private Color m_color = AgilentColors.Black;

        private string m_issue = string.Empty;

        private bool m_logIssue = false;

        public IssueOccurredEventArgs(string issue, Color color, bool logIssue)
        {
            m_color = color;
            m_issue = issue;
            m_logIssue = logIssue;
        }

        #endregion Constructors
    }

    public class StatusEventArgs : EventArgs
    {
        #region Private Fields

        private bool m_logStatus;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Logs by default, so OnStatusChanged writes the text to Log; pass false to keep a message
        /// out of the log.
        /// </summary>
        public StatusEventArgs(string status) : this(status, true)
        {
        }

        public StatusEventArgs(string status, bool logStatus)
        {
            m_status = status;
            m_logStatus = logStatus;
        }

        #endregion Constructors

        #region Public Properties

        public bool LogStatus
        {
            get
            {
                return m_logStatus;
            }
        }

        #endregion Public Properties

        #region Private Fields

        private string m_status = string.Empty;

        #endregion Private Fields

        #region Public Properties

        public string Status
        {
            get
            {
                return m_status;
            }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// SendAsciiFirmwareFile fills this from PercentageComplete; the range is not checked here.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        #region Private Fields

        private int m_progress;

        #endregion Private Fields

        #region Constructors

        public ProgressEventArgs(int progress)
        {
            m_progress = progress;
        }

        #endregion Constructors

        #region Public Properties

        public int Progress
        {
            get
            {
                return m_progress;
            }
        }

        #endregion Public Properties
    }

    public class UpdateCompletedEventArgs : EventArgs
    {
        #region Private Fields

        private bool m_rebootDevice;
        private bool m_updateSuccessful;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// The one-argument form asks for a reboot along with the result.
        /// </summary>
        public UpdateCompletedEventArgs(bool updateSuccessful) : this(updateSuccessful, true)
        {
        }

        public UpdateCompletedEventArgs(bool updateSuccessful, bool rebootDevice)
        {
            m_updateSuccessful = updateSuccessful;
            m_rebootDevice = rebootDevice;
        }

        #endregion Constructors

        #region Public Properties

        public bool RebootDevice
        {
            get
            {
                return m_rebootDevice;
            }
        }

        public bool UpdateResult
        {
            get
            {
                return m_updateSuccessful;
            }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Bundles calibration text with the model and serial it belongs to; raised through
    /// OnMethodCalibration.
    /// </summary>
    public class MethodCalibrationEventArgs : EventArgs
    {
        #region Private Fields

        private string m_calibration = string.Empty;
        private string m_model = string.Empty;
        private string m_serial = string.Empty;
        #endregion Private Fields

        #region Constructors

        public MethodCalibrationEventArgs(string calibration, string model, string serial)
        {
            m_calibration = calibration;
            m_model = model;
            m_serial = serial;
        }

        #endregion Constructors

        #region Public Properties

        public string Calibration
        {
            get
            {
                return m_calibration;
            }
        }

        public string Model
        {
            get
            {
                return m_model;
            }
        }

        public string Serial
        {
            get
            {
                return m_serial;
            }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Configuration is always a string, either as given or produced by Utility.PutToXml from a
    /// client configuration object.
    /// </summary>
    public class SaveGCConfigurationEventArgs : EventArgs
    {
        #region Private Fields

        private string m_configuration = string.Empty;

        #endregion Private Fields

        #region Constructors

        public SaveGCConfigurationEventArgs(string configuration)
        {
            m_configuration = configuration;
        }

        /// <summary>
        /// Conversion happens once, here, so handlers get text and need no reference to the client
        /// type.
        /// </summary>
        public SaveGCConfigurationEventArgs(Analytical.WS7890.Client.GC_Configuration configuration)
        {
            m_configuration = Analytical.GC7890.Utility.PutToXml(configuration);
        }

        #endregion Constructors

        #region Public Properties

        public string Configuration
        {
            get
            {
                return m_configuration;
            }
        }

        #endregion Public Properties
    }

    public class SaveGCDeviceMethodEventArgs : EventArgs
    {
        #region Private Fields

        private string m_method = string.Empty;

        #endregion Private Fields

        #region Constructors

        public SaveGCDeviceMethodEventArgs(string method)
        {
            m_method = method;
        }

        /// <summary>
        /// Same conversion as for the configuration, applied to a device method.
        /// </summary>
        public SaveGCDeviceMethodEventArgs(Analytical.WS7890.Client.Method method)
        {
            m_method = Analytical.GC7890.Utility.PutToXml(method);
        }

        #endregion Constructors

        #region Public Properties

        public string Method
        {
            get
            {
                return m_method;
            }
        }

        #endregion Public Properties
    }
}
