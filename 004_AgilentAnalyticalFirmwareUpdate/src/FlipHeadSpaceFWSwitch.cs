/*
 * A fixed modal prompt telling the user to flip the firmware update switch, with one OK button
 * that closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FlipHeadSpaceFWSwitch : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Button button1;

        public FlipHeadSpaceFWSwitch()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Closes without setting DialogResult, so ShowDialog reports Cancel rather than OK.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Flip the Firmware Update switch.";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(15, 39);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(157, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FlipHeadSpaceFWSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(182, 74);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Name = "FlipHeadSpaceFWSwitch";
            this.Text = "FlipHeadSpaceFWSwitch";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
