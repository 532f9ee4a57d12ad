/*
 * Shows a device's IPv4 address, gateway, subnet mask, status and DHCP flag, and lets the user
 * edit and apply them. The constructor builds and clears the controls, wires input handlers on the
 * three address boxes, then calls the overridable LoadNetworkSettings hook to fill them. Typing is
 * limited to digits, dots and control keys. Every text change re-runs validation, which colours
 * each box black or red and enables Set only when all three parse as addresses. Pressing Set, or
 * releasing Return in an address box, validates, locks, calls the SetNetworkConfig hook and
 * unlocks, clearing the form when the hook succeeds.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentNetworkConfig : DeviceSettingComponent
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbNetworkConfig;
        private System.Windows.Forms.TextBox tbIPAddress;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox tbGateway;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.TextBox tbSubnetMask;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.CheckBox cbDHCP;
        private System.Windows.Forms.Label lblNetworkStatus;
        private System.Windows.Forms.TextBox tbNetworkStatus;

        public string LoadedIPAddress
        {
            get
            {
                return this.tbIPAddress.Text;
            }
            set
            {
                this.tbIPAddress.Text = value;
            }
        }

        public string LoadedGateway
        {
            get
            {
                return this.tbGateway.Text;
            }
            set
            {
                this.tbGateway.Text = value;
            }
        }

        public string LoadedSubnetMask
        {
            get
            {
                return this.tbSubnetMask.Text;
            }
            set
            {
                this.tbSubnetMask.Text = value;
            }
        }

        public string LoadedNetworkStatus
        {
            get
            {
                return this.tbNetworkStatus.Text;
            }
            set
            {
                this.tbNetworkStatus.Text = value;
            }
        }

        public bool DHCPEnabled
        {
            get
            {
                return cbDHCP.Checked;
            }
            set
            {
                cbDHCP.Checked = value;
            }
        }

        /// <summary>
        /// Exists only for the forms designer; the error-level Obsolete attribute makes any
        /// compiled call to it fail.
        /// </summary>
        [ObsoleteAttribute("Designer only", true)]
        private DeviceSettingComponentNetworkConfig()
            : base(null)
        { }

        public DeviceSettingComponentNetworkConfig(FirmwareRelease device)
            : base(device)
        {
            this.InitializeComponent();
            // ClearUI empties the boxes, so the validation run inside Unlock turns all three red
            // and disables Set until settings are loaded.
            this.ClearUI();
            this.Unlock();

            // Handle validating routines.
            this.tbIPAddress.TextChanged += new EventHandler(this.NetworkSettingsChanged);
            this.tbGateway.TextChanged += new EventHandler(this.NetworkSettingsChanged);
            this.tbSubnetMask.TextChanged += new EventHandler(this.NetworkSettingsChanged);

            // Every key released in these boxes is marked handled, and releasing Return clicks
            // Set.
            this.tbIPAddress.KeyUp += new KeyEventHandler(this.EnterPressed);
            this.tbGateway.KeyUp += new KeyEventHandler(this.EnterPressed);
            this.tbSubnetMask.KeyUp += new KeyEventHandler(this.EnterPressed);

            // Filters characters before they reach the box.
            this.tbIPAddress.KeyPress += new KeyPressEventHandler(this.KeyPressed);
            this.tbGateway.KeyPress += new KeyPressEventHandler(this.KeyPressed);
            this.tbSubnetMask.KeyPress += new KeyPressEventHandler(this.KeyPressed);

            // This runs after the handlers are attached, so each value loaded here raises
            // TextChanged and re-validates the form.
            this.LoadNetworkSettings();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The flag stays false when validation fails, so the form keeps what was typed.
            bool retVal = false;

            if (ValidateNetworkConfigurations())
            {
                this.Lock();

                retVal = this.SetNetworkConfig();
                this.Unlock();
            }

            if (retVal)
            {
                // Success empties every box and disables Set; RefreshUI or a reload fills them
                // again.
                ClearUI();
            }
        }

        private void EnterPressed(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.btnSet.PerformClick();
            }
            e.Handled = true;
        }

        private void KeyPressed(object sender, KeyPressEventArgs e)
        {
            // Anything other than a control character such as Backspace, a digit or a dot is
            // swallowed. Typing '10.0.a' leaves '10.0.'.
            if (!Char.IsControl(e.KeyChar)
                && !Char.IsDigit(e.KeyChar)
                && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        private void NetworkSettingsChanged(object sender, EventArgs e)
        {
            ValidateNetworkConfigurations();
        }

        public override void ClearUI()
        {
            if (InvokeRequired)
            {
                this.Invoke(new ClearUIOnUIThread(ClearUI));
                return;
            }

            tbIPAddress.ResetText();
            tbGateway.ResetText();
            tbSubnetMask.ResetText();
            tbNetworkStatus.ResetText();
            // The DHCP box is unchecked here but takes no part in validation.
            cbDHCP.Checked = false;
            btnSet.Enabled = false;
        }

        public override void Lock()
        {
            if (InvokeRequired)
            {
                this.Invoke(new LockOnUIThread(Lock));
                return;
            }

            base.Lock();

            tbIPAddress.Enabled = false;
            tbGateway.Enabled = false;
            tbSubnetMask.Enabled = false;
            cbDHCP.Enabled = false;
            btnSet.Enabled = false;
        }

        public override void RefreshUI()
        {
            base.RefreshUI();

            // Requires ConnectedDevice to be an Updateable35900Device; for another type the cast
            // yields null and the first property read throws.
            Updateable35900Device monDevice = ConnectedDevice as Updateable35900Device;
            // Each value is written only when it differs, because a write raises TextChanged and
            // re-validates. A differing device value replaces whatever the user has typed.
            if (!this.LoadedGateway.Equals(monDevice.IPv4GatewayAddress))
            {
                this.LoadedGateway = monDevice.IPv4GatewayAddress;
            }
            if (!this.LoadedIPAddress.Equals(monDevice.Address))
            {
                this.LoadedIPAddress = monDevice.Address;
            }
            if (!this.LoadedNetworkStatus.Equals(monDevice.IPv4Status))
            {
                this.LoadedNetworkStatus = monDevice.IPv4Status;
            }
            if (!this.LoadedSubnetMask.Equals(monDevice.IPv4SubnetMask))
            {
                this.LoadedSubnetMask = monDevice.IPv4SubnetMask;
            }
            if (this.DHCPEnabled != monDevice.DHCPEnabled)
            {
                this.DHCPEnabled = monDevice.DHCPEnabled;
            }
        }

        public override void Unlock()
        {
            if (InvokeRequired)
            {
                this.Invoke(new UnlockOnUIThread(Unlock));
                return;
            }

            base.Unlock();

            tbIPAddress.Enabled = true;
            tbGateway.Enabled = true;
            tbSubnetMask.Enabled = true;
            cbDHCP.Enabled = true;
            btnSet.Enabled = true;
            // Set was just enabled; validation disables it again unless all three boxes parse.
            this.ValidateNetworkConfigurations();
        }

        /// <summary>
        /// Hook for subclasses to fill the boxes from the device. The base does nothing, leaving
        /// the boxes empty and red.
        /// </summary>
        protected virtual void LoadNetworkSettings()
        {}

        /// <summary>
        /// The base returns false, so btnSet_Click leaves the form as it is; subclasses send the
        /// values to the device.
        /// </summary>
        protected virtual bool SetNetworkConfig()
        {
            return false;
        }

        private bool ValidateNetworkConfigurations()
        {
            bool isValid = true;

            if (this.ValidIPAddress(this.LoadedIPAddress))
            {
                this.tbIPAddress.ForeColor = AgilentColors.Black;
            }
            else
            {
                this.tbIPAddress.ForeColor = AgilentColors.Red;
                isValid = false;
            }

            if (this.ValidIPAddress(this.LoadedGateway))
            {
                this.tbGateway.ForeColor = AgilentColors.Black;
            }
            else
            {
                this.tbGateway.ForeColor = AgilentColors.Red;
                isValid = false;
            }

            if (this.ValidIPAddress(this.LoadedSubnetMask))
            {
                this.tbSubnetMask.ForeColor = AgilentColors.Black;
            }
            else
            {
                this.tbSubnetMask.ForeColor = AgilentColors.Red;
                isValid = false;
            }

            return (this.btnSet.Enabled = isValid);
        }

        private bool ValidIPAddress(string ipAddr)
        {
            IPAddress IP;

            // Empty text fails to parse, so a cleared box counts as invalid.
            return IPAddress.TryParse(ipAddr, out IP);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingComponentNetworkConfig));
            this.gbNetworkConfig = new System.Windows.Forms.GroupBox();
            this.cbDHCP = new System.Windows.Forms.CheckBox();
            this.lblNetworkStatus = new System.Windows.Forms.Label();
            this.tbNetworkStatus = new System.Windows.Forms.TextBox();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.tbSubnetMask = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblGateway = new System.Windows.Forms.Label();
            this.tbGateway = new System.Windows.Forms.TextBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.tbIPAddress = new System.Windows.Forms.TextBox();
            this.gbNetworkConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbNetworkConfig
            // 
            this.gbNetworkConfig.Controls.Add(this.cbDHCP);
            this.gbNetworkConfig.Controls.Add(this.lblNetworkStatus);
            this.gbNetworkConfig.Controls.Add(this.tbNetworkStatus);
            this.gbNetworkConfig.Controls.Add(this.lblSubnetMask);
            this.gbNetworkConfig.Controls.Add(this.tbSubnetMask);
            this.gbNetworkConfig.Controls.Add(this.btnSet);
            this.gbNetworkConfig.Controls.Add(this.lblGateway);
            this.gbNetworkConfig.Controls.Add(this.tbGateway);
            this.gbNetworkConfig.Controls.Add(this.lblIPAddress);
            this.gbNetworkConfig.Controls.Add(this.tbIPAddress);
            resources.ApplyResources(this.gbNetworkConfig, "gbNetworkConfig");
            this.gbNetworkConfig.Name = "gbNetworkConfig";
            this.gbNetworkConfig.TabStop = false;
            // 
            // cbDHCP
            // 
            resources.ApplyResources(this.cbDHCP, "cbDHCP");
            this.cbDHCP.Name = "cbDHCP";
            this.cbDHCP.UseVisualStyleBackColor = true;
            // 
            // lblNetworkStatus
            // 
            resources.ApplyResources(this.lblNetworkStatus, "lblNetworkStatus");
            this.lblNetworkStatus.Name = "lblNetworkStatus";
            // 
            // tbNetworkStatus
            // 
            this.tbNetworkStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbNetworkStatus, "tbNetworkStatus");
            this.tbNetworkStatus.Name = "tbNetworkStatus";
            // 
            // lblSubnetMask
            // 
            resources.ApplyResources(this.lblSubnetMask, "lblSubnetMask");
            this.lblSubnetMask.Name = "lblSubnetMask";
            // 
            // tbSubnetMask
            // 
            this.tbSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbSubnetMask, "tbSubnetMask");
            this.tbSubnetMask.Name = "tbSubnetMask";
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblGateway
            // 
            resources.ApplyResources(this.lblGateway, "lblGateway");
            this.lblGateway.Name = "lblGateway";
            // 
            // tbGateway
            // 
            this.tbGateway.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbGateway, "tbGateway");
            this.tbGateway.Name = "tbGateway";
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // tbIPAddress
            // 
            this.tbIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbIPAddress, "tbIPAddress");
            this.tbIPAddress.Name = "tbIPAddress";
            // 
            // DeviceSettingComponentNetworkConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbNetworkConfig);
            this.Name = "DeviceSettingComponentNetworkConfig";
            this.gbNetworkConfig.ResumeLayout(false);
            this.gbNetworkConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Delegates
            /// <summary>
            /// These parameterless signatures match ClearUI, Lock and Unlock for use with Invoke.
            /// </summary>
            private delegate void ClearUIOnUIThread();
            private delegate void LockOnUIThread();
            private delegate void UnlockOnUIThread();
        #endregion
    }
}
