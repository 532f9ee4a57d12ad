/*
 * A grid view listing the imported PID files on the connected device, fetched over SSH as JSON
 * with one name per row. Every visibility change reloads the list, and Delete removes each
 * selected file with a shell command before reloading. ClearRows and AddRow marshal to the UI
 * thread when called from another thread.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
	public class ImportedPIDView : Constants
	{
		protected delegate void AddRowOnUIThread(PidFile file);
		protected delegate void ClearRowsOnUIThread();

		private System.ComponentModel.IContainer components;
		private Button btnDelete;

		public DataGridView ImportedPIDGridView
		{
			get { return dgvImportedPIDs; }
		}

		/// <summary>
		/// Commands reach the instrument only when this is a FirmwareReleaseAQM, because
		/// SendCommand casts it to that type.
		/// </summary>
		public FirmwareRelease device { get; set; }

		public ImportedPIDView()
            : base(null)
		{
			InitializeComponent();

			// The template holds one text-box cell, which AddRow fills at index 0.
			using (DataGridViewRow cellTemplate = new DataGridViewRow())
			{
				cellTemplate.Cells.AddRange(new DataGridViewCell[]
				{
					new DataGridViewTextBoxCell(),
				});
				dgvImportedPIDs.RowTemplate = cellTemplate;
			}
			// The designer hides the grid, so it is shown here after the template is set.
			this.dgvImportedPIDs.Visible = true;
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Runs when the view is shown and also when it is hidden, so each change queries the
			// device again.
			LoadData();
			base.OnVisibleChanged(e);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			var count = dgvImportedPIDs.Rows.GetRowCount(DataGridViewElementStates.Selected);
			if (count > 0)
			{
				for (int i = 0; i < count; i++)
				{
					// Each single quote in the name becomes '\'' so the name stays inside the
					// single-quoted path. For example, a'b becomes a'\''b.
					string pidName = dgvImportedPIDs.SelectedRows[i].Cells[0].Value.ToString().Replace("'", "'\\''");
					var response = SendCommand("rm -f '/instrument/resource/.utilities/pid_files/" + pidName + ".xml'").StandardOut;
				}
				// After all deletions, the PidInterface path is read once with the Sync flag
				// before the grid reloads.
				var reloadPid = SendCommand("/bin/cat /instrument/resource/utilities/PidInterface#{Sync:true}").StandardOut;
			}

			LoadData();
		}

		protected void AddRow(PidFile importedFile)
		{
			DataGridViewRow newRow = (DataGridViewRow)ImportedPIDGridView.RowTemplate.Clone();
			newRow.Cells[0].Value = importedFile.name;
			ImportedPIDGridView.Rows.Add(newRow);
		}

		protected override void LoadData()
		{
			ClearRows();

			try
			{
				// jq selects the imported array, which is then deserialized into PidFile entries.
				// An empty output leaves the grid cleared.
				var file = SendCommand("cat /instrument/resource/utilities/PidInterface#{Files:true} | jq .imported").StandardOut;

				if (!string.IsNullOrEmpty(file))
				{
					var JSONObject = (List<PidFile>)JsonConvert.DeserializeObject(file, typeof(List<PidFile>));

					foreach (PidFile importedFile in JSONObject)
					{
						// Invoke blocks until each row has been added on the grid's thread.
						if (ImportedPIDGridView.InvokeRequired)
						{
							ImportedPIDGridView.Invoke(new AddRowOnUIThread(AddRow), new object[] { importedFile });
						}
						else
						{
							AddRow(importedFile);
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Any failure while parsing or adding rows is reported as a status message and an
				// error rather than thrown.
				onStatusUpdated(Resource.ErrorParsingPIDInformation);
				onErrorOccurred(exc);
			}
		}

		protected void ClearRows()
		{
			if (ImportedPIDGridView.InvokeRequired)
			{
				// Re-enters on the UI thread and then returns, so the clear runs only once.
				ImportedPIDGridView.Invoke(new ClearRowsOnUIThread(ClearRows));
				return;
			}

			ImportedPIDGridView.Rows.Clear();
		}

		protected SshResponse SendCommand(string command)
		{
			try
			{
				return (this.device as FirmwareReleaseAQM).SendCommand(command);
			}
			catch (Exception)
			{
				// Any exception, including the null-reference error raised when the device is not
				// a FirmwareReleaseAQM, yields an empty SshResponse instead.
				return new SshResponse();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form / UI Methods

		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dgv_PIDName;
		protected DataGridView dgvImportedPIDs;

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.dgvImportedPIDs = new System.Windows.Forms.DataGridView();
			this.btnDelete = new System.Windows.Forms.Button();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgv_PIDName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgvImportedPIDs)).BeginInit();
			this.SuspendLayout();
			// 
			// dgvImportedPIDs
			// 
			this.dgvImportedPIDs.AllowUserToAddRows = false;
			this.dgvImportedPIDs.AllowUserToDeleteRows = false;
			this.dgvImportedPIDs.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			this.dgvImportedPIDs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvImportedPIDs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
			this.dgvImportedPIDs.BackgroundColor = System.Drawing.Color.White;
			this.dgvImportedPIDs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			this.dgvImportedPIDs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			this.dgvImportedPIDs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvImportedPIDs.ColumnHeadersHeight = 34;
			this.dgvImportedPIDs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvImportedPIDs.Columns.AddRange(new DataGridViewColumn[] { this.dgv_PIDName });
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateGray;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.dgvImportedPIDs.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvImportedPIDs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.dgvImportedPIDs.GridColor = System.Drawing.Color.LightSteelBlue;
			this.dgvImportedPIDs.Location = new System.Drawing.Point(0, 0);
			this.dgvImportedPIDs.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.dgvImportedPIDs.Name = "dgvImportedPIDs";
			this.dgvImportedPIDs.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
				((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
			this.dgvImportedPIDs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvImportedPIDs.RowHeadersVisible = false;
			this.dgvImportedPIDs.RowHeadersWidth = 62;
			this.dgvImportedPIDs.RowTemplate.Height = 28;
			this.dgvImportedPIDs.RowTemplate.ReadOnly = true;
			this.dgvImportedPIDs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvImportedPIDs.Size = new System.Drawing.Size(492, 398);
			this.dgvImportedPIDs.TabIndex = 0;
			this.dgvImportedPIDs.Visible = false;
			// 
			// btnDelete
			// 
			this.btnDelete.FlatStyle = FlatStyle.Flat;
			this.btnDelete.Location = new System.Drawing.Point(546, 408);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(232, 42);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.dataGridViewTextBoxColumn1.HeaderText = "Name";
			this.dataGridViewTextBoxColumn1.MinimumWidth = 8;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewTextBoxColumn1.Width = 483;
			// 
			// dgv_PIDName
			// 
			this.dgv_PIDName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgv_PIDName.HeaderText = "Name";
			this.dgv_PIDName.MinimumWidth = 8;
			this.dgv_PIDName.Name = "dgv_PIDName";
			this.dgv_PIDName.ReadOnly = true;
			// 
			// ImportedPIDView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.dgvImportedPIDs);
			this.Margin = new System.Windows.Forms.Padding(9);
			this.Name = "ImportedPIDView";
			this.Size = new System.Drawing.Size(990, 462);
			((System.ComponentModel.ISupportInitialize)(this.dgvImportedPIDs)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
