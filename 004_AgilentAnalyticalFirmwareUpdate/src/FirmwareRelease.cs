/*
 * Abstract base for a firmware release of an updateable device. It carries release details
 * (version, date, notes), an optional connection and a log file, and raises events through which
 * the UI learns of status, progress, errors and requests to save device data. Subclasses supply
 * the update itself, the connected device, the reboot policy and real Connect and IsConnected
 * logic; Reconnect chains Disconnect, a pause and Connect. Helpers read firmware text files (line
 * counts, S-record counts, version strings), stream S-record files line by line, and check G4513A
 * and G4567A injector updates against version thresholds, asking the user before a threshold is
 * crossed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Marked serializable so DeserializeObject and SerializeObject can round-trip a release
    /// through BinaryFormatter; every field except the connection goes into the stream, so the
    /// LogFile and any subclass fields must be serializable as well for saving to succeed.
    /// </summary>
    [Serializable]
    public abstract class FirmwareRelease
    {
        /// <summary>
        /// Left out of serialization, so a release read back by DeserializeObject has a null
        /// Connection until one is assigned.
        /// </summary>
        [NonSerialized]
        private Connection m_connection;
        /// <summary>
        /// Set by ValidateG4513AUpdate when the chosen file is an "A." release with major version
        /// 11 or more and the injector label also contains "A."; reset to false at the start of
        /// every such check.
        /// </summary>
        protected bool m_isUpdatingG4513A_11Plus;
        /// <summary>
        /// Same role for ValidateG4567AUpdate, with version 10.3 as the threshold.
        /// </summary>
        protected bool m_isUpdatingG4567A_10_03_Plus;
        protected LogFile m_logFile;
        private string m_releaseNotes;
        private string m_version;
        private DateTime m_releaseDate;
        #region Delegates

        /// <summary>
        /// Subclasses cannot invoke the base events directly, so they raise them through the
        /// protected On... methods below, some of which also write to the log or pump messages.
        /// </summary>
        public delegate void ConfigurationChangedEventHandler(object sender, ConfigurationChangedEventArgs e);

        public delegate void ConnectionEventHandler(Object Sender, ConnectionEventArgs e);

        public delegate void DisableConnectionButtonsEventHandler(Object Sender, EventArgs e);

        public delegate void DisableUpdateButtonEventHandler(Object Sender, EventArgs e);

        public delegate void DisconnectedEventHandler(Object Sender, DisconnectedEventArgs e);

        public delegate void EnableConnectionButtonsEventHandler(Object Sender, EventArgs e);

        public delegate void EnableUpdateButtonEventHandler(Object Sender, EventArgs e);

        public delegate void ErrorOccurredEventHandler(Object Sender, ErrorOccurredEventArgs e);

        public delegate void HostNameChangedEventHandler(Object Sender, HostNameChangedEventArgs e);

        public delegate void InstrumentDisplayStatusChangedEventHandler(Object Sender, InstrumentDisplayStatusEventArgs e);

        public delegate void IssueOccurredEventHandler(Object Sender, IssueOccurredEventArgs e);

        public delegate void MethodCalibrationEventHandler(Object Sender, MethodCalibrationEventArgs e);

        public delegate void NetworkConfigurationUpdatedEventHandler(Object Sender, NetworkConfigurationUpdatedEventArgs e);

        public delegate void ProgressChangedEventHandler(Object Sender, ProgressEventArgs e);

        public delegate void ReconnectedEventHandler(Object Sender, ConnectionEventArgs e);

        public delegate void SaveG1888CalibrationEventHandler(object sender, SaveG1888DataEventArgs e);

        public delegate void SaveGCConfigurationEventHandler(Object Sender, SaveGCConfigurationEventArgs e);

        public delegate void SaveGCDeviceMethodAndConfigurationEventHandler(Object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e);

        public delegate void SaveGCDeviceMethodEventHandler(Object Sender, SaveGCDeviceMethodEventArgs e);

        public delegate void SaveHSConfigurationEventHandler(Object Sender, SaveHSConfigurationEventArgs e);

        public delegate void SaveHSMethodAndConfigurationEventHandler(Object Sender, SaveHSMethodAndConfigurationEventArgs e);

        public delegate void SaveHSMethodEventHandler(Object Sender, SaveHSMethodEventArgs e);

        public delegate void SerialNumberUpdatedEventHandler(object sender, SerialNumberUpdatedEventArgs e);

        public delegate void StatusChangedEventHandler(Object Sender, StatusEventArgs e);

        public delegate void UnknownResponseEventHandler(Object Sender, UnknownResponseEventArgs e);

        public delegate void UpdateCompletedEventHandler(Object Sender, UpdateCompletedEventArgs e);

        public delegate void VersionAquiredEventHandler(Object Sender, EventArgs e);

        public delegate void VersionChangedEventHandler(Object Sender, EventArgs e);

        #endregion Delegates

        #region Events

        public event ConfigurationChangedEventHandler ConfigurationChanged;

        public event ConnectionEventHandler Connected;

        public event DisableConnectionButtonsEventHandler DisableConnectionButtons;

        public event DisableUpdateButtonEventHandler DisableUpdateButton;

        /// <summary>
        /// Raised by OnDisconnected; handlers must subscribe under this spelling.
        /// </summary>
        public event DisconnectedEventHandler Disconneted;

        public event EnableConnectionButtonsEventHandler EnableConnectionButtons;

        public event EnableUpdateButtonEventHandler EnableUpdateButton;

        public event ErrorOccurredEventHandler ErrorOccurred;

        public event HostNameChangedEventHandler HostNameChanged;

        public event IssueOccurredEventHandler IssueOccurred;

        public event InstrumentDisplayStatusChangedEventHandler InstrumentDisplayStatusChanged;

        public event MethodCalibrationEventHandler MethodCalibration;

        public event NetworkConfigurationUpdatedEventHandler NetworkConfigurationUpdated;

        public event ProgressChangedEventHandler ProgressChanged;

        public event ReconnectedEventHandler Reconnected;

        public event SaveG1888CalibrationEventHandler SaveG1888Calibration;

        public event SaveGCConfigurationEventHandler SaveGCDeviceConfiguration;

        public event SaveGCDeviceMethodEventHandler SaveGCDeviceMethod;

        public event SaveGCDeviceMethodAndConfigurationEventHandler SaveGCDeviceMethodAndConfiguration;

        public event SaveHSConfigurationEventHandler SaveHSUserConfiguration;

        public event SaveHSMethodEventHandler SaveHSMethod;

        public event SaveHSMethodAndConfigurationEventHandler SaveHSMethodAndConfiguration;

        public event SerialNumberUpdatedEventHandler SerialNumberUpdated;

        public event StatusChangedEventHandler StatusChanged;

        public event UnknownResponseEventHandler UnknownResponse;

        public event UpdateCompletedEventHandler UpdateCompleted;

        public event VersionAquiredEventHandler VersionAquired;

        public event VersionChangedEventHandler VersionChanged;

        #endregion Events

        #region Protected Events

        protected virtual void OnConfigurationChanged(ConfigurationChangedEventArgs e)
        {
            ConfigurationChanged?.Invoke(this, e);
        }

        protected virtual void OnConnected(ConnectionEventArgs e)
        {
            Connected?.Invoke(this, e);
        }

        /// <summary>
        /// Application.DoEvents pumps pending Windows Forms messages, so button changes made by
        /// handlers can repaint before the caller goes on.
        /// </summary>
        protected virtual void OnDisableConnectionButtons(EventArgs e)
        {
            DisableConnectionButtons?.Invoke(this, e);
            Application.DoEvents();
        }

        protected virtual void OnDisableUpdateButton(EventArgs e)
        {
            DisableUpdateButton?.Invoke(this, e);
        }

        protected virtual void OnDisconnected(DisconnectedEventArgs e)
        {
            Disconneted?.Invoke(this, e);
        }

        protected virtual void OnEnableConnectionButtons(EventArgs e)
        {
            EnableConnectionButtons?.Invoke(this, e);
            Application.DoEvents();
        }

        protected virtual void OnEnableUpdateButton(EventArgs e)
        {
            EnableUpdateButton?.Invoke(this, e);
        }

        /// <summary>
        /// Handlers run first. Then, only when LogError is set and Log exists, each non-empty part
        /// is written at Info level with its own prefix: new ErrorOccurredEventArgs("timeout") logs
        /// just "*** ERROR: timeout", because StandardError is empty and Exception is null.
        /// </summary>
        protected virtual void OnErrorOccurred(ErrorOccurredEventArgs e)
        {
            ErrorOccurred?.Invoke(this, e);
            if (e.LogError && Log != null)
            {
                if (!string.IsNullOrEmpty(e.Error))
                {
                    Log.NewEntry("*** ERROR: " + e.Error, LogLevel.Info);
                }
                if (!string.IsNullOrEmpty(e.StandardError))
                {
                    Log.NewEntry("*** STANDARD ERROR: " + e.StandardError, LogLevel.Info);
                }
                // An exception with an empty message adds no entry.
                if (e.Exception != null && !string.IsNullOrEmpty(e.Exception.Message))
                {
                    Log.NewEntry("*** EXCEPTION: " + e.Exception.Message, LogLevel.Info);
                }
            }
            Application.DoEvents();
        }

        protected virtual void OnHostNameChanged(HostNameChangedEventArgs e)
        {
            HostNameChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Logged only when LogIssue is true, which IssueOccurredEventArgs leaves false unless a
        /// constructor asks for it; unlike status and progress, no messages are pumped here.
        /// </summary>
        protected virtual void OnIssueOccurred(IssueOccurredEventArgs e)
        {
            IssueOccurred?.Invoke(this, e);
            if (e.LogIssue && Log != null)
            {
                Log.NewEntry(e.Issue, LogLevel.Info);
            }
        }

        /// <summary>
        /// Raised once per line by SendAsciiFirmwareFile, so the DoEvents call lets the progress
        /// display move between lines.
        /// </summary>
        protected virtual void OnProgressChanged(ProgressEventArgs e)
        {
            ProgressChanged?.Invoke(this, e);
            Application.DoEvents();
        }

        /// <summary>
        /// The one-argument StatusEventArgs logs by default, so every status text also lands in Log
        /// unless the sender passes false.
        /// </summary>
        protected virtual void OnStatusChanged(StatusEventArgs e)
        {
            StatusChanged?.Invoke(this, e);
            if (e.LogStatus && Log != null)
            {
                Log.NewEntry(e.Status, LogLevel.Info);
            }
            Application.DoEvents();
        }

        protected virtual void OnInstrumentDisplayStatusChanged(InstrumentDisplayStatusEventArgs e)
        {
            InstrumentDisplayStatusChanged?.Invoke(this, e);
            Application.DoEvents();
        }

        protected virtual void OnUpdateCompleted(UpdateCompletedEventArgs e)
        {
            UpdateCompleted?.Invoke(this, e);
            Application.DoEvents();
        }

        protected virtual void OnNetworkConfigurationUpdated(NetworkConfigurationUpdatedEventArgs e)
        {
            NetworkConfigurationUpdated?.Invoke(this, e);
        }

        protected virtual void OnMethodCalibration(MethodCalibrationEventArgs e)
        {
            MethodCalibration?.Invoke(this, e);
        }

        protected virtual void OnReconnected(ConnectionEventArgs e)
        {
            Reconnected?.Invoke(this, e);
        }

        protected virtual void OnSaveG1888HeadSpaceData(SaveG1888DataEventArgs e)
        {
            SaveG1888Calibration?.Invoke(this, e);
        }

        protected virtual void OnSaveGCConfiguration(SaveGCConfigurationEventArgs e)
        {
            SaveGCDeviceConfiguration?.Invoke(this, e);
        }

        protected virtual void OnSaveGCDeviceMethod(SaveGCDeviceMethodEventArgs e)
        {
            SaveGCDeviceMethod?.Invoke(this, e);
        }

        protected virtual void OnSaveGCDeviceMethodAndConfiguration(SaveGCDeviceMethodAndConfigurationEventArgs e)
        {
            SaveGCDeviceMethodAndConfiguration?.Invoke(this, e);
        }

        protected virtual void OnSaveHSConfiguration(SaveHSConfigurationEventArgs e)
        {
            SaveHSUserConfiguration?.Invoke(this, e);
        }

        protected virtual void OnSaveHSMethod(SaveHSMethodEventArgs e)
        {
            SaveHSMethod?.Invoke(this, e);
        }

        protected virtual void OnSaveHSMethodAndConfiguration(SaveHSMethodAndConfigurationEventArgs e)
        {
            SaveHSMethodAndConfiguration?.Invoke(this, e);
        }

        protected virtual void OnSerialNumberUpdated(SerialNumberUpdatedEventArgs e)
        {
            SerialNumberUpdated?.Invoke(this, e);
        }

        protected virtual void OnUnknownResponse(UnknownResponseEventArgs e)
        {
            UnknownResponse?.Invoke(this, e);
        }

        protected virtual void OnVersionAquired()
        {
            VersionAquired?.Invoke(this, new EventArgs());
        }

        protected virtual void OnVersionChanged()
        {
            VersionChanged?.Invoke(this, new EventArgs());
        }

        #endregion Protected Events

        #region Constructors

        /// <summary>
        /// Creates no LogFile, leaving Log null, so the On... methods skip all logging until Log is
        /// set.
        /// </summary>
        public FirmwareRelease()
        {
        }

        /// <summary>
        /// m_connection has no initializer and is still null here, so this constructor always
        /// creates a LogFile from HostName.
        /// </summary>
        public FirmwareRelease(string HostName)
        {
            if (m_connection == null)
            {
                this.Log = new LogFile(HostName);
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The base class only stores the connection; it never opens or closes it.
        /// </summary>
        public Connection Connection
        {
            get
            {
                return m_connection;
            }

            set
            {
                m_connection = value;
            }
        }

        /// <summary>
        /// The base reports false; subclasses with a real link override this together with Connect.
        /// </summary>
        public virtual bool IsConnected
        {
            get
            {
                return false;
            }
        }

        public LogFile Log
        {
            get
            {
                return m_logFile;
            }

            set
            {
                m_logFile = value;
            }
        }

        public abstract bool RebootAfterUpdate { get; }

        public string Version
        {
            get
            {
                return m_version;
            }

            set
            {
                m_version = value;
            }
        }

        public DateTime ReleaseDate
        {
            get
            {
                return m_releaseDate;
            }

            set
            {
                m_releaseDate = value;
            }
        }

        public string ReleaseNotes
        {
            get
            {
                return m_releaseNotes;
            }

            set
            {
                m_releaseNotes = value;
            }
        }

        public abstract UpdateableDevice ConnectedDevice { get; }

        /// <summary>
        /// Built from the application base directory, a "help" folder, the Resource.HelpDirectory
        /// subfolder and a fixed page name; passed as the link target of the calibration warning
        /// shown when an injector crosses its version threshold.
        /// </summary>
        protected string HelpPath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory + "help" + @"\" + Resource.HelpDirectory + @"\Agilent_ALS_Firmware_Upgrade_Guide.htm";
            }
        }

        /// <summary>
        /// One folder per device address under the machine-wide application data folder; reading it
        /// calls ConnectedDevice, so the subclass must already have a device.
        /// </summary>
        protected string TemporaryDirectory
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), @"Agilent\GCFirmwareUpdate\" + ConnectedDevice.Address);
            }
        }

        /// <summary>
        /// Two uppercase letters followed by eight digits, with the lookahead rejecting eight
        /// zeros: "AB12345678" passes, while "AB00000000", "ab12345678" and "AB1234567" fail.
        /// Virtual so a subclass can use another format; a new Regex is built on each read.
        /// </summary>
        protected virtual Regex ValidSerialNumber
        {
            get
            {
                return new Regex(@"^[A-Z]{2}(?!([0]{8}))[0-9]{8}$", RegexOptions.Compiled | RegexOptions.CultureInvariant);
            }
        }

        #endregion Properties

        #region Public Methods

        public abstract void BeginUpdate(string fwUpdateFile);

        /// <summary>
        /// The base always fails; Reconnect depends on a subclass override to return true.
        /// </summary>
        public virtual bool Connect()
        {
            return false;
        }

        /// <summary>
        /// Returns the object stored at path, or null when the file is missing or cannot be opened
        /// or deserialized; callers must cast the result and check for null.
        /// </summary>
        public object DeserializeObject(string path)
        {
            if (File.Exists(path))
            {
                // A read-only flag is cleared first, along with Archive; a failure to change the
                // attributes is ignored so the read is still tried.
                if ((File.GetAttributes(path) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    try
                    {
                        File.SetAttributes(path, File.GetAttributes(path) & ~(FileAttributes.ReadOnly | FileAttributes.Archive));
                    }
                    catch
                    {
                    }
                }
                try
                {
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        return formatter.Deserialize(fs);
                    }
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// The base only disables the update button; subclass overrides handle the link itself.
        /// </summary>
        public virtual void Disconnect()
        {
            OnDisableUpdateButton(new EventArgs());
        }

        /// <summary>
        /// Counts every line, blank ones included. A read error stops the count and returns the
        /// lines seen so far, but a missing file throws from the StreamReader constructor, which
        /// sits outside the try.
        /// </summary>
        public int getNumLines(string filename)
        {
            int nLines = 0;
            using (StreamReader reader = new StreamReader(filename))
            {
                nLines = 0;
                try
                {
                    nLines = 0;
                    while (!reader.EndOfStream)
                    {
                        reader.ReadLine();
                        nLines++;
                    }
                }
                catch (Exception)
                {
                }
                return nLines;
            }
        }

        /// <summary>
        /// Counts lines whose first non-blank character is 'S'. A blank or whitespace-only line
        /// makes the index throw, and the catch returns the count so far: lines "S0...", "S1...",
        /// "", "S9..." give 2. A missing file throws, as in getNumLines.
        /// </summary>
        public int getNumSRecords(string filename)
        {
            int nSRec = 0;
            using (StreamReader sr = new StreamReader(filename))
            {
                try
                {
                    while (!sr.EndOfStream)
                    {
                        if (sr.ReadLine().Trim().ToCharArray()[0].Equals('S'))
                        {
                            nSRec++;
                        }
                    }
                }
                catch (Exception)
                {
                }
                return nSRec;
            }
        }

        /// <summary>Returns the names of the update files (*.bin, *.txt, *.asc) found in the given folder.</summary>
        public static string[] GetUpdateListing(string basePath)
        {
            // A missing folder gives an empty array because each filter catches
            // DirectoryNotFoundException; names come without their path, grouped by filter in the
            // order bin, txt, asc.
            DirectoryInfo directoryInfo = new DirectoryInfo(basePath);
            List<FileInfo> updateFiles = new List<FileInfo>();
            List<string> fileList = new List<string>();
            string[] fileExtFilters = { "*.bin", "*.txt", "*.asc" };

            foreach (var ext in fileExtFilters)
            {
                try
                {
                    updateFiles.AddRange(directoryInfo.GetFiles(ext));
                }
                catch (DirectoryNotFoundException) { }
            }

            foreach (FileInfo file in updateFiles)
            {
                fileList.Add(file.Name);
            }

            return fileList.ToArray();
        }

        /// <summary>
        ///     Tests the given serial number text to ensure it meets the format CC + XXXXXXXX.
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <returns></returns>
        public bool IsValidSerialNumber(string serialNumber)
        {
            // A null argument makes Regex.IsMatch throw ArgumentNullException.
            return ValidSerialNumber.IsMatch(serialNumber);
        }

        /// <summary>
        /// Disables the update button, calls Disconnect (whose base version disables it again),
        /// waits two seconds, then calls Connect. Any exception from Connect becomes false; one
        /// from Disconnect is not caught.
        /// </summary>
        public bool Reconnect()
        {
            OnDisableUpdateButton(new EventArgs());
            this.Disconnect();
            Thread.Sleep(2000);
            try
            {
                return this.Connect();
            }
            catch
            {
                return false;
            }
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Searches only the file's first line, and a file with no lines makes First throw. The
        /// pattern needs G, four digits, one letter and two two-character groups, all separated by
        /// dots, so a first line holding "G4513.A.11.05" yields "G4513.A.11.05"; no match yields an
        /// empty string.
        /// </summary>
        protected string GetALSFirmwareVersionNumberFromFirmwareFile(string fwUpdateFile)
        {
            Match matchFirmwareVersion = Regex.Match(File.ReadLines(fwUpdateFile).First(), @"(?<fwVer>G[0-9]{4}[.][A-Za-z]{1}[.][a-zA-Z0-9]{2}[.][a-zA-Z0-9]{2})");
            string alsFwVersion = string.Empty;

            if (matchFirmwareVersion.Success)
                alsFwVersion = matchFirmwareVersion.Result("${fwVer}");

            return alsFwVersion;
        }

        /// <summary>
        /// Returns 0.0 when neither pattern matches. The first pattern takes the first pair of
        /// two-digit groups, so "G4513.A.11.05" gives 11.5, since Version parses "05" as 5.
        /// </summary>
        protected Version GetALSFirmwareVersionNumber(string alsFwVersion)
        {
            Version alsFwVersionNumber = new Version();
            Match matchFwVersion = Regex.Match(alsFwVersion, @"(?<fwMajVer>\d\d)[.](?<fwMinVer>\d\d)");

            if (matchFwVersion.Success)
            { alsFwVersionNumber = new Version(matchFwVersion.Result("${fwMajVer}") + "." + matchFwVersion.Result("${fwMinVer}")); }
            else
            {
                // Fallback for letters in the version groups: a non-numeric major becomes 11 and a
                // non-numeric minor becomes 00, so "1X.05" gives 11.5 and "10.0B" gives 10.0.
                matchFwVersion = Regex.Match(alsFwVersion, @"(?<fwMajVer>[a-zA-Z0-9]{2})[.](?<fwMinVer>[a-zA-Z0-9]{2})");

                if (matchFwVersion.Success)
                {
                    string fwMajorVer = matchFwVersion.Result("${fwMajVer}");
                    string fwMinorVer = matchFwVersion.Result("${fwMinVer}");

                    try
                    {
                        Convert.ToInt32(fwMajorVer);
                    }
                    catch (Exception)
                    {
                        fwMajorVer = "11";
                    }

                    try
                    {
                        Convert.ToInt32(fwMinorVer);
                    }
                    catch (Exception)
                    {
                        fwMinorVer = "00";
                    }

                    alsFwVersionNumber = new Version(fwMajorVer + "." + fwMinorVer);
                }
            }

            return alsFwVersionNumber;
        }

        /// <summary>
        /// Sends a text (S-record) firmware file one line at a time, reporting progress as lines go
        /// out. False, after reporting the error, if the file cannot be read.
        /// </summary>
        protected bool SendAsciiFirmwareFile(string fwUpdateFile, Action<string> sendLine)
        {
            // NumberOfLines is tested first, so an empty file is reported without trying to open
            // it; either failure sends a status message and returns false without raising
            // ErrorOccurred.
            AsciiFirmwareFile file = new AsciiFirmwareFile(fwUpdateFile);
            if (file.NumberOfLines == 0 || !file.OpenFile())
            {
                OnStatusChanged(new StatusEventArgs(string.Format(Resource.ErrorOpeningFirmwareFile, fwUpdateFile)));
                return false;
            }
            OnStatusChanged(new StatusEventArgs(Resource.WritingFirmware));
            try
            {
                // Each line goes to sendLine and is followed by a progress event carrying the
                // file's PercentageComplete.
                for (string line = file.GetNextLine(); !file.EndOfFile; line = file.GetNextLine())
                {
                    sendLine(line);
                    OnProgressChanged(new ProgressEventArgs(file.PercentageComplete));
                }
            }
            finally
            {
                // Runs even when sendLine throws; that exception still reaches the caller, and
                // true is returned only after the loop ends normally.
                file.CloseFile();
            }
            return true;
        }

        /// <summary>
        /// Both the injector model and the version found in the file must contain "4513"; otherwise
        /// a status message and a logged error name the mismatch and the result is false. The
        /// 11-plus flag is decided before the user is asked and is not cleared when the user
        /// declines.
        /// </summary>
        protected virtual bool ValidateG4513AUpdate(UpdateableComponent injector, string alsFwFile)
        {
            m_isUpdatingG4513A_11Plus = false;
            string updateVersion = GetALSFirmwareVersionNumberFromFirmwareFile(alsFwFile);

            if (injector.Model.Contains("4513") && updateVersion.Contains("4513"))
            {
                Version updateVer = GetALSFirmwareVersionNumber(updateVersion);
                // The injector's Label goes through the same parsing as the file's version string.
                Version deviceVer = GetALSFirmwareVersionNumber(injector.Label);

                if (updateVer.Major >= 11 && updateVersion.Contains("A.") && injector.Label.Contains("A."))
                {
                    m_isUpdatingG4513A_11Plus = true;
                }

                return ValidateG4513AUpdate(deviceVer, updateVer);
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.InvalidFirmwareSelected + " (" + updateVersion + ")"));
                OnErrorOccurred(new ErrorOccurredEventArgs("Cannot upgrade a " + injector.Model + " with firmware " + updateVersion));
                return false;
            }
        }

        /// <summary>
        /// For example 10.4 to 11.0 shows the calibration warning with the help link, 11.2 to 10.4
        /// shows the downgrade warning, and answering No to either returns false; 11.2 to 11.5
        /// returns true with no dialog.
        /// </summary>
        protected bool ValidateG4513AUpdate(Version currVer, Version newVer)
        {
            // The major version number for 4513A+ ALS is 11; crossing it in either direction needs the user's confirmation
            bool bInjEepromMajVer = true;

            if (currVer.Major < 11 && newVer.Major >= 11)
            {
                LinkLabel.Link link = new LinkLabel.Link();
                link.LinkData = HelpPath;
                DialogResult result = AdvancedMessageBox.Show(Resource.WarningCalibrateInjector, Resource.AdditionalInfoOnSyringeLatchPosition, link, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                    bInjEepromMajVer = false;
            }
            else if (currVer.Major >= 11 && newVer.Major < 11)
            {
                if (MessageBox.Show(Resource.WarningDoNotDowngradeG4513A, Resource.AgilentTechnologies, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    bInjEepromMajVer = false;
            }

            return bInjEepromMajVer;
        }

        /// <summary>
        /// Same checks for 4567 injectors, except that the flag depends on the update being at
        /// least 10.3 rather than on a major version.
        /// </summary>
        protected virtual bool ValidateG4567AUpdate(UpdateableComponent injector, string alsFwFile)
        {
            m_isUpdatingG4567A_10_03_Plus = false;
            string updateVersion = GetALSFirmwareVersionNumberFromFirmwareFile(alsFwFile);

            if (injector.Model.Contains("4567") && updateVersion.Contains("4567"))
            {
                Version updateVer = GetALSFirmwareVersionNumber(updateVersion);
                Version deviceVer = GetALSFirmwareVersionNumber(injector.Label);

                // Version compares major then minor, so "10.03", parsed as 10.3, reaches the
                // threshold while 10.2 does not.
                if (updateVer.CompareTo(new Version("10.3")) >= 0 && updateVersion.Contains("A.") && injector.Label.Contains("A."))
                {
                    m_isUpdatingG4567A_10_03_Plus = true;
                }

                return ValidateG4567AUpdate(deviceVer, updateVer);
            }
            else
            {
                OnStatusChanged(new StatusEventArgs(Resource.InvalidFirmwareSelected + " (" + updateVersion + ")"));
                OnErrorOccurred(new ErrorOccurredEventArgs("Cannot upgrade a " + injector.Model + " with firmware " + updateVersion));
                return false;
            }
        }

        /// <summary>
        /// For example 10.2 to 10.3 shows the calibration warning, 10.3 to 10.2 shows the downgrade
        /// warning, and 10.4 to 11.0 returns true with no dialog.
        /// </summary>
        protected bool ValidateG4567AUpdate(Version currVer, Version newVer)
        {
            // The threshold version for 4567A+ ALS is 10.3; crossing it in either direction needs the user's confirmation
            bool bInjEepromMajVer = true;

            if (currVer.CompareTo(new Version("10.3")) < 0 && newVer.CompareTo(new Version("10.3")) >= 0)
            {
                LinkLabel.Link link = new LinkLabel.Link();
                link.LinkData = HelpPath;
                DialogResult result = AdvancedMessageBox.Show(Resource.WarningCalibrateInjector, Resource.AdditionalInfoOnSyringeLatchPosition, link, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.No)
                    bInjEepromMajVer = false;
            }
            else if (currVer.CompareTo(new Version("10.3")) >= 0 && newVer.CompareTo(new Version("10.3")) < 0)
            {
                if (MessageBox.Show(Resource.WarningDoNotDowngradeG4567A, Resource.AgilentTechnologies, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    bInjEepromMajVer = false;
            }

            return bInjEepromMajVer;
        }

        /// <summary>
        /// Writes the object with BinaryFormatter and reports any failure as false instead of
        /// throwing; the connection field is skipped because it is marked NonSerialized.
        /// </summary>
        private bool SerializeObject(string path, object fwRelease)
        {
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.OpenOrCreate))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, fwRelease);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion Protected Methods
    }
}
