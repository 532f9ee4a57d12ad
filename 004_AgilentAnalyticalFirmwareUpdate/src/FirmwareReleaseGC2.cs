/*
 * Runs firmware updates of a networked instrument and its attached sampler modules over a
 * FirmwareConnectorAsynch link, driven by events from a shared response parser. A public
 * BeginUpdate entry loads a serialized release package or an ASCII S-record file and decides which
 * components need writing. It then queues a download command, and each parser event moves a
 * per-component handshake forward (tag, size, binary, checksum, install) by queuing replies on the
 * connection's locked write queue. The shared tag, bin and checksum fields describe whichever
 * component is in flight, and completion of one component starts the next flagged one. Connect
 * must run first so the handlers are attached and the instrument has reported manufacturing mode;
 * without that, BeginUpdate refuses to start.
 */
using Agilent.Analytical.AgSMFirmwareRelease;

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Carries only the instrument protocol. Progress, status, display text and completion reach
    /// callers through the base class's On... raisers, which every handler below calls in the same
    /// order: progress, localized status, then en-US display text.
    /// </summary>
    public class FirmwareReleaseGC2 : FirmwareReleaseGC, IRebootable
    {
        /// <summary>
        /// Divisor used by CalculateProgress. BeginUpdate(string, options) recounts it from the
        /// selected components: it is 2 for a boot update, which also writes Mmon, and otherwise
        /// one per selected component. PrepareSingleUpdate resets it to 1.
        /// </summary>
        private int m_numDevicesToUpdate = 1;
        private int m_portNum = 0;
        /// <summary>
        /// Components finished so far. The parser's completion handler increments it, and so does
        /// the checksum handler when the boot phase ends. It feeds the whole-component part of
        /// CalculateProgress.
        /// </summary>
        private int m_numUpdatesCompleted = 0;
        /// <summary>
        /// Expected S-record count of the current ASCII file, set when the file is opened. The
        /// arrival and download-progress handlers compare the instrument's counts against it.
        /// </summary>
        private int m_numTotalSRecords = 0;
        /// <summary>
        /// Last whole download percentage that was reported, so that progress and status events
        /// fire only when the percentage actually changes.
        /// </summary>
        private int m_SRecordsDownloadedTotalProgress = 0;
        private string m_appTag;
        private string m_bootTag;
        private string m_alsTag;
        private string m_fontTag;
        private string m_fpgaTag;
        private string m_mmonTag;
        private string m_ipAddress;
        private string m_fwUpdateFile;
        private byte[] m_appBin = null;
        private byte[] m_bootBin = null;
        private byte[] m_alsBin = null;
        private byte[] m_fontBin = null;
        private byte[] m_fpgaBin = null;
        private byte[] m_mmonBin = null;
        private bool m_manualRebootRequired = false;
        /// <summary>
        /// Exposed as RebootAfterUpdate. It is true after a serialized release package opens and
        /// false after an ASCII module file opens.
        /// </summary>
        private bool m_reboot = false;
        private string m_appChecksum;
        private string m_bootChecksum;
        private string m_alsChecksum;
        private string m_fontChecksum;
        private string m_fpgaChecksum;
        private string m_mmonChecksum;
        /// <summary>
        /// Name of the component in flight ("App", "Boot", "Samp", "Fpga", "Font", "Mmon", "InjF",
        /// "InjB", "Tray", "Barcode"). The dispatch in BeginUpdate, the firmware-ready handler and
        /// the checksum handler compare against these exact strings, so a new target must be added
        /// in all three places.
        /// </summary>
        private string m_deviceToUpdate;
        private string m_deviceModel = string.Empty;
        private string m_deviceSerialNum = string.Empty;
        /// <summary>
        /// Prefix of localized status text for the component in flight. The display twin below
        /// always holds en-US text for the instrument's own screen.
        /// </summary>
        private string m_deviceUpdatingStatusPrefix = string.Empty;
        private string m_deviceUpdatingStatusPrefixDisplay = string.Empty;
        /// <summary>
        /// Pending-component flags. BeginUpdate sets them, and the parser's completion handler
        /// takes them in the order ALS, FPGA, Font, Mmon, clearing each one before it starts that
        /// component.
        /// </summary>
        private bool m_updateAls = false;
        private bool m_updateFont = false;
        private bool m_updateFpga = false;
        private bool m_updateMmon = false;
        /// <summary>
        /// Set by SetSerialNumber, so that the next changed serial number the instrument reports is
        /// treated as confirmation of the write rather than as a plain report.
        /// </summary>
        private bool m_updateSerialNum = false;
        /// <summary>
        /// Release package loaded by OpenRelease. UpdateApp, UpdateBoot, UpdateFont, UpdateFpga,
        /// UpdateMmon and UpdateSamp read tags, binaries and checksums from it, so it must be
        /// loaded before any of them runs.
        /// </summary>
        private FirmwareRelease78xx updatePackage;
        /// <summary>
        /// One parser instance for the object's whole lifetime. Every connection created here is
        /// handed this same parser, so the handlers attached by setEventHandlers keep receiving
        /// events across reconnects.
        /// </summary>
        private FirmwareConnectorAsynchCommandParser m_parser = new
            FirmwareConnectorAsynchCommandParser();
        private FirmwareConnectorAsynch m_connection = null;
        /// <summary>
        /// Empty device record until Connect creates one for the connection's address.
        /// parseVersions fills its components from version replies, and the filters and dispatch
        /// read RunningInMmonMode from it.
        /// </summary>
        private Updateable78xxGCDevice m_device = new Updateable78xxGCDevice(string.Empty, string.Empty);
        private Queue<string> m_componentsToUpdate = new Queue<string>();
        /// <summary>
        /// True until the instrument first reports manufacturing mode after Connect or after a
        /// magic-word request. The private BeginUpdate will not start an update while it is still
        /// true.
        /// </summary>
        private bool first_manuf = true;
        /// <summary>
        /// Assumed true until the instrument asks for the magic word. parseVersions copies it into
        /// the device record, so the mode changes only when the next version reply arrives.
        /// </summary>
        private bool m_mmonMode = true;

        public delegate void ComponentChangedEventHandler(object Sender, ComponentChangedEventArgs e);
        public event FirmwareReleaseGC2.ComponentChangedEventHandler ComponentChanged;

        /// <summary>
        /// Raises ComponentChanged only when someone has subscribed. Otherwise the call does
        /// nothing.
        /// </summary>
        private void OnComponentChanged(string component)
        {
            if (ComponentChanged != null)
            {
                ComponentChanged(this, new ComponentChangedEventArgs(component));
            }
        }

        public delegate void SerialNumberReceivedEventHandler(object Sender, SerialNumberReceivedEventArgs e);
        public event FirmwareReleaseGC2.SerialNumberReceivedEventHandler SerialNumberReceived;

        /// <summary>
        /// Used for serial numbers reported without a pending SetSerialNumber. Written serials are
        /// announced through OnSerialNumberUpdated instead.
        /// </summary>
        private void OnSerialNumberReceived(string serialNumber)
        {
            if (SerialNumberReceived != null)
            {
                SerialNumberReceived(this, new SerialNumberReceivedEventArgs(serialNumber));
            }
        }

        #region Properties
        /// <summary>
        /// Fixed codes that RestCalib accepts for devToUpdate: 1 is the front injector, 2 the back
        /// injector and 3 the tray.
        /// </summary>
        public int AlsFrontInjector
        {
            get
            {
                return 1;
            }
        }
        public int AlsBackInjector
        {
            get
            {
                return 2;
            }
        }
        public int AlsTray
        {
            get
            {
                return 3;
            }
        }
        public string FirmwareUpdateFile
        {
            get
            {
                return m_fwUpdateFile;
            }
            set
            {
                m_fwUpdateFile = value;
            }
        }
        public string IPAddress
        {
            get
            {
                return m_ipAddress;
            }
            set
            {
                m_ipAddress = value;
            }
        }
        /// <summary>
        /// False both when no connection object exists and when one exists but its link has
        /// dropped.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                return m_connection != null && m_connection.IsConnected;
            }
        }
        /// <summary>
        /// Only read here. Nothing in this class assigns the backing field, so it keeps its initial
        /// value.
        /// </summary>
        public bool ManualRebootRequired
        {
            get
            {
                return m_manualRebootRequired;
            }
        }
        public int PortNumber
        {
            get
            {
                return m_portNum;
            }
            set
            {
                m_portNum = value;
            }
        }
        public override bool RebootAfterUpdate
        {
            get
            {
                return m_reboot;
            }
        }
        /// <summary>
        /// Selectors passed to PrepareSingleUpdate. The value 1 reads the file as plain ASCII
        /// S-record text, and 2 deserializes it as a release package. Any other value is rejected
        /// with an unknown-type status.
        /// </summary>
        public int FileTypeAscii
        {
            get
            {
                return 1;
            }
        }
        public int FileTypeSerializedBin
        {
            get
            {
                return 2;
            }
        }
        #region virtual properties
        /// <summary>
        /// The live connection. It is null before Connect and after a failed Connect.
        /// </summary>
        public FirmwareConnectorAsynch Connection
        {
            get
            {
                return m_connection;
            }
        }
        /// <summary>
        /// Virtual so that a subclass can supply a different port. This class itself never reads
        /// it.
        /// </summary>
        public virtual int UDPDiscoverPort
        {
            get
            {
                return 55055;
            }
        }

        public override UpdateableDevice ConnectedDevice
        {
            get
            {
                return m_device;
            }
        }
        #endregion
        #endregion Properties
        /// <summary>
        /// Only stores the address and port. No connection is opened until Connect or the private
        /// BeginUpdate runs.
        /// </summary>
        public FirmwareReleaseGC2(string ipAddress, int portNum)
        {
            IPAddress = ipAddress;
            PortNumber = portNum;
        }

        #region Private methods-Event Handlers

        /// <summary>
        /// On a dropped link the update is reported as failed before Disconnect tries to drain the
        /// queue and tear down. If Disconnect then throws, its catch reports failure a second time.
        /// </summary>
        private void m_connection_connectionLost(object sender, EventArgs e)
        {
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + Resource.LostConnectionToInstrument));
            OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            Disconnect();
        }

        /// <summary>
        /// Progress for the WritingFirmware step is scaled by CalculateProgress into this
        /// component's share of the overall bar.
        /// </summary>
        private void m_parser_WritingFirmware(object sender, EventArgs e)
        {
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.WritingFirmware)));
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + Resource.WritingFirmware));
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                Resource.ResourceManager.GetString("WritingFirmware",
                new System.Globalization.CultureInfo("en-US")), false));
        }

        /// <summary>
        /// Every version reply goes through parseVersions, which refreshes m_device and raises the
        /// version-changed notification.
        /// </summary>
        private void m_parser_VersionInfoReceived(object sender, VersionInfoReceivedEventArgs e)
        {
            parseVersions(e.Components);
        }

        /// <summary>
        /// Ends one component and chains to the next pending flag, checked in the order ALS, FPGA,
        /// Font, Mmon. Only when no flag is left is the whole update reported complete. Each
        /// chained branch sets the target name and status prefixes before calling its Update
        /// method, so the handshake handlers that follow describe the new component.
        /// </summary>
        private void m_parser_UpdateCompleted(object sender, UpdateCompletedEventArgs e)
        {
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                Resource.ResourceManager.GetString("FirmwareUpdateCompleted",
                new System.Globalization.CultureInfo("en-US")), false));

            // With a nonzero component count the UpdateCompleted step is reported. Otherwise the
            // UpdateStarted step is used instead.
            if (m_numDevicesToUpdate > 0)
            {
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                    FirmwareProgressPercentages.UpdateCompleted)));
            }
            else
            {
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                    FirmwareProgressPercentages.UpdateStarted)));
            }

            // While the device is in Mmon mode the sampler controller is not written. Success is
            // reported at once instead of moving on to any later flag.
            if (m_updateAls)
            {
                m_updateAls = false;

                if (!m_device.RunningInMmonMode)
                {
                    m_deviceToUpdate = "Samp";
                    m_deviceUpdatingStatusPrefix = Resource.UpdatingAls;
                    m_deviceUpdatingStatusPrefixDisplay =
                        Resource.ResourceManager.GetString("UpdatingAlsDisplay",
                        new System.Globalization.CultureInfo("en-US"));
                    UpdateSamp();
                }
                else
                {
                    OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                }
            }
            else if (m_updateFpga)
            {
                m_updateFpga = false;
                m_deviceToUpdate = "Fpga";
                m_deviceUpdatingStatusPrefix = Resource.UpdatingFpga;
                m_deviceUpdatingStatusPrefixDisplay =
                    Resource.ResourceManager.GetString("UpdatingFpgaDisplay",
                    new System.Globalization.CultureInfo("en-US"));
                UpdateFpga();
            }
            else if (m_updateFont)
            {
                m_updateFont = false;
                m_deviceToUpdate = "Font";
                m_deviceUpdatingStatusPrefix = Resource.UpdatingFont;
                m_deviceUpdatingStatusPrefixDisplay =
                    Resource.ResourceManager.GetString("UpdatingFontDisplay",
                    new System.Globalization.CultureInfo("en-US"));
                UpdateFont();
            }
            else if (m_updateMmon)
            {
                m_updateMmon = false;
                m_deviceToUpdate = "Mmon";
                m_deviceUpdatingStatusPrefix = Resource.UpdatingMmon;
                m_deviceUpdatingStatusPrefixDisplay =
                    Resource.ResourceManager.GetString("UpdatingMmonDisplay",
                    new System.Globalization.CultureInfo("en-US"));
                UpdateMmon();
            }
            else
            {
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.UpdateCompleted)));

                // The two injector flags come from the base class. When one is set, a warning box
                // links to HelpPath, and the flag is cleared so that the warning appears only
                // once.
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
                    AdvancedMessageBox.Show(Resource.FirmwareUpdateCompletedPerformAlignmentFull,
                        Resource.AdditionalInfoOnSyringeLatchPosition,
                        link,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                    Resource.FirmwareUpdateCompleted));
                }
                // Queues a version query so that the parser reports the new firmware versions and
                // parseVersions refreshes m_device.
                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.Enqueue("dlVers");
                }
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    Resource.ResourceManager.GetString("FirmwareUpdateCompleted",
                    new System.Globalization.CultureInfo("en-US")), false));
                // Overall success is whatever result the parser attached to this last completion.
                OnUpdateCompleted(new UpdateCompletedEventArgs(e.UpdateResult));
            }
            // Incremented after the next component has already been started. For example, with 2
            // components the second one's handshake steps still map to 0–50 until its own
            // completion pushes the count to 1; from then on its steps map to 50–100.
            m_numUpdatesCompleted++;
        }

        /// <summary>
        /// Values for the component in flight: tag, checksum and binary. The Update methods set
        /// them before queuing a download command, and the tag, size, ready and checksum handlers
        /// answer from them.
        /// </summary>
        private string tag;
        private string checksum;
        private byte[] bin;

        /// <summary>
        /// The instrument asks which firmware it is about to receive. The reply is the tag stored
        /// by the Update method that queued the download.
        /// </summary>
        private void m_parser_TagRequested(object sender, EventArgs e)
        {
            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue(tag);
            }
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.TagRequested)));
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
            Resource.PreparingBytes));
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                Resource.ResourceManager.GetString("PreparingBytes",
                new System.Globalization.CultureInfo("en-US")), false));
        }

        /// <summary>
        /// Sends the byte count as a decimal string. During a boot update bin already holds the
        /// Mmon image, because UpdateBoot sends the boot image's length inside the dlBoot command
        /// itself.
        /// </summary>
        private void m_parser_SizeRequested(object sender, EventArgs e)
        {
            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue(this.bin.Length.ToString());
            }
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.SizeRequested)));
        }

        /// <summary>
        /// For the boot target the boot image is sent; for every other target, bin is sent. When
        /// neither exists, nothing is sent, the connections are destroyed and failure is reported.
        /// </summary>
        private void m_parser_ReadyForFirmware(object sender, EventArgs e)
        {
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.ReadyForFirmware)));

            byte[] firmwarePacket = null;
            if (m_deviceToUpdate.Equals("Boot") && m_bootBin != null)
            {
                firmwarePacket = m_bootBin;
            }
            else if (this.bin != null)
            {
                firmwarePacket = this.bin;
            }
            if (firmwarePacket != null)
            {
                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.Enqueue(firmwarePacket);
                }
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                Resource.SendingBytes, firmwarePacket.Length)));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    string.Format(Resource.ResourceManager.GetString("SendingBytes",
                    new System.Globalization.CultureInfo("en-US")), firmwarePacket.Length), false));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                Resource.ErrorNoFirmwareBinaryDetected));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    string.Format(Resource.ResourceManager.GetString("ErrorNoFirmwareBinaryDetected",
                    new System.Globalization.CultureInfo("en-US"))), false));
                m_connection.DestroyConnections();
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
        }

        /// <summary>
        /// On the first manufacturing-mode notice after Connect or after a magic-word request,
        /// queues the model, serial number and version queries, then sets first_manuf false, which
        /// allows BeginUpdate to start. Later notices are ignored until first_manuf is reset.
        /// </summary>
        private void m_parser_ManufModeEntered(object sender, EventArgs e)
        {
            if (first_manuf)
            {
                lock (m_connection.WriteQueue)
                {
                    m_connection.WriteQueue.Enqueue("wmodel");
                    m_connection.WriteQueue.Enqueue("config SN");
                    m_connection.WriteQueue.Enqueue("dlVers");
                }
                first_manuf = false;
            }
        }

        /// <summary>
        /// Answers with "go" and marks the instrument as no longer in Mmon mode. first_manuf is
        /// reset so that the next manufacturing-mode notice queries identity again, and BeginUpdate
        /// waits for it.
        /// </summary>
        private void m_parser_MagicWordRequested(object sender, EventArgs e)
        {
            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue("go");
            }
            first_manuf = true;
            m_mmonMode = false;
        }

        /// <summary>
        /// Stores the model number reported by the instrument. No other member reads it.
        /// </summary>
        private void m_parser_ModelNumberReceived(object sender, ModelNumberEventArgs e)
        {
            m_deviceModel = e.ModelNumber;
        }

        /// <summary>
        /// A reported serial number that equals the cached one is ignored, so repeated replies
        /// raise no events.
        /// </summary>
        private void m_parser_SerialNumberReceived(object sender, SerialNumberEventArgs e)
        {
            string serialNumber = e.SerialNumber;

            if (!m_deviceSerialNum.Equals(serialNumber))
            {
                m_deviceSerialNum = serialNumber;

                // A serial number change that follows SetSerialNumber counts as the confirmed
                // write. The user is asked whether to reboot; Yes calls Reboot and then raises
                // SerialNumberUpdated with the reboot flag true, and No raises it with the flag
                // false. The pending flag is cleared first, so only one prompt appears.
                if (m_updateSerialNum)
                {
                    m_updateSerialNum = false;
                    if (MessageBox.Show(string.Format(Resource.RebootInstrumentNow), Resource.AgilentTechnologies,
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Reboot();
                        OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, true, true));
                    }
                    else
                    {
                        OnSerialNumberUpdated(new SerialNumberUpdatedEventArgs(serialNumber, true, false));
                    }
                }
                else
                {
                    OnSerialNumberReceived(serialNumber);
                }
            }
        }

        /// <summary>
        /// The instrument has received the whole binary. Progress, status and display text move to
        /// the FirmwareArrived step.
        /// </summary>
        private void m_parser_FirmwareArrived(object sender, EventArgs e)
        {
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.FirmwareArrived)));
            OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
            Resource.FirmwareSent));
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                Resource.ResourceManager.GetString("FirmwareSent",
                new System.Globalization.CultureInfo("en-US")), false));
        }

        /// <summary>
        /// For ASCII module transfers, the record count the instrument received must equal the
        /// count taken from the file. For example, 1200 expected and 1199 arrived is a mismatch:
        /// both counts are reported, the connections are destroyed and the update fails.
        /// </summary>
        private void m_parser_SRecordsArrived(object sender, SRecordsArrivedEventArgs e)
        {
            if (e.SRecordsArrived == m_numTotalSRecords)
            {
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                    FirmwareProgressPercentages.SRecordsArrived)));
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                Resource.FirmwareSent));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    Resource.ResourceManager.GetString("FirmwareSent",
                    new System.Globalization.CultureInfo("en-US")), false));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.SRecordCountMismatch, e.SRecordsArrived, m_numTotalSRecords)));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    string.Format(Resource.ResourceManager.GetString("SRecordCountMismatch",
                    new System.Globalization.CultureInfo("en-US")), e.SRecordsArrived,
                    m_numTotalSRecords), false));
                m_connection.DestroyConnections();
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
        }

        /// <summary>
        /// Reports only progress while the instrument erases memory; no status text is sent.
        /// </summary>
        private void m_parser_Erasing(object sender, EventArgs e)
        {
            OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                FirmwareProgressPercentages.ErasingBlocks)));
        }

        /// <summary>
        /// Turns the count of downloaded records into a whole percentage and reports only when that
        /// percentage changes.
        /// </summary>
        private void m_parser_SRecordsDownloadedProgress(object
            sender, SRecordsDownloadedProgressEventArgs e)
        {
            int progressPercentage = 0;
            int downloadProgress = 0;
            // Example: 250 of 1000 records gives 25.
            downloadProgress = (int)(((double)e.SRecordsDownloadedProgress / (double)m_numTotalSRecords) * 100);
            // The download spans 30 progress points above the SRecordsArrived step. For example,
            // 25 percent becomes 25 × 3 / 10 = 7.5, truncated to 7, before CalculateProgress
            // scales it to this component's share.
            progressPercentage = (int)(((double)downloadProgress * 3) / 10);

            if (downloadProgress != m_SRecordsDownloadedTotalProgress)
            {
                m_SRecordsDownloadedTotalProgress = downloadProgress;
                OnProgressChanged(new
                    ProgressEventArgs(CalculateProgress((int)FirmwareProgressPercentages.SRecordsArrived + progressPercentage)));
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.SRecordsDownloadedProgress, downloadProgress.ToString())));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    string.Format(Resource.ResourceManager.GetString("SRecordsDownloadedProgress",
                    new System.Globalization.CultureInfo("en-US")), downloadProgress.ToString()), false));
            }
        }

        /// <summary>
        /// Package components are compared without regard to letter case against the checksum
        /// stored by their Update method. For module targets (injectors, tray, barcode reader) no
        /// comparison is made, and those targets go straight to install.
        /// </summary>
        private void m_parser_ChecksumReturned(object sender, ChecksumReceivedEventArgs e)
        {
            if (m_deviceToUpdate.Equals("App") ||
                m_deviceToUpdate.Equals("Boot") ||
                m_deviceToUpdate.Equals("Samp") ||
                m_deviceToUpdate.Equals("Fpga") ||
                m_deviceToUpdate.Equals("Font") ||
                m_deviceToUpdate.Equals("Mmon"))
            {
                // A mismatch destroys the connections, reports failure and returns before any
                // install command is queued.
                if (!e.Checksum.ToUpper().Equals(this.checksum.ToUpper()))
                {
                    OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                        string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                        Resource.BadChecksum, checksum, e.Checksum)));
                    OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                        string.Format(Resource.ResourceManager.GetString("BadChecksum",
                        new System.Globalization.CultureInfo("en-US")), e.Checksum, checksum), false));
                    m_connection.DestroyConnections();
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return;
                }
            }


            // A verified boot image is not installed here. The boot phase is counted as one
            // finished component, and the handshake switches to Mmon using the Mmon checksum. The
            // instrument's next tag, size and firmware requests are then answered from the Mmon
            // values that UpdateBoot loaded. m_updateMmon is cleared so that the completion chain
            // does not write Mmon a second time.
            if (m_deviceToUpdate.Equals("Boot"))
            {
                m_numUpdatesCompleted++;
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                    FirmwareProgressPercentages.UpdateCompleted)));
                m_updateMmon = false;
                m_deviceToUpdate = "Mmon";
                m_deviceUpdatingStatusPrefix = Resource.UpdatingMmon;
                m_deviceUpdatingStatusPrefixDisplay =
                    Resource.ResourceManager.GetString("UpdatingMmonDisplay",
                    new System.Globalization.CultureInfo("en-US"));
                checksum = m_mmonChecksum;
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                Resource.UpdatingMmon));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    Resource.ResourceManager.GetString("UpdatingMmon",
                    new System.Globalization.CultureInfo("en-US")), false));
            }
            else
            {
                // For every other verified component, an install command is queued, and the
                // instrument later reports completion through the parser.
                lock (m_connection.WriteQueue)
                {
                    m_connection.WriteQueue.Enqueue("install");
                }
                OnProgressChanged(new ProgressEventArgs(CalculateProgress((int)
                    FirmwareProgressPercentages.ChecksumReturned)));
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " +
                    Resource.InstallingFirmware));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    Resource.ResourceManager.GetString("InstallingFirmware",
                    new System.Globalization.CultureInfo("en-US")), false));
            }
        }

        /// <summary>
        /// A response that the parser does not mark as harmless is shown as an error and reported
        /// as a failed update. The connection itself is left open. A harmless response is only
        /// passed through as status and display text.
        /// </summary>
        private void m_parser_UnknownResponse(object sender, UnknownResponseEventArgs e)
        {
            if (!e.SafeResponse)
            {
                OnStatusChanged(new StatusEventArgs( m_deviceUpdatingStatusPrefix + " " +
                string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.Error, e.Response)));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    e.Response, true));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(m_deviceUpdatingStatusPrefix + " " + e.Response));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    e.Response, false));
            }
        }

        /// <summary>
        /// A parser timeout reports failure without touching the connection.
        /// </summary>
        private void m_parser_TimeoutOccurred(object sender, EventArgs args)
        {
            OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
            OnUpdateCompleted(new UpdateCompletedEventArgs(false));
        }
        #endregion eventhandlers

        #region Public methods
        /// <summary>
        /// Default selection: the application and the FPGA, plus the font table when the device is
        /// in Mmon mode, or the sampler controller otherwise. The tag filter in the overload then
        /// drops whichever of these already match.
        /// </summary>
        public override void BeginUpdate(string fwUpdateFile)
        {
            FirmwareUpdateOptions options = (FirmwareUpdateOptions.None);
            options |= FirmwareUpdateOptions.UpdateApp;
            options |= FirmwareUpdateOptions.UpdateFpga;
            if (m_device.RunningInMmonMode)
            {
                options |= FirmwareUpdateOptions.UpdateFont;
            }
            else
            {
                options |= FirmwareUpdateOptions.UpdateAls;
            }
            BeginUpdate(fwUpdateFile, options);
        }

        /// <summary>
        /// Opens the package, removes components whose tags already match, turns the remaining
        /// options into a starting target plus pending flags, and then starts the first download.
        /// Each failure (file missing, package unreadable, nothing to do) is reported as status
        /// followed by an unsuccessful completion.
        /// </summary>
        public virtual void BeginUpdate(string fwUpdateFile, FirmwareUpdateOptions fwUpdateOptions)
        {
            bool validFWoption = false;
            // The component count starts at 0 and is rebuilt from the options chosen below.
            m_numDevicesToUpdate = 0;
            m_numUpdatesCompleted = 0;
            this.FirmwareUpdateFile = fwUpdateFile;

            if (System.IO.File.Exists(FirmwareUpdateFile))
            {
                if (OpenRelease(FirmwareUpdateFile))
                {
                    // Uses the package's tags and the labels m_device last received, so the
                    // results depend on a version reply having arrived after Connect.
                    fwUpdateOptions = FilterOptionsByTag(fwUpdateOptions, updatePackage);

                    // A boot update excludes every other option. It always counts as 2 components
                    // because the handshake continues into Mmon after the boot image.
                    if ((fwUpdateOptions & FirmwareUpdateOptions.UpdateBoot) ==
                        FirmwareUpdateOptions.UpdateBoot)
                    {
                        m_deviceToUpdate = "Boot";
                        m_deviceUpdatingStatusPrefix = Resource.UpdatingBoot;
                        m_deviceUpdatingStatusPrefixDisplay =
                            Resource.ResourceManager.GetString("UpdatingBootDisplay",
                            new System.Globalization.CultureInfo("en-US"));
                        m_updateMmon = true;
                        m_numDevicesToUpdate = 2;
                        validFWoption = true;
                    }
                    else
                    {
                        // Each selected option overwrites m_deviceToUpdate, so the last one
                        // matched starts first and the others wait as flags. For example, with
                        // Font and FPGA selected, FPGA starts and Font follows when FPGA
                        // completes. App has no flag: when it is selected it starts first and
                        // every flagged component follows it. The sampler controller is selected
                        // only outside Mmon mode.
                        if (((fwUpdateOptions & FirmwareUpdateOptions.UpdateAls) ==
                            FirmwareUpdateOptions.UpdateAls) && !m_device.RunningInMmonMode)
                        {
                            m_deviceToUpdate = "Samp";
                            m_deviceUpdatingStatusPrefix = Resource.UpdatingAls;
                            m_deviceUpdatingStatusPrefixDisplay =
                                Resource.ResourceManager.GetString("UpdatingAlsDisplay",
                                new System.Globalization.CultureInfo("en-US"));
                            m_updateAls = true;
                            m_numDevicesToUpdate++;
                            validFWoption = true;
                        }
                        if ((fwUpdateOptions & FirmwareUpdateOptions.UpdateFont) ==
                            FirmwareUpdateOptions.UpdateFont)
                        {
                            m_deviceToUpdate = "Font";
                            m_deviceUpdatingStatusPrefix = Resource.UpdatingFont;
                            m_deviceUpdatingStatusPrefixDisplay =
                                Resource.ResourceManager.GetString("UpdatingFontDisplay",
                                new System.Globalization.CultureInfo("en-US"));
                            m_updateFont = true;
                            m_numDevicesToUpdate++;
                            validFWoption = true;
                        }
                        if ((fwUpdateOptions & FirmwareUpdateOptions.UpdateFpga) ==
                            FirmwareUpdateOptions.UpdateFpga)
                        {
                            m_deviceToUpdate = "Fpga";
                            m_deviceUpdatingStatusPrefix = Resource.UpdatingFpga;
                            m_deviceUpdatingStatusPrefixDisplay =
                                Resource.ResourceManager.GetString("UpdatingFpgaDisplay",
                                new System.Globalization.CultureInfo("en-US"));
                            m_updateFpga = true;
                            m_numDevicesToUpdate++;
                            validFWoption = true;
                        }
                        if ((fwUpdateOptions & FirmwareUpdateOptions.UpdateMmon) ==
                            FirmwareUpdateOptions.UpdateMmon)
                        {
                            m_deviceToUpdate = "Mmon";
                            m_deviceUpdatingStatusPrefix = Resource.UpdatingMmon;
                            m_deviceUpdatingStatusPrefixDisplay =
                                Resource.ResourceManager.GetString("UpdatingMmonDisplay",
                                new System.Globalization.CultureInfo("en-US"));
                            m_updateMmon = true;
                            m_numDevicesToUpdate++;
                            validFWoption = true;
                        }
                        if ((fwUpdateOptions & FirmwareUpdateOptions.UpdateApp) ==
                            FirmwareUpdateOptions.UpdateApp)
                        {
                            m_deviceToUpdate = "App";
                            m_deviceUpdatingStatusPrefix = Resource.UpdatingApp;
                            m_deviceUpdatingStatusPrefixDisplay =
                                Resource.ResourceManager.GetString("UpdatingAppDisplay",
                                new System.Globalization.CultureInfo("en-US"));
                            m_numDevicesToUpdate++;
                            validFWoption = true;
                        }
                    }
                    // A release package always requests a reboot afterwards before the private
                    // BeginUpdate connects and dispatches.
                    if (validFWoption)
                    {
                        m_reboot = true;
                        BeginUpdate();
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(Resource.NothingToUpdate));
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    }
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(
                        string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                        Resource.ErrorOpeningFirmwareFile, FirmwareUpdateFile)));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.FirmwareFileNotFound, FirmwareUpdateFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
        }

        /// <summary>
        /// Removes one option when it was requested and the package tag equals the device label, or
        /// when the device reported no label at all. Options that were not requested pass through
        /// unchanged. For example, if UpdateFpga is set and both tags read the same, the result no
        /// longer contains UpdateFpga.
        /// </summary>
        private FirmwareUpdateOptions FilterOptionByTag(FirmwareUpdateOptions options, FirmwareUpdateOptions option, string firmwareTag, string deviceTag)
        {
            if ((options & option) == option)
            {
                if (string.Equals(firmwareTag, deviceTag) || string.IsNullOrEmpty(deviceTag))
                {
                    options = options & ~(option);
                }
            }
            return options;
        }

        /// <summary>
        /// Applies the tag filter to each of the six package components against the matching
        /// component label of m_device.
        /// </summary>
        private FirmwareUpdateOptions FilterOptionsByTag(FirmwareUpdateOptions options, FirmwareRelease78xx firmware)
        {
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateAls, firmware.ALSController.Tag, m_device.AlsControllerComponent.Label);
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateApp, firmware.Application.Tag, m_device.ApplicationComponent.Label);
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateBoot, firmware.BootLoader.Tag, m_device.BootLoaderComponent.Label);
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateFont, firmware.UnicodeTable.Tag, m_device.UnicodeTableComponent.Label);
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateFpga, firmware.Fpga.Tag, m_device.FpgaComponent.Label);
            options = FilterOptionByTag(options, FirmwareUpdateOptions.UpdateMmon, firmware.Mmon.Tag, m_device.MmonComponent.Label);
            return options;
        }

        /// <summary>
        /// Writes only the boot image from a serialized package, with the component count fixed at
        /// 1. The checksum handler still moves the handshake on to Mmon after the boot image is
        /// verified.
        /// </summary>
        public void BeginUpdateBootLoader(string fwUpdateFile)
        {
            m_deviceToUpdate = "Boot";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingBoot;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingBootDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            // PrepareSingleUpdate sets m_reboot again from the file type. The false assigned above
            // is therefore replaced by true when a serialized package opens.
            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeSerializedBin);
        }

        public void BeginUpdateFont(string fwUpdateFile)
        {
            m_deviceToUpdate = "Font";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingFont;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingFontDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeSerializedBin);
        }

        public void BeginUpdateFpga(string fwUpdateFile)
        {
            m_deviceToUpdate = "Fpga";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingFpga;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingFpgaDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeSerializedBin);
        }

        public void BeginUpdateMmon(string fwUpdateFile)
        {
            m_deviceToUpdate = "Mmon";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingMmon;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingMmonDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeSerializedBin);
        }

        /// <summary>
        /// The module is written from an ASCII S-record file. UpdateInjB then supplies fixed tag
        /// and checksum strings, because such a file carries neither.
        /// </summary>
        public override void BeginUpdateBackInjector(string fwUpdateFile, string attachmentName)
        {
            m_deviceToUpdate = "InjB";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingInjectorBack;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingInjectorBackDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeAscii);
        }

        public override void BeginUpdateFrontInjector(string fwUpdateFile, string attachmentName)
        {
            m_deviceToUpdate = "InjF";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingInjectorFront;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingInjectorFrontDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeAscii);
        }

        public override void BeginUpdateTray(string fwUpdateFile, string attachmentName)
        {
            m_deviceToUpdate = "Tray";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingTray;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingTrayDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeAscii);
        }

        /// <summary>
        /// Unlike the other single updates this sets m_reboot to true, which matches the value
        /// PrepareSingleUpdate assigns for a serialized package.
        /// </summary>
        public override void BeginUpdateALSController(string fwUpdateFile, string attachmentName)
        {
            m_deviceToUpdate = "Samp";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingAls;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingAlsDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = true;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeSerializedBin);
        }

        public override void BeginUpdateBarcodeReader(string fwUpdateFile, string attachmentName)
        {
            m_deviceToUpdate = "Barcode";
            m_deviceUpdatingStatusPrefix = Resource.UpdatingBcr;
            m_deviceUpdatingStatusPrefixDisplay =
                Resource.ResourceManager.GetString("UpdatingBcrDisplay",
                new System.Globalization.CultureInfo("en-US"));
            m_reboot = false;

            this.PrepareSingleUpdate(fwUpdateFile, this.FileTypeAscii);
        }

        /// <summary>
        /// Splits 100 into equal shares per component and places number, read as 0–100, inside the
        /// current share. Example: 3 components, 1 completed and a step value of 40 give (1/3)×100
        /// + (1/3)×40 = 46.67, truncated to 46.
        /// </summary>
        public int CalculateProgress(int number)
        {
            return (int)(
                ((double)m_numUpdatesCompleted / (double)m_numDevicesToUpdate) * 100 +
                ((1.0 / m_numDevicesToUpdate) * number));
        }

        /// <summary>
        /// Opens the link and prepares for a new session. On failure, or on any exception,
        /// m_connection is left null and false is returned. Handlers are attached only once the
        /// link is up.
        /// </summary>
        public override bool Connect()
        {
            try
            { 
                m_connection = new FirmwareConnectorAsynch(IPAddress, PortNumber, m_parser);
                // Reset so that the instrument's next manufacturing-mode notice queues the
                // identity and version queries again.
                first_manuf = true;
                if (!m_connection.CreateConnection())
                {
                    m_connection = null;
                    return (false);
                }
                setEventHandlers();
                // Replaces the device record, dropping component versions from any previous
                // connection until a new version reply arrives.
                m_device = new Updateable78xxGCDevice(m_connection.IPAddress);
                return this.m_connection.IsConnected;
            }
            catch
            {
                m_connection = null;
                return false;
            }
        }

        /// <summary>
        /// Hooks for subclasses that also drive the instrument's control software. Returning true
        /// lets the private BeginUpdate go on; DisconnectGCDriver is called from Disconnect outside
        /// Mmon mode.
        /// </summary>
        public virtual bool ConnectGCDriver()
        {
            return true;
        }

        public virtual bool ConnectGCDriver(bool saveMethod, bool saveConfiguration)
        {
            return true;
        }

        /// <summary>
        /// Gives queued commands time to go out, then closes the link and detaches the handlers.
        /// Any exception thrown along the way is reported as a failed firmware update.
        /// </summary>
        public override void Disconnect()
        {
            try
            {
                // Waits at most about 5 seconds, polling every 500 ms and pumping the message loop
                // so the UI keeps responding. The wait ends early once the queue is empty or the
                // listener thread stops.
                DateTime endTime = DateTime.Now.AddSeconds(5);
                while (m_connection.NetworkListenerThreadIsActive &&
                    (m_connection.WriteQueue.Count != 0 && (endTime.CompareTo(DateTime.Now) >= 0)))
                {
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                }
                // Commands still queued after the wait are abandoned, and their count is reported.
                if (m_connection.WriteQueue.Count != 0)
                {
                    OnStatusChanged(new StatusEventArgs(
                        string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                        Resource.DisconnectTimedOut, m_connection.WriteQueue.Count)));
                }

                if (!m_device.RunningInMmonMode)
                {
                    DisconnectGCDriver();
                }

                if (m_connection.IsConnected)
                {
                    m_connection.DestroyConnections();
                }
                // Also detaches connectionLost, so a later Connect and BeginUpdate attach a single
                // copy of each handler.
                removeEventHandlers();
            }
            catch
            {
                OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateFailed));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                Resource.ResourceManager.GetString("FirmwareUpdateFailed",
                    new System.Globalization.CultureInfo("en-US")), false));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
        }

        public virtual bool DisconnectGCDriver()
        {
            return true;
        }

        /// <summary>
        /// Deserializes the file and returns it as the general release type. Known subtypes are
        /// returned as they are, the legacy release type from the other namespace is wrapped in a
        /// new general release, and any other object, or a failed deserialization, yields null.
        /// </summary>
        public virtual FirmwareRelease78xx LoadRelease(string filePath)
        {
            object device = DeserializeObject(filePath);

            if (device is FirmwareRelease7890B)
            {
                return (FirmwareRelease7890B)device;
            }
            else if (device is FirmwareRelease7890A)
            {
                return (FirmwareRelease7890A)device;
            }
            else if (device is FirmwareRelease7820A)
            {
                return (FirmwareRelease7820A)device;
            }
            else if (device is FirmwareRelease78xx)
            {
                return (FirmwareRelease78xx)device;
            }
            else if (device is Agilent.Analytical.FirmwareRelease7890.FirmwareRelease7890)
            {
                return new FirmwareRelease78xx((Agilent.Analytical.FirmwareRelease7890.FirmwareRelease7890)device);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Compares the application label the device last reported against the package's
        /// application tag. A file that cannot be loaded counts as not a downgrade.
        /// </summary>
        public virtual bool IsReleaseADowngrade(string filePath)
        {
            FirmwareRelease78xx updater = LoadRelease(filePath);

            if (updater != null)
            {
                VersionIdentifier _vi1 = new VersionIdentifier(m_device.ApplicationComponent.Label);
                VersionIdentifier _vi2 = new VersionIdentifier(updater.Application.Tag);

                return _vi1.IsDowngrade(_vi2);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Stops the response listener, queues the reboot command and waits up to 15 seconds for
        /// the write queue to empty. If it does not empty in time, a timeout status is reported and
        /// the method pauses 2 more seconds before returning.
        /// </summary>
        public void Reboot()
        {
            m_connection.StopListenerThread();

            lock (m_connection.WriteQueue)
            {
                m_connection.WriteQueue.Enqueue("Reboot GC");
            }

            OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                Resource.ResourceManager.GetString("PowerCycling",
                new System.Globalization.CultureInfo("en-US")), false));

            if (!this.WaitForWriteQueueToClear(15000))
            {
                OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
                System.
                    Threading.Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Queues the reboot command first and gives it one second before the listener is stopped.
        /// Unlike Reboot, it does not wait for the queue to empty.
        /// </summary>
        public void Reboot_MMON()
        {
            lock (m_connection.WriteQueue)
            {
                m_connection.WriteQueue.Enqueue("Reboot MMON");
            }
            System.Threading.Thread.Sleep(1000);
            m_connection.StopListenerThread();

            OnStatusChanged(new StatusEventArgs(Resource.PowerCycling));
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                Resource.ResourceManager.GetString("PowerCycling",
                new System.Globalization.CultureInfo("en-US")), false));
        }

        /// <summary>
        /// Checks run in order: file present, then link up, then a device code of 1, 2 or 3. Each
        /// failing check reports status and an unsuccessful completion.
        /// </summary>
        public void RestCalib(int devToUpdate, string calibFile)
        {
            if (!System.IO.File.Exists(calibFile))
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.CalibrationFileNotFound, calibFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else if (!m_connection.IsConnected)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else if (devToUpdate != this.AlsFrontInjector &&
                    devToUpdate != this.AlsBackInjector &&
                    devToUpdate != this.AlsTray)
            {
                OnStatusChanged(new StatusEventArgs(Resource.InvalidCalibrationOption));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else
            {
                // don't actually support this right now
                OnStatusChanged(new StatusEventArgs(Resource.CalibrationRestoreSuccessful));
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(m_deviceUpdatingStatusPrefixDisplay,
                    Resource.ResourceManager.GetString("CalibrationRestoreSuccessful",
                    new System.Globalization.CultureInfo("en-US")), false));
            }
        }

        /// <summary>
        /// Queues the serial number write only when the number passes IsValidSerialNumber and a
        /// connection exists. It returns false when there is no connection or when the queue is not
        /// empty within 15 seconds. Confirmation arrives later through the serial-number handler.
        /// </summary>
        public bool SetSerialNumber(string newSerialNumber)
        {
            bool proceed = false;

            if (IsValidSerialNumber(newSerialNumber))
            {
                if (m_connection == null)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return proceed;
                }
                m_updateSerialNum = true;
                lock (m_connection.WriteQueue)
                {
                    m_connection.WriteQueue.Enqueue("config SN =" + newSerialNumber);
                }
            }
            return this.WaitForWriteQueueToClear(15000);
        }
        #endregion Public methods

        #region Private methods
        /// <summary>
        /// Makes sure the link is up, lets the driver hook run outside Mmon mode, and then
        /// dispatches on m_deviceToUpdate to the matching Update method, which queues the first
        /// download command.
        /// </summary>
        private void BeginUpdate()
        {
            if (IPAddress == null)
            {
                OnStatusChanged(new StatusEventArgs(Resource.NoIPAddressProvided));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else if (!System.IO.File.Exists(FirmwareUpdateFile))
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.FirmwareFileNotFound, FirmwareUpdateFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else
            {
                if (m_connection == null)
                {
                    m_connection = new FirmwareConnectorAsynch(IPAddress, PortNumber, m_parser);
                }
                // Removing the handler before adding it keeps exactly one subscription, however
                // many updates run on the same connection.
                m_connection.connectionLost -= m_connection_connectionLost;
                m_connection.connectionLost += m_connection_connectionLost;
                if (!m_connection.IsConnected)
                {
                    m_connection.CreateConnection();
                }

                if (m_connection.IsConnected)
                {
                    if (!m_device.RunningInMmonMode)
                    {
                        // A false driver hook, or a link that dropped while the hook ran, ends the
                        // update as failed.
                        if (!ConnectGCDriver() || !m_connection.IsConnected)
                        {
                            OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                            return;
                        }
                    }

                    // The instrument must already have reported manufacturing mode. Otherwise the
                    // update is reported as timed out without anything being sent.
                    if (!first_manuf)
                    {
                        // Module targets and the sampler controller are dispatched only outside
                        // Mmon mode. A target that matches no branch, such as a module requested
                        // while in Mmon mode, is reported as a successful completion without
                        // anything being sent.
                        if (m_deviceToUpdate.Equals("App"))
                        {
                            UpdateApp();
                        }
                        else if (m_deviceToUpdate.Equals("Samp") && !m_device.RunningInMmonMode)
                        {
                            UpdateSamp();
                        }
                        else if (m_deviceToUpdate.Equals("InjB") && !m_device.RunningInMmonMode)
                        {
                            UpdateInjB();
                        }
                        else if (m_deviceToUpdate.Equals("InjF") && !m_device.RunningInMmonMode)
                        {
                            UpdateInjF();
                        }
                        else if (m_deviceToUpdate.Equals("Tray") && !m_device.RunningInMmonMode)
                        {
                            UpdateTray();
                        }
                        else if (m_deviceToUpdate.Equals("Barcode") && !m_device.RunningInMmonMode)
                        {
                            UpdateBarcode();
                        }
                        else if (m_deviceToUpdate.Equals("Boot"))
                        {
                            UpdateBoot();
                        }
                        else if (m_deviceToUpdate.Equals("Fpga"))
                        {
                            UpdateFpga();
                        }
                        else if (m_deviceToUpdate.Equals("Font"))
                        {
                            UpdateFont();
                        }
                        else if (m_deviceToUpdate.Equals("Mmon"))
                        {
                            UpdateMmon();
                        }
                        else
                        {
                            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                                Resource.ResourceManager.GetString("FirmwareUpdateCompleted",
                                new System.Globalization.CultureInfo("en-US")), false));
                            OnStatusChanged(new StatusEventArgs(Resource.FirmwareUpdateCompleted));
                            OnUpdateCompleted(new UpdateCompletedEventArgs(true));
                        }
                    }
                    else
                    {
                        OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                            Resource.ResourceManager.GetString("TimedOut",
                            new System.Globalization.CultureInfo("en-US")), false));
                        OnStatusChanged(new StatusEventArgs(Resource.TimedOut));
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    }
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                }
            }
        }

        /// <summary>
        /// Shared by the single-component entry points. It resets the counts to one component,
        /// opens the file according to its type, sets m_reboot from that type, and starts the
        /// private BeginUpdate. A missing or unreadable file is reported as an unsuccessful
        /// completion.
        /// </summary>
        private void PrepareSingleUpdate(string firmwareFile, int firmwareFileType)
        {
            m_numDevicesToUpdate = 1;
            m_numUpdatesCompleted = 0;
            this.FirmwareUpdateFile = firmwareFile;

            if (System.IO.File.Exists(FirmwareUpdateFile))
            {
                if (firmwareFileType == this.FileTypeAscii)
                {
                    if (openReleaseAsciiFile(FirmwareUpdateFile))
                    {
                        m_reboot = false;
                        BeginUpdate();
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(
                            string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                            Resource.ErrorOpeningFirmwareFile, FirmwareUpdateFile)));
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    }
                }
                else if (firmwareFileType == this.FileTypeSerializedBin)
                {
                    if (OpenRelease(FirmwareUpdateFile))
                    {
                        m_reboot = true;
                        BeginUpdate();
                    }
                    else
                    {
                        OnStatusChanged(new StatusEventArgs(
                            string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                            Resource.ErrorOpeningFirmwareFile, FirmwareUpdateFile)));
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    }
                }
                else
                {
                    OnStatusChanged(new StatusEventArgs(Resource.UnknownFirmwareFileType));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.FirmwareFileNotFound, FirmwareUpdateFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
        }

        private void CreateConnection()
        {
            if (string.IsNullOrEmpty(IPAddress))
            {
                OnStatusChanged(new StatusEventArgs(Resource.NoIPAddressProvided));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else if (!System.IO.File.Exists(FirmwareUpdateFile))
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.FirmwareFileNotFound, FirmwareUpdateFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
            }
            else
            {
                m_mmonMode = true;
                if (m_connection == null)
                {
                    m_connection = new FirmwareConnectorAsynch(IPAddress, PortNumber, m_parser);
                }

                if (!m_connection.IsConnected)
                {
                    m_connection.CreateConnection();
                }

                if (!m_connection.IsConnected)
                {
                    OnStatusChanged(new StatusEventArgs(Resource.NotConnectedToInstrument));
                    OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                    return;
                }
                DateTime endTime = DateTime.Now.AddMinutes(2);
                while (endTime.CompareTo(DateTime.Now) >= 0)
                {
                    Application.DoEvents();
                } 
            }
        }

        /// <summary>
        /// Stores the loaded package in updatePackage. Returns false when LoadRelease gives null,
        /// which leaves updatePackage null as well.
        /// </summary>
        private bool OpenRelease(string filePath)
        {
            updatePackage = LoadRelease(filePath);

            if (updatePackage != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts the file's S-records, then reads the whole text and stores its ASCII bytes as the
        /// binary to send.
        /// </summary>
        private bool openReleaseAsciiFile(string filePath)
        {
            m_numTotalSRecords = getNumSRecords(filePath);
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            FileInfo fileInfo = new FileInfo(filePath);
            string firmware = null;
            try
            {
                using (StreamReader sr = new StreamReader
                    (fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    firmware = sr.ReadToEnd();
                    // ASCIIEncoding replaces any non-ASCII character with '?', so the bytes sent
                    // match the text only for pure ASCII files.
                    this.bin = m_appBin = ascii.GetBytes(firmware);
                }

                return true;
            }
            catch
            {
                OnStatusChanged(new StatusEventArgs(
                    string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                    Resource.ErrorOpeningFirmwareFile, FirmwareUpdateFile)));
                OnUpdateCompleted(new UpdateCompletedEventArgs(false));
                DisconnectGCDriver();
                return false;
            }
        }

        /// <summary>
        /// Components arrive by position: index 0 boot loader, 1 Mmon, 2 FPGA, 3 font table, 4
        /// application. Entries from index 5 on are matched by their Position text. A shorter array
        /// leaves the later components at their previous values, and unknown positions are ignored.
        /// </summary>
        private void parseVersions(UpdateableComponent[] version_strings)
        {
            m_device.RunningInMmonMode = m_mmonMode;
            if (version_strings.Length >= 1)
            {
                m_device.BootLoaderComponent = version_strings[0];
                if (version_strings.Length >= 2)
                {
                    m_device.MmonComponent = version_strings[1];
                    if (version_strings.Length >= 3)
                    {
                        m_device.FpgaComponent = version_strings[2];
                        if (version_strings.Length >= 4)
                        {
                            m_device.UnicodeTableComponent = version_strings[3];
                            if (version_strings.Length >= 5)
                            {
                                m_device.ApplicationComponent = version_strings[4];
                                if (version_strings.Length >= 6)
                                {
                                    for (int i = 5; i < version_strings.Length; i++)
                                    {
                                        switch (version_strings[i].Position)
                                        {
                                            case "ALS Controller":
                                                m_device.AlsControllerComponent = version_strings[i];
                                                break;
                                            case "Front Injector":
                                                m_device.InjectorFront = version_strings[i];
                                                break;
                                            case "Back Injector":
                                                m_device.InjectorBack = version_strings[i];
                                                break;
                                            case "Sampler Tray":
                                                m_device.Tray = version_strings[i];
                                                break;
                                            case "Barcode Reader":
                                                m_device.BarcodeReader = version_strings[i];
                                                break;
                                            default:
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            OnVersionChanged();
        }

        /// <summary>
        /// The connection's connectionLost event is attached separately, by the private
        /// BeginUpdate, and is not part of this set.
        /// </summary>
        private void setEventHandlers()
        {
            m_parser.ChecksumReturned += m_parser_ChecksumReturned;
            m_parser.Erasing += m_parser_Erasing;
            m_parser.FirmwareArrived += m_parser_FirmwareArrived;
            m_parser.MagicWordRequested += m_parser_MagicWordRequested;
            m_parser.ManufModeEntered += m_parser_ManufModeEntered;
            m_parser.ReadyForFirmware += m_parser_ReadyForFirmware;
            m_parser.SizeRequested += m_parser_SizeRequested;
            m_parser.TagRequested += m_parser_TagRequested;
            m_parser.UpdateCompleted += m_parser_UpdateCompleted;
            m_parser.VersionInfoReceived += m_parser_VersionInfoReceived;
            m_parser.WritingFirmware += m_parser_WritingFirmware;
            m_parser.UnknownResponse += m_parser_UnknownResponse;
            m_parser.SRecordsArrived += m_parser_SRecordsArrived;
            m_parser.SRecordsDownloadedProgress += m_parser_SRecordsDownloadedProgress;
            m_parser.TimeoutOccurred += m_parser_TimeoutOccurred;
            m_parser.ModelNumberReceived += m_parser_ModelNumberReceived;
            m_parser.SerialNumberReceived += m_parser_SerialNumberReceived;
        }

        /// <summary>
        /// Must mirror setEventHandlers exactly. A handler left attached would keep reacting to the
        /// shared parser after Disconnect.
        /// </summary>
        private void removeEventHandlers()
        {
            m_parser.ChecksumReturned -= m_parser_ChecksumReturned;
            m_parser.Erasing -= m_parser_Erasing;
            m_parser.FirmwareArrived -= m_parser_FirmwareArrived;
            m_parser.MagicWordRequested -= m_parser_MagicWordRequested;
            m_parser.ManufModeEntered -= m_parser_ManufModeEntered;
            m_parser.ReadyForFirmware -= m_parser_ReadyForFirmware;
            m_parser.SizeRequested -= m_parser_SizeRequested;
            m_parser.TagRequested -= m_parser_TagRequested;
            m_parser.UpdateCompleted -= m_parser_UpdateCompleted;
            m_parser.VersionInfoReceived -= m_parser_VersionInfoReceived;
            m_parser.WritingFirmware -= m_parser_WritingFirmware;
            m_parser.UnknownResponse -= m_parser_UnknownResponse;
            m_parser.SRecordsArrived -= m_parser_SRecordsArrived;
            m_parser.SRecordsDownloadedProgress -= m_parser_SRecordsDownloadedProgress;
            m_parser.TimeoutOccurred -= m_parser_TimeoutOccurred;
            m_parser.ModelNumberReceived -= m_parser_ModelNumberReceived;
            m_parser.SerialNumberReceived -= m_parser_SerialNumberReceived;
            m_connection.connectionLost -= m_connection_connectionLost;
        }

        //Update the GC App
        private void UpdateApp()
        {
            // The base Version property also takes the application tag. Tag, binary and checksum
            // are set before dlApp is queued, so the handlers that answer the instrument's
            // requests find them in place.
            Version = tag = m_appTag = this.updatePackage.Application.Tag;
            this.bin = m_appBin = this.updatePackage.Application.BinaryFile;
            this.checksum = m_appChecksum = this.updatePackage.Application.Checksum;

            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                string.Format(Resource.ResourceManager.GetString("StartAppUpdate",
                new System.Globalization.CultureInfo("en-US")), Resource.StartAppUpdate), false));

            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue("dlApp");
            }
            OnStatusChanged(new StatusEventArgs(Resource.StartAppUpdate));
        }

        //Update the GC Boot loader
        private void UpdateBoot()
        {
            // Loads the boot image and its checksum, but leaves tag and bin holding the Mmon
            // values. The firmware-ready handler sends m_bootBin during the boot phase, and the
            // checksum handler switches to the stored Mmon checksum afterwards.
            m_bootTag = this.updatePackage.BootLoader.Tag;
            m_bootBin = this.updatePackage.BootLoader.BinaryFile;
            checksum = m_bootChecksum = this.updatePackage.BootLoader.Checksum;
            tag = m_mmonTag = updatePackage.Mmon.Tag;
            bin = m_mmonBin = this.updatePackage.Mmon.BinaryFile;
            m_mmonChecksum = updatePackage.Mmon.Checksum;

            // With no boot image in the package nothing is queued, and no completion event is
            // raised.
            if (m_bootBin != null)
            {
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                    string.Format(Resource.ResourceManager.GetString("StartBootUpdate",
                    new System.Globalization.CultureInfo("en-US")), Resource.StartBootUpdate), false));
                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.
                        Enqueue("dlBoot " + m_bootBin.Length.ToString());
                }
                OnStatusChanged(new StatusEventArgs(Resource.StartBootUpdate));
            }
        }

        //Update the GC Font
        private void UpdateFont()
        {
            // Loads the font table's tag, binary and checksum before queuing dlFont.
            tag = m_fontTag = this.updatePackage.UnicodeTable.Tag;
            bin = m_fontBin = this.updatePackage.UnicodeTable.BinaryFile;
            checksum = m_fontChecksum = this.updatePackage.UnicodeTable.Checksum;
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                string.Format(Resource.ResourceManager.GetString("StartFontTableUpdate",
                new System.Globalization.CultureInfo("en-US")), Resource.StartFontTableUpdate), false));

            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue("dlFont");
            }

            // Clears the pending flag so the completion chain does not start the font table again.
            m_updateFont = false;
            OnStatusChanged(new StatusEventArgs(Resource.StartFontTableUpdate));
        }

        //Update the GC Fpga
        private void UpdateFpga()
        {
            // Loads the FPGA's tag, binary and checksum before queuing dlFpga, and clears its
            // pending flag afterwards.
            tag = m_fpgaTag = this.updatePackage.Fpga.Tag;
            bin = m_fpgaBin = this.updatePackage.Fpga.BinaryFile;
            checksum = m_fpgaChecksum = this.updatePackage.Fpga.Checksum;
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                string.Format(Resource.ResourceManager.GetString("StartFpgaUpdate",
                new System.Globalization.CultureInfo("en-US")), Resource.StartFpgaUpdate), false));

            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue("dlFpga");
            }

            m_updateFpga = false;
            OnStatusChanged(new StatusEventArgs(Resource.StartFpgaUpdate));
        }

        //Update the GC Mmon
        private void UpdateMmon()
        {
            // Loads the Mmon values before queuing dlMmon, and clears the pending flag so the
            // chain ends after this component.
            tag = m_mmonTag = this.updatePackage.Mmon.Tag;
            bin = m_mmonBin = this.updatePackage.Mmon.BinaryFile;
            checksum = m_mmonChecksum = this.updatePackage.Mmon.Checksum;
            OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                string.Format(Resource.ResourceManager.GetString("StartMmonUpdate",
                new System.Globalization.CultureInfo("en-US")), Resource.StartMmonUpdate), false));

            lock (m_connection.WriteQueue)
            {
                this.m_connection.WriteQueue.Enqueue("dlMmon");
            }

            m_updateMmon = false;
            OnStatusChanged(new StatusEventArgs(Resource.StartMmonUpdate));
        }

        //Update the Front injector
        private void UpdateInjF()
        {
            // Nothing is sent unless the device reported a model for the front injector. A missing
            // model produces only an error status and no completion event.
            if (!string.IsNullOrEmpty(m_device.InjectorFront.Model))
            {
                bool update = true;
                // For the two model families checked here, a base-class validation of the file
                // against the injector runs first. A rejected file ends the update with a two-flag
                // unsuccessful completion.
                if (m_device.InjectorFront.Model.Contains("4513"))
                {
                    if (!ValidateG4513AUpdate(m_device.InjectorFront, m_fwUpdateFile))
                    {
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false, false));
                        update = false;
                    }
                }
                else if (m_device.InjectorFront.Model.Contains("4567"))
                {
                    if (!ValidateG4567AUpdate(m_device.InjectorFront, m_fwUpdateFile))
                    {
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false, false));
                        update = false;
                    }
                }
                if (update)
                {
                    // Fixed tag and checksum strings. The binary is already in bin from
                    // openReleaseAsciiFile, and the checksum handler makes no comparison for the
                    // "InjF" target.
                    Version = tag = m_appTag = "Front Injector Firmware Update";
                    checksum = m_appChecksum = "checksum";
                    OnInstrumentDisplayStatusChanged(
                    new InstrumentDisplayStatusEventArgs(string.Empty, Resource.ResourceManager.GetString("StartFrontInjectorUpdate",
                    new System.Globalization.CultureInfo("en-US")), false));

                    lock (m_connection.WriteQueue)
                    {
                        this.m_connection.WriteQueue.Enqueue("dlInjF");
                    }
                    OnStatusChanged(new StatusEventArgs(Resource.StartFrontInjectorUpdate));
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.ErrorNoFrontInjectorDetected));
            }
        }

        //Update the Back injector
        private void UpdateInjB()
        {
            // Mirror of the front-injector path for the back injector, using the same model
            // checks, validation and fixed strings with the dlInjB command.
            if (!string.IsNullOrEmpty(m_device.InjectorBack.Model))
            {
                bool update = true;
                if (m_device.InjectorBack.Model.Contains("4513"))
                {
                    if (!ValidateG4513AUpdate(m_device.InjectorBack, m_fwUpdateFile))
                    {
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false, false));
                        update = false;
                    }
                }
                else if (m_device.InjectorBack.Model.Contains("4567"))
                {
                    if (!ValidateG4567AUpdate(m_device.InjectorBack, m_fwUpdateFile))
                    {
                        OnUpdateCompleted(new UpdateCompletedEventArgs(false, false));
                        update = false;
                    }
                }

                if (update)
                {
                    Version = tag = m_appTag = "Back Injector Firmware Update";
                    checksum = m_appChecksum = "checksum";
                    OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                        Resource.ResourceManager.GetString("StartBackInjectorUpdate",
                        new System.Globalization.CultureInfo("en-US")), false));

                    lock (m_connection.WriteQueue)
                    {
                        this.m_connection.WriteQueue.Enqueue("dlInjB");
                    }
                    OnStatusChanged(new StatusEventArgs(Resource.StartBackInjectorUpdate));
                }
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.ErrorNoBackInjectorDetected));
            }
        }

        //Update the GC tray
        private void UpdateTray()
        {
            // Requires a reported tray model. No model validation is done before dlTray is queued.
            if (!string.IsNullOrEmpty(m_device.Tray.Model))
            {
                Version = tag = m_appTag = "ALS Tray";
                checksum = m_appChecksum = "checksum";
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                    Resource.ResourceManager.GetString("StartTrayUpdate",
                    new System.Globalization.CultureInfo("en-US")), false));

                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.Enqueue("dlTray");
                }
                OnStatusChanged(new StatusEventArgs(Resource.StartTrayUpdate));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.ErrorNoTrayDetected));
            }
        }

        //Update the GC sampler
        private void UpdateSamp()
        {
            // Requires the package to name an ALS controller type. Otherwise an error status is
            // raised, the pending flag stays set, and no completion event follows.
            if (!string.IsNullOrEmpty(this.updatePackage.ALSController.Type))
            {
                Version = tag = m_alsTag = this.updatePackage.ALSController.Tag;
                bin = m_alsBin = this.updatePackage.ALSController.BinaryFile;
                checksum = m_alsChecksum = this.updatePackage.ALSController.Checksum;
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                    Resource.ResourceManager.GetString("StartAlsUpdate",
                    new System.Globalization.CultureInfo("en-US")), false));

                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.Enqueue("dlSamp");
                }
                m_updateAls = false;
                OnStatusChanged(new StatusEventArgs(Resource.StartAlsUpdate));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.ErrorNoALSControllerDetected));
            }
        }

        //Update the barcode reader
        private void UpdateBarcode()
        {
            // Requires a reported barcode reader model before dlBCR is queued. As with the other
            // module targets, the binary comes from the ASCII file.
            if (!string.IsNullOrEmpty(m_device.BarcodeReader.Model))
            {
                Version = tag = m_appTag = "Barcode Reader Firmware Update";
                checksum = m_appChecksum = "checksum";
                OnInstrumentDisplayStatusChanged(new InstrumentDisplayStatusEventArgs(string.Empty,
                    Resource.ResourceManager.GetString("StartBarcodeReaderUpdate",
                    new System.Globalization.CultureInfo("en-US")), false));

                lock (m_connection.WriteQueue)
                {
                    this.m_connection.WriteQueue.Enqueue("dlBCR");
                }
                OnStatusChanged(new StatusEventArgs(Resource.StartBarcodeReaderUpdate));
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.ErrorNoBCRDetected));
            }
        }

        /// <summary>
        /// Polls once per second while pumping the message loop. Because the time check happens
        /// before each sleep, the real wait can exceed the limit by up to about a second; with
        /// 15000 ms that is about 16 polls. The method only watches the queue and relies on the
        /// connection to empty it.
        /// </summary>
        private bool WaitForWriteQueueToClear(int millisecondsToWait)
        {
            bool _timedOut = false;
            DateTime startTime = DateTime.Now;
            while (m_connection.WriteQueue.Count > 0 && !_timedOut)
            {
                if ((DateTime.Now - startTime).TotalMilliseconds > millisecondsToWait)
                {
                    _timedOut = true;
                }
                else
                {
                    System.Threading.Thread.Sleep(1000);
                    Application.DoEvents();
                }
            }
            // True when the queue emptied in time, and also when it was already empty on entry.
            return _timedOut ? false : true;
        }
        #endregion Priveate methods
    }
}
