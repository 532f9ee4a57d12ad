/*
 * Shows a device's oven configuration by name and lets the user choose and apply another from a
 * fixed list. The device reports the configuration as an integer that indexes the OvenSettings
 * array supplied by subclasses. The combo box is filled from the same array, so its SelectedIndex
 * is the value sent back. Set passes that index to the SetOvenConfiguration hook and, on success,
 * reads the device value back. With the Fast/Slow table, a device value of 1 shows 'Slow'; picking
 * 'Fast' enables Set and sends 0.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentOvenConfig : DeviceSettingComponent
    {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbOvenConfig;
        private System.Windows.Forms.TextBox tbCurrentOvenConfig;
        private System.Windows.Forms.Label lblCurrentOvenConfig;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblNewOvenConfig;
        private System.Windows.Forms.ComboBox cmbOvenConfig;

        public string LoadedOvenConfiguration
        {
            get
            {
                return this.tbCurrentOvenConfig.Text;
            }
            set
            {
                this.tbCurrentOvenConfig.Text = value;
                // Selects the matching list item when there is one. Text not in the list, such as
                // the raw number ClearUI shows, leaves the selection unchanged.
                if (this.cmbOvenConfig.Items.Contains(this.tbCurrentOvenConfig.Text))
                {
                    this.cmbOvenConfig.SelectedIndex = this.cmbOvenConfig.Items.IndexOf(this.tbCurrentOvenConfig.Text);
                }
            }
        }

        public string NewOvenConfiguration
        {
            get
            {
                // Needs an item selected. The index maps correctly only because the combo holds
                // OvenSettings in the same order.
                return OvenSettings[this.cmbOvenConfig.SelectedIndex];
            }
        }

        /// <summary>
        /// The base table is empty, so the lookups in the constructor need a subclass that
        /// overrides it.
        /// </summary>
        protected virtual String[] OvenSettings
        {
            get
            {
                return new String[0];
            }
        }

        [ObsoleteAttribute("Designer only", true)]
        private DeviceSettingComponentOvenConfig()
            : base(null)
        {}

        public DeviceSettingComponentOvenConfig(FirmwareRelease device)
            : base(device)
        {
            this.InitializeComponent();
            this.ClearUI();
            this.Unlock();

            // Fill in list of acceptable oven configurations.
            this.cmbOvenConfig.Items.AddRange(this.OvenSettings);

            // Requires the connected device to be an Updateable68xxGCDevice whose
            // OvenConfiguration is a valid index into OvenSettings.
            Updateable68xxGCDevice wsDev = device.ConnectedDevice as Updateable68xxGCDevice;
            this.LoadedOvenConfiguration = this.OvenSettings[wsDev.OvenConfiguration];

            // Unlock enabled Set; it stays off until the user picks another item. The handler is
            // attached after the initial selection, so that selection does not fire it.
            this.btnSet.Enabled = false;
            this.cmbOvenConfig.SelectedIndexChanged += new EventHandler(this.cmbOvenConfig_SelectedIndexChanged);
        }

        private void BtnSet_Click(object sender, EventArgs e)
        {
            this.Lock();

            // The combo index equals the OvenSettings index, so it is passed as the configuration
            // value.
            if (this.SetOvenConfiguration(this.cmbOvenConfig.SelectedIndex))
            {
                Updateable68xxGCDevice wsDev = this.FirmwareRelease.ConnectedDevice as Updateable68xxGCDevice;
                // Shows what the device now reports rather than the selection.
                this.LoadedOvenConfiguration = this.OvenSettings[wsDev.OvenConfiguration];
            }

            // Unlock enables Set again even if the selection matches the loaded value.
            this.Unlock();
        }

        private void cmbOvenConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.LoadedOvenConfiguration.Equals(this.NewOvenConfiguration))
            {
                this.btnSet.Enabled = false;
            }
            else
            {
                this.btnSet.Enabled = true;
            }
        }

        public override void ClearUI()
        {
            if (InvokeRequired)
            {
                this.Invoke(new ClearUIOnUIThread(ClearUI));
                return;
            }

            Updateable68xxGCDevice deviceTyped = this.ConnectedDevice as Updateable68xxGCDevice;
            // Shows the raw integer, such as '1', until RefreshUI maps it to a name.
            this.tbCurrentOvenConfig.Text = deviceTyped.OvenConfiguration.ToString();
            // Items cannot be edited while a DataSource is bound, so the binding is removed before
            // clearing.
            this.cmbOvenConfig.DataSource = null;
            this.cmbOvenConfig.Items.Clear();
            String[] spacer = { };
            this.cmbOvenConfig.Items.AddRange(spacer);
            this.cmbOvenConfig.Enabled = false;
            this.btnSet.Enabled = true;
        }

        public override void Lock()
        {
            if (InvokeRequired)
            {
                this.Invoke(new LockOnUIThread(Lock));
                return;
            }

            base.Lock();

            this.cmbOvenConfig.Enabled = false;
            this.btnSet.Enabled = false;
        }

        public override void RefreshUI()
        {
            base.RefreshUI();
            Updateable68xxGCDevice deviceTyped = this.ConnectedDevice as Updateable68xxGCDevice;
            // Refills the list emptied by ClearUI before a name is looked up and selected.
            if (this.cmbOvenConfig.Items.Count == 0)
            {
                this.cmbOvenConfig.Items.AddRange(this.OvenSettings);
            }
            String refreshText = this.OvenSettings[deviceTyped.OvenConfiguration];
            if(!this.LoadedOvenConfiguration.Equals(refreshText))
            {
                this.LoadedOvenConfiguration = refreshText;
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

            this.cmbOvenConfig.Enabled = true;
            this.btnSet.Enabled = true;
        }

        /// <summary>
        /// The base hook reports failure; subclasses send the index to the device.
        /// </summary>
        protected virtual bool SetOvenConfiguration(int ovenConfig)
        {
            return false;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceSettingComponentOvenConfig));
            this.gbOvenConfig = new System.Windows.Forms.GroupBox();
            this.cmbOvenConfig = new System.Windows.Forms.ComboBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblNewOvenConfig = new System.Windows.Forms.Label();
            this.lblCurrentOvenConfig = new System.Windows.Forms.Label();
            this.tbCurrentOvenConfig = new System.Windows.Forms.TextBox();
            this.gbOvenConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOvenConfig
            // 
            this.gbOvenConfig.Controls.Add(this.cmbOvenConfig);
            this.gbOvenConfig.Controls.Add(this.btnSet);
            this.gbOvenConfig.Controls.Add(this.lblNewOvenConfig);
            this.gbOvenConfig.Controls.Add(this.lblCurrentOvenConfig);
            this.gbOvenConfig.Controls.Add(this.tbCurrentOvenConfig);
            resources.ApplyResources(this.gbOvenConfig, "gbOvenConfig");
            this.gbOvenConfig.Name = "gbOvenConfig";
            this.gbOvenConfig.TabStop = false;
            // 
            // cmbOvenConfig
            // 
            resources.ApplyResources(this.cmbOvenConfig, "cmbOvenConfig");
            this.cmbOvenConfig.FormattingEnabled = true;
            this.cmbOvenConfig.Name = "cmbOvenConfig";
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // lblNewOvenConfig
            // 
            resources.ApplyResources(this.lblNewOvenConfig, "lblNewOvenConfig");
            this.lblNewOvenConfig.Name = "lblNewOvenConfig";
            // 
            // lblCurrentOvenConfig
            // 
            resources.ApplyResources(this.lblCurrentOvenConfig, "lblCurrentOvenConfig");
            this.lblCurrentOvenConfig.Name = "lblCurrentOvenConfig";
            // 
            // tbCurrentOvenConfig
            // 
            this.tbCurrentOvenConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentOvenConfig, "tbCurrentOvenConfig");
            this.tbCurrentOvenConfig.Name = "tbCurrentOvenConfig";
            // 
            // DeviceSettingComponentOvenConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOvenConfig);
            this.Name = "DeviceSettingComponentOvenConfig";
            this.gbOvenConfig.ResumeLayout(false);
            this.gbOvenConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Delegates
            private delegate void ClearUIOnUIThread();
            private delegate void LockOnUIThread();
            private delegate void UnlockOnUIThread();
        #endregion
    }
}
