/*
 * Presents a single updatable item for a 35900 device reached on port 9100, and starts its
 * firmware update once the user clears the downgrade and release-note prompts. CreateRelease
 * supplies the FirmwareRelease35900 that Connect and OnRebooted expect. Both then pass its
 * connected device to SetVersionInfo, which rebuilds the component list and wires the item's
 * BeginUpdate event back to this class.
 */
using Agilent.Analytical.AgSM35900FirmwareRelease;
using Agilent.Analytical.AgSMFirmwareRelease;
using System.Collections.Generic;
using System.Text;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class FirmwareUpdateControl35900 : FirmwareUpdateControlReleaseStructureInstruments
	{
		/// <summary>
		/// The item built by SetVersionInfo. BeginUpdate either marks it in progress or sets a
		/// failure status on it, so it must exist before an update request arrives.
		/// </summary>
		private FirmwareComponentItem Device35900;

		protected override int PortNumber
		{
			get
			{
				return 9100;
			}
		}

		private void BeginUpdate(object sender, FirmwareUpdateRequestEventArgs args)
		{
			// Release notes are shown only after the downgrade check passes. Declining the notes
			// leaves isUpdate false without setting any failure status.
			bool isUpdate = false; ;

			if (ConfirmPotentialDowngrade(args.FilePath) == true)
			{
				if (this.HasReleaseNotes == true)
				{
					if (UserAcceptsReleaseNotes(args.FilePath) == true)
					{
						isUpdate = true;
					}
				}
				else
				{
					isUpdate = true;
				}
			}
			else
			{
				Device35900.SetStatus(this.ResourceManager.GetString("FirmwareUpdateFailed"));
				this.StatusLabel = this.ResourceManager.GetString("FirmwareUpdateFailed");
			}

			if (isUpdate)
			{
				// The control is locked and the item flagged in progress before the release is
				// told to begin.
				this.Lock();
				Device35900.InProgress = true;
				this.FirmwareFile.BeginUpdate(args.FilePath);
			}
		}

		public FirmwareUpdateControl35900()
		{
		}

		protected override bool Connect()
		{
			if (base.Connect())
			{
				FirmwareRelease35900 release = (this.FirmwareFile as FirmwareRelease35900);

				if (release != null)
				{
					SetVersionInfo(release.ConnectedDevice);
					return true;
				}
				else
				{
					// A release of another type means the wrong kind of device answered, so the
					// connection is dropped and the status explains why.
					Disconnect();
					this.StatusLabel = this.ResourceManager.GetString("InvalidDeviceSpecified");
					return false;
				}
			}
			return false;
		}

		protected override FirmwareRelease CreateRelease()
		{
			return new FirmwareRelease35900(this.InstrumentAddress, PortNumber);
		}

		protected override void OnRebooted()
		{
			base.OnRebooted();
			FirmwareRelease35900 release = (this.FirmwareFile as FirmwareRelease35900);

			if (release != null)
			{
				SetVersionInfo(release.ConnectedDevice);
			}
		}

		protected override void SetVersionInfo(UpdateableDevice device)
		{
			List<FirmwareComponentItem> usbCollection = new List<FirmwareComponentItem>();

			Updateable35900Device device35900 = (device as Updateable35900Device);
			// When the device is not a 35900 device or reports no model, FirmwareUpdateComponents
			// is set to an empty list.
			if (device35900 != null)
			{
				this.StatusLabel = string.Empty;

				if (!string.IsNullOrEmpty(device35900.Model))
				{
					Device35900 = new FirmwareComponentItem(true);
					Device35900.AcceptableFileTypes = "*.S19;";
					Device35900.Image = this.InstrumentImage;
					Device35900.ComponentName = this.InstrumentType;
					Device35900.CurrentVersion = device35900.FirmwareVersion;
					Device35900.BeginUpdate += new FirmwareComponentItem.BeginUpdateEventHandler(BeginUpdate);

					usbCollection.Add(Device35900);
				}
			}
			this.FirmwareUpdateComponents = usbCollection;
		}
	}
}
