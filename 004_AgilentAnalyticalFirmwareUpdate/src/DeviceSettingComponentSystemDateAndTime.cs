/*
 * A settings panel that shows the PC's clock and time zone beside the instrument's clock, which it
 * reads from a web service on port 9110. The user can set the instrument's clock to the picked
 * date and zone, or to the PC's current time. The constructor binds the system time-zone list and
 * then loads the data through RefreshUI. SetData locks the UI, takes a license on the device,
 * writes the clock, releases the license, and unlocks the UI again in a finally block.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	using System;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Net;
	using System.Windows.Forms;
	using Agilent.Analytical.WS7890.Client;
	using Agilent.Analytical.WS7890.Utilities;

	public class DeviceSettingComponentSystemDateAndTime : DeviceSettingComponent {
		/// <summary>
		/// This parameterless constructor exists only for the designer; Obsolete with error set to
		/// true makes any call to it from code a compile error.
		/// </summary>
		[SuppressMessage("Style", "IDE0051:Remove unused private members", Justification = "Used for winforms RAD")]
		[Obsolete("Designer only", true)]
		private DeviceSettingComponentSystemDateAndTime() : base(null) { }

		public DeviceSettingComponentSystemDateAndTime(FirmwareRelease device) : base(device) {
			this.InitializeComponent();

			// The data source must be bound before RefreshUI runs, because LoadData casts it back
			// to a ReadOnlyCollection and reads SelectedItem.
			ReadOnlyCollection<TimeZoneInfo> tzCollection = TimeZoneInfo.GetSystemTimeZones();
			this.cbGcTimezone.DataSource = tzCollection;

			this.ClearUI();
			this.RefreshUI();

			this.Log("*** Loading PC & GC Data/Time information");
			this.Log("PC Date & Time: " + this.tbPcDate.Text);
			this.Log("PC Timezone: " + this.tbPcTimezone.Text);
			// The values are logged after RefreshUI, so they show what the device returned, or the
			// defaults if LoadData caught an error.
			TimeZoneInfo gcTime = (TimeZoneInfo) this.cbGcTimezone.SelectedItem;
			this.Log("GC Timezone: " + gcTime.DisplayName);
			this.Log("GC Date & Time: " + this.dtpGcDate.Value.ToString("dddd, MMMM d, yyyy | h:mmtt"));

			this.Unlock();
		}

		private void btnSet_Click(object sender, EventArgs e) {
			this.Log("Setting GC Clock...");
			this.SetData(false);
		}

		private void btnSync_Click(object sender, EventArgs e) {
			this.Log("Sync'ing GC clock to PC's clock...");
			this.SetData(true);
		}

		/// <summary>
		/// Only the Set button is disabled here; Sync and the other inputs keep their state.
		/// </summary>
		public override void ClearUI() {
			if (this.InvokeRequired) {
				_ = this.Invoke(new ClearUIOnUIThread(this.ClearUI));
			} else {
				this.btnSet.Enabled = false;
			}
		}

		public override void Lock() {
			if (this.InvokeRequired) {
				_ = this.Invoke(new LockOnUIThread(this.Lock));
			} else {
				base.Lock();
				this.dtpGcDate.Enabled = false;
				this.cbGcTimezone.Enabled = false;
				this.btnSet.Enabled = false;
				this.btnSync.Enabled = false;
				// DoEvents handles pending window messages so the controls can repaint as disabled
				// before SetData's blocking network calls start.
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Unlike the other overrides, this one does not move itself to the UI thread, and LoadData
		/// sets control properties, so callers need to be on the UI thread already.
		/// </summary>
		public override void RefreshUI() {
			base.RefreshUI();
			this.LoadData();
		}

		public override void Unlock() {
			if (this.InvokeRequired) {
				_ = this.Invoke(new UnlockOnUIThread(this.Unlock));
			} else {
				base.Unlock();
				this.dtpGcDate.Enabled = true;
				this.cbGcTimezone.Enabled = true;
				this.btnSet.Enabled = true;
				this.btnSync.Enabled = true;
			}
		}

		/// <summary>
		/// Any failure, whether from the network or a cast, is caught and logged, and controls
		/// already updated keep their new values.
		/// </summary>
		private void LoadData() {
			try {
				this.tbPcDate.Text = DateTime.Now.ToString("dddd, MMMM d, yyyy | h:mmtt");
				this.tbPcTimezone.Text = TimeZoneInfo.Local.ToString();

				LocalClockType gcClock;
				using (GCDevice device = new GCDevice()) {
					device.Proxy = new WebProxy();
					device.Url = "http://" + this.ConnectedDevice.Address + ":9110";
					// The header carries no license key, unlike the one SetData builds.
					device.RequestHeaderValue = new RequestHeader();
					gcClock = device.GetLocalClock(null);
				}

				ReadOnlyCollection<TimeZoneInfo> tzCollection = (ReadOnlyCollection<TimeZoneInfo>)this.cbGcTimezone.DataSource;
				TimeZoneInfo gcTime = (TimeZoneInfo)this.cbGcTimezone.SelectedItem;
				// Offsets are compared in whole minutes against the base offset, ignoring daylight
				// saving. The current selection is kept if it matches. Otherwise the PC zone is
				// tried when the list holds it (on Linux the local zone, e.g. Etc/UTC, may not be
				// listed), then the first zone in the list with that offset. If none matches, the
				// selection stays as it is. For example, an offset of -300 picks a UTC-05:00 zone.
				if (gcTime.BaseUtcOffset.TotalMinutes != gcClock.Offset) {
					if (TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes == gcClock.Offset && tzCollection.Contains(TimeZoneInfo.Local)) {
						this.cbGcTimezone.SelectedIndex = tzCollection.IndexOf(TimeZoneInfo.Local);
						gcTime = TimeZoneInfo.Local;
					} else {
						foreach (TimeZoneInfo tz in tzCollection) {
							if (tz.BaseUtcOffset.TotalMinutes == gcClock.Offset) {
								this.cbGcTimezone.SelectedIndex = tzCollection.IndexOf(tz);
								gcTime = tz;
								break;
							}
						}
					}
				}

				// The zone's daylight-saving rules apply here even though the match used only the
				// base offset; for example, 17:00 UTC shown in a UTC-05:00 zone outside daylight
				// saving is 12:00.
				this.dtpGcDate.Value = TimeZoneInfo.ConvertTimeFromUtc(gcClock.UTCTime, gcTime);
			} catch (Exception ex) {
				this.Log("Error occurred loading Date & Time information!", ex);
			}
		}

		private void SetData(bool syncWithPC) {
			this.Lock();
			try {
				DateTime setTime;
				TimeZoneInfo setTz;

				// Sync takes the PC's current UTC time and local zone; otherwise the picker value
				// is read as a time in the selected zone and converted to UTC.
				if (syncWithPC) {
					setTime = DateTime.UtcNow;
					setTz = TimeZoneInfo.Local;
				} else {
					setTz = (TimeZoneInfo)this.cbGcTimezone.SelectedItem;
					setTime = TimeZoneInfo.ConvertTimeToUtc(this.dtpGcDate.Value, setTz);
				}

				// setTime is UTC in both branches, so this log shows UTC and not the instrument's
				// local time.
				this.Log("Date & time to set: " + setTime.ToString("dddd, MMMM d, yyyy | h:mmtt"));
				this.Log("Timezone to set: " + setTz.DisplayName);

				// The offset is the base offset in whole minutes and leaves out daylight saving;
				// UTC+05:30 gives 330.
				LocalClockType gcClock = new LocalClockType{
					UTCTime = setTime,
					Offset = (int)setTz.BaseUtcOffset.TotalMinutes
				};

				using (GCDevice device = new GCDevice()) {
					device.Proxy = new WebProxy();
					device.Url = "http://" + this.ConnectedDevice.Address + ":9110";

					GetConnectionContextRequest context = new GetConnectionContextRequest{
						TimeoutSpecified = true,
						Timeout = 0
					};
					// The key derived from the connection context goes into the header before the
					// license request, which needs it.
					device.RequestHeaderValue = new RequestHeader{ LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(device.GetConnectionContext(context), 64) };

					// A duration of uint.MaxValue asks for no expiry; the user@host name labels
					// the requester on the device.
					LicenseRequest lic = new LicenseRequest {
						DurationSpecified = true,
						Duration = uint.MaxValue,
						PrivilegeLevel = PrivilegeLevel.LowerOwn,
						RequestorName = Environment.UserName + " @ " + Dns.GetHostName()
					};

					this.Log("Taking ownership of device...");
					RequestLicenseResponse resp = device.RequestLicense(lic);
					// The header key is replaced with the one from the response, so SetLocalClock
					// and ReleaseLicense use it.
					device.RequestHeaderValue.LicenseKey = resp.TLicenseKey;
					if (resp.OwnershipGranted) {
						device.SetLocalClock(gcClock);
						this.Log("Date & time info updated!");
					} else {
						this.Log("Unable to get ownership of device!");
					}
					// The release runs whether ownership was granted or not, but an exception from
					// SetLocalClock jumps straight to the catch and skips it.
					this.Log("Releasing ownership of device...");
					device.ReleaseLicense(new object());
				}

				// For a manual set the picker already holds the value; after a sync it is updated
				// to show the PC time in the local zone.
				if (syncWithPC) {
					this.dtpGcDate.Value = TimeZoneInfo.ConvertTimeFromUtc(setTime, setTz);
				}
			} catch (Exception ex) {
				this.Log("Error occurred setting Date & Time information!", ex);
			} finally {
				// Controls are enabled again even when the set fails.
				this.Unlock();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)){
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingComponentSystemDateAndTime));
			this.gbTimeZone = new System.Windows.Forms.GroupBox();
			this.btnSync = new System.Windows.Forms.Button();
			this.tbPcTimezone = new System.Windows.Forms.TextBox();
			this.tbPcDate = new System.Windows.Forms.TextBox();
			this.lbGcTimezone = new System.Windows.Forms.Label();
			this.cbGcTimezone = new System.Windows.Forms.ComboBox();
			this.lblPcTimeZone = new System.Windows.Forms.Label();
			this.dtpGcDate = new System.Windows.Forms.DateTimePicker();
			this.btnSet = new System.Windows.Forms.Button();
			this.lblGcDate = new System.Windows.Forms.Label();
			this.lblPcDate = new System.Windows.Forms.Label();
			this.gbTimeZone.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbTimeZone
			// 
			this.gbTimeZone.Controls.Add(this.btnSync);
			this.gbTimeZone.Controls.Add(this.tbPcTimezone);
			this.gbTimeZone.Controls.Add(this.tbPcDate);
			this.gbTimeZone.Controls.Add(this.lbGcTimezone);
			this.gbTimeZone.Controls.Add(this.cbGcTimezone);
			this.gbTimeZone.Controls.Add(this.lblPcTimeZone);
			this.gbTimeZone.Controls.Add(this.dtpGcDate);
			this.gbTimeZone.Controls.Add(this.btnSet);
			this.gbTimeZone.Controls.Add(this.lblGcDate);
			this.gbTimeZone.Controls.Add(this.lblPcDate);
			resources.ApplyResources(this.gbTimeZone, "gbTimeZone");
			this.gbTimeZone.Name = "gbTimeZone";
			this.gbTimeZone.TabStop = false;
			// 
			// btnSync
			// 
			resources.ApplyResources(this.btnSync, "btnSync");
			this.btnSync.Name = "btnSync";
			this.btnSync.UseVisualStyleBackColor = true;
			this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
			// 
			// tbPcTimezone
			// 
			this.tbPcTimezone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbPcTimezone, "tbPcTimezone");
			this.tbPcTimezone.Name = "tbPcTimezone";
			// 
			// tbPcDate
			// 
			this.tbPcDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbPcDate, "tbPcDate");
			this.tbPcDate.Name = "tbPcDate";
			// 
			// lbGcTimezone
			// 
			resources.ApplyResources(this.lbGcTimezone, "lbGcTimezone");
			this.lbGcTimezone.Name = "lbGcTimezone";
			// 
			// cbGcTimezone
			// 
			this.cbGcTimezone.FormattingEnabled = true;
			resources.ApplyResources(this.cbGcTimezone, "cbGcTimezone");
			this.cbGcTimezone.Name = "cbGcTimezone";
			// 
			// lblPcTimeZone
			// 
			resources.ApplyResources(this.lblPcTimeZone, "lblPcTimeZone");
			this.lblPcTimeZone.Name = "lblPcTimeZone";
			// 
			// dtpGcDate
			// 
			resources.ApplyResources(this.dtpGcDate, "dtpGcDate");
			this.dtpGcDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpGcDate.MinDate = new System.DateTime(2018, 12, 1, 0, 0, 0, 0);
			this.dtpGcDate.Name = "dtpGcDate";
			this.dtpGcDate.Value = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
			// 
			// btnSet
			// 
			resources.ApplyResources(this.btnSet, "btnSet");
			this.btnSet.Name = "btnSet";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			// 
			// lblGcDate
			// 
			resources.ApplyResources(this.lblGcDate, "lblGcDate");
			this.lblGcDate.Name = "lblGcDate";
			// 
			// lblPcDate
			// 
			resources.ApplyResources(this.lblPcDate, "lblPcDate");
			this.lblPcDate.Name = "lblPcDate";
			// 
			// DeviceSettingComponentSystemDateAndTime
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbTimeZone);
			this.Name = "DeviceSettingComponentSystemDateAndTime";
			this.gbTimeZone.ResumeLayout(false);
			this.gbTimeZone.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Owns designer-created components; they are disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.GroupBox gbTimeZone;
		protected System.Windows.Forms.Label lblPcDate;
		protected System.Windows.Forms.Button btnSet;
		protected System.Windows.Forms.Label lblGcDate;
		/// <summary>
		/// The designer gives this picker a minimum date, and assigning an earlier value throws,
		/// which LoadData catches and logs.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpGcDate;
		/// <summary>
		/// Bound in the constructor to the system time zones; LoadData and SetData read
		/// SelectedItem as a TimeZoneInfo.
		/// </summary>
		private System.Windows.Forms.ComboBox cbGcTimezone;
		private System.Windows.Forms.Label lblPcTimeZone;
		private System.Windows.Forms.TextBox tbPcTimezone;
		private System.Windows.Forms.TextBox tbPcDate;
		private System.Windows.Forms.Label lbGcTimezone;
		private System.Windows.Forms.Button btnSync;

		/// <summary>
		/// Used with Invoke to run the matching method again on the UI thread.
		/// </summary>
		private delegate void ClearUIOnUIThread();

		private delegate void LockOnUIThread();

		private delegate void UnlockOnUIThread();

		#endregion
	}
}
