using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Device screen that lists one FirmwareComponentItem per updatable part of the connected
    /// instrument in ConstantsControl, with a title above and a status line below. A connection is
    /// kept only if ConfirmConnectedDevice accepts the device.
    /// </summary>
    public class DeviceFirmware : DeviceControl
    {
        private readonly Label lblTitle;
        private readonly Label lblStatus;
        protected bool m_updateEnabled = true;

        public DeviceFirmware()
        {
            lblTitle = new Label();
            lblTitle.Name = "lblTitle";
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 30;
            lblTitle.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            lblStatus = new Label();
            lblStatus.Name = "lblStatus";
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 24;
            this.Controls.Add(lblStatus);
            this.Controls.Add(lblTitle);
        }

        public Image InstrumentImage { get; set; }

        public string LastSavedData { get; set; } = string.Empty;

        /// <summary>
        /// Setting the text resets the colour to black, so a custom colour must be set after the
        /// text.
        /// </summary>
        public string StatusLabel
        {
            get { return lblStatus.Text; }
            set
            {
                lblStatus.Text = value;
                lblStatus.ForeColor = AgilentColors.Black;
            }
        }

        public Color StatusLabelColor
        {
            get { return lblStatus.ForeColor; }
            set { lblStatus.ForeColor = value; }
        }

        public string TitleText
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Only the top-level rows; sub-component rows in the same panel are skipped.
        /// </summary>
        protected List<FirmwareComponentItem> FirmwareUpdateComponents
        {
            get
            {
                List<FirmwareComponentItem> components = new List<FirmwareComponentItem>();
                foreach (Control control in ConstantsControl.Controls)
                {
                    FirmwareComponentItem component = control as FirmwareComponentItem;
                    if (component != null)
                    {
                        components.Add(component);
                    }
                }
                return components;
            }
        }

        protected override void DeviceConnection_Connected(object sender, ConnectionEventArgs e)
        {
            LoadDeviceInfo();
            if (Connect())
            {
                RefreshUI();
            }
        }

        protected override void DeviceConnection_Status(object sender, StatusEventArgs e)
        {
            StatusLabel = e.Status;
        }

        /// <summary>
        /// Runs after the connection control has connected. A device the screen is not for is
        /// disconnected again.
        /// </summary>
        protected virtual bool Connect()
        {
            if (DeviceConnection.FirmwareControl != null && ConfirmConnectedDevice())
            {
                StatusLabel = string.Empty;
                return true;
            }
            Disconnect();
            StatusLabel = Resource.InvalidDeviceSpecified;
            return false;
        }

        protected virtual void Disconnect()
        {
            DeviceConnection.Disconnect();
        }

        /// <summary>
        /// Hook for subclasses to reject the connected device; the default accepts it.
        /// </summary>
        protected virtual bool ConfirmConnectedDevice()
        {
            return true;
        }

        protected virtual bool ConfirmPotentialDowngrade(string firmwareFile)
        {
            return true;
        }

        /// <summary>
        /// Disposing a row removes it from the panel, so the rows are disposed from a copy.
        /// </summary>
        protected override void ClearUI()
        {
            Control[] components = new Control[ConstantsControl.Controls.Count];
            ConstantsControl.Controls.CopyTo(components, 0);
            foreach (Control c in components)
            {
                c.Dispose();
            }
            ConstantsControl.Controls.Clear();
            StatusLabel = Resource.DisconnectedFromInstrument;
        }

        protected override void Lock()
        {
            DeviceConnection.UILock();
        }

        protected override void Unlock()
        {
            DeviceConnection.UIUnlock();
        }

        /// <summary>
        /// The update that rebooted the instrument is over once it is back.
        /// </summary>
        protected override void OnRebooted()
        {
            Unlock();
            StatusLabel = Resource.FirmwareUpdateCompleted;
        }

        protected virtual void SetVersionInfo(UpdateableDevice device)
        {
        }

        /// <summary>
        /// Sub-component rows follow the parent's advanced mode.
        /// </summary>
        protected void ToggleAdvancedOptions(FirmwareComponentItem component)
        {
            component.AdvancedMode = !component.AdvancedMode;
            component.SubComponentItems.ForEach(subComp => subComp.Visible = component.AdvancedMode);
        }
    }
}
