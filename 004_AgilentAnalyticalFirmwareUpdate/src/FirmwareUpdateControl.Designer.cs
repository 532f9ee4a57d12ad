using System;

namespace Agilent.Analytical.FirmwareUpdate
{
	partial class FirmwareUpdateControl
	{
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				Connected = null;
				Disconnected = null;
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdateControl));
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbInstrumentAddress = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.flwComponents = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.lblGeneralStatus = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbInstrumentAddress
            // 
            resources.ApplyResources(this.cmbInstrumentAddress, "comboBox1");
            this.cmbInstrumentAddress.FormattingEnabled = true;
            this.cmbInstrumentAddress.Name = "comboBox1";
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // flwComponents
            // 
            resources.ApplyResources(this.flwComponents, "flwComponents");
            this.flwComponents.Cursor = System.Windows.Forms.Cursors.Default;
            this.flwComponents.Name = "flwComponents";
            // 
            // btnDisconnect
            // 
            resources.ApplyResources(this.btnDisconnect, "btnDisconnect");
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // lblGeneralStatus
            // 
            resources.ApplyResources(this.lblGeneralStatus, "lblGeneralStatus");
            this.lblGeneralStatus.Name = "lblGeneralStatus";
            // 
            // lblWarning
            // 
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.errorProvider1.SetError(this.lblWarning, resources.GetString("lblWarning.Error"));
            this.errorProvider1.SetIconAlignment(this.lblWarning, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lblWarning.IconAlignment"))));
            this.lblWarning.Name = "lblWarning";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // FirmwareUpdateControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.lblGeneralStatus);
            this.Controls.Add(this.flwComponents);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.cmbInstrumentAddress);
            this.Name = "FirmwareUpdateControl";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
