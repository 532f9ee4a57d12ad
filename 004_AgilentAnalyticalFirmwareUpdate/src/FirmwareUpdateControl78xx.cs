/*
 * Extends the GC control for 78xx-style GCs on port 9101. It checks the connected model against
 * the title, warns on downgrades, shows release notes and offers updates per subcomponent. Each
 * subcomponent entry is wired to a small handler that wraps the file path in
 * FirmwareUpdateRequest78xxEventArgs with its FirmwareUpdateOptions value. The handler passes this
 * to the inherited BeginUpdate, which routes such arguments to the option-aware release call.
 * Saving writes the method and configuration to a .cal file under the user's application data
 * folder and records its path in LastSavedData, which RestoreData later reads back.
 */
using Agilent.Analytical.AgSM78xxFirmwareRelease;
using Agilent.Analytical.AgSMFirmwareRelease;
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
	/// <summary>
	/// This control displays the current firmware versions used by the device and gives the user the oppurtunity
	/// to upgrade them.
	/// </summary>
	public class FirmwareUpdateControl78xx : FirmwareUpdateControlGC
    {	
        protected override int PortNumber
        {
            get { return 9101; }
        }

        public FirmwareUpdateControl78xx()
        	{
        	}

		/// <summary>
		/// The six wrappers differ only in the option they attach; the file path from the original
		/// request is kept.
		/// </summary>
		private void BeginUpdateApp(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateApp));
		}

		private void BeginUpdateALS(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateAls));
		}

		private void BeginUpdateBoot(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateBoot));
		}

		private void BeginUpdateFont(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateFont));
		}

		private void BeginUpdateFpga(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateFpga));
		}

		private void BeginUpdateMmon(object sender, FirmwareUpdateRequestEventArgs args)
		{
			this.BeginUpdate(sender, new FirmwareUpdateRequest78xxEventArgs(args.FilePath, FirmwareUpdateOptions.UpdateMmon));
		}

		protected override bool ConfirmConnectedDevice()
		{
			// Only the first space-separated word of TitleText is taken as the selected model.
			// Both names then get an "Agilent " prefix if it is missing, so they compare on equal
			// terms.
			string[] choices = this.TitleText.Split(" ".ToCharArray());
			string ip = this.FirmwareFile.ConnectedDevice.Address;
			string connectedType = this.FirmwareFile.ConnectedDevice.Model;
			string selectedType = choices[0];

			if (!connectedType.Contains("Agilent"))
			{
				connectedType = "Agilent " + connectedType;
			}

			if (!selectedType.Contains("Agilent"))
			{
				selectedType = "Agilent " + selectedType;
			}

			// Example: title "7890 GC" gives "Agilent 7890", and a connected "7890A" becomes
			// "Agilent 7890A", which contains it. A selected "7820A" against a connected "7820"
			// passes the second test, because "Agilent 7820" plus "A" is contained in "Agilent
			// 7820A".
			if (connectedType.Contains(selectedType) || selectedType.Contains(connectedType + "A"))
			{
				return true;
			}
			else
			{
				// Any other pairing asks the user, and only Yes lets the connection proceed.
				return (MessageBox.Show(string.Format(System.Globalization.CultureInfo.CurrentUICulture, Resource.DeviceMismatch, selectedType, ip, connectedType),
						string.Format(System.Globalization.CultureInfo.CurrentUICulture, Resource.DeviceMismatchTitle), MessageBoxButtons.YesNo) == DialogResult.Yes);
			}
		}

		/// <summary>
		/// Returns true without prompting unless the release is a FirmwareRelease78xxGC that
		/// reports the file as a downgrade; in that case the user's Yes or No decides.
		/// </summary>
		protected override bool ConfirmPotentialDowngrade(string firmwareFile)
		{
			FirmwareRelease78xxGC release = (this.FirmwareFile as FirmwareRelease78xxGC);

			if (release != null)
			{
				if (release.IsReleaseADowngrade(firmwareFile))
				{
					return (MessageBox.Show(this.ResourceManager.GetString("FirmwareDowngradeWarning"),
													this.ResourceManager.GetString("FirmwareDowngradeWarningTitle"),
													MessageBoxButtons.YesNo)
													== DialogResult.Yes);
				}
			}
			return true;
		}

		protected override FirmwareRelease CreateRelease()
		{
			return new FirmwareRelease78xxGC(this.InstrumentAddress, PortNumber);
		}

		/// <summary>
		/// Replaces the subComponents field on each call. The order is Application, then the ALS
		/// controller only when its model is non-empty, then Mmon, Fpga, Font Table and Boot
		/// Loader, each labelled with its component's Label.
		/// </summary>
		protected override List<FirmwareSubComponentItem> CreateSubComponentList(UpdateableDevice device)
		{
			Updateable78xxGCDevice gcDevice = (device as Updateable78xxGCDevice);

			this.subComponents = new List<FirmwareSubComponentItem>();

			FirmwareSubComponentUpdatableItem sci = null;
	        
			sci = new FirmwareSubComponentUpdatableItem(
				"Application", gcDevice.ApplicationComponent.Label);
			sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateApp);
			subComponents.Add(sci);

			if (!string.IsNullOrEmpty(gcDevice.AlsControllerComponent.Model))
			{
				sci = new FirmwareSubComponentUpdatableItem(
					"ALS Controller (" + gcDevice.AlsControllerComponent.Model + ")", gcDevice.AlsControllerComponent.Label);
				sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateALS);
				subComponents.Add(sci);
			}

			sci = new FirmwareSubComponentUpdatableItem(
				"Mmon", gcDevice.MmonComponent.Label);
			sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateMmon);
			subComponents.Add(sci);

			sci = new FirmwareSubComponentUpdatableItem(
				"Fpga", gcDevice.FpgaComponent.Label);
			sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateFpga);
			subComponents.Add(sci);

			sci = new FirmwareSubComponentUpdatableItem(
				"Font Table", gcDevice.UnicodeTableComponent.Label);
			sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateFont);
			subComponents.Add(sci);

			sci = new FirmwareSubComponentUpdatableItem(
				"Boot Loader", gcDevice.BootLoaderComponent.Label);
			sci.UpdateSubComponent += new FirmwareSubComponentUpdatableItem.UpdateSubComponentEventHandler(BeginUpdateBoot);
			subComponents.Add(sci);

			return subComponents;
		}

		/// <summary>
		/// Reads the file named by LastSavedData, as written by SaveRestorableData, and restores
		/// the method and configuration it holds. An empty path, a null load or a failed restore
		/// all end in the failure status and false.
		/// </summary>
		protected override bool RestoreData()
		{
			this.StatusLabel = ResourceManager.GetString("RestoreConfigurationSettings");
			if (string.IsNullOrEmpty(this.LastSavedData) == false)
			{
				FirmwareUpdateRestorableDataDSA data = (FirmwareUpdateRestorableDataDSA)FirmwareUpdateRestorableData.Load(this.LastSavedData);

				if (data != null && RestoreData(data.Method, data.Config))
				{
					StatusLabel = ResourceManager.GetString("ConfigurationRestoreSuccessful");
					return true;
				}
			}
			StatusLabel = ResourceManager.GetString("ConfigurationRestoreFailed");
			return false;
		}

		/// <summary>
		/// With both strings present a single combined restore is used. Otherwise at most one is
		/// non-empty, so only that one is restored and its result returned. With neither present
		/// the result is false.
		/// </summary>
		private bool RestoreData(string method, string config)
		{
			bool success = false;

			if (this.FirmwareFile != null)
			{
				if (!string.IsNullOrEmpty(method) && !string.IsNullOrEmpty(config))
				{
					success = ((FirmwareRelease78xxGC)this.FirmwareFile).RestoreMethodAndConfiguration(method, config);
				}
				else
				{
					if (!string.IsNullOrEmpty(method))
					{
						success = ((FirmwareRelease78xxGC)this.FirmwareFile).RestoreMethod(method);
					}
					if (!string.IsNullOrEmpty(config))
					{
						success = ((FirmwareRelease78xxGC)this.FirmwareFile).RestoreConfiguration(config);
					}
				}
			}
			return success;
		}

		protected override bool SaveRestorableData(object method, object config)
		{
			string baseFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Agilent Technologies\\Firmware Update");

			if (Directory.Exists(baseFolderPath) == false)
			{
				Directory.CreateDirectory(baseFolderPath);
			}

			string fileName = this.InstrumentAddress + DateTime.Now.ToString("dd-MM-yy hh_mm_ss") + ".cal";
			// LastSavedData is set before the save is attempted, so it names the new file even if
			// writing fails.
			LastSavedData = Path.Combine(baseFolderPath, fileName);

			if (string.IsNullOrEmpty(LastSavedData) == false)
			{
				try
				{
					FirmwareUpdateRestorableDataDSA restorable = new FirmwareUpdateRestorableDataDSA((string)method, (string)config);
					if (restorable.Save(LastSavedData))
					{
						return true;
					}
				}
				catch (IOException)
				{
					// An IOException while saving is swallowed and reported through the status
					// label below, like any other save failure.
					;
				}
			}

            StatusLabel = ResourceManager.GetString("UnableToSaveMethodAndConfiguration");
            return false;
		}

		/// <summary>
		/// If LoadRelease returns null the notes dialog is never shown and the update is refused.
		/// Otherwise only an OK result accepts; the form is disposed either way.
		/// </summary>
		protected override bool UserAcceptsReleaseNotes(string releaseFile)
		{
			FirmwareRelease78xx release = ((FirmwareRelease78xxGC)this.FirmwareFile).LoadRelease(releaseFile);

			using (ReleaseNotesForm rn = new ReleaseNotesForm())
			{
				if (release != null)
				{
					rn.ReleaseNotes = release.ReleaseNotes;
					return (rn.ShowDialog() == DialogResult.OK);
				}
			}
			return false;
		}

		/// <summary>
		/// Holds the list from the latest CreateSubComponentList call.
		/// </summary>
		private List<FirmwareSubComponentItem> subComponents;
	}
}
