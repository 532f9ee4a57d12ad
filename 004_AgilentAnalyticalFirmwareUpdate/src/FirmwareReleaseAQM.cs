/*
 * Constructs and connects the firmware release for one instrument and supplies the SSH operations
 * the update code relies on. The constructor wires the connector, three event listeners, the
 * phone-home listener, the ownership handler and three timers to the handlers in the update code,
 * and starts the system event listener at once. Connect logs in, classifies and inspects the
 * device, and after a final reboot finishes the update. The remaining members wrap single
 * operations: file transfers, timed SendCommand overloads, restoring method and configuration,
 * writing serial numbers and dates, and forcing a reboot.
 */
using Agilent.Analytical.FirmwareRelease;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Renci.SshNet;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Base class for AQM Firmware Release
    /// </summary>
    public partial class FirmwareReleaseAQM : FirmwareRelease
    {
        /// <summary>
        /// Address used for the connector, listeners and ownership handler; the phone-home handler
        /// replaces it when the device comes back on a new address.
        /// </summary>
        public string HostName { get; private set; } = string.Empty;

        /// <summary>
        /// Constructor for passing in string value
        /// </summary>
        /// <param name="HostName">DNS or IPAddress</param>
        public FirmwareReleaseAQM(string HostName) : base(HostName)
        {
            // HostName is stored before GetFirmwareConnector runs, and the base constructor
            // receives the same value.
            this.HostName = HostName;
            m_connection = GetFirmwareConnector(HostName);
            m_connection.OnConnected += new FirmwareConnectorSSH.ConnectedHandler(M_connection_Connected);
            m_connection.ConnectionError += new FirmwareConnectorSSH.ConnectionExceptionHandler(M_connection_ConnectionError);
            m_connection.ErrorOccurred += new FirmwareConnectorSSH.ErrorOccurredHandler(M_connection_ErrorOccurred);
            m_connection.FileUploaded += new FirmwareConnectorSSH.FileTransferredHandler(M_connection_FileUploaded);
            m_connection.FileUploading += new FirmwareConnectorSSH.FileTransferringHandler(M_connection_FileUploading);
            m_connection.LogEntry += new FirmwareConnectorSSH.LogEntryEventHandler(M_connection_LogEntry);
            m_connection.RebootDetected += new FirmwareConnectorSSH.RebootDetectedHandler(M_connection_RebootDetected);
            m_connection.ResponseReceived += new FirmwareConnectorSSH.ResponseReceivedHandler(M_connection_ResponseReceived);

            // Two listeners watch the same install event path, one for SI and Yocto ALS work and
            // one for non-Yocto ALS work; all three listeners feed M_eventListener_AQMEvent.
            m_eventListener = new InstrumentEventListener(HostName, "/instrument/resource/install/Event");
            m_eventListener.InstrumentEvent += new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
            m_eventListener.ErrorOccurred += new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);

            m_alsEventListenerAQM = new InstrumentEventListener(HostName, "/instrument/resource/install/Event");
            m_alsEventListenerAQM.InstrumentEvent += new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
            m_alsEventListenerAQM.ErrorOccurred += new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);

            m_systemEventListener = new InstrumentEventListener(HostName, "/instrument/system/events");
            m_systemEventListener.InstrumentEvent += new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
            m_systemEventListener.ErrorOccurred += new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);
            // The system event listener runs from construction on, so system events arrive before
            // any update starts; a failure to start is only logged.
            try
            {
                // Start listeneing for '/instrument/system/event' events
                if (!m_systemEventListener.StartCheckingForEvents())
                {
                    Log.NewEntry("Unable to start '/instrument/system/event' listener", LogLevel.Info);
                }
            }
            catch (Exception ex)
            {
                Log.NewEntry("Unable to start '/instrument/system/event' listener", LogLevel.Info);
                Log.NewEntry(ex, LogLevel.Info);
            }

            m_phoneHomeListener.ErrorOccurred += new PhoneHomeListener.ErrorOccurredHandler(M_phoneHomeListener_ErrorOccurred);
            m_phoneHomeListener.IPAddressReceived += new PhoneHomeListener.IPAddressReceivedHandler(M_phoneHomeListener_IPAddressReceived);

            m_ownershipHandler = new InstrumentOwnershipHandler(HostName);
            m_ownershipHandler.ErrorOccurred += new InstrumentOwnershipHandler.ErrorHandler(M_ownershipHandler_ErrorOccurred);
            // Ownership log entries share the connector's log handler.
            m_ownershipHandler.LogEntry += new InstrumentOwnershipHandler.LogHandler(M_connection_LogEntry);
            m_ownershipHandler.OwnershipLost += new InstrumentOwnershipHandler.OwnershipLostHandler(M_ownershipHandler_OwnershipLost);

            m_connectionTimer.Elapsed += new System.Timers.ElapsedEventHandler(M_connectionTimer_Elapsed);
            // Three seconds between reconnect attempts; the other two timers get their intervals
            // when an update or install starts.
            m_connectionTimer.Interval = 3000;

            m_firmwareInstallTimer.Elapsed += new System.Timers.ElapsedEventHandler(M_firmwareIntallTimer_Elapsed);

            m_powerCycleTimer.Elapsed += new System.Timers.ElapsedEventHandler(M_powerCycleTimer_Elapsed);
        }

        /// <summary>
        /// Unsubscribes the listener, connector and timer handlers and drops the references.
        /// Removing a newly created delegate with the same target and method removes the one added
        /// in the constructor.
        /// </summary>
        ~FirmwareReleaseAQM()
        {
            if (m_alsEventListenerAQM != null)
            {
                m_alsEventListenerAQM.InstrumentEvent -= new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
                m_alsEventListenerAQM.ErrorOccurred -= new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);
                m_alsEventListenerAQM = null;
            }

            if (m_connection != null)
            {
                m_connection.OnConnected -= new FirmwareConnectorSSH.ConnectedHandler(M_connection_Connected);
                m_connection.ConnectionError -= new FirmwareConnectorSSH.ConnectionExceptionHandler(M_connection_ConnectionError);
                m_connection.ErrorOccurred -= new FirmwareConnectorSSH.ErrorOccurredHandler(M_connection_ErrorOccurred);
                m_connection.FileUploaded -= new FirmwareConnectorSSH.FileTransferredHandler(M_connection_FileUploaded);
                m_connection.FileUploading -= new FirmwareConnectorSSH.FileTransferringHandler(M_connection_FileUploading);
                m_connection.LogEntry -= new FirmwareConnectorSSH.LogEntryEventHandler(M_connection_LogEntry);
                m_connection.RebootDetected -= new FirmwareConnectorSSH.RebootDetectedHandler(M_connection_RebootDetected);
                m_connection.ResponseReceived -= new FirmwareConnectorSSH.ResponseReceivedHandler(M_connection_ResponseReceived);
                m_connection = null;
            }

            if (m_connectionTimer != null)
            {
                m_connectionTimer.Elapsed -= new System.Timers.ElapsedEventHandler(M_connectionTimer_Elapsed);
                m_connectionTimer = null;
            }

            if (m_eventListener != null)
            {
                m_eventListener.InstrumentEvent -= new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
                m_eventListener.ErrorOccurred -= new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);
                m_eventListener = null;
            }

            if (m_firmwareInstallTimer != null)
            {
                m_firmwareInstallTimer.Elapsed -= new System.Timers.ElapsedEventHandler(M_firmwareIntallTimer_Elapsed);
                m_firmwareInstallTimer = null;
            }

            if (m_phoneHomeListener != null)
            {
                m_phoneHomeListener = null;
            }

            if (m_powerCycleTimer != null)
            {
                m_powerCycleTimer.Elapsed -= new System.Timers.ElapsedEventHandler(M_powerCycleTimer_Elapsed);
                m_powerCycleTimer = null;
            }

            if (m_systemEventListener != null)
            {
                m_systemEventListener.InstrumentEvent -= new InstrumentEventListener.EventHandler(M_eventListener_AQMEvent);
                m_systemEventListener.ErrorOccurred -= new InstrumentEventListener.ErrorHandler(M_eventListener_ErrorOccurred);
                m_systemEventListener = null;
            }
        }

        /// <summary>
        /// Logs in as the system-install user without private keys and outside manufacturing mode.
        /// </summary>
        public override bool Connect()
        {
            return Connect(SshUserName.SystemInstall, null, false);
        }

        public bool Connect(bool manufacturingMode)
        {
            return Connect(SshUserName.SystemInstall, null, manufacturingMode);
        }

        /// <summary>
        /// Opens the SSH session and prepares the device view. The tool version is logged only
        /// outside a reboot. On success the system is classified as Yocto or not, GatherSystemState
        /// inspects it, and this PC's address goes to the phone-home listener. After a final reboot
        /// this method also finishes the update. Any exception closes the session fully and returns
        /// false.
        /// </summary>
        public bool Connect(SshUserName user, PrivateKeyFile[] privateKeys, bool manufacturingMode)
        {
            if (!m_rebooting)
            {
                Log.NewEntry("Using Firmware Update Tool v." + FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);
            }

            OnEnableUpdateButton(new EventArgs());
            m_manufacturingMode = manufacturingMode;
            bool connected = false;
            // DestinationIP is refreshed from the connector on every connect, before the login.
            m_phoneHomeListener.DestinationIP = m_connection.IPAddress;

            try
            {
                // A null user falls back to the system-install account.
                if (user == null)
                {
                    user = SshUserName.SystemInstall;
                }

                if (privateKeys == null)
                {
                    connected = m_connection.Connect(user);
                }
                else
                {
                    connected = m_connection.Connect(user, privateKeys);
                }

                if (connected)
                {
                    Log.NewEntry("Connected to '" + m_connection.HostName + "'!");
                    // m_isYocto must be set before GatherSystemState, which reads it for the
                    // runlevel check and, through GatherSystemInformation, in GetSystemConfig.
                    m_isYocto = IsYoctoSystem();
                    GatherSystemState();
                    // Only a Yocto device reports the PC's address; otherwise the listener keeps the one
                    // DestinationIP found.
                    if (IPAddress.TryParse(m_clientIpAddress, out IPAddress clientIp))
                    {
                        m_phoneHomeListener.CurrentIP = clientIp;
                    }

                    // Reconnecting after the final reboot completes the update: ownership is taken
                    // again and Connected and Reconnected are raised, and a Yocto device is
                    // reported complete here with ownership released. If ownership cannot be
                    // taken, the session is closed and false returned.
                    if (m_finalReboot)
                    {
                        m_finalReboot = false;
                        m_updateType = FirmwareType.None;

                        if (!m_manufacturingMode)
                        {
                            if (TakeOwnership())
                            {
                                OnConnected(new ConnectionEventArgs(m_device, ConnectionType.IPAddress));
                            }
                            else
                            {
                                Disconnect();
                                return false;
                            }

                            Log.NewEntry("Sending reconnection event.");
                            OnReconnected(new ConnectionEventArgs(m_device, ConnectionType.IPAddress));

                            if (m_device.IsYocto)
                            {
                                OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                                ReleaseOwnership();
                            }
                        }
                        else
                        {
                            Log.NewEntry("Running in Manufacturing Mode, bypassing Ownership check");
                            OnConnected(new ConnectionEventArgs(m_device, ConnectionType.IPAddress));

                            // In manufacturing mode an SI update still waits for the device's
                            // install events; every other type is complete now.
                            if (m_firmwareUpdateOptions.HasFlag(FirmwareUpdateOptionsAQM.SI))
                            {
                                StartCheckingForEvents();
                            }
                            else
                            {
                                SetProgress(FirmwareProgressPercentagesAQM.UpdateCompleted);
                                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                            }
                        }

                        // No more reboots are expected, so the phone-home listener stops.
                        m_phoneHomeListener.StopListening();

                        // Disconnect(true) during the reboot stopped the system event listener, so
                        // it is started again here.
                        try
                        {
                            if (!m_systemEventListener.StartCheckingForEvents())
                            {
                                Log.NewEntry("Unable to start '/instrument/system/event' listener", LogLevel.Info);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.NewEntry("Unable to start '/instrument/system/event' listener", LogLevel.Info);
                            Log.NewEntry(ex, LogLevel.Info);
                        }
                    }
                }
            }
            catch (Exception)
            {
                Disconnect();
                connected = false;
            }

            return connected;
        }

        /// <summary>
        /// A full disconnect that also stops the timers and drops the connector.
        /// </summary>
        public override void Disconnect()
        {
            Disconnect(false);
        }

        /// <summary>
        /// Downloads the remote file with the same name as the local file, from the connector's
        /// default folder.
        /// </summary>
        public bool DownloadFile(string localFile)
        {
            FileInfo fi = new FileInfo(localFile);
            return DownloadFile(localFile, fi.Name, string.Empty);
        }

        public bool DownloadFile(string localFile, string remoteFileName)
        {
            return DownloadFile(localFile, remoteFileName, string.Empty);
        }

        /// <summary>
        /// Copies remoteFileName from remoteFolderName on the device to localFile and returns the
        /// connector's result.
        /// </summary>
        public bool DownloadFile(string localFile, string remoteFileName, string remoteFolderName)
        {
            Log.NewEntry("Sending file '" + remoteFileName + "'");
            return m_connection.DownloadFile(localFile, remoteFileName, remoteFolderName);
        }

        public JsonOwnershipInfo GetOwnershipInfo()
        {
            return m_ownershipHandler.GetOwnershipInfo();
        }

        /// <summary>
        /// Returns the current instrument mode with newlines removed, or null when the read fails.
        /// </summary>
        public string GetCurrentMode()
        {
            try
            {
                return SendCommand("/bin/cat /instrument/resource/InstrumentMode/CurrentMode").StandardOut.Replace("\n", "");
            }
            catch (Exception ex)
            {
                Log.NewEntry("Unable to parse '/instrument/resource/InstrumentMode/CurrentMode'");
                Log.NewEntry(ex);
            }

            return null;
        }

        /// <summary>
        /// Uploads a local file under its own name into /home/system-install.
        /// </summary>
        public bool RestoreDevice(string file)
        {
            return SendFile(file, "/home/system-install");
        }

        /// <summary>
        /// Restores a saved method and configuration after an update. Manufacturing mode, or a
        /// missing method or configuration, skips the restore and reports success. Each part is
        /// restored only if its service answers within three checks, and the status names the part
        /// that failed. For an SI update the install event listener is started again to await
        /// further events; otherwise the update is completed here. Ownership is released at the end
        /// in every case.
        /// </summary>
        public bool RestoreMethodAndConfiguration(string method, string configuration)
        {
            bool success = false;

            if (!m_manufacturingMode && !string.IsNullOrEmpty(method) && !string.IsNullOrEmpty(configuration))
            {
                OnStatusChanged(new StatusEventArgs(Resource.PreparingToRestoreConfigurationSettings));
                bool methodRestored = false;
                bool configurationRestored = false;

                if (ServiceMethodIsRunning(3))
                {
                    methodRestored = RestoreMethod(method);
                    SetProgress(FirmwareProgressPercentagesAQM.ActiveMethodRestored);
                    if (methodRestored)
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.MethodRestoreSuccessful));
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.MethodRestoreFailed));
                    }
                }
                else
                {
                    Log.NewEntry(Resource.MethodServiceNotRunning);
                }

                if (ServiceConfigurationIsRunning(3))
                {
                    configurationRestored = RestoreConfiguration(configuration);
                    SetProgress(FirmwareProgressPercentagesAQM.ActiveConfigurationRestored);
                    if (configurationRestored)
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.ConfigurationRestoreSuccessful));
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.ConfigurationRestoreFailed));
                    }
                }
                else
                {
                    Log.NewEntry(Resource.ConfigServiceNotRunning);
                }

                if (methodRestored && configurationRestored)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.MethodAndConfigurationRestoreSuccessful));
                    success = true;
                }
                else if (!methodRestored && !configurationRestored)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.MethodAndConfigurationRestoreFailed));
                }
                else if (!methodRestored)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.MethodRestoreFailed));
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(Resource.ConfigurationRestoreFailed));
                }

                if (m_firmwareUpdateOptions.HasFlag(FirmwareUpdateOptionsAQM.SI))
                {
                    StartCheckingForEvents();
                }
                else
                {
                    if (success)
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                    }

                    OnUpdateCompleted(new UpdateCompletedEventArgs(success));
                }
            }
            else
            {
                success = true;
                OnStatusChanged(new StatusEventArgs(Resource.UpdateCompleted));
                OnUpdateCompleted(new UpdateCompletedEventArgs(true));
            }

            ReleaseOwnership();
            return success;
        }

        /// <summary>
        /// Default timeout of one minute.
        /// </summary>
        public SshResponse SendCommand(string command)
        {
            return SendCommand(command, TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// timeout is minutes as text, so "2.5" gives 150 seconds; text that does not parse uses
        /// the one-minute default.
        /// </summary>
        public SshResponse SendCommand(string command, string timeout)
        {
            double time = 1;
            if (double.TryParse(timeout, out time))
            {
                return SendCommand(command, TimeSpan.FromMinutes(time));
            }

            return SendCommand(command);
        }

        /// <summary>
        /// Returns null when there is no connector, so callers reading StandardOut need a live
        /// connection.
        /// </summary>
        public SshResponse SendCommand(string command, TimeSpan timeout)
        {
            if (m_connection != null)
            {
                return m_connection.SendCommand(command, timeout);
            }

            return null;
        }

        public bool SendFile(string filepath, string destinationPath)
        {
            return SendFile(filepath, string.Empty, destinationPath);
        }

        /// <summary>
        /// Writes the date in MM/dd/yyyy form with the invariant culture and accepts it only when
        /// the command echoes it back. The device description is then reread, and true means the
        /// reread date, formatted the same way, is found in the written text.
        /// </summary>
        public bool SetManufacturingDate(DateTime manufacturingDate)
        {
            try
            {
                string date = manufacturingDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                SshResponse response = SendCommand("/sbin/ManufacturingDate " + date);
                if (response != null && response.StandardOut.Contains(date))
                {
                    GatherSystemInformation();
                    return date.Contains(m_device.ManufacturingDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs("Problem updating manufacturing date!", ex));
            }

            return false;
        }

        /// <summary>
        /// The serial number is single-quoted with QuoteShellArgument so it reaches
        /// /sbin/SerialNumber as one argument; success requires the command to echo it back. Every
        /// outcome raises SerialNumberUpdated.
        /// </summary>
        public bool SetSerialNumber(string serialNumber)
        {
            try
            {
                SshResponse response = SendCommand("/sbin/SerialNumber " + QuoteShellArgument(serialNumber));
                if (response != null && response.StandardOut.Contains(serialNumber))
                {
                    OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, true));
                    return true;
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs("Problem updating serial number!", ex));
            }

            OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, false));
            return false;
        }

        /// <summary>
        /// Sets the serial number of a headspace part through waves-invoke. The mainboard command
        /// embeds the value escaped for double quotes; the tray and barcode reader commands wrap
        /// the JSON in single quotes, so the value is escaped for single quotes. A reply without
        /// Success cancels the update with the device's error, and every path raises
        /// SerialNumberUpdated.
        /// </summary>
        public bool SetHeadspaceSerialNumber(string serialNumber, HeadspaceComponent component = HeadspaceComponent.Mainboard)
        {
            try
            {
                string command = string.Empty;
                switch (component)
                {
                    case HeadspaceComponent.Mainboard:
                        Log.NewEntry("Sending JSON to update Headspace Mainboard Serial Number to '" + serialNumber + "'...");
                        command = "echo {\"serial_number\":\"" + EscapeForDoubleQuotes(serialNumber) + "\"} | waves-invoke /instrument/system/headspace/cmd_set_serial_number";
                        break;

                    case HeadspaceComponent.Tray:
                        Log.NewEntry("Sending JSON to update Headspace Tray Serial Number to '" + serialNumber + "'...");
                        command = "echo '{\"device\":\"hs_tray\",\"serial_number\":\"" + EscapeForSingleQuotes(serialNumber) + "\"}' | waves-invoke /instrument/system/commands/als_set_serial_number";
                        break;

                    case HeadspaceComponent.BarcodeReader:
                        Log.NewEntry("Sending JSON to update Headspace Barcode Reader Serial Number to '" + serialNumber + "'...");
                        command = "echo '{\"device\":\"hs_bcr\",\"serial_number\":\"" + EscapeForSingleQuotes(serialNumber) + "\"}' | waves-invoke /instrument/system/commands/als_set_serial_number";
                        break;

                    default:
                        Log.NewEntry("Unknown 'HeadspaceComponent' provided... exiting serial number update ...");
                        OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, false));
                        return false;
                }

                if (!string.IsNullOrEmpty(command))
                {
                    HeadspaceSerialNumberUpdate update = JsonConvert.DeserializeObject<HeadspaceSerialNumberUpdate>(m_connection.SendCommand(command).StandardOut);
                    if (update.Success)
                    {
                        Log.NewEntry("Serial number update successful!!");
                        OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, true));
                        return update.Success;
                    }

                    CancelUpdate(true, string.IsNullOrEmpty(update.Error) ? Resource.FirmwareUpdateFailed : update.Error);
                }
            }
            catch (Exception ex)
            {
                OnErrorOccurred(new ErrorOccurredEventArgs("Problem updating serial number!", ex));
            }

            OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, false));
            return false;
        }

        /// <summary>
        /// Releases ownership, sends a forced reboot after three syncs and a two-second pause
        /// without waiting for an answer, then blocks in Rebooting until the device stops answering
        /// or the wait gives up.
        /// </summary>
        public virtual void Reboot()
        {
            ReleaseOwnership(true);
            SendCommandAsynch("sync;sync;sync;sleep 2;/sbin/reboot -f");
            Rebooting();
        }

        /// <summary>
        /// Records whether this reboot ends the update before rebooting; the PackageStaged handler
        /// passes true.
        /// </summary>
        public void Reboot(bool finalReboot)
        {
            m_finalReboot = finalReboot;
            Reboot();
        }
    }
}
