using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Base of the device screens: the connection control from CreateConnectionControl across the
    /// top and, below it, ConstantsControl, which the subclasses fill once a device is connected.
    /// A connection loads and refreshes the device info; a disconnection clears it.
    /// </summary>
    public class DeviceControl : UserControl
    {
        private ConnectionControl m_deviceConnection;
        private readonly FlowLayoutPanel m_constantsControl;

        protected delegate void RefreshUIOnUIThread();

        public DeviceControl()
        {
            m_constantsControl = new FlowLayoutPanel();
            m_constantsControl.Name = "ConstantsControl";
            m_constantsControl.Dock = DockStyle.Fill;
            m_constantsControl.AutoScroll = true;
            m_constantsControl.FlowDirection = FlowDirection.TopDown;
            m_constantsControl.WrapContents = false;
            this.Controls.Add(m_constantsControl);
            this.Size = new Size(700, 500);
        }

        /// <summary>
        /// Filters the remembered addresses of the connection control, so set it before the control
        /// loads.
        /// </summary>
        public string InstrumentType { get; set; } = string.Empty;

        protected FlowLayoutPanel ConstantsControl
        {
            get { return m_constantsControl; }
        }

        /// <summary>
        /// Created on first use, so a subclass's CreateConnectionControl sees InstrumentType as set
        /// by then.
        /// </summary>
        protected ConnectionControl DeviceConnection
        {
            get
            {
                if (m_deviceConnection == null)
                {
                    m_deviceConnection = CreateConnectionControl();
                    m_deviceConnection.Dock = DockStyle.Top;
                    m_deviceConnection.Connected += DeviceConnection_Connected;
                    m_deviceConnection.Disconnected += DeviceConnection_Disconnected;
                    m_deviceConnection.Status += DeviceConnection_Status;
                    this.Controls.Add(m_deviceConnection);
                }
                return m_deviceConnection;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _ = this.DeviceConnection;
            base.OnLoad(e);
        }

        protected virtual ConnectionControl CreateConnectionControl()
        {
            return new ConnectionControl();
        }

        protected virtual void DeviceConnection_Connected(object sender, ConnectionEventArgs e)
        {
            LoadDeviceInfo();
            RefreshUI();
        }

        protected virtual void DeviceConnection_Disconnected(object sender, DisconnectedEventArgs e)
        {
            ClearUI();
        }

        protected virtual void DeviceConnection_Status(object sender, StatusEventArgs e)
        {
        }

        protected virtual void ClearUI() { }

        protected virtual void LoadDeviceInfo() { }

        protected virtual void Lock() { }

        protected virtual void RefreshUI() { }

        protected virtual void Unlock() { }

        /// <summary>
        /// Runs once the device is reachable again after a reboot.
        /// </summary>
        protected virtual void OnRebooted() { }
    }
}
