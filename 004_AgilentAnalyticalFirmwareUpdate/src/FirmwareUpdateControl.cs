/*
 * Provides a Windows Forms control that connects to an instrument by address and lists its
 * firmware components, plus a derived control that drives a FirmwareRelease through connect,
 * update and reboot. The connect button reads a trimmed address, calls the virtual Connect, and on
 * success stores an "address/type" entry that OnLoad later offers in the address drop-down. The
 * derived Connect gets its release from CreateRelease, subscribes to the release's events and only
 * then connects. Release event handlers move their work onto the UI thread where needed. After a
 * successful update that needs an automatic reboot, a timer retries the connection until
 * OnRebooted restores data and unlocks the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace Agilent.Analytical.FirmwareUpdate
{

	public partial class FirmwareUpdateControl : System.Windows.Forms.UserControl, FirmwareUpdateControlUI
	{

	    #region "Fields"

		private System.ComponentModel.IContainer components;

		private Label label1;
		private Label label4;
		private ComboBox cmbInstrumentAddress;
		private Button btnConnect;
		protected FlowLayoutPanel flwComponents;
		private Button btnDisconnect;
		private Label lblGeneralStatus;
		private Label lblWarning;
		private ErrorProvider errorProvider1;
		/// <summary>
		/// Update state given to each component when FirmwareUpdateComponents is set, so components
		/// added after an update-disable event start out disabled.
		/// </summary>
		protected bool m_updateEnabled = true;

		#endregion

		#region "Properties"

        public Image InstrumentImage { get; set; }

        public string InstrumentType { get; set; } = string.Empty;

        public string LastSavedData { get; set; } = string.Empty;

		public string StatusLabel
		{
			get { return lblGeneralStatus.Text; }
			// Setting the text always resets the color to black, so a custom color must be set
			// through StatusLabelColor after the text, as OnIssueOccurred does.
			set
            { 
                lblGeneralStatus.Text = value;
                lblGeneralStatus.ForeColor = AgilentColors.Black;
            }
		}

		public Color StatusLabelColor
		{
			get { return lblGeneralStatus.ForeColor; }
			set { lblGeneralStatus.ForeColor = value; }
		}

		public string TitleText
		{
			get { return label1.Text; }
			set { label1.Text = value; }
		}

		#endregion

		#region "Events"

		public event ConnectionEventHandler Connected;
		public event ConnectionEventHandler Disconnected;

		#endregion

		#region "Event Handlers"

		#region "Pubilc"

		private void btnConnect_Click(object sender, EventArgs e)
		{
			// InstrumentAddress trims the text, so an address of only spaces also counts as empty
			// and shows the invalid-address message instead of connecting.
			if (!String.IsNullOrEmpty(InstrumentAddress))
			{
				// Buttons and the address box are disabled before Connect runs; the base Connect
				// enables the buttons again, and the else branch restores them when Connect
				// returns false.
				DisableConnectButton();

				cmbInstrumentAddress.Enabled = false;
				if (Connect())
				{
					// Stored as "address/type" so OnLoad can split on '/' and show only addresses
					// saved for the same InstrumentType; a repeated connect adds the same entry
					// again.
					Agilent.Analytical.FirmwareUpdate.Properties.Settings.Default.PreviousInstruments.Add(InstrumentAddress + "/" + this.InstrumentType);
					Agilent.Analytical.FirmwareUpdate.Properties.Settings.Default.Save();
				}
				else
                {
					cmbInstrumentAddress.Enabled = true;
					EnableConnectButton();
				}
			}
			else
            {
				StatusLabel = Agilent.Analytical.FirmwareUpdate.Resource.InvalidIPAddress;
            }
		}

		private void btnDisconnect_Click(object sender, EventArgs e)
		{
			Disconnect();
		}

		private void ComboBox1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				// Pressing Return in the address box acts as a click on the connect button.
				btnConnect.PerformClick();
			}
			if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right)
			{
				// Every key except Left and Right is marked handled after the Return check runs.
				e.Handled = true;
			}
		}
		private void ComboBox1_LostFocus(object sender, EventArgs e)
		{
			// Trimming on focus loss keeps stray spaces out of the text that InstrumentAddress
			// reads.
			cmbInstrumentAddress.Text = cmbInstrumentAddress.Text.Trim();
		}
		#endregion

		#endregion

		#region "Methods"

		#region "Constructors"

		public FirmwareUpdateControl()
		{
			InitializeComponent();
			// The info icon replaces the default error glyph for the warning label set up in
			// InitializeComponent.
			errorProvider1.Icon = Resource.Info;
			cmbInstrumentAddress.KeyDown += new KeyEventHandler(ComboBox1_KeyDown);
			cmbInstrumentAddress.LostFocus += new EventHandler(ComboBox1_LostFocus);
		}

		#endregion

		/// <summary>
		/// Hook for derived controls to reject the device they reached; returning false makes the
		/// derived Connect disconnect with an invalid-device message.
		/// </summary>
		protected virtual bool ConfirmConnectedDevice()
		{
			return true;
		}

		/// <summary>
		/// Hook for derived controls to ask before installing an older firmware file; the base
		/// accepts every file.
		/// </summary>
		protected virtual bool ConfirmPotentialDowngrade(string firmwareFile)
		{
			return true;
		}

		protected virtual bool Connect()
		{
			cmbInstrumentAddress.Enabled = false;
			// Connected state shows the component list, the disconnect button and the warning, and
			// hides the connect button.
			btnDisconnect.Visible = flwComponents.Visible = true;
			btnConnect.Visible = false;
			lblWarning.Visible = true;
			
			// Re-enables both buttons that btnConnect_Click disabled before calling Connect.
			EnableConnectButton();
			if (Connected != null)
			{
				Connected(this, new EventArgs());
			}
			return true;
		}

		protected virtual void DisableConnectButton()
		{
			btnConnect.Enabled = btnDisconnect.Enabled = false;
		}

		protected virtual void Disconnect()
		{
			Disconnect(Resource.DisconnectedFromInstrument);
		}
		/// <summary>
		/// Returns the control to its unconnected state, disposes every listed component and raises
		/// Disconnected; a null or empty message falls back to the default disconnected text.
		/// </summary>
		protected virtual void Disconnect(string message)
		{
			cmbInstrumentAddress.Enabled = true;

			// The controls are copied into an array first because disposing a child removes it
			// from flwComponents.Controls, which would change the collection during enumeration.
			Control[] components = new Control[flwComponents.Controls.Count];
			flwComponents.Controls.CopyTo(components, 0);
			foreach (Control c in components)
			{
				c.Dispose();
			}
			flwComponents.Controls.Clear();


			flwComponents.Visible = btnDisconnect.Visible = false;
			btnConnect.Visible = true;

			if (!string.IsNullOrEmpty(message))
			{
				StatusLabel = message;
			}
			else
            {
				StatusLabel = Resource.DisconnectedFromInstrument;
            }
			lblWarning.Visible = false;
			if (Disconnected != null)
			{
				Disconnected(this, new EventArgs());
			}
		}

		protected virtual void EnableConnectButton()
		{
			btnConnect.Enabled = btnDisconnect.Enabled = true;
		}

		/// <summary>
		/// Disables both connection buttons and each listed component or subcomponent item, for
		/// example while an update runs; Unlock reverses it.
		/// </summary>
		protected void Lock()
		{
			DisableConnectButton();
			foreach (UserControl uc in flwComponents.Controls)
			{
				if (uc is FirmwareComponentItem)
				{
					(uc as FirmwareComponentItem).Lock();
				}
				if (uc is FirmwareSubComponentItem)
				{
					(uc as FirmwareSubComponentItem).Lock();
				}
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Provide a drop down list of IP you might want to connect
			// to to make test connections easier.
			string[] previousInstruments = new string[Properties.Settings.Default.PreviousInstruments.Count];
			Properties.Settings.Default.PreviousInstruments.CopyTo(previousInstruments, 0);
			string[] prevInstrument;
			HashSet<string> list = new HashSet<string>(previousInstruments);
			foreach (string address in list)
			{
				prevInstrument = address.Split('/');
				if (prevInstrument[1].Equals(InstrumentType))
				{
					cmbInstrumentAddress.Items.Add(prevInstrument[0]);
				}
			}
			cmbInstrumentAddress.Focus();
		}

		/// <summary>
		/// Subcomponent items are shown only while their parent component is in advanced mode.
		/// </summary>
		protected void SetAdvancedOptions(FirmwareComponentItem component, bool newState)
		{
			component.AdvancedMode = newState;
			component.SubComponentItems.ForEach((FirmwareSubComponentItem subComp) =>
			{
				subComp.Visible = component.AdvancedMode;
			});
		}

		protected void ToggleAdvancedOptions(FirmwareComponentItem component)
		{
			SetAdvancedOptions(component, !component.AdvancedMode);
		}

		protected void Unlock()
		{
			EnableConnectButton();
			foreach (UserControl uc in flwComponents.Controls)
			{
				if (uc is FirmwareComponentItem)
				{
					(uc as FirmwareComponentItem).Unlock();
				}
				if (uc is FirmwareSubComponentItem)
				{
					(uc as FirmwareSubComponentItem).Unlock();
				}
			}
		}

		#endregion

		#region "Properties"

		/// <summary>
		/// The getter returns only controls that are FirmwareComponentItem. The setter clears the
		/// panel without disposing the old controls, then adds each component directly followed by
		/// its subcomponents, so children sit right after their parent in the flow layout.
		/// </summary>
		protected List<FirmwareComponentItem> FirmwareUpdateComponents
		{
			get
			{
                List<FirmwareComponentItem> firmwareComponents = new List<FirmwareComponentItem>();
				foreach(Control component in flwComponents.Controls)
                {
					FirmwareComponentItem firmwareComponent = component as FirmwareComponentItem;
					if(firmwareComponent != null)
                    {
						firmwareComponents.Add(firmwareComponent);
					}
                }
				return firmwareComponents;
			}

			set
			{
				flwComponents.Controls.Clear();
				if (value != null)
				{
					foreach (FirmwareComponentItem component in value)
					{
						component.UpdateEnabled = m_updateEnabled;
						flwComponents.Controls.Add(component);
						component.SubComponentItems.ForEach((FirmwareSubComponentItem subComp) =>
						{
							flwComponents.Controls.Add(subComp);
							subComp.Visible = component.AdvancedMode;
						});
					}
				}
			}
		}

		protected virtual bool HasReleaseNotes
		{
			get { return false; }
		}

		protected string InstrumentAddress
		{
			get
            {
                // The pattern is not anchored and its digit runs may be empty, so any text that
                // contains three dots takes this branch; that branch returns the text without
                // trimming.
                if (Regex.IsMatch(cmbInstrumentAddress.Text, @"[0-9]*\.[0-9]*\.[0-9]*\.[0-9]*"))
                {
                    return Regex.Replace(cmbInstrumentAddress.Text, @"0*([0-9]+)", "${1}");
                }
                return cmbInstrumentAddress.Text.Trim();
            }

			set
			{
				// A null or empty value leaves the current text unchanged; any other value is
				// trimmed first.
				if(!string.IsNullOrEmpty(value)) cmbInstrumentAddress.Text = value.Trim();
			}
		}

		/// <summary>
		/// Fixed port returned by the base control; derived controls may override it.
		/// </summary>
		protected virtual int PortNumber
		{
			get
            {
				return 9100;
            }
		}
		

		#endregion

	}

	/// <summary>
	/// Adds FirmwareRelease handling to the base control: creating and subscribing the release on
	/// connect, moving release events onto the UI thread, and reconnecting after a reboot.
	/// </summary>
	public class FirmwareUpdateControlReleaseStructureInstruments : FirmwareUpdateControl
	{
		private FirmwareRelease m_firmware;
		private System.Resources.ResourceManager rm;

		/// <summary>
		/// Delegate types used with Invoke and BeginInvoke to run handlers on the UI thread when
		/// release events arrive from another thread.
		/// </summary>
		private delegate void ChangeHostNameOnUIThread(string newHostName);
		private delegate void DisableConnectButtonOnUIThread();
		private delegate void DisableUpdateButtonOnUIThread();
		private delegate void EnableConnectButtonOnUIThread();
		private delegate void EnableUpdateButtonOnUIThread();
		private delegate void IssueOccurredOnUIThread(string issue, Color color);
		private delegate void SetVersionInfoOnUIThread(UpdateableDevice versions);
		private delegate void UpdateCompletedOnUIThread(bool result, bool reboot);
		protected FirmwareRelease FirmwareFile
		{
			get
			{
				return m_firmware;
			}
		}


		protected System.Resources.ResourceManager ResourceManager
		{
			get { return rm; }
		}

		public FirmwareUpdateControlReleaseStructureInstruments()
		{
			rm = new System.Resources.ResourceManager(typeof(Resource));
            InstrumentImage = (System.Drawing.Image)rm.GetObject("GC7890");

			// The Windows Forms timer interval is in milliseconds, so reconnect attempts after a
			// reboot run every 10 seconds on the UI thread.
			m_rebootTimer.Interval = m_rebootTimerInterval;
			m_rebootTimer.Tick += new System.EventHandler(rebootTimer_Tick);
        }

        protected virtual void DisplayAdvancedOptions(object sender, EventArgs args) { }

		/// <summary>
		/// Null or empty host names are ignored, so a release event without a name leaves the
		/// address box as it is.
		/// </summary>
		protected void ChangeHostName(string newHostName)
        {
            if(!string.IsNullOrEmpty(newHostName))
            {
                InstrumentAddress = newHostName;
            }
        }

        protected override bool Connect()
		{
			StatusLabel = rm.GetString("ConnectingToDevice");
			// The base CreateRelease returns null, so unless a derived control overrides it,
			// Connect returns false after only setting the connecting status.
			if (null != (m_firmware = CreateRelease()))
			{
				// All handlers are attached before m_firmware.Connect so that events raised during
				// connecting are already received.
				m_firmware.DisableConnectionButtons += new FirmwareRelease.DisableConnectionButtonsEventHandler(m_firmware_DisableConnectionButtons);
				m_firmware.DisableUpdateButton += new FirmwareRelease.DisableUpdateButtonEventHandler(m_firmware_DisableUpdateButton);
				m_firmware.EnableConnectionButtons += new FirmwareRelease.EnableConnectionButtonsEventHandler(m_firmware_EnableConnectionButtons);
				m_firmware.EnableUpdateButton += new FirmwareRelease.EnableUpdateButtonEventHandler(m_firmware_EnableUpdateButton);
				m_firmware.HostNameChanged += new FirmwareRelease.HostNameChangedEventHandler(M_firmware_HostNameChanged);
				m_firmware.IssueOccurred += new FirmwareRelease.IssueOccurredEventHandler(m_firmware_IssueOccurred);
                m_firmware.VersionAquired += new FirmwareRelease.VersionAquiredEventHandler(m_firmware_VersionAquired);
                m_firmware.VersionChanged += new FirmwareRelease.VersionChangedEventHandler(m_firmware_VersionChanged);
				m_firmware.ProgressChanged += new FirmwareRelease.ProgressChangedEventHandler(m_firmware_ProgressChanged);
				m_firmware.StatusChanged += new FirmwareRelease.StatusChangedEventHandler(m_firmware_StatusChanged);
                m_firmware.UpdateCompleted += new FirmwareRelease.UpdateCompletedEventHandler(m_firmware_UpdateCompleted);
				if (m_firmware.Connect())
				{
					if (!ConfirmConnectedDevice())
					{
						// The release is disconnected and cleared before the base
						// Disconnect(string) runs, since that overload does not touch m_firmware.
						m_firmware.Disconnect();
						m_firmware = null;
						Disconnect(Resource.InvalidDeviceSpecified);
					}
					else
					{
						return base.Connect();
					}
				}
				else
				{
					Disconnect(rm.GetString("UnableToConnectToInstrument"));
				}
			}
			return false;
		}

		virtual protected FirmwareRelease CreateRelease()
		{
			return null;
		}

		protected virtual List<FirmwareSubComponentItem> CreateSubComponentList(UpdateableDevice device)
		{
			return new List<FirmwareSubComponentItem>();
		}

		/// <summary>
		/// Reached through the parameterless Disconnect, for example the disconnect button. The
		/// reboot timer is stopped first so a pending tick cannot reconnect the release being
		/// dropped.
		/// </summary>
		protected override void Disconnect()
		{
			m_rebootTimer.Stop();
			if (null != m_firmware)
			{
				m_firmware.Disconnect();
			}
			m_firmware = null;
			base.Disconnect();
		}

        private void m_firmware_DisableConnectionButtons(object Sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new DisableConnectButtonOnUIThread(onDisableConnect));
			}
			else
			{
				onDisableConnect();
			}
		}

        private void onDisableConnect()
        {
            DisableConnectButton();
        }

        private void m_firmware_DisableUpdateButton(object Sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new DisableUpdateButtonOnUIThread(onDisableUpdate));
			}
			else
			{
				onDisableUpdate();
			}
		}

        /// <summary>
        /// Records the disabled state in m_updateEnabled so components assigned later also start
        /// disabled, then disables each listed component.
        /// </summary>
        protected void onDisableUpdate()
        {
            m_updateEnabled = false;
            foreach (FirmwareComponentItem component in FirmwareUpdateComponents)
            {
                component.DisableUpdate();
            }
        }

        private void m_firmware_EnableConnectionButtons(object Sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new EnableConnectButtonOnUIThread(onEnableConnect));
			}
			else
			{
				onEnableConnect();
			}
		}

        private void onEnableConnect()
        {
            EnableConnectButton();
        }

        private void m_firmware_EnableUpdateButton(object Sender, EventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new DisableUpdateButtonOnUIThread(onEnableUpdate));
			}
			else
			{
				onEnableUpdate();
			}
		}

        protected void onEnableUpdate()
        {
            m_updateEnabled = true;
            foreach (FirmwareComponentItem component in FirmwareUpdateComponents)
            {
                component.EnableUpdate();
            }
        }

		private void M_firmware_HostNameChanged(object Sender, HostNameChangedEventArgs e)
		{
			if (this.InvokeRequired)
			{
				// The UI-thread path passes the name untrimmed; the InstrumentAddress setter trims
				// it either way.
				this.Invoke(new ChangeHostNameOnUIThread(ChangeHostName), e.HostName);
			}
			else
			{
				ChangeHostName(e.HostName.Trim());
			}
		}

		private void m_firmware_IssueOccurred(object sender, IssueOccurredEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new IssueOccurredOnUIThread(OnIssueOccurred), e.Issue, e.Color);
			}
			else
			{
				OnIssueOccurred(e.Issue, e.Color);
			}
		}
		private void OnIssueOccurred(string issue, Color color)
		{
			StatusLabel = issue;
			StatusLabelColor = color;
		}

		/// <summary>
		/// Progress and status are passed only to components marked InProgress, which
		/// OnUpdateCompleted clears when the update ends.
		/// </summary>
		private void m_firmware_ProgressChanged(object Sender, ProgressEventArgs e)
		{
			foreach (FirmwareComponentItem comp in this.FirmwareUpdateComponents)
			{
				if (null != comp && comp.InProgress)
				{
					comp.SetProgress(e.Progress);
				}
			}
		}

		private void m_firmware_StatusChanged(object Sender, StatusEventArgs e)
		{
			foreach (FirmwareComponentItem comp in this.FirmwareUpdateComponents)
			{
				if (null != comp && comp.InProgress)
				{
					comp.SetStatus(e.Status);
				}
			}
		}

        private void m_firmware_UpdateCompleted(object Sender, UpdateCompletedEventArgs e)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the completion without blocking the release thread, while
                // VersionAquired uses Invoke, which waits until SetVersionInfo has run.
                BeginInvoke(new UpdateCompletedOnUIThread(OnUpdateCompleted), e.UpdateResult, e.RebootDevice);
            }
            else
            {
                OnUpdateCompleted(e.UpdateResult, e.RebootDevice);
            }
        }
		private void m_firmware_VersionAquired(object Sender, System.EventArgs e)
		{
            UpdateableDevice versions = null;
            FirmwareRelease release = Sender as FirmwareRelease;
            if (release != null)
            {
                // The versions come from the sender's ConnectedDevice; if the sender is not a
                // FirmwareRelease, SetVersionInfo receives null.
                versions = release.ConnectedDevice;
            }
            if (InvokeRequired)
			{
				Invoke(new SetVersionInfoOnUIThread(SetVersionInfo), versions);
			}
			else
			{
				SetVersionInfo(versions);
			}
		}

        private void m_firmware_VersionChanged(object Sender, System.EventArgs e)
		{
            UpdateableDevice versions = null;
            FirmwareRelease release = Sender as FirmwareRelease;
            if (release != null)
            {
                versions = release.ConnectedDevice;
            }
            if (InvokeRequired)
			{
				BeginInvoke(new SetVersionInfoOnUIThread(SetVersionInfo), versions);
			}
			else
			{
				SetVersionInfo(versions);
			}
		}

		private System.Windows.Forms.Timer m_rebootTimer = new System.Windows.Forms.Timer();
		private int m_rebootTimerInterval = 10000;
		private void rebootTimer_Tick(object sender, System.EventArgs e)
		{
			// Clears the version display, then attempts a reconnect; on failure the power-cycling
			// status stays and the next tick tries again.
			SetVersionInfo(null);
			if(m_firmware.Connect())
			{
				OnRebooted();
			}
			else
			{
				StatusLabel = rm.GetString("PowerCycling");
			}
		}

		/// <summary>
		/// Ends the reboot wait: stops the timer, lets derived controls restore saved data, unlocks
		/// the controls and reports completion.
		/// </summary>
		virtual protected void OnRebooted()
		{
			m_rebootTimer.Stop();
			RestoreData();
			Unlock();
			StatusLabel = ResourceManager.GetString("FirmwareUpdateCompleted");
		}

		/// <summary>
		/// Acts only when reboot is true. The first in-progress component found decides the
		/// outcome, and every branch ends the loop with break. Example: result true, a rebootable
		/// release that needs no manual reboot, and a component that needs one: the release reboots
		/// and disconnects, the timer starts, and the controls stay locked until OnRebooted.
		/// </summary>
		private void OnUpdateCompleted(bool result, bool reboot)
        {  
			bool manualRebootRequired = false;
            if(reboot)
            {
                foreach (FirmwareComponentItem component in FirmwareUpdateComponents)
                {                    
                    if (null != component && component.InProgress)
                    {
                        component.InProgress = false;
                        if (result)
                        {
                            IRebootable rebootable = m_firmware as IRebootable;
                            if (null != rebootable && component.UpdateRequiresReboot)
                            {
                                if (rebootable.ManualRebootRequired)
                                {
                                    System.Windows.Forms.MessageBox.Show(Resource.ManualRebootRequired, Resource.AgilentTechnologies, System.Windows.Forms.MessageBoxButtons.OK);
                                    StatusLabel = rm.GetString("FirmwareUpdateCompleted");
                                    break;    
                                }
                                else
                                {
                                    StatusLabel = rm.GetString("PowerCycling");
                                    rebootable.Reboot();
                                    m_firmware.Disconnect();
                                    m_rebootTimer.Start();
                                    // Despite its name, this flag is set only on the automatic
                                    // reboot path; it skips the Unlock below so the controls stay
                                    // locked while the timer waits for the device.
                                    manualRebootRequired = true;
                                    break;
                                }
                            }
                            else
                            {
                                StatusLabel = rm.GetString("FirmwareUpdateCompleted");
                                break;
                            }
                        }
                        else
                        {
                            StatusLabel = rm.GetString("FirmwareUpdateFailed");
                            break;
                        }
                    }
                }
            }        

            if (!manualRebootRequired)
            {
                Unlock();
            }
		}


        /// <summary>
        /// Hook run by OnRebooted after the device reconnects; the base has nothing to restore.
        /// </summary>
        virtual protected bool RestoreData()
		{
			return true;
		}

		/// <summary>
		/// Hook for derived controls to store data for RestoreData; the base stores nothing and
		/// reports success.
		/// </summary>
		virtual protected bool SaveRestorableData(object method, object config)
		{
			return true;
		}

        /// <summary>
        /// Hook that fills the component display from the device versions; the reboot timer calls
        /// it with null to clear the display.
        /// </summary>
        virtual protected void SetVersionInfo(UpdateableDevice versions) 
        {
          
        }

        virtual protected void UpdateVersionInfo(UpdateableDevice versions)
        {
           
        }

	    /// <summary>
	    /// Hook for release-notes acceptance; the base returns false, matching HasReleaseNotes
	    /// returning false.
	    /// </summary>
	    virtual protected bool UserAcceptsReleaseNotes(string releaseFile)
        {
            return false;
        }
	}

}
