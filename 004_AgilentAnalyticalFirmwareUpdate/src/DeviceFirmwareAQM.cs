/*
 * Builds and drives the firmware-update screen for a connected GC and its attached modules.
 * Connect and LoadDeviceInfo hook the release control's events, and SetVersionInfo turns the
 * device's reported models and labels into rows. A row is added when its module first reports a
 * model, its version text is refreshed on later calls, and it is removed when the module reports
 * none. Each row's update request goes to a BeginUpdate variant that locks the screen and hands
 * the file to FirmwareReleaseAQM, aimed at the instrument, at a module object, or at an
 * autosampler part by component type. When the release control raises its save event, the method
 * and configuration are written to a timestamped file; on its Reconnected event that file is
 * loaded and sent back to the device, both on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Globalization;
using System.Threading;
using System.Web.Services.Protocols;
using Agilent.Analytical.FirmwareUpdate.AutoSearchService;
using Agilent.Analytical.FirmwareUpdate.AutoSearchService7697;
using Agilent.Analytical.ZalleRelFirmware_Release.RSP;
using System.IO.Ports;
using Newtonsoft.Json;
using Agilent.Analytical.ZalleRelFirmware_Release;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceFirmwareAQM : DeviceFirmwareReleaseStructure
    {

        //=====================================================START OF AQM_Firmware_update_Control=============================================================

        #region Private_Methods
        private void LocalSaveMethodAndConfig(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
        {
            // This runs on the UI thread by way of the save handler below. SaveRestorableData
            // casts both values to string, so the event must carry strings or null.
            SaveRestorableData(e.Method, e.Configuration);
        }

        /// <summary>
        /// Within this class only the headspace row subscribes this handler, since it is the one
        /// row built with sub-rows. A sender that is not a FirmwareComponentItem reaches
        /// ToggleAdvancedOptions as null.
        /// </summary>
        protected override void DisplayAdvancedOptions(object sender, EventArgs args)
        {
            ToggleAdvancedOptions(sender as FirmwareComponentItem);
        }

        /// <summary>
        /// Delegate matching RestoreMethodAndConfig so Control.Invoke can run it on the thread that
        /// owns this control.
        /// </summary>
        private delegate void RestoreMethodAndConfigOnUIThread();
        /// <summary>
        /// Reconnection can be signalled off the UI thread, while restoring sets StatusLabel. The
        /// Invoke path skips the LastSavedData check because RestoreData repeats it before loading
        /// anything. Invoke is synchronous, so the raising thread waits until the restore ends.
        /// </summary>
        private void FirmwareFile_Reconnected(object Sender, ConnectionEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new RestoreMethodAndConfigOnUIThread(RestoreMethodAndConfig));
            }
            else
            {
                if (!string.IsNullOrEmpty(LastSavedData))
                {
                    RestoreMethodAndConfig();
                }
            }
        }

        /// <summary>
        /// Delegate with the event's own signature, so the sender and arguments pass through Invoke
        /// unchanged.
        /// </summary>
        private delegate void SaveMethodAndConfigOnUIThread(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e);
        /// <summary>
        /// Marshals the save onto the UI thread. Control.Invoke blocks until the call returns, so
        /// the file is written, or the failure shown in StatusLabel, before the release control
        /// continues past raising the event.
        /// </summary>
        private void FirmwareFile_SaveGCDeviceMethodAndConfiguration(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SaveMethodAndConfigOnUIThread(LocalSaveMethodAndConfig), new object[] { Sender, e });
            }
            else
            {
                LocalSaveMethodAndConfig(Sender, e);
            }
        }

        /// <summary>
        /// Rebuilds the rows from the device the release control currently holds. The one-argument
        /// SetVersionInfo enables updates on any rows it creates.
        /// </summary>
        private void FirmwareControl_VersionChanged(object Sender, EventArgs e)
        {
            SetVersionInfo(DeviceConnection.FirmwareControl.ConnectedDevice);
        }
        #endregion Private_Methods
        #region Public_Methods
        #endregion Public_Methods

        #region Protected_Methods
        /// <summary>
        /// Handler for the instrument row. The downgrade check runs before Lock, so a refusal
        /// leaves the screen unlocked and only marks the row and the status label as failed.
        /// </summary>
        protected virtual void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs args)
        {
            FirmwareComponentItem item = sender as FirmwareComponentItem;
            // A plain as-cast: the release control must be a FirmwareReleaseAQM for the call at
            // the end to work.
            FirmwareReleaseAQM fu = DeviceConnection.FirmwareControl as FirmwareReleaseAQM;

            var shouldProceed = true;
            // Cleared first so status text from an earlier attempt does not linger beside the new
            // result.
            StatusLabel = string.Empty;
            //check if the user is selecting a file with a .dat extension
            //this will let them confirm if they want to downgrade the board
            if (!ConfirmPotentialDowngrade(args.FilePath))
            {
                shouldProceed = false;
                item.SetStatus(Resource.FirmwareUpdateFailed);
                StatusLabel = Resource.FirmwareUpdateFailed;
            }

            if (shouldProceed)
            {

                Lock();
                // Only the chosen row is marked in progress; the others are just taken out of
                // advanced mode below.
                item.InProgress = true;

                // Every row leaves advanced mode while an update runs, whichever row started it.
                foreach (FirmwareComponentItem FirmwareUpdateComponent in FirmwareUpdateComponents)
                {
                    FirmwareUpdateComponent.AdvancedMode = false;
                }

                // The path-only overload targets the instrument itself; the module handlers below
                // pass a module object as a second argument.
                fu.BeginUpdate(args.FilePath);
            }
        }

        /// <summary>
        /// One handler serves the front injector, back injector, tray and barcode reader rows. The
        /// row's ComponentType tells the release control which part to update. Unlike the
        /// instrument path, no downgrade confirmation is asked for.
        /// </summary>
        protected void BeginUpdateALSDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();

            FirmwareComponentItem item = sender as FirmwareComponentItem;
            item.InProgress = true;
            (DeviceConnection.FirmwareControl as FirmwareReleaseAQM).BeginUpdateALSDevice(item.ComponentType, args.FilePath, false);
        }

        /// <summary>
        /// Locks first, then passes the connected device's Headspace object so the release control
        /// sends the file to that module. Both casts are direct, so a release control or device of
        /// another type throws InvalidCastException here.
        /// </summary>
        protected void BeginUpdateHeadspaceDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            FirmwareComponentItem item = sender as FirmwareComponentItem;
            item.InProgress = true;
            FirmwareReleaseAQM fu = (FirmwareReleaseAQM)DeviceConnection.FirmwareControl;
            UpdateableAQM aqm = (UpdateableAQM)fu.ConnectedDevice;

            fu.BeginUpdate(args.FilePath,aqm.Headspace);
        }

        /// <summary>
        /// Same sequence as the headspace handler, aimed at the connected device's Gasifier object.
        /// </summary>
        protected void BeginUpdateGasifierDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            FirmwareComponentItem item = sender as FirmwareComponentItem;
            item.InProgress = true;
            FirmwareReleaseAQM fu = (FirmwareReleaseAQM)DeviceConnection.FirmwareControl;
            UpdateableAQM aqm = (UpdateableAQM)fu.ConnectedDevice;
            
            fu.BeginUpdate(args.FilePath, aqm.Gasifier);
        }

        /// <summary>
        /// Same sequence again for the SampleSelector object; none of the module handlers runs a
        /// downgrade check.
        /// </summary>
        protected void BeginUpdateSampleSelectorDevice(object sender, FirmwareUpdateRequestEventArgs args)
        {
            Lock();
            FirmwareComponentItem item = sender as FirmwareComponentItem;
            item.InProgress = true;

            FirmwareReleaseAQM fu = (FirmwareReleaseAQM)DeviceConnection.FirmwareControl;
            UpdateableAQM aqm = (UpdateableAQM)fu.ConnectedDevice;

            fu.BeginUpdate(args.FilePath, aqm.SampleSelector);
        }


        /// <summary>
        /// Checks that the model named in the window title is the one actually connected. Example:
        /// title "8890 GC - Lab" matches the pattern and gives "8890". After both strings get the
        /// same prefix word, a device model of "8890 GC" contains the title model, so true is
        /// returned without a prompt.
        /// </summary>
        protected override bool ConfirmConnectedDevice()
        {
            // Fallback source of the model: the title's first space-separated word, used only when
            // the pattern below does not match.
            string[] s = TitleText.Split(" ".ToCharArray());
            string compareAddress = DeviceConnection.FirmwareControl.ConnectedDevice.Address;
            string mode = DeviceConnection.FirmwareControl.ConnectedDevice.Model;
            string compareModel = string.Empty;

            Match matcher;

            // The pattern is not anchored, so it can match anywhere in the title. It needs three
            // to five digits followed by " GC - ", and the trailing letters and spaces may be
            // empty.
            matcher = Regex.Match(TitleText, @"(?<deviceName>[0-9]{3,5}) GC - [A-Za-z ]*");
            if (matcher.Success)
            {
                compareModel = matcher.Result("${deviceName}");
            }
            else
            {
                compareModel = s[0];
            }

            // The same prefix is added to each string only when it is absent, so a value reported
            // with or without it compares alike. The test below is a substring check, not
            // equality.
            if (!mode.Contains("Agilent"))
            {
                mode = "Agilent " + mode;
            }

            if (!compareModel.Contains("Agilent"))
            {
                compareModel = "Agilent " + compareModel;
            }

            
            if(mode.Contains(compareModel))
            {
                return true;
            }
            else
            {
                // On a mismatch the user decides: Yes returns true and the connection goes ahead
                // despite the difference, No returns false.
                return MessageBox.Show(string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatch, compareModel, compareAddress, mode), string.Format(CultureInfo.CurrentUICulture, Resource.DeviceMismatchTitle), MessageBoxButtons.YesNo) == DialogResult.Yes;
            }
        }

        /// <summary>
        /// Runs the base connection first and returns false if that fails. On success it hooks the
        /// reconnect and save events and builds rows, with updates enabled or not depending on
        /// ownership. Last, it lets the user back out if the instrument is in a diagnostic or
        /// maintenance mode.
        /// </summary>
        protected override bool Connect()
        {
            if (base.Connect())
            {
                // Hooked on every successful Connect, so the save and restore handlers are live
                // before any update can be started.
                DeviceConnection.FirmwareControl.Reconnected += FirmwareFile_Reconnected;
                DeviceConnection.FirmwareControl.SaveGCDeviceMethodAndConfiguration += FirmwareFile_SaveGCDeviceMethodAndConfiguration;

                FirmwareReleaseAQM fu = DeviceConnection.FirmwareControl as FirmwareReleaseAQM;

                // Null ownership information is treated as free to update. When ownership is not
                // available, the owner's name is shown and new rows are created with updates
                // disabled.
                JsonOwnershipInfo ownershipInfo = fu.GetOwnershipInfo();

                if (ownershipInfo == null)
                {
                    SetVersionInfo(fu.ConnectedDevice, true);
                }
                else
                {
                    if (!ownershipInfo.OwnershipAvailable)
                    {
                        StatusLabel = string.Format(Resource.DeviceCurrentlyOwnedBy, ownershipInfo.OwnerName);
                    }

                    SetVersionInfo(fu.ConnectedDevice, ownershipInfo.OwnershipAvailable);
                }

                 // The rows are already built by this point, so the mode prompt comes after the
                 // version display. Only these two exact mode strings trigger it.
                 var currentMode = fu.GetCurrentMode(); 
                 if ( currentMode == "DIAGNOSTIC_MODE" || currentMode == "MAINTENANCE_MODE")
                 {
                     string message = "The instrument you are trying to connect to is currently in " + currentMode + ". Do you want to continue connecting to the instrument?";
                     string caption = "Instrument in use";
                     MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                     DialogResult result = MessageBox.Show(message, caption, buttons, MessageBoxIcon.Question);
                     if (result ==  DialogResult.No)
                     {
                         // Declining disconnects and returns false, so the caller treats the
                         // attempt as not connected.
                         Disconnect();
                         return false;
                     }
                 }

                return true;
            }

            return false;
        }

        /// <summary>
        /// After the base loads device information, hooks the progress, status, version,
        /// completion, button-state and issue events and builds the rows. This happens only when
        /// the release control is a FirmwareReleaseAQM; otherwise nothing is hooked and no rows are
        /// built here.
        /// </summary>
        protected override void LoadDeviceInfo()
        {
            base.LoadDeviceInfo();

            var updateableDevice = DeviceConnection.FirmwareControl as FirmwareReleaseAQM;

            if (updateableDevice != null)
            {
                DeviceConnection.FirmwareControl.ProgressChanged += DeviceConnection_ProgressChanged;
                DeviceConnection.FirmwareControl.StatusChanged += DeviceConnection_StatusChanged;
                DeviceConnection.FirmwareControl.VersionChanged += DeviceConnection_VersionChanged;
                DeviceConnection.FirmwareControl.UpdateCompleted += DeviceConnection_UpdateCompleted;
                DeviceConnection.FirmwareControl.VersionAquired += DeviceConnection_VersionAquired;
                DeviceConnection.FirmwareControl.VersionChanged += DeviceConnection_VersionChanged;
                DeviceConnection.FirmwareControl.DisableConnectionButtons += DeviceConnection_DisableConnectionButtons;
                DeviceConnection.FirmwareControl.EnableConnectionButtons += DeviceConnection_EnableConnectionButtons;
                DeviceConnection.FirmwareControl.DisableUpdateButton += DeviceConnectione_DisableUpdateButton;
                DeviceConnection.FirmwareControl.EnableUpdateButton += DeviceConnection_EnableUpdateButton;
                DeviceConnection.FirmwareControl.IssueOccurred += DeviceConnection_IssueOccurred;

                // Builds or refreshes the rows with updates enabled for any newly created row.
                SetVersionInfo(updateableDevice.ConnectedDevice);
            }
        }

        /// <summary>
        /// Returns true when there is nothing to restore: no saved file name, or a file that loads
        /// as null. It returns false only when the device rejects the saved method and
        /// configuration.
        /// </summary>
        protected override bool RestoreData()
        {
            if (!string.IsNullOrEmpty(LastSavedData))
            {
                StatusLabel = Resource.RestoreConfigurationSettings;

                // The direct cast means the file must load as FirmwareUpdateRestorableDataDSA, the
                // type SaveRestorableData writes.
                FirmwareUpdateRestorableDataDSA restoredData = (FirmwareUpdateRestorableDataDSA)FirmwareUpdateRestorableData.Load(LastSavedData);

                if (restoredData != null)
                {
                    // Calls the private two-string overload below, which gives false when there is
                    // no release control.
                    if (RestoreData(restoredData.Method, restoredData.Config))
                    {
                        StatusLabel = Resource.ConfigurationRestoreSuccessful;
                    }
                    else
                    {
                        StatusLabel = Resource.ConfigurationRestoreFailed;
                        return false;
                    }

                }

            }

            return true;
        }

        /// <summary>
        /// Returns false without contacting anything when the release control is null; otherwise
        /// returns what RestoreMethodAndConfiguration reports.
        /// </summary>
        private bool RestoreData(string method, string config)
        {
            bool result = false;
            if (DeviceConnection.FirmwareControl != null)
            {
                result = (DeviceConnection.FirmwareControl as FirmwareReleaseAQM).RestoreMethodAndConfiguration(method, config);
            }
            return result;
        }

        /// <summary>
        /// Wrapper with the delegate's void signature. The success flag is dropped because
        /// RestoreData already reports the outcome through StatusLabel.
        /// </summary>
        private void RestoreMethodAndConfig()
        {
            RestoreData();
        }

        /// <summary>
        /// Writes the method and configuration to a new file in a fixed subfolder of the roaming
        /// application-data folder and records its path in LastSavedData for RestoreData to read
        /// later. Returns true only when Save reports success; an IOException or a false result
        /// sets the failure status and returns false.
        /// </summary>
        protected override bool SaveRestorableData(object method, object config)
        {
            string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Agilent Technologies\Firmware Update");
            // Creates the folder on first use; Directory.CreateDirectory also creates any missing
            // parent folders.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // The name is the network connection's text followed by day-month-year and
            // hour_minute_second, with underscores because colons are not allowed in Windows file
            // names. For any other connection type the null-conditional gives null, which
            // concatenates as empty, leaving only the timestamp.
            string name = (DeviceConnection as ConnectionControlNetwork)?.ToString() + DateTime.Now.ToString("dd-MM-yy hh_mm_ss") + ".cal";

            // Each save points LastSavedData at a new file, so RestoreData always loads the most
            // recent one.
            LastSavedData = System.IO.Path.Combine(path, name);

            if (!string.IsNullOrEmpty(LastSavedData))
            {
                try
                {
                    // The casts require both values to be strings or null.
                    FirmwareUpdateRestorableDataDSA data = new FirmwareUpdateRestorableDataDSA((string)method, (string)config);
                    if (data.Save(LastSavedData))
                    {
                        return true;
                    }
                }
                catch(IOException)
                {
                }
            }

            StatusLabel = Resource.UnableToSaveMethodAndConfiguration;

            return false;
        }

        /// <summary>
        /// The one-argument form enables updates on every row it creates.
        /// </summary>
        protected override void SetVersionInfo(UpdateableDevice device)
        {
            SetVersionInfo(device, true);
        }

        /// <summary>
        /// Reconciles the screen's rows with the modules the device reports. For each component
        /// type it looks up the existing row; a non-empty model (a label, for the instrument)
        /// creates the row on first sight or refreshes its CurrentVersion, and an empty one removes
        /// it. Existing rows keep their UpdateEnabled value; only rows created in this call take
        /// the enabled flag.
        /// </summary>
        protected virtual void SetVersionInfo(UpdateableDevice device, bool enabled)
        {
            // Stored in the field so each row created below is given the same flag.
            m_updateEnabled = enabled;

            // With no release control or no device, nothing changes, not even rows for modules
            // that have gone.
            if (DeviceConnection.FirmwareControl != null && device != null)
            {
                // The device must be an UpdateableAQM; otherwise the as-cast gives null and the
                // first member access below throws NullReferenceException.
                UpdateableAQM aqm = device as UpdateableAQM;

                FirmwareComponentItem frmComp = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Instrument);

                // The instrument row depends only on the application label, and no branch removes
                // it: an empty label leaves any existing row as it is.
                if (!string.IsNullOrEmpty(aqm.Application.Label))
                {
                    if (frmComp == null)
                    {
                        frmComp = new FirmwareComponentItem(FirmwareComponentType.Instrument, false)
                        {
                            AcceptableFileTypes = "*.tgz;*.gpg",
                            ComponentName = InstrumentType,
                            CurrentVersion = aqm.Application.Label,
                            Image = InstrumentImage,
                            UpdateEnabled = m_updateEnabled,
                        };

                        // Routed to the virtual BeginUpdate, so a model-specific subclass can
                        // override the instrument update path.
                        frmComp.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdate);
                        ConstantsControl.Controls.Add(frmComp);

                    }
                    else
                    {
                        frmComp.CurrentVersion = aqm.Application.Label;
                    }
                }

                FirmwareComponentItem headspace = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Headspace);

                // A headspace row is kept and refreshed while the device reports no model, as long
                // as its version text shows the power-cycling message. This stops the row from
                // vanishing while the module restarts.
                if (!string.IsNullOrEmpty(aqm.Headspace.Model) || ((headspace != null) && (headspace.CurrentVersion.Contains(Resource.PowerCycling))))
                {
                    if (headspace == null)
                    {
                        headspace = new FirmwareComponentItem(FirmwareComponentType.Headspace, false);
                        headspace.AcceptableFileTypes = "*.tgz;*.gpg";
                        headspace.Image = Resource.Bryce;
                        headspace.ComponentName = Resource.Headspace;
                        if (!string.IsNullOrEmpty(aqm.Headspace.Model))
                        {
                            if (aqm.Headspace.Model.Contains("G451"))
                            {
                                // A model containing this code gets a fixed display name instead
                                // of the reported model. In both cases the vial capacity is
                                // appended through the VialCount format.
                                headspace.ComponentName = Resource.Headspace + ": 8697 (" + string.Format(Resource.VialCount, aqm.Headspace.VialCapacity) + ")";
                            }
                            else
                            {
                                headspace.ComponentName = Resource.Headspace + ": " + aqm.Headspace.Model + " (" + string.Format(Resource.VialCount, aqm.Headspace.VialCapacity) + ")";
                            }
                        }
                        else
                        {
                            headspace.ComponentName = Resource.Headspace + ": " + Resource.Unknown;
                        }
                        
                        headspace.CurrentVersion = aqm.Headspace.Label;
                        headspace.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateHeadspaceDevice);
                        headspace.DisplayAdvancedOptions += new FirmwareComponentItem.DisplayAdvancedEventHandler(DisplayAdvancedOptions);
                        headspace.UpdateEnabled = m_updateEnabled;

                        // Sub-rows are made only for parts that report a label, so the tray and
                        // the barcode reader each get at most one.
                        List<FirmwareSubComponentItem> items = new List<FirmwareSubComponentItem>();

                        if (!string.IsNullOrEmpty(aqm.Headspace.Tray.Label))
                        {
                            items.Add(new FirmwareSubComponentItem(Resource.SampleTray, aqm.Headspace.Tray.Label));
                        }

                        if (!string.IsNullOrEmpty(aqm.Headspace.BarcodeReader.Label))
                        {
                            items.Add(new FirmwareSubComponentItem(Resource.BarcodeReader, aqm.Headspace.BarcodeReader.Label));
                        }
                        headspace.SubComponentItems = items;

                        // Sub-rows go into ConstantsControl as separate controls after the parent,
                        // not inside it. They start visible only if the parent is already in
                        // advanced mode.
                        ConstantsControl.Controls.Add(headspace);
                        headspace.SubComponentItems.ForEach(comp =>
                        {
                            comp.Visible = headspace.AdvancedMode;
                            ConstantsControl.Controls.Add(comp);
                        });
                    }
                    else
                    {
                        // The version is refreshed first, so the power-cycling tests below look at
                        // the newly reported label, not the old text.
                        headspace.CurrentVersion = aqm.Headspace.Label;

                        // Sub-rows are found by a case-insensitive substring of their name, so a
                        // row created with the SampleTray text is found again on each refresh.
                        FirmwareSubComponentItem trayComp = headspace.SubComponentItems.Find(x => x.SubComponentName.ToLower().Contains(Resource.SampleTray.ToLower()));
                        if (trayComp != null)
                        {
                            // A part whose label has gone keeps its row. Its version is blanked
                            // while the headspace shows power cycling, and is shown as unknown
                            // otherwise.
                            if (!string.IsNullOrEmpty(aqm.Headspace.Tray.Label))
                            {
                                trayComp.CurrentVersion = aqm.Headspace.Tray.Label;
                            }
                            else
                            {
                                
                                if (headspace.CurrentVersion.Contains(Resource.PowerCycling))
                                {
                                    trayComp.CurrentVersion = string.Empty;
                                }
                                else
                                {
                                    trayComp.CurrentVersion = Resource.Unknown;
                                }
                            }
                        }
                        else
                        {
                            // A part that first reports a label on a later refresh gets its
                            // sub-row now, shown or hidden to match the parent's advanced mode.
                            if (!string.IsNullOrEmpty(aqm.Headspace.Tray.Label))
                            {
                                // A sub-row added on refresh takes the same name as one created with the row.
                                trayComp = new FirmwareSubComponentItem(Resource.SampleTray, aqm.Headspace.Tray.Label);
                                trayComp.Visible = headspace.AdvancedMode;
                                headspace.SubComponentItems.Add(trayComp);
                                ConstantsControl.Controls.Add(trayComp);
                            }
                        }

                        // The barcode reader sub-row is handled the same way as the tray above.
                        FirmwareSubComponentItem barcodeComp = headspace.SubComponentItems.Find(x => x.SubComponentName.ToLower().Contains(Resource.BarcodeReader.ToLower()));
                        if (barcodeComp != null)
                        {
                            if (!string.IsNullOrEmpty(aqm.Headspace.BarcodeReader.Label))
                            {
                                barcodeComp.CurrentVersion = aqm.Headspace.BarcodeReader.Label;
                            }
                            else
                            {
                                if (headspace.CurrentVersion.Contains(Resource.PowerCycling))
                                {
                                    barcodeComp.CurrentVersion = string.Empty;
                                }
                                else
                                {
                                    barcodeComp.CurrentVersion = Resource.Unknown;
                                }
                            }
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(aqm.Headspace.BarcodeReader.Label))
                            {
                                barcodeComp = new FirmwareSubComponentItem(Resource.BarcodeReader, aqm.Headspace.BarcodeReader.Label);
                                barcodeComp.Visible = headspace.AdvancedMode;
                                headspace.SubComponentItems.Add(barcodeComp);
                                ConstantsControl.Controls.Add(barcodeComp);
                            }
                        }
                    }
                }
                else if ((headspace == null) || (!headspace.CurrentVersion.Contains(Resource.PowerCycling)))
                {
                    ConstantsControl.Controls.Remove(headspace);
                    if (headspace != null)
                    {
                        headspace.SubComponentItems.ForEach(subComp =>
                        {
                            ConstantsControl.Controls.Remove(subComp);
                        });
                    }
                }

                // The four autosampler parts follow one pattern: a non-empty model creates the row
                // on first sight or refreshes its version, and an empty model removes it. All four
                // use the shared ALS handler and accept .txt files.
                FirmwareComponentItem frontInjectorDevice = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.FrontInjector);

                if (!string.IsNullOrEmpty(aqm.FrontInjector.Model))
                {
                    if (frontInjectorDevice == null)
                    {
                        frontInjectorDevice = new FirmwareComponentItem(FirmwareComponentType.FrontInjector, false);
                        frontInjectorDevice.AcceptableFileTypes = "*.txt";
                        frontInjectorDevice.Image = Resource.Spot;
                        // Only an exact Model of "9000" names this row simply as the injector;
                        // every other model gets the front-injector name.
                        if (device.Model == "9000")
                        {
                            frontInjectorDevice.ComponentName = Resource.Injector + ": " + aqm.FrontInjector.Model;
                        }
                        else
                        {
                            frontInjectorDevice.ComponentName = Resource.FrontInjector + ": " + aqm.FrontInjector.Model;
                        }
                        frontInjectorDevice.CurrentVersion = aqm.FrontInjector.Label;
                        frontInjectorDevice.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        frontInjectorDevice.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(frontInjectorDevice);
                    }
                    else
                    {
                        frontInjectorDevice.CurrentVersion = aqm.FrontInjector.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(frontInjectorDevice);
                }

                // Same pattern as the front injector, with no model-dependent name.
                FirmwareComponentItem backInjectorDevice = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.BackInjector);

                if (!string.IsNullOrEmpty(aqm.BackInjector.Model))
                {
                    if (backInjectorDevice == null)
                    {
                        backInjectorDevice = new FirmwareComponentItem(FirmwareComponentType.BackInjector, false);
                        backInjectorDevice.AcceptableFileTypes = "*.txt";
                        backInjectorDevice.Image = Resource.Spot;
                        backInjectorDevice.ComponentName = Resource.BackInjector + ": " + aqm.BackInjector.Model;
                        backInjectorDevice.CurrentVersion = aqm.BackInjector.Label;
                        backInjectorDevice.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        backInjectorDevice.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(backInjectorDevice);
                    }
                    else
                    {
                        backInjectorDevice.CurrentVersion = aqm.BackInjector.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(backInjectorDevice);
                }

                // This instrument-level tray row is separate from the headspace tray sub-row
                // above, although both names use the SampleTray text.
                FirmwareComponentItem trayDevice = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Tray);

                if (!string.IsNullOrEmpty(aqm.Tray.Model))
                {
                    if (trayDevice == null)
                    {
                        trayDevice = new FirmwareComponentItem(FirmwareComponentType.Tray, false);
                        trayDevice.AcceptableFileTypes = "*.txt";
                        trayDevice.Image = Resource.Rover;
                        trayDevice.ComponentName = Resource.SampleTray + ": " + aqm.Tray.Model;
                        trayDevice.CurrentVersion = aqm.Tray.Label;
                        trayDevice.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        trayDevice.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(trayDevice);
                    }
                    else
                    {
                        trayDevice.CurrentVersion = aqm.Tray.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(trayDevice);
                }

                // This instrument-level barcode reader row is distinct from the headspace barcode
                // sub-row.
                FirmwareComponentItem barcodeReaderDevice = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.BarcodeReader);

                if (!string.IsNullOrEmpty(aqm.BarcodeReader.Model))
                {
                    if (barcodeReaderDevice == null)
                    {
                        barcodeReaderDevice = new FirmwareComponentItem(FirmwareComponentType.BarcodeReader, false);
                        barcodeReaderDevice.AcceptableFileTypes = "*.txt";
                        barcodeReaderDevice.Image = Resource.BarCodeIcon64x64;
                        barcodeReaderDevice.ComponentName = Resource.BarcodeReader + ": " + aqm.BarcodeReader.Model;
                        barcodeReaderDevice.CurrentVersion = aqm.BarcodeReader.Label;
                        barcodeReaderDevice.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateALSDevice);
                        barcodeReaderDevice.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(barcodeReaderDevice);
                    }
                    else
                    {
                        barcodeReaderDevice.CurrentVersion = aqm.BarcodeReader.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(barcodeReaderDevice);
                }

                // The gasifier and sample selector rows accept .tgz files and have their own
                // handlers. Those handlers pass the matching module object to the release control
                // instead of a component type.
                FirmwareComponentItem gasifier = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.Gasifier);

                if (!string.IsNullOrEmpty(aqm.Gasifier.Model))
                {
                    if (gasifier == null)
                    {
                        gasifier = new FirmwareComponentItem(FirmwareComponentType.Gasifier, false);
                        gasifier.AcceptableFileTypes = "*.tgz";
                        gasifier.Image = Resource.GasifierII;
                        gasifier.ComponentName = Resource.Gasifier + ": " + aqm.Gasifier.Model;
                        gasifier.CurrentVersion = aqm.Gasifier.Label;
                        gasifier.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateGasifierDevice);
                        gasifier.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(gasifier);
                    }
                    else
                    {
                        gasifier.CurrentVersion = aqm.Gasifier.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(gasifier);
                }

                // Last module checked; like the others, its row is removed when the device reports
                // no model.
                FirmwareComponentItem sampleSelector = FirmwareUpdateComponents.Find(x => x.ComponentType == FirmwareComponentType.SampleSelector);

                if (!string.IsNullOrEmpty(aqm.SampleSelector.Model))
                {
                    if (sampleSelector == null)
                    {
                        sampleSelector = new FirmwareComponentItem(FirmwareComponentType.SampleSelector, false);
                        sampleSelector.AcceptableFileTypes = "*.tgz";
                        sampleSelector.Image = Resource.GasSampleSelector;
                        sampleSelector.ComponentName = Resource.SampleSelector + ": " + aqm.SampleSelector.Model;
                        sampleSelector.CurrentVersion = aqm.SampleSelector.Label;
                        sampleSelector.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdateSampleSelectorDevice);
                        sampleSelector.UpdateEnabled = m_updateEnabled;

                        ConstantsControl.Controls.Add(sampleSelector);
                    }
                    else
                    {
                        sampleSelector.CurrentVersion = aqm.SampleSelector.Label;
                    }
                }
                else
                {
                    ConstantsControl.Controls.Remove(sampleSelector);
                }
            }
        }
        #endregion Protected_Methods
        #region Public_Defines
        /// <summary>
        /// Does nothing beyond the base constructor; the rows are built later through
        /// SetVersionInfo, called from LoadDeviceInfo and Connect.
        /// </summary>
        public DeviceFirmwareAQM()
        {
        }
        #endregion
        //=====================================================END OF AQM_Firmware_update_Control===============================================================
    }
}
