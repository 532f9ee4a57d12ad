/*
 * Reads and rewrites the parameter tables of the modules fitted to a 9000 instrument and shows
 * them in a grid, with one row per module or channel group. Unless the connected device reports
 * IsYocto, it scans slots 0 to 6 with shell commands sent through SendCommand and parses the
 * replies with the regex properties. It then fetches stored tags per channel, and control-panel
 * labels through the GCDevice web service on port 9110, and turns each slot into PIDModule rows
 * whose file lists come from the XML files in filePath. Writing a row sends one command per
 * EntryAddress of the chosen file and then rescans through LoadData. GetCFLabels must run before
 * CreateModule because it sets the shared aux5IsB flag that CreateModule reads, and when IsYocto
 * is true every overridden member hands its call to ConstantsPIDAQM.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.FirmwareUpdate
{
    /// <summary>
    /// Each override first checks m_isYocto and, when it is set, returns the base class result
    /// unchanged, so everything below that check serves only the non-Yocto path.
    /// </summary>
    public class ConstantsPID9000 : ConstantsPIDAQM
    {
        #region Fields
        /// <summary>
        /// Picks between the two code paths for the whole life of the object. It is assigned only
        /// after the base constructor has returned, so any override run from inside that
        /// constructor still sees false.
        /// </summary>
        protected bool m_isYocto = false;
        #endregion

        #region Properties
        public override string InstrumentType
        {
            get
            {
                return "9000";
            }
        }

        /// <summary>
        /// Format string for string.Format, where {0} is the slot number. The doubled braces come
        /// out as single literal braces, so slot 3 gives echo '{ "Flags" : "dvcRES
        /// CHAN=3,ADDR=0,FRMT=[int]" }' piped into waves-invoke. The reply is parsed by
        /// ChannelValueFound or NoChannelValueFound.
        /// </summary>
        protected string GetChannelInfoString
        {
            get
            {
                return "echo '{{ \"Flags\" : \"dvcRES CHAN={0},ADDR=0,FRMT=[int]\" }}' | waves-invoke /instrument/apparatus/channel/1/channel/interface/IChannel_1/TroubleshootingTest";
            }
        }

        /// <summary>
        /// Same shape as GetChannelInfoString, but {0} is the slot index and {1} is the channel
        /// address (CHANNEL1, CHANNEL2 or CHANNEL3). It asks for a string value, and PidTagFound
        /// parses the reply.
        /// </summary>
        protected string GetPidTagsString
        {
            get
            {
                return "echo '{{ \"Flags\" : \"dvcRES CHAN={0},ADDR={1},FRMT=[string]\" }}' | waves-invoke /instrument/apparatus/channel/1/channel/interface/IChannel_1/TroubleshootingTest";
            }
        }

        /// <summary>
        /// Reads address 100 of slot {0} as an int. SplitSplitlessValue parses the reply, and
        /// FilterSplitSplitless matches files against the result.
        /// </summary>
        protected string GetSplitSplitlessPressureString
        {
            get
            {
                return "echo '{{ \"Flags\" : \"dvcRES CHAN={0},ADDR=100,FRMT=[int]\" }}' | waves-invoke /instrument/apparatus/channel/1/channel/interface/IChannel_1/TroubleshootingTest";
            }
        }

        /// <summary>
        /// Matches a reply for an empty slot and captures the literal text "No device present" as
        /// PIDChannelValue. CreateModule detects that text with Contains. Each get builds a new
        /// Regex.
        /// </summary>
        protected Regex NoChannelValueFound
        {
            get
            {
                return new Regex(@"[0-9]*[ ]*[0-9]*::[ ]*(?<PIDChannelValue>No device present)");
            }
        }

        /// <summary>
        /// Captures the run of digits after a letter prefix, a comma and two zero fields. For
        /// example "P, 0 0 1024" gives PIDChannelValue "1024". Because the group is [0-9]*, a reply
        /// with no digits there still matches, with an empty capture.
        /// </summary>
        protected Regex ChannelValueFound
        {
            get
            {
                return new Regex(@"[A-Z]*,[ ]*0[ ]*0[ ]*(?<PIDChannelValue>[0-9]*)");
            }
        }

        /// <summary>
        /// Captures the text between a three-digit address field and the last " ," in the reply,
        /// because .* is greedy. For example "P, 0 041 Carrier ," gives PIDTag "Carrier". With no
        /// match, Groups["PIDTag"].Value is an empty string, so a missing tag becomes "".
        /// </summary>
        protected Regex PidTagFound
        {
            get
            {
                return new Regex(@"[A-Z]*,[ ]*0[ ]*[0-9]{3}[ ]*(?<PIDTag>.*)[ ],");
            }
        }

        /// <summary>
        /// Captures everything after a leading 0, optional spaces, digits and spaces. For example
        /// "0 12 Front" gives LabelValue "Front".
        /// </summary>
        protected Regex LabelFound
        {
            get
            {
                return new Regex(@"0[ ]*[0-9]*[ ]*(?<LabelValue>.*)");
            }
        }

        /// <summary>
        /// Captures the number in a reply for address 100, the address used by
        /// GetSplitSplitlessPressureString. For example "P, 0 100 1" gives SSLValue "1".
        /// </summary>
        protected Regex SplitSplitlessValue
        {
            get
            {
                return new Regex(@"[A-Z]*,[ ]*0[ ]*100[ ]*(?<SSLValue>[0-9]*)");
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// Turns PIDChannelValue members into display strings from Resource. CreateModule and
        /// GetAvailableFiles both compare modules by these display strings, so a module matches a
        /// file only when both enum values give the same text.
        /// </summary>
        protected i18NEnum<PIDChannelValue> localizedPIDChannelValue = new i18NEnum<PIDChannelValue>(new ResourceManager(typeof(Resource)));
        #endregion

        #region Constructor
        /// <summary>
        /// The Yocto path loads the grid here through base.LoadData. The non-Yocto path only sets
        /// up column visibility and sorting and does not call LoadData.
        /// </summary>
        public ConstantsPID9000(FirmwareRelease device)
            : base(device)
        {
            // Any failure, such as a ConnectedDevice that is not an UpdateableAQM, is swallowed
            // and leaves m_isYocto false, which selects the non-Yocto path.
            try
            {
                m_isYocto = ((UpdateableAQM)device.ConnectedDevice).IsYocto;
            }
            catch (System.Exception)
            { }

            // These two controls are hidden on both paths, before the branch.
            ClearLabelsButton.Visible = false;
            ModuleLabel.Visible = false;
            if (m_isYocto)
            {
                base.LoadData();
                return;
            }

            // For the non-Yocto grid, the Available file choice and the Status progress column are
            // shown, and the Module column cannot be sorted.
            ActivePidTerms.Visible = false;
            Available.Visible = true;
            Module.SortMode = DataGridViewColumnSortMode.NotSortable;
            Status.Visible = true;
        }
        #endregion

        #region Methods
        /// <summary>
        /// On the non-Yocto path, copies each named file that exists into filePath under its own
        /// name and overwrites any file already there. Paths that do not exist are skipped without
        /// notice.
        /// </summary>
        public override void AddNewPIDFiles(string[] newPidFiles)
        {
            if (m_isYocto)
            {
                base.AddNewPIDFiles(newPidFiles);
                return;
            }

            try
            {
                foreach (string pidFilePath in newPidFiles)
                {
                    FileInfo pidFile = new FileInfo(pidFilePath);
                    if (pidFile.Exists)
                    {
                        try
                        {
                            // A failed copy is swallowed so the remaining files are still tried.
                            // The outer catch covers a null array.
                            pidFile.CopyTo(filePath + "\\" + pidFile.Name, true);
                        }
                        catch (System.Exception)
                        { }
                    }
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Blanks the control-panel label of each selected module on the instrument and at once
        /// restores the default name in the grid. It works on dgvPIDs, not on the dgv argument.
        /// </summary>
        public override void ClearLabels(DataGridView dgv)
        {
            if (m_isYocto)
            {
                base.ClearLabels(dgv);
                return;
            }

            // With no selected rows no connection is opened.
            if (dgvPIDs.SelectedRows != null && dgvPIDs.SelectedRows.Count > 0)
            {
                using (Agilent.Analytical.WS7890.Client.GCDevice wsClient = new Agilent.Analytical.WS7890.Client.GCDevice())
                {
                    // A new WebProxy with no address is set as the proxy. The service URL is the
                    // device address on port 9110.
                    wsClient.Proxy = new WebProxy();
                    wsClient.Url = "http://" + CurrentDevice.ConnectedDevice.Address + ":9110";
                    wsClient.RequestHeaderValue = new Agilent.Analytical.WS7890.Client.RequestHeader();
                    Agilent.Analytical.WS7890.Client.GetConnectionContextRequest context = new Agilent.Analytical.WS7890.Client.GetConnectionContextRequest();
                    context.Timeout = 0;
                    context.TimeoutSpecified = true;
                    // The context returned by GetConnectionContext is stored as LicenseKey in the
                    // request header, and every later call on this client sends it. A timeout of 0
                    // is sent with TimeoutSpecified set so that the field is serialised.
                    wsClient.RequestHeaderValue.LicenseKey = wsClient.GetConnectionContext(context);
                    foreach (DataGridViewRow row in dgvPIDs.SelectedRows)
                    {
                        Agilent.Analytical.WS7890.Client.SetCPFLabelRequest newLabelRequest = new Agilent.Analytical.WS7890.Client.SetCPFLabelRequest();
                        newLabelRequest.Value = string.Empty;
                        newLabelRequest.SaveLabels = true;
                        // The label slot to clear comes from the PIDModule held in the hidden
                        // ModuleObject cell. That cell must hold a PIDModule, or the cast yields
                        // null and the property access throws.
                        newLabelRequest.Type = (int)(row.Cells[dgvPIDs.Columns.IndexOf(ModuleObject)].Value as PIDModule).CPLabelType;
                        //Write over the UI immedately, don't wait for next scan
                        row.Cells[dgvPIDs.Columns.IndexOf(Module)].Value = (row.Cells[dgvPIDs.Columns.IndexOf(Module)].Value as string).Split('-')[0] + "- " + (row.Cells[dgvPIDs.Columns.IndexOf(ModuleObject)].Value as PIDModule).DefaultModule;
                        // The grid text is already changed before this call. An exception from the
                        // service leaves the method, so the row shows the default name while the
                        // instrument may still hold the old label.
                        wsClient.SetCPFLabel(newLabelRequest);
                        row.Cells[dgvPIDs.Columns.IndexOf(ModuleLabel)].Value = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// For each selected row, writes every parameter of the XML file chosen in its Available
        /// cell to the instrument. It reports failures through onStatusUpdated and finally rescans
        /// the whole instrument.
        /// </summary>
        public override void SetValues(DataGridView dgv)
        {
            if (m_isYocto)
            {
                base.SetValues(dgv);
                return;
            }

            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    // Resets the row's progress cell to 0 and makes it show progress before any
                    // command is sent.
                    row.Cells["dgv_Status"].Value = 0;
                    (row.Cells["dgv_Status"] as DataGridViewProgressCell).ShowProgress = true;
                    DataGridViewComboBoxCell AvailableCell = row.Cells[dgv.Columns.IndexOf(Available)] as DataGridViewComboBoxCell;
                    if ((AvailableCell != null) && (AvailableCell.Value != null))
                    {
                        // The combo value is a file name without extension, as returned by
                        // GetAvailableFiles, so ".xml" is added back here.
                        string strFilePath = filePath + "\\" + AvailableCell.Value.ToString() + ".xml";
                        XmlDocument doc = new XmlDocument();

                        // Only XmlException is swallowed. The HasChildNodes check below then skips
                        // any row whose document holds nothing.
                        try
                        {
                            doc.Load(strFilePath);
                        }
                        catch (XmlException)
                        { }

                        if (doc.HasChildNodes)
                        {
                            // The ChannelIndex cell must hold a boxed int, or the unboxing cast
                            // throws. This number goes into each command as the slot.
                            int moduleIndex = (int)row.Cells["dgv_ChannelIndex"].Value;
                            XmlNodeList entryAddresses = doc.GetElementsByTagName("EntryAddress");
                            if (entryAddresses.Count > 0)
                            {
                                bool passed = true;

                                // If the row has no PIDModule, channels stays None and
                                // IsAddressWithinRange then accepts only the addresses it allows
                                // for any channel.
                                PIDModuleChannels channels = PIDModuleChannels.None;
                                DataGridViewTextBoxCell moduleObjectCell = row.Cells["dgv_ModuleObject"] as DataGridViewTextBoxCell;
                                if (moduleObjectCell != null && moduleObjectCell.Value != null)
                                {
                                    PIDModule module = moduleObjectCell.Value as PIDModule;
                                    if (module != null)
                                    {
                                        channels = module.ModuleChannels;
                                    }
                                }

                                int count = 0;
                                // An entry without an address attribute, or with a non-numeric
                                // address, marks the row as failed. An entry whose address is out
                                // of range for this row's channels is skipped and does not mark
                                // the row as failed.
                                foreach (XmlNode entry in entryAddresses)
                                {
                                    //Do not process invalid entries
                                    if (IsValidEntry(entry))
                                    {
                                        int intAddress = 0;
                                        if (int.TryParse(entry.Attributes["address"].Value, out intAddress))
                                        {
                                            if (IsAddressWithinRange(intAddress, channels))
                                            {

                                                try
                                                {
                                                    string partialCmd = BuildPartialCommand((int)moduleIndex, entry);
                                                    if (!string.IsNullOrEmpty(partialCmd))
                                                    {
                                                        SshResponse ret = SendCommand(partialCmd);
                                                        // The reply passes only if, with all spaces removed,
                                                        // it contains "P,0" in double quotes. For example, a
                                                        // reply holding "P, 0" passes. Any other reply,
                                                        // including an empty response from SendCommand,
                                                        // marks the row as failed.
                                                        if (!ret.StandardOut.Replace(" ", "").Contains("\"P,0\""))
                                                        {
                                                            passed = false;
                                                        }
                                                    }
                                                }
                                                catch (InvalidDataException)
                                                {
                                                    // BuildPartialCommand throws this for an unknown
                                                    // dataType. That entry fails the row but the loop
                                                    // goes on.
                                                    passed = false;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            passed = false;
                                        }
                                    }
                                    else
                                    {
                                        passed = false;
                                    }

                                    count++;
                                    // Updates the progress cell every fifth entry and on the last
                                    // one. For 12 entries it shows 5/12, 10/12 and then 12/12,
                                    // which is about 0.417, 0.833 and 1.0.
                                    if (count % 5 == 0 || count == entryAddresses.Count)
                                    {
                                        (row.Cells["dgv_Status"] as DataGridViewProgressCell).Value = ((float)count / (float)entryAddresses.Count);
                                        // DoEvents lets the grid repaint while this loop runs on
                                        // the UI thread, and the 20 ms sleep slows the updates so
                                        // they can be seen.
                                        Application.DoEvents();
                                        System.Threading.Thread.Sleep(20);
                                    }
                                }
                                // One message is sent per failed row, however many of its entries
                                // failed.
                                if (!passed)
                                {
                                    onStatusUpdated("Unable to write all parameters...");
                                }
                                // The label cell is cleared whether or not the row passed.
                                row.Cells[dgv.Columns.IndexOf(ModuleLabel)].Value = "";
                            }
                        }
                    }
                }
                // Runs once after all selected rows are written and rebuilds every row from a
                // fresh scan, so the grid shows what the instrument now reports.
                LoadData();
            }
        }

        /// <summary>
        /// Builds "dvcLES &lt;slot&gt; &lt;address&gt; " followed by one "(type) value " pair per
        /// child, in offset order. For example, slot 2, address 41 and children offset 0 Int32 5
        /// and offset 1 Double 1.5 give "dvcLES 2 41 (int) 5 (double) 1.5 ". The result always ends
        /// with a space.
        /// </summary>
        protected virtual string BuildPartialCommand(int moduleIndex, XmlNode entryAddress)
        {
            //Create the reply
            StringBuilder result = new StringBuilder("dvcLES " + moduleIndex.ToString() + " ");

            result.Append(entryAddress.Attributes["address"].Value + " ");

            XmlNodeList outerAddresses = entryAddress.ChildNodes;
            // For each offset 0 to Count-1, this searches all children for the one whose offset
            // attribute equals that number. Offsets that no child carries are skipped, and offsets
            // at or above the child count are never reached, so document order does not matter.
            for (int i = 0; i < outerAddresses.Count; i++)
            {
                XmlNode selectedAddress = null;
                foreach (XmlNode outerAddress in outerAddresses)
                {
                    if (outerAddress.Attributes["offset"].Value == i.ToString())
                    {
                        selectedAddress = outerAddress;
                        break;
                    }
                }

                if (selectedAddress != null)
                {
                    bool error = false;
                    // Only these four .NET type names map to a cast tag, and the comparison is
                    // case sensitive.
                    switch (selectedAddress.Attributes["dataType"].Value)
                    {
                        case "System.Int32":
                            result.Append("(int) ");
                            break;
                        case "System.Int16":
                            result.Append("(short) ");
                            break;
                        case "System.String":
                            result.Append("(string) ");
                            break;
                        case "System.Double":
                            result.Append("(double) ");
                            break;
                        default:
                            error = true;
                            break;
                    }

                    if (!error)
                    {
                        // The value is the text of the child's first node, written without quoting
                        // or escaping.
                        result.Append(selectedAddress.FirstChild.Value + " ");
                    }
                    else
                    {
                        // One child with an unknown dataType fails the whole entry, even if
                        // earlier children were already added to the command.
                        throw new InvalidDataException(Resource.UnknownDataType);
                    }
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Builds "dvcLES &lt;slot&gt; &lt;channel&gt; (string) &lt;tag&gt;". The channel part
        /// follows the flags: any set that contains One gives CHANNEL1, exactly Two gives CHANNEL2
        /// and exactly Three gives CHANNEL3. Any other set, such as Two|Three or None, adds no
        /// channel at all. For example slot 1, channels One|Two and tag "X" give "dvcLES 1 " +
        /// CHANNEL1 + " (string) X".
        /// </summary>
        protected virtual string BuildTagSetCommand(int moduleIndex, PIDModuleChannels channels, string tag)
        {
            StringBuilder result = new StringBuilder("dvcLES " + moduleIndex.ToString() + " ");

            if ((channels & PIDModuleChannels.One) == PIDModuleChannels.One)
            {
                result.Append(CHANNEL1.ToString() + " ");
            }
            else if (channels == PIDModuleChannels.Two)
            {
                result.Append(CHANNEL2.ToString() + " ");
            }
            else if (channels == PIDModuleChannels.Three)
            {
                result.Append(CHANNEL3.ToString() + " ");
            }

            result.Append("(string) " + tag);

            return result.ToString();
        }

        /// <summary>
        /// Rescans slots 0 to 6 and rebuilds the grid. The order of the steps matters: the slot ids
        /// feed both the tag and label queries, and GetCFLabels must run before CreateModules
        /// because it sets aux5IsB.
        /// </summary>
        protected override void LoadData()
        {
            if (m_isYocto)
            {
                base.LoadData();
                return;
            }

            string moduleInfo = string.Empty;

            // The seven replies are joined with spaces into one string. ParseChannelReply then
            // finds them by regex and puts them back in order by their position in that string.
            for (int i = 0; i <= 6; i++)
            {
                moduleInfo = moduleInfo + " " + GetChannelInfo(i);
            }

            // Each array has seven entries indexed by slot, and an entry is null where the slot
            // could not be read.
            string[] moduleReplies = ParseChannelReply(moduleInfo);
            string[] currentTags = GetPidTags(moduleReplies);
            string[] labels = GetCFLabels(moduleReplies);

            List<PIDModule> allModules = CreateModules(moduleReplies, currentTags, labels);

            #region Process Current and Available PID files

            // The grid is cleared only after all device queries are done, so a failing query still
            // leaves the old rows in place up to this point.
            ClearRows();

            foreach (PIDModule module in allModules)
            {
                AddRow(module);
            }
        #endregion
        }

        /// <summary>
        /// Maps the seven slot replies to rows: slots 0 to 5 are named EPC plus 1 to 6, and slot 6
        /// is named AuxDet. One slot can give zero, one, two or three modules.
        /// </summary>
        private List<PIDModule> CreateModules(string[] moduleReplies, string[] currentTags, string[] labels)
        {
            List<PIDModule> modules = new List<PIDModule>();
            // ParseChannelReply always returns seven entries, so this check holds for its output.
            // A shorter array gives an empty grid.
            if (moduleReplies.Length > 6)
            {
                modules.AddRange(CreateModule(moduleReplies[0], Resource.EPC + "1", currentTags[0], labels[0], 0));
                modules.AddRange(CreateModule(moduleReplies[1], Resource.EPC + "2", currentTags[1], labels[1], 1));
                modules.AddRange(CreateModule(moduleReplies[2], Resource.EPC + "3", currentTags[2], labels[2], 2));
                modules.AddRange(CreateModule(moduleReplies[3], Resource.EPC + "4", currentTags[3], labels[3], 3));
                modules.AddRange(CreateModule(moduleReplies[4], Resource.EPC + "5", currentTags[4], labels[4], 4));
                modules.AddRange(CreateModule(moduleReplies[5], Resource.EPC + "6", currentTags[5], labels[5], 5));
                modules.AddRange(CreateModule(moduleReplies[6], Resource.AuxDet, currentTags[6], labels[6], 6));
            }

            return modules;
        }

        /// <summary>
        /// Turns one slot into its rows. An empty slot gives one placeholder, AUX_PCM gives two
        /// rows, AUX_APC gives three rows, and any other module gives one row for all channels.
        /// Each row's display name is the position, " - " and then the stored label if there is
        /// one, or else a default.
        /// </summary>
        private List<PIDModule> CreateModule(string moduleReply, string modulePosition, string currentTag, string cpLabel, int moduleIndex)
        {
            List<PIDModule> newModules = new List<PIDModule>();
            // Both a null reply (from a failed parse) and the captured "No device present" text
            // give a placeholder with no files, no channels and NoLabel.
            if (string.IsNullOrEmpty(moduleReply) || moduleReply.Contains("No device present"))//create empty class w/ the stuff we need.
            {
                newModules.Add(new PIDModule(moduleIndex, modulePosition, Resource.NoDevicePresent, Resource.NoDevicePresent, null, PIDModuleChannels.None, CPF_LABEL_ID.NoLabel));
                return newModules;
            }

            // Enum.Parse accepts the numeric id captured by ChannelValueFound, so "1024" becomes
            // the member with that value. A number that is not a defined member still parses, and
            // its display text then comes from localizedPIDChannelValue.
            PIDChannelValue channelValue = (PIDChannelValue)System.Enum.Parse(typeof(PIDChannelValue), moduleReply);
            string localizedChannelValue = localizedPIDChannelValue.Display(channelValue);
            // The file list holds only files whose address 0 names a module with the same display
            // text.
            List<string> files = GetAvailableFiles(localizedChannelValue);

            CPF_LABEL_ID cpLabelType = CPF_LABEL_ID.NoLabel;
            // The label slot comes from the enum name and the slot. For example an INLET member in
            // slot 1 gives Title_B_Inlet, and a DET member in slot 6 gives Title_A_Det. Other
            // combinations keep NoLabel.
            if (channelValue.ToString().Contains("INLET"))
            {
                if (moduleIndex == 0)
                {
                    cpLabelType = CPF_LABEL_ID.Title_F_Inlet;
                }
                if (moduleIndex == 1)
                {
                    cpLabelType = CPF_LABEL_ID.Title_B_Inlet;
                }
            }
            if (channelValue.ToString().Contains("DET"))
            {
                if (moduleIndex == 2)
                {
                    cpLabelType = CPF_LABEL_ID.Title_F_Det;
                }
                if (moduleIndex == 3)
                {
                    cpLabelType = CPF_LABEL_ID.Title_B_Det;
                }
                if (moduleIndex == 6)
                {
                    cpLabelType = CPF_LABEL_ID.Title_A_Det;
                }
            }
            // For a split/splitless inlet, the list keeps only files whose address 100 or 150
            // value equals the pressure read from this slot. A failed read gives -1.
            if (channelValue == PIDChannelValue.INLET_SS)
            {
                int splitSplitlessPressure = GetSplitSplitlessPressure(moduleIndex);
                files = FilterSplitSplitless(files, splitSplitlessPressure);
            }
            // aux5IsB must already have been set by GetCFLabels. Slot 4 gets the A pair when it is
            // false and the B pair when it is true. Slots 0 and 1 always get A and B, and slot 5
            // gets C.
            if (channelValue == PIDChannelValue.AUX_PCM)
            {
                CPF_LABEL_ID[] cpLabels = null;
                if (moduleIndex == 0 || (moduleIndex == 4 && !aux5IsB))
                {
                    cpLabels = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmA, CPF_LABEL_ID.PcmAAux };
                }
                else if (moduleIndex == 1 || (moduleIndex == 4 && aux5IsB))
                {
                    cpLabels = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmB, CPF_LABEL_ID.PcmBAux };
                }
                else if (moduleIndex == 5)
                {
                    cpLabels = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmC, CPF_LABEL_ID.PcmCAux };
                }

                // GetPidTags gives two '|'-separated tags for this module (channels 1 and 3).
                // Index 0 goes to the One|Two row and index 1 to the Three row.
                string[] pcmTags = currentTag.Split('|');
                // A null label becomes "|", which splits into two empty parts, so both rows fall
                // back to their resource names. GetCFLabels joins two null labels into the same
                // "|".
                string[] cpLabelTemp = (cpLabel ?? "|").Split('|');

                // The first row covers channels One and Two, and the second row covers channel
                // Three.
                newModules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!string.IsNullOrEmpty(cpLabelTemp[0]) ? cpLabelTemp[0] : Resource.PCMPressureOrFlow), Resource.PCMPressureOrFlow, pcmTags[0], files, PIDModuleChannels.One | PIDModuleChannels.Two, cpLabels[0]));

                newModules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!string.IsNullOrEmpty(cpLabelTemp[1]) ? cpLabelTemp[1] : Resource.PCMAux), Resource.PCMAux, pcmTags[1], files, PIDModuleChannels.Three, cpLabels[1]));
                return newModules;
            }
            // Which three AUX numbers and Apc ids a slot gets depends on its position string: EPC5
            // gets 4 to 6, EPC6 gets 1 to 3, and AuxDet gets 7 to 9.
            if (channelValue == PIDChannelValue.AUX_APC)
            {
                string[] apcName = null;
                CPF_LABEL_ID[] cpIds = null;

                if (modulePosition == Resource.EPC + "5")
                {
                    apcName = new string[] { Resource.AUX + " 4", Resource.AUX + " 5", Resource.AUX + " 6" };
                    cpIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc4, CPF_LABEL_ID.Apc5, CPF_LABEL_ID.Apc6 };
                }
                else if (modulePosition == Resource.EPC + "6")
                {
                    apcName = new string[] { Resource.AUX + " 1", Resource.AUX + " 2", Resource.AUX + " 3" };
                    cpIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc1, CPF_LABEL_ID.Apc2, CPF_LABEL_ID.Apc3 };
                }
                else if (modulePosition == Resource.AuxDet)
                {
                    apcName = new string[] { Resource.AUX + " 7", Resource.AUX + " 8", Resource.AUX + " 9" };
                    cpIds = new CPF_LABEL_ID[] { CPF_LABEL_ID.Apc7, CPF_LABEL_ID.Apc8, CPF_LABEL_ID.Apc9 };
                }

                string[] pcmTags = currentTag.Split('|');
                // A null label becomes "||", which splits into three empty parts, so each row
                // falls back to its AUX name.
                string[] cpLabelTemp = (cpLabel ?? "||").Split('|');
                // A position other than those three leaves apcName null, and the slot then gives
                // no rows at all.
                if (apcName != null && apcName.Length >= 3)
                {
                    newModules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!string.IsNullOrEmpty(cpLabelTemp[0]) ? cpLabelTemp[0] : apcName[0]), apcName[0], pcmTags[0], files, PIDModuleChannels.One, cpIds[0]));

                    newModules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!string.IsNullOrEmpty(cpLabelTemp[1]) ? cpLabelTemp[1] : apcName[1]), apcName[1], pcmTags[1], files, PIDModuleChannels.Two, cpIds[1]));

                    newModules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!string.IsNullOrEmpty(cpLabelTemp[2]) ? cpLabelTemp[2] : apcName[2]), apcName[2], pcmTags[2], files, PIDModuleChannels.Three, cpIds[2]));

                }

                return newModules;
            }

            // Every other module is a single row covering all three channels. The stored label, if
            // not empty, replaces the localized module name in the display.
            string newName = modulePosition + " - " + (!string.IsNullOrEmpty(cpLabel) ? cpLabel : localizedChannelValue);
            PIDModule newModule = new PIDModule(moduleIndex, newName, localizedChannelValue, currentTag, files, PIDModuleChannels.One | PIDModuleChannels.Two | PIDModuleChannels.Three, cpLabelType);

            newModules.Add(newModule);
            return newModules;
        }

        /// <summary>
        /// Keeps the files whose address 100 or 150 entry has, at offset 0, an integer equal to
        /// acceptable. For example, with acceptable 1, a file whose address 100 offset 0 value is
        /// "1" is kept. Files that do not load or have no such entry are dropped.
        /// </summary>
        private List<string> FilterSplitSplitless(List<string> unfilteredFiles, int acceptable)
        {
            List<string> filteredFiles = new List<string>();
            foreach (string strFileName in unfilteredFiles)
            {
                XmlDocument doc = new XmlDocument();

                try
                {
                    doc.Load(filePath + "\\" + strFileName + ".xml");
                }
                catch (XmlException)
                { }

                if (doc.HasChildNodes)
                {
                    XmlNodeList entryAddresses = doc.GetElementsByTagName("EntryAddress");
                    if (entryAddresses.Count > 0)
                    {
                        foreach (XmlNode entryAddress in entryAddresses)
                        {
                            int intAddress = 0;
                            if (IsValidEntry(entryAddress))
                            {
                                if (int.TryParse(entryAddress.Attributes["address"].Value, out intAddress))
                                {
                                    // Both addresses are checked, so a file can qualify through
                                    // either one.
                                    if (intAddress == 100 || intAddress == 150)
                                    {
                                        foreach (XmlNode address in entryAddress.ChildNodes)
                                        {
                                            if (address.Attributes["offset"].Value == "0")
                                            {
                                                int temp = 0;
                                                if (int.TryParse(address.FirstChild.Value, out temp))
                                                {
                                                    if (temp == acceptable)
                                                    {
                                                        filteredFiles.Add(strFileName);
                                                    }
                                                }
                                                // Only the first offset 0 child of an entry is read,
                                                // whether or not its value parses.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return filteredFiles;
        }

        /// <summary>
        /// Lists, without extension, every XML file in filePath whose address 0 entry names a
        /// module with the given display text. A missing directory gives an empty list.
        /// </summary>
        private List<string> GetAvailableFiles(string currentlyInstalledModule)
        {
            DirectoryInfo selectedDirectory = new DirectoryInfo(filePath);
            List<string> availableFiles = new List<string>();

            try
            {
                // Every file is loaded and read on each call, and LoadData calls this once per
                // fitted slot.
                foreach (FileInfo xmlFile in selectedDirectory.GetFiles("*.xml"))
                {
                    XmlDocument doc = new XmlDocument();

                    try
                    {
                        doc.Load(xmlFile.FullName);
                    }
                    catch (XmlException)
                    { }

                    if (doc.HasChildNodes)
                    {
                        XmlNodeList entryAddresses = doc.GetElementsByTagName("EntryAddress");
                        if (entryAddresses.Count > 0)
                        {
                            foreach (XmlNode entryAddress in entryAddresses)
                            {
                                int intAddress = 0;
                                if (IsValidEntry(entryAddress) && int.TryParse(entryAddress.Attributes["address"].Value, out intAddress))
                                {
                                    // Address 0 holds the module kind at offset 0, as a
                                    // PIDChannelValue name or number.
                                    if (intAddress == 0)
                                    {
                                        foreach (XmlNode address in entryAddress.ChildNodes)
                                        {
                                            if (address.Attributes["offset"].Value == "0")
                                            {
                                                PIDChannelValue module;
                                                // Text that is not a PIDChannelValue skips the rest
                                                // of this entry, and the file is not listed for it.
                                                if (!System.Enum.TryParse(address.FirstChild.Value, out module))
                                                {
                                                    break;
                                                }
                                                if (localizedPIDChannelValue.Display(module) == currentlyInstalledModule)
                                                {
                                                    // Split/splitless inlet files are also limited to
                                                    // names that contain the first four characters of
                                                    // InstrumentType, which is "9000" here. Other
                                                    // modules match on the display name alone.
                                                    if (module == PIDChannelValue.INLET_SS || module == PIDChannelValue.INLET_SSZ)
                                                    {
                                                        string deviceType = InstrumentType.Substring(0, 4);

                                                        if (xmlFile.Name.Contains(deviceType))
                                                        {
                                                            // Replace removes every ".xml" in the name, not only
                                                            // the trailing extension.
                                                            availableFiles.Add(xmlFile.Name.Replace(".xml", ""));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        availableFiles.Add(xmlFile.Name.Replace(".xml", ""));
                                                    }
                                                }
                                                // Only the first offset 0 child is checked, whether
                                                // or not it matched.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (DirectoryNotFoundException)
            { }

            return availableFiles;
        }

        /// <summary>
        /// Reads all stored control-panel labels from the web service and returns seven strings
        /// indexed by slot. Slots with several channels get '|'-joined strings in the order
        /// CreateModule splits them. Slots with no label stay null. On any failure it reports a
        /// status and returns whatever was filled in so far.
        /// </summary>
        private string[] GetCFLabels(string[] modules)
        {
            // Seven entries, one per slot. A null entry means no label, and CreateModule then uses
            // its default name.
            string[] results = new string[7];

            try
            {
                using (Agilent.Analytical.WS7890.Client.GCDevice wsClient = new Agilent.Analytical.WS7890.Client.GCDevice())
                {
                    //Get Connection Context
                    wsClient.Proxy = new WebProxy();
                    wsClient.Url = "http://" + CurrentDevice.ConnectedDevice.Address + ":9110";
                    wsClient.RequestHeaderValue = new Agilent.Analytical.WS7890.Client.RequestHeader();
                    Agilent.Analytical.WS7890.Client.GetConnectionContextRequest context = new Agilent.Analytical.WS7890.Client.GetConnectionContextRequest();
                    // The connection setup is the same as in ClearLabels: a new WebProxy, port
                    // 9110, and the context set as LicenseKey.
                    context.Timeout = 0;
                    context.TimeoutSpecified = true;
                    wsClient.RequestHeaderValue.LicenseKey = wsClient.GetConnectionContext(context);

                    // local variables 
                    List<Agilent.Analytical.WS7890.Client.GetCPFLabelResponse> firmwareLabels = new List<Agilent.Analytical.WS7890.Client.GetCPFLabelResponse>();
                    Agilent.Analytical.WS7890.Client.GetCPFLabelResponse response;

                    Agilent.Analytical.WS7890.Client.GetCPFLabelRequest request = new Agilent.Analytical.WS7890.Client.GetCPFLabelRequest();
                    request.Next = false;
                    // The first request, with Next set to false, starts the list. Later requests
                    // with Next set to true return one label each until a response of type NoLabel
                    // ends the list. When the first response is NoLabel, it is the only item and
                    // matches no case below.
                    firmwareLabels.Add(wsClient.GetCPFLabel(request));

                    //Now go be lazy and get the rest if the type returned by the 1st call isn't NoLabel
                    if (firmwareLabels[0].Type != (int)CPF_LABEL_ID.NoLabel)
                    {
                        request.Next = true;
                        response = wsClient.GetCPFLabel(request);
                        // The loop ends only when the service returns a NoLabel type.
                        while (response.Type != (int)CPF_LABEL_ID.NoLabel)
                        {
                            firmwareLabels.Add(response);
                            response = wsClient.GetCPFLabel(request);
                        }
                    }

                    #region New Code for all CPF Labels
                    // Labels for channel groups are first gathered per group and joined into the
                    // slot entries after the loop, because the slot they belong to depends on
                    // which modules are fitted.
                    string[] apc1to3_Labels = new string[3];
                    string[] apc4to6_Labels = new string[3];
                    string[] apc7to9_Labels = new string[3];
                    string[] a_Pcm_Labels = new string[2];
                    string[] b_Pcm_Labels = new string[2];
                    string[] c_Pcm_Labels = new string[2];
                    int modId = 0;

                    foreach (Agilent.Analytical.WS7890.Client.GetCPFLabelResponse label in firmwareLabels)
                    {
                        switch (label.Type)
                        {
                            case (int)CPF_LABEL_ID.Title_F_Inlet:
                                {
                                    // The front inlet label is kept only when the module id in
                                    // Slot1 parses and is below NO_CHANRACK. The same kind of test
                                    // for Title_B_Det instead excludes an AUX_APC module in Slot4.
                                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot1], out modId) && modId < (int)PIDChannelValue.NO_CHANRACK)
                                    {
                                        results[0] = label.Value;
                                    }
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Title_B_Inlet:
                                {
                                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot2], out modId) && modId < (int)PIDChannelValue.NO_CHANRACK)
                                    {
                                        results[1] = label.Value;
                                    }
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Title_F_Det:
                                {
                                    results[2] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Title_B_Det:
                                {
                                    // When Slot4 holds an AUX_APC module, this entry is filled
                                    // with APC labels further down.
                                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot4], out modId) && modId != (int)PIDChannelValue.AUX_APC)
                                    {
                                        results[3] = label.Value;
                                    }
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Title_A_Det:
                                {
                                    results[6] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmA:
                                {
                                    a_Pcm_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmB:
                                {
                                    b_Pcm_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmC:
                                {
                                    c_Pcm_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmAAux:
                                {
                                    a_Pcm_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmBAux:
                                {
                                    b_Pcm_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.PcmCAux:
                                {
                                    c_Pcm_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc1:
                                {
                                    apc1to3_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc2:
                                {
                                    apc1to3_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc3:
                                {
                                    apc1to3_Labels[2] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc4:
                                {
                                    apc4to6_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc5:
                                {
                                    apc4to6_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc6:
                                {
                                    apc4to6_Labels[2] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc7:
                                {
                                    apc7to9_Labels[0] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc8:
                                {
                                    apc7to9_Labels[1] = label.Value;
                                    break;
                                }
                            case (int)CPF_LABEL_ID.Apc9:
                                {
                                    apc7to9_Labels[2] = label.Value;
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    // These flags record which of Slot1 and Slot2 hold a PCM module, so that Slot5
                    // can take the other pressure group's labels.
                    bool bAux = false;
                    bool aAux = false;
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot1], out modId) && modId == (int)PIDChannelValue.AUX_PCM)
                    {
                        results[(int)CPFLabelSlot.Slot1] = a_Pcm_Labels[0] + "|" + a_Pcm_Labels[1];
                        aAux = true;
                    }
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot2], out modId) && modId == (int)PIDChannelValue.AUX_PCM)
                    {
                        results[(int)CPFLabelSlot.Slot2] = b_Pcm_Labels[0] + "|" + b_Pcm_Labels[1];
                        bAux = true;
                    }
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot4], out modId) && modId == (int)PIDChannelValue.AUX_APC)
                    {
                        results[(int)CPFLabelSlot.Slot4] = apc7to9_Labels[0] + "|" + apc7to9_Labels[1] + "|" + apc7to9_Labels[2];
                    }
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot7], out modId) && modId == (int)PIDChannelValue.AUX_APC)
                    {
                        results[(int)CPFLabelSlot.Slot7] = apc7to9_Labels[0] + "|" + apc7to9_Labels[1] + "|" + apc7to9_Labels[2];
                    }
                    // Slot5 gets the Apc4 to Apc6 labels when it holds an APC module. When it
                    // holds a PCM module, it gets a PCM pair and sets aux5IsB for CreateModule.
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot5], out modId) && modId == (int)PIDChannelValue.AUX_APC)
                    {
                        results[(int)CPFLabelSlot.Slot5] = apc4to6_Labels[0] + "|" + apc4to6_Labels[1] + "|" + apc4to6_Labels[2];
                    }
                    else if (int.TryParse(modules[(int)CPFLabelSlot.Slot5], out modId) && modId == (int)PIDChannelValue.AUX_PCM)
                    {
                        // With a PCM module in Slot1, Slot5 takes the B labels and aux5IsB becomes
                        // true. For example, A and B labels of "x" and null give Slot5 the string
                        // "x|" when Slot1 is not PCM.
                        if(aAux)
                        {
                            results[(int)CPFLabelSlot.Slot5] = b_Pcm_Labels[0] + "|" + b_Pcm_Labels[1];
                            aux5IsB = true;
                        }
                        else if(bAux || (!aAux && !bAux))
                        {
                            // When Slot1 is not PCM, Slot5 takes the A labels and aux5IsB becomes
                            // false. aux5IsB is written only when Slot5 holds a PCM module, so
                            // otherwise it keeps its value from the last scan.
                            results[(int)CPFLabelSlot.Slot5] = a_Pcm_Labels[0] + "|" + a_Pcm_Labels[1];
                            aux5IsB = false;
                        }
                    }
                    // Slot6 takes the Apc1 to Apc3 labels for an APC module or the C PCM pair for
                    // a PCM module.
                    if (int.TryParse(modules[(int)CPFLabelSlot.Slot6], out modId) && modId == (int)PIDChannelValue.AUX_APC)
                    {
                        results[(int)CPFLabelSlot.Slot6] = apc1to3_Labels[0] + "|" + apc1to3_Labels[1] + "|" + apc1to3_Labels[2];
                    }
                    else if (int.TryParse(modules[(int)CPFLabelSlot.Slot6], out modId) && modId == (int)PIDChannelValue.AUX_PCM)
                    {
                        results[(int)CPFLabelSlot.Slot6] = c_Pcm_Labels[0] + "|" + c_Pcm_Labels[1];
                    }
                    #endregion
                }
            }
            catch (System.Exception)
            {
                // Any exception, including a connection failure, ends up here, and LoadData still
                // builds rows from the labels gathered so far.
                onStatusUpdated("Unable to get CPF Labels...");
            }
            return results;
        }

        /// <summary>
        /// Accepts slots 0 to 9 and throws ArgumentOutOfRangeException otherwise. LoadData asks
        /// only for 0 to 6. It returns the raw standard output of one channel query.
        /// </summary>
        private string GetChannelInfo(int channelNumber)
        {
            if (channelNumber < 0 || channelNumber > 9)
            {
                throw new System.ArgumentOutOfRangeException("channelNumber");
            }
            SshResponse response = SendCommand(string.Format(CultureInfo.InvariantCulture, GetChannelInfoString, channelNumber));
            return response.StandardOut;
        }

        /// <summary>
        /// Returns one string per slot: null where the id does not parse, and otherwise the stored
        /// tag for each channel the module uses. Two or three tags are joined with '|' in the order
        /// CreateModule expects.
        /// </summary>
        private string[] GetPidTags(string[] moduleIds)
        {
            int id = 0;
            string[] result = new string[moduleIds.Length];
            for (int i = 0; i < moduleIds.Length; i++)
            {
                string tags = string.Empty;
                if (int.TryParse(moduleIds[i], out id))
                {
                    // An id from 1024 to 1279 is read by its remainder. Remainder 0 gives three
                    // tags, remainder 1 gives two tags (channels 1 and 3), and any other remainder
                    // in this range gives an empty string. Every other id gives the channel 1 tag
                    // alone.
                    if (id >= 1024 && id < 1280)
                    {
                        // For example id 1024 with tags "a", "b" and "c" gives "a|b|c", and id
                        // 1025 with "a" and "c" gives "a|c". A tag that is not found adds an empty
                        // part, so "a||c" keeps its positions.
                        if (id % 1024 == 0)
                        {
                            //Get the channel 1 tag
                            string fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL1)).StandardOut;
                            Match tag = PidTagFound.Match(fullResponse);
                            tags += tag.Groups["PIDTag"].Value;

                            //Get the channel 2 tag
                            fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL2)).StandardOut;
                            tag = PidTagFound.Match(fullResponse);
                            tags += "|" + tag.Groups["PIDTag"].Value;

                            //Get the channel 3 tag
                            fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL3)).StandardOut;
                            tag = PidTagFound.Match(fullResponse);
                            tags += "|" + tag.Groups["PIDTag"].Value;
                        }
                        else if (id % 1024 == 1)
                        {
                            //Get the channel 1 tag
                            string fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL1)).StandardOut;
                            Match tag = PidTagFound.Match(fullResponse);
                            tags += tag.Groups["PIDTag"].Value;

                            //Channel 2 is skipped since only 2 channels in AUX mode

                            //Get the channel 3 tag
                            fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL3)).StandardOut;
                            tag = PidTagFound.Match(fullResponse);
                            tags += "|" + tag.Groups["PIDTag"].Value;
                        }
                    }
                    else
                    {
                        //Get the channel 1 value (only 1 channel)
                        string fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetPidTagsString, i, CHANNEL1)).StandardOut;
                        Match tag = PidTagFound.Match(fullResponse);
                        tags += tag.Groups["PIDTag"].Value;
                    }
                    // A slot whose id did not parse stays null, and CreateModule does not read
                    // this entry for such a slot.
                    result[i] = tags;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the offset 0 value of address 10 in the named file, or an empty string if the
        /// file does not load or has no such entry. The name is taken relative to filePath and must
        /// include its extension.
        /// </summary>
        private string GetSelectedFileVersionInfo(string fileName)
        {
            fileName = filePath + "\\" + fileName;
            string softwareVersion = string.Empty;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(fileName);
            }
            catch { }

            // Unlike the other loaders, this catch takes any exception, so a missing file also
            // just yields an empty version.
            if (doc.HasChildNodes)
            {
                XmlNodeList entryAddresses = doc.GetElementsByTagName("EntryAddress");
                if (entryAddresses.Count > 0)
                {
                    foreach (XmlNode entryAddress in entryAddresses)
                    {
                        int intAddress = 0;
                        if (IsValidEntry(entryAddress) && int.TryParse(entryAddress.Attributes["address"].Value, out intAddress))
                        {
                            //This address always contains the software version
                            if (intAddress == 10)
                            {
                                // Only the first child is checked, and only when its offset is
                                // "0".
                                XmlNodeList addresses = entryAddress.ChildNodes;
                                if (addresses.Count > 0)
                                {
                                    //first address 
                                    if (addresses[0].Attributes["offset"].Value == "0")
                                    {
                                        softwareVersion = addresses[0].FirstChild.Value.ToString();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return softwareVersion;
        }

        /// <summary>
        /// Queries address 100 of the slot and returns the number found. It returns -1 when the
        /// reply does not match, and 0 when the match has no digits, because int.TryParse sets its
        /// output to 0 on failure.
        /// </summary>
        private int GetSplitSplitlessPressure(int channelNumber)
        {
            string fullResponse = string.Empty;
            int result = -1;
            MatchCollection tags = null;
            fullResponse = SendCommand(string.Format(CultureInfo.InvariantCulture, GetSplitSplitlessPressureString, channelNumber)).StandardOut;
            tags = SplitSplitlessValue.Matches(fullResponse);
            if (tags.Count > 0)
            {
                fullResponse = tags[0].Groups["SSLValue"].Value;
                // Only the first match counts, even if the reply holds several.
                int.TryParse(fullResponse, out result);
            }
            return result;
        }

        /// <summary>
        /// For example address 47 is accepted for a row with One|Two but refused for a row with
        /// only One. Refused addresses are skipped by SetValues without failing the row.
        /// </summary>
        private bool IsAddressWithinRange(int addressValue, PIDModuleChannels channels)
        {
            // Channel-specific addresses: 40 to 44 and 55 to 59 need channel 1, 45 to 49 and 60 to
            // 64 need channel 2, and 50 to 54 and 65 to 69 need channel 3. The enum ranges and the
            // software version and arm addresses are allowed whatever the channels, so a row with
            // None still accepts them.
            if ((addressValue >= 40 && addressValue <= 44 && (channels & PIDModuleChannels.One) == PIDModuleChannels.One) ||
                (addressValue >= 55 && addressValue <= 59 && (channels & PIDModuleChannels.One) == PIDModuleChannels.One) ||
                (addressValue >= 45 && addressValue <= 49 && (channels & PIDModuleChannels.Two) == PIDModuleChannels.Two) ||
                (addressValue >= 60 && addressValue <= 64 && (channels & PIDModuleChannels.Two) == PIDModuleChannels.Two) ||
                (addressValue >= 50 && addressValue <= 54 && (channels & PIDModuleChannels.Three) == PIDModuleChannels.Three) ||
                (addressValue >= 65 && addressValue <= 69 && (channels & PIDModuleChannels.Three) == PIDModuleChannels.Three) ||
                (addressValue <= (int)PIDPackOneAddress.GcFlowCtrlDebug3 && addressValue >= (int)PIDPackOneAddress.TcdFidCtrlDebug1) ||
                (addressValue <= (int)PIDPackAddress.ColdTrapTemp && addressValue >= (int)PIDPackAddress.ColdTrapRate) ||
                (addressValue == (int)PIDRouteAddress.SoftwareVersion || addressValue == (int)PIDRouteAddress.Arm)
               )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// An entry is valid when it exists and carries an address attribute with a value. The
        /// address text is not checked here, and callers still parse it with int.TryParse.
        /// </summary>
        private bool IsValidEntry(XmlNode entry)
        {
            if (entry != null && entry.Attributes.Count > 0 && entry.Attributes["address"] != null && entry.Attributes["address"].Value != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits the joined scan text into seven slot results in the order they appear. Each
        /// result is either a numeric id or "No device present". If the total match count is not
        /// exactly seven, every entry stays null, and each slot then shows as empty.
        /// </summary>
        private string[] ParseChannelReply(string channelReplyText)
        {
            string[] moduleIds = new string[7];
            //Get the pid IDs
            MatchCollection module = ChannelValueFound.Matches(channelReplyText);
            MatchCollection moduleNoDevice = NoChannelValueFound.Matches(channelReplyText);

            // Requiring exactly seven matches keeps slots from shifting when a reply is missing or
            // matches twice.
            if ((module.Count + moduleNoDevice.Count) == moduleIds.Length)
            {
                int[] moduleIndexs = new int[moduleIds.Length];
                Match[] allModules = new Match[moduleIds.Length];
                module.CopyTo(allModules, 0);
                moduleNoDevice.CopyTo(allModules, module.Count);

                for (int i = 0; i < moduleIndexs.Length; i++)
                {
                    moduleIndexs[i] = allModules[i].Index;
                }
                // Array.Sort orders the matches by their position in the text, so found and empty
                // slots merge back into slot order. For example, found matches at 0 and 80 and an
                // empty slot at 40 become slots 0, 1 and 2 in the order 0, 40, 80.
                System.Array.Sort(moduleIndexs, allModules);

                for (int i = 0; i < moduleIds.Length; i++)
                {
                    // Both regexes name their capture PIDChannelValue, so the same group name
                    // reads ids and empty-slot text alike.
                    moduleIds[i] = allModules[i].Groups["PIDChannelValue"].Value;
                }
            }
            return moduleIds;
        }

        /// <summary>
        /// Sends a shell command through the device, which must be a FirmwareRelease9000 on the
        /// non-Yocto path. Any failure, including a failed cast, is swallowed.
        /// </summary>
        protected override SshResponse SendCommand(string command)
        {
            if (m_isYocto)
            {
                return base.SendCommand(command);
            }

            try
            {
                return ((FirmwareRelease9000)CurrentDevice).SendCommand(command);
            }
            catch (System.Exception)
            {
                // Callers get a default SshResponse instead of an exception, so a failed query
                // looks like a reply that matches nothing.
                return new SshResponse();
            }
        }
        #endregion
    }
}
