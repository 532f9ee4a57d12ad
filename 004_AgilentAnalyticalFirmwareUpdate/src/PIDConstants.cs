/*
 * Connects to an instrument over TCP port 9101, reads which pneumatic module sits in each of seven
 * slots, and lists each module channel as a grid row offering matching EEPROM constant XML files
 * from a folder under the common application data directory. A connect click validates the typed
 * IP address and connects on a BackgroundWorker; ConnectionCompleted then sends "go", queries each
 * slot and its tags with dvcRES commands, fetches channel labels from a web service on port 9110,
 * and builds rows through CreateModules and AddRow. An update click sends the row's label over the
 * web service, then sends its tag and every in-range address entry of the chosen file as dvcLES
 * commands. Every exchange on the shared clientStream is one write, a 300 ms sleep and one read,
 * so exchanges must run strictly one after another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Xml;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.IO;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.FirmwareUpdate
{
  /// <summary>
  /// A user control whose connection state lives in client and clientStream and whose per-row state
  /// lives in grid cells, with the PIDModule itself kept in the ModuleObject column so the button
  /// handlers can read back its channels and label type.
  /// </summary>
  public class PIDConstants : UserControl, FirmwareUpdateControlUI
  {
    /// <summary>
    /// Starts as an unconnected TcpClient; LoadDataIf7890 hands it to the worker, which closes it
    /// and opens a new one, and the completion handler stores that new client here whether or not
    /// its connect succeeded.
    /// </summary>
    private TcpClient client = new TcpClient();
    /// <summary>
    /// Set only by ConnectionCompleted; SendString writes and ReadString reads through this one
    /// stream, so a reply is only meaningful if read right after its own command.
    /// </summary>
    private NetworkStream clientStream;
    private ResourceManager rm = new ResourceManager(typeof(Resource));
    /// <summary>
    /// Matches a slot reply that reports no device, capturing the literal "No device present" so
    /// ParseChannelReply stores that text for the slot and CreateModule recognises it with
    /// Contains.
    /// </summary>
    private Regex noChannelValueFound = new Regex(@"dvcRES[ ]*[0-9]*[ ]*[0-9]*::[ ]*(?<PIDChannelValue>No device present)"); 
    /// <summary>
    /// Matches a slot id reply such as "dvcRES 0 0 1024" and captures "1024"; the digit group may
    /// also match empty, giving an empty id.
    /// </summary>
    private Regex channelValueFound = new Regex(@"dvcRES[ ]*0[ ]*0[ ]*(?<PIDChannelValue>[0-9]*)");
    /// <summary>
    /// Matches a tag reply of "dvcRES 0", a three-digit address and the rest of the line, e.g.
    /// "dvcRES 0 105 Column A" captures "Column A"; the dot stops at a line break.
    /// </summary>
    private Regex pidTagFound = new Regex(@"dvcRES[ ]*0[ ]*[0-9]{3}[ ]*(?<PIDTag>.*)");
    private Regex labelFound = new Regex(@"dvcRES[ ]*0[ ]*[0-9]*[ ]*(?<LabelValue>.*)");
    private string filePath = string.Empty;
    /// <summary>
    /// Turns a PIDChannelValue into display text; that text is both shown in the grid and compared
    /// in GetAvailableFiles, so both sides must go through this same instance to match.
    /// </summary>
    private i18NEnum<PIDChannelValue> localizedPIDChannelValue = new i18NEnum<PIDChannelValue>(new ResourceManager(typeof(Resource)));
    private string m_instrumentLogicalName = string.Empty;
    /// <summary>
    /// Addresses 105, 106 and 107 hold the tag of channels one, two and three: GetPidTags reads
    /// them and BuildTagSetCommand writes them.
    /// </summary>
    private int CHANNEL1 = 105;
    private int CHANNEL2 = 106;
    private int CHANNEL3 = 107;
    /// <summary>
    /// Set by GetCFLabels only when slot 4 reports id 1025, and read by CreateModule to pick PCM B
    /// rather than PCM A label ids for slot 4, so GetCFLabels has to run before CreateModules.
    /// </summary>
    private bool aux5IsB;

    /// <summary>
    /// Grid and combo box events are subscribed after InitializeComponent because the controls do
    /// not exist before it runs.
    /// </summary>
    public PIDConstants()
    {
      InitializeComponent();
      btnConnect.Text = rm.GetString("Connect");
      // Every file lookup in this control, whether listing, filtering or loading for an update, is
      // relative to this folder.
      filePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Agilent Firmware Files\pneumatic-eeprom";
      dgv7890PIDs.DataError += dgv7890PIDs_DataError;
      dgv7890PIDs.EditingControlShowing += dgv7890PIDs_EditingControlShowing;
      comboBox1.KeyDown += comboBox1_KeyDown;
    }

    /// <summary>
    /// Availability is just the enabled state of the connect button; disabling it stops a new
    /// connection from being started.
    /// </summary>
    public bool CanBeUsed
    {
      get
      {
        return btnConnect.Enabled;
      }
      set
      {
        btnConnect.Enabled = value;
      }
    }

    /// <summary>
    /// The grid reuses one ComboBox editing control across combo cells, so each handler is removed
    /// before being added to keep exactly one subscription per event.
    /// </summary>
    private void dgv7890PIDs_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      var combo = e.Control as ComboBox;
      if (combo != null)
      {
        // Remove an existing event-handler, if present, to avoid 
        // adding multiple handlers when the editing control is reused.
        combo.DropDown -= comboCell_DropDown;
        // GotFocus also runs comboCell_DropDown, so the editing box turns white both when opened
        // and when it merely gains focus.
        combo.GotFocus -= comboCell_DropDown;

        // to avoid adding multiple handlers when the editing control is reused.
        combo.SelectedValueChanged -= comboCell_SelectedValueChanged;
        // Add the event handler. 
        combo.SelectedValueChanged += comboCell_SelectedValueChanged;

        combo.DropDown += comboCell_DropDown;
        combo.GotFocus += comboCell_DropDown;
      }
    }

    /// <summary>
    /// Only subscribed on the grid's combo editing control, so the sender is always a
    /// DataGridViewComboBoxEditingControl here.
    /// </summary>
    void comboCell_DropDown(object sender, EventArgs e)
    {
      ((DataGridViewComboBoxEditingControl)sender).BackColor = Color.White;
    }

    /// <summary>
    /// Returns the offset-0 text of the address-10 entry in a file from filePath, or an empty
    /// string; fileName must already carry its extension. Load errors of any kind are swallowed,
    /// leaving an empty document whose HasChildNodes is false, so a missing or broken file also
    /// gives an empty string.
    /// </summary>
    private string GetSelectedFileVersionInfo(string fileName)
    {
      fileName = filePath + "\\" + fileName;
      string firmwareVersion = string.Empty;
      XmlDocument newFile = new XmlDocument();
      try
      {
        newFile.Load(fileName);
      }
      catch
      {
      }

      if (newFile.HasChildNodes)
      {
        XmlNodeList addressEntries = newFile.GetElementsByTagName("EntryAddress");
        if (addressEntries.Count > 0)
        {
          foreach (XmlNode addr in addressEntries)
          {
            int addressValue;
            // IsValidEntry runs first so the address attribute exists before its value is parsed;
            // the first entry with address 10 and a usable first child ends the search.
            if (IsValidEntry(addr) && int.TryParse(addr.Attributes["address"].Value, out addressValue) && addressValue == 10)
            {
              XmlNodeList data = addr.ChildNodes;
              if (data.Count > 0)
              {
                // Only the first child is checked; if offset 0 is not first, this entry yields
                // nothing and the loop moves to the next address-10 entry.
                if (data[0].Attributes["offset"].Value == "0")
                {
                  firmwareVersion = data[0].FirstChild.Value.ToString();
                  break;
                }
              }
            }
          }
        }
      }

      return firmwareVersion;
    }

    /// <summary>
    /// Copies the chosen file name into the selected row's SelectedVersion cell, so it becomes the
    /// default tag text that btnUpdate_Click sends unless the user edits it; MultiSelect is off, so
    /// SelectedRows[0] is the only selected row.
    /// </summary>
    void comboCell_SelectedValueChanged(object sender, EventArgs e)
    {
      var selectedComboBox = sender as ComboBox;

      if (selectedComboBox != null && this.dgv7890PIDs.SelectedRows.Count > 0)
      {
        this.dgv7890PIDs.SelectedRows[0].Cells["SelectedVersion"].Value = selectedComboBox.SelectedItem.ToString();
      }
    }

    /// <summary>
    /// Without this, the grid raises its default error dialog, e.g. when a combo cell holds a value
    /// that is not among its items.
    /// </summary>
    private void dgv7890PIDs_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      e.ThrowException = false;
    }

    /// <summary>
    /// Determines if the specified address is within the defined range for the reported channel
    /// </summary>
    /// <param name="addressValue">address value from file</param>
    /// <param name="channels">PID module channels</param>
    /// <returns></returns>
    private bool IsAddressWithinRange(int addressValue, PIDModuleChannels channels)
    {
      // Addresses 40-44 and 55-59 belong to channel One, 45-49 and 60-64 to Two, 50-54 and 65-69
      // to Three. 10, 11, 115-119 and 158-167 are written for every channel set. Example: address
      // 46 is sent for One|Two but skipped for Three.
      return (addressValue >= 40 && addressValue <= 44 && (channels & PIDModuleChannels.One) == PIDModuleChannels.One) ||
             (addressValue >= 55 && addressValue <= 59 && (channels & PIDModuleChannels.One) == PIDModuleChannels.One) ||
             (addressValue >= 45 && addressValue <= 49 && (channels & PIDModuleChannels.Two) == PIDModuleChannels.Two) ||
             (addressValue >= 60 && addressValue <= 64 && (channels & PIDModuleChannels.Two) == PIDModuleChannels.Two) ||
             (addressValue >= 50 && addressValue <= 54 && (channels & PIDModuleChannels.Three) == PIDModuleChannels.Three) ||
             (addressValue >= 65 && addressValue <= 69 && (channels & PIDModuleChannels.Three) == PIDModuleChannels.Three) ||
             (addressValue <= 119 && addressValue >= 115) ||
             (addressValue <= 167 && addressValue >= 158) ||
             (addressValue == 10 || addressValue == 11);
    }

    /// <summary>
    /// Determines if the XML entry is valid
    /// </summary>
    /// <param name="entry">Entry value to investigate</param>
    /// <returns></returns>
    private bool IsValidEntry(XmlNode entry)
    {
      bool isValid = false;

      // Requires a non-null node with an address attribute that has a value; callers read
      // Attributes["address"].Value straight after this check.
      if (entry != null && entry.Attributes.Count > 0 && entry.Attributes["address"] != null && entry.Attributes["address"].Value != null)
        isValid = true;

      return isValid;
    }

    /// <summary>
    /// Writes each block through EepromBlock.WriteToStream between the start and end of one
    /// indented XML document held in memory.
    /// </summary>
    private void CreateNewXml(EepromBlock[] entries)
    {
      MemoryStream newFileStream = new MemoryStream();
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.Indent = true;
      XmlWriter newFile = XmlWriter.Create(newFileStream, settings);
      newFile.WriteStartDocument();
      foreach (var entry in entries)
      {
        entry.WriteToStream(newFile);
      }
      newFile.WriteEndDocument();
    }

    /// <summary>
    /// Builds the partial command
    /// </summary>
    /// <param name="moduleIndex">module located at</param>
    /// <param name="channels">The channel the data belongs to</param>
    /// <param name="tag">The tag to set</param>
    /// <returns></returns>
    private string BuildTagSetCommand(int moduleIndex, PIDModuleChannels channels, string tag)
    {
      // Builds "dvcLES <module> <channel address> (string) <tag>". Example: module 3, channels
      // One|Two, tag "Col A\r\n" gives "dvcLES 3 105 (string) Col A". One is tested as a flag, so
      // any set containing One uses 105, while 106 and 107 are used only when Two or Three stands
      // alone; None adds no address.
      StringBuilder command = new StringBuilder("dvcLES " + moduleIndex + " ");

      //Builds the string to set to a specific channel on a PID module, channels 
      //are hard-coded since they are service-only constants used for writes only
      if ((channels & PIDModuleChannels.One) == PIDModuleChannels.One)
      {
        command.Append(CHANNEL1 + " ");
      }

      //Builds the string to set to a specific channel on a PID module, channels 
      //are hard-coded since they are service-only constants used for writes only
      else if (channels == PIDModuleChannels.Two)
      {
        command.Append(CHANNEL2 + " ");
      }

      //Builds the string to set to a specific channel on a PID module, channels 
      //are hard-coded since they are service-only constants used for writes only
      else if (channels == PIDModuleChannels.Three)
      {
        command.Append(CHANNEL3 + " ");
      }

      // SendString ends each command with a newline, so a line break inside the tag would cut the
      // command short; a null tag concatenates as empty text.
      if (tag != null)
        tag = tag.Replace("\r", string.Empty).Replace("\n", string.Empty);

      command.Append("(string) " + tag);
      return command.ToString();
    }

    /// <summary>
    /// Builds the partial command
    /// </summary>
    /// <param name="moduleIndex">module located at</param>
    /// <param name="entryAddress">XML entry</param>
    /// <returns></returns>
    private string BuildPartialCommand(int moduleIndex, XmlNode entryAddress)
    {
      // Builds "dvcLES <module> <address> " followed by "(type) value " for each offset from 0 up
      // to the child count minus one, in offset order regardless of file order. Example: module 2,
      // address 44, children offset 1 Int16 5 and offset 0 Double 1.5 give "dvcLES 2 44 (double)
      // 1.5 (short) 5 ".
      StringBuilder command = new StringBuilder("dvcLES " + moduleIndex + " ");
      command.Append(entryAddress.Attributes["address"].Value + " ");

      XmlNodeList dataNodes = entryAddress.ChildNodes;
      // An offset with no matching child is skipped, and offsets at or above the child count are
      // never emitted.
      for (int i = 0; i < dataNodes.Count; i++)
      {
        XmlNode dataNode = null;
        foreach (XmlNode data in dataNodes)
        {
          if (data.Attributes["offset"].Value == i.ToString())
          {
            dataNode = data;
            break;
          }
        }

        if (dataNode != null)
        {
          bool unknownType = false;
          // Only Int32, Int16, String and Double are mapped to a type cast; any other dataType
          // throws InvalidDataException, which btnUpdate_Click catches and reports.
          switch (dataNode.Attributes["dataType"].Value)
          {
            case "System.Int32":
              command.Append("(int) ");
              break;
            case "System.Int16":
              command.Append("(short) ");
              break;
            case "System.String":
              command.Append("(string) ");
              break;
            case "System.Double":
              command.Append("(double) ");
              break;
            default:
              unknownType = true;
              break;
          }

          if (!unknownType)
          {
            command.Append(dataNode.FirstChild.Value + " ");
          }
          else
          {
            throw new System.IO.InvalidDataException(rm.GetString("UnknownDataType"));
          }
        }
      }

      return command.ToString();
    }

    /// <summary>
    /// Puts the connect button back to its Connect text, which btnConnect_Click reads as the "not
    /// connected" state, and empties the grid.
    /// </summary>
    private void ResetUI()
    {
      btnConnect.Text = rm.GetString("Connect");
      dgv7890PIDs.Rows.Clear();
    }

    public void CloseConnection()
    {
      CloseConnection(false);
    }

    /// <summary>
    /// Pass true to also dispose the stream, as Dispose does. The client object is closed but kept;
    /// the next connect replaces it.
    /// </summary>
    public void CloseConnection(bool disposeConnection)
    {
      // Captured before closing, so Disconnected is raised only when a live connection was really
      // dropped and not after a failed connect.
      bool oldState = IsConnected;
      if (clientStream != null)
      {
        clientStream.Close();
        if (disposeConnection)
          clientStream.Dispose();
      }

      if (client != null)
      {
        client.Close();
      }

      ResetUI();

      if (oldState)
        OnDisconnected();

      // Set last so it replaces whatever status text was shown; callers that want another message
      // write it after this call.
      lblStatus.Text = rm.GetString("DisconnectedFromInstrument");
    }

    public bool IsConnected
    {
      // Connected reports the socket state as of its last operation, so a silently dropped link
      // can still read true until the next send or read.
      get { return client != null && client.Client != null && client.Connected; }
    }

    protected override void Dispose(bool disposing)
    {
      // Clean up any resources being used.
      if (disposing)
      {
        // Closes and disposes the stream and client, and may raise Disconnected, while the control
        // is being disposed.
        CloseConnection(true);
        if (components != null)
          components.Dispose();
      }

      base.Dispose(disposing);
    }

    private Uri GetConnectionUri()
    {
      UriBuilder uriBuilder = new UriBuilder();
      uriBuilder.Host = comboBox1.Text;
      uriBuilder.Port = 9101;
      return uriBuilder.Uri;
    }

    /// <summary>
    /// Connects without blocking the UI: DoWork runs on a pool thread, and RunWorkerCompleted,
    /// since the worker is started from the UI thread, runs back on it, where ConnectionCompleted
    /// can touch controls.
    /// </summary>
    private void LoadDataIf7890()
    {
      dgv7890PIDs.Rows.Clear();
      Uri fwareUri = GetConnectionUri();
      if (fwareUri != null)
      {
        BackgroundWorker worker = new BackgroundWorker();
        worker.DoWork += (sender, e) =>
        {
          object sync = new object();
          TcpClient tcpClient = e.Argument as TcpClient;
          try
          {
            if (tcpClient != null)
              tcpClient.Close();
            
            // A connect failure is swallowed, so the result is still a TcpClient whose Connected
            // is false, and ConnectionCompleted treats that as "unable to connect".
            tcpClient = new TcpClient();
            tcpClient.Connect(fwareUri.Host, fwareUri.Port);
          }
          catch
          {

          }
          e.Result = tcpClient;
        };
        worker.RunWorkerCompleted += (sender, e) =>
        {
          client = e.Result as TcpClient;
          ConnectionCompleted();
        };
        worker.RunWorkerAsync(client);
      }
    }

    /// <summary>
    /// Expects one entry per slot in moduleReplies, currentTags and labels, all indexed the same
    /// way; slots 0 to 5 are named EPC1 to EPC6 and slot 6 AuxDet, and each slot can yield one to
    /// three rows. With six or fewer replies the list is empty.
    /// </summary>
    private List<PIDModule> CreateModules(string[] moduleReplies, string[] currentTags, string[] labels)
    {
      List<PIDModule> modules = new List<PIDModule>();

      if (moduleReplies.Length > 6)
      {
        modules.AddRange(CreateModule(moduleReplies[0], rm.GetString("EPC") + "1", currentTags[0], labels[0], 0));
        modules.AddRange(CreateModule(moduleReplies[1], rm.GetString("EPC") + "2", currentTags[1], labels[1], 1));
        modules.AddRange(CreateModule(moduleReplies[2], rm.GetString("EPC") + "3", currentTags[2], labels[2], 2));
        modules.AddRange(CreateModule(moduleReplies[3], rm.GetString("EPC") + "4", currentTags[3], labels[3], 3));
        modules.AddRange(CreateModule(moduleReplies[4], rm.GetString("EPC") + "5", currentTags[4], labels[4], 4));
        modules.AddRange(CreateModule(moduleReplies[5], rm.GetString("EPC") + "6", currentTags[5], labels[5], 5));
        modules.AddRange(CreateModule(moduleReplies[6], rm.GetString("AuxDet"), currentTags[6], labels[6], 6));
      }

      return modules;
    }

    /// <summary>
    /// Turns one slot reply into grid rows: one "no device" row, two rows for AUX_PCM, three for
    /// AUX_APC, or one row covering all three channels. Tag and label strings for split modules
    /// arrive joined with '|', in the same order the rows are made.
    /// </summary>
    private List<PIDModule> CreateModule(string moduleReply, string modulePosition, string currentTag, string cpLabel, int moduleIndex)
    {
      List<PIDModule> modules = new List<PIDModule>();

      CPF_LABEL_ID labelType = CPF_LABEL_ID.NoLabel;

      if (moduleReply.Contains("No device present"))
      {
        // A missing device gets no files and no channels, so updating this row sends nothing
        // beyond the tag command.
        modules.Add(new PIDModule(moduleIndex, modulePosition, rm.GetString("NoDevicePresent"), rm.GetString("NoDevicePresent"), null, PIDModuleChannels.None, CPF_LABEL_ID.NoLabel));
        return modules;
      }

      // Enum.Parse accepts a member name or a numeric string such as "1024"; a reply that is
      // neither makes it throw.
      PIDChannelValue channelValue = (PIDChannelValue)Enum.Parse(typeof(PIDChannelValue), moduleReply);
      string resourceValue = localizedPIDChannelValue.Display(channelValue);

      List<string> currentPNUFiles = GetAvailableFiles(resourceValue);
      // Label ids depend on both the module kind and the slot: INLET in slots 0 and 1, DET in
      // slots 2, 3 and 6; anything else keeps NoLabel.
      if (channelValue.ToString().Contains("INLET"))
      {
        if(moduleIndex == 0)
          labelType = CPF_LABEL_ID.Title_F_Inlet;
        if (moduleIndex == 1)
          labelType = CPF_LABEL_ID.Title_B_Inlet;
      }

      if (channelValue.ToString().Contains("DET"))
      {
        if (moduleIndex == 2)
          labelType = CPF_LABEL_ID.Title_F_Det;
        if (moduleIndex == 3)
          labelType = CPF_LABEL_ID.Title_B_Det;
        if (moduleIndex == 6)
          labelType = CPF_LABEL_ID.Title_A_Det;
      }

      // Split/splitless inlet files are narrowed further to those whose address-100 value equals
      // what the instrument reports for this slot.
      if (channelValue == PIDChannelValue.INLET_SS)
      {
        int ssPneumatic = GetSplitSplitlessPressure(moduleIndex);
        currentPNUFiles = FilterSplitSplitless(currentPNUFiles, ssPneumatic);
      }

      if (channelValue == PIDChannelValue.AUX_PCM)
      {
        CPF_LABEL_ID[] labelTypes = null;
        // Slot 4 follows aux5IsB, set by GetCFLabels: false gives the A label pair and true gives
        // the B pair.
        if (moduleIndex == 0 || (moduleIndex == 4 && this.aux5IsB == false))
        {
          labelTypes = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmA, CPF_LABEL_ID.PcmAAux };
        }
        else if (moduleIndex == 1 || (moduleIndex == 4 && this.aux5IsB == true))
        {
          labelTypes = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmB, CPF_LABEL_ID.PcmBAux };
        }
        else if (moduleIndex == 5)
        {
          labelTypes = new CPF_LABEL_ID[] { CPF_LABEL_ID.PcmC, CPF_LABEL_ID.PcmCAux };
        }

        // The '|' parts map to the two rows: "Carrier|Makeup" gives "Carrier" for channels One|Two
        // and "Makeup" for channel Three.
        String[] tagParts = currentTag.Split(new Char[] { '|' });
        String[] cpLabelParts = cpLabel.Split(new Char[] { '|' });

        // An empty label falls back to the default name, e.g. "EPC1 - " plus the PCM pressure or
        // flow text.
        modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabelParts[0]) ? cpLabelParts[0] : rm.GetString("PCMPressureOrFlow")), rm.GetString("PCMPressureOrFlow"), tagParts[0], currentPNUFiles, PIDModuleChannels.One | PIDModuleChannels.Two, labelTypes[0]));
        modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabelParts[1]) ? cpLabelParts[1] : rm.GetString("PCMAux")), rm.GetString("PCMAux"), tagParts[1], currentPNUFiles, PIDModuleChannels.Three, labelTypes[1]));

        return modules; //Special case AUX PCM, no need to process any further
      }

      if (channelValue == PIDChannelValue.AUX_APC)
      {
        string[] aux234 = null;
        CPF_LABEL_ID[] labelIDs = null;

        // Slot names are rebuilt from the same resource strings CreateModules uses, so these
        // comparisons match: EPC5 carries AUX 4 to 6, EPC6 AUX 1 to 3, and AuxDet AUX 7 to 9.
        if (modulePosition == (rm.GetString("EPC") + "5"))
        {
          aux234 = new[] { rm.GetString("AUX") + " 4", rm.GetString("AUX") + " 5", rm.GetString("AUX") + " 6" };
          labelIDs = new[] { CPF_LABEL_ID.Apc4, CPF_LABEL_ID.Apc5, CPF_LABEL_ID.Apc6 };
        }

        else if (modulePosition == (rm.GetString("EPC") + "6"))
        {
          aux234 = new[] { rm.GetString("AUX") + " 1", rm.GetString("AUX") + " 2", rm.GetString("AUX") + " 3" };
          labelIDs = new[] { CPF_LABEL_ID.Apc1, CPF_LABEL_ID.Apc2, CPF_LABEL_ID.Apc3 };
        }

        else if (modulePosition == rm.GetString("AuxDet"))
        {
          labelIDs = new[] { CPF_LABEL_ID.Apc7, CPF_LABEL_ID.Apc8, CPF_LABEL_ID.Apc9 };
          aux234 = new[] { rm.GetString("AUX") + " 7", rm.GetString("AUX") + " 8", rm.GetString("AUX") + " 9" };
        }

        // For APC modules GetPidTags joins three tags, from addresses 105, 106 and 107, in channel
        // order.
        String[] tagParts = currentTag.Split(new Char[] { '|' });
        string[] cpLabelParts = cpLabel.Split(new Char[] { '|' });

        // Any other slot leaves aux234 null, and the module then produces no rows.
        if (aux234 != null && aux234.Length >= 3)
        {
          modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabelParts[0]) ? cpLabelParts[0] : aux234[0]), aux234[0], tagParts[0], currentPNUFiles, PIDModuleChannels.One, labelIDs[0]));
          modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabelParts[1]) ? cpLabelParts[1] : aux234[1]), aux234[1], tagParts[1], currentPNUFiles, PIDModuleChannels.Two, labelIDs[1]));
          modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabelParts[2]) ? cpLabelParts[2] : aux234[2]), aux234[2], tagParts[2], currentPNUFiles, PIDModuleChannels.Three, labelIDs[2]));

        }

        return modules;
      }

      // An ordinary module gets one row writing all three channels, labelled with its panel label
      // or, when that is empty, its localized module name.
      modules.Add(new PIDModule(moduleIndex, modulePosition + " - " + (!String.IsNullOrEmpty(cpLabel) ? cpLabel : resourceValue), resourceValue, currentTag, currentPNUFiles, PIDModuleChannels.One | PIDModuleChannels.Two | PIDModuleChannels.Three, labelType));

      return modules;
    }

    /// <summary>
    /// Runs on the UI thread after the connect worker finishes. Every query waits 300 ms before
    /// reading, so the seven slot queries alone take about 2.1 s, plus one to three tag reads for
    /// each numeric slot.
    /// </summary>
    private void ConnectionCompleted()
    {
      if (client != null && client.Connected)
      {
        this.lblStatus.Text = string.Empty;
        OnConnected();
        try
        {
          clientStream = client.GetStream();
        }
        catch (InvalidOperationException)
        {
        }

        if (clientStream != null)
        {
          // "go" is sent first and its reply read and dropped, so that reply is not taken as the
          // first slot answer.
          GetMMonModeAccess();

          string moduleIds = string.Empty;
          string tmpReply = string.Empty;
          // Slot replies 0 to 6 are joined into one string; ParseChannelReply later picks them out
          // by pattern and text position.
          for (int i = 0; i <= 6; i++)
            moduleIds += " " + GetChannelInfo(i);

          string[] moduleReplies = ParseChannelReply(moduleIds);
          string[] currentTags = GetPidTags(moduleReplies);
          // GetCFLabels has to come before CreateModules because it sets aux5IsB, which
          // CreateModule reads for slot 4.
          string[] labels = GetCFLabels(moduleReplies);

          foreach (PIDModule module in CreateModules(moduleReplies, currentTags, labels))
          {
            // Rows are added on the UI thread; the Invoke branch covers being called from another
            // thread.
            if (dgv7890PIDs.InvokeRequired)
              dgv7890PIDs.Invoke(new AddRowOnUIThread(AddRow), new object[] { module });
            else
              AddRow(module);
          }
        }
      }
      else
      {
        // CloseConnection first writes its disconnected message, which is then replaced by the
        // failure text.
        CloseConnection();
        lblStatus.Text = rm.GetString("UnableToConnectToInstrument");
      }
    }

    /// <summary>
    /// Fetches all panel labels over the web service and returns seven strings indexed by slot; a
    /// slot holding module 1024 or 1025 gets its channel labels joined with '|' in the order
    /// CreateModule splits them.
    /// </summary>
    private string[] GetCFLabels(string[] modules)
    {
      using (GCDevice device = new GCDevice())
      {
        // A WebProxy with no address sends the request straight to the instrument and not through
        // a system proxy.
        device.Proxy = new System.Net.WebProxy();
        device.Url = "http://" + GetConnectionUri().Host + ":9110";
        device.RequestHeaderValue = new RequestHeader();

        GetConnectionContextRequest connectionContext = new GetConnectionContextRequest();
        connectionContext.Timeout = 0;
        connectionContext.TimeoutSpecified = true;
        // Each later call on this device carries the returned connection context in its request
        // header.
        device.RequestHeaderValue.LicenseKey = device.GetConnectionContext(connectionContext);

        List<GetCPFLabelResponse> responses = new List<GetCPFLabelResponse>();
        GetCPFLabelResponse response;
        var request = new GetCPFLabelRequest();

        request.Next = false;
        responses.Add(device.GetCPFLabel(request));

        // A first response of Type 0 means there are no labels; otherwise the Next calls continue
        // until a Type 0 answer, which is not kept. Example: types 5, 9, 0 keep 5 and 9.
        if (responses[0].Type != 0)
        {
          request.Next = true;
          response = device.GetCPFLabel(request);
          while (response.Type != 0)
          {
            responses.Add(response);
            response = device.GetCPFLabel(request);
          }
        }

        string[] labels = new string[7];
        string[] preSys = new string[3];
        string[] apcLabels = new string[3];
        string[] pcLabels = new string[2];
        string[] pcAuxLabels = new string[3];
        string[] pcBAuxLabels = new string[2];
        string[] pcCAuxLabels = new string[2];

        int result = 0;

        foreach (GetCPFLabelResponse label in responses)
        {
          switch ((CPF_LABEL_ID)label.Type)
          {
            case CPF_LABEL_ID.Title_F_Inlet:
              // Title labels are taken only for ids below 512. Higher ids get their label from the
              // combined '|' assignments after the loop, which overwrite labels[0], [1], [3], [4],
              // [5] and [6] for 1024 and 1025.
              if (int.TryParse(modules[0], out result) && result < 512)
                labels[0] = label.Value;
              break;
            case CPF_LABEL_ID.Title_B_Inlet:
              if (int.TryParse(modules[1], out result) && result < 512)
                labels[1] = label.Value;
              break;
            case CPF_LABEL_ID.Title_F_Det:
              // Front detector and auxiliary detector titles are taken without checking the slot
              // id.
              labels[2] = label.Value;
              break;
            case CPF_LABEL_ID.Title_B_Det:
              if (int.TryParse(modules[3], out result) && result != 1024)
                labels[3] = label.Value;
              break;
            case CPF_LABEL_ID.Title_A_Det:
              labels[6] = label.Value;
              break;
            case CPF_LABEL_ID.PcmA:
              pcLabels[0] = label.Value;
              break;
            case CPF_LABEL_ID.PcmB:
              pcBAuxLabels[0] = label.Value;
              break;
            case CPF_LABEL_ID.PcmC:
              pcCAuxLabels[0] = label.Value;
              break;
            case CPF_LABEL_ID.PcmAAux:
              pcLabels[1] = label.Value;
              break;
            case CPF_LABEL_ID.PcmBAux:
              pcBAuxLabels[1] = label.Value;
              break;
            case CPF_LABEL_ID.PcmCAux:
              pcCAuxLabels[1] = label.Value;
              break;
            case CPF_LABEL_ID.Apc1:
              preSys[0] = label.Value;
              break;
            case CPF_LABEL_ID.Apc2:
              preSys[1] = label.Value;
              break;
            case CPF_LABEL_ID.Apc3:
              preSys[2] = label.Value;
              break;
            case CPF_LABEL_ID.Apc4:
              apcLabels[0] = label.Value;
              break;
            case CPF_LABEL_ID.Apc5:
              apcLabels[1] = label.Value;
              break;
            case CPF_LABEL_ID.Apc6:
              apcLabels[2] = label.Value;
              break;
            case CPF_LABEL_ID.Apc7:
              pcAuxLabels[0] = label.Value;
              break;
            case CPF_LABEL_ID.Apc8:
              pcAuxLabels[1] = label.Value;
              break;
            case CPF_LABEL_ID.Apc9:
              pcAuxLabels[2] = label.Value;
              break;
            // Labels with these ids are read but deliberately ignored.
            case CPF_LABEL_ID.C_Title_F_Inlet:
              break;
            case CPF_LABEL_ID.C_Title_B_Inlet:
              break;
            case CPF_LABEL_ID.C_Title_F_Det:
              break;
            case CPF_LABEL_ID.C_Title_B_Det:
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
          }
        }

        // fp and gc record whether slots 0 and 1 hold module 1025; only fp affects the result,
        // choosing which PCM pair slot 4 gets.
        bool fp = false;
        bool gc = false;
        if (int.TryParse(modules[0], out result) &&
            result == 1025)
        {
          // Missing labels stay null, and null joins as empty text, so "|Makeup" gives an empty
          // first part and CreateModule falls back to its default name for that row.
          labels[0] = pcLabels[0] + "|" + pcLabels[1];
          fp = true;
        }

        if (int.TryParse(modules[1], out result) &&
            result == 1025)
        {
          labels[1] = pcBAuxLabels[0] + "|" + pcBAuxLabels[1];
          gc = true;
        }

        if (int.TryParse(modules[3], out result) &&
            result == 1024)
        {
          // Slots 3 and 6 both take the Apc7 to Apc9 labels when they hold module 1024.
          labels[3] = pcAuxLabels[0] + "|" + pcAuxLabels[1] + "|" + pcAuxLabels[2];
        }

        if (int.TryParse(modules[6], out result) &&
            result == 1024)
        {
          labels[6] = pcAuxLabels[0] + "|" + pcAuxLabels[1] + "|" + pcAuxLabels[2];
        }

        // Slot 4 (EPC5) with 1024 takes Apc4 to Apc6, matching the AUX 4 to 6 rows CreateModule
        // builds for EPC5.
        if (int.TryParse(modules[4], out result) &&
            result == 1024)
        {
          labels[4] = apcLabels[0] + "|" + apcLabels[1] + "|" + apcLabels[2];
        }
        else if (int.TryParse(modules[4], out result) &&
                 result == 1025)
        {
          // Example: slots 0 and 4 both 1025 give slot 4 the B pair and aux5IsB true; if slot 0 is
          // not 1025, slot 4 gets the A pair and aux5IsB false.
          if (fp)
          {
            labels[4] = pcBAuxLabels[0] + "|" + pcBAuxLabels[1];
            aux5IsB = true;
          }
          else if (gc || (!fp && !gc))
          {
            labels[4] = pcLabels[0] + "|" + pcLabels[1];
            aux5IsB = false;
          }
        }

        // Slot 5 (EPC6) with 1024 takes Apc1 to Apc3 for AUX 1 to 3, or with 1025 the PCM C pair.
        if (int.TryParse(modules[5], out result) &&
            result == 1024)
        {
          labels[5] = preSys[0] + "|" + preSys[1] + "|" + preSys[2];
        }
        else if (int.TryParse(modules[5], out result) &&
                 result == 1025)
        {
          labels[5] = pcCAuxLabels[0] + "|" + pcCAuxLabels[1];
        }

        return labels;
      }
    }

    /// <summary>
    /// Reads the tag text for each slot whose id is numeric; a non-numeric id such as "No device
    /// present" leaves that entry null. Commands look like "dvcRES 2 105 (string)".
    /// </summary>
    private string[] GetPidTags(string[] moduleIds)
    {
      int moduleId = 0;
      string[] tags = new string[moduleIds.Length];
      string cmd = "dvcRES {0} {1} (string)";      
      for (int i = 0; i < moduleIds.Length; i++)
      {
        string tag = string.Empty;

        if (int.TryParse(moduleIds[i], out moduleId))
        {
          //PCM MODULE
          if (moduleId >= 1024 && moduleId < 1280)
          {
            // Id 1024 reads all three channel tags, e.g. "A|B|C"; id 1025 reads channels one and
            // three only, e.g. "A|C", matching the two AUX_PCM rows. Ids 1026 to 1279 leave the
            // tag empty.
            if (moduleId % 1024 == 0) //standard pcm board
            {
              SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL1));
              string tmpReply = ReadStringWithSleep();
              Match match = pidTagFound.Match(tmpReply);
              // A reply that does not match gives an empty group value, so that part of the tag is
              // empty and its '|' position is kept.
              tag += match.Groups["PIDTag"].Value;

              SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL2));
              tmpReply = ReadStringWithSleep();
              match = pidTagFound.Match(tmpReply);
              tag += "|" + match.Groups["PIDTag"].Value;

              SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL3));
              tmpReply = ReadStringWithSleep();
              match = pidTagFound.Match(tmpReply);
              tag += "|" + match.Groups["PIDTag"].Value;
            }
            else if (moduleId % 1024 == 1) //EPC AUX module
            {
              SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL1));
              string tmpReply = ReadStringWithSleep();
              Match match = pidTagFound.Match(tmpReply);
              tag += match.Groups["PIDTag"].Value;

              SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL3));
              tmpReply = ReadStringWithSleep();
              match = pidTagFound.Match(tmpReply);
              tag += "|" + match.Groups["PIDTag"].Value;
            }
          }
          //NORMAL PID
          else
          {
            // Any other numeric id has one tag, stored at address 105.
            SendString(String.Format(CultureInfo.InvariantCulture, cmd, i, CHANNEL1));
            string tmpReply = ReadStringWithSleep();
            Match match = pidTagFound.Match(tmpReply);
            tag += match.Groups["PIDTag"].Value;
          }

          tags[i] = tag;
        }
      }

      return tags;
    }

    public event ConnectionEventHandler Connected;

    public event ConnectionEventHandler Disconnected;

    /// <summary>
    /// Shows the editing controls, locks the address box, and stores "address/InstrumentType" in
    /// the settings on every successful connect before raising Connected; repeated entries are
    /// removed when OnLoad reads them.
    /// </summary>
    public void OnConnected()
    {
      dgv7890PIDs.Visible = true;
      btnUpdate.Visible = true;
      btnClearLabel.Visible = true;
      comboBox1.Enabled = false;

      Properties.Settings.Default.PreviousInstruments.Add(string.Format("{0}/{1}", comboBox1.Text, InstrumentType));
      Properties.Settings.Default.Save();
      if (Connected != null)
      {
        Connected(this, new EventArgs());
      }
    }

    /// <summary>
    /// Reverses what OnConnected shows and locks, then raises Disconnected.
    /// </summary>
    public void OnDisconnected()
    {
      dgv7890PIDs.Visible = false;
      btnUpdate.Visible = false;
      btnClearLabel.Visible = false;
      comboBox1.Enabled = true;

      if (Disconnected != null)
        Disconnected(this, new EventArgs());
    }
    #region Methods

    /// <summary>
    /// Lists the addresses saved for InstrumentType, which the host sets before the control loads,
    /// and sets focus to the box at the start of the app
    /// </summary>
    /// <param name="e"></param>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      string[] arr = new string[Properties.Settings.Default.PreviousInstruments.Count];
      Properties.Settings.Default.PreviousInstruments.CopyTo(arr, 0);
      foreach (string instr in new HashSet<string>(arr))
      {
        var splittedData = instr.Split('/');
        if (splittedData[1].Equals(InstrumentType))
          comboBox1.Items.Add(splittedData[0]);
      }
      comboBox1.Focus();
    }

    /// <summary>
    /// Writes the row to the grid
    /// </summary>
    /// <param name="module">The PID module shown in the row</param>
    private void AddRow(PIDModule module)
    {
      // Cells are added by position, so their order has to match the column order set in
      // InitializeComponent. The SelectedVersion cell holds the tag text sent on update, and the
      // CurrentVersion cell holds the label text sent to the web service.
      if (module != null)
      {
        DataGridViewCell ChannelIndex = new DataGridViewTextBoxCell();
        ChannelIndex.Value = module.ModuleIndex;

        DataGridViewCell ModuleObject = new DataGridViewTextBoxCell();
        // The PIDModule object itself is stored here; the update and clear handlers read its
        // channels and label type back from this cell.
        ModuleObject.Value = module;

        DataGridViewCell Module = new DataGridViewTextBoxCell();
        Module.Value = module.ModuleName;

        DataGridViewCell Current = new DataGridViewTextBoxCell();
        Current.Value = module.CurrentlyInstalledModule;

        DataGridViewComboBoxCell Available = new DataGridViewComboBoxCell();
        if (module.AvailableFiles != null)
        {
          foreach (string file in module.AvailableFiles)
          {
            Available.Items.Add(file);
          }
          if (Available.Items.Count > 0)
          {
            // The first matching file is preselected, so an update without a choice in the list
            // still sends that file.
            Available.Value = Available.Items[0].ToString();
          }
        }

        DataGridViewWatermarkCell SelectedVersion = new DataGridViewWatermarkCell();
        SelectedVersion.WatermarkText = rm.GetString("AddComment");

        DataGridViewWatermarkCell CurrentVersion = new DataGridViewWatermarkCell();
        CurrentVersion.WatermarkText = rm.GetString("AddLabel");

        DataGridViewProgressCell Status = new DataGridViewProgressCell();
        Status.ShowWarningColors = false;

        DataGridViewRow baRow = new DataGridViewRow();
        baRow.Cells.AddRange(ChannelIndex, ModuleObject, Module, Current, Available, SelectedVersion, CurrentVersion, Status);
        dgv7890PIDs.Rows.Add(baRow);
      }
    }

    /// <summary>
    /// Keeps the files whose address-100, offset-0 value equals acceptable. Example: acceptable 3
    /// keeps a file holding 3 and drops one holding 5; when the instrument gave -1, only files
    /// holding -1 are kept. Names come without extension, so ".xml" is added.
    /// </summary>
    private List<string> FilterSplitSplitless(List<string> unfilteredFiles, int acceptable)
    {
      List<string> filesList = new List<string>();

      foreach (string fileName in unfilteredFiles)
      {
        XmlDocument newFile = new XmlDocument();
        try
        {
          // Only XmlException is caught here, so a malformed file is passed over as empty, while
          // other load errors are not handled.
          newFile.Load(filePath + "\\" + fileName + ".xml");
        }
        catch (XmlException)
        {
        }

        if (newFile.HasChildNodes)
        {
          XmlNodeList addressEntries = newFile.GetElementsByTagName("EntryAddress");
          if (addressEntries.Count > 0)
          {
            foreach (XmlNode addr in addressEntries)
            {
              int addressValue;
              if (IsValidEntry(addr) && int.TryParse(addr.Attributes["address"].Value, out addressValue) && addressValue == 100)
              {
                foreach (XmlNode data in addr.ChildNodes)
                {
                  if (data.Attributes["offset"].Value == "0")
                  {
                    int value;
                    if (!int.TryParse(data.FirstChild.Value, out value) || value != acceptable)
                      break;

                    filesList.Add(fileName);
                    break;
                  }
                }
              }
            }
          }
        }
      }

      return filesList;
    }

    /// <summary>
    /// Gets the firmware files whose PID name matches the installed module
    /// </summary>
    /// <param name="currentlyInstalledModule">The localized name of the installed module</param>
    /// <returns></returns>
    private List<string> GetAvailableFiles(string currentlyInstalledModule)
    {
      // Lists the file names, without ".xml", in filePath whose address-0, offset-0 value names a
      // PIDChannelValue whose localized text equals the installed module's text. A missing folder
      // gives an empty list.
      DirectoryInfo directory = new DirectoryInfo(filePath);
      List<string> filesList = new List<string>();
      try
      {
        foreach (FileInfo file in directory.GetFiles("*.xml"))
        {
          XmlDocument newFile = new XmlDocument();
          try
          {
            newFile.Load(file.FullName);
          }
          catch (XmlException)
          {
          }

          if (newFile.HasChildNodes)
          {
            XmlNodeList addressEntries = newFile.GetElementsByTagName("EntryAddress");
            if (addressEntries.Count > 0)
            {
              foreach (XmlNode addr in addressEntries)
              {
                int addressValue;
                if (IsValidEntry(addr) && int.TryParse(addr.Attributes["address"].Value, out addressValue) && addressValue == 0)
                {
                  foreach (XmlNode data in addr.ChildNodes)
                  {
                    if (data.Attributes["offset"].Value == "0")
                    {
                      // A file whose address 0, offset 0 value names no PIDChannelValue is skipped.
                      PIDChannelValue pidType;
                      if (!Enum.TryParse(data.FirstChild.Value, out pidType))
                      {
                        break;
                      }

                      // Comparing display text ties a file to the installed module through the
                      // same translation CreateModule used.
                      if (localizedPIDChannelValue.Display(pidType) == currentlyInstalledModule)
                      {
                        if (pidType == PIDChannelValue.INLET_SS || pidType == PIDChannelValue.INLET_SSZ)
                        {
                          // For split/splitless types the file name must also contain the first
                          // four characters of InstrumentType, e.g. "ABCD-1" requires "ABCD";
                          // InstrumentType must then be at least four characters long, or
                          // Substring throws.
                          string instrumentType = this.InstrumentType.Substring(0, 4);
                          if (!file.Name.Contains(this.InstrumentType.Substring(0, 4)))
                            break;

                          filesList.Add(file.Name.Replace(".xml", ""));
                          break;
                        }

                        filesList.Add(file.Name.Replace(".xml", ""));
                        break;
                      }
                      // Only the first offset-0 child of an address-0 entry decides, whether it
                      // matches or not.
                      break;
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
      return filesList;
    }

    /// <summary>
    /// Sends "go" and reads its reply after 300 ms; the reply is discarded so it does not mix into
    /// the next answer.
    /// </summary>
    private void GetMMonModeAccess()
    {
      SendString("go");
      string tmpReply = ReadStringWithSleep();
    }

    /// <summary>
    /// Queries the connected instrument to get the details for the specified module
    /// </summary>
    /// <param name="channelNumber">The module to get information from (0 to n)</param>
    /// <returns>The channel module or channl name (GC dependent)</returns>
    private string GetChannelInfo(int channelNumber)
    {
      // Accepts slots 0 to 9 even though callers use 0 to 6; the raw reply, e.g. for "dvcRES 3 0
      // (int)", is returned for ParseChannelReply to decode.
      if (channelNumber < 0 || channelNumber > 9)
        throw new ArgumentOutOfRangeException("channelNumber");

      SendString(String.Format(CultureInfo.InvariantCulture, "dvcRES {0} 0 (int)", channelNumber));
      string tmpReply = ReadStringWithSleep();
      return tmpReply;
    }

    /// <summary>
    /// Returns the integer the instrument reports at address 100 for a slot: a reply such as
    /// "dvcRES 0 100 42" gives 42. No match leaves -1, while a match with no digits makes TryParse
    /// fail and set the value to 0.
    /// </summary>
    private int GetSplitSplitlessPressure(int channelNumber)
    {
      string tmpReply = string.Empty;
      int ssPressure = -1;
      MatchCollection results = null;
      Regex SSLChannelValueFound = new Regex(@"dvcRES[ ]*0[ ]*100[ ]*(?<SSLValue>[0-9]*)");
      SendString(String.Format(CultureInfo.InvariantCulture, "dvcRES {0} 100 (int)", channelNumber));
      tmpReply = ReadStringWithSleep();
      results = SSLChannelValueFound.Matches(tmpReply);
      if (results.Count > 0)
      {
        tmpReply = results[0].Groups["SSLValue"].Value;
        int.TryParse(tmpReply, out ssPressure);
      }

      return ssPressure;
    }

    /// <summary>
    /// Asks for address 10 and returns the text after the last space only if it parses as an
    /// integer: "dvcRES 0 10 123" gives "123", while a word or a trailing space gives an empty
    /// string.
    /// </summary>
    private string GetCurrentVersionInfo(int channelNumber)
    {
      SendString(String.Format(CultureInfo.InvariantCulture, "dvcRES {0} 10 (int)", channelNumber));
      string tmpReply = ReadStringWithSleep();

      if (!String.IsNullOrEmpty(tmpReply))
      {
        int position = tmpReply.LastIndexOf(' ');
        if (position + 1 < tmpReply.Length)
        {
          tmpReply = tmpReply.Substring(position + 1, (tmpReply.Length - (position + 1)));

          int value = 0;
          if (int.TryParse(tmpReply, out value))
          {
            return tmpReply;
          }
        }
      }
      return String.Empty;
    }

    /// <summary>
    /// Returns seven slot values in slot order, or seven nulls unless numeric and no-device matches
    /// together number exactly seven.
    /// </summary>
    private string[] ParseChannelReply(string channelReplyText)
    {
      string[] channels = new string[7];
      MatchCollection channelValueResults = channelValueFound.Matches(channelReplyText);
      MatchCollection noChannelValueResults = noChannelValueFound.Matches(channelReplyText);
      if ((channelValueResults.Count + noChannelValueResults.Count) == channels.Length)
      {
        int[] positions = new int[channels.Length];
        Match[] results = new Match[channels.Length];
        // Numeric matches are copied first and no-device matches after them; sorting by each
        // match's Index in the joined text restores slot order. Example: slots 0 and 1 empty, the
        // rest numeric, are moved back to the front.
        channelValueResults.CopyTo(results, 0);
        noChannelValueResults.CopyTo(results, channelValueResults.Count);
        for (int i = 0; i < positions.Length; i++)
        {
          positions[i] = results[i].Index;
        }

        Array.Sort(positions, results);
        for (int i = 0; i < channels.Length; i++)
        {
          channels[i] = results[i].Groups["PIDChannelValue"].Value;
        }
      }

      return channels;
    }

    /// <summary>
    /// Send the command entered by the user
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    private bool SendString(string text)
    {
      // if the network connection is open, then there is a chance that we can write data to the gc
      if (clientStream != null && client != null && client.Connected)
      {
        // Appends a newline and encodes as ASCII, so a non-ASCII character is sent as '?'. The
        // method returns false when there is no open connection or the write fails with one of the
        // caught exceptions.
        try
        {
          // Translate the passed message into ASCII and store it as a Byte array.
          byte[] data = System.Text.Encoding.ASCII.GetBytes(text + Environment.NewLine);

          // Send the message to the connected TcpServer. 
          clientStream.Write(data, 0, data.Length);
          return true;
        }
        catch (ArgumentException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        catch (IOException)
        {
        }
      }

      return false;
    }

    /// <summary>
    /// Read back the gc response
    /// </summary>
    /// <returns></returns>
    private string ReadString()
    {
      // Allow *all* the connections to be closed before read
      if (clientStream != null)
      {
        // A single Read of at most 1024 bytes; a longer reply stays in the stream and comes back
        // with the next read. The whole buffer is decoded, nulls become spaces, the "MANUF>"
        // prompt is removed and the result trimmed, so a read of no bytes gives an empty string.
        String responseData = String.Empty;

        Byte[] data = new Byte[1024];

        try
        {
          int numBytes = clientStream.Read(data, 0, data.Length);
          responseData = System.Text.Encoding.ASCII.GetString(data);
        }
        catch (ArgumentException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        catch (IOException)
        {
        }
        return responseData.Replace('\0', ' ').Replace("MANUF>", "").Trim();
      }

      return String.Empty;
    }

    /// <summary>
    /// This method takes a ms to read so waiting for data to
    /// become available (like when monitor is active). Wait
    /// for it then.
    /// </summary>
    /// <returns></returns>
    private string ReadStringWithSleep()
    {
      // A fixed 300 ms wait; a reply that takes longer is picked up by the next read and lands
      // with the next command's answer.
      Thread.Sleep(300);
      return ReadString();
    }

    #endregion

    #region Events

    /// <summary>
    /// The button text is the connection state: "Connect" starts a connect, any other text
    /// disconnects. Only numeric IP addresses pass, and the text changes to Disconnect at once, so
    /// a second click during the connect goes to CloseConnection.
    /// </summary>
    private void btnConnect_Click(object sender, EventArgs e)
    {
      if (btnConnect.Text == rm.GetString("Connect"))
      {
        if (!string.IsNullOrEmpty(comboBox1.Text))
        {
          IPAddress ip;
          if (IPAddress.TryParse(comboBox1.Text, out ip))
          {
            lblStatus.Text = rm.GetString("Connecting");
            btnConnect.Text = rm.GetString("Disconnect");
            LoadDataIf7890();
          }
          else
          {
            lblStatus.Text = rm.GetString("InvalidIPAddress");
          }
        }
        else
        {
          lblStatus.Text = rm.GetString("UnableToConnectToInstrument");
        }
      }
      else
      {
        CloseConnection(false);
      }
    }

    public string TitleText
    {
      get
      {
        return lblTitle.Text;
      }
      set
      {
        lblTitle.Text = value;
      }
    }

    /// <summary>
    /// Filters the saved address list in OnLoad, is stored with each address in OnConnected, and
    /// its first four characters must appear in split/splitless file names.
    /// </summary>
    public string InstrumentType { get; set; } = string.Empty;

    public Image InstrumentImage { get; set; }

    /// <summary>
    /// For each selected row, first sends a non-empty label through the web service, then sends the
    /// tag and every in-range entry of the chosen file over TCP. Errors do not stop the loop; only
    /// the last error text is shown.
    /// </summary>
    private void btnUpdate_Click(object sender, EventArgs e)
    {
      if (dgv7890PIDs.SelectedRows != null && dgv7890PIDs.SelectedRows.Count > 0)
      {
        foreach (DataGridViewRow row in dgv7890PIDs.SelectedRows)
        {
          DataGridViewComboBoxCell comboCell = row.Cells[dgv7890PIDs.Columns.IndexOf(this.Available)] as DataGridViewComboBoxCell;

          if (!string.IsNullOrEmpty(row.Cells[dgv7890PIDs.Columns.IndexOf(this.CurrentVersion)].Value as string))
          {
            using (GCDevice device = new GCDevice())
            {
              device.Proxy = new System.Net.WebProxy();
              device.Url = "http://" + GetConnectionUri().Host + ":9110";
              device.RequestHeaderValue = new RequestHeader();

              GetConnectionContextRequest timeoutRequest = new GetConnectionContextRequest();
              timeoutRequest.Timeout = 0;
              timeoutRequest.TimeoutSpecified = true;
              device.RequestHeaderValue.LicenseKey = device.GetConnectionContext(timeoutRequest);

              SetCPFLabelRequest request = new SetCPFLabelRequest();
              request.Value = row.Cells[dgv7890PIDs.Columns.IndexOf(this.CurrentVersion)].Value as string;
              request.SaveLabels = true;

              request.Type = (int)(row.Cells[dgv7890PIDs.Columns.IndexOf(this.ModuleObject)].Value as PIDModule).CPLabelType;
              // Keeps the text before the first '-' and appends the new label, e.g. "EPC1 - Front"
              // with "Col2" becomes "EPC1 - Col2".
              row.Cells[dgv7890PIDs.Columns.IndexOf(this.Module)].Value = (row.Cells[dgv7890PIDs.Columns.IndexOf(this.Module)].Value as string).Split('-')[0] + "- " + request.Value;

              device.SetCPFLabel(request);
            }
          }
          row.Cells["Status"].Value = 0;
          (row.Cells["Status"] as DataGridViewProgressCell).ShowProgress = true;
          if (comboCell != null && comboCell.Value != null)
          {
            string path = filePath + "\\" + comboCell.Value.ToString() + ".xml";
            XmlDocument file = new XmlDocument();
            try
            {
              file.Load(path);
            }
            catch (XmlException)
            {
            }

            if (file.HasChildNodes)
            {
              // ChannelIndex holds the slot index stored by AddRow and is used as the module
              // number in every command.
              int moduleIndex = (int)row.Cells["ChannelIndex"].Value;

              XmlNodeList addressEntries = file.GetElementsByTagName("EntryAddress");
              if (addressEntries.Count > 0)
              {
                bool success = true;
                string replyText = string.Empty;

                PIDModuleChannels moduleChannels = PIDModuleChannels.None;
                DataGridViewTextBoxCell objectValue = row.Cells["ModuleObject"] as DataGridViewTextBoxCell;
                if (objectValue != null && objectValue.Value != null)
                {
                  PIDModule module = objectValue.Value as PIDModule;
                  if (module != null)
                    moduleChannels = module.ModuleChannels;
                }

                // A null tag is replaced with an empty string so the ToString calls below, in
                // BuildTagSetCommand's argument and the final copy, can run.
                if(row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value == null)
                  row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value = string.Empty;
              
                // The tag is sent before the file entries; a failed send marks failure but the
                // entries are still sent.
                string command = BuildTagSetCommand(moduleIndex, moduleChannels, row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value.ToString());
                if (!SendString(command))
                {
                  success = false;
                  replyText = rm.GetString("FailedToSetPIDTagInMemory");
                }
                int progress = 0;
                foreach (XmlNode entry in addressEntries)
                {
                  if (IsValidEntry(entry))
                  {
                    int addressValue;
                    if (int.TryParse(entry.Attributes["address"].Value, out addressValue))
                    {
                      // Entries outside the row's channels are skipped silently but still count
                      // toward progress.
                      if (IsAddressWithinRange(addressValue, moduleChannels))
                      {
                        try
                        {
                          string partialCmd = BuildPartialCommand(moduleIndex, entry);
                          if (!string.IsNullOrEmpty(partialCmd) && !SendString(partialCmd))
                          {
                            success = false;
                            replyText = rm.GetString("UnableToCreateInstrumentEntry");
                          }
                        }
                        catch (System.IO.InvalidDataException)
                        {
                          success = false;
                          replyText = rm.GetString("UnknownDataType");
                        }
                      }
                    }
                    else
                    {
                      success = false;
                      replyText = rm.GetString("InvalidFile");
                    }
                  }
                  else
                  {
                    success = false;
                    replyText = rm.GetString("InvalidFile");
                  }
                  progress++;
                  // Progress is shown every five entries and at the end, e.g. 23 entries update at
                  // 5, 10, 15, 20 and 23 (0.22 up to 1.0); DoEvents lets the grid repaint during
                  // this loop on the UI thread.
                  if (progress % 5 == 0 || progress == addressEntries.Count)
                  {
                    (row.Cells["Status"] as DataGridViewProgressCell).Value = (float)progress / (float)addressEntries.Count;
                    Application.DoEvents();
                    Thread.Sleep(20);
                  }
                }

                if (success)
                {
                  string successText = rm.GetString("ValuesSet");
                  string preModule = string.Empty;

                  preModule = string.Empty;
                  DataGridViewTextBoxCell objectCell = row.Cells["ModuleObject"] as DataGridViewTextBoxCell;
                  if (objectCell != null && objectCell.Value != null)
                    preModule = objectCell.Value.ToString(); ;

                  string moduleName = string.Empty;
                  DataGridViewTextBoxCell currentCell = row.Cells["CurrentVersion"] as DataGridViewTextBoxCell;
                  if (currentCell != null && currentCell.Value != null)
                    moduleName = currentCell.Value.ToString(); ;

                  string selectedModule = string.Empty;
                  DataGridViewTextBoxCell selectedVersionCell = row.Cells["SelectedVersion"] as DataGridViewTextBoxCell;
                  if (selectedVersionCell != null && selectedVersionCell.Value != null)
                    selectedModule = selectedVersionCell.Value.ToString(); ;

                  string installedModule = string.Empty;
                  DataGridViewTextBoxCell currentModuleCell = row.Cells["Current"] as DataGridViewTextBoxCell;
                  if (currentModuleCell != null && currentModuleCell.Value != null)
                    installedModule = currentModuleCell.Value.ToString(); ;

                  string availableModules = string.Empty;
                  DataGridViewComboBoxCell availableVersionCell = row.Cells["Available"] as DataGridViewComboBoxCell;
                  if (availableVersionCell != null && availableVersionCell.Value != null)
                    availableModules = availableVersionCell.Value.ToString(); ;
                }

                lblStatus.Text = success ? rm.GetString("ValuesSet") : replyText;

                // A non-blank tag is copied into the Current column, then both text cells are
                // cleared for the next edit.
                if (!String.IsNullOrEmpty(row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value.ToString().Trim()))
                  row.Cells[dgv7890PIDs.Columns.IndexOf(Current)].Value = row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value.ToString();

                row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value = string.Empty;
                row.Cells[dgv7890PIDs.Columns.IndexOf(CurrentVersion)].Value = string.Empty;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Uses one web service context for all selected rows, sends an empty label for each row's
    /// label type, and resets the shown name to the module's default; tags and EEPROM values are
    /// left unchanged.
    /// </summary>
    private void btnClearLabel_Click(object sender, EventArgs e)
    {
      if (dgv7890PIDs.SelectedRows != null && dgv7890PIDs.SelectedRows.Count > 0)
      {
        using (GCDevice device = new GCDevice())
        {
          device.Proxy = new System.Net.WebProxy();
          device.Url = "http://" + GetConnectionUri().Host + ":9110";
          device.RequestHeaderValue = new RequestHeader();

          GetConnectionContextRequest timeoutRequest = new GetConnectionContextRequest();
          timeoutRequest.Timeout = 0;
          timeoutRequest.TimeoutSpecified = true;
          device.RequestHeaderValue.LicenseKey = device.GetConnectionContext(timeoutRequest);

          foreach (DataGridViewRow row in dgv7890PIDs.SelectedRows)
          {
            SetCPFLabelRequest request = new SetCPFLabelRequest();
            request.Value = string.Empty;
            request.SaveLabels = true;
            request.Type = (int)(row.Cells[dgv7890PIDs.Columns.IndexOf(this.ModuleObject)].Value as PIDModule).CPLabelType;
            // Same split as in btnUpdate_Click: the text before the first '-' is kept and the
            // default module name appended.
            row.Cells[dgv7890PIDs.Columns.IndexOf(this.Module)].Value = (row.Cells[dgv7890PIDs.Columns.IndexOf(this.Module)].Value as string).Split('-')[0] + "- " + (row.Cells[dgv7890PIDs.Columns.IndexOf(this.ModuleObject)].Value as PIDModule).DefaultModule;

            device.SetCPFLabel(request);

            row.Cells[dgv7890PIDs.Columns.IndexOf(SelectedVersion)].Value = string.Empty;
            row.Cells[dgv7890PIDs.Columns.IndexOf(CurrentVersion)].Value = string.Empty;
          }
        }
      }
    }

    /// <summary>
    /// Enter runs the same path as clicking the connect button, including IP validation and the
    /// connect or disconnect choice.
    /// </summary>
    private void comboBox1_KeyDown(object sender, KeyEventArgs e)
    {
      if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
        btnConnect_Click(sender, e);

      e.Handled = true;
    }

    #endregion

    #region Delegate

    /// <summary>
    /// Matches AddRow so ConnectionCompleted can pass it to Control.Invoke.
    /// </summary>
    private delegate void AddRowOnUIThread(PIDModule module);

    #endregion

    #region Component Designer generated code

    private IContainer components;
    private Panel pnl7890;
    private DataGridView dgv7890PIDs;
    private Button btnConnect;
    private DataGridViewButtonColumn dataGridViewButtonColumn1;
    private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
    private DataGridViewWatermarkColumn dataGridViewWatermarkColumn1;
    private DataGridViewWatermarkColumn dataGridViewWatermarkColumn2;
    private DataGridViewImageColumn dataGridViewImageColumn1;
    private Label lblAddress;
    private Label lblTitle;
    private Button btnClearLabel;
    private Button btnUpdate;
    /// <summary>
    /// These column objects serve both for IndexOf lookups and, through the Name set in
    /// InitializeComponent, for name lookups such as row.Cells["Status"].
    /// </summary>
    private DataGridViewTextBoxColumn ChannelIndex;
    private DataGridViewTextBoxColumn ModuleObject;
    private DataGridViewTextBoxColumn Module;
    private DataGridViewTextBoxColumn Current;
    private DataGridViewComboBoxColumn Available;
    private DataGridViewWatermarkColumn SelectedVersion;
    private DataGridViewWatermarkColumn CurrentVersion;
    private DataGridViewProgressColumn Status;
    private Label lblStatus;
    private ComboBox comboBox1;

    /// <summary>
    /// Adds the eight grid columns in the order AddRow fills cells, limits typed tags to 25
    /// characters, and sets single full-row selection with edit on enter, which the SelectedRows[0]
    /// lookup and the button handlers rely on.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(PIDConstants));
      DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
      this.pnl7890 = new Panel();
      this.comboBox1 = new ComboBox();
      this.lblStatus = new Label();
      this.btnClearLabel = new Button();
      this.btnUpdate = new Button();
      this.dgv7890PIDs = new DataGridView();
      this.ChannelIndex = new DataGridViewTextBoxColumn();
      this.ModuleObject = new DataGridViewTextBoxColumn();
      this.Module = new DataGridViewTextBoxColumn();
      this.Current = new DataGridViewTextBoxColumn();
      this.Available = new DataGridViewComboBoxColumn();
      this.SelectedVersion = new DataGridViewWatermarkColumn();
      this.CurrentVersion = new DataGridViewWatermarkColumn();
      this.Status = new DataGridViewProgressColumn();
      this.lblAddress = new Label();
      this.lblTitle = new Label();
      this.btnConnect = new Button();
      this.dataGridViewButtonColumn1 = new DataGridViewButtonColumn();
      this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
      this.dataGridViewWatermarkColumn1 = new DataGridViewWatermarkColumn();
      this.dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
      this.dataGridViewWatermarkColumn2 = new DataGridViewWatermarkColumn();
      this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
      this.pnl7890.SuspendLayout();
      ((ISupportInitialize)this.dgv7890PIDs).BeginInit();
      this.SuspendLayout();
      // 
      // pnl7890
      // 
      this.pnl7890.BackColor = Color.LightGray;
      this.pnl7890.Controls.Add(this.comboBox1);
      this.pnl7890.Controls.Add(this.lblStatus);
      this.pnl7890.Controls.Add(this.btnClearLabel);
      this.pnl7890.Controls.Add(this.btnUpdate);
      this.pnl7890.Controls.Add(this.dgv7890PIDs);
      this.pnl7890.Controls.Add(this.lblAddress);
      this.pnl7890.Controls.Add(this.lblTitle);
      this.pnl7890.Controls.Add(this.btnConnect);
      resources.ApplyResources(this.pnl7890, "pnl7890");
      this.pnl7890.ForeColor = SystemColors.ControlText;
      this.pnl7890.Name = "pnl7890";
      // 
      // comboBox1
      // 
      this.comboBox1.FormattingEnabled = true;
      resources.ApplyResources(this.comboBox1, "comboBox1");
      this.comboBox1.Name = "comboBox1";
      // 
      // lblStatus
      // 
      resources.ApplyResources(this.lblStatus, "lblStatus");
      this.lblStatus.Name = "lblStatus";
      // 
      // btnClearLabel
      // 
      resources.ApplyResources(this.btnClearLabel, "btnClearLabel");
      this.btnClearLabel.Name = "btnClearLabel";
      this.btnClearLabel.UseVisualStyleBackColor = true;
      this.btnClearLabel.Click += new EventHandler(this.btnClearLabel_Click);
      // 
      // btnUpdate
      // 
      resources.ApplyResources(this.btnUpdate, "btnUpdate");
      this.btnUpdate.Name = "btnUpdate";
      this.btnUpdate.UseVisualStyleBackColor = true;
      this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
      // 
      // dgv7890PIDs
      // 
      this.dgv7890PIDs.AllowUserToAddRows = false;
      this.dgv7890PIDs.AllowUserToDeleteRows = false;
      resources.ApplyResources(this.dgv7890PIDs, "dgv7890PIDs");
      this.dgv7890PIDs.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
      this.dgv7890PIDs.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
      this.dgv7890PIDs.BackgroundColor = Color.White;
      this.dgv7890PIDs.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
      this.dgv7890PIDs.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      headerCellStyle.BackColor = Color.LightGray;
      headerCellStyle.Font = new Font("Tahoma", 8.25F);
      headerCellStyle.ForeColor = SystemColors.WindowText;
      headerCellStyle.SelectionBackColor = Color.LightGray;
      headerCellStyle.SelectionForeColor = SystemColors.WindowText;
      headerCellStyle.WrapMode = DataGridViewTriState.True;
      this.dgv7890PIDs.ColumnHeadersDefaultCellStyle = headerCellStyle;
      this.dgv7890PIDs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgv7890PIDs.Columns.AddRange(new DataGridViewColumn[] {
        this.ChannelIndex,
        this.ModuleObject,
        this.Module,
        this.Current,
        this.Available,
        this.SelectedVersion,
        this.CurrentVersion,
        this.Status});
      defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      defaultCellStyle.BackColor = SystemColors.Window;
      defaultCellStyle.Font = new Font("Tahoma", 8.25F);
      defaultCellStyle.ForeColor = SystemColors.ControlText;
      defaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
      defaultCellStyle.SelectionForeColor = Color.DarkSlateGray;
      defaultCellStyle.WrapMode = DataGridViewTriState.False;
      this.dgv7890PIDs.DefaultCellStyle = defaultCellStyle;
      this.dgv7890PIDs.EditMode = DataGridViewEditMode.EditOnEnter;
      this.dgv7890PIDs.GridColor = Color.LightSteelBlue;
      this.dgv7890PIDs.MultiSelect = false;
      this.dgv7890PIDs.Name = "dgv7890PIDs";
      this.dgv7890PIDs.RowHeadersVisible = false;
      this.dgv7890PIDs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      // 
      // ChannelIndex
      // 
      resources.ApplyResources(this.ChannelIndex, "ChannelIndex");
      this.ChannelIndex.Name = "ChannelIndex";
      this.ChannelIndex.ReadOnly = true;
      this.ChannelIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // ModuleObject
      // 
      resources.ApplyResources(this.ModuleObject, "ModuleObject");
      this.ModuleObject.Name = "ModuleObject";
      this.ModuleObject.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // Module
      // 
      this.Module.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.Module, "Module");
      this.Module.Name = "Module";
      this.Module.ReadOnly = true;
      this.Module.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // Current
      // 
      this.Current.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.Current, "Current");
      this.Current.Name = "Current";
      this.Current.ReadOnly = true;
      this.Current.SortMode = DataGridViewColumnSortMode.NotSortable;
      // 
      // Available
      // 
      this.Available.FlatStyle = FlatStyle.Flat;
      resources.ApplyResources(this.Available, "Available");
      this.Available.Name = "Available";
      // 
      // SelectedVersion
      // 
      this.SelectedVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.SelectedVersion, "SelectedVersion");
      this.SelectedVersion.MaxInputLength = 25;
      this.SelectedVersion.Name = "SelectedVersion";
      this.SelectedVersion.Resizable = DataGridViewTriState.True;
      this.SelectedVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.SelectedVersion.WatermarkText = null;
      // 
      // CurrentVersion
      // 
      this.CurrentVersion.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.CurrentVersion, "CurrentVersion");
      this.CurrentVersion.Name = "CurrentVersion";
      this.CurrentVersion.Resizable = DataGridViewTriState.True;
      this.CurrentVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
      this.CurrentVersion.WatermarkText = null;
      // 
      // Status
      // 
      this.Status.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.Status, "Status");
      this.Status.Name = "Status";
      this.Status.ReadOnly = true;
      this.Status.Resizable = DataGridViewTriState.True;
      this.Status.WarningLevel = 0F;
      // 
      // lblAddress
      // 
      resources.ApplyResources(this.lblAddress, "lblAddress");
      this.lblAddress.Name = "lblAddress";
      // 
      // lblTitle
      // 
      resources.ApplyResources(this.lblTitle, "lblTitle");
      this.lblTitle.Name = "lblTitle";
      // 
      // btnConnect
      // 
      resources.ApplyResources(this.btnConnect, "btnConnect");
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.UseVisualStyleBackColor = true;
      this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
      // 
      // dataGridViewButtonColumn1
      // 
      this.dataGridViewButtonColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.dataGridViewButtonColumn1, "dataGridViewButtonColumn1");
      this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
      this.dataGridViewButtonColumn1.Text = "Set Values";
      this.dataGridViewButtonColumn1.UseColumnTextForButtonValue = true;
      // 
      // dataGridViewTextBoxColumn1
      // 
      resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn2
      // 
      resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      // 
      // dataGridViewTextBoxColumn3
      // 
      this.dataGridViewTextBoxColumn3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
      this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
      this.dataGridViewTextBoxColumn3.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn4
      // 
      this.dataGridViewTextBoxColumn4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
      this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
      this.dataGridViewTextBoxColumn4.ReadOnly = true;
      // 
      // dataGridViewWatermarkColumn1
      // 
      this.dataGridViewWatermarkColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.dataGridViewWatermarkColumn1, "dataGridViewWatermarkColumn1");
      this.dataGridViewWatermarkColumn1.Name = "dataGridViewWatermarkColumn1";
      this.dataGridViewWatermarkColumn1.ReadOnly = true;
      this.dataGridViewWatermarkColumn1.WatermarkText = null;
      // 
      // dataGridViewComboBoxColumn1
      // 
      this.dataGridViewComboBoxColumn1.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
      resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
      this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
      // 
      // dataGridViewWatermarkColumn2
      // 
      this.dataGridViewWatermarkColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
      resources.ApplyResources(this.dataGridViewWatermarkColumn2, "dataGridViewWatermarkColumn2");
      this.dataGridViewWatermarkColumn2.Name = "dataGridViewWatermarkColumn2";
      this.dataGridViewWatermarkColumn2.Resizable = DataGridViewTriState.True;
      this.dataGridViewWatermarkColumn2.WatermarkText = null;
      // 
      // dataGridViewImageColumn1
      // 
      this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
      this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
      this.dataGridViewImageColumn1.ReadOnly = true;
      this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
      this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
      // 
      // PIDConstants
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = SystemColors.Control;
      this.Controls.Add(this.pnl7890);
      this.ForeColor = Color.DarkSlateGray;
      this.Name = "PIDConstants";
      this.pnl7890.ResumeLayout(false);
      this.pnl7890.PerformLayout();
      ((ISupportInitialize)this.dgv7890PIDs).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
