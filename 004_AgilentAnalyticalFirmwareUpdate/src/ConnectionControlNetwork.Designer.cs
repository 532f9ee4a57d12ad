namespace Agilent.Analytical.FirmwareUpdate
{
    partial class ConnectionControlNetwork
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionControlNetwork));
            this.lbAddress = new System.Windows.Forms.Label();
            this.cb_ipAddress = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lbAddress
            // 
            resources.ApplyResources(this.lbAddress, "lbAddress");
            this.lbAddress.Name = "lbAddress";
            // 
            // cb_ipAddress
            // 
            this.cb_ipAddress.FormattingEnabled = true;
            resources.ApplyResources(this.cb_ipAddress, "cb_ipAddress");
            this.cb_ipAddress.Name = "cb_ipAddress";
            // 
            // ConnectionControlNetwork
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.lbAddress);
            this.Controls.Add(this.cb_ipAddress);
            this.Name = "ConnectionControlNetwork";
            this.Controls.SetChildIndex(this.cb_ipAddress, 0);
            this.Controls.SetChildIndex(this.lbAddress, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.ComboBox cb_ipAddress;
    }
}
