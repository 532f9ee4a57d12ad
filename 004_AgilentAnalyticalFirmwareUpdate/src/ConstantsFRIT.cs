using System;
using System.ComponentModel;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// This class provides functions for accessing and modifying the constants in a FRIT's firmware.
    /// </summary>
    public class ConstantsFRIT : Constants
    {
        private System.ComponentModel.IContainer components = null;

        // This constructor is intentionally not used in code, but is here
        // only as a way of being able to generate the designer for the properties.
        [Obsolete("Designer only", true)]
        private ConstantsFRIT() : this(null) { }

        /// <summary>
        /// All behaviour is inherited. The device goes straight to the base, which keeps it.
        /// </summary>
        public ConstantsFRIT(FirmwareRelease device) : base(device) { }

        /// <summary>
        /// components is disposed only when it is non-null. base.Dispose still runs for the base
        /// class's own container.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
