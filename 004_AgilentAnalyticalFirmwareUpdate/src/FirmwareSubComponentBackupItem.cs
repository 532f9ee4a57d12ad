/*
 * A list item control with Backup and Restore buttons for one instrument. Each button asks the
 * user for a file in a shared backup folder, then shows the EULA form, and raises its event with
 * the chosen path only when that form returns Yes. The control itself reads and writes no
 * instrument data. Lock and Unlock touch only the Restore button, so Backup stays usable while the
 * item is locked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace Agilent.Analytical.FirmwareUpdate
{
    public class FirmwareSubComponentBackupItem : FirmwareSubComponentItem
    {
        #region Members, Properties and Delegates

        /// <summary>
        /// Subscribe to this event to act on a request to back up.
        /// </summary>
        public event UpdateSubComponentEventHandler Backup;

        /// <summary>
        /// Subscribe to this event to act on a request to restore.
        /// </summary>
        public event UpdateSubComponentEventHandler Restore;

        public delegate void UpdateSubComponentEventHandler(object sender, FirmwareUpdateRequestEventArgs e);

        /// <summary>
        /// Device whose Address goes into the suggested backup file name, set once by the
        /// constructor.
        /// </summary>
        UpdateableAQM m_currentDevice;
        private IContainer components;
        private Button btn_Restore;
        private Button btn_Backup;
        /// <summary>
        /// Extension pattern shown in the label and appended to the filter text of both file
        /// dialogs.
        /// </summary>
        public string AcceptableFileTypes { get; set; } = "*.txt";

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless form uses the resource caption and a new UpdateableAQM, so the
        /// suggested file name uses that new device's Address.
        /// </summary>
        public FirmwareSubComponentBackupItem()
            : this(Resource.BackupRestoreInstrumentData, new UpdateableAQM()) { }

        public FirmwareSubComponentBackupItem(UpdateableAQM device)
            : this(Resource.BackupRestoreInstrumentData, device) { }

        public FirmwareSubComponentBackupItem(string subComponent, UpdateableAQM device)
            : base(subComponent, string.Empty)
        {

            // InitializeComponent runs before m_currentDevice is set. No handler can fire until a
            // button is clicked, and by then the device is stored.
            InitializeComponent();
            m_currentDevice = device;
        }

        #endregion

        #region UI Event Handling

        void btn_Backup_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // The backup folder under the machine-wide common application data directory is
                // created if it is absent, so the dialog can open there.
                var dirInfo = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Instrument Backups"));
                if (!dirInfo.Exists)
                { dirInfo.Create(); }

                sfd.InitialDirectory = dirInfo.FullName;

                sfd.Filter = "Agilent Instrument Data (" + AcceptableFileTypes + ")|*" + AcceptableFileTypes;

                // The suggested name is Backup_, the device Address, an underscore, then the local
                // time in yyyy-MM-dd_HH-mm-tt form, where tt is the AM/PM designator.
                sfd.FileName = "Backup_" + m_currentDevice.Address + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-tt");

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Backup fires only when the user confirms the save dialog and also answers
                    // Yes on the EULA form. Cancelling either leaves nothing changed except the
                    // folder created above.
                    using (EULAForm eula = new EULAForm())
                    {
                        eula.StartPosition = FormStartPosition.CenterParent;

                        if (eula.ShowDialog() == DialogResult.Yes)
                        { Backup?.Invoke(this, new FirmwareUpdateRequestEventArgs(sfd.FileName)); }
                    }
                }
            }
        }

        void btn_Restore_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                var dirInfo = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Agilent Instrument Backups"));
                if (!dirInfo.Exists)
                { dirInfo.Create(); }
                if (!dirInfo.Exists)
                { dirInfo.Create(); }

                // Restore opens in the same folder Backup saves to.
                ofd.InitialDirectory = dirInfo.FullName;

                ofd.Filter = "Agilent Instrument Data (" + AcceptableFileTypes + ")|*" + AcceptableFileTypes;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    using (var eula = new EULAForm())
                    {
                        eula.StartPosition = FormStartPosition.CenterParent;
                        if (eula.ShowDialog() == DialogResult.Yes)
                        {
                            // Only the chosen path is passed on, and subscribers perform the
                            // restore.
                            Restore?.Invoke(this, new FirmwareUpdateRequestEventArgs(ofd.FileName));
                        }
                    }
                }
            }
        }

        #endregion

        #region Overloaded Event Methods

        /// <summary>
        /// Locking hides and disables Restore only.
        /// </summary>
        public override void Lock()
        {
            btn_Restore.Enabled = false;
            btn_Restore.Visible = false;
        }

        public override void Unlock()
        {
            btn_Restore.Enabled = true;
            btn_Restore.Visible = true;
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

        /// <summary>
        /// Button layout comes from the resource file through ApplyResources. Each Click handler is
        /// wired here, so without these lines the dialogs never open.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(FirmwareSubComponentBackupItem));
            this.btn_Restore = new Button();
            this.btn_Backup = new Button();          
            this.SuspendLayout();
            // 
            // btn_Restore
            // 
            resources.ApplyResources(this.btn_Restore, "btn_Restore");
            this.btn_Restore.Name = "btn_Restore";
            this.btn_Restore.UseVisualStyleBackColor = true;
            this.btn_Restore.Click += new System.EventHandler(this.btn_Restore_Click);
            // 
            // btn_Backup
            // 
            resources.ApplyResources(this.btn_Backup, "btn_Backup");
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.UseVisualStyleBackColor = true;
            this.btn_Backup.Click += new System.EventHandler(this.btn_Backup_Click);
            // 
            // FirmwareSubComponentBackupItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btn_Backup);
            this.Controls.Add(this.btn_Restore);
            this.Name = "FirmwareSubComponentBackupItem";
            this.Controls.SetChildIndex(this.btn_Restore, 0);
            this.Controls.SetChildIndex(this.btn_Backup, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
