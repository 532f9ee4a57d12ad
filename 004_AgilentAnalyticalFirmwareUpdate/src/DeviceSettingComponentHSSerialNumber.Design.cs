/*
 * Declares the designer-built controls of the headspace serial-number panel. A single group box
 * holds, for each of mainframe, tray and barcode reader, a label, a box for the current value and
 * a box for the new value. It also holds the country-code list, two prefix boxes and the Set
 * button, which is wired to btnSet_Click. Text and layout come from the class resource file.
 */
namespace Agilent.Analytical.FirmwareUpdate
{
    partial class DeviceSettingComponentHSSerialNumber
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.GroupBox gbSerialNum;
        protected System.Windows.Forms.TextBox tbCurrentMainframeSerialNum;
        protected System.Windows.Forms.Label lblMainframeSerialNum;
        protected System.Windows.Forms.ComboBox cmbCountryMainframe;
        protected System.Windows.Forms.TextBox tbNewMainframeSerialNum;
        protected System.Windows.Forms.Button btnSetMainframe;
        protected System.Windows.Forms.Label lblNewMainframeSerialNum;
        protected System.Windows.Forms.TextBox tbNewTraySerialNum;
        protected System.Windows.Forms.Label lbNewTraySerialNum;
        protected System.Windows.Forms.TextBox tbCurrentTraySerialNum;
        protected System.Windows.Forms.Label lbTraySerialNum;
        protected System.Windows.Forms.TextBox tbCurrentBcrSerialNum;
        protected System.Windows.Forms.Label lbBcrSerialNum;
        protected System.Windows.Forms.TextBox tbNewBcrSerialNum;
        protected System.Windows.Forms.Label lbNewBcrSerialNum;
        /// <summary>
        /// tbByt and tbBR supply prefixes prepended to the typed tray and barcode-reader numbers;
        /// tbBR gets its resources and Name under the key "tbBCRPrefix".
        /// </summary>
        protected System.Windows.Forms.TextBox tbByt;
        protected System.Windows.Forms.TextBox tbBR;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, never from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSettingComponentHSSerialNumber));
            this.gbSerialNum = new System.Windows.Forms.GroupBox();
            this.tbBR = new System.Windows.Forms.TextBox();
            this.tbByt = new System.Windows.Forms.TextBox();
            this.tbNewBcrSerialNum = new System.Windows.Forms.TextBox();
            this.lbNewBcrSerialNum = new System.Windows.Forms.Label();
            this.tbCurrentBcrSerialNum = new System.Windows.Forms.TextBox();
            this.lbBcrSerialNum = new System.Windows.Forms.Label();
            this.tbNewTraySerialNum = new System.Windows.Forms.TextBox();
            this.lbNewTraySerialNum = new System.Windows.Forms.Label();
            this.tbCurrentTraySerialNum = new System.Windows.Forms.TextBox();
            this.lbTraySerialNum = new System.Windows.Forms.Label();
            this.btnSetMainframe = new System.Windows.Forms.Button();
            this.lblNewMainframeSerialNum = new System.Windows.Forms.Label();
            this.tbNewMainframeSerialNum = new System.Windows.Forms.TextBox();
            this.cmbCountryMainframe = new System.Windows.Forms.ComboBox();
            this.lblMainframeSerialNum = new System.Windows.Forms.Label();
            this.tbCurrentMainframeSerialNum = new System.Windows.Forms.TextBox();
            this.gbSerialNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbSerialNum
            // 
            this.gbSerialNum.Controls.Add(this.tbBR);
            this.gbSerialNum.Controls.Add(this.tbByt);
            this.gbSerialNum.Controls.Add(this.tbNewBcrSerialNum);
            this.gbSerialNum.Controls.Add(this.lbNewBcrSerialNum);
            this.gbSerialNum.Controls.Add(this.tbCurrentBcrSerialNum);
            this.gbSerialNum.Controls.Add(this.lbBcrSerialNum);
            this.gbSerialNum.Controls.Add(this.tbNewTraySerialNum);
            this.gbSerialNum.Controls.Add(this.lbNewTraySerialNum);
            this.gbSerialNum.Controls.Add(this.tbCurrentTraySerialNum);
            this.gbSerialNum.Controls.Add(this.lbTraySerialNum);
            this.gbSerialNum.Controls.Add(this.btnSetMainframe);
            this.gbSerialNum.Controls.Add(this.lblNewMainframeSerialNum);
            this.gbSerialNum.Controls.Add(this.tbNewMainframeSerialNum);
            this.gbSerialNum.Controls.Add(this.cmbCountryMainframe);
            this.gbSerialNum.Controls.Add(this.lblMainframeSerialNum);
            this.gbSerialNum.Controls.Add(this.tbCurrentMainframeSerialNum);
            resources.ApplyResources(this.gbSerialNum, "gbSerialNum");
            this.gbSerialNum.Name = "gbSerialNum";
            this.gbSerialNum.TabStop = false;
            // 
            // tbBR
            // 
            resources.ApplyResources(this.tbBR, "tbBCRPrefix");
            this.tbBR.Name = "tbBCRPrefix";
            // 
            // tbByt
            // 
            resources.ApplyResources(this.tbByt, "tbByt");
            this.tbByt.Name = "tbByt";
            // 
            // tbNewBcrSerialNum
            // 
            resources.ApplyResources(this.tbNewBcrSerialNum, "tbNewBcrSerialNum");
            this.tbNewBcrSerialNum.Name = "tbNewBcrSerialNum";
            // 
            // lbNewBcrSerialNum
            // 
            resources.ApplyResources(this.lbNewBcrSerialNum, "lbNewBcrSerialNum");
            this.lbNewBcrSerialNum.Name = "lbNewBcrSerialNum";
            // 
            // tbCurrentBcrSerialNum
            // 
            this.tbCurrentBcrSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentBcrSerialNum, "tbCurrentBcrSerialNum");
            this.tbCurrentBcrSerialNum.Name = "tbCurrentBcrSerialNum";
            // 
            // lbBcrSerialNum
            // 
            resources.ApplyResources(this.lbBcrSerialNum, "lbBcrSerialNum");
            this.lbBcrSerialNum.Name = "lbBcrSerialNum";
            // 
            // tbNewTraySerialNum
            // 
            resources.ApplyResources(this.tbNewTraySerialNum, "tbNewTraySerialNum");
            this.tbNewTraySerialNum.Name = "tbNewTraySerialNum";
            // 
            // lbNewTraySerialNum
            // 
            resources.ApplyResources(this.lbNewTraySerialNum, "lbNewTraySerialNum");
            this.lbNewTraySerialNum.Name = "lbNewTraySerialNum";
            // 
            // tbCurrentTraySerialNum
            // 
            this.tbCurrentTraySerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentTraySerialNum, "tbCurrentTraySerialNum");
            this.tbCurrentTraySerialNum.Name = "tbCurrentTraySerialNum";
            // 
            // lbTraySerialNum
            // 
            resources.ApplyResources(this.lbTraySerialNum, "lbTraySerialNum");
            this.lbTraySerialNum.Name = "lbTraySerialNum";
            // 
            // btnSetMainframe
            // 
            resources.ApplyResources(this.btnSetMainframe, "btnSetMainframe");
            this.btnSetMainframe.Name = "btnSetMainframe";
            this.btnSetMainframe.UseVisualStyleBackColor = true;
            this.btnSetMainframe.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // lblNewMainframeSerialNum
            // 
            resources.ApplyResources(this.lblNewMainframeSerialNum, "lblNewMainframeSerialNum");
            this.lblNewMainframeSerialNum.Name = "lblNewMainframeSerialNum";
            // 
            // tbNewMainframeSerialNum
            // 
            this.tbNewMainframeSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbNewMainframeSerialNum, "tbNewMainframeSerialNum");
            this.tbNewMainframeSerialNum.Name = "tbNewMainframeSerialNum";
            // 
            // cmbCountryMainframe
            // 
            resources.ApplyResources(this.cmbCountryMainframe, "cmbCountryMainframe");
            this.cmbCountryMainframe.FormattingEnabled = true;
            this.cmbCountryMainframe.Name = "cmbCountryMainframe";
            // 
            // lblMainframeSerialNum
            // 
            resources.ApplyResources(this.lblMainframeSerialNum, "lblMainframeSerialNum");
            this.lblMainframeSerialNum.Name = "lblMainframeSerialNum";
            // 
            // tbCurrentMainframeSerialNum
            // 
            this.tbCurrentMainframeSerialNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.tbCurrentMainframeSerialNum, "tbCurrentMainframeSerialNum");
            this.tbCurrentMainframeSerialNum.Name = "tbCurrentMainframeSerialNum";
            // 
            // DeviceSettingComponentHSSerialNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSerialNum);
            this.Name = "DeviceSettingComponentHSSerialNumber";
            this.gbSerialNum.ResumeLayout(false);
            this.gbSerialNum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
