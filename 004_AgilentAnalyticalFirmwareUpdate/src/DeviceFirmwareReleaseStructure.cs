/*
 * A Windows Forms panel for a firmware release that moves connection events onto the UI thread and
 * reflects them in its firmware component items: locking, enable state, progress, status text and
 * version info. Most handlers check InvokeRequired and either call Invoke, which blocks the
 * raising thread until the UI work finishes, or run the work directly. When an update completes
 * and asks for a reboot, the panel either asks the user to reboot by hand or reboots the device
 * and disconnects. In that second case it starts a timer that keeps trying to reconnect. The UI
 * stays locked until a reconnect succeeds, while every other completion path unlocks it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceFirmwareReleaseStructure : DeviceFirmware
    {
        protected Timer m_rebootTimer = new Timer();
        /// <summary>
        /// Interval in milliseconds, so a reconnect is tried every 10 seconds after a reboot.
        /// </summary>
        protected int m_rebootTimerInterval = 10000; //10 seconds

        /// <summary>
        /// The tick handler is attached once here, but the timer only starts from OnUpdateCompleted
        /// after a reboot is issued.
        /// </summary>
        public DeviceFirmwareReleaseStructure() : base()
        {
            this.InstrumentImage = Resource.GC7890;
            m_rebootTimer.Interval = m_rebootTimerInterval;
            m_rebootTimer.Tick += new EventHandler(rebootTimer_Tick);
        }

        #region Device OVERRIDES
        #region Display
        protected delegate void LoadDeviceInfoOnUIThread();

        protected override void LoadDeviceInfo()
        {
            if (this.InvokeRequired)
            {
                // The return matters: without it the base loading would run twice, once through
                // Invoke and once on the worker thread.
                this.Invoke(new LoadDeviceInfoOnUIThread(this.LoadDeviceInfo));
                return;
            }
            else
            {
                base.LoadDeviceInfo();
                // The constants area is emptied after the base class has loaded the device info,
                // so this panel shows no constants.
                this.ConstantsControl.Controls.Clear();
            }
        }
        #endregion

        #region Connection
        private delegate void DisableConnectButtonOnUIThread();

        protected void DeviceConnection_DisableConnectionButtons(object Sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisableConnectButtonOnUIThread(this.DeviceConnection.UILock));
            }
            else
            {
                this.DeviceConnection.UILock();
            }
        }
        #endregion

        private delegate void IssueOccurredOnUIThread(string issue, Color color);

        protected void DeviceConnection_IssueOccurred(Object sender, IssueOccurredEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new IssueOccurredOnUIThread(this.OnIssueOccurred), new object[] { e.Issue, e.Color });
            }
            else
            {
                this.OnIssueOccurred(e.Issue, e.Color);
            }
        }

        #region Lock and Unlocking
        protected override void Lock()
        {
            base.Lock();

            // Each component and sub-component item is locked along with the base controls, so no
            // item can start an update while the panel is busy.
            foreach (UserControl control in this.FirmwareUpdateComponents)
            {
                if (control is FirmwareComponentItem) 
                    (control as FirmwareComponentItem).Lock();
                if (control is FirmwareSubComponentItem)
                    (control as FirmwareSubComponentItem).Lock();
            }
        }

        protected override void Unlock()
        {
            base.Unlock();

            foreach (UserControl control in this.FirmwareUpdateComponents)
            {
                if (control is FirmwareComponentItem)
                    (control as FirmwareComponentItem).Unlock();
                if (control is FirmwareSubComponentItem)
                    (control as FirmwareSubComponentItem).Unlock();
            }
        }
        #endregion

        #region Connection
        private delegate void EnableConnectButtonOnUIThread();

        protected void DeviceConnection_EnableConnectionButtons(object Sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EnableConnectButtonOnUIThread(this.DeviceConnection.UIUnlock));
            }
            else
            {
                this.DeviceConnection.UIUnlock();
            }
        }
        #endregion

        #region Progress Events
        private delegate void DisableUpdateButtonOnUIThread();

        protected void DeviceConnectione_DisableUpdateButton(object Sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisableUpdateButtonOnUIThread(this.OnDisableUpdate));
            }
            else
            {
                this.OnDisableUpdate();
            }
           
        }
        private void OnDisableUpdate()
        {
            // The flag is set before the items are disabled, so the panel state already reads
            // disabled while each item is switched off.
            m_updateEnabled = false;
            foreach (FirmwareComponentItem item in this.FirmwareUpdateComponents)
            {
                item.DisableUpdate();
            }
        }

        private delegate void EnableUpdateButtonOnUIThread();

        protected void DeviceConnection_EnableUpdateButton(object Sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisableUpdateButtonOnUIThread(this.OnEnableUpdate));
            }
            else
            {
                this.OnEnableUpdate();
            }
           
        }

        private void OnEnableUpdate()
        {
            m_updateEnabled = true;
            foreach (FirmwareComponentItem item in this.FirmwareUpdateComponents)
            {
                item.EnableUpdate();
            }
        }

        /// <summary>
        /// This handler calls Invoke on neither path. Only items marked InProgress take the value,
        /// and only when it differs: an item at 40 with an event of 40 is skipped, while an event
        /// of 55 sets it to 55.
        /// </summary>
        protected void DeviceConnection_ProgressChanged(object Sender, ProgressEventArgs e)
        {
            foreach (FirmwareComponentItem item in FirmwareUpdateComponents)
            {
                if (item != null && item.InProgress)
                {
                    if (e.Progress != item.Progress)
                    {
                        item.SetProgress(e.Progress);
                    }
                }
            }
        }

        /// <summary>
        /// Every in-progress item gets the new status, with no check for an unchanged value.
        /// </summary>
        protected void DeviceConnection_StatusChanged(object Sender, StatusEventArgs e)
        {
            foreach (FirmwareComponentItem item in FirmwareUpdateComponents)
            {
                if (item != null && item.InProgress)
                {
                    item.SetStatus(e.Status);
                }
            }
        }
        #endregion

        #region Update Version

        private delegate void SetVersionInfoOnUIThread(UpdateableDevice versions);

        protected void DeviceConnection_VersionAquired(Object Sender, EventArgs e)
        {
            // If the sender is not a FirmwareRelease, device stays null and SetVersionInfo
            // receives null.
            UpdateableDevice device = null;
            FirmwareRelease release = Sender as FirmwareRelease;
            if (release != null)
            {
                device = release.ConnectedDevice;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new SetVersionInfoOnUIThread(this.SetVersionInfo), new object[] { device });
            }
            else
            {
                this.SetVersionInfo(device);
            }
        }

        /// <summary>
        /// Same path as VersionAquired: the connected device of the sending release, or null, goes
        /// to SetVersionInfo on the UI thread.
        /// </summary>
        protected void DeviceConnection_VersionChanged(Object Sender, EventArgs e)
        {
            UpdateableDevice device = null;
            FirmwareRelease release = Sender as FirmwareRelease;
            if (release != null)
            {
                device = release.ConnectedDevice;
            }
            if (this.InvokeRequired)
            {
                this.Invoke(new SetVersionInfoOnUIThread(this.SetVersionInfo), new object[] { device });
            }
            else
            {
                this.SetVersionInfo(device);
            }
        }
        #endregion

        #region Advanced

        /// <summary>
        /// Empty hook that subclasses can override to show their own advanced options.
        /// </summary>
        protected virtual void DisplayAdvancedOptions(object sender, EventArgs args)
        {

        }
        #endregion
		#region Events
		private delegate void UpdateCompletedOnUIThread(bool result, bool reboot);

		protected void DeviceConnection_UpdateCompleted(Object Sender, UpdateCompletedEventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateCompletedOnUIThread(this.OnUpdateCompleted), new object[] { e.UpdateResult, e.RebootDevice });
			}
			else
			{
				this.OnUpdateCompleted(e.UpdateResult, e.RebootDevice);
			}
		}

		private void OnIssueOccurred(String issue, Color color)
		{
			this.StatusLabel = issue;
			this.StatusLabelColor = color;
		}

		/// <summary>
		/// Only the first in-progress item is handled, because every branch inside breaks. For that
		/// item InProgress is cleared, a failed result sets the failed status, and a successful
		/// result either finishes, prompts for a manual reboot or starts an automatic reboot. Any
		/// later in-progress items keep InProgress set. When reboot is false, the loop is skipped
		/// and the status is left unchanged.
		/// </summary>
		private void OnUpdateCompleted(bool result, bool reboot)
		{
			bool rebooted = false;
			if (reboot)
			{
				foreach (FirmwareComponentItem item in this.FirmwareUpdateComponents)
				{
					if (item != null && item.InProgress)
					{
						//attempt to reboot.
						item.InProgress = false;
						if (result)
						{
							IRebootable rebootable = this.DeviceConnection.FirmwareControl as IRebootable;
							// A release that is not IRebootable, or an item that needs no
							// reboot, counts as completed without a restart.
							if (rebootable != null && item.UpdateRequiresReboot)
							{
								if (rebootable.ManualRebootRequired)
								{
									// This modal box blocks the UI thread until the user confirms,
									// and only then is the completed status shown.
									MessageBox.Show(Resource.ManualRebootRequired, Resource.AgilentTechnologies, MessageBoxButtons.OK);
									StatusLabel = Resource.FirmwareUpdateCompleted;
									break;
								}
								else
								{
									this.StatusLabel = Resource.PowerCycling;
									// Reboot is followed by Disconnect, so the timer's Connect
									// starts from a closed connection. rebooted then stays true,
									// which leaves the panel locked.
									rebootable.Reboot();
									this.DeviceConnection.Disconnect();
									this.m_rebootTimer.Start();
									rebooted = true;
									break;
								}
							}
							else
							{
								StatusLabel = Resource.FirmwareUpdateCompleted;
								break;
							}

						}
						else
						{
							StatusLabel = Resource.FirmwareUpdateFailed;
							break;
						}
					}
				}
			}

			// Each path except the automatic reboot unlocks the panel here. After a reboot, the
			// lock stays in place through the timer's reconnect attempts.
			if (!rebooted)
			{
				Unlock();
			}
		}

        /// <summary>
        /// Runs on the UI thread, since a Windows Forms timer ticks there. It tries to reconnect
        /// every interval until a reconnect succeeds, and each failed attempt shows the
        /// power-cycling status again.
        /// </summary>
        private void rebootTimer_Tick(object sender, EventArgs e)
        {
            // Runs before every reconnect attempt, passing null as the version handlers do when no
            // release is known.
            SetVersionInfo(null);
            if (DeviceConnection.Connect())
            {
                // The timer is stopped before OnRebooted, so that handler's work is not
                // interrupted by a further tick.
                m_rebootTimer.Stop();
                OnRebooted();
            }
            else
            {
                StatusLabel = Resource.PowerCycling;
            }
        }

		#endregion
		#region Advanced Save and Restore
        private delegate void ChangeHostNameOnUIThread(String newHostName);

        /// <summary>
        /// The default does nothing and reports success; subclasses can override it to save data
        /// before an update.
        /// </summary>
        protected virtual Boolean SaveRestorableData(object method, object config)
        {
            return true;
        }

        /// <summary>
        /// The default reports success without restoring anything; subclasses can override it to
        /// restore what they saved.
        /// </summary>
        protected virtual Boolean RestoreData()
        {
            return true;
        }
	    #endregion
        #endregion
    }
}
