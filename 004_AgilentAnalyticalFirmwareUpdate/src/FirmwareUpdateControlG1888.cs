/*
 * Hosts the firmware-update panel for a G1888 instrument reached over TCP on the fixed port 10001
 * or over a serial port, optionally in recovery mode. Connect builds a new FirmwareReleaseG1888
 * and fills the flow panel with one component item showing the device's firmware version. That
 * item's BeginUpdate event starts a BackgroundWorker that runs the release's update off the UI
 * thread. Progress, status, backup and switch-flip events from the release are marshalled back
 * with Invoke, and the backups are written to a file under the user's application data. After an
 * automatic reboot, one 20-second timer keeps reconnecting and a second retries restoring the
 * saved backup before the UI is unlocked; m_firmware and hs are replaced on each connection and
 * shared by all these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareUpdateControlG1888 : UserControl, FirmwareUpdateControlUI
    {
        /// <summary>
        /// Full path of the last backup file written by SaveRestorableData; OnRebooted starts a
        /// restore only when it is non-empty.
        /// </summary>
        private string m_lastSavedData      = string.Empty;
        /// <summary>
        /// Release for the current connection, replaced on every Connect; the worker, both timers
        /// and the restore all act on whichever instance is here when they run.
        /// </summary>
        private FirmwareReleaseG1888 m_firmware;
        private string m_instType;
        /// <summary>
        /// Copied from the check box on every change; the worker reads it through RecoveryMode when
        /// the update actually starts.
        /// </summary>
        private bool m_RecoveryMode;
        private BackgroundWorker m_firmwareWorker           = new BackgroundWorker();
        /// <summary>
        /// The two backups arrive in separate events; each waits here until its partner has arrived
        /// and both can be saved together.
        /// </summary>
        private byte[] m_calibrationToSave;
        private byte[] m_calibrationDataToSave;
        private Image m_instImg;
        /// <summary>
        /// Milliseconds, used by both timers: 20000 gives one reconnect or restore attempt every 20
        /// seconds.
        /// </summary>
        private int m_rebootTimerInterval                   = 20000;
        private System.Windows.Forms.Timer m_rebootTimer    = new System.Windows.Forms.Timer();
        /// <summary>
        /// Failed restore attempts since the restore timer was started; OnRebooted resets it to 0.
        /// </summary>
        private int m_restoreCount;
        private System.Windows.Forms.Timer m_restoreTimer   = new System.Windows.Forms.Timer();
        private ResourceManager rm;
        /// <summary>
        /// These localized strings are both the connection-type combo items and the values its
        /// selected text is compared against, so the two uses must stay identical.
        /// </summary>
        private string cmb_IpAddress        = Resource.IPAddress;
        private string cmb_ComPort          = Resource.COMPort;
        private readonly object m_lockCalibration = new object();

        private System.ComponentModel.IContainer components;
        private Label lblGeneralStatus;
        private FlowLayoutPanel flwComponents;
        private TextBox tb_ipAddress;
        private Label lb_TitleText;
        private Button btnConnect;
        private Button btnDisconnect;
        private ComboBox cb_ConnectionType;
        private ComboBox cb_ComPorts;
        private CheckBox ckb_RecoveryMode;

       
        /// <summary>
        /// Item built by the latest SetVersionInfo or SetVersionInfoRecoveryMode call; BeginUpdate
        /// marks it in progress.
        /// </summary>
        private FirmwareComponentItem hs;

        public FirmwareUpdateControlG1888()
        {
            InitializeComponent();
            rm = new ResourceManager(typeof(Resource));
            m_rebootTimer.Interval              = m_rebootTimerInterval;
            m_rebootTimer.Tick                  += m_rebootTimer_Tick;
            m_restoreTimer.Interval             = m_rebootTimerInterval;
            m_restoreTimer.Tick                 += m_restoreTimer_Tick;
            m_firmwareWorker.DoWork             += m_firmwareWorker_DoWork;
            cb_ConnectionType.Items.AddRange(new string[] { cmb_IpAddress, cmb_ComPort});
            // Set before SelectedIndexChanged is subscribed below, so the handler does not fire
            // here and the IP box and port combo visibility are set by hand to match index 0.
            cb_ConnectionType.SelectedIndex     = 0;
            cb_ComPorts.Visible                 = false;
            // Port list is read once at construction. With no ports the combo has no selection,
            // and btnConnect_Click then refuses a COM connection.
            cb_ComPorts.Items.AddRange(SerialPort.GetPortNames());
            if (cb_ComPorts.Items.Count > 0)
            {
                cb_ComPorts.SelectedIndex       = 0;
            }
            tb_ipAddress.Visible                = true;
            tb_ipAddress.Text                   = string.Empty;
            cb_ConnectionType.SelectedIndexChanged += cb_ConnectionType_SelectedIndexChanged;
            tb_ipAddress.KeyDown                += tb_ipAddress_KeyDown;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reads: (address not empty and IP selected) or (a
            // non-empty port selected and COM selected). E.g. COM chosen with an empty port list
            // fails both halves and only shows the error status.
            if (!string.IsNullOrEmpty(InstrumentAddress) && cb_ConnectionType.SelectedItem.ToString().Equals(cmb_IpAddress) || cb_ComPorts.SelectedItem != null && !string.IsNullOrEmpty(cb_ComPorts.SelectedItem.ToString()) && cb_ConnectionType.SelectedItem.ToString().Equals(cmb_ComPort))
            {
                Connect();
            }
            else
            {
                StatusLabel = rm.GetString("UnableToConnectToInstrument");
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        private void cb_ConnectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_IpAddress))
            {
                cb_ComPorts.Visible     = false;
                tb_ipAddress.Visible    = true;
            }
            else if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_ComPort))
            {
                cb_ComPorts.Visible     = true;
                tb_ipAddress.Visible    = false;
            }
        }

        private void ckb_RecoveryMode_CheckedChanged(object sender, EventArgs e)
        {
            m_RecoveryMode = ckb_RecoveryMode.Checked;
            if (RecoveryMode)
            {
                // Selecting the COM item fires SelectedIndexChanged, which swaps the IP box for
                // the port combo; the type combo stays disabled until recovery mode is cleared.
                cb_ConnectionType.SelectedIndex = cb_ConnectionType.Items.IndexOf(cmb_ComPort);
                cb_ConnectionType.Enabled       = false;
            }
            else
            {
                cb_ConnectionType.Enabled       = true;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so every release event it triggers arrives off the UI
        /// thread and is marshalled back by the handlers below. An argument of another type or a
        /// null release makes it return without doing anything.
        /// </summary>
        private void m_firmwareWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            G1888UpdateParameter uParam = e.Argument as G1888UpdateParameter;
            if (uParam != null)
            {
                FirmwareReleaseG1888 release = uParam.FirmwareRelease;
                if (release != null)
                {
                    // The release stays the same across updates on one connection, so the handlers
                    // of an earlier update are removed before they are added again.
                    release.ProgressChanged -= m_firmware_ProgressChanged;
                    release.StatusChanged   -= m_firmware_StatusChanged;
                    release.UpdateCompleted -= m_firmware_UpdateCompleted;
                    release.SaveG1888Calibration -= firmware_SaveG1888Calibration;
                    release.FlipG1888FirmwareUpdateRecoverySwitch -= m_firmware_FlipG1888FirmwareUpdateRecoverySwitch;
                    release.ProgressChanged += m_firmware_ProgressChanged;
                    release.StatusChanged   += m_firmware_StatusChanged;
                    release.UpdateCompleted += m_firmware_UpdateCompleted;
                    release.SaveG1888Calibration += firmware_SaveG1888Calibration;
                    release.FlipG1888FirmwareUpdateRecoverySwitch += m_firmware_FlipG1888FirmwareUpdateRecoverySwitch;
                    // RecoveryMode is read here on the worker thread, not when the update was
                    // requested.
                    release.BeginUpdate(uParam.FirmwarePath, RecoveryMode);
                }
            }
        }

        private void tb_ipAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
            {
                // PerformClick sends Enter through the same checks as a click on Connect.
                btnConnect.PerformClick();
            }
            e.Handled = true;
        }

        /// <summary>
        /// The getter returns only the children that are FirmwareComponentItem, in panel order. The
        /// setter clears the panel first, so assigning null or an empty array leaves it empty.
        /// </summary>
        protected FirmwareComponentItem[] FirmwareUpdateComponents
        {
            get
            {
                List<FirmwareComponentItem> items = new List<FirmwareComponentItem>();
                foreach (Control control in flwComponents.Controls)
                {
                    FirmwareComponentItem item = control as FirmwareComponentItem;
                    if (item != null)
                    {
                        items.Add(item);
                    }
                }
                return items.ToArray();
            }
            set
            {
                flwComponents.Controls.Clear();
                if (value != null)
                {
                    foreach (FirmwareComponentItem item in value)
                    {
                        flwComponents.Controls.Add(item);
                    }
                }
            }
        }

        public string InstrumentAddress
        {
            get
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(tb_ipAddress.Text, @"[0-9]*\.[0-9]*\.[0-9]*\.[0-9]*"))
                {
                    // Remove leading zeros
                    return System.Text.RegularExpressions.Regex.Replace(tb_ipAddress.Text, "0*([0-9]+)", "${1}");
                }
                else
                {
                    return tb_ipAddress.Text;
                }
            }
        }

        public Image InstrumentImage
        {
            get
            {
                return m_instImg;
            }
            set
            {
                m_instImg = value;
            }
        }

        public string InstrumentType
        {
            get
            {
                return m_instType;
            }
            set
            {
                m_instType = value;
            }
        }

        public string LastSavedData
        {
            get
            {
                return m_lastSavedData;
            }
            set
            {
                m_lastSavedData = value;
            }
        }

        /// <summary>
        /// Fixed TCP port for IP connections; serial connections pass 0 instead.
        /// </summary>
        public int PortNumber
        {
            get
            {
                return 10001;
            }
        }

        public bool RecoveryMode
        {
            get
            {
                return m_RecoveryMode;
            }
        }

        /// <summary>
        /// Writes straight to a label, so it must be set on the UI thread; every caller in this
        /// control runs there, the release handlers reaching it through Invoke.
        /// </summary>
        public string StatusLabel
        {
            get
            {
                return lblGeneralStatus.Text;
            }
            set
            {
                lblGeneralStatus.Text = value;
            }
        }

        public string TitleText
        {
            get
            {
                return lb_TitleText.Text;
            }
            set
            {
                lb_TitleText.Text = value;
            }
        }

        /// <summary>
        /// Handler for the component item's BeginUpdate event. It locks the UI, flags the first
        /// panel item and hs as in progress so the status and completion handlers can find them,
        /// and hands the release, the chosen file and the module name "HS" to the worker. It needs
        /// at least one panel item, and RunWorkerAsync throws if the worker is still busy.
        /// </summary>
        private void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs e)
        {
            Lock();
            ((FirmwareComponentItem)flwComponents.Controls[0]).InProgress = true;
            hs.InProgress = true;
            m_firmwareWorker.RunWorkerAsync(new G1888UpdateParameter(m_firmware, e.FilePath, "HS"));
        }
        /// <summary>
        /// Returns true once a device is found and the panel is filled. On failure it calls
        /// Disconnect, which re-enables the inputs and clears the status, and only then sets the
        /// error text. Inputs are disabled and the buttons swapped before the connect call so the
        /// UI is already locked while it runs.
        /// </summary>
        private bool Connect()
        {
            bool connection     = false;
            bool recovMode      = ckb_RecoveryMode.Checked;
            ckb_RecoveryMode.Enabled    = false;
            cb_ConnectionType.Enabled   = false;
            cb_ComPorts.Enabled         = false;
            tb_ipAddress.Enabled        = false;
            flwComponents.Controls.Clear();
            btnDisconnect.Visible = flwComponents.Visible = true;
            btnConnect.Visible = false;

            StatusLabel = rm.GetString("ConnectingToDevice");

            if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_IpAddress))
            {
                // A new release per connection; the worker rewires its handlers each time an
                // update starts.
                m_firmware = new FirmwareReleaseG1888(this.InstrumentAddress, this.PortNumber);
                connection = m_firmware.Connect();
            }
            else if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_ComPort))
            {
                m_firmware = new FirmwareReleaseG1888(string.Empty, 0);
                // Only the serial path passes the recovery flag to the release.
                connection = m_firmware.ConnectRS232(cb_ComPorts.SelectedItem.ToString(), ckb_RecoveryMode.Checked);
            }
            if (connection)
            {
                StatusLabel = StatusLabel = rm.GetString("CheckingFirmwareVersion");
                if (Connected != null)
                {
                    // Connected is raised before the device is checked, so subscribers also see it
                    // for a connection that ends in InvalidDeviceSpecified, followed by
                    // Disconnected from Disconnect.
                    Connected(this, new EventArgs());
                }
                if (recovMode)
                {
                    SetVersionInfoRecoveryMode();
                }
                // In recovery mode the panel was just filled; SetVersionInfo assigns
                // FirmwareUpdateComponents again, and that setter clears the panel before adding.
                if (m_firmware.ConnectedDevice != null)
                {
                    SetVersionInfo(m_firmware.ConnectedDevice);
                }
                else
                {
                    Disconnect();
                    StatusLabel = rm.GetString("InvalidDeviceSpecified");
                    return false;
                }
            }
            else
            {
                Disconnect();
                StatusLabel = rm.GetString("NotConnectedToInstrument");
                return false;
            }
            return true;
        }
        private void Disconnect()
        {
            // Stopping the reboot timer first keeps a pending tick from reconnecting after the
            // user or an error has disconnected.
            m_rebootTimer.Stop();
            if (m_firmware != null)
            {
                m_firmware.Disconnect();
            }
            ckb_RecoveryMode.Enabled    = true;
            cb_ConnectionType.Enabled   = true;
            tb_ipAddress.Enabled        = true;
            cb_ComPorts.Enabled         = true;
            flwComponents.Controls.Clear();
            flwComponents.Visible = btnDisconnect.Visible = false;
            btnConnect.Visible = true;

            StatusLabel = string.Empty;
            if (Disconnected != null)
            {
                Disconnected(this, new EventArgs());
            }
        }

        /// <summary>
        /// The loop casts every child, which holds because the panel is only filled through
        /// FirmwareUpdateComponents with component items; Unlock relies on the same.
        /// </summary>
        private void Lock()
        {
            btnConnect.Enabled      = false;
            btnDisconnect.Enabled   = false;
            foreach (FirmwareComponentItem item in flwComponents.Controls)
            {
                item.Lock();
            }
        }
        private void OnRebooted()
        {
            m_rebootTimer.Stop();
            // SetVersionInfo replaces the panel's items and clears the status, so Lock runs after it
            // to reach the new ones, and the restore or the unlock after both.
            FirmwareReleaseG1888 release = m_firmware;
            if (release != null)
            {
                SetVersionInfo(release.ConnectedDevice);
                Lock();
            }
            if (!string.IsNullOrEmpty(m_lastSavedData))
            {
                StatusLabel         = rm.GetString("RestoreCalibrationSettings");
                m_restoreCount      = 0;
                // The first restore attempt runs one interval (20 s) later, since a Windows Forms
                // timer does not tick on Start.
                m_restoreTimer.Start();
            }
            else
            {
                Unlock();
                StatusLabel = rm.GetString("FirmwareUpdateCompleted");
            }
        }

        /// <summary>
        /// Acts only on the first in-progress item and clears its flag. An automatic reboot
        /// disconnects, starts the reboot timer and leaves the UI locked; every other outcome
        /// unlocks at once.
        /// </summary>
        private void OnUpdateCompleted(bool result, bool reboot)
        {
            bool waitingForReboot = false;
            foreach (FirmwareComponentItem item in FirmwareUpdateComponents)
            {
                if (item != null && item.InProgress)
                {
                    item.InProgress = false;
                    if (result)
                    {
                        IRebootable rebootable = m_firmware as IRebootable;
                        // Reboot handling applies only when the release implements IRebootable and
                        // the item says its update needs a reboot; a manual reboot just reports
                        // completion and leaves restarting to the user.
                        if (rebootable != null && item.UpdateRequiresReboot)
                        {
                            if (rebootable.ManualRebootRequired)
                            {
                                StatusLabel = rm.GetString("FirmwareUpdateCompleted");
                            }
                            else
                            {
                                StatusLabel = rm.GetString("PowerCycling");
                                rebootable.Reboot();
                                m_firmware.Disconnect();
                                m_rebootTimer.Start();
                                waitingForReboot = true;
                            }
                        }
                        else
                        {
                            StatusLabel = rm.GetString("FirmwareUpdateCompleted");
                        }
                    }
                    else
                    {
                        StatusLabel = rm.GetString("FirmwareUpdateFailed");
                    }
                    break;
                }
            }
            if (!waitingForReboot)
            {
                Unlock();
            }
        }
        /// <summary>
        /// Builds at most one item, and only for an UpdateableG1888Device with a non-empty firmware
        /// version. Any other input, null included, leaves the panel empty, which the reboot timer
        /// uses to clear it while the instrument is away.
        /// </summary>
        private void SetVersionInfo(UpdateableDevice device)
        {
            List<FirmwareComponentItem> components = new List<FirmwareComponentItem>();

            UpdateableG1888Device G1888Device = device as UpdateableG1888Device;
            if (G1888Device != null)
            {   
                StatusLabel = string.Empty;
                if (!string.IsNullOrEmpty(G1888Device.FirmwareVersion))
                {
                    hs                              = new FirmwareComponentItem(true);
                    hs.AcceptableFileTypes          = "*.txt";
                    hs.Image                        = this.InstrumentImage;
                    hs.ComponentName                = InstrumentType;
                    hs.CurrentVersion               = G1888Device.FirmwareVersion;
                    // Each call makes a new item and subscribes it, so an update started from it
                    // reaches BeginUpdate.
                    hs.BeginUpdate                  += BeginUpdate;
                    components.Add(hs);
                }
            }
            FirmwareUpdateComponents                = components.ToArray();
        }

        /// <summary>
        /// Same item as SetVersionInfo but built unconditionally, with the localized recovery-mode
        /// text shown in place of a version read from the device.
        /// </summary>
        private void SetVersionInfoRecoveryMode()
        {
            StatusLabel = string.Empty;
            List<FirmwareComponentItem> components  = new List<FirmwareComponentItem>();
            
                hs                                  = new FirmwareComponentItem(true);
                hs.AcceptableFileTypes              = "*.txt";
                hs.Image                            = this.InstrumentImage;
                hs.ComponentName                    = InstrumentType;
                hs.CurrentVersion                   = Resource.RecoveryMode;
                hs.BeginUpdate                      += BeginUpdate;
                components.Add(hs);
            
            FirmwareUpdateComponents                = components.ToArray();
        }

        private void Unlock()
        {
            btnConnect.Enabled      = true;
            btnDisconnect.Enabled   = true;
            foreach (FirmwareComponentItem item in flwComponents.Controls)
            {
                item.Unlock();
            }
        }

        public event ConnectionEventHandler Connected;
        public event ConnectionEventHandler Disconnected;
        private delegate void FlipSwitchOnUIThread(object Sender, G1888RecoveryModeFlipSwitchEventArgs e);
        #region Event Handler Methods
        private void m_firmware_FlipG1888FirmwareUpdateRecoverySwitch(object Sender, G1888RecoveryModeFlipSwitchEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the worker thread until LocalFlipSwitch returns, so the update
                // waits while the modal switch dialog is open.
                this.Invoke(new FlipSwitchOnUIThread(LocalFlipSwitch), new object[] { Sender, e });
            }
            else
            {
                this.LocalFlipSwitch(Sender, e);
            }
        }
        private delegate void ProgressChangedOnUIThread(object Sender, ProgressEventArgs e);
        private void m_firmware_ProgressChanged(object Sender, ProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ProgressChangedOnUIThread(LocalProgressChanged), new object[] { Sender, e });
            }
            else
            {
                this.LocalProgressChanged(Sender, e);
            }
        }
        private delegate void StatusChangedOnUIThread(object Sender, StatusEventArgs e);
        private void m_firmware_StatusChanged(object Sender, StatusEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Re-enters this same method on the UI thread, where InvokeRequired is false and
                // the else branch passes the status to every in-progress item.
                this.Invoke(new StatusChangedOnUIThread(m_firmware_StatusChanged), new object[] { Sender, e });
            }
            else
            {
                foreach (FirmwareComponentItem item in FirmwareUpdateComponents)
                {
                    if (item != null && item.InProgress)
                    {
                        item.SetStatus(e.Status);
                    }
                }
            }
        }

        private delegate void UpdateCompletedOnUIThread(bool result, bool reboot);
        private void m_firmware_UpdateCompleted(object Sender, UpdateCompletedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Only the result and reboot flag cross to the UI thread, as plain booleans for
                // OnUpdateCompleted.
                this.Invoke(new UpdateCompletedOnUIThread(OnUpdateCompleted), new object[] { e.UpdateResult, e.RebootDevice });
            }
            else
            {
                this.OnUpdateCompleted(e.UpdateResult, e.RebootDevice);
            }
        }

        /// <summary>
        /// Clears the panel, then makes one reconnect attempt on the existing release using the
        /// current connection type. Failure leaves the timer running, so it retries every interval;
        /// success hands over to OnRebooted, which stops it.
        /// </summary>
        private void m_rebootTimer_Tick(object sender, EventArgs e)
        {
            SetVersionInfo(null);
            bool connection = false;
            if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_IpAddress))
            {
                connection = m_firmware.Connect();
            }
            else if (cb_ConnectionType.SelectedItem.ToString().Equals(cmb_ComPort))
            {
                // This reconnect uses the overload without the recovery flag.
                connection = m_firmware.ConnectRS232(cb_ComPorts.SelectedItem.ToString());
            }
            if (connection)
            {
                OnRebooted();
            }
            else
            {
                StatusLabel = rm.GetString("PowerCycling");
            }
        }

        /// <summary>
        /// m_restoreCount starts at 0 and only grows on failure while it is 5 or less: failures 1
        /// to 6 raise it to 6 and the seventh stops the timer, so there are at most seven attempts,
        /// 20 s apart.
        /// </summary>
        private void m_restoreTimer_Tick(object sender, EventArgs e)
        {
            bool result = RestoreData();
            if (result)
            {
                m_restoreTimer.Stop();
                Unlock();
                StatusLabel         = rm.GetString("FirmwareUpdateCompleted");
            }
            else
            {
                if (m_restoreCount > 5)
                {
                    m_restoreTimer.Stop();
                    Unlock();
                    StatusLabel     = rm.GetString("ConfigurationRestoreFailed");
                }
                else
                {
                    m_restoreCount++;
                }
            }
        }
        private delegate void CalibrationOnUIThread(object Sender, SaveG1888DataEventArgs e);

        private void firmware_SaveG1888Calibration(object sender, SaveG1888DataEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Invoke waits, so the worker does not go on until this backup has been stored or
                // saved.
                this.Invoke(new CalibrationOnUIThread(LocalCalibration), new object[] { sender, e });
            }
            else
            {
                this.LocalCalibration(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Program and Run show the same dialog with ProgramMode set to match; only OK sets
        /// FirmwareUpdateRecoverySwitchFlipped on the current release. Any other switch value shows
        /// nothing.
        /// </summary>
        private void LocalFlipSwitch(object Sender, G1888RecoveryModeFlipSwitchEventArgs e)
        {
            G1888RecoveryModeFlipSwitchValue value = e.SwitchValue;
            G1888FlipSwitchRequestForm form = null;
            switch (value)
            {
                case G1888RecoveryModeFlipSwitchValue.Program:
                    form = new G1888FlipSwitchRequestForm();

                    if (form != null)
                    {
                        form.Icon = this.ParentForm.Icon;
                        form.ProgramMode = true;
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (m_firmware != null)
                            {
                                m_firmware.FirmwareUpdateRecoverySwitchFlipped = true;
                            }
                        }
                    }
                    break;
                case G1888RecoveryModeFlipSwitchValue.Run:
                    form = new G1888FlipSwitchRequestForm();
                    if (form != null)
                    {
                        form.Icon = this.ParentForm.Icon;
                        form.ProgramMode = false;
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (m_firmware != null)
                            {
                                m_firmware.FirmwareUpdateRecoverySwitchFlipped = true;
                            }
                        }
                    }
                    break;
            }
        }
        #region UI on Firmware events
        private void LocalUpdateCompleted(object Sender, UpdateCompletedEventArgs e)
        {
            Unlock();
            if (e != null)
            {
                if (e.UpdateResult)
                {
                    if (m_firmware.RebootAfterUpdate)
                    {
                        IRebootable reboot = m_firmware as IRebootable;
                        if (reboot != null)
                        {
                            if (reboot.ManualRebootRequired)
                            {
                                MessageBox.Show(this.ParentForm, "Firmware update complete. Please reboot instrument.");
                            }
                        }
                    }
                }
                else
                {
                    StatusLabel     = "Unable to update instrument firmware";
                }
            }
        }
        private void LocalStatusChanged(object sender, StatusEventArgs e)
        {
            ((FirmwareComponentItem)flwComponents.Controls[0]).SetStatus(e.Status);
        }

        /// <summary>
        /// Stores whichever backup the event carries. Once both are held they go to
        /// SaveRestorableData and are cleared only if the save succeeds, so after a failure both
        /// stay and the next event saves again. Other DataType values change nothing but still run
        /// the check.
        /// </summary>
        private void LocalCalibration(object sender, SaveG1888DataEventArgs e)
        {
            if (e != null)
            {
                lock (m_lockCalibration)
                {
                    switch (e.DataType)
                    {
                        case G1888BackupSaveType.Data:
                            m_calibrationDataToSave     = e.Data;
                            break;
                        case G1888BackupSaveType.Calibration:
                            m_calibrationToSave         = e.Data;
                            break;
                        default:
                            break;
                    }
                    if ((m_calibrationDataToSave != null) && (m_calibrationToSave != null))
                    {
                        if (SaveRestorableData(m_calibrationToSave, m_calibrationDataToSave))
                        {
                            m_calibrationToSave         = null;
                            m_calibrationDataToSave     = null;
                        }
                    }
                }
            }
        }

        private void LocalProgressChanged(object Sender, ProgressEventArgs e)
        {
            ((FirmwareComponentItem)flwComponents.Controls[0]).SetProgress(e.Progress);
        }

        #endregion

        #region Calibration data save/restore

        /// <summary>
        /// Attempts to restore the updateable device's configuration to the current instrument.
        /// </summary>
        /// <returns>Returns <c>true</c> on success; <c>false</c> otherwise.</returns>
        protected bool RestoreData()
        {
            // Set first so it shows during the restore; it stays if any step below fails.
            StatusLabel = rm.GetString("RestoreConfigurationSettings");
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                // The cast throws if the loaded object is another restorable-data type.
                FirmwareUpdateRestorableDataG1888 restorableData = (FirmwareUpdateRestorableDataG1888)FirmwareUpdateRestorableData.Load(LastSavedData);
                if (restorableData != null)
                {
                    if (RestoreData(restorableData.Calibration, restorableData.Data))
                    {
                        StatusLabel = rm.GetString("ConfigurationRestoreSuccessful");
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A null part counts as restored, so two nulls with a release give true; with no release
        /// both flags stay false.
        /// </summary>
        private bool RestoreData(byte[] calib, byte[] data)
        {
            bool calibResult = false;
            bool dataResult = false;
            if (m_firmware != null)
            {
                if (calib != null)
                {
                    calibResult = m_firmware.RestoreData(G1888BackupRestoreType.Calibration, calib);
                }
                else
                {
                    calibResult = true;
                }
                if (data != null)
                {
                    dataResult = m_firmware.RestoreData(G1888BackupRestoreType.Data, data);
                }
                else
                {
                    dataResult = true;
                }
            }
            return calibResult & dataResult;
        }

        /// <summary>
        /// Attempts to save the specified data to disk in a temporary location.
        /// </summary>
        /// <param name="calibration">The calibration backup to save.</param>
        /// <param name="data">The data backup to save.</param>
        protected bool SaveRestorableData(byte[] calibration, byte[] data)
        {
            // Under the current user's application-data folder; CreateDirectory also makes any
            // missing parent folders.
            string tempPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Agilent Technologies\Firmware Update");
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            string tempFile = this.InstrumentAddress + DateTime.Now.ToString("dd-MM-yy hh_mm_ss") + ".cal";
            // Assigned before the write, so it holds the path even when the save below fails.
            LastSavedData = System.IO.Path.Combine(tempPath, tempFile);

            if (!string.IsNullOrEmpty(LastSavedData))
            {
                try
                {
                    FirmwareUpdateRestorableDataG1888 restorableData = new FirmwareUpdateRestorableDataG1888(calibration, data);
                    if (restorableData.Save(LastSavedData))
                    {
                        return true;
                    }
                }
                catch (IOException)
                {
                }
            }
            // Reached when Save returns false or throws IOException; other exceptions propagate to
            // the caller.
            StatusLabel = rm.GetString("CalibrationStoreFailed");
            return false;
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblGeneralStatus = new Label();
            flwComponents = new FlowLayoutPanel();
            tb_ipAddress = new TextBox();
            lb_TitleText = new Label();
            btnConnect = new Button();
            btnDisconnect = new Button();
            cb_ConnectionType = new ComboBox();
            cb_ComPorts = new ComboBox();
            ckb_RecoveryMode = new CheckBox();
            SuspendLayout();
            // 
            // lblGeneralStatus
            // 
            lblGeneralStatus.AutoSize = true;
            lblGeneralStatus.Location = new System.Drawing.Point(25, 92);
            lblGeneralStatus.Name = "lblGeneralStatus";
            lblGeneralStatus.Size = new System.Drawing.Size(0, 13);
            lblGeneralStatus.TabIndex = 24;
            // 
            // flwComponents
            // 
            flwComponents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flwComponents.AutoScroll = true;
            flwComponents.Cursor = System.Windows.Forms.Cursors.Default;
            flwComponents.FlowDirection = FlowDirection.TopDown;
            flwComponents.Location = new System.Drawing.Point(26, 108);
            flwComponents.Name = "flwComponents";
            flwComponents.Size = new System.Drawing.Size(654, 334);
            flwComponents.TabIndex = 22;
            // 
            // tb_ipAddress
            // 
            tb_ipAddress.BorderStyle = BorderStyle.FixedSingle;
            tb_ipAddress.Location = new System.Drawing.Point(114, 63);
            tb_ipAddress.Name = "tb_ipAddress";
            tb_ipAddress.Size = new System.Drawing.Size(156, 20);
            tb_ipAddress.TabIndex = 19;
            // 
            // lb_TitleText
            // 
            lb_TitleText.AutoSize = true;
            lb_TitleText.Font = new System.Drawing.Font("Tahoma", 12F);
            lb_TitleText.Location = new System.Drawing.Point(18, 15);
            lb_TitleText.Name = "label1";
            lb_TitleText.Size = new System.Drawing.Size(81, 19);
            lb_TitleText.TabIndex = 18;
            lb_TitleText.Text = "G1888 HS";
            // 
            // btnConnect
            // 
            btnConnect.FlatStyle = FlatStyle.Flat;
            btnConnect.Location = new System.Drawing.Point(436, 56);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new System.Drawing.Size(154, 31);
            btnConnect.TabIndex = 21;
            btnConnect.Text = "Connect";
            btnConnect.UseVisualStyleBackColor = true;
            btnConnect.Click += new EventHandler(btnConnect_Click);
            // 
            // btnDisconnect
            // 
            btnDisconnect.FlatStyle = FlatStyle.Flat;
            btnDisconnect.Location = new System.Drawing.Point(436, 56);
            btnDisconnect.Name = "btnDisconnect";
            btnDisconnect.Size = new System.Drawing.Size(154, 31);
            btnDisconnect.TabIndex = 23;
            btnDisconnect.Text = "Disconnect";
            btnDisconnect.UseVisualStyleBackColor = true;
            btnDisconnect.Visible = false;
            btnDisconnect.Click += new EventHandler(btnDisconnect_Click);
            // 
            // cb_ConnectionType
            // 
            cb_ConnectionType.FormattingEnabled = true;
            cb_ConnectionType.Location = new System.Drawing.Point(28, 62);
            cb_ConnectionType.Name = "cb_ConnectionType";
            cb_ConnectionType.Size = new System.Drawing.Size(80, 21);
            cb_ConnectionType.TabIndex = 25;
            // 
            // cb_ComPorts
            // 
            cb_ComPorts.FormattingEnabled = true;
            cb_ComPorts.Location = new System.Drawing.Point(114, 62);
            cb_ComPorts.Name = "cb_ComPorts";
            cb_ComPorts.Size = new System.Drawing.Size(156, 21);
            cb_ComPorts.TabIndex = 26;
            // 
            // ckb_RecoveryMode
            // 
            ckb_RecoveryMode.AutoSize = true;
            ckb_RecoveryMode.Location = new System.Drawing.Point(276, 64);
            ckb_RecoveryMode.Name = "ckb_RecoveryMode";
            ckb_RecoveryMode.Size = new System.Drawing.Size(102, 17);
            ckb_RecoveryMode.TabIndex = 27;
            ckb_RecoveryMode.Text = "Recovery Mode";
            ckb_RecoveryMode.UseVisualStyleBackColor = true;
            ckb_RecoveryMode.CheckedChanged += new EventHandler(ckb_RecoveryMode_CheckedChanged);
            // 
            // FirmwareUpdateControlG1888
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ckb_RecoveryMode);
            Controls.Add(cb_ComPorts);
            Controls.Add(cb_ConnectionType);
            Controls.Add(lblGeneralStatus);
            Controls.Add(flwComponents);
            Controls.Add(tb_ipAddress);
            Controls.Add(lb_TitleText);
            Controls.Add(btnConnect);
            Controls.Add(btnDisconnect);
            Name = "FirmwareUpdateControlG1888";
            Size = new System.Drawing.Size(700, 450);
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Immutable bundle passed as the BackgroundWorker argument, so the worker reads the release
    /// and file path without touching the control's fields.
    /// </summary>
    public class G1888UpdateParameter
    {
        private FirmwareReleaseG1888 m_Release;
        private string m_firmwarePath   = string.Empty;
        private string m_moduleName     = string.Empty;

        public G1888UpdateParameter(FirmwareReleaseG1888 release, string firmwarePath, string moduleName)
        {
            m_Release       = release;
            m_firmwarePath  = firmwarePath;
            m_moduleName    = moduleName;
        }

        public FirmwareReleaseG1888 FirmwareRelease
        {
            get
            {
                return m_Release;
            }
        }

        public string FirmwarePath
        {
            get
            {
                return m_firmwarePath;
            }
        }

        public string ModuleName
        {
            get
            {
                return m_moduleName;
            }
        }
    }


}
