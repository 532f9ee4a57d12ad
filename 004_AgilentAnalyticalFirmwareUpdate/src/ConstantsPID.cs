/*
 * Shows a grid of pneumatic PID modules for one device and swaps it with an imported-PID-file
 * view. The constructor builds a seven-cell row template, hooks the grid events, calls LoadData
 * and only then shows the grid. The button handlers clear the status text and hand the grid or the
 * chosen files to virtual hooks that derived instrument classes override. AddRow turns one
 * PIDModule into a row cloned from the template, and ClearRows empties the grid from any thread.
 * GetCPFLabels reads the control-panel labels from the instrument's web service and writes them
 * into the channels' modLabel, joining labels for multi-slot modules with "|".
 */
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class ConstantsPID : Constants
    {
        /// <summary>
        /// The error flag on Obsolete makes any compiled call to this constructor fail; it passes a
        /// null device to the main constructor.
        /// </summary>
        [Obsolete("Designer only", true)]        
        private ConstantsPID() : this(null)
        {

        }

        /// <summary>
        /// InitializeComponent has to run first because it creates dgvPIDs and importedPIDView1,
        /// which the following lines use.
        /// </summary>
        public ConstantsPID(FirmwareRelease device) : base(device)
        {
            InitializeComponent();
            this.importedPIDView1.device = device;
            using (DataGridViewRow rowTemplate = new DataGridViewRow())
            {
                // The seven cells line up by position with the seven columns added in
                // InitializeComponent. AddRow clones this template and casts cells to these types,
                // so this list and the column order must change together.
                rowTemplate.Cells.AddRange(new DataGridViewCell[]
                {
                    new DataGridViewTextBoxCell(),  
                    new DataGridViewTextBoxCell(),  
                    new DataGridViewWatermarkCell(),  
                    new DataGridViewComboBoxCell(),
                    new DataGridViewTextBoxCell(),
                    new DataGridViewWatermarkCell(), 
                    new DataGridViewProgressCell() });
                dgvPIDs.RowTemplate = rowTemplate;
            }
            // Exceptions the grid raises while formatting or committing a cell are swallowed here,
            // for example a combo value that is not among its items.
            this.dgvPIDs.DataError += DgvPIDs_DataError;
            this.dgvPIDs.EditingControlShowing += DgvPIDs_EditingControlShowing;
            LoadData();

            // The grid starts hidden in the designer and is shown only after LoadData has run.
            this.dgvPIDs.Visible = true;
        }
                
        #region Protected Constants

        protected int CHANNEL1 = 105;
        protected int CHANNEL2 = 106;
        protected int CHANNEL3 = 107;
        /// <summary>
        /// Protected fields so that derived instrument classes can change them; nothing in this
        /// class reads them.
        /// </summary>
        protected bool aux5IsB = false;

        /// <summary>
        /// Built once per instance from the machine-wide common application data folder. It is the
        /// folder the open-file dialog starts in.
        /// </summary>
        protected string filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Agilent Firmware Files\\pneumatic-eeprom";

        #endregion

        #region Private Click/Grid Methods

        /// <summary>
        /// The dialog allows multiple selections, and FileName is reset so an earlier pick does not
        /// prefill the box. Any result other than Cancel hands every selected path to
        /// AddNewPIDFiles in a single call.
        /// </summary>
        private void btnNewPidFile_Click(object sender, EventArgs e)
        {
            onStatusUpdated(string.Empty);
            openPidFileDlg.RestoreDirectory = true;
            openPidFileDlg.InitialDirectory = filePath;
            openPidFileDlg.FileName = string.Empty;
            if (openPidFileDlg.ShowDialog() != DialogResult.Cancel)
            {
                AddNewPIDFiles(openPidFileDlg.FileNames);
            }
        }

        /// <summary>
        /// importedPIDView1 covers the whole control (990x462 at 0,0), and btnExit sits in the
        /// button row. The grid and the four action buttons are hidden and disabled, so only the
        /// imported view and Exit can take input.
        /// </summary>
        private void btnViewPIDFile_Click(object sender, EventArgs e)
        {
            onStatusUpdated(string.Empty);
            // Hide PID Control
            dgvPIDs.Visible = false;
            btnClearLabels.Visible = false;
            btnNewPidFile.Visible = false;
            btnSetValues.Visible = false;
            btnViewPIDFile.Visible = false;
            // Show Window with Exit
            btnExit.Visible = true;
            importedPIDView1.Visible = true;

            dgvPIDs.Enabled = false;
            btnClearLabels.Enabled = false;
            btnNewPidFile.Enabled = false;
            btnSetValues.Enabled = false;
            btnViewPIDFile.Enabled = false;

            btnExit.Enabled = true;
            importedPIDView1.Enabled = true;
        }

        /// <summary>
        /// Exactly reverses btnViewPIDFile_Click. A control added to one of these two handlers must
        /// also be added to the other, or it stays hidden or disabled after the round trip.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            onStatusUpdated(string.Empty);
            // Hide window with Exit
           
            dgvPIDs.Visible = true;
            btnClearLabels.Visible = true;
            btnNewPidFile.Visible = true;
            btnSetValues.Visible = true;
            btnViewPIDFile.Visible = true;
          
            btnExit.Visible = false;
            importedPIDView1.Visible = false;

            dgvPIDs.Enabled = true;
            btnClearLabels.Enabled = true;
            btnNewPidFile.Enabled = true;
            btnSetValues.Enabled = true;
            btnViewPIDFile.Enabled = true;

            btnExit.Enabled = false;
            importedPIDView1.Enabled = false;
        }

        /// <summary>
        /// The virtual hook receives the whole grid and decides itself which row is selected.
        /// </summary>
        private void btnClearLabels_Click(object sender, EventArgs e)
        {
            onStatusUpdated(string.Empty);
            ClearLabels(dgvPIDs);
        }

        /// <summary>
        /// As with clearing labels, the grid goes to the virtual hook, which reads the selected
        /// row.
        /// </summary>
        private void btnSetValues_Click(object sender, EventArgs e)
        {
            onStatusUpdated(string.Empty);
            SetValues(dgvPIDs);
        }

        // Event handlers to force the combo box dropdown to be on white during scrolling to avoid black boxes
        private void comboCell_DropDown(object sender, EventArgs e)
        {
            (sender as DataGridViewComboBoxEditingControl).BackColor = Color.White;
        }

        private void DgvPIDs_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Setting this to false drops the error silently, so the grid does not show its
            // default error dialog. A cell with a bad value keeps its old state.
            e.ThrowException = false;
        }

        /// <summary>
        /// The grid reuses one editing control for every combo cell. Removing each handler before
        /// adding it keeps exactly one subscription no matter how many times editing starts.
        /// </summary>
        private void DgvPIDs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var editingComboBox = e.Control as ComboBox;
            if (editingComboBox != null)
            {
                editingComboBox.DropDown -= comboCell_DropDown;
                editingComboBox.DropDown += comboCell_DropDown;

                // gotfocus is needed for the first time when the drop down list has focus
                editingComboBox.GotFocus -= comboCell_DropDown;
                editingComboBox.GotFocus += comboCell_DropDown;

            }
        }

        /// <summary>
        /// Rebuilds the grid contents by running LoadData again.
        /// </summary>
        private void Device_VersionChanged(Object Sender, EventArgs e)
        {
            LoadData();
        }

        #endregion

        /// <summary>
        /// Wraps a single path so that it goes through the same override as a multi-file selection.
        /// </summary>
        public virtual void AddNewPIDFile(string newPidFile)
        {
            AddNewPIDFiles(new string[] { newPidFile });
        }

        /// <summary>
        /// The instrument families send the files, clear the labels and set the values; the base
        /// does nothing and has no instrument to talk to.
        /// </summary>
        public virtual void AddNewPIDFiles(string[] newPidFiles) { }

        /// <summary>
        /// Called with dgvPIDs from the Clear Labels button.
        /// </summary>
        public virtual void ClearLabels(DataGridView dgv) { }

        /// <summary>
        /// Called with dgvPIDs from the Set Values button.
        /// </summary>
        public virtual void SetValues(DataGridView dgv) { }

        /// <summary>
        /// The default returns a freshly constructed SshResponse; derived classes replace this to
        /// talk to the instrument.
        /// </summary>
        protected virtual SshResponse SendCommand(string command)
        {
            return new SshResponse();
        }

        /// <summary>
        /// The default reports false, meaning no file was sent.
        /// </summary>
        protected virtual bool SendFile(string fileToSend, string destinationDir)
        {
            return false;
        }

        /// <summary>
        /// A null module is ignored. The row is cloned from RowTemplate so that it has the right
        /// cell types. Cells are looked up by column name, so the designer's column order can
        /// change without touching this code. Rows are added directly, so this must run on the UI
        /// thread.
        /// </summary>
        protected void AddRow(PIDModule module)
        {
            if (module != null)
            {
                // The hidden ChannelIndex and ModuleObject cells keep the module index and the
                // PIDModule itself, so later handlers can recover the module from a selected row.
                DataGridViewRow row = (DataGridViewRow)this.PIDGridView.RowTemplate.Clone();
                (row.Cells[this.PIDGridView.Columns["dgv_ChannelIndex"].Index] as DataGridViewTextBoxCell).Value = module.ModuleIndex;
                (row.Cells[this.PIDGridView.Columns["dgv_ModuleObject"].Index] as DataGridViewTextBoxCell).Value = module;
                (row.Cells[this.PIDGridView.Columns["dgv_Module"].Index] as DataGridViewTextBoxCell).Value = module.ModuleName;
                (row.Cells[this.PIDGridView.Columns["dgv_ActivePidTerms"].Index] as DataGridViewTextBoxCell).Value = module.ActivePIDTerms;
                // The combo offers the module's available files. The active terms are preselected
                // if set, or else the first file; for example, files "a.xml" and "b.xml" with
                // empty ActivePIDTerms select "a.xml".
                if (module.AvailableFiles != null && module.AvailableFiles.Count > 0)
                {
                    foreach (String s in module.AvailableFiles)
                    {
                        (row.Cells[this.PIDGridView.Columns["dgv_Available"].Index] as DataGridViewComboBoxCell).Items.Add(s);
                    }
                    if (!string.IsNullOrEmpty(module.ActivePIDTerms))
                        (row.Cells[this.PIDGridView.Columns["dgv_Available"].Index] as DataGridViewComboBoxCell).Value = module.ActivePIDTerms;
                    else
                        (row.Cells[this.PIDGridView.Columns["dgv_Available"].Index] as DataGridViewComboBoxCell).Value = (row.Cells[this.PIDGridView.Columns["dgv_Available"].Index] as DataGridViewComboBoxCell).Items[0].ToString();
                }
                else
                    (row.Cells[this.PIDGridView.Columns["dgv_Available"].Index] as DataGridViewComboBoxCell).ReadOnly = true;
                // Only modules that support a control-panel label get an editable label cell with
                // the prompt text; the others are read-only.
                if (module.SupportsCPLabel)
                {
                    (row.Cells[this.PIDGridView.Columns["dgv_ModuleLabel"].Index] as DataGridViewWatermarkCell).WatermarkText = Resource.AddLabel;
                }
                else
                {
                    (row.Cells[this.PIDGridView.Columns["dgv_ModuleLabel"].Index] as DataGridViewWatermarkCell).ReadOnly = true;
                }
                (row.Cells[this.PIDGridView.Columns["dgv_Status"].Index] as DataGridViewProgressCell).ShowWarningColors = false;
                // Adds the row at the end, so rows appear in the order AddRow is called.
                this.PIDGridView.Rows.Add(row);
            }
        }

        /// <summary>
        /// From a worker thread this uses Invoke to run itself synchronously on the UI thread.
        /// There InvokeRequired is false and the rows are cleared directly.
        /// </summary>
        protected void ClearRows()
        {
            if (this.PIDGridView.InvokeRequired)
            {
                var clearRowsDelegate = new ClearRowsOnUIThread(ClearRows);
                this.PIDGridView.Invoke(clearRowsDelegate);
            }
            else
                this.PIDGridView.Rows.Clear();
        }

        /// <summary>
        /// Fills modLabel for inlet, detector, aux and PCM channels from the instrument. Labels are
        /// written only after every response has been read, so a failed request leaves all channels
        /// unchanged. Any exception is caught and reported through the status text instead of being
        /// thrown.
        /// </summary>
        protected void GetCPFLabels(PidChannel[] channels)
        {
            try
            {
                List<GetCPFLabelResponse> response = new List<GetCPFLabelResponse>();
                using (GCDevice service = new GCDevice())
                {
                    // An empty WebProxy makes the request go straight to the device rather than
                    // through the system proxy.
                    service.Proxy = new System.Net.WebProxy();
                    service.Url = "http://" + CurrentDevice.ConnectedDevice.Address + ":9110";
                    service.RequestHeaderValue = new RequestHeader();
                    // The license key from GetConnectionContext goes into the request header that
                    // the later GetCPFLabel calls carry.
                    service.RequestHeaderValue.LicenseKey = service.GetConnectionContext(new GetConnectionContextRequest() { Timeout = 0, TimeoutSpecified = true });
                    response.Add(service.GetCPFLabel(new GetCPFLabelRequest() { Next = false }));
                    // The first request starts the sequence with Next = false. Each later one asks
                    // for the next label until a response of Type 0 ends the list; that final
                    // response is not stored.
                    if (response[0].Type != 0)
                    {
                        GetCPFLabelResponse result = service.GetCPFLabel(new GetCPFLabelRequest() { Next = true });
                        while (result.Type != 0)
                        {
                            response.Add(result);
                            result = service.GetCPFLabel(new GetCPFLabelRequest() { Next = true });
                        }
                    }
                }
                // Each aux module holds three label slots (Apc1-3, Apc4-6, Apc7-9), and each PCM
                // holds two (main and aux). Slots with no response stay null.
                string[] aux1Labels = new string[3];
                string[] aux2Labels = new string[3];
                string[] aux3Labels = new string[3];
                string[] pcmALabels = new string[2];
                string[] pcmBLabels = new string[2];
                string[] pcmCLabels = new string[2];
                string[] pcmDLabels = new string[2];

                // FindIndex gives the first channel whose configPath contains the key, or -1 if
                // none does; each later write checks for -1.
                int chan_1 = Array.FindIndex(channels, channel => channel.configPath.Contains("inlet._1"));
                int chan_2 = Array.FindIndex(channels, channel => channel.configPath.Contains("inlet._2"));

                int det_1 = Array.FindIndex(channels, channel => channel.configPath.Contains("detector._1"));
                int det_2 = Array.FindIndex(channels, channel => channel.configPath.Contains("detector._2"));
                int det_3 = Array.FindIndex(channels, channel => channel.configPath.Contains("detector._3"));
                int det_4 = Array.FindIndex(channels, channel => channel.configPath.Contains("detector._4"));

                int aux_1 = Array.FindIndex(channels, channel => channel.configPath.Contains("auxepc._1"));
                int aux_2 = Array.FindIndex(channels, channel => channel.configPath.Contains("auxepc._2"));
                int aux_3 = Array.FindIndex(channels, channel => channel.configPath.Contains("auxepc._3"));

                int pcm_1 = Array.FindIndex(channels, channel => channel.configPath.Contains("pcm._1"));
                int pcm_2 = Array.FindIndex(channels, channel => channel.configPath.Contains("pcm._2"));
                int pcm_3 = Array.FindIndex(channels, channel => channel.configPath.Contains("pcm._3"));
                int pcm_4 = Array.FindIndex(channels, channel => channel.configPath.Contains("pcm._4"));

                foreach (GetCPFLabelResponse res in response)
                {
                    // Only the cases below change anything; any other Type value, including the C_
                    // entries, is skipped.
                    switch ((CPF_LABEL_ID)res.Type)
                    {
                        case CPF_LABEL_ID.Title_F_Inlet:
                            // Inlet labels apply only when the channel's type is below NoModuleId.
                            if (chan_1 >= 0 && channels[chan_1].type < (int)LCMODULE_IDS.NoModuleId)
                                channels[chan_1].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.Title_B_Inlet:
                            if (chan_2 >= 0 && channels[chan_2].type < (int)LCMODULE_IDS.NoModuleId)
                                channels[chan_2].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.Title_F_Det:
                            if (det_1 >= 0)
                                channels[det_1].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.Title_B_Det:
                            // The back-detector label is not applied when that channel's type is
                            // the auxiliary channel id.
                            if (det_2 >= 0 && channels[det_2].type != (int)AUXMODULE_IDS.OenAuxChannelId)
                                channels[det_2].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.Title_A_Det:
                            if (det_3 >= 0)
                                channels[det_3].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.Title_A_Det2:
                            if (det_4 >= 0)
                                channels[det_4].modLabel = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmA:
                            // Slot 0 of each PCM array holds the main label, and the Aux cases
                            // fill slot 1.
                            pcmALabels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmB:
                            pcmBLabels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmC:
                            pcmCLabels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmD:
                            pcmDLabels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmAAux:
                            pcmALabels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmBAux:
                            pcmBLabels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmCAux:
                            pcmCLabels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.PcmDAux:
                            pcmDLabels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc1:
                            // Apc numbers map three per aux module in order, so Apc5 goes to aux2
                            // slot 1.
                            aux1Labels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc2:
                            aux1Labels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc3:
                            aux1Labels[2] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc4:
                            aux2Labels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc5:
                            aux2Labels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc6:
                            aux2Labels[2] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc7:
                            aux3Labels[0] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc8:
                            aux3Labels[1] = res.Value;
                            break;
                        case CPF_LABEL_ID.Apc9:
                            aux3Labels[2] = res.Value;
                            break;
                        case CPF_LABEL_ID.C_Title_F_Inlet:
                            break;
                        case CPF_LABEL_ID.C_Title_B_Inlet:
                            break;
                        case CPF_LABEL_ID.C_Title_F_Det:
                            break;
                        case CPF_LABEL_ID.C_Title_B_Det:
                            break;
                        case CPF_LABEL_ID.C_Title_A_Det:
                            break;
                        case CPF_LABEL_ID.C_Apc1:
                            break;
                        case CPF_LABEL_ID.C_Apc2:
                            break;
                        case CPF_LABEL_ID.C_Apc3:
                            break;
                        case CPF_LABEL_ID.C_Apc4:
                            break;
                        case CPF_LABEL_ID.C_Apc5:
                            break;
                        case CPF_LABEL_ID.C_Apc6:
                            break;
                        case CPF_LABEL_ID.C_Apc7:
                            break;
                        case CPF_LABEL_ID.C_Apc8:
                            break;
                        case CPF_LABEL_ID.C_Apc9:
                            break;
                        case CPF_LABEL_ID.C_PcmA:
                            break;
                        case CPF_LABEL_ID.C_PcmB:
                            break;
                        case CPF_LABEL_ID.C_PcmC:
                            break;
                        case CPF_LABEL_ID.C_PcmAAux:
                            break;
                        case CPF_LABEL_ID.C_PcmBAux:
                            break;
                        case CPF_LABEL_ID.C_PcmCAux:
                            break;
                        case CPF_LABEL_ID.C_PcmdD:
                            break;
                        default: break;
                    }
                }
                // Null slots join as empty text: only Apc1 = "A" and Apc3 = "C" give "A||C", and
                // no labels at all give "||". Any channel that was found is overwritten, even when
                // no label came back for it.
                if (aux_1 >= 0)
                    channels[aux_1].modLabel = aux1Labels[0] + "|" + aux1Labels[1] + "|" + aux1Labels[2];
                if (aux_2 >= 0)
                    channels[aux_2].modLabel = aux2Labels[0] + "|" + aux2Labels[1] + "|" + aux2Labels[2];
                if (aux_3 >= 0)
                    channels[aux_3].modLabel = aux3Labels[0] + "|" + aux3Labels[1] + "|" + aux3Labels[2];
                // PCM labels join two slots the same way: main "M" with no aux gives "M|".
                if (pcm_1 >= 0)
                    channels[pcm_1].modLabel = pcmALabels[0] + "|" + pcmALabels[1];
                if (pcm_2 >= 0)
                    channels[pcm_2].modLabel = pcmBLabels[0] + "|" + pcmBLabels[1];
                if (pcm_3 >= 0)
                    channels[pcm_3].modLabel = pcmCLabels[0] + "|" + pcmCLabels[1];
                if (pcm_4 >= 0)
                    channels[pcm_4].modLabel = pcmDLabels[0] + "|" + pcmDLabels[1];
            }
            catch (Exception) { onStatusUpdated("Unable to get CPF Labels..."); }
        }
    }
}
