using System;
using System.Drawing;
using System.Windows.Forms;
namespace Agilent.Analytical.FirmwareUpdate
{
    partial class ConstantsPID
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected DataGridView dgvPIDs;
        private Button btnSetValues;
        private Button btnClearLabels;
        private Button btnNewPidFile;
        private OpenFileDialog openPidFileDlg;
        private DataGridViewTextBoxColumn dgv_ChannelIndex;
        private DataGridViewTextBoxColumn dgv_ModuleObject;
        private DataGridViewTextBoxColumn dgv_Module;
        private DataGridViewComboBoxColumn dgv_Available;
        private DataGridViewTextBoxColumn dgv_ActivePidTerms;
        private DataGridViewWatermarkColumn dgv_ModuleLabel;
        private DataGridViewProgressColumn dgv_Status;
        private Button btnViewPIDFile;
        private Button btnExit;
        private ImportedPIDView importedPIDView1;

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPIDs = new System.Windows.Forms.DataGridView();
            this.dgv_ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ModuleObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Module = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Available = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dgv_ActivePidTerms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_ModuleLabel = new Agilent.Analytical.FirmwareUpdate.DataGridViewWatermarkColumn();
            this.dgv_Status = new Agilent.Analytical.FirmwareUpdate.DataGridViewProgressColumn();
            this.btnSetValues = new System.Windows.Forms.Button();
            this.btnClearLabels = new System.Windows.Forms.Button();
            this.btnNewPidFile = new System.Windows.Forms.Button();
            this.openPidFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.btnViewPIDFile = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.importedPIDView1 = new Agilent.Analytical.FirmwareUpdate.ImportedPIDView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPIDs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPIDs
            // 
            this.dgvPIDs.AllowUserToAddRows = false;
            this.dgvPIDs.AllowUserToDeleteRows = false;
            this.dgvPIDs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPIDs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPIDs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dgvPIDs.BackgroundColor = System.Drawing.Color.White;
            this.dgvPIDs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvPIDs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPIDs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPIDs.ColumnHeadersHeight = 34;
            this.dgvPIDs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPIDs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgv_ChannelIndex,
            this.dgv_ModuleObject,
            this.dgv_Module,
            this.dgv_Available,
            this.dgv_ActivePidTerms,
            this.dgv_ModuleLabel,
            this.dgv_Status});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPIDs.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPIDs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPIDs.GridColor = System.Drawing.Color.LightSteelBlue;
            this.dgvPIDs.Location = new System.Drawing.Point(0, 0);
            this.dgvPIDs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvPIDs.MultiSelect = false;
            this.dgvPIDs.Name = "dgvPIDs";
            this.dgvPIDs.RowHeadersVisible = false;
            this.dgvPIDs.RowHeadersWidth = 62;
            this.dgvPIDs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPIDs.Size = new System.Drawing.Size(990, 398);
            this.dgvPIDs.TabIndex = 0;
            this.dgvPIDs.Visible = false;
            // 
            // dgv_ChannelIndex
            // 
            this.dgv_ChannelIndex.HeaderText = "ChannelIndex";
            this.dgv_ChannelIndex.MinimumWidth = 8;
            this.dgv_ChannelIndex.Name = "dgv_ChannelIndex";
            this.dgv_ChannelIndex.ReadOnly = true;
            this.dgv_ChannelIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgv_ChannelIndex.Visible = false;
            this.dgv_ChannelIndex.Width = 197;
            // 
            // dgv_ModuleObject
            // 
            this.dgv_ModuleObject.HeaderText = "ModuleObject";
            this.dgv_ModuleObject.MinimumWidth = 8;
            this.dgv_ModuleObject.Name = "dgv_ModuleObject";
            this.dgv_ModuleObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgv_ModuleObject.Visible = false;
            this.dgv_ModuleObject.Width = 198;
            // 
            // dgv_Module
            // 
            this.dgv_Module.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_Module.HeaderText = "Module";
            this.dgv_Module.MinimumWidth = 8;
            this.dgv_Module.Name = "dgv_Module";
            this.dgv_Module.ReadOnly = true;
            this.dgv_Module.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Module.Width = 99;
            // 
            // dgv_Available
            // 
            this.dgv_Available.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_Available.HeaderText = "Available";
            this.dgv_Available.MinimumWidth = 185;
            this.dgv_Available.Name = "dgv_Available";
            this.dgv_Available.Visible = false;
            this.dgv_Available.Width = 185;
            // 
            // dgv_ActivePidTerms
            // 
            this.dgv_ActivePidTerms.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dgv_ActivePidTerms.HeaderText = "Active PID Terms";
            this.dgv_ActivePidTerms.MinimumWidth = 8;
            this.dgv_ActivePidTerms.Name = "dgv_ActivePidTerms";
            this.dgv_ActivePidTerms.ReadOnly = true;
            this.dgv_ActivePidTerms.Width = 177;
            // 
            // dgv_ModuleLabel
            // 
            this.dgv_ModuleLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgv_ModuleLabel.HeaderText = "Module Label";
            this.dgv_ModuleLabel.MinimumWidth = 8;
            this.dgv_ModuleLabel.Name = "dgv_ModuleLabel";
            this.dgv_ModuleLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgv_ModuleLabel.WatermarkText = null;
            // 
            // dgv_Status
            // 
            this.dgv_Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgv_Status.HeaderText = "Status";
            this.dgv_Status.MinimumWidth = 8;
            this.dgv_Status.Name = "dgv_Status";
            this.dgv_Status.ReadOnly = true;
            this.dgv_Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Status.Visible = false;
            this.dgv_Status.WarningLevel = 0F;
            // 
            // btnSetValues
            // 
            this.btnSetValues.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetValues.Location = new System.Drawing.Point(4, 408);
            this.btnSetValues.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSetValues.Name = "btnSetValues";
            this.btnSetValues.Size = new System.Drawing.Size(232, 42);
            this.btnSetValues.TabIndex = 1;
            this.btnSetValues.Text = "Set Selected Module Values";
            this.btnSetValues.UseVisualStyleBackColor = true;
            this.btnSetValues.Click += new System.EventHandler(this.btnSetValues_Click);
            // 
            // btnClearLabels
            // 
            this.btnClearLabels.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLabels.Location = new System.Drawing.Point(246, 408);
            this.btnClearLabels.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClearLabels.Name = "btnClearLabels";
            this.btnClearLabels.Size = new System.Drawing.Size(232, 42);
            this.btnClearLabels.TabIndex = 2;
            this.btnClearLabels.Text = "Clear Selected Module Label";
            this.btnClearLabels.UseVisualStyleBackColor = true;
            this.btnClearLabels.Click += new System.EventHandler(this.btnClearLabels_Click);
            // 
            // btnNewPidFile
            // 
            this.btnNewPidFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewPidFile.Location = new System.Drawing.Point(512, 408);
            this.btnNewPidFile.Name = "btnNewPidFile";
            this.btnNewPidFile.Size = new System.Drawing.Size(232, 42);
            this.btnNewPidFile.TabIndex = 3;
            this.btnNewPidFile.Text = "Add New PID File";
            this.btnNewPidFile.UseVisualStyleBackColor = true;
            this.btnNewPidFile.Click += new System.EventHandler(this.btnNewPidFile_Click);
            // 
            // openPidFileDlg
            // 
            this.openPidFileDlg.DefaultExt = "xml";
            this.openPidFileDlg.FileName = "openPidFileDlg";
            this.openPidFileDlg.Filter = "PID Files (*.xml)|*.xml";
            this.openPidFileDlg.Multiselect = true;
            this.openPidFileDlg.Title = "New PID File";
            // 
            // btnViewPIDFile
            // 
            this.btnViewPIDFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnViewPIDFile.Location = new System.Drawing.Point(750, 408);
            this.btnViewPIDFile.Name = "btnViewPIDFile";
            this.btnViewPIDFile.Size = new System.Drawing.Size(232, 42);
            this.btnViewPIDFile.TabIndex = 4;
            this.btnViewPIDFile.Text = "View Imported PID File/s";
            this.btnViewPIDFile.UseVisualStyleBackColor = true;
            this.btnViewPIDFile.Click += new System.EventHandler(this.btnViewPIDFile_Click);
            // 
            // btnExit
            // 
            this.btnExit.Enabled = false;
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(164, 408);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(232, 42);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Visible = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // importedPIDView1
            // 
            this.importedPIDView1.Location = new System.Drawing.Point(0, 0);
            this.importedPIDView1.Margin = new System.Windows.Forms.Padding(9);
            this.importedPIDView1.Name = "importedPIDView1";
            this.importedPIDView1.Size = new System.Drawing.Size(990, 462);
            this.importedPIDView1.TabIndex = 7;
            this.importedPIDView1.Visible = false;
            // 
            // ConstantsPID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnViewPIDFile);
            this.Controls.Add(this.btnNewPidFile);
            this.Controls.Add(this.btnClearLabels);
            this.Controls.Add(this.btnSetValues);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.dgvPIDs);
            this.Controls.Add(this.importedPIDView1);
            this.Margin = new System.Windows.Forms.Padding(9);
            this.Name = "ConstantsPID";
            this.Size = new System.Drawing.Size(990, 462);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPIDs)).EndInit();
            this.ResumeLayout(false);

        }

        public DataGridView PIDGridView
        {
            get
            {
                return dgvPIDs;
            }
        }
        public DataGridViewComboBoxColumn Available
        {
            get
            {
                return dgv_Available;
            }
        }
        public DataGridViewTextBoxColumn ChannelIndex
        {
            get
            {
                return dgv_ChannelIndex;
            }
        }
        public DataGridViewTextBoxColumn Module
        {
            get
            {
                return dgv_Module;
            }
        }
        public DataGridViewTextBoxColumn ModuleLabel
        {
            get
            {
                return dgv_ModuleLabel;
            }
        }
        public DataGridViewTextBoxColumn ModuleObject
        {
            get
            {
                return dgv_ModuleObject;
            }
        }
        public DataGridViewTextBoxColumn ActivePidTerms
        {
            get
            {
                return dgv_ActivePidTerms;
            }
        }
        public DataGridViewProgressColumn Status
        {
            get
            {
                return dgv_Status;
            }
        }

        public virtual string InstrumentType
        {
            get
            {
                return "Unknown";
            }
        }

        protected Button ClearLabelsButton
        {
            get
            {
                return btnClearLabels;
            }
        }

        protected delegate void AddRowOnUIThread(PIDModule module);
        protected delegate void ClearRowsOnUIThread();
        #endregion
    }
}
