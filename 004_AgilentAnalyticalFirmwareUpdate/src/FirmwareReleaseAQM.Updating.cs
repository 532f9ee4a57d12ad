/*
 * Runs firmware updates over SSH and follows them through to the last reboot. BeginUpdate checks
 * instrument state, ownership, free space and package type, then hands off to BeginUpdateDeneb,
 * BeginUpdateYocto or BeginUpdateFirmware, while BeginUpdateALSDevice handles single ALS parts;
 * each uploads files through m_connection and runs shell commands. Progress returns three ways:
 * upload callbacks, the install and power-cycle timers that add ticks, and JSON events that
 * readEvent turns into progress, status and cancellations. A reboot passes through Rebooting, the
 * power-cycle timer, the connection timer and Connect, sharing m_rebooting, m_finalReboot and
 * m_updateType, and CancelUpdate is the common exit for failures.
 */
using Agilent.Analytical.FirmwareRelease;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renci.SshNet;
using Renci.SshNet.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Resources;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class FirmwareReleaseAQM : IRebootable
    {
        #region Members

        /// <summary>
        /// SSH connector that every command, upload and download goes through. It is created in the
        /// constructor and set to null only by Disconnect(false); Disconnect(true) leaves it in
        /// place so the reconnect after a reboot reuses the same object.
        /// </summary>
        protected FirmwareConnectorSSH m_connection;
        /// <summary>
        /// Listener on the install event path used by the non-Yocto ALS update; its events reach
        /// readEvent through the same handler as the other two listeners.
        /// </summary>
        private InstrumentEventListener m_alsEventListenerAQM = null;
        /// <summary>
        /// Listener on the system events path. It is started by the constructor and again by
        /// Connect after a final reboot, and it delivers the DEVICE_FW_UPDATE, DEVICE_FW_CHECKSUM,
        /// CONFIG_CHANGED and headspace events that readEvent handles.
        /// </summary>
        private InstrumentEventListener m_systemEventListener = null;
        /// <summary>
        /// Listener on the install event path used for SI updates and for the Yocto ALS update; the
        /// phone-home handler moves it to a new host name together with the connector.
        /// </summary>
        private InstrumentEventListener m_eventListener = null;
        /// <summary>
        /// Takes and releases instrument ownership; update paths take it before changing the
        /// device, and CancelUpdate, Rebooting and the completion paths release it.
        /// </summary>
        private InstrumentOwnershipHandler m_ownershipHandler = null;
        /// <summary>
        /// True when the reboot under way is the last one of an update, so the reconnect should
        /// finish the update. Connect clears it once it has used it, and GatherSystemState clears
        /// it when the device comes back running tiny-linux.
        /// </summary>
        private bool m_finalReboot = false;
        /// <summary>
        /// Set by GetSystemConfig from the flash probe line in dmesg on Yocto systems;
        /// BeginUpdateYocto uses it to refuse advanced power module firmware older than 2.4.1.8.
        /// </summary>
        private bool m_isGigadeviceQSPI = false;
        /// <summary>
        /// Result of IsYoctoSystem at connect time. GetSystemConfig copies it into
        /// m_device.IsYocto, which most update paths read instead of this field.
        /// </summary>
        private bool m_isYocto = false;
        /// <summary>
        /// Set by Connect and BeginUpdate. When true, ownership checks, the prompt after a failed
        /// method and configuration save, the alignment message box and the method and
        /// configuration restore are all skipped.
        /// </summary>
        private bool m_manufacturingMode = false;
        /// <summary>
        /// Flags chosen by BeginUpdate for the package type. Several failed preconditions reset
        /// them to None, and Connect and RestoreMethodAndConfiguration read the SI flag later to
        /// decide whether install events must still be awaited.
        /// </summary>
        private FirmwareUpdateOptionsAQM m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;
        /// <summary>
        /// Set when DenebInstall starts and cleared when the install returns output or the
        /// connection drops; while set, a lost SSH connection is read as the install rebooting the
        /// device rather than as an error.
        /// </summary>
        private bool m_isUpdatingDeneb = false;
        /// <summary>
        /// Highest install event timestamp handled so far; readEvent drops any event whose
        /// timestamp is not above it.
        /// </summary>
        private double m_previousEventTimestamp = default(double);
        /// <summary>
        /// Set by BeginUpdateYocto for a manifest step marked ProgressEvents and cleared by
        /// readEvent on DEVICE_FW_UPDATE_COMPLETE; the Yocto step loop waits on it before moving to
        /// the next step.
        /// </summary>
        private bool m_progressEventsEnabled = false;
        /// <summary>
        /// True from the start of Rebooting until GatherSystemState runs after the reconnect. While
        /// set, connection errors are ignored, phone-home messages are accepted, the cookie check
        /// is skipped and the Yocto step loop waits.
        /// </summary>
        protected bool m_rebooting = false;
        /// <summary>
        /// Type of firmware currently being uploaded. It stays None until the firmware upload
        /// itself starts, so the upload callbacks report nothing while preparatory files such as
        /// the SI manifest go out.
        /// </summary>
        private FirmwareType m_updateType = FirmwareType.None;

        // Timer ticks
        private int m_connectionTimerAttempts = 0;

        /// <summary>
        /// Counts ticks of m_firmwareInstallTimer; reset to 0 before each start and capped per
        /// update type in its Elapsed handler.
        /// </summary>
        private int m_firmwareInstallTimerTicks = 0;
        /// <summary>
        /// Ticks of m_powerCycleTimer since Rebooting started it; used both for the final-reboot
        /// progress value and for deciding when to give up.
        /// </summary>
        private int m_powerCycleTimerTicks = 0;
        /// <summary>
        /// Byte counters for upload progress. The total is set once per batch by SendFile or by
        /// BeginUpdateYocto, the current value grows by the size of each finished file, and both
        /// return to 0 when the batch completes.
        /// </summary>
        private double m_uploadTotalSize = 0, m_uploadCurrentSize = 0;

        /// <summary>
        /// Model of the connected instrument. GetSystemConfig replaces it when no address is known
        /// yet or when parsing fails, and SetRecoveryMode always replaces it; each replacement
        /// re-subscribes M_device_Updated.
        /// </summary>
        protected UpdateableAQM m_device = new UpdateableAQM();
        /// <summary>
        /// Model number as read from the device; while it is still Unknown, GetSystemConfig falls
        /// back to the model in lsconfig.
        /// </summary>
        protected string m_deviceModel = Resource.Unknown;
        /// <summary>
        /// Instrument state read on Yocto systems; BeginUpdate and BeginUpdateALSDevice require
        /// INSTRUMENT_OPERATIONAL, BeginUpdate waiving it for advanced power module models.
        /// </summary>
        protected string m_deviceState = Resource.Unknown;
        /// <summary>
        /// Address of this PC as the instrument sees it, taken from $SSH_CONNECTION; Connect passes
        /// it to the phone-home listener when it parses as an IP address.
        /// </summary>
        protected string m_clientIpAddress = Resource.Unknown;
        /// <summary>
        /// Remote folder for Deneb uploads; BeginUpdate reloads it from the overridable FilePathFW
        /// on every update.
        /// </summary>
        private string m_fwDestDir = "/install";

        /// <summary>
        /// Waits for the instrument to report its address after a reboot; only messages carrying
        /// the cookie placed by BeginUpdateYocto are acted on.
        /// </summary>
        private PhoneHomeListener m_phoneHomeListener = new PhoneHomeListener();

        /// <summary>
        /// Retries Connect every 3000 ms after a lost connection, or after the power-cycle timer
        /// sees the device answer pings again.
        /// </summary>
        private System.Timers.Timer m_connectionTimer = new System.Timers.Timer();
        /// <summary>
        /// Adds one progress point per tick while a long install runs on the device, so the
        /// progress bar keeps moving.
        /// </summary>
        private System.Timers.Timer m_firmwareInstallTimer = new System.Timers.Timer();
        /// <summary>
        /// Pings the device after Rebooting saw it go down; its interval is set by
        /// BeginUpdate(settings).
        /// </summary>
        private System.Timers.Timer m_powerCycleTimer = new System.Timers.Timer();

        /// <summary>
        /// Lock that keeps two CancelUpdate calls, for example one from an event handler and one
        /// from an update loop, from interleaving their cleanup steps.
        /// </summary>
        private readonly object m_cancelingUpdate = new object();
        /// <summary>
        /// Lock taken when setting or clearing m_progressEventsEnabled.
        /// </summary>
        private readonly object m_progressEventListener = new object();

        #endregion Members

        #region Properties

        /// <summary>
        /// Exposes the instrument model as the base device type; it is whichever object
        /// GetSystemConfig or SetRecoveryMode built last.
        /// </summary>
        public override UpdateableDevice ConnectedDevice
        {
            get { return m_device as UpdateableDevice; }
        }

        /// <summary>
        /// Package being installed. Set by BeginUpdate and BeginUpdateALSDevice, read by the upload
        /// and event handlers, and cleaned up by CancelUpdate and the update methods.
        /// </summary>
        public FirmwareFile FirmwareFile { get; protected set; } = null;

        public bool ManualRebootRequired
        {
            get { return false; }
        }

        public override bool RebootAfterUpdate
        {
            get { return false; }
        }

        /// <summary>
        /// Login name of the SSH connector, or an empty string when the connector or its user is
        /// missing and the access throws.
        /// </summary>
        public string UserName
        {
            get
            {
                try
                {
                    return m_connection.UserName.ToString();
                }
                catch
                {
                    return string.Empty;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Destination folder for Deneb scripts; virtual so a derived release can point the upload
        /// elsewhere.
        /// </summary>
        protected virtual string FilePathFW
        {
            get
            {
                return "/install";
            }
        }

        /// <summary>
        /// Accepts two uppercase letters, four digits, one uppercase letter or digit and three
        /// digits. The lookahead rejects the case where all eight characters after the letters are
        /// zeros, so AB1234X567 matches and AB00000000 does not. A new compiled Regex is built on
        /// every read.
        /// </summary>
        protected override Regex ValidSerialNumber
        {
            get
            {
                return new Regex(@"^[A-Z]{2}(?!([0]{8}))[0-9]{4}[A-Z0-9]{1}[0-9]{3}$",
                RegexOptions.Compiled | RegexOptions.CultureInvariant);
            }
        }

        #region Events

        /// <summary>
        /// Relays a FirmwareFile error as a status message and writes it to the log only when the
        /// event asks for that.
        /// </summary>
        private void FwFile_ErrorOccurred(object sender, ErrorOccurredEventArgs e)
        {
            OnStatusChanged(new StatusEventArgs(e.Error));
            if (e.LogError)
            {
                Log.NewEntry(e.Error, e.Exception, LogLevel.Info);
            }
        }

        /// <summary>
        /// Passes a FirmwareFile issue on unchanged, keeping its color.
        /// </summary>
        private void FwFile_IssueOccurred(object sender, IssueOccurredEventArgs e)
        {
            OnIssueOccurred(new IssueOccurredEventArgs(e.Issue, e.Color));
        }

        /// <summary>
        /// Logs the text and the exception of a FirmwareFile log entry as separate entries,
        /// skipping whichever one is missing.
        /// </summary>
        private void FwFile_LogEntry(object sender, LogEntryEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.LogEntry))
            {
                Log.NewEntry(e.LogEntry, LogLevel.Info);
            }

            if (e.Exception != null)
            {
                Log.NewEntry(e.Exception, LogLevel.Info);
            }
        }

        private void FwFile_Status(object sender, StatusEventArgs e)
        {
            OnStatusChanged(new StatusEventArgs(e.Status, e.LogStatus));
        }

        /// <summary>
        /// Nothing happens here; Connect handles everything that follows a successful login.
        /// </summary>
        private void M_connection_Connected(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ignored while Rebooting runs, since the connection is expected to drop then. A lost
        /// connection during a Deneb install counts as the install rebooting the device; any other
        /// lost connection starts the reconnect timer; every other disconnect reason cancels the
        /// update.
        /// </summary>
        private void M_connection_ConnectionError(object sender, SshConnectionException e)
        {
            if (!m_rebooting)
            {
                if (e.DisconnectReason == Renci.SshNet.Messages.Transport.DisconnectReason.ConnectionLost)
                {
                    // Ownership is released the way a reboot releases it, since the session that
                    // held it is gone.
                    ReleaseOwnership(true);

                    // DenebInstall waits up to two hours for the installer; if the link drops
                    // first, this branch performs the same steps DenebInstall performs after a
                    // normal return.
                    if (m_isUpdatingDeneb)
                    {
                        Log.NewEntry("Deneb update rebooting!", LogLevel.Info);
                        m_isUpdatingDeneb = false;
                        m_finalReboot = true;
                        m_firmwareInstallTimer.Stop();
                        Rebooting();
                    }
                    else
                    {
                        // Try to reconenct
                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.LostConnectionToInstrument));
                        OnErrorOccurred(new ErrorOccurredEventArgs(e));
                        OnDisableUpdateButton(new EventArgs());
                        // Each tick of the timer makes one Connect attempt. The attempt counter
                        // keeps its current value here; only the power-cycle timer sets it back to
                        // 0.
                        m_connectionTimer.Start();
                    }
                }
                else
                {
                    // Any disconnect reason other than a lost connection ends the update and shows
                    // the message as an unknown response.
                    CancelUpdate(true);
                    OnUnknownResponse(new UnknownResponseEventArgs(e.Message));
                    OnErrorOccurred(new ErrorOccurredEventArgs(e));
                }
            }
        }

        /// <summary>
        /// Logs every connector error and then sorts it: connection exceptions go through
        /// M_connection_ConnectionError, SCP permission errors become a readable message, and any
        /// other exception is shown as an unknown response and re-enables the connection buttons.
        /// Errors without an exception are only logged.
        /// </summary>
        private void M_connection_ErrorOccurred(object sender, SshErrorOccurredEventArgs e)
        {
            Log.NewEntry(e.Message, e.Exception);
            if (e.Exception != null)
            {
                if (e.Exception is Renci.SshNet.Common.SshConnectionException)
                {
                    M_connection_ConnectionError(sender, e.Exception as SshConnectionException);
                }
                else if (e.Exception is ScpException)
                {
                    string msg = e.Exception.Message;
                    if (msg.Contains("Permission denied"))
                    {
                        // Takes the second space-separated word and trims its trailing colon; for
                        // the message "scp: /install/fw.bin: Permission denied" this yields
                        // /install/fw.bin.
                        string file = msg.Split(' ')[1].TrimEnd(':');
                        OnErrorOccurred(new ErrorOccurredEventArgs("File '" + file + "' could not be overriden due to a lack of permissions"));
                    }
                }
                else
                {
                    OnUnknownResponse(new UnknownResponseEventArgs(e.Exception.Message));
                    Log.NewEntry("Enabling connection buttons...", LogLevel.Info);
                    OnEnableConnectionButtons(new EventArgs());
                }
            }

            // Lets the Windows Forms message loop process pending messages before the handler
            // returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Reports a firmware milestone once a whole upload batch is done. Files named manifest or
        /// VerifyManifest, or whose names contain method, config, active, current or prepare, never
        /// move the bar, and nothing is reported while m_updateType is None.
        /// </summary>
        private void M_connection_FileUploaded(object sender, ScpFileTransferredEventArgs e)
        {
            // The counters are equal only after every file counted in the total has finished in
            // M_connection_FileUploading, so a Yocto batch of several scripts reports once, at its
            // last file.
            if (m_uploadCurrentSize == m_uploadTotalSize)
            {
                // Zeroing both counters lets the next SendFile load a new total.
                m_uploadCurrentSize = 0;
                m_uploadTotalSize = 0;

                if (!e.Filename.Equals("manifest") && !e.Filename.Equals("VerifyManifest") && !e.Filename.Contains("method")
                    && !e.Filename.Contains("config") && !e.Filename.Contains("active") && !e.Filename.Contains("current")
                    && !e.Filename.Contains("prepare") && m_updateType != FirmwareType.None)
                {
                    // Update progress
                    if (m_updateType == FirmwareType.Yocto)
                    {
                        if (m_device.IsYocto)
                        {
                            // Instrument types starting with G stop this step at FirmwareArrived;
                            // the others stop at FirmwareUploaded, which is where the Yocto
                            // install timer starts counting.
                            if ((this.FirmwareFile as FirmwareFileAQM).ManifestFile.InstrumentType.StartsWith("G"))
                            {
                                SetProgress(FirmwareProgressPercentagesAQM.FirmwareArrived);
                            }
                            else
                            {
                                SetProgress(FirmwareProgressPercentagesAQM.FirmwareUploaded);
                            }
                        }

                        Log.NewEntry(string.Format("File '" + e.Filename + "' sent, elapsed time: " + e.Duration.ToString(@"hh\:mm\:ss")));
                    }
                    else
                    {
                        // SI and Deneb uploads end at FirmwareArrived and show how long the
                        // transfer took.
                        SetProgress(FirmwareProgressPercentagesAQM.FirmwareArrived);
                        OnStatusChanged(new StatusEventArgs(string.Format(Resource.FirmwareSentDuration, e.Duration.ToString(@"hh\:mm\:ss"))));
                    }
                }
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Turns a transfer callback into a percentage of the whole batch. With a total of 200
        /// bytes, 50 bytes from finished files and 30 bytes of this one sent, the status shows
        /// 40.00 percent and the bar shows 40 percent of FirmwareArrived or of FirmwareUploaded,
        /// depending on the update type.
        /// </summary>
        private void M_connection_FileUploading(object sender, ScpFileTransferringEventArgs e)
        {
            if (m_updateType != FirmwareType.None)
            {
                // m_uploadCurrentSize holds only finished files, so adding e.Progress gives the
                // bytes sent so far across the batch; the total must already have been set by
                // SendFile.
                double percent = ((m_uploadCurrentSize + e.Progress) / m_uploadTotalSize) * 100;
                OnStatusChanged(new StatusEventArgs(string.Format(Resource.SendingFile, percent.ToString("N2")), false));

                // SI, Deneb and G-type Yocto uploads fill the bar up to FirmwareArrived; other
                // Yocto uploads to a Yocto device fill it up to FirmwareUploaded; a non-G Yocto
                // upload to a non-Yocto device changes only the status text.
                if (m_updateType == FirmwareType.SI || m_updateType == FirmwareType.Deneb || (m_updateType == FirmwareType.Yocto &&
                    (this.FirmwareFile as FirmwareFileAQM).ManifestFile.InstrumentType.StartsWith("G")))
                {
                    percent *= (FirmwareProgressPercentagesAQM.FirmwareArrived / 100d);
                    SetProgress(percent);
                }
                else if (m_device.IsYocto && m_updateType == FirmwareType.Yocto)
                {
                    percent *= (FirmwareProgressPercentagesAQM.FirmwareUploaded / 100d);
                    SetProgress(percent);
                }
            }

            // Once this file's progress equals its size, its bytes join the finished count so the
            // next file continues from there instead of from 0.
            if (e.Progress == e.Size)
            {
                m_uploadCurrentSize += e.Size;
            }

            Application.DoEvents();
        }

        private void M_connection_LogEntry(object sender, LogEntryEventArgs e)
        {
            Log.NewEntry(e.LogEntry, e.Exception, e.LogLevel);
        }

        /// <summary>
        /// The connector saw the device go down; Rebooting returns at once if a reboot is already
        /// being handled.
        /// </summary>
        private void M_connection_RebootDetected(object sender, EventArgs e)
        {
            Rebooting();
        }

        private void M_connection_ResponseReceived(object sender, SshResponseReceivedEventArgs e)
        {
            Log.NewEntry("Async Response: " + Environment.NewLine + "Command: " + e.Command + Environment.NewLine + "Response: " + e.Response);

            // During a Deneb install any asynchronous reply that does not mention reboot ends the
            // update, since a reboot is the only expected outcome.
            if ((m_updateType == FirmwareType.Deneb) && !e.Response.ToLower().Contains("reboot"))
            {
                CancelUpdate(false, Resource.ErrorUpdating);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Makes one reconnect attempt per tick. The timer is stopped first so a slow Connect
        /// cannot overlap the next tick, and it is restarted only after a failure. Because the
        /// count is incremented before Connect and the retry test is &lt;= 10, a count starting at
        /// 0 gives attempts 1 through 11, about 3 seconds apart, before UnableToConnect is shown.
        /// </summary>
        private void M_connectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stop Timer
            m_connectionTimer.Stop();
            string _hostName = string.Empty;
            // Prefers the host name and falls back to the text of the connector's IP address.
            if (m_connection != null && !string.IsNullOrEmpty(m_connection.HostName))
            {
                _hostName = m_connection.HostName;
            }
            else if (m_connection.IPAddress != null && !string.IsNullOrEmpty(m_connection.IPAddress.ToString()))
            {
                _hostName = m_connection.IPAddress.ToString();
            }

            if (!string.IsNullOrEmpty(_hostName))
            {
                // The attempt number is logged so a long reconnect can be followed in the log.
                Log.NewEntry("Connection Attempt #" + (++m_connectionTimerAttempts).ToString() + ", Device: " + _hostName);

                if (Connect(m_manufacturingMode))
                {
                    // A successful reconnect clears the issue field.
                    OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
                    OnStatusChanged(new StatusEventArgs(Resource.Connected));
                }
                else
                {
                    if (m_connectionTimerAttempts <= 10)
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.Connecting));
                        m_connectionTimer.Start();
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.UnableToConnect));
                    }
                }
            }
            else
            {
                // Without any address there is nothing to reconnect to, so the update ends here.
                CancelUpdate(true, "Cannot determine hostname or IP Address to connect to!");
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Any change to m_device is announced as a version change.
        /// </summary>
        private void M_device_Updated(UpdateableDevice e)
        {
            OnVersionChanged();
        }

        /// <summary>
        /// Adds one point per tick while the device installs. Yocto on a Yocto device climbs from
        /// FirmwareUploaded by at most 30 points, 8 seconds apart over 4 minutes; Yocto on a
        /// non-Yocto device climbs from 1 to 80, 45 seconds apart over 60 minutes; Deneb climbs
        /// from FirmwareArrived by at most 60 points, 40 seconds apart over 40 minutes. At the cap
        /// the value stops rising, while the timer keeps running until something stops it.
        /// </summary>
        private void M_firmwareIntallTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (m_updateType == FirmwareType.Yocto)
            {
                if (m_device.IsYocto)
                {
                    // The counter stops at 30, so this timer never reports more than
                    // FirmwareUploaded + 30.
                    if (m_firmwareInstallTimerTicks < 30)
                    {
                        OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.FirmwareUploaded + ++m_firmwareInstallTimerTicks));
                    }
                }
                else
                {
                    // Here the tick itself is the percentage, so the bar runs from 1 to 80 over
                    // the whole non-Yocto install.
                    if (m_firmwareInstallTimerTicks < 80)
                    {
                        OnProgressChanged(new ProgressEventArgs(++m_firmwareInstallTimerTicks));
                    }
                }
            }
            else if (m_updateType == FirmwareType.Deneb)
            {
                // The Deneb install is capped at FirmwareArrived + 60.
                if (m_firmwareInstallTimerTicks < 60)
                {
                    OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.FirmwareArrived + ++m_firmwareInstallTimerTicks));
                }
            }
        }

        /// <summary>
        /// All three instrument listeners funnel into readEvent, which uses source to tell install
        /// events from system events.
        /// </summary>
        private void M_eventListener_AQMEvent(object sender, string aqmEvent, string source)
        {
            readEvent(aqmEvent, source);
        }

        /// <summary>
        /// Listener errors are only logged; they never cancel an update.
        /// </summary>
        private void M_eventListener_ErrorOccurred(object sender, string aqmException, string source)
        {
            Log.NewEntry("*** Exception: " + aqmException + Environment.NewLine + "*** Source: " + source);
            Application.DoEvents();
        }

        private void M_ownershipHandler_ErrorOccurred(object sender, ErrorOccurredEventArgs args)
        {
            OnErrorOccurred(args);
        }

        /// <summary>
        /// An expected loss, such as during a reboot, is only logged; an unexpected one is raised
        /// as an error carrying the exception.
        /// </summary>
        private void M_ownershipHandler_OwnershipLost(object sender, OwnershipLostEventArgs args)
        {
            if (!args.Expected)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(Resource.LostOwnershipOfDevice, args.Exception, true));
            }
            else
            {
                Log.NewEntry(Resource.LostOwnershipOfDevice);
            }
        }

        private void M_phoneHomeListener_ErrorOccurred(object sender, ErrorOccurredEventArgs e)
        {
            OnErrorOccurred(e);
        }

        /// <summary>
        /// Acts on a phone-home message only while a reboot is being handled and only when its
        /// cookie equals the one BeginUpdateYocto placed on the device. If the reported address
        /// differs from the connector's, HostName changes and the connector, the SI event listener
        /// and the ownership handler are pointed at the new address before the reconnect. Outside a
        /// reboot the message is ignored, and any exception is logged rather than passed back to
        /// the listener.
        /// </summary>
        private void M_phoneHomeListener_IPAddressReceived(object sender, IPAddressReceivedEventArgs e)
        {
            try
            {
                Log.NewEntry("Received 'Phone Home' message.  IP Address: " + e.IPAddress.ToString() + ", Port #: " + e.PortNumber +
                    ", Cookie: " + e.Cookie);

                if (m_connection == null)
                {
                    Log.NewEntry("*** Connection object is NULL!  Ignoring phone home message.");
                }
                else if (m_rebooting)
                {
                    // The expected cookie text is the listener's own cookie, which
                    // BeginUpdateYocto wrote into session.lock on the device.
                    if (m_phoneHomeListener.Cookie.CookieString.Equals(e.Cookie))
                    {
                        bool changed = false;
                        if (m_connection.IPAddress != null)
                        {
                            // MapToIPv4 makes an IPv4-mapped IPv6 address print in dotted form, so
                            // it compares equal to the IPv4 text from the message.
                            string connectedIP = m_connection.IPAddress.MapToIPv4().ToString();
                            changed = !connectedIP.Equals(e.IPAddress.ToString());
                            if (changed)
                            {
                                Log.NewEntry("New IP Address found! '" + e.IPAddress.ToString() + "', old address: '" + connectedIP + "'");
                            }
                            else
                            {
                                Log.NewEntry("Received IP Address (" + e.IPAddress.ToString() + ") matches current IP Address (" + connectedIP + ")");
                            }
                        }
                        else
                        {
                            Log.NewEntry("Old IP Address unknown.  Setting to new address: " + e.IPAddress.ToString());
                            // With no previous address, the received one is always taken.
                            changed = true;
                        }

                        if (changed)
                        {
                            // HostName is updated before the event and the three ChangeHostName
                            // calls, so each of them sees the new value.
                            HostName = e.IPAddress.ToString();
                            OnHostNameChanged(new HostNameChangedEventArgs(HostName));

                            m_connection.ChangeHostName(HostName);
                            m_eventListener.ChangeHostName(HostName);
                            m_ownershipHandler.ChangeHostName(HostName);
                        }
                    }
                    else
                    {
                        Log.NewEntry("Unexpected Cookie received!" + Environment.NewLine + "Expected Cookie: " +
                            m_phoneHomeListener.Cookie.CookieString + Environment.NewLine + "Received Cookie: " + e.Cookie);
                    }
                }
                else
                {
                    Log.NewEntry("Already connected to device, ignoring phone home cookie.");
                }
            }
            catch (Exception ex)
            {
                Log.NewEntry("Error comparing phone home address to current:" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Runs every tick after Rebooting saw the device go down. During a final reboot the bar
        /// advances one point per tick from FirmwareStaged for SI, or from DenebRebooted for other
        /// types. A successful ping stops this timer and starts the connection timer with a fresh
        /// attempt count. The wait gives up when final-reboot progress reaches DeviceRebooted or,
        /// for other reboots, on the eleventh tick; with the 42-second Yocto and Deneb interval
        /// that is after about 7.7 minutes.
        /// </summary>
        private void M_powerCycleTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            int progress = 0;
            m_powerCycleTimerTicks++;
            if (m_finalReboot)
            {
                if (m_updateType == FirmwareType.SI)
                {
                    progress = FirmwareProgressPercentagesAQM.FirmwareStaged + m_powerCycleTimerTicks;
                }
                else
                {
                    progress = FirmwareProgressPercentagesAQM.DenebRebooted + m_powerCycleTimerTicks;
                }

                Log.NewEntry("Rebooting... Total Progress: " + progress.ToString() + "%");
                OnProgressChanged(new ProgressEventArgs(progress));
            }

            // Ping waits at most one second, so each tick decides quickly whether the device is
            // back.
            if (Ping())
            {
                m_powerCycleTimer.Stop();
                OnStatusChanged(new StatusEventArgs(Resource.Connecting));
                if (m_finalReboot)
                {
                    // Once the device answers after a final reboot, the bar jumps straight to
                    // DeviceRebooted.
                    OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.DeviceRebooted));
                }
                m_connectionTimerAttempts = 0;
                m_connectionTimer.Start();
            }

            // progress stays 0 outside a final reboot, so only the tick count can end a non-final
            // wait.
            if (((m_finalReboot && (progress >= FirmwareProgressPercentagesAQM.DeviceRebooted))) ||
                (!m_finalReboot && (m_powerCycleTimerTicks > 10)))
            {
                m_powerCycleTimer.Stop();
                OnStatusChanged(new StatusEventArgs(Resource.UnableToConnectToInstrument));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                OnDisableUpdateButton(new EventArgs());
            }

            Application.DoEvents();
        }

        #endregion Events

        /// <summary>
        /// Copies the remote file that has the same name as localFile into that local path; see
        /// DownloadFile.
        /// </summary>
        public bool BackupDevice(string localFile)
        {
            return DownloadFile(localFile);
        }

        /// <summary>
        /// Updates the instrument's main application component.
        /// </summary>
        public override void BeginUpdate(string fwUpdateFile)
        {
            BeginUpdate(fwUpdateFile, m_device.Application);
        }

        /// <summary>
        /// Checks the preconditions that need the user or the instrument before the package is
        /// opened: operational state (waived for models 8860, 8890, 9000 and 8850), an existing
        /// local file, and ownership. If ownership info cannot be read, the user may continue
        /// without it, and that choice travels on as skipOwnership. Only then is the file wrapped
        /// in FirmwareFileAQM, its events hooked to this release, and BeginUpdate(settings) called.
        /// </summary>
        public void BeginUpdate(string fwUpdateFile, UpdateableComponent component)
        {
            bool isAdvancedPowerModule = component.Model == "8860" || component.Model == "8890" || component.Model == "9000" || component.Model == "8850";

            if ((m_deviceState != "INSTRUMENT_OPERATIONAL") && !isAdvancedPowerModule)
            {
                CancelUpdate(true, Resource.InstrumentNotOperational);
                return;
            }

            if (!File.Exists(fwUpdateFile))
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(string.Format(Resource.FirmwareFileNotFound, fwUpdateFile)));
                CancelUpdate(true, string.Format(Resource.FirmwareFileNotFound, fwUpdateFile));
                return;
            }

            bool skipOwnership = false;
            OnStatusChanged(new StatusEventArgs(Resource.PreparingToUpdate));

            OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
            // null means the ownership service gave no answer, as opposed to an answer saying
            // ownership is taken.
            JsonOwnershipInfo ownershipInfo = GetOwnershipInfo();

            if (ownershipInfo == null)
            {
                // The user decides whether to go on without ownership; answering No cancels.
                if (MessageBox.Show(Resource.InstrumentOwnershipUnavailable, Resource.AgilentTechnologies, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(Resource.UnableToTakeOwnership));
                    CancelUpdate(true, Resource.UnableToTakeOwnership);
                    return;
                }

                skipOwnership = true;
            }
            else
            {
                if (!ownershipInfo.OwnershipAvailable)
                {
                    // The current owner's name goes into the message whenever the instrument
                    // reports one.
                    if (string.IsNullOrEmpty(ownershipInfo.OwnerName))
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(Resource.UnableToTakeOwnership));
                        CancelUpdate(true, Resource.UnableToTakeOwnership);
                    }
                    else
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(string.Format(Resource.UnableToTakeOwnershipCurrentOwner, ownershipInfo.OwnerName)));
                        CancelUpdate(true, string.Format(Resource.UnableToTakeOwnershipCurrentOwner, ownershipInfo.OwnerName));
                    }

                    return;
                }
                else
                {
                    if (!TakeOwnership())
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(Resource.UnableToTakeOwnership));
                        CancelUpdate(true, Resource.UnableToTakeOwnership);
                        return;
                    }
                }
            }

            // The package object is built with the device's address, the component's model and
            // version and the Yocto flag, and its four events are routed to the FwFile handlers
            // above.
            FirmwareFileAQM fwFile = new FirmwareFileAQM(m_device.Address, component.Model, component.Version, m_device.IsYocto);
            fwFile.ErrorOccurred += new FirmwareFile.ErrorHandler(FwFile_ErrorOccurred);
            fwFile.IssueOccurred += new FirmwareFile.IssueHandler(FwFile_IssueOccurred);
            fwFile.LogEntry += new FirmwareFile.LogHandler(FwFile_LogEntry);
            fwFile.Status += new FirmwareFile.StatusHandler(FwFile_Status);

            // When SetFile rejects the file, the package's temporary files are removed with
            // CleanUp before the update is cancelled.
            if (fwFile.SetFile(new FileInfo(fwUpdateFile)))
            {
                BeginUpdate(new FirmwareUpdateSettings(fwFile, skipOwnership));
            }
            else
            {
                fwFile.CleanUp();
                CancelUpdate(true);
            }
        }

        /// <summary>
        /// Performs initial setup for firmware update, calls appropriate function for next step in firmware update.
        /// </summary>
        /// <param name="settings">Object with necessary information to perform firmware update</param>
        public virtual void BeginUpdate(FirmwareUpdateSettings settings)
        {
            // Intuvo not ready for update yet, disable session (system-operator) firmware updates until it is
            if (m_device.IsYocto)
            {
                // Deneb and SI packages are never installed onto a Yocto device.
                if (settings.FirmwareFile.FirmwareType == FirmwareType.Deneb || settings.FirmwareFile.FirmwareType == FirmwareType.SI)
                {
                    CancelUpdate(true, Resource.DowngradeIntuvoDisabled);
                    return;
                }
            }

            // With 42-second power-cycle ticks for Yocto and Deneb, the eleven-tick limit on a
            // non-final reboot is reached after about 7.7 minutes.
            if ((settings.FirmwareFile.FirmwareType == FirmwareType.Yocto || settings.FirmwareFile.FirmwareType == FirmwareType.Deneb))
            {
                // Total of 7 Minutes for firmware update.
                m_powerCycleTimer.Interval = TimeSpan.FromMinutes(7).TotalMilliseconds / 10;
            }
            else
            {
                // Other packages use 45-second ticks: 30 minutes split into 40.
                m_powerCycleTimer.Interval = TimeSpan.FromMinutes(30).TotalMilliseconds / 40;
            }

            OnStatusChanged(new StatusEventArgs(Resource.PreparingToUpdate));
            SetProgress(FirmwareProgressPercentagesAQM.UpdateStarted);
            // Resetting the counters and m_updateType keeps the upload callbacks from reporting
            // progress for the transfers that come before the firmware itself.
            m_fwDestDir = FilePathFW;
            m_uploadCurrentSize = 0;
            m_uploadTotalSize = 0;
            m_manufacturingMode = settings.ForceUpdate;
            m_updateType = FirmwareType.None;

            // Without a connector nothing at all happens.
            if (m_connection != null)
            {
                // Makes sure the installation folder exists before /install is listed.
                SendCommand("/bin/mkdir -p /media/data/installation/install");

                SshResponse response = SendCommand("/bin/ls -a /install");

                // An empty /install lists only . and .., either one per line or side by side; any
                // leftover file there stops SI and Deneb updates, while Yocto packages go ahead
                // regardless of the listing.
                if (response.StandardOut.Contains(".\n..\n") || response.StandardOut.Contains(".  ..") || (settings.FirmwareFile.FirmwareType == FirmwareType.Yocto))
                {
                    // Manufacturing and recovery mode skip taking ownership; otherwise ownership
                    // must be taken here, even if BeginUpdate(string, component) already took it.
                    bool proceed = m_manufacturingMode || m_device.RecoveryMode;

                    if (!proceed)
                    {
                        // A false result from TakeOwnership ends the update with a plain
                        // cancellation.
                        proceed = TakeOwnership();
                    }
                    else
                    {
                        if (m_manufacturingMode)
                        {
                            Log.NewEntry("Running in Manufacturing Mode, bypassing Ownership check");
                        }
                        else if (m_device.RecoveryMode)
                        {
                            Log.NewEntry("Running in Recovery Mode, bypassing Ownership check");
                        }
                    }

                    if (proceed)
                    {
                        this.FirmwareFile = settings.FirmwareFile;
                        // Options start from None and gain one flag according to the package type
                        // below.
                        m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;

                        if (FirmwareFile != null)
                        {
                            if (FirmwareFile.FirmwareType == FirmwareType.Yocto)
                            {
                                // Yocto packages skip the disk-space, partition and clock checks.
                                m_firmwareUpdateOptions |= FirmwareUpdateOptionsAQM.Yocto;
                            }
                            else
                            {
                                OnStatusChanged(new StatusEventArgs(Resource.DeterminingFreeDiskSpace));

                                // GetFreeDiskspace returns the available column of df -k for the
                                // root filesystem; a result of 0 or less ends the update.
                                int freeDiskSpace = GetFreeDiskspace();

                                if (freeDiskSpace > 0)
                                {
                                    if (FirmwareFile.FirmwareType == FirmwareType.Deneb)
                                    {
                                        // rdev prints the device that holds the root filesystem.
                                        SshResponse sshResponse = SendCommand("rdev");

                                        // The root filesystem must sit on partition 2 or 3 of
                                        // mmcblk0; any other layout is treated as unsupported.
                                        if ((sshResponse.StandardOut.Contains("/dev/mmcblk0p2 /") || sshResponse.StandardOut.Contains("/dev/mmcblk0p3 /")))
                                        {
                                            // 4194304 is the requirement when the manifest gives
                                            // no RequiredSpace; the message below divides it by
                                            // 1024 and shows 4096.
                                            double denebSize = Convert.ToDouble(4194304f);
                                            if (!String.IsNullOrEmpty(settings.FirmwareFile.ManifestFile.PreRequisites.RequiredSpace))
                                            {
                                                denebSize = Convert.ToDouble(settings.FirmwareFile.ManifestFile.PreRequisites.RequiredSpace);
                                            }

                                            if (freeDiskSpace > denebSize)
                                            {
                                                // Reads the year from the hardware clock; a year
                                                // before 2017, or -1 when it could not be read,
                                                // stops the update until the clock is set.
                                                if (GetDateYear() >= 2017)
                                                {
                                                    Log.NewEntry("Beginning Deneb update!");
                                                    m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.Deneb;
                                                }
                                                else
                                                {
                                                    m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;
                                                    CancelUpdate(true, Resource.SystemDateTimeNotProperlySet);
                                                }
                                            }
                                            else
                                            {
                                                m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;
                                                OnErrorOccurred(new ErrorOccurredEventArgs("Device requires '" + denebSize + "' bytes for update.  Only '" + freeDiskSpace + "' bytes available"));
                                                // The detailed numbers go to the error event, while
                                                // the status shows the requirement divided by 1024.
                                                CancelUpdate(true, string.Format(Resource.NotEnoughDiskSpaceOnDevice, Convert.ToInt32(denebSize / 1024)));
                                            }
                                        }
                                        else
                                        {
                                            m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;
                                            OnErrorOccurred(new ErrorOccurredEventArgs("Unsupported root partition: " + sshResponse));
                                            CancelUpdate(true, Resource.UnsupportedFileSystem);
                                        }
                                    }
                                    else if (FirmwareFile.FirmwareType == FirmwareType.SI)
                                    {
                                        m_firmwareUpdateOptions |= FirmwareUpdateOptionsAQM.SI;
                                        int diskSpace = Convert.ToInt32(settings.FirmwareFile.ManifestFile.PreRequisites.RequiredSpace);
                                        // A RequiredSpace of 0, including a null value that
                                        // Convert.ToInt32 reads as 0, always passes the space
                                        // check.
                                        if (freeDiskSpace > diskSpace || diskSpace == 0)
                                        {
                                            // SI updates are refused while the device is in
                                            // recovery mode.
                                            if (!m_device.RecoveryMode)
                                            {
                                                // SI progress arrives only through install events,
                                                // so without the event listener the update cannot be
                                                // followed and is cancelled.
                                                if (!StartCheckingForEvents())
                                                {
                                                    CancelUpdate(true, Resource.UnableToReadEvents);
                                                }
                                            }
                                            else
                                            {
                                                Log.NewEntry("Device in 'Recovery Mode'!  Cannot perform SI update in this mode.");
                                                CancelUpdate(true, Resource.InstallServiceNotRunning);
                                            }
                                        }
                                        else
                                        {
                                            Log.NewEntry("Device requires '" + diskSpace + "' bytes for update.  Only '" +
                                                freeDiskSpace + "' bytes available");
                                            CancelUpdate(true, string.Format(Resource.NotEnoughDiskSpaceOnDevice, Math.Ceiling((freeDiskSpace / 1024f / 1024f))));
                                        }
                                    }
                                    else if (FirmwareFile.FirmwareType == FirmwareType.ALSFirmware)
                                    {
                                        m_firmwareUpdateOptions |= FirmwareUpdateOptionsAQM.ALSDevice;
                                    }
                                }
                                else
                                {
                                    CancelUpdate(true, Resource.NoDiskSpaceAvailable);
                                }
                            }
                        }

                        // Options that are still None or Unknown here, as after the Deneb checks
                        // reset them, mean no install step applies and nothing further runs.
                        if (!m_firmwareUpdateOptions.Equals(FirmwareUpdateOptionsAQM.None) &&
                            !m_firmwareUpdateOptions.Equals(FirmwareUpdateOptionsAQM.Unknown))
                        {
                            bool savedSettings = true;
                            // Don't bother saving method and config on Yocto systems as the yocto scripts do not overwrite method and configs
                            if (!m_device.IsYocto)
                            {
                                // Before a Deneb or SI install on a non-Yocto device, the active
                                // method and configuration are read and handed to listeners
                                // through OnSaveGCDeviceMethodAndConfiguration so they can be
                                // restored afterwards.
                                if (settings.FirmwareFile.FirmwareType == FirmwareType.Deneb || settings.FirmwareFile.FirmwareType == FirmwareType.SI)
                                {
                                    OnStatusChanged(new StatusEventArgs(Resource.SavingMethodAndConfiguration));
                                    savedSettings = SaveMethodAndConfiguration();
                                    if (!savedSettings)
                                    {
                                        // Recovery and manufacturing mode accept a failed save
                                        // without asking; otherwise the user decides whether to
                                        // continue.
                                        if (!(m_device.RecoveryMode || m_manufacturingMode))
                                        {
                                            savedSettings = MessageBox.Show(Resource.UnableToSaveMethodAndConfigurationContinue, Resource.IssueFound, MessageBoxButtons.YesNo) == DialogResult.Yes;
                                        }
                                        else
                                        {
                                            savedSettings = true;
                                        }
                                    }
                                }
                            }

                            if (savedSettings)
                            {
                                // The Deneb path runs without this release holding ownership; the
                                // optional prepare script must succeed before BeginUpdateDeneb
                                // runs.
                                if (m_firmwareUpdateOptions.HasFlag(FirmwareUpdateOptionsAQM.Deneb))
                                {
                                    ReleaseOwnership();

                                    if ((FirmwareFile as FirmwareFileAQM).PrepareFile != null)
                                    {
                                        savedSettings = PrepareDenebUpdate();
                                    }

                                    if (savedSettings)
                                    {
                                        BeginUpdateDeneb();
                                    }
                                }
                                else
                                {
                                    if (m_firmwareUpdateOptions.HasFlag(FirmwareUpdateOptionsAQM.Yocto))
                                    {
                                        // m_updateType is set before the uploads so the upload
                                        // callbacks report Yocto progress.
                                        m_updateType = FirmwareType.Yocto;
                                        BeginUpdateYocto();
                                    }
                                    else if (m_firmwareUpdateOptions.HasFlag(FirmwareUpdateOptionsAQM.SI))
                                    {
                                        Log.NewEntry("Beginning SI update!");
                                        // Unless the update is forced, BeginUpdateFirmware sends
                                        // only the manifest; the firmware itself goes out from
                                        // readEvent once the device accepts the manifest.
                                        BeginUpdateFirmware(settings);
                                    }
                                    else
                                    {
                                        Log.NewEntry("Unknown Firmware option! " + m_firmwareUpdateOptions.ToString());
                                        CancelUpdate(true, Resource.UnknownFirmwareFileType);
                                    }
                                }
                            }
                            else
                            {
                                CancelUpdate(true, Resource.UnableToSaveMethodAndConfiguration);
                            }
                        }
                    }
                    else
                    {
                        CancelUpdate(true);
                    }
                }
                else
                {
                    // Leftover files in /install stop SI and Deneb updates with this message.
                    CancelUpdate(true, Resource.FirmwareUpdateDirectoryDoesNotExist);
                }
            }
        }

        /// <summary>
        /// Updates one ALS component. The component type selects both the component model and the
        /// short device key (binj, finj, tray or bcr) used in the Yocto update command; other types
        /// get an empty component and key. On a Yocto device the file goes to /tmp and the update
        /// is started through waves-invoke, with progress arriving later as system events;
        /// otherwise the ALS event listener is started and the file is placed in /install.
        /// </summary>
        public virtual void BeginUpdateALSDevice(FirmwareComponentType type, string fwUpdateFile, bool manufacturingMode)
        {
            OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
            OnStatusChanged(new StatusEventArgs(Resource.PreparingToUpdate));
            SetProgress(FirmwareProgressPercentagesAQM.UpdateStarted);

            m_manufacturingMode = manufacturingMode;
            bool passPrerequisites = true;
            string component = string.Empty;
            UpdateableAQM aqmDevice = m_device;

            if (m_deviceState != "INSTRUMENT_OPERATIONAL")
            {
                CancelUpdate(true, Resource.InstrumentNotOperational);
                return;
            }

            UpdateableAlsComponent device;
            switch (type)
            {
                case FirmwareComponentType.BackInjector:
                    device = aqmDevice.BackInjector;
                    component = "binj";
                    break;

                case FirmwareComponentType.FrontInjector:
                    device = aqmDevice.FrontInjector;
                    component = "finj";
                    break;

                case FirmwareComponentType.Tray:
                    device = aqmDevice.Tray;
                    component = "tray";
                    break;

                case FirmwareComponentType.BarcodeReader:
                    device = aqmDevice.BarcodeReader;
                    component = "bcr";
                    break;

                default:
                    device = new UpdateableAlsComponent();
                    break;
            }

            // FirmwareFileALS is built for the chosen component, so a type outside the switch
            // produces a file for an empty component.
            FirmwareFile = new FirmwareFileALS(aqmDevice, device, fwUpdateFile);

            if (m_connection != null)
            {
                if (FirmwareFile.Firmware != null && FirmwareFile.Firmware.Exists)
                {
                    // Only G4513 and G4567 models have extra checks; a false result from either is
                    // reported as a cancellation by the user.
                    if (FirmwareFile.FirmwareModel.Contains("4513"))
                    {
                        passPrerequisites = ValidateG4513AUpdate((FirmwareFile as FirmwareFileALS).AlsComponentToUpdate, fwUpdateFile);
                    }
                    else if (FirmwareFile.FirmwareModel.Contains("4567"))
                    {
                        passPrerequisites = ValidateG4567AUpdate((FirmwareFile as FirmwareFileALS).AlsComponentToUpdate, fwUpdateFile);
                    }

                    if (passPrerequisites)
                    {
                        // Manufacturing mode skips taking ownership.
                        if (m_manufacturingMode || TakeOwnership())
                        {
                            if (m_device.IsYocto)
                            {
                                // Yocto ALS progress arrives through m_eventListener, so it is
                                // started here if it is not running, and the update stops if it
                                // still is not.
                                if (!m_eventListener.CheckingForEvents)
                                {
                                    Log.NewEntry("Event listner not checking for events!  Attempting to start...");
                                    m_eventListener.StartCheckingForEvents();
                                }

                                if (m_eventListener.CheckingForEvents)
                                {
                                    // Send firmware file to '/tmp'
                                    SendFile(FirmwareFile.Firmware.FullName, FirmwareFile.Firmware.Name, "/tmp");
                                    Log.NewEntry("Sending JSON to start ALS update...");
                                    // The file name passes through EscapeForDoubleQuotes before it
                                    // is placed in the JSON, so a backslash, double quote, dollar
                                    // sign or backtick in it is preceded by a backslash.
                                    string json = "{\"device\"=\"" + component + "\", \"filepath\"=\"/tmp/" + EscapeForDoubleQuotes(FirmwareFile.Firmware.Name) + "\"}";
                                    SshResponse response = m_connection.SendCommand("echo " + json + " | waves-invoke /instrument/system/commands/dvc_fw_update");

                                    // waves-invoke answers with JSON carrying Success and Error;
                                    // an empty Error is replaced by the generic failure message.
                                    ALSDeviceFwUpdateInvoker alsFwResponse = JsonConvert.DeserializeObject<ALSDeviceFwUpdateInvoker>(response.StandardOut);
                                    if (alsFwResponse.Success)
                                    {
                                        Log.NewEntry("JSON accepted!");
                                    }
                                    else
                                    {
                                        CancelUpdate(true, string.IsNullOrEmpty(alsFwResponse.Error) ? Resource.FirmwareUpdateFailed : alsFwResponse.Error);
                                    }
                                }
                                else
                                {
                                    CancelUpdate(true, Resource.UnableToReadEvents);
                                }
                            }
                            else
                            {
                                // A non-Yocto device picks the file up from /install and reports
                                // progress as install events on the ALS listener.
                                if (StartCheckingForAlsEvents())
                                {
                                    SendFile(FirmwareFile.Firmware.FullName, FirmwareFile.Firmware.Name, "/install");
                                }
                                else
                                {
                                    CancelUpdate(true, Resource.UnableToReadEvents);
                                }
                            }
                        }
                        else
                        {
                            CancelUpdate(true, Resource.UnableToTakeOwnership);
                        }
                    }
                    else
                    {
                        CancelUpdate(true, Resource.UpdateCanceledByUser);
                    }
                }
                else
                {
                    // The missing file is named when the file object exists; otherwise the package
                    // was not chosen, which is reported as a user cancellation.
                    if (FirmwareFile.Firmware != null)
                    {
                        CancelUpdate(true, string.Format(Resource.FirmwareFileNotFound, FirmwareFile.Firmware.Name));
                    }
                    else
                    {
                        CancelUpdate(true, string.Format(Resource.UpdateCanceledByUser));
                    }
                }
            }
            else
            {
                CancelUpdate(true, Resource.NotConnectedToInstrument);
            }
        }

        /// <summary>
        /// Removes earlier Deneb files, switches the device's operating mode unless it already runs
        /// at runlevel 1, uploads the script as deneb.sh and runs DenebInstall. The package's
        /// DenebFile is preferred over its main firmware file. The package's temporary files are
        /// removed whether or not the upload worked.
        /// </summary>
        private void BeginUpdateDeneb()
        {
            if (FirmwareFile.FirmwareType == FirmwareType.Deneb)
            {
                m_updateType = FirmwareType.Deneb;
                DenebCleanup();

                // /sbin/runlevel prints the previous and the current runlevel, so the output N 5
                // gives 5, which is not 1 and triggers the switch to pop/unsafe.
                if (Convert.ToInt32(SendCommand("/sbin/runlevel").StandardOut.Split(' ')[1]) != 1)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.PuttingIntoFirmwareUpdateMode));
                    SendCommand("/usr/bin/operating-mode -t pop/unsafe");
                }

                string denebFileName = "deneb.sh";
                SendCommand("/bin/mkdir -p " + m_fwDestDir);
                Log.NewEntry("Sending firmware file: '" + denebFileName + "'");
                // Zeroing the counters makes SendFile take this file's length as the batch total,
                // so progress covers just deneb.sh.
                m_uploadCurrentSize = 0;
                m_uploadTotalSize = 0;

                bool sent = false;
                if ((FirmwareFile as FirmwareFileAQM).DenebFile != null)
                {
                    sent = SendFile((FirmwareFile as FirmwareFileAQM).DenebFile.FullName, denebFileName, m_fwDestDir);
                }
                else if (FirmwareFile.Firmware != null)
                {
                    sent = SendFile(FirmwareFile.Firmware.FullName, denebFileName, m_fwDestDir);
                }

                if (sent)
                {
                    Log.NewEntry("Deneb file sent!");
                    DenebInstall();
                }
                else
                {
                    CancelUpdate(true, Resource.ErrorSendingFirmwareFile);
                }

                // Cleanup runs after both a successful install start and a failed upload.
                FirmwareFile.CleanUp();
            }
        }

        /// <summary>
        /// Starts an SI update. Any package still staged on the device is unstaged first. A normal
        /// update only sends the manifest as VerifyManifest and waits for the ManifestVerification
        /// event, which readEvent answers by sending the firmware; a forced update skips that check
        /// and sends the firmware, or the extracted firmware file, straight to /install.
        /// </summary>
        private void BeginUpdateFirmware(FirmwareUpdateSettings settings)
        {
            UnstagePackage();
            string destinationFilePath = "/install";

            if (FirmwareFile != null)
            {
                if (FirmwareFile.FirmwareType == FirmwareType.SI)
                {
                    if (!settings.ForceUpdate)
                    {
                        if ((FirmwareFile as FirmwareFileAQM).ManifestFile != null)
                        {
                            using (Stream manifest = JsonToStream((FirmwareFile as FirmwareFileAQM).ManifestFile.ToString()))
                            {
                                // Writing the manifest to VerifyManifest is what asks the device
                                // to check it.
                                SendFile(manifest, "/instrument/resource/install/VerifyManifest");
                                OnStatusChanged(new StatusEventArgs(Resource.ManifestFileSent));
                            }
                        }
                        else
                        {
                            CancelUpdate(true, Resource.UnableToExtractManifestFile);
                        }
                    }
                    else
                    {
                        Log.NewEntry("Sending firmware file!");
                        OnStatusChanged(new StatusEventArgs(Resource.LoadingFirmwareFile));
                        // m_updateType is set here only on the forced path; on the normal path
                        // readEvent sets it just before the firmware upload.
                        m_updateType = FirmwareType.SI;

                        if (FirmwareFile.Firmware != null)
                        {
                            SendFile(FirmwareFile.Firmware.FullName, FirmwareFile.Firmware.Name, destinationFilePath);
                        }
                        else if ((FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile != null)
                        {
                            SendFile((FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile.FullName, (FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile.Name, destinationFilePath);
                        }
                        else
                        {
                            // Resetting the type keeps later upload callbacks silent after this
                            // cancellation.
                            m_updateType = FirmwareType.None;
                            CancelUpdate(true, Resource.ErrorNoFirmwareBinaryDetected);
                        }
                    }
                }
                else
                {
                    // Only SI packages belong on this path.
                    CancelUpdate(true, Resource.WrongPackageTypeFirmware);
                }
            }
        }

        /// <summary>
        /// Runs the steps listed in the manifest one after another. A non-Yocto device uses the
        /// Nextuvo step list and gets a 60-minute install timer up front. When any step reboots, a
        /// phone-home listener starts and a session cookie is written to the device so its new
        /// address can be matched after the reboot. Each step runs a command, streams or copies a
        /// script, or copies and executes one while checking its output for kill-switch errors.
        /// Reboot steps go through Rebooting, and the next step waits until the device is back.
        /// </summary>
        private void BeginUpdateYocto()
        {
            if (FirmwareFile.FirmwareType == FirmwareType.Yocto)
            {
                FirmwareFileAQM yoctoFile = FirmwareFile as FirmwareFileAQM;
                m_uploadCurrentSize = 0;
                m_uploadTotalSize = 0;
                // step counts the manifest steps handled; comparing it with contents.Count finds
                // the last step and tells whether the whole list ran.
                int step = 0;
                DateTime start = DateTime.Now;
                IList<ManifestFirmwareContent> contents = null;
                bool failed = false;
                // Advanced power modules are recognized by instrument type 8890, 9000, 8860 or
                // 8850 in the manifest.
                bool isAdvancedPowerModule = yoctoFile.ManifestFile.InstrumentType.Contains("8890") || yoctoFile.ManifestFile.InstrumentType.Contains("9000") ||
                    yoctoFile.ManifestFile.InstrumentType.Contains("8860") || yoctoFile.ManifestFile.InstrumentType.Contains("8850");

                try
                {
                    if (m_isGigadeviceQSPI && isAdvancedPowerModule && yoctoFile.FirmwareVersion.CompareTo(new Version(2, 4, 1, 8)) < 0)
                    {
                        CancelUpdate(true, string.Format(Resource.InvalidFirmwareSelectedChooseAbove, "2.4.1.8"));
                        return;
                    }

                    if (m_device.IsYocto)
                    {
                        // The manifest holds separate step lists for Yocto and non-Yocto devices.
                        contents = yoctoFile.ManifestFile.Contents.Yocto;
                    }
                    else
                    {
                        contents = yoctoFile.ManifestFile.Contents.Nextuvo;
                        m_firmwareInstallTimerTicks = 0;
                        // On a non-Yocto device the whole run gets one 80-tick timer: 60 minutes
                        // over 80 ticks is 45 seconds per tick.
                        m_firmwareInstallTimer.Interval = TimeSpan.FromMinutes(60).TotalMilliseconds / 80;
                        m_firmwareInstallTimer.Start();
                        Application.DoEvents();
                    }

                    // The total covers every script in the package, so the upload callbacks show
                    // one percentage across all copies and raise the milestone only after the last
                    // one.
                    foreach (FileInfo script in yoctoFile.YoctoScripts)
                    {
                        m_uploadTotalSize += script.Length;
                    }

                    int rebootCount = 0;
                    foreach (ManifestFirmwareContent content in contents)
                    {
                        if (content.Reboot)
                        {
                            rebootCount++;
                        }
                    }

                    // The number of reboot steps in the manifest is passed to StartListening.
                    if (rebootCount > 0)
                    {
                        if (m_phoneHomeListener.StartListening(rebootCount))
                        {
                            Log.NewEntry("Listening for 'phone home' message on port '" + m_phoneHomeListener.PortNumber.ToString() + "'.");
                            Log.NewEntry("Placing upgrade cookie: " + Environment.NewLine + m_phoneHomeListener.Cookie.ToString());
                            bool cookiePlaced = false;

                            using (Stream cookie = m_phoneHomeListener.Cookie.ToStream())
                            {
                                // The cookie lives in different folders on Yocto and non-Yocto
                                // devices; CheckForCookieFile reads the Yocto path to detect an
                                // update left in progress.
                                if (!m_device.IsYocto)
                                {
                                    cookiePlaced = SendFile(cookie, "/home/system-install/session.lock");
                                }
                                else
                                {
                                    cookiePlaced = SendFile(cookie, "/temp/fw-update-session/session.lock");
                                }

                                // When the Yocto write fails with connector error code 1104, files
                                // in /temp are thinned out and the write is tried once more.
                                if (!cookiePlaced && m_device.IsYocto && m_connection.ErrorCode == 1104)
                                {
                                    // Remove old files from '/temp' and retry
                                    SendCommand("find /temp -name statm-monitor* -type f -printf '%T+ %p\n' | sort | head -1 | xargs rm -f");
                                    SendCommand("find /temp -name vmstat-monitor* -type f -printf '%T+ %p\n' | sort | head -1 | xargs rm -f");
                                    SendCommand("find /temp/core -name *core* -type f -printf '%T+ %p\n' | sort | head -1 | xargs rm -f");
                                    SendCommand("find /temp -type f -printf '%T+ %p\n' | sort | head -1 | xargs rm -f");
                                    SendCommand("rm -f /temp/trace*");
                                    SendCommand("rm -f /temp/signalbatch_*");
                                    cookiePlaced = SendFile(cookie, "/temp/fw-update-session/session.lock");
                                }
                            }

                            // Without the cookie the device cannot be matched after its reboot, so
                            // the listener is stopped and the update cancelled before any step
                            // runs.
                            if (!cookiePlaced)
                            {
                                m_phoneHomeListener.StopListening();
                                CancelUpdate(true, Resource.FirmwareUpdateFailedPleaseReboot);
                                return;
                            }
                        }
                        else
                        {
                            // If the listener cannot start, the steps still run and the reconnect
                            // relies on the address already known.
                            Log.NewEntry("Could not start 'phone home' listener!");
                        }
                    }

                    foreach (ManifestFirmwareContent content in contents)
                    {
                        step++;

                        // GatherSystemState clears m_rebooting after Connect succeeds, so this
                        // loop holds the next step until the device is back from a reboot step.
                        if (m_rebooting)
                        {
                            Log.NewEntry(Resource.WaitingForSystemReady);
                            while (m_rebooting)
                            {
                                // Sleeping in short steps and pumping messages keeps the UI
                                // responsive while waiting.
                                Thread.Sleep(50);
                                Application.DoEvents();
                            }
                        }

                        // Marks a step whose end is signalled by a DEVICE_FW_UPDATE_COMPLETE
                        // event; the wait for it follows after the step's command.
                        if (content.ProgressEvents)
                        {
                            lock (m_progressEventListener)
                            {
                                m_progressEventsEnabled = true;
                            }
                        }

                        // Actions are compared in lower case for run, chmod, copy and stream
                        // below.
                        string action = content.Action.ToLower();
                        // run executes FileName as a command line and chmod applies Destination as
                        // the mode to FileName; neither uploads anything.
                        if (action.Equals("run") || action.Equals("chmod"))
                        {
                            string command = string.Empty;
                            if (action.Equals("run"))
                            {
                                command = content.FileName;
                            }
                            else if (action.Equals("chmod"))
                            {
                                command = "chmod " + content.Destination + " " + content.FileName;
                            }

                            Log.NewEntry("Executing command: '" + command + "'");
                            OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmwarePleaseWait));
                            // Manifest timeouts are minutes as text; SendCommand falls back to one
                            // minute when the text is not a number.
                            string output = SendCommand(command, content.Timeout).StandardOut;
                            if (!string.IsNullOrEmpty(output))
                            {
                                Log.NewEntry(output);
                            }
                        }
                        else
                        {
                            // First throws if the manifest names a script that is not in the
                            // package; the catch below then cancels the update.
                            FileInfo script = yoctoFile.YoctoScripts.First(item => item.Name == content.FileName);
                            string destination = content.Destination;
                            string fileName = script.Name;

                            // stream pipes the script's contents into a shell command instead of
                            // copying a file; with no destination the command writes it to /tmp
                            // under its own name.
                            if (content.Action.Equals("stream"))
                            {
                                if (string.IsNullOrEmpty(destination))
                                {
                                    destination = "/bin/cat > /tmp/" + content.FileName;
                                }

                                if (!StreamFile(script.FullName, fileName, destination, content.Timeout))
                                {
                                    CancelUpdate(true, Resource.ErrorSendingFirmwareFile);
                                    failed = true;
                                    OnErrorOccurred(new ErrorOccurredEventArgs("Error streaming file '" + script.FullName + "'"));
                                    break;
                                }
                            }
                            else
                            {
                                // Other actions default to /tmp. A copy destination is a full path
                                // and is split into folder and file name, so /usr/bin/tool.sh is
                                // sent as tool.sh into /usr/bin.
                                if (string.IsNullOrEmpty(destination))
                                {
                                    destination = "/tmp";
                                }
                                else if (content.Action.Equals("copy"))
                                {
                                    fileName = destination.Substring(destination.LastIndexOf('/') + 1, destination.Length - (destination.LastIndexOf('/') + 1));
                                    destination = destination.Substring(0, destination.LastIndexOf('/'));
                                }

                                if (!SendFile(script.FullName, fileName, destination))
                                {
                                    CancelUpdate(true, Resource.ErrorSendingFirmwareFile);
                                    failed = true;
                                    OnErrorOccurred(new ErrorOccurredEventArgs("Error copying file '" + fileName + "'!"));
                                    break;
                                }
                            }

                            // Actions other than copy and stream also execute the script after
                            // sending it: source runs it through source, any other action runs it
                            // directly.
                            if (!action.Equals("copy") && !action.Equals("stream"))
                            {
                                // On a Yocto device the last step, when it reboots, gets its own
                                // install timer: 30 ticks over 4 minutes, 8 seconds each.
                                if (m_device.IsYocto && step == contents.Count && content.Reboot)
                                {
                                    m_firmwareInstallTimerTicks = 0;
                                    m_firmwareInstallTimer.Interval = TimeSpan.FromMinutes(4).TotalMilliseconds / 30;
                                    m_firmwareInstallTimer.Start();
                                    Application.DoEvents();
                                }

                                string remoteFile = destination + "/" + fileName;
                                // Any text printed by chmod is reported as an error, but execution
                                // still follows.
                                SshResponse response = SendCommand("chmod a+x " + remoteFile, content.Timeout);
                                if (!string.IsNullOrEmpty(response.StandardOut))
                                {
                                    OnErrorOccurred(new ErrorOccurredEventArgs(response));
                                }

                                Log.NewEntry("Executing command: '" + remoteFile + "'");
                                OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmwarePleaseWait));
                                string command = content.Action.Equals("source") ? "source " + remoteFile : remoteFile;
                                response = SendCommand(command, content.Timeout);
                                Log.NewEntry(response);

                                // Output is checked two ways. With KillSwitchJson, each JSON line
                                // whose Status is error adds its code's description; then every
                                // kill-switch keyword found anywhere in the output adds its code's
                                // description. Without keywords in the manifest, the text ERROR:
                                // is looked for under code UNKNOWN_ERROR.
                                if (!string.IsNullOrEmpty(response.StandardOut))
                                {
                                    List<ManifestKillSwitchKeyword> foundKeywords = new List<ManifestKillSwitchKeyword>();
                                    List<ManifestKillSwitchKeyword> keywords = new List<ManifestKillSwitchKeyword>();
                                    string errors = string.Empty;

                                    if (content.KillSwitchJson)
                                    {
                                        // IsValidJson skips plain log lines so only JSON status
                                        // lines are deserialized.
                                        foreach (string line in response.StandardOut.Split('\n').ToList().Where(currResponse => IsValidJson(currResponse)))
                                        {
                                            FirmwareUpdateStatusJson status = JsonConvert.DeserializeObject<FirmwareUpdateStatusJson>(line);
                                            // Only lines with both Status and Code set, and Status
                                            // equal to error in any case, count as errors.
                                            if (status != null && !string.IsNullOrEmpty(status.Status) && !string.IsNullOrEmpty(status.Code) && status.Status.ToLower().Equals("error"))
                                            {
                                                errors += GetYoctoErrorDescription(status.Code) + ", ";
                                            }
                                        }
                                    }

                                    if (content.KillSwitchKeywords != null && content.KillSwitchKeywords.Count > 0)
                                    {
                                        keywords = content.KillSwitchKeywords.ToList();
                                    }
                                    else
                                    {
                                        ManifestKillSwitchKeyword unknownError = new ManifestKillSwitchKeyword();
                                        unknownError.Code = "UNKNOWN_ERROR";
                                        unknownError.Keyword = "ERROR:";
                                        keywords.Add(unknownError);
                                    }

                                    foreach (ManifestKillSwitchKeyword keyword in keywords)
                                    {
                                        if (response.StandardOut.Contains(keyword.Keyword))
                                        {
                                            foundKeywords.Add(keyword);
                                        }
                                    }

                                    foreach (ManifestKillSwitchKeyword keyword in foundKeywords)
                                    {
                                        errors += GetYoctoErrorDescription(keyword.Code) + ", ";
                                    }

                                    if (!string.IsNullOrEmpty(errors))
                                    {
                                        // TrimEnd removes the trailing separator characters, so
                                        // "A, B, " becomes "A, B".
                                        errors = errors.TrimEnd(", ".ToCharArray());
                                        CancelUpdate(true, string.Format(Resource.Error, errors));
                                        failed = true;
                                        break;
                                    }
                                }
                                else if (content.KillSwitchJson)
                                {
                                    // A step that promises a kill-switch JSON but prints nothing
                                    // is treated as failed.
                                    Log.NewEntry("Expecting a 'Kill Switch' JSON but received nothing!");
                                    CancelUpdate(true, Resource.FirmwareUpdateFailedPleaseReboot);
                                    failed = true;
                                    break;
                                }
                            }
                        }

                        if (content.ProgressEvents)
                        {
                            // Waits until readEvent clears the flag on DEVICE_FW_UPDATE_COMPLETE
                            // before the step's reboot handling and the next step.
                            while (m_progressEventsEnabled)
                            {
                                Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        }

                        // A reboot in the last step is the final reboot, so Connect finishes the
                        // update after reconnecting; earlier reboots only pause the loop.
                        if (content.Reboot)
                        {
                            if (step == contents.Count)
                            {
                                m_finalReboot = true;
                            }

                            Rebooting();
                        }
                    }

                    TimeSpan duration = DateTime.Now - start;
                    Log.NewEntry(string.Format(Resource.FirmwareSentDuration, duration.ToString(@"hh\:mm\:ss")));

                    // Success is reported here only when every step ran and no final reboot is
                    // pending; after a final reboot, Connect reports completion once it
                    // reconnects.
                    if (!failed && step == contents.Count && !m_finalReboot)
                    {
                        SetProgress(FirmwareProgressPercentagesAQM.UpdateCompleted);
                        OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                        OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                    }
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs(Resource.ErrorSendingFirmwareFile, ex));
                    CancelUpdate(true, Resource.ErrorSendingFirmwareFile);
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                }
                finally
                {
                    ReleaseOwnership();
                    FirmwareFile.CleanUp();

                    if (!m_device.IsYocto)
                    {
                        m_firmwareInstallTimer.Stop();
                        Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the update, calls OnUpdateCompleted event to allow for another update to be performed
        /// </summary>
        /// <param name="error">True if canceling due to an error</param>
        protected void CancelUpdate(bool error)
        {
            // Cancels without a status message.
            CancelUpdate(error, string.Empty);
        }

        /// <summary>
        /// Common exit for failed or aborted updates: reports the cancellation as an error or a log
        /// entry, shows the reason when one is given, releases ownership, stops both install event
        /// listeners, deletes the package's temporary files and raises UpdateCompleted with false.
        /// The lock serializes concurrent calls; a second call still performs every step again.
        /// </summary>
        protected void CancelUpdate(bool error, string reason)
        {
            lock (m_cancelingUpdate)
            {
                if (error)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs("Canceling update!"));
                }
                else
                {
                    Log.NewEntry("Canceling update!");
                }

                if (!string.IsNullOrEmpty(reason))
                {
                    OnStatusChanged(new StatusEventArgs(reason));
                }

                ReleaseOwnership();
                StopCheckingForAlsEvents();
                StopCheckingForEvents();

                if (FirmwareFile != null)
                {
                    FirmwareFile.CleanUp();
                }

                OnUpdateCompleted(new UpdateCompletedEventArgs(false, false));
            }
        }

        /// <summary>
        /// Checks to see if the instrument has a cookie file that could lead to a firmware upgrade determine a possible update in process.
        /// </summary>
        /// <returns>UpgradeCookie object if an update is possibly in process.  Null if no cookie is found.</returns>
        private UpgradeCookie CheckForCookieFile()
        {
            // Parses session.lock, whose three lines hold ipaddr, port and cookie; the cookie
            // value is read with DateTime.Parse, so it must be a date and time. A missing file or
            // any other text returns null.
            Regex cookieRegex = new Regex(@"ipaddr (?<ipAddr>[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3})\nport (?<port>[0-9]+)\ncookie (?<cookie>[-a-zA-Z0-9_:]*)");
            Match m = cookieRegex.Match(SendCommand("/bin/cat /temp/fw-update-session/session.lock").StandardOut);
            if (m.Success)
            {
                Log.NewEntry("Upgrade cookie found!");
                return new UpgradeCookie(IPAddress.Parse(m.Result("${ipAddr}")), Convert.ToInt32(m.Result("${port}")), DateTime.Parse(m.Result("${cookie}")));
            }
            else
            {
                Log.NewEntry("No upgrade cookie present.");
                return null;
            }
        }

        /// <summary>
        /// Tears down the session. A reboot disconnect keeps the connector, timers and update
        /// options so the reconnect can carry on; a normal disconnect also stops every timer, drops
        /// the connector and clears the options. The system event listener is stopped in both
        /// cases, and Connect starts it again after a final reboot.
        /// </summary>
        private void Disconnect(bool rebooting)
        {
            ReleaseOwnership(rebooting);
            StopCheckingForEvents();
            StopCheckingForAlsEvents();

            if (m_systemEventListener.CheckingForEvents)
            {
                m_systemEventListener.StopCheckingForEvents();
            }

            if (m_connection != null)
            {
                m_connection.Disconnect();
            }

            OnDisconnected(new DisconnectedEventArgs(true));

            if (!rebooting)
            {
                m_connectionTimer.Stop();
                m_firmwareInstallTimer.Stop();
                m_powerCycleTimer.Stop();
                m_connection = null;
                m_firmwareUpdateOptions = FirmwareUpdateOptionsAQM.None;
            }
        }

        /// <summary>
        /// Deletes deneb* and distro under the Deneb destination folder so files from an earlier
        /// run are gone before the new upload.
        /// </summary>
        protected void DenebCleanup()
        {
            Log.NewEntry("Cleaning up Deneb scripts!");
            m_connection.SendCommand("(/bin/rm -r " + m_fwDestDir + "/deneb*; rm -r " + m_fwDestDir + "/distro)");
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the Deneb installer with a two-hour limit while the install timer adds a point
        /// every 40 seconds (40 minutes over 60 ticks). A normal return means the device is about
        /// to reboot, so it is handed to Rebooting as the final reboot. An empty reply only logs
        /// and returns, leaving m_isUpdatingDeneb set so a dropped connection is still read as the
        /// install's reboot.
        /// </summary>
        protected void DenebInstall()
        {
            m_isUpdatingDeneb = true;
            OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmwarePleaseWait));
            m_firmwareInstallTimerTicks = 0;
            m_firmwareInstallTimer.Interval = TimeSpan.FromMinutes(40).TotalMilliseconds / 60;
            m_firmwareInstallTimer.Start();
            Application.DoEvents();

            SshResponse denebInstallStatus = SendCommand("(cd /install; /bin/chmod +x deneb.sh; /usr/bin/install-deneb)", TimeSpan.FromHours(2));

            if (string.IsNullOrEmpty(denebInstallStatus.StandardOut))
            {
                Log.NewEntry(Resource.ErrorUpdating);
                return;
            }

            Log.NewEntry(denebInstallStatus);
            Log.NewEntry("Deneb update rebooting!");
            m_isUpdatingDeneb = false;
            m_finalReboot = true;
            m_firmwareInstallTimer.Stop();
            Rebooting();
        }

        /// <summary>
        /// Refreshes the device description and warns about another update in progress. Recovery
        /// mode skips everything except the final log entry. A session cookie found outside a
        /// reboot means some host may be updating the device; it is named by reverse DNS when a
        /// name resolves, otherwise by IP address.
        /// </summary>
        private void GatherSystemInformation()
        {
            if (!m_device.RecoveryMode)
            {
                if (m_finalReboot)
                {
                    OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.GatherSystemInformation));
                }

                bool systemInfoSuccess = GetSystemConfig();
                if (systemInfoSuccess)
                {
                    Log.NewEntry("Got system config!");
                    OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
                }
                else
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs("Unable to get system config (ALS info, Serial #, Manuf Date)"));
                }

                if (!m_rebooting)
                {
                    UpgradeCookie cookie = CheckForCookieFile();
                    if (cookie != null)
                    {
                        // Update Issue field to show a possible update in progress.
                        string hostName;

                        try
                        {
                            // A failed reverse lookup falls back to showing just the address.
                            IPHostEntry entry = Dns.GetHostEntry(cookie.IPAddress);
                            if (string.IsNullOrEmpty(entry.HostName))
                            {
                                Log.NewEntry("No associated host name found for Upgrade Cookie's IP Address!");
                                hostName = cookie.IPAddress.ToString();
                            }
                            else
                            {
                                hostName = entry.HostName + " (" + cookie.IPAddress.ToString() + ")";
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.NewEntry("Error determining Upgrade Cookie's IP's host name: " + ex.Message);
                            hostName = cookie.IPAddress.ToString();
                        }

                        OnIssueOccurred(new IssueOccurredEventArgs(string.Format(Resource.PossibleUpdateInProgress, hostName)));
                        OnErrorOccurred(new ErrorOccurredEventArgs(string.Format(Resource.PossibleUpdateInProgress, hostName)));
                    }
                }
            }

            Log.NewEntry(m_device.ToString());
        }

        /// <summary>
        /// Decides what the device is doing after a connect. It waits up to five minutes for
        /// /sbin/StartupState to exit 0, polling every second and reporting each change, and
        /// non-Yocto devices below runlevel 4 count as recovery mode. A tiny-linux system during a
        /// final reboot is reported as a failed reboot needing a manual one, and outside a reboot
        /// as a possible unfinished update. Otherwise system information is gathered. m_rebooting
        /// is cleared at the end, which releases a waiting Yocto step loop.
        /// </summary>
        private void GatherSystemState()
        {
            bool isRecoveryMode = false;

            // Confirm that instrument is not in early start up stage where nothing is loaded
            int startupState = SendCommand("/sbin/StartupState").ExitCode;
            bool startupsStateSuccess = true;
            DateTime now = DateTime.Now;
            // An exit code of -1 means the command could not be run, which skips the wait.
            if (startupState == -1)
            {
                startupsStateSuccess = false;
                Log.NewEntry("Unable to read 'StartupState'");
            }

            if (startupsStateSuccess)
            {
                if (startupState != 0)
                {
                    OnIssueOccurred(new IssueOccurredEventArgs(Resource.WaitingForSystemReady, true));

                    bool loop = false;
                    // Validate startup did not hang on non-critical services (ex. method/inst/config)
                    int prevStartupState = startupState;
                    while (!loop)
                    {
                        // Polling stops on 0, on 7, on exit code 127 or 255, or once five minutes
                        // have passed since the first read.
                        if (DateTime.Compare(DateTime.Now, now.Add(new TimeSpan(0, 5, 0))) <= 0)
                        {
                            // Performing polling for 5 minutes or until we detect SUCCESS
                            Thread.Sleep(1000);

                            startupState = SendCommand("/sbin/StartupState").ExitCode;
                            // Only changes are reported, so repeated reads of the same state do
                            // not flood the issue field.
                            if (startupState != prevStartupState)
                            {
                                switch (startupState)
                                {
                                    case 0:
                                        OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
                                        loop = true;
                                        break;

                                    case 1:
                                    case 2:
                                    case 3:
                                    case 4:
                                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.EnablingSystemServices + " [" + startupState + "]", true));
                                        break;

                                    case 5:
                                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.StartingSystemServices, true));
                                        break;

                                    // State 6 keeps polling until it changes or the five minutes
                                    // end.
                                    case 6:
                                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.SystemStartupHung, true));
                                        break;

                                    case 7:
                                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.SystemStartupAborted, true));
                                        loop = true;
                                        break;

                                    case 255:
                                    case 127:
                                        OnErrorOccurred(new ErrorOccurredEventArgs("Startup State appears to have issues", true));
                                        loop = true;
                                        break;

                                    default:
                                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.WaitingForSystemReady + " [" + startupState + "]", true));
                                        break;
                                }
                                prevStartupState = startupState;
                            }
                        }
                        else
                        {
                            Log.NewEntry("Timeout occured waiting for StartupState to become 'SUCCESS'!");
                            OnIssueOccurred(new IssueOccurredEventArgs(Resource.SystemStartupAborted, true));
                            loop = true;
                        }
                    }
                }

                if (m_finalReboot)
                {
                    SetProgress(FirmwareProgressPercentagesAQM.StartupStateFinished);
                }
            }

            if (!m_isYocto)
            {
                // Check runlevel
                int runlevel;
                string sendCommand = SendCommand("/sbin/runlevel").StandardOut;

                if (sendCommand.Contains(" "))
                {
                    // The current runlevel is the second word of the output, for example 5 from N
                    // 5; output without a space counts as 0 and therefore as recovery mode.
                    runlevel = Convert.ToInt32(sendCommand.Split(' ')[1]);
                }
                else
                {
                    runlevel = 0;
                }

                if (runlevel < 4)
                {
                    Log.NewEntry("Runlevel: " + sendCommand.Trim() + ", setting Recovery Mode");
                    isRecoveryMode = true;
                }
            }

            if (IsRunningTinyLinux())
            {
                if (m_rebooting)
                {
                    // While the device runs tiny-linux during a reboot, the application version is
                    // blanked.
                    m_device.Application = new UpdateableComponent(m_device.Application.Model, string.Empty);

                    if (m_finalReboot)
                    {
                        Log.NewEntry("Reconnecting after final reboot...");
                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.RebootFailedManualRebootRequired));
                        CancelUpdate(true, Resource.RebootFailedManualRebootRequired);
                        m_finalReboot = false;
                    }
                }
                else
                {
                    // Tiny-linux outside a reboot blocks further updates until the device is
                    // rebooted.
                    OnIssueOccurred(new IssueOccurredEventArgs(Resource.PossibleUpdateInProgressRebootNeeded, true));

                    OnDisableUpdateButton(new EventArgs());
                }
            }
            else if (isRecoveryMode)
            {
                // Recovery mode after a final reboot ends the update as not completed.
                SetRecoveryMode();
                if (m_finalReboot)
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                }
            }
            else
            {
                GatherSystemInformation();
            }

            if (m_rebooting)
            {
                m_rebooting = false;
            }
        }

        /// <summary>
        /// Reads the active configuration from the device. Valid JSON is returned and also saved as
        /// ActiveConfig.xml in TemporaryDirectory. The literal text null means the configuration is
        /// not loaded yet, so the read is repeated every 15 seconds up to retryCount times. Other
        /// text, exceptions and exhausted retries return an empty string.
        /// </summary>
        private string GetActiveConfiguration(int retryCount)
        {
            OnIssueOccurred(new IssueOccurredEventArgs(Resource.AttemptingToReadActiveConfiguration));
            string path = string.Empty;
            if (m_device.IsYocto)
            {
                path = "/instrument/system/configuration";
            }
            else
            {
                path = "/instrument/resource/configuration/exec/active";
            }

            try
            {
                string responseStr = SendCommand("/bin/cat " + path).StandardOut;
                if (IsValidJson(responseStr))
                {
                    try
                    {
                        // The local copy is optional; a failed write is reported but the text is
                        // still returned.
                        File.WriteAllText(TemporaryDirectory + "\\ActiveConfig.xml", responseStr);
                    }
                    catch (Exception ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs("Could not locally save Config object.", ex));
                    }
                    return responseStr;
                }
                else if (responseStr.Equals("null", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Try again after a few seconds, config needs to be loaded, active file doesn't exist yet
                    int count = 1;
                    // With retryCount 0, as SaveMethodAndConfiguration passes, the loop body never
                    // runs and UnableToGetActiveConfiguration is shown at once; with 2, the
                    // retries are labelled 2 and 3 and count ends at 4.
                    while (count++ <= retryCount)
                    {
                        OnIssueOccurred(new IssueOccurredEventArgs(string.Format(Resource.AttemptingToReadActiveConfigurationCount, count.ToString())));
                        Thread.Sleep(15000);
                        responseStr = SendCommand("/bin/cat " + path).StandardOut;
                        if (!responseStr.Equals("null", StringComparison.CurrentCultureIgnoreCase))
                        {
                            try
                            {
                                File.WriteAllText(TemporaryDirectory + "\\ActiveConfig.xml", responseStr);
                            }
                            catch (Exception ex)
                            {
                                OnErrorOccurred(new ErrorOccurredEventArgs("Could not locally save Config object.", ex));
                            }
                            return responseStr;
                        }
                    }

                    if (count > retryCount)
                    {
                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.UnableToGetActiveConfiguration));
                    }
                }
                else
                {
                    OnIssueOccurred(new IssueOccurredEventArgs(string.Format(Resource.UnknownResponseFromDevice, responseStr)));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(ex));
            }
            return string.Empty;
        }

        /// <summary>
        /// Same procedure as GetActiveConfiguration for the active method, saved as
        /// ActiveMethod.xml; on non-Yocto devices the read targets the last committed method of
        /// channel 1.
        /// </summary>
        private string GetActiveMethod(int retryCount)
        {
            OnIssueOccurred(new IssueOccurredEventArgs(Resource.AttemptingToReadActiveMethod));
            string path = string.Empty;
            if (m_device.IsYocto)
            {
                path = "/instrument/system/method";
            }
            else
            {
                path = "/instrument/resource/method/active/channel/1/current#{aspect:lastCommitted}";
            }

            try
            {
                string responseStr = SendCommand("/bin/cat " + path).StandardOut;
                if (IsValidJson(responseStr))
                {
                    try
                    {
                        File.WriteAllText(TemporaryDirectory + "\\ActiveMethod.xml", responseStr);
                    }
                    catch (Exception ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs("Could not locally save Method object.", ex));
                    }
                    return responseStr;
                }
                else if (responseStr.Equals("null", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Try again after a few seconds, method needs to be loaded (after firmware update), active file doesn't exist yet
                    int count = 1;
                    while (count++ <= retryCount)
                    {
                        OnIssueOccurred(new IssueOccurredEventArgs(string.Format(Resource.AttemptingToReadActiveMethodCount, count.ToString())));
                        Thread.Sleep(15000);
                        responseStr = SendCommand("/bin/cat " + path).StandardOut;
                        if (!responseStr.Equals("null", StringComparison.CurrentCultureIgnoreCase))
                        {
                            try
                            {
                                File.WriteAllText(TemporaryDirectory + "\\ActiveMethod.xml", responseStr);
                            }
                            catch (Exception ex)
                            {
                                OnErrorOccurred(new ErrorOccurredEventArgs("Could not locally save Method object.", ex));
                            }

                            return responseStr;
                        }
                    }

                    if (count > retryCount)
                    {
                        OnIssueOccurred(new IssueOccurredEventArgs(Resource.UnableToGetActiveMethod));
                    }
                }
                else
                {
                    OnIssueOccurred(new IssueOccurredEventArgs(string.Format(Resource.UnknownResponseFromDevice, responseStr)));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(ex));
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps an instrument error ID to a user message, inserting the numeric ID for the grouped
        /// cases. IDs not listed give an empty string, which callers test in order to use their own
        /// message.
        /// </summary>
        private string GetAQMErrorDescription(AQMErrorIDs errorID)
        {
            if ((errorID == AQMErrorIDs.STAGING_ERROR_CONTENT_TYPE_MISMATCH) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_CONTENT_TYPE_MISSING) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_INSTR_TYPE_MISSING) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_INSTR_TYPE_MISMATCH))
            {
                return string.Format(Resource.ErrorValidatingFirmwarePackage, (int)errorID);
            }
            else if (errorID == AQMErrorIDs.STAGING_ERROR_PKG_STAGED_ALRDY)
            {
                return Resource.PackageAlreadyStaged;
            }
            else if (errorID == AQMErrorIDs.STAGING_ERROR_UNINSTALL_STAGING_FAILED)
            {
                return Resource.UninstallStagingFailed;
            }
            else if ((errorID == AQMErrorIDs.STAGING_ERROR_LOCATION_UNSPECIFIED) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_PATCH_STAGING_FAILED) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_TGZ_EXTRACTION_FAILED) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_UNTAR_FAILED) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_FAILED_TO_BACKUP))
            {
                return string.Format(Resource.StagingFirmwareFailed, (int)errorID);
            }
            else if ((errorID == AQMErrorIDs.STAGING_ERROR_PERIPHERAL_DEV_NOTFOUND) || (errorID == AQMErrorIDs.STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED_ILLFORM_FILE) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED_OPR_RETURNED_ZERO) || (errorID == AQMErrorIDs.STAGING_ERROR_PERIPHERAL_FWUPDATE_FAILED) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_PERIPHERAL_FWUPDATE_DEVSTATUS_FAILED))
            {
                return string.Format(Resource.ALSUpdateFailed, (int)errorID);
            }
            else if ((errorID == AQMErrorIDs.STAGING_ERROR_DECRYPTION_FAILURE) || (errorID == AQMErrorIDs.STAGING_ERROR_GPG_ERROR) ||
                (errorID == AQMErrorIDs.STAGING_ERROR_SHAKEY_FAILURE))
            {
                return string.Format(Resource.FailedToDecrypt, (int)errorID);
            }
            else if (errorID == AQMErrorIDs.STAGING_ERROR_CRC_VERIFICATION_FAILED)
            {
                return Resource.CRCVerificationFailed;
            }
            else if ((errorID == AQMErrorIDs.VERIFICATION_ERROR_FW_NDEF) || (errorID == AQMErrorIDs.VERIFICATION_ERROR_FW_PERROR) || (errorID == AQMErrorIDs.STAGING_ERROR_MANIFEST_RETRIVAL))
            {
                return string.Format(Resource.ErrorProcessingManifestFile, (int)errorID);
            }
            else if (errorID == AQMErrorIDs.VERIFICATION_ERROR_INCOMPLETE_MANIFEST)
            {
                return Resource.IncompleteManifestFile;
            }
            else if (errorID == AQMErrorIDs.VERIFICATION_ERROR_WRNG_INST_TYPE || errorID == AQMErrorIDs.VERIFICATION_ERROR_UNKNWN_INST_TYPE)
            {
                return Resource.WrongInstrumentType;
            }
            else if (errorID == AQMErrorIDs.VERIFICATION_ERROR_FW_NOPREREQ)
            {
                return Resource.MissingPrerequisites;
            }
            else if ((errorID == AQMErrorIDs.VERIFICATION_FAILURE_LETTER) || (errorID == AQMErrorIDs.VERIFICATION_FAILURE_DENEB) ||
                (errorID == AQMErrorIDs.VERIFICATION_FAILURE_MAJOR) || (errorID == AQMErrorIDs.VERIFICATION_FAILURE_MINOR))
            {
                return string.Format(Resource.ManifestVerificationFailed, (int)errorID);
            }
            else if ((errorID == AQMErrorIDs.INSTALLATION_FAILED) || (errorID == AQMErrorIDs.INSTALLATION_FAILED_PATCH) ||
                (errorID == AQMErrorIDs.INSTALLATION_FAILED_SI) || (errorID == AQMErrorIDs.INSTALLATION_FAILED_SI_PATCH) ||
                (errorID == AQMErrorIDs.INSTALLATION_FAILED_DENEB))
            {
                return string.Format(Resource.FirmwareUpdateFailedErrorID, (int)errorID);
            }
            return string.Empty;
        }

        /// <summary>
        /// Asks date to reformat the hardware clock's UTC time as a four-digit year; any failure,
        /// including output that is not a number, gives -1.
        /// </summary>
        private int GetDateYear()
        {
            try
            {
                string output = m_connection.SendCommand(@"/bin/date --date ""$(/sbin/hwclock --show --utc)"" --utc +%Y").StandardOut.Trim();
                return Convert.ToInt32(output);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Logs in as the system-install user unless a derived class changes the connector.
        /// </summary>
        protected virtual FirmwareConnectorSSH GetFirmwareConnector(string HostName)
        {
            return GetFirmwareConnector(HostName, SshUserName.SystemInstall);
        }

        /// <summary>
        /// Overridable factory so a derived release can supply a different connector.
        /// </summary>
        protected virtual FirmwareConnectorSSH GetFirmwareConnector(string HostName, SshUserName UserName)
        {
            return new FirmwareConnectorRaldaRix(HostName, UserName);
        }

        /// <summary>
        /// Takes the df -k line containing root and returns its fourth word. For the line /dev/root
        /// 100 40 60 40% / the words are /dev/root, 100, 40, 60 and so on, so the result is 60, the
        /// available kilobytes.
        /// </summary>
        protected virtual int GetFreeDiskspace()
        {
            string space = SendCommand("/bin/df -k | grep root | tr -s '' | cut -d '' -f 4 2>/dev/null").StandardOut;
            // RemoveEmptyEntries makes runs of spaces count as a single separator.
            return Convert.ToInt32(space.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)[3]);
        }

        /// <summary>
        /// Returns the device's Staged record, or null with an error raised when it cannot be read
        /// or parsed.
        /// </summary>
        private AQMStaged GetStagedEvent()
        {
            AQMStaged staged = null;

            try
            {
                staged = JsonConvert.DeserializeObject<AQMStaged>(SendCommand("/bin/cat /instrument/resource/install/Staged").StandardOut);
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs("Unable to read staged event! Not sure if package is already staged!", ex));
            }

            return staged;
        }

        /// <summary>
        /// Reads the device description and updates m_device. On Yocto systems it first reads
        /// instrument type, instrument state, this PC's address and the flash chip type. lsconfig
        /// fixed supplies serial, manufacturing date, model and the ALS and headspace components;
        /// install/Current supplies the firmware version. Each component is parsed in its own try
        /// block, so a missing section leaves only that component unchanged. An exception outside
        /// those blocks, such as lsconfig output that is not JSON, resets the device to Unknown and
        /// returns false.
        /// </summary>
        protected bool GetSystemConfig()
        {
            if (m_isYocto)
            {
                // After Firmware Update, read '/instrument/system/instrument_type' for device type (using 'operating-mode -t pop/unsafe' does not properly update lsconfig due to initialize does not being run)
                try
                {
                    InstrumentType aqmInstrumentType = JsonConvert.DeserializeObject<InstrumentType>(SendCommand("/bin/cat /instrument/system/instrument_type").StandardOut);
                    m_deviceModel = aqmInstrumentType.ModelNumber.ToString();
                }
                catch (Exception ex)
                {
                    Log.NewEntry("Unable to parse '/instrument/system/instrument_type'");
                    Log.NewEntry(ex);
                }

                // After Firmware Update, read '/instrument/system/instrumentstate' for device state (just to be safe)
                try
                {
                    InstrumentState aqmInstrumentState = JsonConvert.DeserializeObject<InstrumentState>(SendCommand("/bin/cat /instrument/system/instrumentstate").StandardOut);
                    m_deviceState = aqmInstrumentState.State.ToString();
                }
                catch (Exception ex)
                {
                    Log.NewEntry("Unable to parse '/instrument/system/instrumentstate'");
                    Log.NewEntry(ex);
                }

                // Read and IP of client connected
                try
                {
                    // $SSH_CONNECTION holds client address, client port, server address and server
                    // port separated by spaces, so the first word is this PC's address as the
                    // device sees it.
                    string[] connections = SendCommand("echo $SSH_CONNECTION").StandardOut.Split(' ');
                    m_clientIpAddress = connections[0];
                }
                catch (Exception ex)
                {
                    Log.NewEntry("Unable to echo '$SSH_CONNECTION'");
                    Log.NewEntry(ex);
                }

                // Check if Gigadevice is QSPI chips
                try
                {

                    // The flash chip is identified by its dmesg probe line; the flag is recomputed
                    // on every read.
                    if (SendCommand("dmesg | grep m25p80").StandardOut.Contains("m25p80 spi0.0: gd25q00 (262144 Kbytes)"))
                    {
                        m_isGigadeviceQSPI = true;
                    }
                    else
                    {
                        m_isGigadeviceQSPI = false;
                    }
                }
                catch (Exception ex)
                {
                    Log.NewEntry("Unable to to determine if board has Gigadevice QSPI chips");
                    Log.NewEntry(ex);
                }
            }

            string configFixedOutput = SendCommand("/usr/bin/lsconfig fixed").StandardOut;
            string versionOutput = SendCommand("/bin/cat /instrument/resource/install/Current").StandardOut;

            try
            {
                JObject fixedProperties = JObject.Parse(configFixedOutput);

                string serial = string.Empty;
                DateTime manufacturingDate = DateTimePicker.MinimumDateTime;
                string appVersion = string.Empty;

                try
                {
                    var definition = new { serialNumber = "", manufacturingDate = "" };
                    var systemProperties = JsonConvert.DeserializeAnonymousType(fixedProperties.SelectToken("system").ToString(), definition);
                    // [undefined] is handled the same as a missing value.
                    if (systemProperties.serialNumber != null && !systemProperties.serialNumber.Equals("[undefined]"))
                    {
                        serial = systemProperties.serialNumber;
                    }

                    if (systemProperties.manufacturingDate != null && !systemProperties.manufacturingDate.Equals("[undefined]"))
                    {
                        // The date is parsed with the invariant culture, so the PC's regional
                        // settings do not change its meaning.
                        manufacturingDate = DateTime.Parse(systemProperties.manufacturingDate, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    // The lsconfig model is used only when the instrument_type read did not
                    // already provide one.
                    if (m_deviceModel.Equals(Resource.Unknown))
                    {
                        var fixedCachedDefinition = new { modelNumber = "" };
                        var fixedSystemProperties = JsonConvert.DeserializeAnonymousType(fixedProperties.SelectToken("fixed.system").ToString(), fixedCachedDefinition);
                        if (fixedSystemProperties.modelNumber != null)
                        {
                            m_deviceModel = fixedSystemProperties.modelNumber;
                        }
                    }
                }
                catch (Exception ex)
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs("Unable to parse 'System Information'", ex));
                }

                try
                {
                    try
                    {
                        AQMVersion AQMversion = JsonConvert.DeserializeObject<AQMVersion>(versionOutput);
                        if (m_isYocto)
                        {
                            // Yocto versions are normalized through StringToVersion, so A.2.4.1.8
                            // shows as v.2.4.1.8; other systems keep the raw text, and a raw
                            // version starting with A. sets the model to 9000.
                            appVersion = "v." + StringToVersion(AQMversion.FWRevision);
                        }
                        else
                        {
                            appVersion = AQMversion.FWRevision;

                            if (appVersion.StartsWith("A."))
                            {
                                m_deviceModel = "9000";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs("Error getting system information!", ex));
                        // A version that cannot be read sends the device into recovery mode
                        // through SetRecoveryMode before the finally block runs.
                        SetRecoveryMode();
                    }
                }
                finally
                {
                    // A device without a known address is built new and subscribed; one with an
                    // address keeps its object and only gets the new serial and date.
                    if (string.IsNullOrEmpty(m_device.Address) || m_device.Address.Equals(Resource.Unknown))
                    {
                        m_device = new UpdateableAQM(m_deviceModel, serial, HostName, manufacturingDate);
                        m_device.Updated += new UpdateableDevice.UpdatedEventHandler(M_device_Updated);
                    }
                    else
                    {
                        m_device.Serial = serial;
                        m_device.ManufacturingDate = manufacturingDate;
                    }

                    m_device.IsYocto = m_isYocto;

                    // The application component is replaced on every read, which is how a new
                    // version becomes visible after an update.
                    m_device.Application = new UpdateableComponent(m_deviceModel, appVersion);
                }

                try
                {
                    UpdateableAlsComponent bcr = new UpdateableAlsComponent();
                    UpdateableAlsComponent tray = new UpdateableAlsComponent();
                    var cachedDefinitionHeadspaceTray = new { type = "" };
                    var systemPropertiesHeadspaceTray = JsonConvert.DeserializeAnonymousType(fixedProperties.SelectToken("fixed.channel" + "._1" + ".headspace._1.properties").ToString(), cachedDefinitionHeadspaceTray);
                    var cachedDefinitionMainBoard = new { model = "", lvdsType = "", gpuType = "", chipType = "", fw_rev = "", type = "", sn = "" };
                    var systemPropertiesHeadspaceMainBoard = JsonConvert.DeserializeAnonymousType(fixedProperties.SelectToken("fixed.channel" + "._1" + ".headspace._1.properties.mainframe").ToString(), cachedDefinitionMainBoard);
                    string hsType = Resource.Unknown;
                    // The headspace type comes from the mainframe model when present; without it,
                    // an SKUA board whose tray type is MCV or HCV2 is taken as G4511, and anything
                    // else stays Unknown.
                    if (!string.IsNullOrEmpty(systemPropertiesHeadspaceMainBoard.model))
                    {
                        hsType = systemPropertiesHeadspaceMainBoard.model;
                    }
                    else if (systemPropertiesHeadspaceMainBoard.lvdsType == "SKUA")
                    {
                        switch (systemPropertiesHeadspaceTray.type)
                        {
                            case "MCV":
                            case "HCV2":
                                hsType = "G4511";
                                break;

                            default:
                                hsType = Resource.Unknown;
                                break;
                        }
                    }
                    else
                    {
                        hsType = Resource.Unknown;
                    }

                    var definition = new { model = "", fw_rev = "", sn = "" };
                    // The JObject indexers return null for a missing key. An absent bcr entry is
                    // therefore skipped, while an absent parent key makes the next indexer throw,
                    // ending this block through the empty catch with no headspace set.
                    var barcodeReader = fixedProperties["fixed"]["channel"]["_1"]["headspace"]["_1"]["properties"]["bcr"];
                    if (barcodeReader != null)
                    {
                        var hsBarcode = JsonConvert.DeserializeAnonymousType(barcodeReader.ToString(), definition);
                        bcr = new UpdateableAlsComponent(hsBarcode.model, hsBarcode.fw_rev, hsBarcode.sn);
                    }

                    var cachedDefinition1 = new { model = "", fw_rev = "", sn = "", vial_capacity = "" };
                    int capacity = 0;
                    var trayProperties = fixedProperties["fixed"]["channel"]["_1"]["headspace"]["_1"]["properties"]["tray"];
                    if (trayProperties != null)
                    {
                        var hsTray = JsonConvert.DeserializeAnonymousType(trayProperties.ToString(), cachedDefinition1);
                        tray = new UpdateableAlsComponent(hsTray.model, hsTray.fw_rev, hsTray.sn);
                        // A null vial_capacity converts to 0.
                        capacity = Convert.ToInt32(hsTray.vial_capacity);
                    }

                    m_device.Headspace = new UpdateableHeadspaceComponent(hsType, systemPropertiesHeadspaceMainBoard.fw_rev, systemPropertiesHeadspaceMainBoard.sn, systemPropertiesHeadspaceTray.type, capacity, tray, bcr);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    // The front injector is ALS unit _1 and the back injector unit _2 under
                    // channel _1.
                    var front_injector = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["als"]["_1"]["properties"].ToString(), definition);
                    m_device.FrontInjector = new UpdateableAlsComponent(front_injector.type, front_injector.fw_rev, front_injector.sn);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    var back_injector = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["als"]["_2"]["properties"].ToString(), definition);
                    m_device.BackInjector = new UpdateableAlsComponent(back_injector.type, back_injector.fw_rev, back_injector.sn);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    var tray = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["tray"]["_1"]["properties"].ToString(), definition);
                    m_device.Tray = new UpdateableAlsComponent(tray.type, tray.fw_rev, tray.sn);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    var barcode_reader = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["tray"]["_1"]["properties"]["bcr"].ToString(), definition);
                    m_device.BarcodeReader = new UpdateableAlsComponent(barcode_reader.type, barcode_reader.fw_rev, barcode_reader.sn);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    var gasifier = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["gasifier"]["_1"]["properties"].ToString(), definition);
                    m_device.Gasifier = new UpdateableAlsComponent(gasifier.type, gasifier.fw_rev, gasifier.sn);
                }
                catch (Exception)
                {
                }

                try
                {
                    var definition = new { type = "", fw_rev = "", sn = "" };
                    var sample_selector = JsonConvert.DeserializeAnonymousType(fixedProperties["fixed"]["channel"]["_1"]["selector"]["_1"]["properties"].ToString(), definition);
                    m_device.SampleSelector = new UpdateableAlsComponent(sample_selector.type, sample_selector.fw_rev, sample_selector.sn);
                }
                catch (Exception)
                {
                }

                // The instrument's features, which DeviceFeaturesComponent lists.
                try
                {
                    // Features come from a separate file; a failed read or parse keeps the
                    // previous list.
                    m_device.Features = JsonConvert.DeserializeObject<Features>(SendCommand("/bin/cat /instrument/system/features").StandardOut).FeatureList.ToList();
                }
                catch (Exception)
                {
                }

                // Listeners get the refreshed device whether or not every component could be read.
                OnConfigurationChanged(new ConfigurationChangedEventArgs(m_device));

                return true;
            }
            catch (Exception ex)
            {
                // When lsconfig cannot be parsed the device is rebuilt with an Unknown model,
                // empty serial and minimum date and is re-subscribed, so later code still has a
                // device object to use.
                m_device = new UpdateableAQM(Resource.Unknown, string.Empty, HostName, DateTime.MinValue);
                m_device.Updated += new UpdateableDevice.UpdatedEventHandler(M_device_Updated);
                m_device.Application = new UpdateableComponent(Resource.Unknown, Resource.Unknown);
                m_device.IsYocto = m_isYocto;

                OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
                OnErrorOccurred(new ErrorOccurredEventArgs("Unable to parse '/usr/bin/lsconfig fixed'", ex));
                Log.NewEntry("Received value of 'lsconfig fixed':" + Environment.NewLine + configFixedOutput);
                return false;
            }
        }

        /// <summary>
        /// Uses the error code as a resource key: a code with a matching resource string gets that
        /// text, and any other code, such as UNKNOWN_ERROR without a resource, is returned as it
        /// is.
        /// </summary>
        protected string GetYoctoErrorDescription(string errorID)
        {
            ResourceManager resource = new ResourceManager(typeof(Resource));
            string res = resource.GetString(errorID);
            if (string.IsNullOrEmpty(res))
            {
                return errorID;
            }
            return res;
        }

        /// <summary>
        /// Detects the minimal tiny-linux system by a marker file in /etc or, failing that, by
        /// nexus_tiny in /etc/rpm/platform.
        /// </summary>
        private bool IsRunningTinyLinux()
        {
            bool tiny = false;
            try
            {
                if (m_connection != null)
                {
                    // Relies on the connector being a FirmwareConnectorRaldaRix. Any exception,
                    // including one caused by a different connector type, counts as not
                    // tiny-linux.
                    tiny = (m_connection as FirmwareConnectorRaldaRix).FileExists("/etc", "tiny-linux");
                    if (!tiny)
                    {
                        tiny = SendCommand("/bin/cat /etc/rpm/platform").StandardOut.Contains("nexus_tiny");
                    }
                }
            }
            catch { } // Don't care, root system not mounted
            return tiny;
        }

        /// <summary>
        /// Returns true when the trimmed text is wrapped in braces or brackets and JObject.Parse
        /// accepts it; any exception, including one from null input, gives false.
        /// </summary>
        private bool IsValidJson(string jsonStr)
        {
            try
            {
                jsonStr = jsonStr.Trim();
                if ((jsonStr.StartsWith("{") && jsonStr.EndsWith("}")) || //For object
                    (jsonStr.StartsWith("[") && jsonStr.EndsWith("]"))) //For array
                {
                    JObject.Parse(jsonStr);
                    return true;
                }
            }
            catch (Exception)
            {
                // Nothing required
            }
            return false;
        }

        /// <summary>
        /// Only digits and dots survive into the text StringToVersion parses.
        /// </summary>
        private bool IsValidVersionCharacter(char c)
        {
            if (char.IsDigit(c))
            {
                return true;
            }
            else if (c.Equals('.'))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A Yocto system has a non-empty /etc/rpm/platform and lsblk on mmcblk0 printing exactly
        /// 10 lines, header included. Any other line count is reported and blocks updates; an empty
        /// platform file returns false without a message.
        /// </summary>
        private bool IsYoctoSystem()
        {
            if (!string.IsNullOrEmpty(SendCommand("/bin/cat /etc/rpm/platform").StandardOut))
            {
                string partitionCount = SendCommand("lsblk /dev/mmcblk0 | wc -l").StandardOut.Trim();
                if (!partitionCount.Equals("10"))
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs("Improper number of partitions detected!  Expected: '10', Found: '" + partitionCount + "'!"));
                    OnIssueOccurred(new IssueOccurredEventArgs(Resource.UnsupportedFileSystem));
                    OnDisableUpdateButton(new EventArgs());
                }
                else
                {
                    Log.NewEntry("Verified Yocto based system with the correct number of partitions.");
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Encodes the text as UTF-8 into a new stream positioned at its start; on failure it
        /// raises an error and returns null.
        /// </summary>
        protected MemoryStream JsonToStream(string jsonFile)
        {
            try
            {
                return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(jsonFile.ToCharArray()));
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs("Unable to turn JSON file into MemoryStream object...", ex));
                return null;
            }
        }

        /// <summary>
        /// Sends one 32-byte ping to the connector's IP address with a one-second timeout, TTL 128
        /// and no fragmentation. Only a Success reply returns true; no address, any other status or
        /// an exception returns false.
        /// </summary>
        private bool Ping()
        {
            try
            {
                using (Ping p = new Ping())
                {
                    PingOptions options = new PingOptions(128, true);
                    byte[] buffer = new byte[32];
                    if (m_connection.IPAddress != null && !string.IsNullOrEmpty(m_connection.IPAddress.ToString()))
                    {
                        PingReply reply = p.Send(m_connection.IPAddress, 1000, buffer, options);
                        switch (reply.Status)
                        {
                            case IPStatus.Success:
                                return true;

                            case IPStatus.TimedOut:
                                return false;

                            default:
                                return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.NewEntry(ex);
            }
            return false;
        }

        /// <summary>
        /// Processes 'Prepare' file for firmware update
        /// </summary>
        /// <returns>True if update successful, false otherwise</returns>
        private bool PrepareDenebUpdate()
        {
            // Without a prepare file there is nothing to do and the update continues.
            if ((FirmwareFile as FirmwareFileAQM).PrepareFile != null)
            {
                bool prepareFile = SendFile((FirmwareFile as FirmwareFileAQM).PrepareFile.FullName, (FirmwareFile as FirmwareFileAQM).PrepareFile.Name, "/tmp");
                Log.NewEntry("Prepare script sent!");

                if (prepareFile)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.PreparingToUpdate));
                    try
                    {
                        // The prepare script runs from /tmp with a ten-minute limit. Its output is
                        // only logged, so only a timeout or a failed upload stops the update.
                        SshResponse prepareFileResult = SendCommand("(cd /tmp; /bin/chmod +x " + (FirmwareFile as FirmwareFileAQM).PrepareFile.Name +
                            "; /bin/sh /tmp/" + (FirmwareFile as FirmwareFileAQM).PrepareFile.Name + ")", TimeSpan.FromMinutes(10));
                        Log.NewEntry(prepareFileResult);
                    }
                    catch (Renci.SshNet.Common.SshOperationTimeoutException ex)
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                        CancelUpdate(true, Resource.PrepareScriptTimedOut);
                        return false;
                    }
                    finally
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    CancelUpdate(true, Resource.ErrorSendingFirmwareFile);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Single handler for events from all three listeners. Text that is not JSON throws at
        /// JObject.Parse and, like any other exception here, cancels the update with its message.
        /// Install events are dispatched on their Type and drive SI and non-Yocto ALS updates;
        /// system events carry Yocto ALS progress and configuration changes.
        /// </summary>
        protected virtual void readEvent(string jsonEvent, string source)
        {
            try
            {
                JObject.Parse(jsonEvent);
                if (source.Equals("/instrument/resource/install/Event"))
                {
                    var eventObject = JsonConvert.DeserializeObject<AQMEvent>(jsonEvent);
                    // Events with a timestamp at or below the last one handled are dropped, so an
                    // event delivered twice is handled once; events without a timestamp are never
                    // filtered.
                    if (eventObject.TimeStamp != default)
                    {
                        if (eventObject.TimeStamp <= m_previousEventTimestamp)
                        {
                            // Old event, ignore
                            return; // exit out of fuction
                        }
                        else
                        {
                            m_previousEventTimestamp = eventObject.TimeStamp;
                        }
                    }

                    if (eventObject.Type.Equals("PackageStagingProgress"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageStagingProgressEvent>(jsonEvent);
                        // Staging progress from 0 to 100 spans 5 points above PackageStagingBegin,
                        // so 50 percent adds 2.5.
                        double progress = Convert.ToDouble(jsonEventObject.Progress);

                        // Compensate for yocto install timer taking up 50%
                        float percentComplete = (float)((progress * .5) / 10f) + FirmwareProgressPercentagesAQM.PackageStagingBegin;
                        SetProgress(percentComplete);

                        OnStatusChanged(new StatusEventArgs(string.Format(Resource.StagingFirmwareProgress, progress.ToString("N2"), jsonEventObject.Component)));
                    }
                    else if (eventObject.Type.Equals("DEV_FWUpdate_Progress"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMAlsProgressEvent>(jsonEvent);
                        // ALS progress from 0 to 100 spans 20 points above FirmwareArrived, so 50
                        // percent adds 10.
                        double progress = Convert.ToDouble(jsonEventObject.Progress);

                        float percentComplete = (float)((progress * 2) / 10f) + FirmwareProgressPercentagesAQM.FirmwareArrived;
                        SetProgress(percentComplete);

                        OnStatusChanged(new StatusEventArgs(string.Format(Resource.SRecordsDownloadedProgress, progress.ToString("N2"))));
                    }
                    else if (eventObject.Type.Equals("DEV_FWUpdate_StateChange"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMAlsStateChanged>(jsonEvent);

                        // IN_PROGRESS means the file was taken by the component and installation
                        // has begun; FAILED cancels.
                        if (jsonEventObject.State.Equals("IN_PROGRESS", StringComparison.CurrentCultureIgnoreCase))
                        {
                            OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.ALSFirmwareUploaded));
                            OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmware));
                        }
                        else if (jsonEventObject.State.Equals("FAILED", StringComparison.CurrentCultureIgnoreCase))
                        {
                            CancelUpdate(true, string.Format(Resource.ALSUpdateFailed, Resource.Unknown));
                        }
                    }
                    else if (eventObject.Type.Equals("DEV_FWUpdate_DeviceNotFound"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMAlsDeviceNotFound>(jsonEvent);
                        CancelUpdate(true, GetAQMErrorDescription(jsonEventObject.ID));
                    }
                    else if (eventObject.Type.Equals("DEV_FWUpdate_Failed"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMAlsFailed>(jsonEvent);
                        CancelUpdate(true, GetAQMErrorDescription(jsonEventObject.ID));
                    }
                    else if (eventObject.Type.Equals("DEV_FWUpdate_Complete"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMAlsUpdateComplete>(jsonEvent);

                        // Only a REBOOTED completion counts as success; any other completion state
                        // cancels.
                        if (jsonEventObject.State.Equals("REBOOTED", StringComparison.CurrentCultureIgnoreCase))
                        {
                            SetProgress(FirmwareProgressPercentagesAQM.DeviceRebooted);

                            ReleaseOwnership();

                            OnStatusChanged(new StatusEventArgs(Resource.LoadingSystemInfo));
                            
                            DateTime endTime = DateTime.UtcNow;
                            // Waits 25 seconds for the rebooted component before its version is
                            // read; the thread blocks for that whole time.
                            while (endTime.AddSeconds(25).CompareTo(DateTime.UtcNow) > 0)
                            {
                                Thread.Sleep(100);
                            }

                            GatherSystemInformation();

                            SetProgress(FirmwareProgressPercentagesAQM.UpdateCompleted);

                            // For the G4513A and G4567A cases the user is told to perform an
                            // alignment, with a help link; each flag is cleared once used, and
                            // manufacturing mode shows only the status text.
                            if (m_isUpdatingG4513A_11Plus || m_isUpdatingG4567A_10_03_Plus)
                            {
                                LinkLabel.Link link = new LinkLabel.Link();
                                if (m_isUpdatingG4513A_11Plus)
                                {
                                    link.LinkData = HelpPath;
                                    m_isUpdatingG4513A_11Plus = false;
                                }
                                else if (m_isUpdatingG4567A_10_03_Plus)
                                {
                                    link.LinkData = HelpPath;
                                    m_isUpdatingG4567A_10_03_Plus = false;
                                }

                                OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateCompletedPerformAlignment));

                                // No additional info needed if performing manufacturing update
                                if (!m_manufacturingMode)
                                {
                                    AdvancedMessageBox.Show(Resource.FirmwareUpdateCompletedPerformAlignmentFull, Resource.AdditionalInfoOnSyringeLatchPosition, link, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                            }

                            OnUpdateCompleted(new UpdateCompletedEventArgs(true, true));
                            StopCheckingForAlsEvents();
                        }
                        else
                        {
                            CancelUpdate(true, string.Format(Resource.ALSUpdateFailed, Resource.Unknown));
                        }
                    }
                    else if (eventObject.Type.Equals("InstallationInconsistent"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMInstallationInconsistentEvent>(jsonEvent);
                    }
                    else if (eventObject.Type.Equals("InstallationInconsistentRepeat"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMInstallationInconsistentRepeatEvent>(jsonEvent);
                    }
                    else if (eventObject.Type.Equals("ManifestVerification"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMManifestVerificationEvent>(jsonEvent);
                        // Result Yes lets the firmware go out, though a downgrade still needs the
                        // user's confirmation. A No for a downgrade shows the device's
                        // recommendation and lets the user override it; a No for any other reason
                        // reports the mapped error and stops.
                        bool sendFirmware = jsonEventObject.Result.Equals("Yes");

                        // Direction may be missing; null becomes empty text, and only down or
                        // Downgrade, in any case, counts as a downgrade.
                        string direction = jsonEventObject.Direction ?? string.Empty;

                        try
                        {
                            if (sendFirmware)
                            {
                                if (direction.Equals("down", StringComparison.CurrentCultureIgnoreCase) ||
                                direction.Equals("Downgrade", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    sendFirmware = MessageBox.Show(Resource.FirmwareDowngradeWarning, Resource.VerifyCompatibility,
                                        MessageBoxButtons.YesNo) == DialogResult.Yes;
                                }
                            }
                            else
                            {
                                if (direction.Equals("down", StringComparison.CurrentCultureIgnoreCase) ||
                                    direction.Equals("Downgrade", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    OnErrorOccurred(new ErrorOccurredEventArgs(string.Format(Resource.UnableToDowngrade, jsonEventObject.NewFWRevision, jsonEventObject.Recommendation)));
                                    OnStatusChanged(new StatusEventArgs(string.Format(Resource.UnableToDowngradeShort, jsonEventObject.Recommendation, jsonEventObject.NewFWRevision)));
                                    sendFirmware = MessageBox.Show(string.Format(Resource.UnableToDowngradeContinue, jsonEventObject.NewFWRevision, jsonEventObject.Recommendation), Resource.VerifyCompatibility,
                                        MessageBoxButtons.YesNo) == DialogResult.Yes;
                                }
                                else
                                {
                                    OnErrorOccurred(new ErrorOccurredEventArgs(GetAQMErrorDescription(jsonEventObject.ID)));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception while deciding falls back to asking the user whether to
                            // send the firmware anyway.
                            OnErrorOccurred(new ErrorOccurredEventArgs(string.Format(Resource.Error, ex.Message)));
                            OnStatusChanged(new StatusEventArgs(Resource.ErrorProcessingManifestFile));
                            sendFirmware = MessageBox.Show(Resource.ErrorProcessingManifestFileContinue, Resource.VerifyCompatibility, MessageBoxButtons.YesNo) == DialogResult.Yes;
                        }

                        if (sendFirmware)
                        {
                            Log.NewEntry("Sending firmware file!");
                            // Setting m_updateType and zeroing the counters now lets the upload
                            // callbacks report progress for the firmware, which was held back
                            // until the manifest was accepted.
                            m_updateType = FirmwareFile.FirmwareType;
                            m_uploadTotalSize = 0;
                            m_uploadCurrentSize = 0;
                            string destinationFilePath = "/install";

                            if (FirmwareFile.Firmware != null)
                            {
                                SendFile(FirmwareFile.Firmware.FullName, FirmwareFile.Firmware.Name, destinationFilePath);
                            }
                            else if ((FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile != null)
                            {
                                SendFile((FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile.FullName, (FirmwareFile as FirmwareFileAQM).ExtractedFirmwareFile.Name, destinationFilePath);
                            }
                        }
                        else
                        {
                            // A declined or rejected manifest ends the update, with the mapped
                            // message when one exists.
                            if (jsonEventObject == null)
                            {
                                CancelUpdate(true);
                            }
                            else
                            {
                                string errorMessage = GetAQMErrorDescription(jsonEventObject.ID);
                                CancelUpdate(true, errorMessage);
                            }
                        }
                    }
                    else if (eventObject.Type.Equals("PackageStagingBegin"))
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.StagingFirmware));
                        SetProgress(FirmwareProgressPercentagesAQM.PackageStagingBegin);
                    }
                    else if (eventObject.Type.Equals("PackageStaged"))
                    {
                        // Once the package is staged the device is rebooted as the final reboot;
                        // Rebooting then shows the installing status and Reboot blocks until the
                        // device stops answering or the wait gives up.
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageStagedEvent>(jsonEvent);

                        Log.NewEntry("Firmware staged!");
                        SetProgress(FirmwareProgressPercentagesAQM.FirmwareStaged);
                        Reboot(true);
                        FirmwareFile.CleanUp();
                    }
                    else if (eventObject.Type.Equals("PackageInstallationFailed"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageInstallationFailedEvent>(jsonEvent);
                        string msg = Resource.FirmwareUpdateFailed;

                        // ID 0, or an ID without a mapped description, keeps the generic failure
                        // message.
                        if (jsonEventObject.ID != 0)
                        {
                            string aqmDesc = GetAQMErrorDescription(jsonEventObject.ID);
                            if (!string.IsNullOrEmpty(aqmDesc))
                            {
                                msg = aqmDesc;
                            }
                        }

                        CancelUpdate(true, msg);
                    }
                    else if (eventObject.Type.Equals("PackageInstalled"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMInstalledPackageEvent>(jsonEvent);

                        try
                        {
                            // The expected package name is the manifest's SI file name without
                            // .gpg and .tgz, so fw.tgz.gpg must come back as fw; any other name is
                            // logged and ignored.
                            string fw = (FirmwareFile as FirmwareFileAQM).ManifestFile.Contents.SI.FileName;
                            fw = fw.Replace(".gpg", string.Empty);
                            fw = fw.Replace(".tgz", string.Empty);

                            if (jsonEventObject.Name.Equals(fw))
                            {
                                SetProgress(FirmwareProgressPercentagesAQM.UpdateCompleted);
                                OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                                ReleaseOwnership();
                                StopCheckingForEvents();
                            }
                            else
                            {
                                Log.NewEntry("Unexpected 'PackageInstalled' event!");
                            }
                        }
                        catch (Exception ex)
                        {
                            OnErrorOccurred(new ErrorOccurredEventArgs(ex));
                            CancelUpdate(true, ex.Message);
                        }
                    }
                    else if (eventObject.Type.Equals("FWFound"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMFwFound>(jsonEvent);

                        OnStatusChanged(new StatusEventArgs(Resource.VerifyingDigitalSignature));
                        SetProgress(FirmwareProgressPercentagesAQM.FirmwareArrived);
                    }
                    else if (eventObject.Type.Equals("FW_Authentication_Success"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMFW_Authentication_Success>(jsonEvent);

                        SetProgress(FirmwareProgressPercentagesAQM.FirmwareVerified);

                        // The event type alone is not enough; the ID must also report successful
                        // authentication.
                        if (jsonEventObject.ID == AQMErrorIDs.GPG_AUTHENTICATION_SUCCESSFULL)
                        {
                            OnStatusChanged(new StatusEventArgs(Resource.DigitalSignatureVerified));
                        }
                        else
                        {
                            CancelUpdate(true, Resource.InvalidDigitalSignature);
                        }
                    }
                    else if (eventObject.Type.Equals("PackageStagingFailed"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageStagingFailedEvent>(jsonEvent);

                        // Description takes precedence over Reason, and a known ID replaces the
                        // description with its mapped message; in every case the update is then
                        // cancelled without a second status message.
                        if (jsonEventObject.Description != null)
                        {
                            string errorMessage = GetAQMErrorDescription(jsonEventObject.ID);
                            if (string.IsNullOrEmpty(errorMessage))
                            {
                                errorMessage = string.Format(Resource.ErrorStagingFirmware, jsonEventObject.Description);
                            }
                            OnStatusChanged(new StatusEventArgs(errorMessage));
                        }
                        else if (jsonEventObject.Reason != null)
                        {
                            OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorStagingFirmware, jsonEventObject.Reason)));
                        }
                        else
                        {
                            OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorStagingFirmware, Resource.Unknown)));
                        }

                        CancelUpdate(true);
                    }
                    else if (eventObject.Type.Equals("PackageStagingRejected"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageStagingRejectedEvent>(jsonEvent);

                        if (jsonEventObject.Description != null)
                        {
                            string errorMessage = GetAQMErrorDescription(jsonEventObject.ID);
                            if (string.IsNullOrEmpty(errorMessage))
                            {
                                errorMessage = string.Format(Resource.ErrorStagingFirmware, jsonEventObject.Description);
                            }
                            OnStatusChanged(new StatusEventArgs(errorMessage));
                        }
                        else if (jsonEventObject.Reason != null)
                        {
                            OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorStagingFirmware, jsonEventObject.Reason)));
                        }
                        else
                        {
                            OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorStagingFirmware, Resource.Unknown)));
                        }

                        CancelUpdate(true);
                    }
                    else if (eventObject.Type.Equals("PackageRejected"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPackageRejectedEvent>(jsonEvent);
                        CancelUpdate(true, string.Format(Resource.FirmwarePackageRejected, jsonEventObject.Description));
                    }
                    else if (eventObject.Type.Equals("UninstallStagingFailed"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMUninstallStagingFailed>(jsonEvent);
                    }
                    else if (eventObject.Type.Equals("PatchStagingBegin"))
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.StagingPatches));
                        SetProgress(FirmwareProgressPercentagesAQM.PatchesStagingBegin);
                    }
                    else if (eventObject.Type.Equals("PatchStagingFailed") || eventObject.Type.Equals("PatchStagginFailed"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPatchStagingFailedEvent>(jsonEvent);

                        string errorMessage = GetAQMErrorDescription(jsonEventObject.ID);
                        if (string.IsNullOrEmpty(errorMessage) && !string.IsNullOrEmpty(jsonEventObject.Message))
                        {
                            errorMessage = string.Format(Resource.ErrorStagingFirmware, jsonEventObject.Message);
                        }
                        else
                        {
                            errorMessage = string.Format(Resource.ErrorStagingFirmware, Resource.Unknown);
                        }

                        CancelUpdate(true, errorMessage);
                    }
                    else if (eventObject.Type.Equals("PatchStagingProgress"))
                    {
                        var jsonEventObject = JsonConvert.DeserializeObject<AQMPatchStagingProgressEvent>(jsonEvent);
                        // Same scale as package staging: 100 percent adds 5 points above
                        // PatchesStagingBegin.
                        double progress = Convert.ToDouble(jsonEventObject.Progress);

                        // Compensate for yocto install timer taking up 50%
                        float percentComplete = (float)((progress * .5) / 10f) + FirmwareProgressPercentagesAQM.PatchesStagingBegin;
                        SetProgress(percentComplete);

                        OnStatusChanged(new StatusEventArgs(string.Format(Resource.StagingPatchesProgress, progress.ToString("N2"))));
                    }
                    else if (eventObject.Type.Equals("PatchStaged"))
                    {
                        SetProgress(FirmwareProgressPercentagesAQM.PatchesStaged);
                        OnStatusChanged(new StatusEventArgs(Resource.PatchesStaged));
                    }
                    else if (eventObject.Type.Equals("PackageUnstaged"))
                    {
                        // Unnecessary events received after staging package, already handling in other events
                    }
                }
                else if (source.Contains("/instrument/system/events"))
                {
                    // System events are matched on text inside the raw JSON before being
                    // deserialized.
                    if (jsonEvent.Contains("DEVICE_FW_UPDATE"))
                    {
                        var fwUpdateStatus = JsonConvert.DeserializeObject<ALSDeviceFwUpdateProgress>(jsonEvent);
                        // Device names are lower-cased and trimmed before matching.
                        string deviceName = fwUpdateStatus.args.Device.ToLower().Trim();

                        if (fwUpdateStatus.@event.Equals("DEVICE_FW_UPDATE_BEGIN"))
                        {
                            var statusMessage = string.Empty;
                            // hs_tray and hs_bcr share the start messages of the plain tray and
                            // barcode reader.
                            switch (deviceName)
                            {
                                case "finj":
                                    statusMessage = Resource.StartFrontInjectorUpdate;
                                    break;

                                case "binj":
                                    statusMessage = Resource.StartBackInjectorUpdate;
                                    break;

                                case "tray":
                                    statusMessage = Resource.StartTrayUpdate;
                                    break;

                                case "hs_tray":
                                    statusMessage = Resource.StartTrayUpdate;
                                    break;

                                case "bcr":
                                    statusMessage = Resource.StartBarcodeReaderUpdate;
                                    break;

                                case "hs_bcr":
                                    statusMessage = Resource.StartBarcodeReaderUpdate;
                                    break;

                                case "hs":
                                    statusMessage = Resource.StartHeadspaceUpdate;
                                    break;

                                case "gasifier":
                                    statusMessage = Resource.StartGasifierUpdate;
                                    break;

                                default:
                                    statusMessage = Resource.StartUpdate;
                                    break;
                            }

                            OnStatusChanged(new StatusEventArgs(statusMessage));
                        }
                        else if (fwUpdateStatus.@event.Equals("DEVICE_FW_UPDATE_PROGRESS"))
                        {
                            var percentComplete = Convert.ToDouble(fwUpdateStatus.args.Percent_Complete);
                            double progress = 0;
                            // Headspace updates send three files in order: barcode reader, tray,
                            // then headspace mainframe.
                            if (deviceName.Contains("hs"))
                            {
                                int currentSeqNo = 0, totalFileCount = 3;
                                string messageAndProgress = string.Empty;

                                switch (deviceName)
                                {
                                    case "hs_bcr":
                                        currentSeqNo = 0;
                                        messageAndProgress = Resource.DownloadProgressBarcodeReader;
                                        break;

                                    case "hs_tray":
                                        currentSeqNo = 1;
                                        messageAndProgress = Resource.DownloadProgressTray;
                                        break;

                                    case "hs":
                                        currentSeqNo = 2;
                                        messageAndProgress = Resource.DownloadProgressHeadspace;
                                        break;
                                }
                                // Each headspace file gets a slice from its sequence number plus a
                                // third of its own percentage: tray at 50 percent gives 1/3 × 70 +
                                // 50/3 = 23.3 + 16.7 = 40 points above FirmwareArrived.
                                progress = ((currentSeqNo / (double)totalFileCount) * 70) + (fwUpdateStatus.args.Percent_Complete / 3d) + FirmwareProgressPercentagesAQM.FirmwareArrived;

                                OnStatusChanged(new StatusEventArgs(string.Format(messageAndProgress, Convert.ToInt32(percentComplete))));
                            }
                            else
                            {
                                // Other devices map 0 to 100 percent onto 70 points, so 50 percent
                                // gives 35 above FirmwareArrived.
                                progress = (percentComplete * 7 / 10) + FirmwareProgressPercentagesAQM.FirmwareArrived;
                                OnStatusChanged(new StatusEventArgs(string.Format(Resource.SRecordsDownloadedProgress, Convert.ToInt32(percentComplete))));
                            }
                            SetProgress(progress);
                        }
                        else if (fwUpdateStatus.@event.Equals("DEVICE_FW_UPDATE_COMPLETE"))
                        {
                            // Unless the same version is being reinstalled, the updated
                            // component's version shows PowerCycling until the next configuration
                            // read; the gasifier's version is blanked instead.
                            if (!FirmwareFile.IsReinstall)
                            {
                                switch (deviceName)
                                {
                                    case "finj":
                                        m_device.FrontInjector = new UpdateableAlsComponent(m_device.FrontInjector.Model, Resource.PowerCycling);
                                        break;

                                    case "binj":
                                        m_device.BackInjector = new UpdateableAlsComponent(m_device.BackInjector.Model, Resource.PowerCycling);
                                        break;

                                    case "tray":
                                        m_device.Tray = new UpdateableAlsComponent(m_device.Tray.Model, Resource.PowerCycling);
                                        break;

                                    case "bcr":
                                        m_device.BarcodeReader = new UpdateableAlsComponent(m_device.BarcodeReader.Model, Resource.PowerCycling);
                                        break;

                                    case "hs":
                                        m_device.Headspace = new UpdateableHeadspaceComponent(m_device.Headspace.Model,
                                            Resource.PowerCycling, m_device.Headspace.SerialNumber);
                                        break;

                                    case "gasifier":
                                        m_device.Gasifier = new UpdateableAlsComponent(m_device.Gasifier.Model, string.Empty);
                                        break;
                                }
                            }

                            // Headspace files only log and update the status here; the completion
                            // steps in the other branch run for non-headspace devices.
                            if (deviceName.Contains("hs"))
                            {
                                Log.NewEntry("Completed download of '" + deviceName + "'");
                                OnStatusChanged(new StatusEventArgs(Resource.InstallingFirmwarePleaseWait));
                            }
                            else
                            {
                                SetProgress(FirmwareProgressPercentagesAQM.DeviceRebooted);
                                ReleaseOwnership();

                                //Delete the file after firmware update, since AQM code will not delete it
                                if (!string.IsNullOrEmpty(fwUpdateStatus.args.File_Path))
                                {
                                    // The path from the event goes through QuoteShellArgument so
                                    // spaces or quotes in it reach rm as one argument.
                                    SendCommand("rm " + QuoteShellArgument(fwUpdateStatus.args.File_Path));
                                }

                                if (m_isUpdatingG4513A_11Plus || m_isUpdatingG4567A_10_03_Plus)
                                {
                                    LinkLabel.Link link = new LinkLabel.Link();
                                    if (m_isUpdatingG4513A_11Plus)
                                    {
                                        link.LinkData = HelpPath;
                                        m_isUpdatingG4513A_11Plus = false;
                                    }
                                    else if (m_isUpdatingG4567A_10_03_Plus)
                                    {
                                        link.LinkData = HelpPath;
                                        m_isUpdatingG4567A_10_03_Plus = false;
                                    }

                                    OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateCompletedPerformAlignment));

                                    // No additional info needed if performing manufacturing update
                                    if (!m_manufacturingMode)
                                    {
                                        AdvancedMessageBox.Show(Resource.FirmwareUpdateCompletedPerformAlignmentFull, Resource.AdditionalInfoOnSyringeLatchPosition, link, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                                }

                                // If a Yocto manifest step is waiting on this event, clearing the
                                // flag lets BeginUpdateYocto continue and report completion
                                // itself; otherwise the update is completed here.
                                if (m_progressEventsEnabled)
                                {
                                    lock (m_progressEventListener)
                                    {
                                        m_progressEventsEnabled = false;
                                    }
                                }
                                else
                                {
                                    SetProgress(FirmwareProgressPercentagesAQM.UpdateCompleted);
                                    OnUpdateCompleted(new UpdateCompletedEventArgs(true, true));
                                }
                            }
                        }
                        else if (fwUpdateStatus.@event.Equals("DEVICE_FW_UPDATE_FAILED"))
                        {
                            // Except for headspace related code all other scenarios'
                            // we need to come out and tell user that this update is stopped due to some ERROR
                            if (!deviceName.Contains("hs"))
                            {
                                CancelUpdate(true, Resource.FirmwareUpdateFailed);
                            }
                            else
                            {
                                //Delete the file after firmware update, since AQM code will not delete it
                                if (!string.IsNullOrEmpty(fwUpdateStatus.args.File_Path))
                                {
                                    SendCommand("rm " + QuoteShellArgument(fwUpdateStatus.args.File_Path));
                                }
                                CancelUpdate(true, string.Format(Resource.ALSUpdateFailed, Resource.Unknown));
                            }
                        }
                    }
                    else if (jsonEvent.Contains("DEVICE_FW_CHECKSUM"))
                    {
                        var fwChecksumStatus = JsonConvert.DeserializeObject<ALSDeviceFwUpdateProgress>(jsonEvent);

                        // Only the start of a checksum check is reported.
                        if (jsonEvent.Contains("BEGIN"))
                        {
                            OnStatusChanged(new StatusEventArgs(Resource.ValidatingChecksum));
                        }
                    }
                    else if (jsonEvent.Contains("CONFIG_CHANGED"))
                    {
                        var configChangedEvent = JsonConvert.DeserializeObject<ConfigChangedEvent>(jsonEvent);
                        // PID 0 marks a change made by the system rather than by a user process,
                        // so the device description is read again.
                        if (configChangedEvent.Args.Caller.PID == 0)
                        {
                            // System changed configuration, could be a firmware update (adding/removing component)
                            if (!GetSystemConfig())
                            {
                                OnIssueOccurred(new IssueOccurredEventArgs(Resource.LoadSystemConfigurationFailed));
                            }
                        }
                    }
                    else if (jsonEvent.Contains("HS_STATE_CHANGED") && jsonEvent.Contains("HS_CONFIGWAIT"))
                    {
                        if (!GetSystemConfig())
                        {
                            OnIssueOccurred(new IssueOccurredEventArgs(Resource.LoadSystemConfigurationFailed));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse error or other exception while handling an event cancels the update
                // with the exception text.
                CancelUpdate(true, string.Format(Resource.Error, ex.Message));
            }
        }

        /// <summary>
        /// Waits for the device to go down, then hands over to the power-cycle timer. A second call
        /// while m_rebooting is true does nothing. If the device keeps answering, a
        /// longer-than-expected message appears after 2 minutes, a forced reboot is sent at 5
        /// minutes, and the wait gives up at 8 minutes, cancelling the update. The session is then
        /// closed with Disconnect(true), which keeps the connector for the reconnect.
        /// </summary>
        protected void Rebooting()
        {
            if (!m_rebooting)
            {
                // Recovery mode is cleared so GatherSystemState judges the device afresh after the
                // reboot.
                m_device.RecoveryMode = false;
                m_rebooting = true;
                ReleaseOwnership(true);

                OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));

                DateTime endTime = DateTime.UtcNow;
                // success becomes true once a ping fails, meaning the device has gone down.
                bool success = !Ping();
                bool _2MinInterval = false, _5MinInterval = false, rebootAttempt = false;

                while (!success && !rebootAttempt)
                {
                    // Each stage fires two minutes after endTime and then moves endTime to one
                    // minute past now, giving the 2, 5 and 8 minute marks counted from the first
                    // ping.
                    if (endTime.AddMinutes(2).CompareTo(DateTime.UtcNow) <= 0)
                    {
                        if (!_2MinInterval)
                        {
                            OnStatusChanged(new StatusEventArgs(Resource.RebootTakingLongerThanExcepted));
                            endTime = DateTime.UtcNow.AddMinutes(1);
                            _2MinInterval = true;
                        }
                        else if (!_5MinInterval)
                        {
                            Log.NewEntry("Reboot taking too long (over 4min). Sending 'reboot -f' command");
                            // Flushes the disks and forces a reboot without waiting for an answer.
                            SendCommandAsynch("sync;sync;sync;sleep 2;/sbin/reboot -f");
                            _5MinInterval = true;
                            endTime = DateTime.UtcNow.AddMinutes(1);
                        }
                        else
                        {
                            rebootAttempt = true;
                        }
                    }

                    success = !Ping();

                    Thread.Sleep(100);
                }

                Disconnect(true);

                // Deneb jumps to DenebRebooted; Yocto stops its install timer on a Yocto device or
                // at a final reboot; every other type shows FirmwareStaged. All of them then start
                // the power-cycle timer with a fresh tick count.
                if (success)
                {
                    if (m_updateType == FirmwareType.Deneb)
                    {
                        m_firmwareInstallTimer.Stop();
                        OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.DenebRebooted));
                    }
                    else if (m_updateType == FirmwareType.Yocto)
                    {
                        if (m_device.IsYocto || (!m_device.IsYocto && m_finalReboot))
                        {
                            m_firmwareInstallTimer.Stop();
                        }
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.InstallingPleaseWait));
                        OnProgressChanged(new ProgressEventArgs(FirmwareProgressPercentagesAQM.FirmwareStaged));
                    }

                    m_powerCycleTimerTicks = 0;
                    m_powerCycleTimer.Start();
                }
                else
                {
                    CancelUpdate(true, Resource.RebootFailedManualRebootRequired);
                }

                // After a final reboot the connection buttons are enabled whether or not the wait
                // succeeded.
                if (m_finalReboot)
                {
                    OnEnableConnectionButtons(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Both overloads pass straight to the ownership handler.
        /// </summary>
        protected void ReleaseOwnership()
        {
            m_ownershipHandler.ReleaseOwnership();
        }

        protected void ReleaseOwnership(bool rebooting)
        {
            m_ownershipHandler.ReleaseOwnership(rebooting);
        }

        /// <summary>
        /// Uploads a configuration JSON to the device's active configuration file. Text that is not
        /// valid JSON is refused with a status message and exceptions are reported; true is
        /// returned only when the upload succeeded.
        /// </summary>
        protected bool RestoreConfiguration(string configuration)
        {
            OnStatusChanged(new StatusEventArgs(Resource.RestoringConfiguration));
            bool success = false;
            try
            {
                if (IsValidJson(configuration))
                {
                    using (Stream config = JsonToStream(configuration))
                    {
                        if (m_device.IsYocto)
                        {
                            success = SendFile(config, "/instrument/system/configuration");
                        }
                        else
                        {
                            success = SendFile(config, "/instrument/resource/configuration/exec/active");
                        }
                    }
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(Resource.InvalidConfigurationProvided));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(ex));
            }

            return success;
        }

        /// <summary>
        /// Same as RestoreConfiguration for the active method; on non-Yocto devices the target is
        /// channel 1's current method.
        /// </summary>
        protected bool RestoreMethod(string method)
        {
            OnStatusChanged(new StatusEventArgs(Resource.RestoringMethod));
            bool success = false;
            try
            {
                if (IsValidJson(method))
                {
                    using (Stream config = JsonToStream(method))
                    {
                        if (m_device.IsYocto)
                        {
                            success = SendFile(config, "/instrument/system/method");
                        }
                        else
                        {
                            success = SendFile(config, "/instrument/resource/method/active/channel/1/current");
                        }
                    }
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(Resource.InvalidMethodProvided));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(ex));
            }
            return success;
        }

        /// <summary>
        /// Attemps to pull active method and configuration to send back to device
        /// </summary>
        /// <returns>True if able to pull both method and config</returns>
        protected bool SaveMethodAndConfiguration()
        {
            // Both reads are single attempts that report their own failures and return empty text
            // instead of throwing, so the event may carry empty strings while true is returned;
            // false comes only from an exception in this method.
            try
            {
                string method = GetActiveMethod(0);
                string configuration = GetActiveConfiguration(0);
                OnSaveGCDeviceMethodAndConfiguration(new SaveGCDeviceMethodAndConfigurationEventArgs(method, configuration));
                OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
                return true;
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs(ex));
            }
            return false;
        }

        /// <summary>
        /// Starts a command without waiting for its result; the return value is always null.
        /// </summary>
        protected SshCommand SendCommandAsynch(string command)
        {
            if (m_connection != null)
            {
                m_connection.SendCommandAsynch(command);
            }

            return null;
        }

        /// <summary>
        /// Uploads a local file. The batch total is set from this file's length only when no total
        /// is set yet, so a total precomputed by BeginUpdateYocto for all scripts is kept. An empty
        /// destination name then means the local file name is used.
        /// </summary>
        private bool SendFile(string filepath, string destFileName, string destinationPath)
        {
            if (m_uploadTotalSize == 0)
            {
                FileInfo fi = new FileInfo(filepath);
                m_uploadTotalSize = fi.Length;

                if (string.IsNullOrEmpty(destFileName))
                {
                    destFileName = fi.Name;
                }
            }

            Log.NewEntry("Sending file '" + destFileName + "'");
            return m_connection.SendFile(filepath, destFileName, destinationPath);
        }

        /// <summary>
        /// Splits a full remote path into folder and file name: /instrument/resource/install/Staged
        /// is sent as Staged into /instrument/resource/install.
        /// </summary>
        protected bool SendFile(Stream file, string destinationPath)
        {
            int index = destinationPath.LastIndexOf("/") + 1;
            string destFileName = destinationPath.Substring(index, destinationPath.Length - index);
            return SendFile(file, destFileName, destinationPath.Replace("/" + destFileName, string.Empty));
        }

        /// <summary>
        /// Stream variant; the stream's length becomes the batch total when none is set.
        /// </summary>
        protected bool SendFile(Stream file, string fileName, string destinationPath)
        {
            if (m_uploadTotalSize == 0)
            {
                m_uploadTotalSize = file.Length;
            }

            Log.NewEntry("Sending file '" + fileName + "'");
            return m_connection.SendFile(file, fileName, destinationPath);
        }

        /// <summary>
        /// timeout is minutes as text; text that does not parse gives one minute, and "5" allows
        /// five. Without a connector nothing is streamed and false is returned.
        /// </summary>
        protected bool StreamFile(string filepath, string destFileName, string command, string timeout)
        {
            Log.NewEntry("Streaming file '" + destFileName + "'");
            if (m_connection != null)
            {
                double time = 1;
                if (!double.TryParse(timeout, out time))
                {
                    time = 1;
                }
                return m_connection.StreamFile(filepath, command, TimeSpan.FromMinutes(time));
            }

            return false;
        }

        private Version StringToVersion(string version)
        {
            try
            {
                string newVersion = version.Replace("A.", string.Empty);
                newVersion = new string(newVersion.Where(c => IsValidVersionCharacter(c)).ToArray());
                if (newVersion.Contains("-"))
                {
                    newVersion = newVersion.Substring(0, newVersion.IndexOf('-'));
                }
                return new Version(newVersion);
            }
            catch
            {
                Log.NewEntry("Unable to parse version number '" + version + "'! Setting to version to '0.0.0.0'");
                return new Version("0.0.0.0");
            }
        }

        /// <summary>
        /// Rebuilds m_device for recovery mode from /sbin/SerialNumber and /sbin/ManufacturingDate,
        /// keeping the previous model when the old object provides it. The date stays at the
        /// DateTimePicker minimum when it cannot be read, and the application version becomes v.
        /// followed by the Unknown text.
        /// </summary>
        protected void SetRecoveryMode()
        {
            string serialNumber = string.Empty;
            DateTime mDate = DateTimePicker.MinimumDateTime;

            try
            {
                serialNumber = SendCommand("/sbin/SerialNumber").StandardOut;
            }
            catch
            {
                serialNumber = Resource.Unknown;
            }

            try
            {
                mDate = Convert.ToDateTime(SendCommand("/sbin/ManufacturingDate").StandardOut, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // There is a chance the sbin/ManufacturingDate API has not been launched yet at this point
            }

            try
            {
                // If the old model cannot be read, the model becomes Unknown.
                m_device = new UpdateableAQM(m_device.Model, serialNumber, HostName, mDate);
            }
            catch
            {
                m_device = new UpdateableAQM(Resource.Unknown, serialNumber, HostName, mDate);
            }
            finally
            {
                // The finally block subscribes whichever object was built and marks it as in
                // recovery mode.
                m_device.Updated += new UpdateableDevice.UpdatedEventHandler(M_device_Updated);
                m_device.Application = new UpdateableComponent(Resource.Unknown, "v." + Resource.Unknown);
                m_device.RecoveryMode = true;
            }

            OnIssueOccurred(new IssueOccurredEventArgs(string.Empty));
        }

        /// <summary>
        /// Checks the configuration service up to retryCount times through ServiceStatus.
        /// </summary>
        private bool ServiceConfigurationIsRunning(int retryCount)
        {
            OnStatusChanged(new StatusEventArgs(Resource.EnsureConfigurationServiceRunning));
            try
            {
                if (ServiceStatus("aqconfig", retryCount))
                {
                    return true;
                }

                OnStatusChanged(new StatusEventArgs(Resource.ConfigServiceNotRunning));
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Checks the method service up to retryCount times through ServiceStatus.
        /// </summary>
        private bool ServiceMethodIsRunning(int retryCount)
        {
            OnStatusChanged(new StatusEventArgs(Resource.EnsureMethodServiceRunning));
            try
            {
                if (ServiceStatus("method", retryCount))
                {
                    return true;
                }
                OnStatusChanged(new StatusEventArgs(Resource.MethodServiceNotRunning));
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Asks service for the named service's status up to maxAttempts times, at least once, one
        /// second apart. Output containing is running returns true; other non-empty output is
        /// raised as an error and tried again. With maxAttempts 3 a stopped service costs about 3
        /// seconds.
        /// </summary>
        private bool ServiceStatus(string serviceName, int maxAttempts)
        {
            if (maxAttempts < 1)
            {
                maxAttempts = 1;
            }

            for (int i = 0; i < maxAttempts; i++)
            {
                try
                {
                    string response = m_connection.SendCommand(@"/usr/sbin/service " + serviceName + " status").StandardOut;
                    if (response.Contains("is running"))
                    {
                        return true;
                    }
                    else if (!string.IsNullOrEmpty(response))
                    {
                        OnErrorOccurred(new ErrorOccurredEventArgs("Service status error: " + response));
                    }
                }
                catch
                {
                    OnErrorOccurred(new ErrorOccurredEventArgs("Error retreving status for service " + serviceName));
                }

                Thread.Sleep(1000);
                Application.DoEvents();
            }
            return false;
        }

        /// <summary>
        /// Progress is truncated to a whole percent, so 42.9 reports 42.
        /// </summary>
        protected void SetProgress(double progress)
        {
            OnProgressChanged(new ProgressEventArgs((int)progress));
        }

        /// <summary>
        /// Returns the listener's own result for starting.
        /// </summary>
        private bool StartCheckingForAlsEvents()
        {
            Log.NewEntry("Start checking for ALS events!");
            return m_alsEventListenerAQM.StartCheckingForEvents();
        }

        private bool StartCheckingForEvents()
        {
            Log.NewEntry("Start checking for SI events!");
            return m_eventListener.StartCheckingForEvents();
        }

        /// <summary>
        /// Stopping a listener that is not running counts as success.
        /// </summary>
        private bool StopCheckingForAlsEvents()
        {
            if (m_alsEventListenerAQM.CheckingForEvents)
            {
                Log.NewEntry("Stop checking for ALS events!");
                return m_alsEventListenerAQM.StopCheckingForEvents();
            }

            return true;
        }

        private bool StopCheckingForEvents()
        {
            if (m_eventListener.CheckingForEvents)
            {
                Log.NewEntry("Stop checking for events!");
                return m_eventListener.StopCheckingForEvents();
            }

            return true;
        }

        private bool TakeOwnership()
        {
            return m_ownershipHandler.TakeOwnership();
        }

        /// <summary>
        /// If the device reports a staged package, writes {"Name":"Unstage"} to the Staged file to
        /// remove it before a new package is sent.
        /// </summary>
        private void UnstagePackage()
        {
            AQMStaged staged = GetStagedEvent();
            if (staged != null && staged.Name != null)
            {
                Log.NewEntry("Unstaging existing package...");
                JObject unstage = JObject.FromObject(new { Name = "Unstage" });
                using (Stream json = JsonToStream(unstage.ToString(Formatting.None)))
                {
                    SendFile(json, "/instrument/resource/install/Staged");
                }
            }
        }

        /// <summary>
        /// Wraps a value in single quotes so the remote shell treats it as one literal argument
        /// </summary>
        private static string QuoteShellArgument(string value)
        {
            // For it's the result is 'it'\''s': the quote closes, an escaped quote follows, and a
            // new quoted part opens.
            return "'" + EscapeForSingleQuotes(value) + "'";
        }

        /// <summary>
        /// Escapes a value placed inside a single-quoted shell string
        /// </summary>
        private static string EscapeForSingleQuotes(string value)
        {
            // Null becomes empty text before escaping.
            return (value ?? string.Empty).Replace("'", "'\\''");
        }

        /// <summary>
        /// Escapes a value placed inside a double-quoted shell string
        /// </summary>
        private static string EscapeForDoubleQuotes(string value)
        {
            // The backslash is doubled first so the backslashes added by the later replacements
            // are not doubled again; a"$b becomes a\"\$b.
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`");
        }

        #endregion Methods

        #region AQM Classes

        /// <summary>
        /// Common fields of install events; readEvent deserializes this type first to read Type,
        /// then the matching subclass for the payload.
        /// </summary>
        private class AQMEvent
        {
            /// <summary>
            /// Compared with m_previousEventTimestamp to drop repeated events; 0 is never filtered.
            /// </summary>
            public double TimeStamp { get; set; }
            public string Type { get; set; }

            public virtual void ProcessEvent()
            {
            }
        }

        /// <summary>
        /// Payload of DEV_FWUpdate_DeviceNotFound; only ID is used, to pick the message.
        /// </summary>
        private class AQMAlsDeviceNotFound : AQMEvent
        {
            public string Device { get; set; }
            public AQMErrorIDs ID { get; set; }
            public string Version { get; set; }
        }

        /// <summary>
        /// Payload of DEV_FWUpdate_Failed; only ID is used, to pick the message.
        /// </summary>
        private class AQMAlsFailed : AQMEvent
        {
            public string Device { get; set; }
            public AQMErrorIDs ID { get; set; }
        }

        private class AQMAlsProgressEvent : AQMEvent
        {
            public string Device { get; set; }
            public double Progress { get; set; }
        }

        private class AQMAlsStateChanged : AQMEvent
        {
            public string Device { get; set; }
            public string State { get; set; }
        }

        private class AQMAlsUpdateComplete : AQMEvent
        {
            public string Device { get; set; }
            public string State { get; set; }
        }

        private class AQMInstallationInconsistentEvent : AQMEvent
        {
            public string Name { get; set; }

            public AQMEventInfo Info { get; set; }
        }

        private class AQMInstallationInconsistentRepeatEvent : AQMEvent
        {
            public string Name { get; set; }

            public AQMEventInfo Info { get; set; }
        }

        /// <summary>
        /// Payload of PackageInstalled; Name is compared with the manifest's SI file name.
        /// </summary>
        private class AQMInstalledPackageEvent : AQMEvent
        {
            public string Name { get; set; }
        }

        private class AQMPackageInstallationFailedEvent : AQMEvent
        {
            public string FromFWRevision { get; set; }

            public AQMErrorIDs ID { get; set; }

            public AQMEventInfo Info { get; set; }

            public string Name { get; set; }

            public bool Patch_Success { get; set; }

            public string ToFWRevision { get; set; }
        }

        private class AQMPackageRejectedEvent : AQMEvent
        {
            public string Name { get; set; }
            public string Description { get; set; }
        }

        private class AQMFwFound : AQMEvent
        {
            public string Component { get; set; }

            public AQMErrorIDs ID { get; set; }
        }

        /// <summary>
        /// Payload of FW_Authentication_Success; its ID decides whether the signature counts as
        /// verified.
        /// </summary>
        private class AQMFW_Authentication_Success : AQMEvent
        {
            public string Description { get; set; }

            public AQMErrorIDs ID { get; set; }
        }

        private class AQMPackageStagedEvent : AQMEvent
        {
            public string PackageName { get; set; }
        }

        /// <summary>
        /// Payload of PackageStagingFailed; Description, Reason and ID choose the status message.
        /// </summary>
        private class AQMPackageStagingFailedEvent : AQMEvent
        {
            public string Description { get; set; }

            public IList<string> FailedComponents { get; set; }

            public AQMErrorIDs ID { get; set; }

            public string PackageName { get; set; }

            public string Reason { get; set; }
        }

        /// <summary>
        /// Payload of PackageStagingProgress; readEvent reads Progress and Component from it.
        /// </summary>
        private class AQMPackageStagingProgressEvent : AQMEvent
        {
            public string Component { get; set; }
            public string Name { get; set; }
            public double Progress { get; set; }

            public override void ProcessEvent()
            {
                double progress = (double)(Convert.ToDouble(Progress) * 3) / 10;
                double newProgress = (double)FirmwareProgressPercentagesAQM.FirmwareArrived + progress;
            }
        }

        private class AQMPackageStagingRejectedEvent : AQMEvent
        {
            public string Description { get; set; }

            public AQMErrorIDs ID { get; set; }

            public string Name { get; set; }

            public string PackageName { get; set; }

            public string Reason { get; set; }
        }

        private class AQMUninstallStagingFailed : AQMEvent
        {
            public string Description { get; set; }

            public AQMErrorIDs ID { get; set; }

            public string Name { get; }

            public string Reason { get; }
        }

        private class AQMPatchEvent : AQMEvent
        {
            public string Component { get; set; }

            public string Version { get; set; }
        }

        private class AQMPatchStagingFailedEvent : AQMPatchEvent
        {
            public AQMErrorIDs ID { get; set; }

            public string Message { get; set; }
        }

        private class AQMPatchStagingProgressEvent : AQMPatchEvent
        {
            public double Progress { get; set; }
        }

        /// <summary>
        /// Payload of ManifestVerification; Result, Direction, NewFWRevision, Recommendation and ID
        /// decide whether the firmware is sent and what the user sees.
        /// </summary>
        private class AQMManifestVerificationEvent : AQMEvent
        {
            public string CurrentFWRevision { get; set; }

            public string Description { get; set; }

            public string Direction { get; set; }

            public AQMErrorIDs ID { get; set; }

            public string NewFWRevision { get; set; }

            public string Reason { get; set; }

            public string Recommendation { get; set; }

            public string Result { get; set; }
        }

        /// <summary>
        /// Item names grouped by outcome in installation consistency events.
        /// </summary>
        private class AQMEventInfo
        {
            public IList<string> Error { get; set; }

            public IList<string> Failed { get; set; }

            public IList<string> Missing { get; set; }

            public IList<string> Success { get; set; }

            /// <summary>
            /// Formats the four lists as sections separated by dashed lines, with each item on its
            /// own line and None for an empty list.
            /// </summary>
            public override string ToString()
            {
                string error = Resource.ERRORS + ":";
                string failed = Resource.FAILED + ":";
                string missing = Resource.MISSING + ":";
                string success = Resource.SUCCESS + ":";

                if (Error.Count > 0)
                {
                    foreach (var item in Error)
                    {
                        error += Environment.NewLine + item;
                    }
                }
                else
                {
                    error += " " + Resource.None;
                }

                if (Failed.Count > 0)
                {
                    foreach (var item in Failed)
                    {
                        failed += Environment.NewLine + item;
                    }
                }
                else
                {
                    failed += " " + Resource.None;
                }

                if (Missing.Count > 0)
                {
                    foreach (var item in Missing)
                    {
                        missing += Environment.NewLine + item;
                    }
                }
                else
                {
                    missing += " " + Resource.None;
                }

                if (Success.Count > 0)
                {
                    foreach (var item in Success)
                    {
                        success += Environment.NewLine + item;
                    }
                }
                else
                {
                    success += " " + Resource.None;
                }

                return error + Environment.NewLine + "--------------------------------" + Environment.NewLine +
                    failed + Environment.NewLine + "--------------------------------" + Environment.NewLine +
                    missing + Environment.NewLine + "--------------------------------" + Environment.NewLine +
                    success;
            }
        }

        /// <summary>
        /// State transition record with from and to states, resolution and timestamp, all kept as
        /// text.
        /// </summary>
        private class AQMChangedStates
        {
            public string From { get; set; }

            public string Resolution { get; set; }

            public string TimeStamp { get; set; }

            public string To { get; set; }
        }

        #endregion AQM Classes
    }
}
