/*
 * Serves as the base control for gas chromatographs. After validating the IP address and the
 * connected model, it lists the GC itself plus any attached ALS controller, injectors, sample tray
 * and barcode reader as updatable items. Each item's BeginUpdate event goes to its own handler,
 * which locks the control, marks the item in progress and asks the FirmwareReleaseGC to update
 * that part using the model the connected device reports. Only the GC item goes through the
 * downgrade and release-notes prompts. Save requests raised by the release are marshalled onto the
 * UI thread before SaveRestorableData runs.
 */
using Agilent.Analytical.AgGC7890Firmware;
using Agilent.Analytical.AgSM78xxFirmwareRelease;
using Agilent.Analytical.AgSMFirmwareRelease;
using System;
using System.Collections.Generic;
using System.Text;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class FirmwareUpdateControlGC : FirmwareUpdateControlReleaseStructureInstruments
    {
		/// <summary>
		/// Peripheral handlers skip the downgrade and release-notes prompts used by BeginUpdate.
		/// Each relies on the matching field set by SetVersionInfo, and on FirmwareFile being a
		/// FirmwareReleaseGC.
		/// </summary>
		private void BeginALSControllerUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.Lock();
			this.als.InProgress = true;
			FirmwareReleaseGC release = ((FirmwareReleaseGC)this.FirmwareFile);
			UpdateableGCDevice device = (UpdateableGCDevice)release.ConnectedDevice;
			release.BeginUpdateALSController(args.FilePath, device.AlsControllerComponent.Model);
		}

		private void BeginBackInjectorUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.Lock();
			this.backinj.InProgress = true;
			FirmwareReleaseGC release = ((FirmwareReleaseGC)this.FirmwareFile);
			UpdateableGCDevice device = (UpdateableGCDevice)release.ConnectedDevice;
			release.BeginUpdateBackInjector(args.FilePath, device.InjectorBack.Model);
		}

		private void BeginBarcodeUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.Lock();
			this.bcr.InProgress = true;
			FirmwareReleaseGC release = ((FirmwareReleaseGC)this.FirmwareFile);
			UpdateableGCDevice device = (UpdateableGCDevice)release.ConnectedDevice;
			release.BeginUpdateBarcodeReader(args.FilePath, device.BarcodeReader.Model);
		}

		private void BeginFrontInjectorUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.Lock();
			this.frontinj.InProgress = true;
			FirmwareReleaseGC release = ((FirmwareReleaseGC)this.FirmwareFile);
			UpdateableGCDevice device = (UpdateableGCDevice)release.ConnectedDevice;
			release.BeginUpdateFrontInjector(args.FilePath, device.InjectorFront.Model);
		}

		private void BeginTrayUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.Lock();
			this.tray.InProgress = true;
			FirmwareReleaseGC release = ((FirmwareReleaseGC)this.FirmwareFile);
			UpdateableGCDevice device = (UpdateableGCDevice)release.ConnectedDevice;
			release.BeginUpdateTray(args.FilePath, device.Tray.Model);
		}

		/// <summary>
		/// Shared by the GC item and the 78xx subcomponent wrappers. Derived classes override
		/// ConfirmPotentialDowngrade and UserAcceptsReleaseNotes to supply the prompts.
		/// </summary>
		protected void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			bool updateApproved = false;
			if (ConfirmPotentialDowngrade(args.FilePath) == true)
			{
				if (this.HasReleaseNotes == true)
				{
					if (UserAcceptsReleaseNotes(args.FilePath) == true)
					{
						updateApproved = true;
					}
				}
				else
				{
					updateApproved = true;
				}
			}
			else
			{
				// Only a declined downgrade sets the failure status; declining the release notes
				// just leaves the update unstarted.
				this.gc.SetStatus(ResourceManager.GetString("FirmwareUpdateFailed"));
				this.StatusLabel = ResourceManager.GetString("FirmwareUpdateFailed");
			}

			if (updateApproved)
			{
				// The GC item's advanced options are switched off before the control is locked and
				// the update begins.
				this.SetAdvancedOptions(this.gc, false);
				this.Lock();
				this.gc.InProgress = true;
				// Requests from subcomponent entries carry FirmwareUpdateOptions and go to the
				// FirmwareRelease78xxGC overload that takes them. Plain requests use the release's
				// single-path BeginUpdate.
				if (args is FirmwareUpdateRequest78xxEventArgs)
				{
					FirmwareUpdateRequest78xxEventArgs args78xx = (args as FirmwareUpdateRequest78xxEventArgs);
					(this.FirmwareFile as FirmwareRelease78xxGC).BeginUpdate(args78xx.FilePath, args78xx.UpdateOptions);
				}
				else
				{
					this.FirmwareFile.BeginUpdate(args.FilePath);
				}
			}
		}

		/// <summary>
		/// Items from the latest SetVersionInfo call; the update handlers reach them through these
		/// fields to set InProgress.
		/// </summary>
		private FirmwareComponentItem gc;
		private FirmwareComponentItem als;
		private FirmwareComponentItem frontinj;
		private FirmwareComponentItem backinj;
		private FirmwareComponentItem tray;
		private FirmwareComponentItem bcr;

		protected override void DisplayAdvancedOptions(object sender, EventArgs args)
		{
			this.ToggleAdvancedOptions(this.gc);
		}

		/// <summary>
		/// These delegate types let Invoke run each save on the control's thread with the original
		/// sender and arguments.
		/// </summary>
		private delegate void SaveMethodOnUIThread(object Sender, SaveGCDeviceMethodEventArgs e);

		/// <summary>
		/// A failed method save or combined save disconnects the release. The config-only save ignores
		/// the result.
		/// </summary>
		private void LocalSaveMethod(object Sender, SaveGCDeviceMethodEventArgs e)
		{
			if (this.SaveRestorableData(e.Method,string.Empty) == false)
			{
				this.FirmwareFile.Disconnect();
			}
		}

		private delegate void SaveConfigOnUIThread(object Sender, SaveGCConfigurationEventArgs e);

		private void LocalSaveConfig(object Sender, SaveGCConfigurationEventArgs e)
		{
			this.SaveRestorableData(string.Empty, e.Configuration);
		}

		private delegate void SaveMethodAndConfigOnUIThread(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e);

		private void LocalSaveMethodAndConfig(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
		{
			if (this.SaveRestorableData(e.Method, e.Configuration) == false)
			{
				this.FirmwareFile.Disconnect();
			}
		}
		/// <summary>
		/// Control.Invoke blocks the raising thread until the save completes on the UI thread, so
		/// the save is finished by the time this handler returns.
		/// </summary>
		private void m_firmware_SaveGCDeviceMethod(object Sender, SaveGCDeviceMethodEventArgs e)
		{
			if (this.InvokeRequired)
				this.Invoke(new SaveMethodOnUIThread(this.LocalSaveMethod), Sender, e);
			else
				LocalSaveMethod(Sender, e);
		}
		private void m_firmware_SaveGCDeviceConfiguration(object Sender, SaveGCConfigurationEventArgs e)
		{
			if (this.InvokeRequired)
				this.Invoke(new SaveConfigOnUIThread(this.LocalSaveConfig), Sender, e);
			else
				LocalSaveConfig(Sender, e);
		}
		private void m_firmware_SaveGCDeviceMethodAndConfiguration(object Sender, SaveGCDeviceMethodAndConfigurationEventArgs e)
		{
			if (this.InvokeRequired)
				this.Invoke(new SaveMethodAndConfigOnUIThread(this.LocalSaveMethodAndConfig), Sender, e);
			else
				LocalSaveMethodAndConfig(Sender, e);
		}
		public FirmwareUpdateControlGC()
        {
        }

		protected override bool Connect()
		{
			Boolean connected = false;
			System.Net.IPAddress address;
			// An InstrumentAddress that does not parse as an IP address is rejected before any
			// connection attempt.
			if (System.Net.IPAddress.TryParse(this.InstrumentAddress, out address) == true)
			{
				if (base.Connect())
				{
					if (this.ConfirmConnectedDevice())
					{
						// The save events are subscribed only after the connected device has been
						// confirmed.
						this.FirmwareFile.SaveGCDeviceMethodAndConfiguration += new FirmwareRelease.SaveGCDeviceMethodAndConfigurationEventHandler(m_firmware_SaveGCDeviceMethodAndConfiguration);
						this.FirmwareFile.SaveGCDeviceMethod += new FirmwareRelease.SaveGCDeviceMethodEventHandler(m_firmware_SaveGCDeviceMethod);
                        this.FirmwareFile.SaveGCDeviceConfiguration += new FirmwareRelease.SaveGCConfigurationEventHandler(m_firmware_SaveGCDeviceConfiguration);
						connected = true;
					}
					else
					{
                        // When the user rejects a model mismatch, both the release and the control
                        // are disconnected, with an invalid-device status.
                        this.FirmwareFile.Disconnect();
                        this.Disconnect(ResourceManager.GetString("InvalidDeviceSpecified"));
					}
				}
			}
			else
			{
				this.StatusLabel = ResourceManager.GetString("InvalidIPAddress");
			}
			return connected;
		}

		protected override void SetVersionInfo(UpdateableDevice device)
		{
			// Rebuilds the item list from the device, and a non-GC device yields an empty list.
			// Each item is added only when its label or model is non-empty, in the order GC, ALS,
			// front injector, back injector, tray, barcode reader.
			List<FirmwareComponentItem> usbCollection = new List<FirmwareComponentItem>();
			UpdateableGCDevice gcDevice = device as UpdateableGCDevice;
			if (gcDevice != null)
			{
				this.StatusLabel = string.Empty;

				#region Application Component
				if (!string.IsNullOrEmpty(gcDevice.ApplicationComponent.Label))
				{
					this.gc = new FirmwareComponentItem(true);
					this.gc.AcceptableFileTypes = "*.bin;*.asc;";
					this.gc.Image = this.InstrumentImage;
					// Example: a model "Agilent 7890A" is shown as "7890A".
					this.gc.ComponentName = device.Model.Replace("Agilent ", string.Empty);
					this.gc.CurrentVersion = gcDevice.ApplicationComponent.Label;
					this.gc.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdate);
					this.gc.DisplayAdvancedOptions += new FirmwareComponentItem.DisplayAdvancedEventHandler(DisplayAdvancedOptions);
					this.gc.SubComponentItems = CreateSubComponentList(gcDevice);
                    usbCollection.Add(this.gc);
				}

				#endregion

				#region ALS Model

				// The ALS controller gets its own item only when the device model contains "68"
				// and the controller is neither a 1530 nor a 2630. Its image is looked up in
				// resources by the controller model string.
				if (!string.IsNullOrEmpty(gcDevice.AlsControllerComponent.Model)
					&& device.Model.Contains("68")
					&& !gcDevice.AlsControllerComponent.Model.Contains("1530")
                    && !gcDevice.AlsControllerComponent.Model.Contains("2630"))
				{
					this.als = new FirmwareComponentItem(false);
					this.als.AcceptableFileTypes = "*.txt";
					this.als.Image = (System.Drawing.Image)this.ResourceManager.GetObject(gcDevice.AlsControllerComponent.Model);
					this.als.ComponentName = this.ResourceManager.GetString("ALSController") + ": " + gcDevice.AlsControllerComponent.Model;
					this.als.CurrentVersion = gcDevice.AlsControllerComponent.Label;
					this.als.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginALSControllerUpdate);
                    usbCollection.Add(this.als);
				}

				#endregion

				#region Front Injector

				if (!string.IsNullOrEmpty(gcDevice.InjectorFront.Model))
				{
					this.frontinj = new FirmwareComponentItem(false);
					this.frontinj.AcceptableFileTypes = "*.txt";
					this.frontinj.Image = (System.Drawing.Image)this.ResourceManager.GetObject("Spot");
					this.frontinj.ComponentName = this.ResourceManager.GetString("FrontInjector") + ": " + gcDevice.InjectorFront.Model;
					this.frontinj.CurrentVersion = gcDevice.InjectorFront.Label;
					this.frontinj.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginFrontInjectorUpdate);
                    usbCollection.Add(this.frontinj);
				}
				#endregion

				#region Back Injector

				if (!string.IsNullOrEmpty(gcDevice.InjectorBack.Model))
				{
					this.backinj = new FirmwareComponentItem(false);
					this.backinj.AcceptableFileTypes = "*.txt";
					this.backinj.Image = (System.Drawing.Image)this.ResourceManager.GetObject("Spot");
					this.backinj.ComponentName = this.ResourceManager.GetString("BackInjector") + ": " + gcDevice.InjectorBack.Model;
					this.backinj.CurrentVersion = gcDevice.InjectorBack.Label;
					this.backinj.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginBackInjectorUpdate);
                    usbCollection.Add(this.backinj);
				}

				#endregion

				#region Sample Tray

				if (!string.IsNullOrEmpty(gcDevice.Tray.Model))
				{
					this.tray = new FirmwareComponentItem(false);
					this.tray.AcceptableFileTypes = "*.txt";
					this.tray.Image = (System.Drawing.Image)this.ResourceManager.GetObject("Rover");
					this.tray.ComponentName = this.ResourceManager.GetString("SampleTray") + ": " + gcDevice.Tray.Model;
					this.tray.CurrentVersion = gcDevice.Tray.Label;
					this.tray.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginTrayUpdate);
                    usbCollection.Add(this.tray);
				}
				#endregion

				#region Barcode Reader

				if (!string.IsNullOrEmpty(gcDevice.BarcodeReader.Model))
				{
					this.bcr = new FirmwareComponentItem(false);
					this.bcr.AcceptableFileTypes = "*.txt";
					this.bcr.Image = (System.Drawing.Image)this.ResourceManager.GetObject("BarCodeIcon64x64");
					this.bcr.ComponentName = this.ResourceManager.GetString("BarcodeReader") + ": " + gcDevice.BarcodeReader.Model;
					this.bcr.CurrentVersion = gcDevice.BarcodeReader.Label;
					this.bcr.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginBarcodeUpdate);
                    usbCollection.Add(this.bcr);
				}
				#endregion

			}
            this.FirmwareUpdateComponents = usbCollection;
		}

        /// <summary>
        /// A version update rebuilds the whole item list rather than changing the existing items.
        /// </summary>
        protected override void UpdateVersionInfo(UpdateableDevice versions)
        {
            this.SetVersionInfo(versions);
        }
    }
}
