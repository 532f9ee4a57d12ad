namespace Agilent.Analytical.FirmwareUpdate
{
    partial class FRITConstants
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRITConstants));
            this.btnConnect = new System.Windows.Forms.Button();
            this.lblFritFileVersion = new System.Windows.Forms.Label();
            this.lblDivider = new System.Windows.Forms.Label();
            this.lblConfiguration = new System.Windows.Forms.Label();
            this.cmbFrontEPCType = new System.Windows.Forms.ComboBox();
            this.cmbFrontEPCSerial = new System.Windows.Forms.ComboBox();
            this.lblFrontEPCType = new System.Windows.Forms.Label();
            this.lblBackEPCType = new System.Windows.Forms.Label();
            this.cmbBackEPCSerial = new System.Windows.Forms.ComboBox();
            this.cmbBackEPCType = new System.Windows.Forms.ComboBox();
            this.lblFrontEPCSerial = new System.Windows.Forms.Label();
            this.lblBackEPCSerialNumber = new System.Windows.Forms.Label();
            this.btnSetFrontEPCValues = new System.Windows.Forms.Button();
            this.btnSetBackEPCValues = new System.Windows.Forms.Button();
            this.lblFritFileDate = new System.Windows.Forms.Label();
            this.btnLoadNewFritFile = new System.Windows.Forms.Button();
            this.lblFritFileDateCreated = new System.Windows.Forms.Label();
            this.lblConnectionError = new System.Windows.Forms.Label();
            this.lblFritFileLoadError = new System.Windows.Forms.Label();
            this.lblFrontEPCError = new System.Windows.Forms.Label();
            this.lblBackEPCError = new System.Windows.Forms.Label();
            this.errFritUpdate = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbFritFiles = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errFritUpdate)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // lblFritFileVersion
            // 
            resources.ApplyResources(this.lblFritFileVersion, "lblFritFileVersion");
            this.lblFritFileVersion.Name = "lblFritFileVersion";
            // 
            // lblDivider
            // 
            resources.ApplyResources(this.lblDivider, "lblDivider");
            this.lblDivider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDivider.Name = "lblDivider";
            // 
            // lblConfiguration
            // 
            resources.ApplyResources(this.lblConfiguration, "lblConfiguration");
            this.lblConfiguration.Name = "lblConfiguration";
            // 
            // cmbFrontEPCType
            // 
            this.cmbFrontEPCType.BackColor = System.Drawing.Color.White;
            this.cmbFrontEPCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrontEPCType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmbFrontEPCType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFrontEPCType, "cmbFrontEPCType");
            this.cmbFrontEPCType.Name = "cmbFrontEPCType";
            this.cmbFrontEPCType.SelectedIndexChanged += new System.EventHandler(this.cmbFrontEPCType_SelectedIndexChanged);
            // 
            // cmbFrontEPCSerial
            // 
            resources.ApplyResources(this.cmbFrontEPCSerial, "cmbFrontEPCSerial");
            this.cmbFrontEPCSerial.BackColor = System.Drawing.Color.White;
            this.cmbFrontEPCSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrontEPCSerial.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmbFrontEPCSerial.FormattingEnabled = true;
            this.cmbFrontEPCSerial.Name = "cmbFrontEPCSerial";
            // 
            // lblFrontEPCType
            // 
            resources.ApplyResources(this.lblFrontEPCType, "lblFrontEPCType");
            this.lblFrontEPCType.Name = "lblFrontEPCType";
            // 
            // lblBackEPCType
            // 
            resources.ApplyResources(this.lblBackEPCType, "lblBackEPCType");
            this.lblBackEPCType.Name = "lblBackEPCType";
            // 
            // cmbBackEPCSerial
            // 
            resources.ApplyResources(this.cmbBackEPCSerial, "cmbBackEPCSerial");
            this.cmbBackEPCSerial.BackColor = System.Drawing.Color.White;
            this.cmbBackEPCSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackEPCSerial.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmbBackEPCSerial.FormattingEnabled = true;
            this.cmbBackEPCSerial.Name = "cmbBackEPCSerial";
            // 
            // cmbBackEPCType
            // 
            this.cmbBackEPCType.BackColor = System.Drawing.Color.White;
            this.cmbBackEPCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackEPCType.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmbBackEPCType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackEPCType, "cmbBackEPCType");
            this.cmbBackEPCType.Name = "cmbBackEPCType";
            this.cmbBackEPCType.SelectedIndexChanged += new System.EventHandler(this.cmbBackEPCType_SelectedIndexChanged);
            // 
            // lblFrontEPCSerial
            // 
            resources.ApplyResources(this.lblFrontEPCSerial, "lblFrontEPCSerial");
            this.lblFrontEPCSerial.Name = "lblFrontEPCSerial";
            // 
            // lblBackEPCSerialNumber
            // 
            resources.ApplyResources(this.lblBackEPCSerialNumber, "lblBackEPCSerialNumber");
            this.lblBackEPCSerialNumber.Name = "lblBackEPCSerialNumber";
            // 
            // btnSetFrontEPCValues
            // 
            resources.ApplyResources(this.btnSetFrontEPCValues, "btnSetFrontEPCValues");
            this.btnSetFrontEPCValues.Name = "btnSetFrontEPCValues";
            this.btnSetFrontEPCValues.UseVisualStyleBackColor = true;
            this.btnSetFrontEPCValues.Click += new System.EventHandler(this.btnSetFrontEPCValues_Click);
            // 
            // btnSetBackEPCValues
            // 
            resources.ApplyResources(this.btnSetBackEPCValues, "btnSetBackEPCValues");
            this.btnSetBackEPCValues.Name = "btnSetBackEPCValues";
            this.btnSetBackEPCValues.UseVisualStyleBackColor = true;
            this.btnSetBackEPCValues.Click += new System.EventHandler(this.btnSetBackEPCValues_Click);
            // 
            // lblFritFileDate
            // 
            resources.ApplyResources(this.lblFritFileDate, "lblFritFileDate");
            this.lblFritFileDate.Name = "lblFritFileDate";
            // 
            // btnLoadNewFritFile
            // 
            resources.ApplyResources(this.btnLoadNewFritFile, "btnLoadNewFritFile");
            this.btnLoadNewFritFile.Name = "btnLoadNewFritFile";
            this.btnLoadNewFritFile.UseVisualStyleBackColor = true;
            this.btnLoadNewFritFile.Click += new System.EventHandler(this.btnLoadNewFritFile_Click);
            // 
            // lblFritFileDateCreated
            // 
            resources.ApplyResources(this.lblFritFileDateCreated, "lblFritFileDateCreated");
            this.lblFritFileDateCreated.Name = "lblFritFileDateCreated";
            // 
            // lblConnectionError
            // 
            resources.ApplyResources(this.lblConnectionError, "lblConnectionError");
            this.lblConnectionError.ForeColor = System.Drawing.Color.Firebrick;
            this.lblConnectionError.Name = "lblConnectionError";
            // 
            // lblFritFileLoadError
            // 
            resources.ApplyResources(this.lblFritFileLoadError, "lblFritFileLoadError");
            this.lblFritFileLoadError.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFritFileLoadError.Name = "lblFritFileLoadError";
            // 
            // lblFrontEPCError
            // 
            resources.ApplyResources(this.lblFrontEPCError, "lblFrontEPCError");
            this.lblFrontEPCError.ForeColor = System.Drawing.Color.Firebrick;
            this.lblFrontEPCError.Name = "lblFrontEPCError";
            // 
            // lblBackEPCError
            // 
            resources.ApplyResources(this.lblBackEPCError, "lblBackEPCError");
            this.lblBackEPCError.ForeColor = System.Drawing.Color.Firebrick;
            this.lblBackEPCError.Name = "lblBackEPCError";
            // 
            // errFritUpdate
            // 
            this.errFritUpdate.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errFritUpdate.ContainerControl = this;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Name = "label1";
            // 
            // cmbFritFiles
            // 
            this.cmbFritFiles.BackColor = System.Drawing.Color.White;
            this.cmbFritFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFritFiles.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.cmbFritFiles.FormattingEnabled = true;
            resources.ApplyResources(this.cmbFritFiles, "cmbFritFiles");
            this.cmbFritFiles.Name = "cmbFritFiles";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.lblFritFileDate);
            this.pnlMain.Controls.Add(this.lblFritFileVersion);
            this.pnlMain.Controls.Add(this.lblDivider);
            this.pnlMain.Controls.Add(this.lblConfiguration);
            this.pnlMain.Controls.Add(this.cmbFritFiles);
            this.pnlMain.Controls.Add(this.cmbFrontEPCType);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cmbFrontEPCSerial);
            this.pnlMain.Controls.Add(this.lblBackEPCError);
            this.pnlMain.Controls.Add(this.lblFrontEPCType);
            this.pnlMain.Controls.Add(this.lblFrontEPCError);
            this.pnlMain.Controls.Add(this.lblBackEPCType);
            this.pnlMain.Controls.Add(this.lblFritFileLoadError);
            this.pnlMain.Controls.Add(this.cmbBackEPCType);
            this.pnlMain.Controls.Add(this.cmbBackEPCSerial);
            this.pnlMain.Controls.Add(this.lblFritFileDateCreated);
            this.pnlMain.Controls.Add(this.lblFrontEPCSerial);
            this.pnlMain.Controls.Add(this.btnLoadNewFritFile);
            this.pnlMain.Controls.Add(this.lblBackEPCSerialNumber);
            this.pnlMain.Controls.Add(this.btnSetFrontEPCValues);
            this.pnlMain.Controls.Add(this.btnSetBackEPCValues);
            this.pnlMain.Name = "pnlMain";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // FRITConstants
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblConnectionError);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.pnlMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FRITConstants";
            ((System.ComponentModel.ISupportInitialize)(this.errFritUpdate)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label lblFritFileVersion;
        private System.Windows.Forms.Label lblDivider;
        private System.Windows.Forms.Label lblConfiguration;
        private System.Windows.Forms.ComboBox cmbFrontEPCType;
        private System.Windows.Forms.ComboBox cmbFrontEPCSerial;
        private System.Windows.Forms.Label lblFrontEPCType;
        private System.Windows.Forms.Label lblBackEPCType;
        private System.Windows.Forms.ComboBox cmbBackEPCSerial;
        private System.Windows.Forms.ComboBox cmbBackEPCType;
        private System.Windows.Forms.Label lblFrontEPCSerial;
        private System.Windows.Forms.Label lblBackEPCSerialNumber;
        private System.Windows.Forms.Button btnSetFrontEPCValues;
        private System.Windows.Forms.Button btnSetBackEPCValues;
        private System.Windows.Forms.Label lblFritFileDate;
        private System.Windows.Forms.Button btnLoadNewFritFile;
        private System.Windows.Forms.Label lblFritFileDateCreated;
        private System.Windows.Forms.Label lblConnectionError;
        private System.Windows.Forms.Label lblFritFileLoadError;
        private System.Windows.Forms.Label lblFrontEPCError;
        private System.Windows.Forms.Label lblBackEPCError;
        private System.Windows.Forms.ErrorProvider errFritUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbFritFiles;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox1;
    }
}
