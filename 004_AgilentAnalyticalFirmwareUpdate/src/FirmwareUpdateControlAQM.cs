/*
 * Drives firmware updates of a GC instrument and its attached modules through a FirmwareReleaseAQM
 * held in FirmwareFile, with port 22 as the connection port. After a successful base connect,
 * Connect subscribes to the release's Reconnected and SaveGCDeviceMethodAndConfiguration events,
 * applies the device's ownership state and asks the user to confirm if the instrument is in
 * diagnostic or maintenance mode. SetVersionInfo then builds or refreshes one component row per
 * module the device reports, and wires each row's BeginUpdate event to a handler that locks the UI
 * and forwards the chosen file to the release. The save event writes method and configuration to a
 * .cal file whose path is kept in LastSavedData, and the Reconnected event loads that file and
 * pushes it back. Both event handlers marshal to the UI thread with Invoke before touching
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AgSM7890FirmwareRelease;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// The 8850, 8860, 8890 and 9000 controls derive from this class and change only CreateRelease,
    /// so all connection, save/restore and component-row logic here is shared by them.
    /// </summary>
    public class FirmwareUpdateControlAQM : FirmwareUpdateControlReleaseStructureInstruments
    {
        /// <summary>
        /// Fixed at 22 for this control; none of the model-specific subclasses override it, so they
        /// all use the same port.
        /// </summary>
        protected override int PortNumber
        {
            get
            {
                return 22;
            }
        }

        /// <summary>
        /// The bool from SaveRestorableData is discarded here; a failed save only shows up through
        /// the status text that SaveRestorableData sets.
        /// </summary>
        private void LocalSaveMethodAndConfig(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
        {
            SaveRestorableData(e.Method, e.Configuration);
        }

        /// <summary>
        /// The sender is cast with as, so a sender that is not a FirmwareComponentItem reaches
        /// ToggleAdvancedOptions as null.
        /// </summary>
        protected override void DisplayAdvancedOptions(object sender, EventArgs args)
        {
            ToggleAdvancedOptions(sender as FirmwareComponentItem);
        }

        /// <summary>
        /// Runs when the release reports a reconnection, which can happen off the UI thread. The
        /// marshalled path calls RestoreMethodAndConfig without the LastSavedData check, but
        /// RestoreData repeats that check, so both paths behave alike.
        /// </summary>
        private void FirmwareFile_Reconnected(object Sender, ConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the restore has run on the UI thread, and the return stops
                // the same restore from running a second time on the calling thread.
                Invoke(new RestoreMethodAndConfigOnUIThread(RestoreMethodAndConfig));
                return;
            }
            // LastSavedData is empty until a save has been attempted in this control, so with
            // nothing saved no restore is tried.
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                RestoreMethodAndConfig();
            }
        }

        /// <summary>
        /// Invoke is synchronous, so the raising thread does not continue until the method and
        /// configuration file has been written on the UI thread.
        /// </summary>
        private void FirmwareFile_SaveGCDeviceMethodAndConfiguration(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
        {
            if (InvokeRequired)
            {
                // The arguments are packed in the order the SaveMethodAndConfigOnUIThread delegate
                // declares them.
                Invoke(new SaveMethodAndConfigOnUIThread(LocalSaveMethodAndConfig), new object[]
                {
                    Sender,
                    e
                });
                return;
            }
            LocalSaveMethodAndConfig(Sender, e);
        }

        public FirmwareUpdateControlAQM() { }
        /// <summary>
        /// Handles the instrument-level row. It first asks the base class to confirm a possible
        /// downgrade; if that returns false the row and status label show failure and nothing is
        /// sent. Otherwise the UI is locked, the row is marked in progress, advanced mode is turned
        /// off on every component, and the release starts the update with the file alone, unlike
        /// the module handlers which also name a component.
        /// </summary>
        protected virtual void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs args)
        {
            FirmwareComponentItem fwcComponent = sender as FirmwareComponentItem;
            // as cast: if FirmwareFile is not a FirmwareReleaseAQM this is null and the
            // BeginUpdate call below throws.
            FirmwareReleaseAQM instrument = this.FirmwareFile as FirmwareReleaseAQM;

            bool isUpgrade = true;
            // Cleared first so that an earlier message is not left showing once the update starts.
            StatusLabel = string.Empty;
            if (!ConfirmPotentialDowngrade(args.FilePath))
            {
                isUpgrade = false;
                fwcComponent.SetStatus(Resource.FirmwareUpdateFailed);
                StatusLabel = Resource.FirmwareUpdateFailed;
            }

            if (isUpgrade)
            {
                Lock();
                fwcComponent.InProgress = true;
                // Every row, not just the one being updated, leaves advanced mode, so no
                // sub-option row remains in advanced mode while the update runs.
                foreach (FirmwareComponentItem fwi in FirmwareUpdateComponents)
                {
                    fwi.AdvancedMode = false;
                }
                instrument.BeginUpdate(args.FilePath);
            }
        }

        /// <summary>
        /// Shared by the front injector, back injector, sample tray and barcode reader rows; the
        /// row's ComponentType tells the release which module the file is for. Unlike the
        /// instrument handler it asks for no downgrade confirmation.
        /// </summary>
        protected void BeginUpdateALSDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            FirmwareComponentItem fwcComponent = sender as FirmwareComponentItem;
            fwcComponent.InProgress = true;
            ((FirmwareReleaseAQM)this.FirmwareFile)
                .BeginUpdateALSDevice(fwcComponent.ComponentType, args.FilePath, false);
        }

        /// <summary>
        /// Sends the file to the headspace module of the connected device. Both casts are direct,
        /// so a release or device of another type throws InvalidCastException after Lock has
        /// already run.
        /// </summary>
        protected void BeginUpdateHeadspaceDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            (sender as FirmwareComponentItem).InProgress = true;
            FirmwareReleaseAQM instrument = (FirmwareReleaseAQM)this.FirmwareFile;
            UpdateableAQM device = (UpdateableAQM)instrument.ConnectedDevice;
            instrument.BeginUpdate(args.FilePath, (UpdateableComponent)device.Headspace);
        }

        /// <summary>
        /// Sends the file to the gasifier module of the connected device; the same cast and lock
        /// order as the headspace handler applies.
        /// </summary>
        protected void BeginUpdateGasifierDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            (sender as FirmwareComponentItem).InProgress = true;
            FirmwareReleaseAQM instrument = (FirmwareReleaseAQM)this.FirmwareFile;
            UpdateableAQM device = (UpdateableAQM)instrument.ConnectedDevice;
            instrument.BeginUpdate(args.FilePath, device.Gasifier);
        }

        /// <summary>
        /// Sends the file to the sample selector module of the connected device; the same cast and
        /// lock order as the headspace handler applies.
        /// </summary>
        protected void BeginUpdateSampleSelectorDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            (sender as FirmwareComponentItem).InProgress = true;
            FirmwareReleaseAQM instrument = (FirmwareReleaseAQM)this.FirmwareFile;
            UpdateableAQM device = (UpdateableAQM)instrument.ConnectedDevice;
            instrument.BeginUpdate(args.FilePath, device.SampleSelector);
        }

        /// <summary>
        /// Checks that the device reached matches the instrument type named in TitleText. The model
        /// is taken from the title by the regular expression, or from its first word if the
        /// expression does not match; both sides get an "Agilent " prefix if missing, and a
        /// substring test decides. Example: title "8890 GC - Update" gives "8890", so "Agilent
        /// 8890" is tested against a device model "8890" turned into "Agilent 8890", which passes.
        /// On a mismatch the user is asked, and Yes still counts as confirmed.
        /// </summary>
        protected override bool ConfirmConnectedDevice()
        {
            // Only used by the fallback branch when the title has no "<digits> GC - " part.
            string[] activityString = TitleText.Split(" ".ToCharArray());

            string deviceAddress = this.FirmwareFile.ConnectedDevice.Address;
            string modelDeviceString = this.FirmwareFile.ConnectedDevice.Model;
            string modelActivityString = string.Empty;

            // The instrument's name is no longer necessarily composed of just 2 words such 
            // as "8890 GC"; therefore, using a regular expression to detect the instrument's model.
            Match match = Regex.Match(TitleText, @"(?<deviceName>[0-9]{3,5}) GC - [A-Za-z ]*");
            if (match.Success)
            {
                // The named group holds the 3 to 5 digits just before " GC", so a leading word in
                // the title does not break the match.
                modelActivityString = match.Result("${deviceName}");
            }
            else
            {
                modelActivityString = activityString[0];
            }

            if (!modelDeviceString.Contains("Agilent"))
                modelDeviceString = "Agilent " + modelDeviceString;
            if (!modelActivityString.Contains("Agilent"))
                modelActivityString = "Agilent " + modelActivityString;

            // Containment rather than equality, so a device model with extra text after the number
            // still matches.
            if (modelDeviceString.Contains(modelActivityString))
                return true;
            return MessageBox.Show(string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatch, /*INST*/ modelActivityString, /*IP*/ deviceAddress, /*DEVICE*/ modelDeviceString),
                string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatchTitle),
                MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Extends the base connect; if the base fails nothing below runs and false is returned.
        /// The component rows are built before the mode prompt, and answering No disconnects and
        /// reports failure.
        /// </summary>
        protected override bool Connect()
        {
            if (base.Connect())
            {
                FirmwareFile.Reconnected += FirmwareFile_Reconnected;
                FirmwareFile.SaveGCDeviceMethodAndConfiguration += FirmwareFile_SaveGCDeviceMethodAndConfiguration;
                // as cast; a release of another type makes this null and the ownership call
                // throws.
                var instrument = FirmwareFile as FirmwareReleaseAQM;

                JsonOwnershipInfo ownership = instrument.GetOwnershipInfo();
                // No ownership information is treated as available, so updates are enabled.
                if (ownership == null)
                {
                    SetVersionInfo(instrument.ConnectedDevice, true);
                }
                else
                {
                    // When another owner holds the device, the status names that owner and every
                    // row created by SetVersionInfo is disabled for updating.
                    if (!ownership.OwnershipAvailable)
                    {
                        StatusLabel = string.Format(Resource.DeviceCurrentlyOwnedBy, ownership.OwnerName);
                    }
                    SetVersionInfo(instrument.ConnectedDevice, ownership.OwnershipAvailable);
                }

                string currentMode = instrument.GetCurrentMode();

                // Only these two exact mode strings trigger the prompt; any other mode connects
                // without asking.
                if ((currentMode == "DIAGNOSTIC_MODE" || currentMode == "MAINTENANCE_MODE"))
                {
                    string msg = "The instrument you are trying to connect to is currently in " + currentMode + ". Do you want to continue connecting to the instrument?";
                    string caption = "Instrument in use";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    if (MessageBox.Show(msg, caption, buttons, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        Disconnect();
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Default release for this base control; each model subclass replaces it with its own
        /// release type.
        /// </summary>
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareReleaseAQM(InstrumentAddress);
        }

        /// <summary>
        /// Handler for the backup sub-row's Backup event; the file path chosen in that row is
        /// passed straight to the release.
        /// </summary>
        private void FscBackup_Backup(object sender, FirmwareUpdateRequestEventArgs e)
        {
            (FirmwareFile as FirmwareReleaseAQM).BackupDevice(e.FilePath);
        }

        /// <summary>
        /// Handler for the backup sub-row's Restore event; the chosen file is handed to the release
        /// to restore onto the device.
        /// </summary>
        private void FscBackup_Restore(object sender, FirmwareUpdateRequestEventArgs e)
        {
            (FirmwareFile as FirmwareReleaseAQM).RestoreDevice(e.FilePath);
        }

        /// <summary>
        /// Returns true when there is nothing to restore or when restoring succeeds, and false only
        /// when the release rejects the saved data. If Load yields null the method also returns
        /// true, leaving the "restore settings" status in place.
        /// </summary>
        protected override bool RestoreData()
        {
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                StatusLabel = ResourceManager.GetString("RestoreConfigurationSettings");
                // Direct cast, so a loaded object of another restorable type throws
                // InvalidCastException instead of being skipped.
                FirmwareUpdateRestorableDataDSA updateData = (FirmwareUpdateRestorableDataDSA)FirmwareUpdateRestorableData.Load(LastSavedData);
                //If file exists with valid data that needs to be restored then use it
                if (updateData != null)
                {
                    if (RestoreData(updateData.Method, updateData.Config))
                    {
                        StatusLabel = ResourceManager.GetString("ConfigurationRestoreSuccessful");
                    }
                    else
                    {
                        StatusLabel = ResourceManager.GetString("ConfigurationRestoreFailed");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reports false when no release exists, which RestoreData turns into the "restore failed"
        /// status.
        /// </summary>
        private bool RestoreData(string method, string config)
        {
            bool restored = false;
            //Restore data relevant to a Release structure
            if (FirmwareFile != null)
            {
                restored = ((FirmwareReleaseAQM)FirmwareFile).RestoreMethodAndConfiguration(method, config);
            }
            return restored;
        }

        /// <summary>
        /// Parameterless wrapper so it fits the RestoreMethodAndConfigOnUIThread delegate; the bool
        /// result of RestoreData is dropped.
        /// </summary>
        private void RestoreMethodAndConfig()
        {
            RestoreData();
        }

        /// <summary>
        /// Writes the method and configuration to a new file under the roaming application data
        /// folder, creating the folder when it is missing. The file name is the instrument address
        /// followed by day-month-year and hour_minute_second with a .cal extension, so each save
        /// gets its own file. Returns true only when Save reports success.
        /// </summary>
        protected override bool SaveRestorableData(object method, object config)
        {
            string dataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Agilent Technologies\\Firmware Update");
            if (!Directory.Exists(dataDirectory))
            {
                Directory.CreateDirectory(dataDirectory);
            }

            // Underscores instead of colons keep the time part usable in a file name.
            string jsonrestoreDataFileName = InstrumentAddress + DateTime.Now.ToString("dd-MM-yy hh_mm_ss") + ".cal";
            // Set before the write, so LastSavedData names the new file even when the save below
            // fails.
            LastSavedData = Path.Combine(dataDirectory, jsonrestoreDataFileName);

            if (!string.IsNullOrEmpty(LastSavedData))
            {
                try
                {
                    // The method and config objects are cast to string directly; a non-string
                    // value throws InvalidCastException, which the IOException handler does not
                    // catch.
                    FirmwareUpdateRestorableDataDSA restorableData = new FirmwareUpdateRestorableDataDSA((string)method, (string)config);
                    if (restorableData.Save(LastSavedData))
                        return true;
                }
                catch (IOException)
                {
                    //Unable to backup configuration
                }
            }
            // Reached when Save returns false or an IOException was caught.
            StatusLabel = ResourceManager.GetString("UnableToSaveMethodAndConfiguration");
            return false;

        }

        /// <summary>
        /// The one-argument form always enables updating on rows it creates.
        /// </summary>
        protected override void SetVersionInfo(UpdateableDevice device)
        {
            SetVersionInfo(device, true);
        }

        /// <summary>
        /// Syncs the component rows in flwComponents with what the device reports. For each module
        /// type it looks up an existing row by ComponentType; when the device reports a model it
        /// creates the row if missing or otherwise only refreshes CurrentVersion, and when no model
        /// is reported the row is removed. The device must be an UpdateableAQM, because the as cast
        /// below otherwise yields null and the first member access throws.
        /// </summary>
        protected virtual void SetVersionInfo(UpdateableDevice device, bool enabled)
        {
            // Only rows created during this call pick up this flag; rows that already exist keep
            // their earlier UpdateEnabled value.
            m_updateEnabled = enabled;
            if (FirmwareFile != null && device != null)
            {
                UpdateableAQM updevice = device as UpdateableAQM;

                // Finding the row from an earlier call lets repeated calls refresh versions
                // instead of adding duplicate rows.
                FirmwareComponentItem instrument = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Instrument);
                // The instrument row is only created or refreshed when the application label is
                // non-empty; an empty label leaves any existing row unchanged rather than removing
                // it.
                if (!string.IsNullOrEmpty(updevice.Application.Label))
                {
                    if (instrument == null)
                    {
                        //Instrument level update control
                        instrument = new FirmwareComponentItem(FirmwareComponentType.Instrument, false);
                        instrument.AcceptableFileTypes = "*.tgz;*.gpg";
                        instrument.Image = InstrumentImage;
                        instrument.ComponentName = this.InstrumentType;
                        instrument.CurrentVersion = updevice.Application.Label;
                        instrument.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdate);
                        instrument.DisplayAdvancedOptions += new FirmwareComponentItem.DisplayAdvancedEventHandler(DisplayAdvancedOptions);
                        instrument.UpdateEnabled = m_updateEnabled;

                        //Sub component that can be backed up
                        List<FirmwareSubComponentItem> subcomponents = new List<FirmwareSubComponentItem>();
                        // The backup sub-row appears only for application version 2.6 or later:
                        // 2.5.9 gives no backup row, while 2.6.1 or 3.0 gives one.
                        if (updevice.Application.Version.CompareTo(new Version(2, 6)) >= 0)
                        {
                            FirmwareSubComponentBackupItem backup = new FirmwareSubComponentBackupItem(updevice);
                            backup.Backup += new FirmwareSubComponentBackupItem.UpdateSubComponentEventHandler(FscBackup_Backup);
                            backup.Restore += new FirmwareSubComponentBackupItem.UpdateSubComponentEventHandler(FscBackup_Restore);
                            subcomponents.Add(backup);
                        }

                        instrument.SubComponentItems = subcomponents;

                        // The parent is added first and its sub-rows right after it, so the flow
                        // order keeps them together; sub-rows stay hidden unless the parent is in
                        // advanced mode.
                        this.flwComponents.Controls.Add(instrument);
                        instrument.SubComponentItems.ForEach(comp =>
                        {
                            comp.Visible = instrument.AdvancedMode;
                            this.flwComponents.Controls.Add(comp);
                        });
                    }
                    else
                    {
                        instrument.CurrentVersion = updevice.Application.Label;
                    }
                }

                FirmwareComponentItem headspace = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Headspace);
                // A row whose version text contains the power-cycling message is kept even when
                // the device reports no headspace model, so the row survives while the headspace
                // restarts.
                if (!string.IsNullOrEmpty(updevice.Headspace.Model)
                    || (headspace != null && headspace.CurrentVersion.Contains(Resource.PowerCycling)))
                {
                    if (headspace == null)
                    {
                        headspace = new FirmwareComponentItem(FirmwareComponentType.Headspace, false);
                        headspace.AcceptableFileTypes = "*.tgz;*.gpg";
                        headspace.Image = Resource.Bryce;

                        if (!string.IsNullOrEmpty(updevice.Headspace.Model))
                        {
                            // For a G451 headspace the name depends on vial capacity: exactly 120
                            // vials gives "8697 XL", any other capacity gives "8697". Other models
                            // show the model and a formatted vial count.
                            if (updevice.Headspace.Model.Contains("G451"))
                            {
                                if (updevice.Headspace.VialCapacity == 120)
                                {
                                    headspace.ComponentName = Resource.Headspace + ": 8697 XL";
                                }
                                else
                                {
                                    headspace.ComponentName = Resource.Headspace + ": 8697";
                                }
                            }
                            else
                            {
                                headspace.ComponentName = Resource.Headspace + ": " + updevice.Headspace.Model + " (" +
                                    string.Format(Resource.VialCount, updevice.Headspace.VialCapacity) + ")";
                            }
                        }
                        else
                        {
                            headspace.ComponentName = Resource.Headspace + ": " + Resource.Unknown;
                        }

                        headspace.CurrentVersion = updevice.Headspace.Label;
                        headspace.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateHeadspaceDevice);
                        headspace.DisplayAdvancedOptions += new FirmwareComponentItem.DisplayAdvancedEventHandler(DisplayAdvancedOptions);
                        headspace.UpdateEnabled = m_updateEnabled;

                        List<FirmwareSubComponentItem> subcomponents = new List<FirmwareSubComponentItem>();
                        // Tray and barcode reader sub-rows are only added when the headspace
                        // reports a non-empty label for them.
                        if (!string.IsNullOrEmpty(updevice.Headspace.Tray.Label))
                        {
                            subcomponents.Add(new FirmwareSubComponentItem(Resource.SampleTray, updevice.Headspace.Tray.Label));
                        }

                        if (!string.IsNullOrEmpty(updevice.Headspace.BarcodeReader.Label))
                        {
                            subcomponents.Add(new FirmwareSubComponentItem(Resource.BarcodeReader, updevice.Headspace.BarcodeReader.Label));
                        }

                        headspace.SubComponentItems = subcomponents;

                        this.flwComponents.Controls.Add(headspace);

                        headspace.SubComponentItems.ForEach(comp =>
                        {
                            comp.Visible = headspace.AdvancedMode;
                            this.flwComponents.Controls.Add(comp);
                        });
                    }
                    else
                    {
                        headspace.CurrentVersion = updevice.Headspace.Label;

                        // Sub-rows are found by case-insensitive containment of the resource name,
                        // not by type.
                        FirmwareSubComponentItem tray = headspace.SubComponentItems.Find(x => x.SubComponentName.ToLower().Contains(Resource.SampleTray.ToLower()));
                        if (tray != null)
                        {
                            // headspace.CurrentVersion was just overwritten with the new headspace
                            // label, so the power-cycling test below reads the freshly reported
                            // label. With no tray label the row shows blank while power cycling
                            // and Unknown otherwise.
                            if (!string.IsNullOrEmpty(updevice.Headspace.Tray.Label))
                            {
                                tray.CurrentVersion = updevice.Headspace.Tray.Label;
                            }
                            else if (headspace.CurrentVersion.Contains(Resource.PowerCycling))
                            {
                                tray.CurrentVersion = string.Empty;
                            }
                            else
                            {
                                tray.CurrentVersion = Resource.Unknown;
                            }
                        }
                        else if (!string.IsNullOrEmpty(updevice.Headspace.Tray.Label))
                        {
                            tray = new FirmwareSubComponentItem(Resource.SampleTray, updevice.Headspace.Tray.Label);
                            tray.Visible = headspace.AdvancedMode;
                            headspace.SubComponentItems.Add(tray);
                            this.flwComponents.Controls.Add(tray);
                        }

                        FirmwareSubComponentItem bcr = headspace.SubComponentItems.Find(x => x.SubComponentName.ToLower().Contains(Resource.BarcodeReader.ToLower()));
                        if (bcr != null)
                        {
                            // Same three-way rule as the tray: reported label, blank while power
                            // cycling, otherwise Unknown.
                            if (!string.IsNullOrEmpty(updevice.Headspace.BarcodeReader.Label))
                            {
                                bcr.CurrentVersion = updevice.Headspace.BarcodeReader.Label;
                            }
                            else if (headspace.CurrentVersion.Contains(Resource.PowerCycling))
                            {
                                bcr.CurrentVersion = string.Empty;
                            }
                            else
                            {
                                bcr.CurrentVersion = Resource.Unknown;
                            }
                        }
                        else if (!string.IsNullOrEmpty(updevice.Headspace.BarcodeReader.Label))
                        {
                            // A barcode reader found on a later refresh is added as an updatable
                            // sub-row, whereas one present when the row was first built is added
                            // as a plain sub-row.
                            bcr = new FirmwareSubComponentUpdatableItem(Resource.BarcodeReader, updevice.Headspace.BarcodeReader.Label, false);
                            bcr.Visible = headspace.AdvancedMode;
                            headspace.SubComponentItems.Add(bcr);
                            this.flwComponents.Controls.Add(bcr);
                        }
                    }
                }
                else
                {
                    // The headspace row and its sub-rows are removed unless the row shows the
                    // power-cycling message, which keeps them visible during a restart.
                    if (headspace == null || !headspace.CurrentVersion.Contains(Resource.PowerCycling))
                    {
                        this.flwComponents.Controls.Remove(headspace);
                        if (headspace != null)
                        {
                            headspace.SubComponentItems.ForEach(subComp =>
                            {
                                this.flwComponents.Controls.Remove(subComp);
                            });
                        }
                    }
                }

                // The front injector row shows the generic injector label when the device model is
                // exactly "9000", and the front-injector label for any other model.
                FirmwareComponentItem frontInjector = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.FrontInjector);
                if (!string.IsNullOrEmpty(updevice.FrontInjector.Model))
                {
                    if (frontInjector == null)
                    {
                        frontInjector = new FirmwareComponentItem(FirmwareComponentType.FrontInjector, false);
                        // Injector, tray and barcode reader rows accept .txt files and all start
                        // updates through BeginUpdateALSDevice.
                        frontInjector.AcceptableFileTypes = "*.txt";
                        frontInjector.Image = Resource.Spot;
                        if (device.Model == "9000")
                        {
                            frontInjector.ComponentName = Resource.Injector + ": " + updevice.FrontInjector.Model;
                        }
                        else
                        {
                            frontInjector.ComponentName = Resource.FrontInjector + ": " + updevice.FrontInjector.Model;
                        }
                        frontInjector.CurrentVersion = updevice.FrontInjector.Label;
                        frontInjector.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        frontInjector.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(frontInjector);
                    }
                    else
                    {
                        frontInjector.CurrentVersion = updevice.FrontInjector.Label;
                    }
                }
                else
                {
                    // Unlike the headspace row, these rows have no power-cycling exception and
                    // disappear as soon as no model is reported.
                    this.flwComponents.Controls.Remove(frontInjector);
                }

                FirmwareComponentItem backInjector = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.BackInjector);
                if (!string.IsNullOrEmpty(updevice.BackInjector.Model))
                {
                    if (backInjector == null)
                    {
                        backInjector = new FirmwareComponentItem(FirmwareComponentType.BackInjector, false);
                        backInjector.AcceptableFileTypes = "*.txt";
                        backInjector.Image = Resource.Spot;
                        backInjector.ComponentName = Resource.BackInjector + ": " + updevice.BackInjector.Model;
                        backInjector.CurrentVersion = updevice.BackInjector.Label;
                        backInjector.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        backInjector.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(backInjector);
                    }
                    else
                    {
                        backInjector.CurrentVersion = updevice.BackInjector.Label;
                    }
                }
                else
                {
                    this.flwComponents.Controls.Remove(backInjector);
                }

                FirmwareComponentItem sampleTray = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Tray);
                if (!string.IsNullOrEmpty(updevice.Tray.Model))
                {
                    if (sampleTray == null)
                    {
                        sampleTray = new FirmwareComponentItem(FirmwareComponentType.Tray, false);
                        sampleTray.AcceptableFileTypes = "*.txt";
                        sampleTray.Image = Resource.Rover;
                        sampleTray.ComponentName = Resource.SampleTray + ": " + updevice.Tray.Model;
                        sampleTray.CurrentVersion = updevice.Tray.Label;
                        sampleTray.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        sampleTray.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(sampleTray);
                    }
                    else
                    {
                        sampleTray.CurrentVersion = updevice.Tray.Label;
                    }
                }
                else
                {
                    this.flwComponents.Controls.Remove(sampleTray);
                }

                FirmwareComponentItem barcodeReader = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.BarcodeReader);
                if (!string.IsNullOrEmpty(updevice.BarcodeReader.Model))
                {
                    if (barcodeReader == null)
                    {
                        barcodeReader = new FirmwareComponentItem(FirmwareComponentType.BarcodeReader, false);
                        barcodeReader.AcceptableFileTypes = "*.txt";
                        barcodeReader.Image = Resource.BarCodeIcon64x64;
                        barcodeReader.ComponentName = Resource.BarcodeReader + ": " + updevice.BarcodeReader.Model;
                        barcodeReader.CurrentVersion = updevice.BarcodeReader.Label;
                        barcodeReader.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        barcodeReader.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(barcodeReader);
                    }
                    else
                    {
                        barcodeReader.CurrentVersion = updevice.BarcodeReader.Label;
                    }
                }
                else
                {
                    this.flwComponents.Controls.Remove(barcodeReader);
                }

                FirmwareComponentItem gasifier = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Gasifier);
                if (!string.IsNullOrEmpty(updevice.Gasifier.Model))
                {
                    if (gasifier == null)
                    {
                        gasifier = new FirmwareComponentItem(FirmwareComponentType.Gasifier, false);
                        // Gasifier and sample selector rows accept only .tgz files and each has
                        // its own update handler that names the module to the release.
                        gasifier.AcceptableFileTypes = "*.tgz";
                        gasifier.Image = Resource.GasifierII;
                        gasifier.ComponentName = Resource.Gasifier + ": " + updevice.Gasifier.Model;
                        gasifier.CurrentVersion = updevice.Gasifier.Label;
                        gasifier.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateGasifierDevice);
                        gasifier.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(gasifier);
                    }
                    else
                    {
                        gasifier.CurrentVersion = updevice.Gasifier.Label;
                    }
                }
                else
                {
                    this.flwComponents.Controls.Remove(gasifier);
                }

                FirmwareComponentItem sampleSelector = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.SampleSelector);
                if (!string.IsNullOrEmpty(updevice.SampleSelector.Model))
                {
                    if (sampleSelector == null)
                    {
                        sampleSelector = new FirmwareComponentItem(FirmwareComponentType.SampleSelector, false);
                        sampleSelector.AcceptableFileTypes = "*.tgz";
                        sampleSelector.Image = Resource.GasSampleSelector;
                        sampleSelector.ComponentName = Resource.SampleSelector + ": " + updevice.SampleSelector.Model;
                        sampleSelector.CurrentVersion = updevice.SampleSelector.Label;
                        sampleSelector.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateSampleSelectorDevice);
                        sampleSelector.UpdateEnabled = m_updateEnabled;
                        this.flwComponents.Controls.Add(sampleSelector);
                    }
                    else
                    {
                        sampleSelector.CurrentVersion = updevice.SampleSelector.Label;
                    }
                }
                else
                {
                    this.flwComponents.Controls.Remove(sampleSelector);
                }
            }
        }
        /// <summary>
        /// Delegate types that let Invoke run the restore and save handlers on the UI thread with
        /// matching signatures.
        /// </summary>
        private delegate void RestoreMethodAndConfigOnUIThread();
        private delegate void SaveMethodAndConfigOnUIThread(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e);
    }
}
