/*
 * Shows a device's stored manufacturing date beside a date picker and writes a newly picked date
 * back to the device. The constructor builds the controls, resets the picker to today, reads the
 * device date into the read-only box and enables editing. Clicking Set locks the controls,
 * compares the two dates as long-date text, calls the overridable SetManufacturingDate hook and
 * logs the outcome before unlocking. ClearUI, Lock and Unlock re-invoke themselves on the UI
 * thread when called from another thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class DeviceSettingComponentManufacturingDate : DeviceSettingComponent
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbManufDate;
        private System.Windows.Forms.TextBox tbCurrentManufDate;
        private System.Windows.Forms.Label lblCurrentManufDate;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblNewManufDate;
        private DateTimePicker dtpManufDate;

        public string LoadedManufacturingDate
        {
            get
            {
                return this.tbCurrentManufDate.Text;
            }
            set
            {
                this.tbCurrentManufDate.Text = value;
            }
        }

        public DateTime NewManufacturingDate
        {
            get
            {
                return this.dtpManufDate.Value;
            }
            set
            {
                this.dtpManufDate.Value = value;
            }
        }

        /// <summary>
        /// Exists only for the forms designer; the error-level Obsolete attribute makes any
        /// compiled call to it fail.
        /// </summary>
        [ObsoleteAttribute("Designer only", true)]
        private DeviceSettingComponentManufacturingDate()
            : base(null)
        {}

        public DeviceSettingComponentManufacturingDate(FirmwareRelease device)
            : base(device)
        {
            // The controls must exist before ClearUI and RefreshUI touch them.
            this.InitializeComponent();
            this.ClearUI();
            this.RefreshUI();
            this.Unlock();

            this.LoadedManufacturingDate = this.ConnectedDevice.ManufacturingDate.ToLongDateString();
            this.Log("Curent Manufacturing Date: " + this.LoadedManufacturingDate);
        }

        private void BtnSet_Click(object sender, EventArgs e)
        {
            this.Lock();

            // The comparison uses long-date text, so the time of day is ignored. A device date of
            // 5 March 2010 and a picked 5 March 2010 14:22 match, and the request is skipped.
            if(!this.tbCurrentManufDate.Text.Equals(this.NewManufacturingDate.ToLongDateString()))
            {
                this.Log("Setting new manufacturing date to: " + this.NewManufacturingDate.ToLongDateString());
                if (this.SetManufacturingDate())
                {
                    // Only the picker takes the read-back date here; RefreshUI updates the
                    // current-date box. The date must lie within the picker's 1980 to 2100 range,
                    // because setting Value outside MinDate and MaxDate throws.
                    this.NewManufacturingDate = base.FirmwareRelease.ConnectedDevice.ManufacturingDate;
                    this.Log("New manufacturing date: " + base.FirmwareRelease.ConnectedDevice.ManufacturingDate.ToString());
                }
                else
                {
                    this.Log("***ERROR: Setting new manufacturing date failed!");
                }
            }
            else
            {
                this.Log("New and old manufacturing date are identical, ignoring request.");
            }

            this.Unlock();
        }

        public override void ClearUI()
        {
            // Off the UI thread, the call is repeated on it through Invoke, which waits for it to
            // finish.
            if (InvokeRequired)
            {
                this.Invoke(new ClearUIOnUIThread(ClearUI));
                return;
            }

            // DateTime.Now lies within the picker's MinDate and MaxDate, so this assignment stays
            // in range.
            this.NewManufacturingDate = DateTime.Now;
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

            this.dtpManufDate.Enabled = false;
            this.btnSet.Enabled = false;
        }

        public override void RefreshUI()
        {
            base.RefreshUI();

            try
            {
                string dateStr = this.ConnectedDevice.ManufacturingDate.ToLongDateString();
                if (!this.LoadedManufacturingDate.Equals(dateStr))
                {
                    this.LoadedManufacturingDate = this.ConnectedDevice.ManufacturingDate.ToLongDateString();
                }
            }
            catch (Exception)
            {
                // Any failure reading or formatting the device date shows
                // DateTimePicker.MinimumDateTime, 1 January 1753, instead of leaving old text.
                this.LoadedManufacturingDate = DateTimePicker.MinimumDateTime.ToLongDateString();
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

            this.dtpManufDate.Enabled = true;
            this.btnSet.Enabled = true;
        }

        /// <summary>
        /// The base hook reports failure, so without an override every Set attempt logs an error.
        /// Subclasses write the date to their device type.
        /// </summary>
        protected virtual bool SetManufacturingDate()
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceSettingComponentManufacturingDate));
            this.gbManufDate = new System.Windows.Forms.GroupBox();
            this.dtpManufDate = new System.Windows.Forms.DateTimePicker();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblNewManufDate = new System.Windows.Forms.Label();
            this.lblCurrentManufDate = new System.Windows.Forms.Label();
            this.tbCurrentManufDate = new System.Windows.Forms.TextBox();
            this.gbManufDate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbManufDate
            // 
            this.gbManufDate.Controls.Add(this.dtpManufDate);
            this.gbManufDate.Controls.Add(this.btnSet);
            this.gbManufDate.Controls.Add(this.lblNewManufDate);
            this.gbManufDate.Controls.Add(this.lblCurrentManufDate);
            this.gbManufDate.Controls.Add(this.tbCurrentManufDate);
            resources.ApplyResources(this.gbManufDate, "gbManufDate");
            this.gbManufDate.Name = "gbManufDate";
            this.gbManufDate.TabStop = false;
            // 
            // dtpManufDate
            // 
            resources.ApplyResources(this.dtpManufDate, "dtpManufDate");
            this.dtpManufDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtpManufDate.MinDate = new System.DateTime(1980, 1, 1, 0, 0, 0, 0);
            this.dtpManufDate.Name = "dtpManufDate";
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // lblNewManufDate
            // 
            resources.ApplyResources(this.lblNewManufDate, "lblNewManufDate");
            this.lblNewManufDate.Name = "lblNewManufDate";
            // 
            // lblCurrentManufDate
            // 
            resources.ApplyResources(this.lblCurrentManufDate, "lblCurrentManufDate");
            this.lblCurrentManufDate.Name = "lblCurrentManufDate";
            // 
            // tbCurrentManufDate
            // 
            this.tbCurrentManufDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentManufDate, "tbCurrentManufDate");
            this.tbCurrentManufDate.Name = "tbCurrentManufDate";
            // 
            // DeviceSettingComponentManufacturingDate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbManufDate);
            this.Name = "DeviceSettingComponentManufacturingDate";
            this.gbManufDate.ResumeLayout(false);
            this.gbManufDate.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Delegates
            /// <summary>
            /// These parameterless signatures match ClearUI, Lock and Unlock, so those methods can
            /// be passed to Invoke.
            /// </summary>
            private delegate void ClearUIOnUIThread();
            private delegate void LockOnUIThread();
            private delegate void UnlockOnUIThread();
        #endregion
    }
}
