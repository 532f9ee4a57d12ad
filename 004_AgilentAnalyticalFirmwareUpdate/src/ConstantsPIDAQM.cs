/*
 * Lists an instrument's PID channels as grid rows, changes which PID terms each channel uses,
 * uploads new PID files and sets or clears CPF labels. LoadData reads the channel list as JSON
 * through SendCommand, stores it in m_pidChannels and turns each EPC channel into one or more
 * PIDModule rows through CreateModules and CreateModule. SetValues and ClearLabels act on the
 * selected rows: PID choices are written back as a JSON array with one slot per channel, and
 * labels go through the GCDevice web service on port 9110. SetValues indexes m_pidChannels by each
 * row's channel index, so LoadData must have filled that list before it is called. AddNewPIDFiles
 * and SetValues finish by calling LoadData again to rebuild the rows. SendCommand and SendFile
 * turn any exception into an empty response or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.WS7890.Utilities;
using Newtonsoft.Json;
using AgGC7890Utility;
namespace Agilent.Analytical.FirmwareUpdate
{
    public class ConstantsPIDAQM : ConstantsPID
    {
        /// <summary>
        /// Returns the same list object as m_pidChannels, and LoadData replaces that object, so a
        /// reference kept across a reload still points at the old list.
        /// </summary>
        protected List<PidChannel> PidChannels
        {
            get { return m_pidChannels; }
        }

        /// <summary>
        /// Turns PIDChannelValue members into display text taken from the Resource resources;
        /// CreateModule uses it to name modules.
        /// </summary>
        private i18NEnum<PIDChannelValue> localizedPIDChannelValue = new i18NEnum<PIDChannelValue>(new System.Resources.ResourceManager(typeof(Agilent.Analytical.FirmwareUpdate.Resource)));

        /// <summary>
        /// Position matters: SetValues writes one JSON slot per entry in this order, and rows point
        /// back into the list through dgv_ChannelIndex.
        /// </summary>
        protected List<PidChannel> m_pidChannels = new List<PidChannel>();

        public ConstantsPIDAQM(FirmwareRelease device)
            : base(device)
        {

        }

        /// <summary>
        /// Uploads each file in turn and stops at the first file that is missing or fails to send;
        /// those early returns skip the result check and LoadData, so the rows are not rebuilt.
        /// </summary>
        public override void AddNewPIDFiles(string[] newPidFiles)
        {
            foreach (var path in newPidFiles)
            {
                var pidFileInfo = new System.IO.FileInfo(path);
                if (pidFileInfo.Exists)
                {
                    onStatusUpdated(string.Format(Resource.UploadingPidFile, pidFileInfo.Name));
                    if (!SendFile(path, "/instrument/resource/.utilities/pid_files"))
                    {
                        onStatusUpdated(string.Format(Resource.ErrorUploadingNewPIDs, pidFileInfo.Name));
                        return;
                    }
                }
                else
                {
                    onStatusUpdated(string.Format(Resource.PIDFileNotFound, pidFileInfo.Name));
                    return;
                }
            }

            // Get updated PID list
            string json = SendCommand("/bin/cat /instrument/resource/utilities/PidInterface#{Sync:true}").StandardOut;
            if (!string.IsNullOrEmpty(json))
            {
                PidFiles pidfiles = JsonConvert.DeserializeObject<PidFiles>(json);
                // Uploads succeeded but neither list names anything, so a generic failure is
                // reported.
                if ((pidfiles.imported == null || pidfiles.imported.Length == 0) && (pidfiles.failed == null || pidfiles.failed.Length == 0))
                {
                    onStatusUpdated(Resource.AddingNewPIDsFailed);
                }
                else
                {
                    // A reported path matches when it is a substring of a local path, e.g.
                    // reported "a.pid" matches "C:\x\a.pid"; one reported path that is contained
                    // in two local paths counts twice.
                    List<string> failed = FindPidsInResults(pidfiles.failed, newPidFiles);
                    List<string> imported = FindPidsInResults(pidfiles.imported, newPidFiles);

                    // Failures take priority over the count check; the names are joined as "a, b,
                    // ", then Trim and TrimEnd(',') give "a, b".
                    if (failed.Count > 0)
                    {
                        string pids = string.Empty;
                        foreach (var pid in failed)
                        {
                            pids += pid + ", ";
                        }
                        onStatusUpdated(string.Format(Resource.AddingNewPIDsFailedSpecifics, pids.Trim().TrimEnd(new char[] { ',' })));
                    }
                    else if (imported.Count != newPidFiles.Length)
                    {
                        // No failures, but the match count differs from the number of files sent.
                        onStatusUpdated(Resource.AddingNewPIDsFailed);
                    }
                    else
                    {
                        onStatusUpdated(Resource.AddedNewPIDs);
                    }
                }
            }

            // Runs even when the report was empty, so the grid always reflects the latest channel
            // list after a completed upload.
            LoadData();
        }


        /// <summary>
        /// Works on the selected rows of dgvPIDs. For each row it saves an empty label for the
        /// row's CPLabelType, restores the Module text to its default name and empties ModuleLabel.
        /// Any exception from the web service leaves the method, so the remaining rows are not
        /// processed.
        /// </summary>
        public override void ClearLabels(DataGridView dgv)
        {
            if (dgvPIDs.SelectedRows != null && dgvPIDs.SelectedRows.Count > 0)
            {
                using (GCDevice gcDevice = new GCDevice())
                {
                    gcDevice.Proxy = new WebProxy();
                    gcDevice.Url = "http://" + CurrentDevice.ConnectedDevice.Address + ":9110";

                    gcDevice.RequestHeaderValue = new RequestHeader();
                    // The connection context result is used directly as the license key with a
                    // zero timeout; no owner license is requested here, unlike in SetValues.
                    gcDevice.RequestHeaderValue.LicenseKey = gcDevice.GetConnectionContext(new GetConnectionContextRequest() { Timeout = 0, TimeoutSpecified = true});                    

                    foreach (DataGridViewRow dgvrow in dgvPIDs.SelectedRows)
                    {
                        var request = new SetCPFLabelRequest();
                        request.Value = string.Empty;
                        request.SaveLabels = true;
                        request.Type = (int)(dgvrow.Cells[dgvPIDs.Columns.IndexOf(ModuleObject)].Value as PIDModule).CPLabelType;
                        // Keeps the text before the first '-' and appends the default name, e.g.
                        // "PCM A - Carrier" becomes "PCM A " + "- " + DefaultModule.
                        dgvrow.Cells[dgvPIDs.Columns.IndexOf(Module)].Value = (dgvrow.Cells[dgvPIDs.Columns.IndexOf(Module)].Value as string).Split(new char[] { '-' })[0] + "- " + (dgvrow.Cells[dgvPIDs.Columns.IndexOf(ModuleObject)].Value as PIDModule).DefaultModule;

                        gcDevice.SetCPFLabel(request);
                        dgvrow.Cells[dgvPIDs.Columns.IndexOf(ModuleLabel)].Value = String.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Starts with a "{}" slot for every channel, fills in the slots whose selected PID terms
        /// changed, writes any custom label under an owner license, and then sends the array only
        /// if a slot changed. Rows are processed one by one, and a failure in one row's label write
        /// does not stop the others.
        /// </summary>
        public override void SetValues(DataGridView dgv)
        {
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                // set the pid value/state
                string[] PIDarray = new string[m_pidChannels.Count];
                // Example: with three channels and only channel 1 switched to id 5, the command
                // sent is echo '[{},{id:5},{}]'.
                for (int index = 0; index < PIDarray.Length; index++)
                {
                    PIDarray[index] = "{}";
                }

                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    // PCM and APC sub-modules share their channel's index and therefore one slot;
                    // a later selected row of the same channel overwrites the slot of an earlier
                    // one.
                    int cindex = (int)row.Cells["dgv_ChannelIndex"].Value;
                    DataGridViewComboBoxCell combo = row.Cells["dgv_Available"] as DataGridViewComboBoxCell;
                    DataGridViewTextBoxCell txt = row.Cells["dgv_ModuleLabel"] as DataGridViewTextBoxCell;

                    // Marks the row as in progress at 0 before any device call.
                    row.Cells["dgv_Status"].Value = 0;
                    (row.Cells["dgv_Status"] as DataGridViewProgressCell).ShowProgress = true;

                    // Only a visible combo whose value differs from the active name changes the
                    // slot; the id comes from the supported entry with that name, and if no name
                    // matches the slot stays "{}".
                    if (combo.Visible && !combo.Value.Equals(m_pidChannels[cindex].active.name))
                    {
                        foreach (var supported in m_pidChannels[cindex].supported)
                        {
                            if (supported.name.Equals(combo.Value))
                            {
                                PIDarray[cindex] = "{id:" + supported.id.ToString() + "}";
                                break;
                            }
                        }
                    }

                    try
                    {
                        // A label is written only when both ModuleLabel and Module have text; an
                        // empty label is not sent from here, and clearing is left to ClearLabels.
                        if(!string.IsNullOrEmpty(txt.Value as string) && !string.IsNullOrEmpty(row.Cells[dgv.Columns.IndexOf(Module)].Value as string))
                        {
                            using (GCDevice gcDevice = new GCDevice())
                            {
                                gcDevice.Proxy = new WebProxy();
                                gcDevice.Url = "http://" + CurrentDevice.ConnectedDevice.Address + ":9110";

                                // The connection key goes through LicenseKeyUpgrade before the
                                // owner license request.
                                gcDevice.RequestHeaderValue = new RequestHeader() { LicenseKey = LicenseKeyUpgrade.UpgradeLicenseKey(gcDevice.GetConnectionContext(new GetConnectionContextRequest() { Timeout = 0, TimeoutSpecified = true}), 64) };
                                var request = new LicenseRequest();
                                request.DurationSpecified = true;
                                request.Duration = uint.MaxValue;
                                request.PrivilegeLevel = PrivilegeLevel.Owner;
                                request.RequestorName = Environment.UserName + " @ " + Dns.GetHostName();
                                // Asks for Owner privilege for the maximum duration, with the
                                // requester named as user @ host; the TLicenseKey that comes back
                                // replaces the header key for the label call.
                                var licenseResponse = gcDevice.RequestLicense(request);
                                gcDevice.RequestHeaderValue.LicenseKey = licenseResponse.TLicenseKey;

                                if (licenseResponse.OwnershipGranted)
                                {
                                    var setCPFLabelRequest = new SetCPFLabelRequest();
                                    setCPFLabelRequest.Value = row.Cells[dgv.Columns.IndexOf(ModuleLabel)].Value as string;
                                    setCPFLabelRequest.SaveLabels = true;
                                    setCPFLabelRequest.Type = (int)(row.Cells[dgv.Columns.IndexOf(ModuleObject)].Value as PIDModule).CPLabelType;
                                    gcDevice.SetCPFLabel(setCPFLabelRequest);
                                }
                                else
                                {
                                    // Without ownership the label is not saved, but the cell is
                                    // still emptied below.
                                    onStatusUpdated(Resource.UnableToTakeOwnership);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reported per row, and the loop moves on to the next selected row.
                        onErrorOccurred(ex);
                    }
                    // Emptied whether or not the label write succeeded.
                    row.Cells[dgv.Columns.IndexOf(ModuleLabel)].Value = String.Empty;
                }


                // Check for pids to be set
                bool canSend = false;
                string json = string.Empty;
                // Joins the slots with commas; the trailing comma is removed only when the array
                // is sent.
                foreach (var pid in PIDarray)
                {
                    if (!pid.Equals("{}"))
                    {
                        canSend = true;
                    }
                    json += pid + ",";
                }

                // if pids need to be set, send
                if (canSend)
                {
                    // Overwrites PidInterface with the array through a shell echo; SendCommand
                    // hides failures, so a failed write raises nothing here.
                    SendCommand("echo '[" + json.TrimEnd(new char[] { ',' }) + "]' > /instrument/resource/utilities/PidInterface");
                }

                LoadData();
            }
        }

        /// <summary>
        /// GetCPFLabels runs over all channels before any module is built; only channels flagged
        /// isepc produce modules. ToArray gives a new array that holds the same channel objects.
        /// </summary>
        protected List<PIDModule> CreateModules()
        {
            List<PIDModule> pidModules = new List<PIDModule>();
            var channels = PidChannels.ToArray();

            GetCPFLabels(channels);

            foreach (var channel in PidChannels)
            {
                if (channel.isepc)
                {
                    pidModules.AddRange(CreateModule(channel));
                }
            }
            return pidModules;
        }

        /// <summary>
        /// Produces zero to three modules for one channel: none when config is empty, one "no
        /// device" placeholder when type is 0, two for AUX_PCM, three for AUX_APC when configPath
        /// names auxepc._1 to ._3 (otherwise none), and one for any other type.
        /// </summary>
        protected List<PIDModule> CreateModule(PidChannel channel)
        {
            var modules = new List<PIDModule>();
            PIDChannelValue channelType;
            string module = channel.name;
            var availablePidTerms = new List<string>();
            // An active id of 0 is shown as Resource.Custom rather than by its name.
            string activePidTerms = channel.active.id == 0 ? Resource.Custom : channel.active.name;
            CPF_LABEL_ID cpLabel = CPF_LABEL_ID.NoLabel;
            int moduleIndex = channel.lvds;
            string configName = channel.config;
            string userLabel = String.IsNullOrEmpty(channel.modLabel) ? string.Empty : channel.modLabel;
            // Channels whose configPath contains "psd" or "helium_cons" still get modules, but
            // built with enabled false.
            bool enabled = !(channel.configPath.Contains("psd") || channel.configPath.Contains("helium_cons"));

            if (string.IsNullOrEmpty(configName))
                return modules;

            if (channel.type == 0)
            {
                modules.Add(new PIDModule(moduleIndex, channel.name, Resource.NoDevicePresent, module, null, PIDModuleChannels.None, CPF_LABEL_ID.NoLabel));
                return modules;
            }

            // Parses the numeric type text into PIDChannelValue; Enum.Parse accepts a number even
            // when it is not a defined member.
            channelType = (PIDChannelValue)Enum.Parse(typeof(PIDChannelValue), channel.type.ToString());
            module = localizedPIDChannelValue.Display(channelType);
            foreach (var supported in channel.supported)
            {
                availablePidTerms.Add(supported.name);
            }

            // Inlets need an exact configPath match, detectors only a substring match; each later
            // match overrides an earlier one, and with no match the label stays NoLabel.
            if (channel.configPath.Equals("inlet._1"))
            {
                cpLabel = CPF_LABEL_ID.Title_F_Inlet;
            }
            if (channel.configPath.Equals("inlet._2"))
            {
                cpLabel = CPF_LABEL_ID.Title_B_Inlet;
            }
            if (channel.configPath.Contains("detector._1"))
            {
                cpLabel = CPF_LABEL_ID.Title_F_Det;
            }
            if (channel.configPath.Contains("detector._2"))
            {
                cpLabel = CPF_LABEL_ID.Title_B_Det;
            }
            if (channel.configPath.Contains("detector._3"))
            {
                cpLabel = CPF_LABEL_ID.Title_A_Det;
            }
            if (channel.configPath.Contains("detector._4"))
            {
                cpLabel = CPF_LABEL_ID.Title_A_Det2;
            }

            // Splits a PCM into two rows: pressure or flow covering channels One and Two, and aux
            // covering channel Three. An unrecognised pcm path gets two default CPF_LABEL_ID
            // values.
            if (channelType == PIDChannelValue.AUX_PCM)
            {
                CPF_LABEL_ID[] labelId = null;
                if (channel.configPath.Contains("pcm._1"))
                {
                    labelId = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmA, CPF_LABEL_ID.PcmAAux };
                }
                else if (channel.configPath.Contains("pcm._2"))
                {
                    labelId = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmB, CPF_LABEL_ID.PcmBAux };
                }
                else if (channel.configPath.Contains("pcm._3"))
                {
                    labelId = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmC, CPF_LABEL_ID.PcmCAux };
                }
                else
                {
                    labelId = new CPF_LABEL_ID[2];
                }

                // Comment and user label must each split on '|' into exactly two parts, otherwise
                // both parts become empty, e.g. "A|B" gives ["A","B"] and "A" gives ["",""].
                string[] modlabels = channel.comment.Split(new char[] { '|' });
                if (modlabels.Length != 2)
                {
                    modlabels = "|".Split(new char[] { '|' });
                }
                string[] modCustomLabels = userLabel.Split(new char[] { '|' });
                if (modCustomLabels.Length != 2)
                {
                    modCustomLabels = "|".Split(new char[] { '|' });
                }

                // The row name is configName plus the custom part or the resource default, e.g.
                // config "PCM A" with user label "Carrier|" gives "PCM A - Carrier", and the
                // second row gets "PCM A - " + PCMAux.
                modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(modCustomLabels[0]) ? modCustomLabels[0] : Resource.PCMPressureOrFlow), Resource.PCMPressureOrFlow, modlabels[0], availablePidTerms, activePidTerms, PIDModuleChannels.One | PIDModuleChannels.Two, labelId[0], enabled));
                modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(modCustomLabels[1]) ? modCustomLabels[1] : Resource.PCMAux), Resource.PCMAux, modlabels[1], availablePidTerms, activePidTerms, PIDModuleChannels.Three, labelId[1], enabled));

                return modules;
            }
            else if (channelType == PIDChannelValue.AUX_APC)
            {
                // Each APC unit supplies three single-channel rows named AUX 1 to 3, 4 to 6 or 7
                // to 9 according to its auxepc number.
                string[] channelNames = null;
                CPF_LABEL_ID[] labelIds = null;
                if (channel.configPath.Contains("auxepc._1"))
                {
                    channelNames = new string[] { Resource.AUX + " 1", Resource.AUX + " 2", Resource.AUX + " 3" };
                    labelIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc1, CPF_LABEL_ID.Apc2, CPF_LABEL_ID.Apc3 };
                }
                else if (channel.configPath.Contains("auxepc._2"))
                {
                    channelNames = new string[] { Resource.AUX + " 4", Resource.AUX + " 5", Resource.AUX + " 6" };
                    labelIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc4, CPF_LABEL_ID.Apc5, CPF_LABEL_ID.Apc6 };
                }
                else if (channel.configPath.Contains("auxepc._3"))
                {
                    channelNames = new string[] { Resource.AUX + " 7", Resource.AUX + " 8", Resource.AUX + " 9" };
                    labelIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc7, CPF_LABEL_ID.Apc8, CPF_LABEL_ID.Apc9 };
                }

                // An APC whose configPath matches none of the three units returns no rows.
                if (channelNames != null && channelNames.Length >= 3)
                {
                    string[] modlabels = channel.comment.Split(new char[] { '|' });
                    // At least three '|' parts are required here; extra parts are ignored, and
                    // fewer are replaced by three empty strings.
                    if (modlabels.Length < 3)
                    {
                        modlabels = "||".Split(new char[] { '|' });
                    }
                    string[] modCustomLabels = userLabel.Split(new char[] { '|' });
                    if (modCustomLabels.Length < 3)
                    {
                        modCustomLabels = "||".Split(new char[] { '|' });
                    }

                    modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(modCustomLabels[0]) ? modCustomLabels[0] : channelNames[0]), channelNames[0], modlabels[0], availablePidTerms, activePidTerms, PIDModuleChannels.One, labelIds[0], enabled));
                    modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(modCustomLabels[1]) ? modCustomLabels[1] : channelNames[1]), channelNames[1], modlabels[1], availablePidTerms, activePidTerms, PIDModuleChannels.Two, labelIds[1], enabled));
                    modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(modCustomLabels[2]) ? modCustomLabels[2] : channelNames[2]), channelNames[2], modlabels[2], availablePidTerms, activePidTerms, PIDModuleChannels.Three, labelIds[2], enabled));
                }

                return modules;
            }
            // Any other type becomes one row covering all three channels, named by the user label
            // or else by the localized type name.
            modules.Add(new PIDModule(moduleIndex, configName + " - " + (!String.IsNullOrEmpty(userLabel) ? userLabel : module), module, channel.name, availablePidTerms, activePidTerms, PIDModuleChannels.One | PIDModuleChannels.Two | PIDModuleChannels.Three, cpLabel, enabled));
            return modules;
        }

        /// <summary>
        /// Returns each reported path that is a substring of some expected path; a null or empty
        /// report gives an empty list.
        /// </summary>
        protected List<string> FindPidsInResults(PidFile[] resultedPidFiles, string[] expectedPidFiles)
        {
            var results = new List<string>();

            if (resultedPidFiles != null && resultedPidFiles.Length > 0)
            {
                foreach (var resultedPidFile in resultedPidFiles)
                {
                    foreach (var expectedPidFile in expectedPidFiles)
                    {
                        if (expectedPidFile.Contains(resultedPidFile.path))
                        {
                            results.Add(resultedPidFile.path);
                        }
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Clears the rows first, so the grid is left empty when the read or parsing fails. Empty
        /// output leaves m_pidChannels as it was.
        /// </summary>
        protected override void LoadData()
        {
            ClearRows();

            try
            {
                string json = SendCommand("/bin/cat /instrument/resource/utilities/PidInterface#\"{Full:false,Present:false,Legacy:true}\"").StandardOut;
                if (!string.IsNullOrEmpty(json))
                {
                    m_pidChannels = JsonConvert.DeserializeObject(json, typeof(List<PidChannel>)) as List<PidChannel>;

                    foreach (var module in CreateModules())
                    {
                        // Invoke blocks until the UI thread has added the row, so rows keep the
                        // order of the modules.
                        if (dgvPIDs.InvokeRequired)
                        {
                            dgvPIDs.Invoke(new AddRowOnUIThread(AddRow), module);
                        }
                        else
                        {
                            AddRow(module);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while parsing or building modules raises both the status message and
                // the error event; rows added before the failure stay in the grid.
                onStatusUpdated(Resource.ErrorParsingPIDInformation);
                onErrorOccurred(ex);
            }
        }

        protected override SshResponse SendCommand(string command)
        {
            try
            {
                // A CurrentDevice that is not a FirmwareReleaseAQM leads to an exception inside
                // the try, and is handled like any other failure.
                return (CurrentDevice as FirmwareReleaseAQM).SendCommand(command);
            }
            catch (Exception)
            {
                // Callers see an empty response instead of an exception and treat empty output as
                // nothing read.
                return new SshResponse();
            }
        }

        protected override bool SendFile(string fileToSend, string destinationDir)
        {
            try
            {
                return (CurrentDevice as FirmwareReleaseAQM).SendFile(fileToSend, destinationDir);
            }
            catch(Exception)
            {
                // AddNewPIDFiles treats false as an upload error for that file and stops.
                return false;
            }
        }
    }
}
