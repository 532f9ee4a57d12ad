namespace Agilent.Analytical.FirmwareUpdate
{
    partial class DeviceSettingComponentSerialNumber
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingComponentSerialNumber));
            this.gbSerialNum = new System.Windows.Forms.GroupBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblNewSeialNum = new System.Windows.Forms.Label();
            this.tbNewSerialNum = new System.Windows.Forms.TextBox();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.lblCurrentSerialNum = new System.Windows.Forms.Label();
            this.tbCurrentSerialNum = new System.Windows.Forms.TextBox();
            this.gbSerialNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSerialNum
            // 
            this.gbSerialNum.Controls.Add(this.btnSet);
            this.gbSerialNum.Controls.Add(this.lblNewSeialNum);
            this.gbSerialNum.Controls.Add(this.tbNewSerialNum);
            this.gbSerialNum.Controls.Add(this.cmbCountry);
            this.gbSerialNum.Controls.Add(this.lblCurrentSerialNum);
            this.gbSerialNum.Controls.Add(this.tbCurrentSerialNum);
            resources.ApplyResources(this.gbSerialNum, "gbSerialNum");
            this.gbSerialNum.Name = "gbSerialNum";
            this.gbSerialNum.TabStop = false;
            // 
            // btnSet
            // 
            resources.ApplyResources(this.btnSet, "btnSet");
            this.btnSet.Name = "btnSet";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // lblNewSeialNum
            // 
            resources.ApplyResources(this.lblNewSeialNum, "lblNewSeialNum");
            this.lblNewSeialNum.Name = "lblNewSeialNum";
            // 
            // tbNewSerialNum
            // 
            this.tbNewSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbNewSerialNum, "tbNewSerialNum");
            this.tbNewSerialNum.Name = "tbNewSerialNum";
            // 
            // cmbCountry
            // 
            resources.ApplyResources(this.cmbCountry, "cmbCountry");
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Name = "cmbCountry";
            // 
            // lblCurrentSerialNum
            // 
            resources.ApplyResources(this.lblCurrentSerialNum, "lblCurrentSerialNum");
            this.lblCurrentSerialNum.Name = "lblCurrentSerialNum";
            // 
            // tbCurrentSerialNum
            // 
            this.tbCurrentSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentSerialNum, "tbCurrentSerialNum");
            this.tbCurrentSerialNum.Name = "tbCurrentSerialNum";
            // 
            // DeviceSettingComponentSerialNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSerialNum);
            this.Name = "DeviceSettingComponentSerialNumber";
            this.gbSerialNum.ResumeLayout(false);
            this.gbSerialNum.PerformLayout();
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.GroupBox gbSerialNum;
        protected System.Windows.Forms.TextBox tbCurrentSerialNum;
        protected System.Windows.Forms.Label lblCurrentSerialNum;
        protected System.Windows.Forms.ComboBox cmbCountry;
        protected System.Windows.Forms.TextBox tbNewSerialNum;
        protected System.Windows.Forms.Button btnSet;
        protected System.Windows.Forms.Label lblNewSeialNum;
    }
}
