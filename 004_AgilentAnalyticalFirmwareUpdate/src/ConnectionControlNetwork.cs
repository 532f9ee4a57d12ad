/*
 * Network version of the connection control that adds an address combo box, filled at load time
 * from the saved PreviousInstruments setting. The SSH and TCP subclasses read InstrumentAddress
 * and PortNumber when they build connection arguments and releases. After a connection succeeds
 * they append "address/type" entries to that setting, and OnLoad splits those entries back apart.
 * UILock and UIUnlock extend the base locking to the combo box.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class ConnectionControlNetwork : ConnectionControl
    {
        /// <summary>
        /// Constructor to the connection control for network connections
        /// </summary>
        /// <param name="instrumentType">Type of instrument</param>
        public ConnectionControlNetwork(string instrumentType)
        {
            InitializeComponent();
            this.InstrumentType = instrumentType;
            cb_ipAddress.Enabled = true;
            cb_ipAddress.Visible = true;
            // Pressing Enter in the box acts like clicking Connect. Losing focus trims surrounding
            // spaces from the typed address.
            cb_ipAddress.KeyDown += new KeyEventHandler(cb_ipAddress_KeyDown);
            cb_ipAddress.LostFocus += new EventHandler(cb_ipAddress_LostFocus);
        }
        /// <summary>
        /// This instrument type
        /// </summary>
        protected string InstrumentType { get; set; } = string.Empty;
        /// <summary>
        /// Return the IP Address filled-out as #.#.#.# if possible
        /// </summary>
        protected string InstrumentAddress
        {
            get
            {
                // The pattern is not anchored, so any text that contains three dots, with or
                // without digits between them, counts as dotted.
                if (Regex.IsMatch(cb_ipAddress.Text, "[0-9]*\\.[0-9]*\\.[0-9]*\\.[0-9]*"))
                {
                    // Strips leading zeros from every digit run. For example, 007 becomes 7 and
                    // 000 becomes 0, because 0* takes the extra zeros while [0-9]+ always keeps at
                    // least one digit.
                    return Regex.Replace(cb_ipAddress.Text, "0*([0-9]+)", "${1}");
                }
                return cb_ipAddress.Text;
            }
            set
            {
                if (Regex.IsMatch(value, "[0-9]*\\.[0-9]*\\.[0-9]*\\.[0-9]*"))
                {
                    cb_ipAddress.Text = Regex.Replace(value, "0*([0-9]+)", "${1}");
                } else
                {
                    cb_ipAddress.Text = value;
                }
            }
        }
        /// <summary>
        /// The port number to connect to.
        /// </summary>
        protected virtual int PortNumber
        {
            get
            {
                // Zero in this class. TCP subclasses override it with their instrument's port, and
                // ConnectionArgsTCP and CreateRelease read it.
                return 0;
            }
        }

        #region Event Handlers

        private void cb_ipAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter calls the base click handler, so it goes through the same disable, connect and
            // re-enable steps as the button.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Return))
            {
                btnConnect_Click(sender, e);
            }
            if ((e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right))
            {
                e.Handled = true;
            }
        }

        private void cb_ipAddress_LostFocus(object sender, EventArgs e)
        {
            cb_ipAddress.Text = cb_ipAddress.Text.Trim();
        }

        #endregion Event Handlers

        public override void ChangeHostName(string newHostName)
        {
            cb_ipAddress.Text = newHostName;
        }

        public override void UILock()
        {
            // On lock, the box is disabled before the buttons; on unlock, it is re-enabled after
            // them. DoEvents repaints the change at once.
            cb_ipAddress.Enabled = false;
            base.UILock();
            Application.DoEvents();
        }

        public override void UIUnlock()
        {
            base.UIUnlock();
            cb_ipAddress.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Load from the user's previous list "I've used this address before!" setting.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Load any settings that they have been using before
            string[] array = new string[Properties.Settings.Default.PreviousInstruments.Count];
            // The setting is copied into a HashSet, so an address that several successful connects
            // added more than once appears only once.
            Properties.Settings.Default.PreviousInstruments.CopyTo(array, 0);
            System.Collections.Generic.HashSet<string> instruments = new System.Collections.Generic.HashSet<string>(array);
            if (!string.IsNullOrEmpty(this.InstrumentType))    // Specific instrument only
            {
                foreach(string ip in instruments)
                {
                    // Entries are stored as address/type, so part 0 is the address and part 1 is
                    // the instrument type compared with InstrumentType.
                    string[] parts = ip.Split('/');
                    if (parts[1].Equals(this.InstrumentType))
                    {
                        cb_ipAddress.Items.Add(parts[0]);
                    }
                }
            }
            else
            {
                foreach (string ip in instruments)
                {
                    string[] parts = ip.Split('/');
                    cb_ipAddress.Items.Add(parts[0]);
                }
                cb_ipAddress.Items.RemoveAt(0);
            }
            // Focus goes to the address box so the user can type or pick an address straight away.
            cb_ipAddress.Focus();
        }
    }
}
