/*
 * A list item control with one Update button. The button lets the user pick a firmware file and,
 * after a Yes on the EULA form, raises UpdateSubComponent with that file's path. The updateable
 * flag fixed at construction decides whether the button is ever shown: Lock always hides it, and
 * Unlock brings it back only for updateable items.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareSubComponentUpdatableItem : FirmwareSubComponentItem
    {
        #region Members, Properties and Delegates

        #region Events

        /// <summary>
        /// Subscribe to this event to act on a request to update.
        /// </summary>
        public event UpdateSubComponentEventHandler UpdateSubComponent;        

        #endregion

        public delegate void UpdateSubComponentEventHandler(object sender, FirmwareUpdateRequestEventArgs e);

        private IContainer components;
        private Button btn_Update;

        /// <summary>
        /// Gets whether or not this subcomponent is updateable
        /// </summary>
        public bool IsUpdateable
        {
            // Get-only, so it can be set only in the constructor. Unlock reads it to decide
            // whether the button may reappear.
            get;
        }

        /// <summary>
        /// Returns the file extension options
        /// </summary>
        public string AcceptableFileTypes { get; set; } = "*.bin;*.asc;*.rom;*.tgz;*.txt";
        #endregion

        #region Constructors

        /// <summary>
        /// Defaults to an updateable item with an empty caption and version.
        /// </summary>
        public FirmwareSubComponentUpdatableItem()
            : this(string.Empty, string.Empty, true) { }

        public FirmwareSubComponentUpdatableItem(string subComponent, string version)
            : this(subComponent, version, true) { }

        public FirmwareSubComponentUpdatableItem(string subComponent, string version, bool updateable)
            : base(subComponent, version)
        {
            // Must run first because it creates btn_Update, which the next lines use.
            InitializeComponent();

            this.IsUpdateable = updateable;
            this.btn_Update.Visible = this.IsUpdateable;
            this.btn_Update.Enabled = this.IsUpdateable;
        }

        #endregion

        #region UI Event Handling

        void btn_Update_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {              
                // Unlike the backup item, this folder is not created when it is missing.
                ofd.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Firmware Files");

                // The filter label comes from the Resource string, and the same
                // AcceptableFileTypes text forms the pattern part after the bar.
                ofd.Filter = Resource.FirmwareFiles + " (" + AcceptableFileTypes + ")|*" + AcceptableFileTypes;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    using (EULAForm eula = new EULAForm())
                    {
                        eula.StartPosition = FormStartPosition.CenterParent;

                        if (eula.ShowDialog() == DialogResult.Yes)
                        {
                            // Subscribers receive only the file path; the control neither opens
                            // nor checks the file.
                            UpdateSubComponent?.Invoke(this, new FirmwareUpdateRequestEventArgs(ofd.FileName));
                        }
                    }
                }
            }
        }

        #endregion

        #region Overloaded Event Methods

        /// <summary>
        /// Lock hides the button whatever IsUpdateable is.
        /// </summary>
        public override void Lock()
        {
            this.btn_Update.Enabled = false;
            this.btn_Update.Visible = false;
        }

        /// <summary>
        /// A non-updateable item stays hidden after Unlock, which keeps the choice made in the
        /// constructor.
        /// </summary>
        public override void Unlock()
        {
            if (IsUpdateable)
            {
                this.btn_Update.Enabled = true;
                this.btn_Update.Visible = true;
            }
        }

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
        #endregion

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FirmwareSubComponentUpdatableItem));
            this.btn_Update = new Button();
            this.SuspendLayout();
            // 
            // btn_Update
            // 
            resources.ApplyResources(this.btn_Update, "btn_Update");
            this.btn_Update.Name = "btn_Update";
            this.btn_Update.UseVisualStyleBackColor = true;
            this.btn_Update.Click += new System.EventHandler(this.btn_Update_Click);
            // 
            // FirmwareSubComponentUpdatableItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Update);
            this.Name = "FirmwareSubComponentUpdatableItem";
            this.Controls.SetChildIndex(this.btn_Update, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
