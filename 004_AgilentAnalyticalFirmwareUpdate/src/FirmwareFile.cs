/*
 * Abstract base for a firmware file. It holds the file's type, model and version and whether
 * installing it is an upgrade, a downgrade or a reinstall, with the three flags set by subclasses.
 * It also keeps the target device's address, model and version. The constructor creates a
 * temporary folder for each device under the roaming application data path. Error, issue, log and
 * status events are raised through virtual On methods that subclasses can override.
 */
namespace Agilent.Analytical.FirmwareUpdate {
	using System;
	using System.IO;

	public abstract class FirmwareFile {
		public FirmwareType FirmwareType { get; protected set; } = FirmwareType.Unknown;

		public string FirmwareModel { get; protected set; } = string.Empty;

		public bool IsDowngrade { get; protected set; }

		public bool IsReinstall { get; protected set; }

		public bool IsUpgrade { get; protected set; }

		public virtual FileInfo Firmware { get; protected set; }

		/// <summary>
		/// Defaults to version 0.0 until a subclass sets it; DeviceVersion has no default and comes
		/// only from the constructor.
		/// </summary>
		public Version FirmwareVersion { get; protected set; } = new Version();

		protected string DeviceModel { get; set; } = string.Empty;

		protected string DeviceAddress { get; set; } = string.Empty;

		protected Version DeviceVersion { get; set; }

		protected string TemporaryDirectory => Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Agilent Technologies\Firmware Update"), this.DeviceAddress.Replace("::", "--").Replace(":", "."));

		#region events
		public delegate void ErrorHandler(object sender, ErrorOccurredEventArgs e);

		public delegate void IssueHandler(object sender, IssueOccurredEventArgs e);

		public delegate void LogHandler(object sender, LogEntryEventArgs e);

		public delegate void StatusHandler(object sender, StatusEventArgs e);


		public event ErrorHandler ErrorOccurred;

		public event IssueHandler IssueOccurred;

		public event LogHandler LogEntry;

		public event StatusHandler Status;

		/// <summary>
		/// The null-conditional invoke means raising an event with no subscribers does nothing.
		/// </summary>
		protected virtual void OnErrorOccurred(ErrorOccurredEventArgs e) => this.ErrorOccurred?.Invoke(this, e);

		protected virtual void OnIssueOccurred(IssueOccurredEventArgs e) => this.IssueOccurred?.Invoke(this, e);

		protected virtual void OnLogEntry(LogEntryEventArgs e) => this.LogEntry?.Invoke(this, e);

		protected virtual void OnStatusChanged(StatusEventArgs e) => this.Status?.Invoke(this, e);
		#endregion

		protected FirmwareFile(string address, string model, Version version) {
			// The address must be set before TemporaryDirectory is read, because the path is built
			// from it; a null address would throw in Replace.
			this.DeviceAddress = address;
			this.DeviceModel = model;
			this.DeviceVersion = version;

			if (!Directory.Exists(this.TemporaryDirectory)) {
				_ = Directory.CreateDirectory(this.TemporaryDirectory);
			}
		}

		/// <summary>
		/// The device version is taken from the host's Application.Version.
		/// </summary>
		protected FirmwareFile(UpdateableAQM hostDevice) : this(hostDevice.Address, hostDevice.Model, hostDevice.Application.Version) { }

		/// <summary>
		/// The base version only logs and returns true; it deletes nothing.
		/// </summary>
		public virtual bool CleanUp() {
			this.OnLogEntry(new LogEntryEventArgs("Cleaning up temporary firmware files..."));
			return true;
		}
	}
}
