/*
 * Base Windows Forms control that connects to and disconnects from an instrument, while subclasses
 * supply the actual link. A Connect click disables both buttons and calls Connect. Connect runs on
 * the UI thread and asks ConnectToDevice for a FirmwareRelease built by the overridable
 * CreateRelease. On success it swaps the Connect button for Disconnect and raises Connected; on
 * failure it raises a status message and restores the Connect button. Disconnect tears down the
 * release and raises Disconnected. The fields m_firmwareControl and m_connectionArgs hold the
 * current session, and the failure and disconnect paths clear them.
 */
using System;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class ConnectionControl : UserControl
    {
        public delegate bool ConnectOnUIThead();
        public delegate bool DisconnectOnUIThread();
        public delegate void ConnectionHandler(object sender, ConnectionEventArgs e);
        public delegate void StatusHandler(object sender, StatusEventArgs e);
        public delegate void DisconnectionHandler(object sender, DisconnectedEventArgs e);

        protected FirmwareRelease m_firmwareControl;
        public ConnectionType ConnectionType
        {
            get
            {
                return m_connectionType;
            }

            set
            {
                m_connectionType = value;
            }
        }

        public FirmwareRelease FirmwareControl
        {
            get
            {
                return m_firmwareControl;
            }

            // Null is ignored, so this setter cannot clear the release. Disconnect and the failure
            // paths clear the field directly instead.
            set
            {
                if (value != null)
                {
                    m_firmwareControl = value;
                }
            }
        }

        protected ConnectionArgs m_connectionArgs;
        protected ConnectionType m_connectionType;
        public event ConnectionHandler Connected;
        public event StatusHandler Status;
        public event DisconnectionHandler Disconnected;
        protected ResourceManager rm;

        /// <summary>
        /// Each raiser calls Application.DoEvents after its handlers, so the form can repaint and
        /// process input before the caller continues. Nothing happens when no handler is attached.
        /// </summary>
        public virtual void onConnection(ConnectionEventArgs e)
        {
            if (Connected != null)
            {
                Connected(this, e);
                Application.DoEvents();
            }
        }

        public virtual void onDisconnection(DisconnectedEventArgs e)
        {
            if (Disconnected != null)
            {
                this.Disconnected.Invoke(this, e);
                Application.DoEvents();
            }
        }

        public virtual void onStatus(StatusEventArgs e)
        {
            if (Status != null)
            {
                Status(this, e);
                Application.DoEvents();
            }
        }

        #region Event Handlers

        protected void btnConnect_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled first, so a second click cannot start another attempt
            // while this one runs. They are re-enabled here only if Connect reports failure.
            DisableConnectButton(); if (!Connect())
            {
                EnableConnectButton();
            }
        }

        protected void btnDisconnect_Click(object sender, EventArgs e)
        {
            // Errors thrown by Disconnect are swallowed here. Disconnect reports its own outcome
            // through the Disconnected event.
            try
            {
                Disconnect();
            }
            catch (Exception)
            {
            }
        }

        private void M_firmwareControl_HostNameChanged(object Sender, HostNameChangedEventArgs e)
        {
            ChangeHostName(e.HostName);
        }
        #endregion Event Handlers

        public ConnectionControl()
        {
            InitializeComponent();
            rm = new System.Resources.ResourceManager(typeof(Resource));
        }

        public bool Connect()
        {
            // When called from another thread, the call is re-run on the UI thread through Invoke
            // and its result is passed back, because it touches the buttons.
            if (InvokeRequired)
            {
                return (bool)Invoke(new ConnectOnUIThead(Connect));
            }
            else if (ConnectToDevice())
            {
                EnableConnectButton();
                // In the base ConnectToDevice, a true result means CreateRelease produced a
                // release. The subclasses shown return true only after that base call succeeds.
                this.onConnection(new ConnectionEventArgs(this.FirmwareControl.ConnectedDevice,
                    this.ConnectionType));
                return true;
            }
            else
            {
                this.onStatus(new StatusEventArgs(Resource.UnableToConnectToInstrument));
                this.UIUnlock();
                this.btnConnect.Visible = true;
                this.btnConnect.Enabled = true;
                this.btnDisconnect.Visible = false;
                this.btnDisconnect.Enabled = false;
                this.m_connectionArgs = null;
                return false;
            }
        }

        public virtual bool Disconnect()
        {
            if (InvokeRequired)
            {
                return (bool)Invoke(new DisconnectOnUIThread(Disconnect));
            }
            try
            {
                if (m_firmwareControl != null)
                {
                    m_firmwareControl.Disconnect();
                }
                m_connectionArgs = null;
                m_firmwareControl = null;
                this.UIUnlock();
                btnDisconnect.Visible = false;
                btnConnect.Visible = true;
                btnConnect.Enabled = true;
                // Disconnected carries true when teardown finished and false when it threw. Either
                // way, the method returns true.
                this.onDisconnection(new DisconnectedEventArgs(true));
            }
            catch (Exception)
            {
                this.onDisconnection(new DisconnectedEventArgs(false));
            }
            return true;
        }

        /// <summary>
        /// Changes the host name shown for the instrument.  The base control does nothing;
        /// derived controls display the new name.
        /// </summary>
        /// <param name="newHostName">Host name to assign the instrument or blank if not known</param>
        public virtual void ChangeHostName(string newHostName)
        { }

        public virtual void UILock()
        {
            this.DisableConnectButton();
        }

        public virtual void UIUnlock()
        {
            this.EnableConnectButton();
        }

        protected virtual bool ConnectToDevice()
        {
            try
            {
                m_firmwareControl = CreateRelease();
                if (m_firmwareControl != null)
                {
                    // This subscription lets the release report a new host name, which reaches
                    // ChangeHostName through M_firmwareControl_HostNameChanged.
                    m_firmwareControl.HostNameChanged += (new FirmwareRelease.HostNameChangedEventHandler(M_firmwareControl_HostNameChanged));
                    btnDisconnect.Visible = true;
                    btnDisconnect.Enabled = true;
                    btnConnect.Visible = false;
                    btnConnect.Enabled = false;
                    this.onStatus(new StatusEventArgs(rm.GetString("ConnectingToDevice")));
                    return true;
                }
            }
            catch (Exception)
            { };
            // Reached when CreateRelease returned null or threw. The base CreateRelease returns
            // null, so this class alone never connects, and subclasses must override it.
            btnConnect.Visible = true;
            btnConnect.Enabled = true;
            btnDisconnect.Visible = false;
            btnDisconnect.Enabled = false;
            m_firmwareControl = null;
            m_connectionArgs = null;
            return false;
        }

        protected virtual FirmwareRelease CreateRelease()
        {
            return null;
        }

        /// <summary>
        /// DisableConnectButton and EnableConnectButton toggle both buttons together. UILock and
        /// UIUnlock route through them, so subclasses can add their own controls.
        /// </summary>
        protected virtual void DisableConnectButton()
        {
            btnConnect.Enabled = false;
            btnDisconnect.Enabled = false;
        }

        protected virtual void EnableConnectButton()
        {
            btnConnect.Enabled = true;
            btnDisconnect.Enabled = true;
        }
    }
}
