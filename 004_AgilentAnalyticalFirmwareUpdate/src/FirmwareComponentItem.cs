using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// One list item per firmware component. It shows the name, version, image, status and
    /// progress, and raises BeginUpdate only after the user accepts the licence and picks a file.
    /// Lock hides the buttons while an update runs and Unlock restores them.
    /// </summary>
    public class FirmwareComponentItem : UserControl
    {
        public FirmwareComponentItem()
        {
            // InitializeComponent must be called first so nothing that depends on component objects
            // is referenced.
            InitializeComponent();
            // The advanced button starts disabled and hidden. The SubComponentItems setter and
            // Unlock turn it back on only when there is at least one sub-component.
            btnAdvanced.Enabled = false;
            btnAdvanced.Visible = false;
        }

        /// <summary>
        /// Only the bool-only constructor sets the type to Unknown. The parameterless constructor
        /// leaves m_updateType at the enum's default value.
        /// </summary>
        public FirmwareComponentItem(FirmwareComponentType componentType, bool updateRequiresReboot) : this()
        {
            m_updateType = componentType;
            m_updateRequiresReboot = updateRequiresReboot;
        }

        public FirmwareComponentItem(bool updateRequiresReboot) : this(FirmwareComponentType.Unknown, updateRequiresReboot) { }

        /// <summary>
        /// Goes into the file dialog filter twice: once in the visible label and once after a "*"
        /// in the pattern part. The value must therefore be a semicolon-separated pattern list.
        /// </summary>
        public string AcceptableFileTypes
        {
            get 
            { 
                return m_acceptableFileTypes; 
            }
            set 
            { 
                m_acceptableFileTypes = value;
            }
        }

        /// <summary>
        /// Only changes the advanced button's background: light gray when on, white when off. It
        /// never shows, hides or enables the button.
        /// </summary>
        public bool AdvancedMode
        {
            get 
            { 
                return m_advancedMode; 
            }
            set 
            { 
                m_advancedMode = value;

                if (m_advancedMode)
                {
                    btnAdvanced.BackColor = Color.LightGray;
                }
                else
                {
                    btnAdvanced.BackColor = Color.White; 
                }
            }
        }

        public FirmwareComponentType ComponentType
        {
            get 
            { 
                return m_updateType; 
            }
        }
  
        /// <summary>
        /// Reads and writes btnUpdate.Enabled directly and leaves m_updateEnabled alone. Unlock
        /// therefore restores the state last set by EnableUpdate or DisableUpdate, not by this
        /// property.
        /// </summary>
        public bool UpdateEnabled
        {
            get
            {
                return btnUpdate.Enabled;
            }
            set
            {
                btnUpdate.Enabled = value;
            }
        }

        public bool UpdateRequiresReboot
        {
            get
            {
                return m_updateRequiresReboot;
            }
        }
        
        public Image Image
        {
            set 
            { 
                pictureBox1.Image = value; 
            }
            get 
            { 
                return pictureBox1.Image; 
            }
        }
        
        public String CurrentVersion
        {
            set 
            { 
                lbComponentVersion.Text = value; 
            }
            get 
            { 
                return lbComponentVersion.Text; 
            }
        }
        
        public String ComponentName
        {
            set 
            { 
                lbComponentName.Text = value; 
            }
            get 
            { 
                return lbComponentName.Text; 
            }
        }

        /// <summary>
        /// Setting true resets the bar and the percent label to 0. Setting false leaves the last
        /// shown progress on screen.
        /// </summary>
        public bool InProgress
        {
            set 
            { 
                m_inProgress = value; 

                if (m_inProgress)
                {
                    progressBar1.Value = 0;
                    lblProgressPercent.Text = "0%";
                }
            }
            get 
            { 
                return m_inProgress; 
            }
        }

        /// <summary>
        /// Stays within 0 to 100, because SetProgress ignores any other value.
        /// </summary>
        public int Progress
        {
            get 
            { 
                return progressBar1.Value; 
            }
        }

        /// <summary>
        /// A null or empty list disables and hides the advanced button. A non-empty list enables
        /// it, but it is shown only if ShowAdvancedButton is true.
        /// </summary>
        public List<FirmwareSubComponentItem> SubComponentItems
        {
            set
            {
                m_subComponents = value;
                if (m_subComponents != null && m_subComponents.Count > 0)
                {
                    btnAdvanced.Enabled = true;
                    btnAdvanced.Visible = ShowAdvancedButton;
                }
                else
                {
                    btnAdvanced.Enabled = false;
                    btnAdvanced.Visible = false;
                }
            }
            get
            {
                return m_subComponents;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareComponentItem));
            this.lbComponentName = new System.Windows.Forms.Label();
            this.lbComponentVersion = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnAdvanced = new System.Windows.Forms.Button();
            this.lblProgressPercent = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbComponentName
            // 
            resources.ApplyResources(this.lbComponentName, "lbComponentName");
            this.lbComponentName.Name = "lbComponentName";
            // 
            // lbComponentVersion
            // 
            resources.ApplyResources(this.lbComponentVersion, "lbComponentVersion");
            this.lbComponentVersion.Name = "lbComponentVersion";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnAdvanced
            // 
            resources.ApplyResources(this.btnAdvanced, "btnAdvanced");
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // lblProgressPercent
            // 
            resources.ApplyResources(this.lblProgressPercent, "lblProgressPercent");
            this.lblProgressPercent.Name = "lblProgressPercent";
            // 
            // FirmwareComponentItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.lblProgressPercent);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lbComponentVersion);
            this.Controls.Add(this.lbComponentName);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FirmwareComponentItem";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event delegate which gets assigned to any FirmWateComponentItem which is added to the 
        /// FirmwareComponentList.
        /// </summary>
        public delegate void BeginUpdateEventHandler(object sender, FirmwareUpdateRequestEventArgs e);

        /// <summary>
        /// Event delegate which gets assigned to any FirmWateComponentItem which is added to the 
        /// FirmwareComponentList.
        /// </summary>
        public delegate void DisplayAdvancedEventHandler(object sender, EventArgs e);

        // These will invoke the methods on the UI thread
        private delegate void SetProgressOnUIThread(int progressPercent);
        private delegate void SetStatusOnUIThread(string status);

        #endregion
    
        #region UI Event Handlers
        /// <summary>
        /// Both dialogs must be accepted: the licence dialog must return Yes, then the file dialog
        /// OK. Cancelling either returns with the item unchanged and no event raised.
        /// </summary>
        protected virtual void btnUpdate_Click(object sender, EventArgs e)
        {
            // Prompt user to locate firmware file for this component.
            string filePath = string.Empty;

            using (EULAForm eulaForm = new EULAForm())
            {
                eulaForm.StartPosition = FormStartPosition.CenterParent;
                if (eulaForm.ShowDialog() == DialogResult.Yes)
                {
                    using (OpenFileDialog fileDialog = new OpenFileDialog())
                    {
                        fileDialog.InitialDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Resource.AgilentFirmwareFiles);
                        // Example with the default types: the text after "|" becomes
                        // "**.bin;*.asc;*.rom;*.txt", because "*" is prefixed to the whole list.
                        fileDialog.Filter = Resource.FirmwareFiles + @" (" + AcceptableFileTypes + @")|*" + AcceptableFileTypes;

                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            filePath = fileDialog.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else
                {
                    return;
                }
            }

            // Disable the update button and show the status. Let the owner of this class know the
            // user requested to update this component and the path to the file.            
            Lock();
            // Lock runs before the event is raised, so a second click cannot start another update
            // while the handlers run.
            progressBar1.Visible = true;
            lblProgressPercent.Visible = true;

            // With no handler attached, the item stays locked with progress showing until Unlock
            // is called.
            if (BeginUpdate != null)
            {
                BeginUpdate(this, new FirmwareUpdateRequestEventArgs(filePath));
            }
        }

        /// <summary>
        /// Event which gets raised when the user is requesting to either upload firmware to
        /// this device or force this device to refresh it's Firmware Release compatibility list and
        /// firmware metadata.
        /// </summary>
        public event BeginUpdateEventHandler BeginUpdate;

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            // Display another form to allow user additional control over communication settings or
            // updating constituent components in the Subsystem if applicable (i.e., Agilent SM module).
            if (DisplayAdvancedOptions != null)
            {
                // The EventArgs passed is null, so handlers must not dereference e.
                DisplayAdvancedOptions(this, null);
            }
        }

        /// <summary>
        /// Event which gets raised when the user is requesting to display advanced communication
        /// options for this component.
        /// </summary>
        public event DisplayAdvancedEventHandler DisplayAdvancedOptions;
        #endregion
                
        #region Accessors
        /// <summary>
        /// Setting true makes the button visible even with no sub-components. It then stays
        /// disabled, as the constructor left it.
        /// </summary>
        public bool ShowAdvancedButton
        {
            get
            { 
                return m_showAdvancedButton;
            }
            set
            {
                m_showAdvancedButton = value;
                btnAdvanced.Visible = m_showAdvancedButton;
            }

        }
        
        /// <summary>
        /// Unlock restores the update button's visibility from this value.
        /// </summary>
        public bool ShowUpdateButton
        {
            get
            { 
                return m_showUpdate;
            }
            set
            {
                m_showUpdate = value;
                btnUpdate.Visible = m_showUpdate;
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Ignores repeats of the current value and anything outside 0 to 100, so the ProgressBar
        /// never receives an out-of-range value. The comparison reads progressBar1.Value on the
        /// calling thread, before any marshalling.
        /// </summary>
        public void SetProgress(int progressPercent)
        {
            if (this.progressBar1.Value != progressPercent &&
                (progressPercent >= 0 && progressPercent <= 100))
            {
                // Actually invoked on the UI thread.
                if (this.InvokeRequired == true)
                {
                    // BeginInvoke only posts the change and returns without waiting. The DoEvents
                    // that follows pumps the calling thread's message queue, so the UI repaints
                    // during long loops run on the UI thread.
                    this.BeginInvoke(new MethodInvoker(() =>
                        {       
                            this.progressBar1.Value = progressPercent;
                            lblProgressPercent.Text = progressPercent.ToString() + "%";
                        }));
                }
                else
                {
                    this.progressBar1.Value = progressPercent;
                    lblProgressPercent.Text = progressPercent.ToString() + "%";
                }

                // Allow windows to process this event.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        public void SetStatus(string status)
        {
            // Skips the update when the text is unchanged. lblStatus.Text is read on the calling
            // thread before the assignment is posted.
            if (lblStatus.Text.Equals(status) == false)
            {
                // Actually invoked on the UI thread.
                if (this.InvokeRequired == true)
                {
                    this.BeginInvoke(new MethodInvoker(() => { this.lblStatus.Text = status; }));
                }
                else
                {
                    this.lblStatus.Text = status;
                }
            }
        }

        /// <summary>
        /// Disables and hides the buttons of this FirmwareComponentItem to prevent multiple requests to
        /// update this component.
        /// </summary>
        public void Lock()
        {
            // Hides both buttons so no second update or advanced request can start while one is
            // running.
            btnAdvanced.Enabled = false;
            btnAdvanced.Visible = false;
            btnUpdate.Enabled = false;
            btnUpdate.Visible = false;
        }

        /// <summary>
        /// Hides the progress and restores the buttons, making this FirmwareComponentItem available for updating
        /// again.
        /// </summary>
        public void Unlock()
        { 
            progressBar1.Visible = false;
            lblProgressPercent.Visible = false;
            // The advanced button comes back only when sub-components exist. Otherwise it stays
            // disabled and hidden, as Lock left it.
            if (SubComponentItems != null && SubComponentItems.Count > 0)
            {
                btnAdvanced.Enabled = true;
                btnAdvanced.Visible = ShowAdvancedButton;
            }
            // The enabled state comes from EnableUpdate and DisableUpdate, so a DisableUpdate
            // survives a Lock/Unlock cycle.
            btnUpdate.Enabled = m_updateEnabled;
            btnUpdate.Visible = ShowUpdateButton;
        }

        /// <summary>
        /// This will inhibit the update button and prevent this FirmwareComponentItem from being
        /// updated. Typically used when attempting to update an invalid firmware component in a
        /// system, or when this control is used for display only (diagnostics workflow).
        /// </summary>
        public void DisableUpdate()
        {
            m_updateEnabled = false;
            btnUpdate.Enabled = m_updateEnabled;
        }

        /// <summary>
        /// This will enable the update button and allow this FirmwareComponentItem to be updated.
        /// </summary>
        public void EnableUpdate()
        {
            m_updateEnabled = true;
            btnUpdate.Enabled = m_updateEnabled;
        }
        #endregion

        #region private fields
        private bool m_advancedMode;
        private bool m_inProgress;
        /// <summary>
        /// Defaults: both buttons shown, updates allowed, reboot assumed, and an empty (not null)
        /// sub-component list.
        /// </summary>
        private bool m_showAdvancedButton = true;
        private bool m_showUpdate = true;
        private bool m_updateEnabled = true;
        private bool m_updateRequiresReboot = true;
        private FirmwareComponentType m_updateType;
        private string m_acceptableFileTypes = "*.bin;*.asc;*.rom;*.txt";
        private List<FirmwareSubComponentItem> m_subComponents = new List<FirmwareSubComponentItem>();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbComponentName;
        private System.Windows.Forms.Label lbComponentVersion;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnAdvanced;
        private System.Windows.Forms.Label lblProgressPercent;
        #endregion

    }
}
