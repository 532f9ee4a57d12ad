/*
 * Builds the firmware-update panel for one headspace instrument model and drives an update from
 * user request to the release object. Once Connect succeeds and the device passes its model check,
 * SetVersionInfo builds a single component row with one sub-row per updatable part. Each sub-row
 * routes its request through BeginUpdate with a part-specific option, where the user must confirm
 * any downgrade and accept the release notes before the panel locks. During the update, the
 * release raises save events on worker threads; these are marshalled to the UI thread and written
 * to a file, whose path RestoreData later reads back to push the method and configuration to the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Agilent.Analytical.FirmwareUpdate.Properties;
using System.Threading;
using Agilent.Analytical.Drivers.LanteNor;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Works mostly through inherited state (FirmwareFile, StatusLabel, LastSavedData, TitleText,
    /// ResourceManager); FirmwareFile is cast to FirmwareRelease7697HS wherever device-specific
    /// calls are needed.
    /// </summary>
    public class FirmwareUpdateControl7697 : FirmwareUpdateControlReleaseStructureInstruments
    {
        #region Delegates
        /// <summary>
        /// Delegate types let Control.Invoke call the Local* save handlers on the UI thread with
        /// the original sender and event args.
        /// </summary>
        private delegate void SaveMethodOnUIThread(object Sender, SaveHSMethodEventArgs e);
        private delegate void SaveConfigOnUIThread(object Sender, SaveHSConfigurationEventArgs e);
        private delegate void SaveMethodAndConfigOnUIThread(object Sender, SaveHSMethodAndConfigurationEventArgs e);
        #endregion

        #region Members

        /// <summary>
        /// The one top-level row; SetVersionInfo rebuilds it, and BeginUpdate and
        /// DisplayAdvancedOptions dereference it without a null check, so they must not run before
        /// SetVersionInfo has found a device.
        /// </summary>
        private FirmwareComponentItem hs = null;
        /// <summary>
        /// Replaced as a whole on each CreateSubComponentList call, so it only ever holds rows for
        /// the most recently seen device.
        /// </summary>
        private List<FirmwareSubComponentItem> subComponents = null;
        #endregion

        #region Properties

        /// <summary>
        /// Fixed port that CreateRelease passes, together with InstrumentAddress, when it builds
        /// the release object.
        /// </summary>
        protected override int PortNumber => 9101;

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each handler below maps a sub-row request to one FirmwareUpdateOptions7697 value and
        /// reuses the file path the row supplied; the mapping is fixed in code, not read from the
        /// row.
        /// </summary>
        private void BeginUpdateBCR(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateBCR));
        }
        private void BeginUpdateBoot(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateBoot));
        }
        private void BeginUpdateEmon(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateMmon));
        }
        private void BeginUpdateFpga(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateFpga));
        }
        private void BeginUpdateFont(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateFont));
        }
        private void BeginUpdateHCV(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.Update4557App));
        }
        private void BeginUpdateLCV(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.Update4556App));
        }
        private void BeginUpdateTray(object sender, FirmwareUpdateRequestEventArgs args)
        {
            BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.UpdateTray));
        }

        /// <summary>
        /// Gating order is downgrade check first, then release notes; only the downgrade refusal
        /// writes a failure status, while a refused or unloadable release-notes dialog just returns
        /// with the panel unchanged.
        /// </summary>
        private void BeginUpdate(object sender, FirmwareUpdateRequest7697EventArgs args)
        {
            bool startUpdate = false;
            if (ConfirmPotentialDowngrade(args.FilePath))
            {
                if (HasReleaseNotes)
                {
                    if (UserAcceptsReleaseNotes(args.FilePath))
                    {
                        startUpdate = true;
                    }
                }
                else
                {
                    startUpdate = true;
                }
            }
            else
            {
                hs.SetStatus(ResourceManager.GetString(@"FirmwareUpdateFailed"));
                StatusLabel = ResourceManager.GetString(@"FirmwareUpdateFailed");
            }
            if (startUpdate)
            {
                // Advanced options are hidden and the panel locked before the release starts, so
                // the user cannot launch a second update while hs is marked in progress.
                SetAdvancedOptions(this.hs, false);
                Lock();
                this.hs.InProgress = true;
                // None means a whole-instrument update through the base release API; any other
                // option needs the device-specific overload, which takes the chosen part.
                if (args.UpdateOptions == FirmwareUpdateOptions7697.None)
                {
                    FirmwareFile.BeginUpdate(args.FilePath);
                }
                else
                {
                    (FirmwareFile as FirmwareRelease7697HS).BeginUpdate(args.FilePath, args.UpdateOptions);
                }
            }
        }

        /// <summary>
        /// Entry point for the top-level row: it forwards with option None, which selects the
        /// full-file update path.
        /// </summary>
        private void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs args)
        {
            this.BeginUpdate(sender, new FirmwareUpdateRequest7697EventArgs(args.FilePath, FirmwareUpdateOptions7697.None));
        }
        protected override void DisplayAdvancedOptions(object sender, EventArgs args)
        {
            ToggleAdvancedOptions(this.hs);
        }

        /// <summary>
        /// A failed save of the method, the configuration, or both disconnects the device, so the
        /// update does not go ahead when nothing was written.
        /// </summary>
        private void LocalSaveMethod(object Sender, SaveHSMethodEventArgs e)
        {
            if (!SaveRestorableData(e.Method, null))
                FirmwareFile.Disconnect();
        }
        private void LocalSaveConfig(object Sender, SaveHSConfigurationEventArgs e)
        {
            if (!SaveRestorableData(null, e.Configuration))
                FirmwareFile.Disconnect();
        }
        private void LocalSaveMethodAndConfig(object Sender, SaveHSMethodAndConfigurationEventArgs e)
        {
            if (!SaveRestorableData(e.Method, e.Configuration))
                FirmwareFile.Disconnect();
        }
        /// <summary>
        /// Invoke is synchronous, so the raising thread waits until the save finishes and any
        /// Disconnect has run before it continues.
        /// </summary>
        private void FirmwareFile_SaveHSMethod(object Sender, SaveHSMethodEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SaveMethodOnUIThread(LocalSaveMethod), Sender, e);
            }
            else
            {
                LocalSaveMethod(Sender, e);
            }
        }
        private void FirmwareFile_SaveHSUserConfiguration(object Sender, SaveHSConfigurationEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SaveConfigOnUIThread(LocalSaveConfig), Sender, e);
            }
            else
            {
                LocalSaveConfig(Sender, e);
            }
        }
        private void FirmwareFile_SaveHSMethodAndConfiguration(object Sender, SaveHSMethodAndConfigurationEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SaveMethodAndConfigOnUIThread(LocalSaveMethodAndConfig), Sender, e);
            }
            else
            {
                LocalSaveMethodAndConfig(Sender, e);
            }
        }
        #endregion
        #region Constructors
        public FirmwareUpdateControl7697()
        {
        }
        #endregion

        #region Methods

        protected override bool ConfirmConnectedDevice()
        {
            // Only the first space-separated token of the title is kept; for a title "7697A
            // Headspace", titleModel becomes "7697A" before the prefix literal is added.
            string[] keys = this.TitleText.Split(" ".ToCharArray());
            string address = FirmwareFile.ConnectedDevice.Address;
            string model = FirmwareFile.ConnectedDevice.Model;
            string titleModel = keys[0];
            // Both strings are normalized to carry the same prefix so the mismatch message shows
            // comparable model names.
            if (!model.Contains(@"Agilent"))
                model = @"Agilent " + model;
            if (!titleModel.Contains(@"Agilent"))
                titleModel = @"Agilent " + titleModel;
            // A device whose model contains "7697" is accepted silently; any other model is
            // accepted only if the user answers Yes to the mismatch prompt.
            if (model.Contains(@"7697"))
                return true;
            else
                return MessageBox.Show(string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatch, titleModel, address, model),
                    string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatchTitle),
                    MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
        protected override bool ConfirmPotentialDowngrade(string firmwareFile)
        {
            FirmwareRelease7697HS releaseFile = (FirmwareFile as FirmwareRelease7697HS);
            // Short-circuits: a release that is not the device-specific type, or a file that is
            // not a downgrade, returns true with no prompt; only a real downgrade asks the user.
            return ((releaseFile == null) || (!releaseFile.IsReleaseADowngrade(firmwareFile)) ||
                (MessageBox.Show(ResourceManager.GetString(@"FirmwareDowngradeWarning"),
                ResourceManager.GetString(@"FirmwareDowngradeWarningTitle"),
                MessageBoxButtons.YesNo) == DialogResult.Yes));
        }

        protected override bool Connect()
        {
            // Three outcomes: base connect fails and false is returned with no status change; the
            // device is accepted and version rows plus save handlers are set up; or the device is
            // rejected, the status is set and the connection is dropped.
            if (base.Connect())
            {
                FirmwareRelease7697HS releaseFile = (FirmwareFile as FirmwareRelease7697HS);
                if ((releaseFile != null) && (ConfirmConnectedDevice()))
                {
                    SetVersionInfo(releaseFile.ConnectedDevice);
                    // Handlers are attached on every successful connect, after the rows exist, so
                    // that save requests raised during an update reach this panel.
                    FirmwareFile.SaveHSMethod += new FirmwareRelease.SaveHSMethodEventHandler(FirmwareFile_SaveHSMethod);
                    FirmwareFile.SaveHSUserConfiguration += new FirmwareRelease.SaveHSConfigurationEventHandler(FirmwareFile_SaveHSUserConfiguration);
                    FirmwareFile.SaveHSMethodAndConfiguration += new FirmwareRelease.SaveHSMethodAndConfigurationEventHandler(FirmwareFile_SaveHSMethodAndConfiguration);

                    return true;
                }
                StatusLabel = ResourceManager.GetString(@"InvalidDeviceSpecified");
                Disconnect();
            }
            return false;
        }
        protected override FirmwareRelease CreateRelease()
        {
            return new FirmwareRelease7697HS(InstrumentAddress, PortNumber);
        }

        protected override List<FirmwareSubComponentItem> CreateSubComponentList(UpdateableDevice device)
        {
            // Direct cast: a device of any other type throws here instead of yielding an empty
            // list.
            Updateable7697HSDevice hsDevice = (Updateable7697HSDevice)device;

            subComponents = new List<FirmwareSubComponentItem>();

            FirmwareSubComponentUpdatableItem subComponent = null;

            // The six core parts are always listed in this fixed order, each showing its current
            // label as the version.
            subComponent = new FirmwareSubComponentUpdatableItem(@"Application (111 Vial)", hsDevice.Application4557Component.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateHCV);
            this.subComponents.Add(subComponent);
            
            subComponent = new FirmwareSubComponentUpdatableItem(@"Application (12 Vial)", hsDevice.Application4556Component.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateLCV);
            this.subComponents.Add(subComponent);

            subComponent = new FirmwareSubComponentUpdatableItem(@"Emon", hsDevice.MmonComponent.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateEmon);
            this.subComponents.Add(subComponent);

            subComponent = new FirmwareSubComponentUpdatableItem(@"Fpga", hsDevice.FpgaComponent.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateFpga);
            this.subComponents.Add(subComponent);

            subComponent = new FirmwareSubComponentUpdatableItem(@"Font Table", hsDevice.UnicodeTableComponent.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateFont);
            this.subComponents.Add(subComponent);

            subComponent = new FirmwareSubComponentUpdatableItem(@"Boot Loader", hsDevice.BootLoaderComponent.Label);
            subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateBoot);
            this.subComponents.Add(subComponent);

            // Tray and barcode reader rows appear only when the device reports a non-empty model
            // for them, so a device without either gets six rows and one with both gets eight.
            if (!string.IsNullOrEmpty(hsDevice.Tray.Model))
            {
                subComponent = new FirmwareSubComponentUpdatableItem(@"Tray (" + hsDevice.Tray.Model + @")", hsDevice.Tray.Label);
                subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateTray);
                this.subComponents.Add(subComponent);
            }

            if (!string.IsNullOrEmpty(hsDevice.BarcodeReader.Model))
            {
                subComponent = new FirmwareSubComponentUpdatableItem(@"Barcode Reader (" + hsDevice.BarcodeReader.Model + @")", hsDevice.BarcodeReader.Label);
                subComponent.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(this.BeginUpdateBCR);
                this.subComponents.Add(subComponent);
            }

            return subComponents;

        }
        protected override bool RestoreData()
        {
            StatusLabel = ResourceManager.GetString(@"RestoreConfigurationSettings");
            // An empty LastSavedData, a file that loads as null, or three failed attempts all end
            // in the same failed status and false.
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                FirmwareUpdateRestorableData7697 restorableData = (FirmwareUpdateRestorableData7697)FirmwareUpdateRestorableData.Load(LastSavedData);
                if (restorableData != null)
                {
                    // Up to three attempts with a 1000 ms pause after each failure, including the
                    // last, so a device that never accepts the data blocks this thread for about
                    // three seconds.
                    for (int retryCount = 0; retryCount < 3; retryCount++)
                    {
                        if (RestoreData(restorableData.Method, restorableData.Configuration))
                        {
                            StatusLabel = ResourceManager.GetString(@"ConfigurationRestoreSuccessful");
                            return true;
                        }
                        else
                        {
                            Thread.Sleep(1000);
                        }
                    }
                }
            }
            StatusLabel = ResourceManager.GetString(@"ConfigurationRestoreFailed");
            return false;
        }
        private bool RestoreData(MethodSetpoints method, UserConfiguration config)
        {
            // Stays false when there is no release or both inputs are null; with only one input
            // non-null, the result of that single restore is returned.
            bool restored = false;

            if(FirmwareFile != null)
            {
                // When both are present they go in one combined call instead of two separate
                // restores.
                if((method != null) && (config != null))
                {
                    restored = (FirmwareFile as FirmwareRelease7697HS).RestoreMethodAndConfiguration(method, config);
                }
                else
                {
                    if(method != null)
                    {
                        restored = (FirmwareFile as FirmwareRelease7697HS).RestoreMethod(method);
                    }
                    if(config != null)
                    {
                        restored = (FirmwareFile as FirmwareRelease7697HS).RestoreConfiguration(config);
                    }
                }
            }
            return restored;
        }
        protected override bool SaveRestorableData(object method, object config)
        {
            // Files go into a fixed subfolder of the user's roaming application-data folder, which
            // is created on first use.
            string savePath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Agilent Technologies\Firmware Update");
            if (!System.IO.Directory.Exists(savePath))
            {
                System.IO.Directory.CreateDirectory(savePath);
            }
            // Create the full file name.
            string filename = InstrumentAddress + System.DateTime.Now.ToString(@"dd-MM-yy hh_mm_ss") + @".cal";
            // LastSavedData is overwritten before the write is attempted, so after a failed save
            // RestoreData will look for a file that may not exist.
            LastSavedData = System.IO.Path.Combine(savePath, filename);
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                try
                {
                    // Either argument may be null; the casts pass nulls through, and a non-null
                    // object of the wrong type throws InvalidCastException, which the catch below
                    // does not handle.
                    FirmwareUpdateRestorableData7697 data = new FirmwareUpdateRestorableData7697((MethodSetpoints)method, (UserConfiguration)config);
                    if (data.Save(LastSavedData))
                        return true;
                }
                catch (IOException)
                {
                }
            }
            StatusLabel = ResourceManager.GetString(@"CalibrationStoreFailed");
            return false;
        }
        protected override void SetVersionInfo(UpdateableDevice device)
        {
            StatusLabel = string.Empty;

            List<FirmwareComponentItem> versionCtrls = new List<FirmwareComponentItem>();
            Updateable7697HSDevice hsDevice = device as Updateable7697HSDevice;

            // A missing device or an empty application label leaves versionCtrls empty, so the
            // panel shows no component rows.
            if ((hsDevice != null) && (!string.IsNullOrEmpty(hsDevice.ApplicationComponent.Label)))
            {
                bool advOptions = false;
                // The advanced-mode flag is copied from the old row so that rebuilding after a
                // reconnect keeps the user's view.
                if (this.hs != null)
                {
                    advOptions = this.hs.AdvancedMode;
                }

                this.hs = new FirmwareComponentItem(true);
                this.hs.AcceptableFileTypes = @"*.bin";
                this.hs.AdvancedMode = advOptions;
                this.hs.Image = this.InstrumentImage;
                this.hs.ComponentName = this.InstrumentType;
                this.hs.CurrentVersion = hsDevice.ApplicationComponent.Label;
                this.hs.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(this.BeginUpdate);
                this.hs.DisplayAdvancedOptions += new FirmwareComponentItem.DisplayAdvancedEventHandler(this.DisplayAdvancedOptions);
                // Builds the sub-rows and also refreshes the subComponents field as a side effect.
                this.hs.SubComponentItems = CreateSubComponentList(device);
                versionCtrls.Add(this.hs);
            }

            // Assigning the list replaces all rows shown by the base control.
            this.FirmwareUpdateComponents = versionCtrls;
        }

        protected override bool UserAcceptsReleaseNotes(string releaseFile)
        {
            // The notes come from the same file the user chose; if it cannot be loaded as a
            // release, the update is treated as declined.
            Analytical.AgSMFirmwareRelease.FirmwareRelease7697 release = (FirmwareFile as FirmwareRelease7697HS).LoadRelease(releaseFile);
            using (ReleaseNotesForm _form = new ReleaseNotesForm())
            {
                if (release != null)
                {
                    _form.ReleaseNotes = release.ReleaseNotes;
                    // Only an OK result counts as acceptance; closing the dialog any other way
                    // returns false, and the using block disposes the form on both paths.
                    return ((_form.ShowDialog() == DialogResult.OK));
                }
            }
            return false;
        }

        #endregion
    }
}
