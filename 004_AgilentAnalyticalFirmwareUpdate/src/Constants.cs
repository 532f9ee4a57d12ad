/*
 * A base user control that keeps the firmware device it was created with and lets subclasses
 * report errors and status through two events. Hosts subscribe to ErrorOccurred and StatusUpdated,
 * and subclasses raise them through onErrorOccurred and onStatusUpdated, which do nothing when no
 * handler is attached. LoadData and Disconnected are empty hooks for subclasses to override.
 */
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class provides functions for accessing and modifying the constants in an instrument's firmware.
    /// </summary>
    public class Constants : UserControl
    {
        private FirmwareRelease m_currentDevice;
        private System.ComponentModel.IContainer components = null;

        public delegate void ErrorOccurredEventHandler(object sender, Exception e);

        public delegate void StatusUpdatedEventHandler(object sender, string status);
        public event StatusUpdatedEventHandler StatusUpdated;

        public virtual FirmwareRelease CurrentDevice
        {
            get { return m_currentDevice; }
        }

        public bool IsConnected
        {
            // Reads through the stored device, so a control created with a null device throws
            // here.
            get { return m_currentDevice.IsConnected; }
        }

        public event ErrorOccurredEventHandler ErrorOccurred;
        public void onErrorOccurred(Exception e)
        {
            if (ErrorOccurred != null)
                ErrorOccurred(this, e);
        }

        public void onStatusUpdated(string status)
        {
            if (StatusUpdated != null)
                StatusUpdated(this, status);
        }

        /// <summary>
        /// Marked obsolete as an error so code cannot call it; it passes a null device to the
        /// public constructor.
        /// </summary>
        [Obsolete("Designer only", true)]
        private Constants() : this(null) { }

        public Constants(FirmwareRelease device)
        {
            InitializeComponent();
            this.m_currentDevice = device;
        }

        /// <summary>
        /// This method loads all of an instrument's constants.
        /// </summary>
        protected virtual void LoadData() { }

        protected virtual void Disconnected() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Constants";
            this.Size = new System.Drawing.Size(660, 310);
            this.ResumeLayout(false);
        }
    }
}
