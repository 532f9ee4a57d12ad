using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Agilent.Analytical.FirmwareUpdate
{
    public partial class FRITConstants : UserControl, FirmwareUpdateControlUI
    {
        #region Private Members

        /// <summary>
        /// Every user-visible message and the connect button captions are looked up here by key.
        /// btnConnect_Click compares the button text with the "Connect" entry, so the captions set
        /// through this manager also serve as the connection state. GetString yields null for a key
        /// it does not hold, and SetError and SetSuccessMessage treat that like an empty message,
        /// which clears the label.
        /// </summary>
        private ResourceManager m_resourceMgr = new ResourceManager(typeof(Resource));

        /// <summary>
        /// Holds the XML file chosen in cmbFritFiles. LoadSelectedFritFile replaces it only after
        /// the file reads and contains a "CrossRef" table. FilterSNComboBox adds one extra table
        /// per serial combo box to this set, and the set buttons select their replacement rows from
        /// its "CrossRef" table.
        /// </summary>
        private DataSet m_fileFritDataSet = new DataSet();
        /// <summary>
        /// Holds the instrument's data in the "frontTable"/"backTable" layout that GC_To_DataSet
        /// builds. The set buttons rebuild every upload from it, and the fresh read taken after an
        /// install is checked only for success and never stored here.
        /// </summary>
        private DataSet m_gcFritDataSet = new DataSet();

        /// <summary>
        /// Folder that LoadFritFiles scans, subfolders included, and that CopyFileToLocalDirectory
        /// copies new files into; the constructor fixes it under the common application data
        /// folder.
        /// </summary>
        private string m_fritDirectory = string.Empty;

        /// <summary>
        /// Replaced by a fresh client in Connect before each attempt, since a closed TcpClient
        /// cannot be connected again. SendString, SendBytes, ReadBytes and ReadString all check its
        /// Connected flag before touching the stream.
        /// </summary>
        private TcpClient m_tcpConnection = new TcpClient();
        /// <summary>
        /// Set in ConnectionCompleted from the connected client, with a 150 second read timeout;
        /// every read and write in this class goes through this one stream. CloseConnection closes
        /// it but keeps the reference, so the Connected checks on m_tcpConnection are what keep the
        /// helpers from using it afterwards.
        /// </summary>
        private NetworkStream clientStream;

        private string m_instrumentLogicalName = string.Empty;

        /// <summary>
        /// Runs m_fritObtainer_DoWork once a connection is made, so the slow initial read happens
        /// off the UI thread. Its completion handler either stores the data and calls OnConnected
        /// or closes the connection with an error.
        /// </summary>
        private BackgroundWorker m_fritObtainer = new BackgroundWorker();
        /// <summary>
        /// Runs m_fritLoader_DoWork for a set button, taking a FritLoadArgument and producing a
        /// FritCopyResult. Both set buttons check IsBusy first, so at most one upload runs at a
        /// time.
        /// </summary>
        private BackgroundWorker m_fritLoader = new BackgroundWorker();

        //Check Sum 的正则表达式
        Regex checksumRx = new Regex(@"checksum[ ]*=[ ]*(?<Checksum>[0-9a-f][0-9a-f][0-9a-f][0-9a-f])", RegexOptions.RightToLeft);

        #endregion Private Members

        /// <summary>
        /// Instantiates the control.
        /// </summary>
        public FRITConstants()
        {
            // Has to come first: it creates every control that the lines below and ClearUI touch.
            this.InitializeComponent();

            // Computed once; both LoadFritFiles and btnLoadNewFritFile_Click use this folder, so
            // changing it moves both where files are found and where new ones are copied to.
            m_fritDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Agilent Firmware Files\Frit\7820");

            // The file list handler is attached here rather than with the other control events. It
            // loads the chosen XML file whenever the selection changes, including the selection
            // OnConnected makes right after connecting.
            this.cmbFritFiles.SelectedIndexChanged += new EventHandler(cmbFritFiles_SelectedIndexChanged);
            cmbFritFiles.Enabled = false;

            // Neither worker reports progress or accepts cancellation, so once started a run ends
            // only when its DoWork returns or throws.
            m_fritObtainer.WorkerReportsProgress = false;
            m_fritObtainer.WorkerSupportsCancellation = false;
            m_fritObtainer.DoWork += new DoWorkEventHandler(m_fritObtainer_DoWork);
            m_fritObtainer.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_fritObtainer_RunWorkerCompleted);

            m_fritLoader.WorkerReportsProgress = false;
            m_fritLoader.WorkerSupportsCancellation = false;
            // The loader's completion handler is where the detector controls are enabled again
            // after an upload, whatever its outcome.
            m_fritLoader.DoWork += new DoWorkEventHandler(m_fritLoader_DoWork);
            m_fritLoader.RunWorkerCompleted += new RunWorkerCompletedEventHandler(m_fritLoader_RunWorkerCompleted);

            // Leaves the file and detector controls emptied and disabled; only the address box and
            // connect button are usable until OnConnected runs.
            this.ClearUI();
        }

        /// <summary>
        /// Reset the UI to its initial state.
        /// </summary>
        private void ClearUI()
        {
            // Removes every icon the error provider shows, whatever control it sits on, before the
            // four message labels are emptied.
            this.errFritUpdate.Clear();
            this.lblConnectionError.Text = string.Empty;
            this.lblFritFileLoadError.Text = string.Empty;
            this.lblFrontEPCError.Text = string.Empty;
            this.lblBackEPCError.Text = string.Empty;

            // Places any icon that SetError later shows to the right of each of the four action
            // controls.
            this.errFritUpdate.SetIconAlignment((Control)btnConnect, ErrorIconAlignment.MiddleRight);
            this.errFritUpdate.SetIconAlignment((Control)btnLoadNewFritFile, ErrorIconAlignment.MiddleRight);
            this.errFritUpdate.SetIconAlignment((Control)btnSetFrontEPCValues, ErrorIconAlignment.MiddleRight);
            this.errFritUpdate.SetIconAlignment((Control)btnSetBackEPCValues, ErrorIconAlignment.MiddleRight);

            // This text is what m_fritLoader_DoWork sends after the "tag" prompt;
            // cmbFritFiles_SelectedIndexChanged fills it again when a file loads.
            this.lblFritFileDate.Text = string.Empty;

            // DataSource is cleared before Items.Clear because the Items of a bound ComboBox
            // cannot be changed directly. The type list is then rebuilt with five names that must
            // match the cases in GetFritSNFromDetectorType and the "Z" + type + "PP" strings built
            // by ReplaceFDetConfig.
            this.cmbFrontEPCType.DataSource = null;
            this.cmbFrontEPCSerial.DataSource = null;
            this.cmbFrontEPCType.Items.Clear();
            this.cmbFrontEPCType.Items.AddRange(new string[] { "FID", "NPD", "TCD", "ECD", "FPD" });
            this.cmbFrontEPCSerial.Items.Clear();

            // Same reset for the back position: unbind first, then clear and refill the type list
            // with the same five names.
            this.cmbBackEPCType.DataSource = null;
            this.cmbBackEPCSerial.DataSource = null;
            this.cmbBackEPCType.Items.Clear();
            this.cmbBackEPCSerial.Items.Clear();
            this.cmbBackEPCType.Items.AddRange(new string[] { "FID", "NPD", "TCD", "ECD", "FPD" });
            // The serial boxes become editable here, replacing the drop-down-list style they start
            // with, and suggest completions from their bound rows. Their typed Text is what the
            // set buttons use for the CrossRef lookup and the serial check, yet a button still
            // does nothing unless SelectedItem is non-null.
            this.cmbFrontEPCSerial.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbBackEPCSerial.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbFrontEPCSerial.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbFrontEPCSerial.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbBackEPCSerial.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbBackEPCSerial.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            // Only a connection brings these back: OnConnected enables the file list and load
            // button, and a file that loads cleanly enables the detector boxes and set buttons.
            this.btnLoadNewFritFile.Enabled = false;
            this.btnSetFrontEPCValues.Enabled = false;
            this.btnSetBackEPCValues.Enabled = false;
            this.cmbFritFiles.Enabled = false;
            this.cmbFritFiles.Enabled = false;
            this.cmbFrontEPCType.Enabled = false;
            this.cmbFrontEPCSerial.Enabled = false;
            this.cmbBackEPCType.Enabled = false;
            this.cmbBackEPCSerial.Enabled = false;
        }

        /// <summary>
        /// From Windows.Forms.UserControl; raised when the control is loaded
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e); // must be first
            // PreviousInstruments holds "address/type" entries appended by OnConnected once per
            // connection, so it can hold repeats. Copying them to an array and into a HashSet
            // drops exact repeats before the address box is filled.
            string[] myArr = new string[FirmwareUpdate.Properties.Settings.Default.PreviousInstruments.Count];
            FirmwareUpdate.Properties.Settings.Default.PreviousInstruments.CopyTo(myArr, 0);
            foreach (string value in new System.Collections.Generic.HashSet<string>(myArr))
            {
                // Every saved entry needs a '/', otherwise data[1] throws. Only addresses saved
                // with the current InstrumentType are offered, so that property must be set before
                // the control loads; an entry "x/TypeA" is added only when InstrumentType is
                // "TypeA".
                string[] data = value.Split('/');
                if (data[1].Equals(InstrumentType))
                    this.comboBox1.Items.Add(data[0]);
            }
        }

        #region UI Events (BackgroundWorker Handlers)

        /// <summary>
        /// Runs on the UI thread after m_fritLoader_DoWork and tells three outcomes apart: upload
        /// confirmed, upload refused somewhere in the exchange, or no result at all.
        /// </summary>
        private void m_fritLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Result is read only when the worker ended without an exception. The as-cast yields
            // null otherwise, or when the worker result is not a FritCopyResult.
            FritCopyResult result = e.Error == null ? e.Result as FritCopyResult : null;

            if (result != null)
            {
                if (result.Success)
                {
                    // On success the connection is closed first. CloseConnection runs
                    // OnDisconnected, which empties the EPC message labels, so the success text
                    // has to be written after it or it would be wiped at once.
                    this.CloseConnection();

                    string successMessage = m_resourceMgr.GetString("FritCopySuccess");

                    if (result.Position == DetectorPosition.Front)
                    {
                        this.SetSuccessMessage(lblFrontEPCError, successMessage);
                    }
                    else
                    {
                        this.SetSuccessMessage(lblBackEPCError, m_resourceMgr.GetString("FritCopySuccess"));
                    }
                }
                else
                {
                    // The detector boxes and both set buttons are enabled before SetError because
                    // SetError only shows the icon beside an enabled control. The file list and
                    // the load button stay disabled in this branch, so the user can retry with the
                    // same file but not pick another.
                    this.cmbFrontEPCType.Enabled = true;
                    this.cmbFrontEPCSerial.Enabled = true;
                    this.cmbBackEPCType.Enabled = true;
                    this.cmbBackEPCSerial.Enabled = true;
                    this.btnSetFrontEPCValues.Enabled = true;
                    this.btnSetBackEPCValues.Enabled = true;

                    if (result.Position == DetectorPosition.Front)
                    {
                        this.SetError(lblFrontEPCError, this.btnSetFrontEPCValues, m_resourceMgr.GetString("FritUnableToInstall"));
                    }
                    else
                    {
                        this.SetError(lblBackEPCError, this.btnSetBackEPCValues, m_resourceMgr.GetString("FritUnableToInstall"));
                    }
                }
            }
            else
            {
                // The message is placed on the connection label and icon, and the connection is
                // left open, so the user can press a set button again or disconnect.
                this.cmbFrontEPCType.Enabled = true;
                this.cmbFrontEPCSerial.Enabled = true;
                this.cmbBackEPCType.Enabled = true;
                this.cmbBackEPCSerial.Enabled = true;
                this.btnSetFrontEPCValues.Enabled = true;
                this.btnSetBackEPCValues.Enabled = true;
                this.SetError(lblConnectionError, this.btnConnect, m_resourceMgr.GetString("UnableToConnectToInstrument"));
            }
        }

        /// <summary>
        /// Runs on a worker thread and drives the upload exchange. Each step has to see the
        /// expected reply text before the next command goes out; any mismatch falls through to the
        /// end with the failure result set at the start.
        /// </summary>
        private void m_fritLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            FritLoadArgument argument = (FritLoadArgument)e.Argument;
            // Preset to failure for the right position, so every early exit reports failure; only
            // the fully confirmed path below overwrites it.
            e.Result = new FritCopyResult(false, argument.DetectorPosition);

            // If the socket has dropped and an address is present, a synchronous connect to the
            // address box text on port 9101 is made here, followed by GetMMonModeAccess to get
            // back to the "MANUF>" prompt.
            if (!m_tcpConnection.Connected && !string.IsNullOrEmpty(comboBox1.Text))
            {
                m_tcpConnection.Connect(comboBox1.Text, 9101);
                GetMMonModeAccess();
            }

            // The exchange, each reply read after a 2 second wait: "dlFrit" must be answered with
            // text containing "tag", the file time text with "size", and the byte count with "go".
            // ReadString strips the prompt and returns an empty string rather than null on
            // failure, so a failed read shows up as text lacking the keyword.
            this.SendString("dlFrit");
            string response = ReadStringWithSleep();

            if (response != null && response.Contains("tag"))
            {
                this.SendString(lblFritFileDate.Text);
                response = ReadStringWithSleep();
                if (response != null && response.Contains("size"))
                {
                    // The count sent is argument.Bin.Length, the unpacked length; the bytes
                    // written next are Helper.Pack's output for the same array, while the checksum
                    // below is computed over the unpacked Bin.
                    this.SendString((argument.Bin.Length).ToString());
                    response = ReadStringWithSleep();
                    if (response != null && response.Contains("go"))
                    {
                        if (this.SendBytes(Helper.Pack(argument.Bin)))
                        {
                            // Up to ten reads of at most 5000 bytes wait for the instrument's
                            // checksum line. Each read is decoded as ASCII and its last "checksum
                            // = xxxx" is compared with the CRC of the unpacked Bin; a read without
                            // a match, or a null read once the socket is gone, just uses up one of
                            // the ten tries.
                            for (int i = 0; i < 10; i++)  //try 10 times at most.
                            {
                                byte[] rsp = this.ReadBytes(5000);
                                if (rsp != null)
                                {
                                    string checksum1 = FindCheckSumInResponseString(Encoding.ASCII.GetString(rsp));
                                    string checksum2 = CalculateAndConvertChecksum(argument.Bin);
                                    if (CompareCheckSums(checksum1, checksum2))
                                    {
                                        // After a checksum match there is exactly one install
                                        // attempt: whatever its outcome, the loop ends here
                                        // through the return or the break below.
                                        if (this.SendString("install"))
                                        {
                                            response = ReadStringWithSleep();
                                            if (response != null && response.Contains("dlFrit + Done"))
                                            {
                                                // Success also needs a fresh "ulFrit" read of the
                                                // instrument's data to pass its checksum. The
                                                // DataSet it returns is only tested for null and
                                                // then dropped, which is why m_gcFritDataSet keeps
                                                // the edited set rather than this re-read.
                                                if (ObtainCurrentFritData() != null)
                                                {
                                                    e.Result = new FritCopyResult(true, argument.DetectorPosition);
                                                    return;
                                                }
                                            }
                                        }
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the initial read; a null result means ReadFrit's transfer or
        /// checksum failed or the conversion to a DataSet threw.
        /// </summary>
        private void m_fritObtainer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                DataSet obtainedFritData = (DataSet)e.Result;
                this.m_gcFritDataSet = null;
                // ReplaceFDetConfig and ReplaceBDetConfig later edit a copy of this set, which
                // replaces it when the edit succeeds. Edits from uploads accumulate on it until the
                // next connect replaces it.
                this.m_gcFritDataSet = obtainedFritData;

                // OnConnected runs only after the instrument data is stored, so the data the set
                // buttons edit is in place before any control that starts an upload can be
                // enabled.
                this.OnConnected();
            }
            else
            {
                // The connection is closed before the error is set. OnDisconnected, reached
                // through CloseConnection, clears the connection label for a client that was
                // connected and re-enables btnConnect, so setting the error afterwards keeps the
                // text and lets the icon appear.
                this.CloseConnection(false);
                this.SetError(lblConnectionError, this.btnConnect, m_resourceMgr.GetString("FritUnableToDownload"));
            }

        }

        /// <summary>
        /// 从仪器/gc/获得FritData
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_fritObtainer_DoWork(object sender, DoWorkEventArgs e)
        {
            // The socket has only just connected and the instrument's opening text is still
            // waiting to be read, so GetMMonModeAccess drains it and reaches the prompt first; its
            // fixed sleeps take at least 4 seconds before "ulFrit" is sent.
            e.Result = null;
            GetMMonModeAccess();
            e.Result = ObtainCurrentFritData();
        }

        /// <summary>
        /// Reads the current Frit data from GC
        /// </summary>
        private DataSet ObtainCurrentFritData()
        {
            // Used right after connecting and again after an install. Null means ReadFrit reported
            // failure or GC_To_DataSet threw, and the caller cannot tell which.
            GC fritInformation = new GC();
            if (!this.ReadFrit(fritInformation))
            {
                return null;
            }

            try
            {
                DataSet ds = GC_To_DataSet(fritInformation);
                return ds;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Collects the reply to "ulFrit" until the prompt text appears. It waits 1.5 seconds
        /// first, then allows 10 seconds counted from after that wait; passing the limit or losing
        /// the connection throws IOException, which ReadFrit swallows.
        /// </summary>
        private byte[] ReadCurrentFritData()
        {
            System.Threading.Thread.Sleep(1500);

            DateTime endTime = DateTime.Now.AddSeconds(10);
            System.Collections.Generic.List<byte> contents = new System.Collections.Generic.List<byte>();
            // CheckPackageEnd finds "MANUF>" anywhere in the collected bytes, not only at the very
            // end. Bytes that arrive after the prompt in the same read are collected as well.
            while (!CheckPackageEnd(contents.ToArray(), "MANUF>"))
            {
                // The time limit is only checked after a read returns, and a single read can block
                // for up to the stream's 150 second ReadTimeout. A block that arrives after the
                // limit is thrown away together with everything collected so far.
                byte[] block = ReadBytes(1024);
                if (block == null || DateTime.Now > endTime)
                {
                    throw new IOException("Unable to read current frit data");
                }
                // Each block holds only the bytes that arrived, so the collected length is the
                // number of bytes received.
                contents.AddRange(block);
            }

            return contents.ToArray();
        }

        /// <summary>
        /// Sends "ulFrit" and treats the reply as a 7 byte lead-in followed by a 4200 byte package,
        /// then checks that package against the checksum text found in the same reply. Public, and
        /// it writes into the GC instance passed in.
        /// </summary>
        public bool ReadFrit(GC gc)
        {
            this.SendString("ulFrit");

            byte[] bytes = null;

            try
            {
                bytes = this.ReadCurrentFritData();
            }
            catch { }

            // The reply has to be longer than 4207 bytes; with 4300 bytes received, bytes 7
            // through 4206 become the package. A shorter reply, including none at all after a
            // swallowed read failure, returns false.
            if (bytes != null && bytes.Length > (7 + 4200))
            {
                byte[] datapackage = new byte[4200];
                Array.Copy(bytes, 7, datapackage, 0, 4200);
                // Datapackage is assigned before the checksum is compared, so the caller's
                // instance holds the bytes even when false comes back.
                gc.Datapackage = datapackage;
                // The whole reply, lead-in, package and prompt included, is decoded as ASCII for
                // the regex, and the rightmost "checksum = xxxx" in it is the one compared.
                string sendchecksum = FindCheckSumInResponseString(Encoding.ASCII.GetString(bytes));
                string calcchecksum = CalculateAndConvertChecksum(datapackage);
                if (CompareCheckSums(sendchecksum, calcchecksum))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion UI Events (BackgroundWorker Handlers)

        /// <summary>
        /// Set whether this control can be used.
        /// </summary>
        public bool CanBeUsed
        {
            // Reads and writes btnConnect.Enabled directly. Connect, CloseConnection, OnConnected
            // and OnDisconnected also set that flag, so a value set here lasts only until the next
            // connection change.
            get { return btnConnect.Enabled; }
            set { btnConnect.Enabled = value; }
        }

        /// <summary>
        /// Sets the UI Error in the specified label.
        /// </summary>
        /// <param name="errorLabel"></param>
        /// <param name="errorActionControl"></param>
        /// <param name="errorText"></param>
        private void SetError(Label errorLabel, Control errorActionControl, string errorText)
        {
            // A null label turns the call into a no-op. Otherwise errorActionControl must not be
            // null, because its Enabled flag is read in both branches.
            if (errorLabel != null)
            {
                if (!string.IsNullOrEmpty(errorText))
                {
                    // The colour is reset because SetSuccessMessage may have turned this same
                    // label green earlier.
                    errorLabel.ForeColor = Color.Firebrick;
                    errorLabel.Text = errorText;

                    // The icon is set or cleared only while the control is enabled; callers that
                    // want the icon to show enable the control before calling this.
                    if (errorActionControl.Enabled)
                    {
                        this.errFritUpdate.SetError(errorActionControl, errorText);
                    }
                }
                else
                {
                    // An empty text clears the label; the icon is cleared only from an enabled
                    // control, so an icon on a disabled control stays until ClearUI clears the
                    // provider.
                    errorLabel.Text = string.Empty;
                    if (errorActionControl.Enabled)
                    {
                        this.errFritUpdate.SetError(errorActionControl, string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the success message in the specified label.
        /// </summary>
        /// <param name="errorLabel"></param>
        /// <param name="successText"></param>
        private void SetSuccessMessage(Label errorLabel, string successText)
        {
            // errorLabel is not checked for null. A null or empty text clears the label but leaves
            // its colour as it was, green or red.
            if (!string.IsNullOrEmpty(successText))
            {
                errorLabel.ForeColor = Color.LimeGreen;
                errorLabel.Text = successText;
            }
            else
            {
                errorLabel.Text = string.Empty;
            }
        }

        /// <summary>
        /// Each step waits 2 seconds before one read, so the call takes at least 4 seconds. The two
        /// replies are read only to drain them from the stream and are not checked, so a missing
        /// prompt goes unnoticed here.
        /// </summary>
        private void GetMMonModeAccess()
        {
            this.ReadStringWithSleep(); //开机信息，上次设置等
            this.SendString("go");  //进入mon mode
            this.ReadStringWithSleep(); //进入mon mode后返回MANUF>
        }

        /// <summary>
        /// Sends the specified string.
        /// </summary>
        /// <param name="text"></param>
        /// <returns>Whether the text was successfully sent.</returns>
        private bool SendString(string text)
        {
            // Writes nothing and returns false when there is no stream or the client reports it is
            // not connected; the same guard is used by the other three I/O helpers.
            if (this.clientStream != null && m_tcpConnection != null && m_tcpConnection.Connected)
            {
                try
                {
                    // The line ending is Environment.NewLine, so "go" is written as "go\r\n" on
                    // Windows; ASCII encoding turns any non-ASCII character in the text into '?'.
                    byte[] bytes = Encoding.ASCII.GetBytes(text + Environment.NewLine);
                    this.clientStream.Write(bytes, 0, bytes.Length);
                    return true;
                }
                catch (ArgumentException) { }
                catch (ObjectDisposedException) { }
                catch (IOException) { }
            }

            return false;
        }

        /// <summary>
        /// Reads the specified length into a byte array.
        /// </summary>
        /// <param name="bufferSize"></param>
        /// <returns></returns>
        private byte[] ReadBytes(int bufferSize)
        {
            // ReadCurrentFritData and the upload loop take a null as a lost connection. An empty
            // array, from a Read that returns 0 at end of stream, is not null and is handled like
            // any other block.
            byte[] bytes = null;
            if (this.clientStream != null && m_tcpConnection != null && m_tcpConnection.Connected)
            {
                try
                {
                    bytes = new byte[bufferSize];
                    // The buffer is cut to the count that Read returns, so its length is the
                    // number of bytes received. After a caught exception the zeroed buffer is
                    // still returned. Null comes back only when there is no connected stream.
                    int count = this.clientStream.Read(bytes, 0, bytes.Length);
                    Array.Resize(ref bytes, count);
                }
                catch (ArgumentException) { }
                catch (ObjectDisposedException) { }
                catch (IOException) { }
            }

            return bytes;
        }

        /// <summary>
        /// Sends the specified data.
        /// </summary>
        /// <param name="data"></param>
        /// <returns>Whether the data was sent.</returns>
        private bool SendBytes(byte[] data)
        {
            // Writes the whole array in one call. Returns false without writing when not
            // connected, or when Write throws one of the three caught exceptions.
            if (this.clientStream != null && m_tcpConnection != null && m_tcpConnection.Connected)
            {
                try
                {
                    this.clientStream.Write(data, 0, data.Length);
                    return true;
                }
                catch (ArgumentException) { }
                catch (ObjectDisposedException) { }
                catch (IOException) { }
            }

            return false;
        }

        /// <summary>
        /// Reads a string from the connected.
        /// </summary>
        /// <returns></returns>
        private string ReadString()
        {
            // One Read of up to 1024 bytes; a longer reply is left in the socket and comes back
            // with the next read.
            if (this.clientStream != null && m_tcpConnection != null && m_tcpConnection.Connected)
            {
                string returnValue = string.Empty;
                byte[] bytes = new byte[1024];
                try
                {
                    this.clientStream.Read(bytes, 0, bytes.Length);
                    // The whole 1024-byte buffer is decoded, so the unused zero bytes after the
                    // reply come through as NUL characters until the next step replaces them.
                    returnValue = Encoding.ASCII.GetString(bytes);
                }
                catch (ArgumentException) { }
                catch (ObjectDisposedException) { }
                catch (IOException) { }

                // NULs become spaces, every "MANUF>" prompt is removed and both ends are trimmed:
                // "tag\r\nMANUF>" followed by zero bytes comes back as "tag". A caught failure
                // leaves the empty string, so callers never get null from here.
                return returnValue.Replace('\0', ' ').Replace("MANUF>", "").Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads a string from the connection after waiting for predefined amount of time.
        /// </summary>
        /// <returns></returns>
        private string ReadStringWithSleep()
        {
            // A fixed 2 second pause gives the instrument time to send its whole reply before the
            // single 1024-byte read.
            Thread.Sleep( 2000);
            return ReadString();
        }

        /// <summary>
        /// Finds the string index in a buffer
        /// </summary>
        /// <param name="buf">The buffer</param>
        /// <param name="s">The string being searched</param>
        /// <returns>The index of the string when found</returns>
        public static int CheckStringInPackage(byte[] buf, string s)
        {
            // Scans end positions from the last byte backwards, so the rightmost match is found
            // first. The bound on i keeps j from going below zero while a whole target is
            // compared. With no match, or an empty s, the result is 0.
            byte[] targetBytes = Encoding.ASCII.GetBytes(s);
            int index = 0;
            for (int i = buf.Length - 1; i >= targetBytes.Length - 1 && i >= 0; i--)
            {
                bool found = false;
                int j = i;
                for (int k = targetBytes.Length - 1; k >= 0; k--)
                {
                    if (targetBytes[k] != buf[j--])
                    {
                        found = false;
                        break;
                    }
                    else
                    {
                        found = true;
                        // The value returned is i - s.Length: for buf "abcMANUF>" and s "MANUF>",
                        // the match ends at position 8 and 2 is returned.
                        index = i - s.Length;
                    }
                }
                if (found == true)
                {
                    return index;
                }
            }
            //Found Fail
            return index;
        }

        /// <summary>
        /// Checks whether package has certain termination string

        /// </summary>
        /// <param name="buf"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool CheckPackageEnd(byte[] buf, string s)
        {
            // Same backward scan as CheckStringInPackage, but only a yes or no is returned. An
            // empty buffer, a buffer shorter than the target, or an empty s gives false.
            // ReadCurrentFritData calls it on the whole collected buffer after every block, so
            // bytes already checked are scanned again each time.
            byte[] targetBytes = Encoding.ASCII.GetBytes(s);
            for (int i = buf.Length - 1; i >= targetBytes.Length - 1 && i >= 0; i--)
            {
                bool found = false;
                int j = i;
                for (int k = targetBytes.Length - 1; k >= 0; k--)
                {
                    if (targetBytes[k] != buf[j--])
                    {
                        found = false;
                        break;
                    }
                    else
                    {
                        found = true;
                    }
                }
                if (found == true)
                {
                    return found;
                }
            }
            //Found Fail
            return false;
        }


        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The button caption is the state: it equals the "Connect" resource text only while
            // disconnected, so any other caption, such as "Disconnect", closes the connection
            // instead of opening one.
            if (this.btnConnect.Text == m_resourceMgr.GetString("Connect"))
            {
                if (!string.IsNullOrEmpty(comboBox1.Text))
                {
                    IPAddress address;
                    // Only a literal IP address passes TryParse; anything else, such as a host
                    // name, gets the invalid address message and no connection attempt.
                    if (IPAddress.TryParse(comboBox1.Text, out address))
                    {
                        // ClearUI runs before Connect so the detector controls start empty and
                        // disabled for the new instrument.
                        ClearUI();
                        Connect();
                    }
                    else
                    {
                        this.SetConnectionFailed(m_resourceMgr.GetString("InvalidIPAddress"));
                    }
                }
                else
                {
                    this.SetConnectionFailed(m_resourceMgr.GetString("UnableToConnectToInstrument"));
                }
            }
            else
            {
                this.CloseConnection();
            }
        }

        private bool RequestNewFritFile(out string fileName)
        {
            fileName = string.Empty;

            // The dialog is disposed by the using block. Only .xml files are offered, and a
            // cancelled dialog returns false with fileName left empty.
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.CheckFileExists = true;
                dlgOpen.CheckFileExists = true;
                dlgOpen.Title = m_resourceMgr.GetString("FritFileOpen");
                dlgOpen.Filter = m_resourceMgr.GetString("FritFiles") + " (*.xml)|*.xml";

                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    fileName = dlgOpen.FileName;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies one file into localPath and reports success by whether a file of that name exists
        /// there afterwards, so a file already present under that name also counts as copied.
        /// </summary>
        public static bool CopyFileToLocalDirectory(string file, string localPath)
        {
            bool copyResult = false;

            // Paths that contain a double quote are refused, because both paths are wrapped in
            // double quotes on the xcopy command line.
            if (!string.IsNullOrEmpty(file) && !string.IsNullOrEmpty(localPath) && file.IndexOf('"') < 0 && localPath.IndexOf('"') < 0)
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo(@"xcopy.exe");
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                psi.CreateNoWindow = true;

                // Combining and then removing the file name leaves localPath with a trailing
                // separator: file "a.xml" and localPath "C:\Data" give "C:\Data\", which xcopy
                // takes as a folder.
                string finalFile = Path.Combine(localPath, Path.GetFileName(file)).Replace(Path.GetFileName(file), "");
                // /I treats the destination as a folder, /Y overwrites without asking and /R also
                // overwrites read-only files.
                psi.Arguments = @"/I /Y /R " + @"""" + file + @""" " + @"""" + finalFile + @"""";

                // On Windows versions with a major number above 5 the copy goes through the shell
                // with the "runas" verb, which requests elevation; declining that prompt throws
                // Win32Exception, which is caught and leaves the result false.
                if (Environment.OSVersion.Version.Major > 5)
                {
                    psi.UseShellExecute = true;
                    psi.Verb = "runas";
                }
                else
                {
                    psi.UseShellExecute = false;
                }

                try
                {
                    System.Diagnostics.Process p = null;
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                    {
                        // There is no xcopy off Windows: the file is copied here, into a folder
                        // created as xcopy /I would create it.
                        Directory.CreateDirectory(localPath);
                        File.Copy(file, Path.Combine(localPath, Path.GetFileName(file)), true);
                    }
                    else
                    {
                        p = System.Diagnostics.Process.Start(psi);
                    }
                    if (p != null)
                    {
                        // Waits at most 3 seconds; a slower copy is not waited for further, and
                        // the existence check below decides the result.
                        p.WaitForExit(3000);
                    }
                    if (File.Exists(Path.Combine(localPath, Path.GetFileName(file))))
                    {
                        copyResult = true;
                    }
                }
                catch (ArgumentException) { }
                catch (InvalidOperationException) { }
                catch (System.ComponentModel.Win32Exception) { }
                catch (IOException) { }
                catch (UnauthorizedAccessException) { }
            }

            return copyResult;
        }

        #region Public Functions

        #endregion Public Functions

        #region UI Events

        private void btnLoadNewFritFile_Click(object sender, EventArgs e)
        {
            // Clears an earlier load message and icon before the dialog opens.
            this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, string.Empty);

            string selectedFile = string.Empty;
            if (this.RequestNewFritFile(out selectedFile))
            {
                if (!string.IsNullOrEmpty(selectedFile))
                {
                    DataSet newFritDataSet = new DataSet();

                    // The file is parsed here only to check that it has a "CrossRef" table; the
                    // parsed set is discarded, and the file is read again when it is selected
                    // below.
                    if (this.IsFritFileValid(out newFritDataSet, selectedFile))
                    {
                        if (CopyFileToLocalDirectory(selectedFile, this.m_fritDirectory))
                        {
                            this.lblFritFileLoadError.ForeColor = Color.LimeGreen;
                            this.lblFritFileLoadError.Text = m_resourceMgr.GetString("FileCopiedSuccessfully");

                            // Reloads the list from disk so the copied file appears, sorted with
                            // the newest creation time first.
                            this.LoadFritFiles();

                            // Selects the copied file by file name alone; if two subfolders hold
                            // the same name, the first in the list, the newest, is chosen. Setting
                            // SelectedItem runs cmbFritFiles_SelectedIndexChanged, which loads the
                            // file and, as its first step, empties this same load label.
                            for (int i = 0; i < cmbFritFiles.Items.Count; i++)
                            {
                                FritFileSelection item = cmbFritFiles.Items[i] as FritFileSelection;
                                if (item != null && item.FileInfo != null)
                                {
                                    FileInfo newFileInfo = new FileInfo(selectedFile);
                                    if (newFileInfo != null && item.FileInfo.Name == newFileInfo.Name)
                                    {
                                        cmbFritFiles.SelectedItem = item;
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, m_resourceMgr.GetString("FritUnableToCopy"));
                        }
                    }
                    else
                    {
                        this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, m_resourceMgr.GetString("FritFileNotSpecified"));
                    }
                }
                else
                {
                    this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, m_resourceMgr.GetString("FritFileUnableToAccess"));
                }
            }
        }

        /// <summary>
        /// Uploads the instrument's current data with the front block for the chosen detector type
        /// replaced by the chosen serial's rows from the file; the back half is sent as currently
        /// held.
        /// </summary>
        private void btnSetFrontEPCValues_Click(object sender, EventArgs e)
        {
            //If type and serial number  are specified
            if ((this.cmbFrontEPCType.SelectedItem != null) && (this.cmbFrontEPCSerial.SelectedItem != null))
            {
                // A press while an upload runs only shows the upload error; no control is changed
                // and nothing is queued.
                if (!this.m_fritLoader.IsBusy)
                {
                    // Everything is disabled while the upload runs;
                    // m_fritLoader_RunWorkerCompleted or the catch below enables the detector
                    // controls again.
                    this.btnLoadNewFritFile.Enabled = false;
                    this.btnSetFrontEPCValues.Enabled = false;
                    this.btnSetBackEPCValues.Enabled = false;
                    this.cmbFritFiles.Enabled = false;
                    this.cmbFrontEPCType.Enabled = false;
                    this.cmbFrontEPCSerial.Enabled = false;
                    this.cmbBackEPCType.Enabled = false;
                    this.cmbBackEPCSerial.Enabled = false;

                    DataRow[] FrontFritSet = null;

                    // Single quotes are doubled because that is how DataTable.Select escapes them
                    // inside a quoted value. The typed Text is used, not the bound row, and the
                    // matching rows come back in table order, which ReplaceFDetConfig relies on
                    // since it copies them by position.
                    FrontFritSet = this.m_fileFritDataSet.Tables["CrossRef"].Select("WeldmentSN ='" + this.cmbFrontEPCSerial.Text.Replace("'", "''") + "'");

                    // Edits a copy of m_gcFritDataSet, and its return value is not used. It throws
                    // if the serial text is not an integer or if no block exists for the type.
                    // The copy replaces m_gcFritDataSet only when every row was replaced.
                    DataSet editedFritSet = this.m_gcFritDataSet.Copy();
                    try
                    {
                        ReplaceFDetConfig(editedFritSet, FrontFritSet, this.cmbFrontEPCSerial.Text, this.cmbFrontEPCType.Text);
                    }
                    catch (Exception)
                    {
                        this.btnLoadNewFritFile.Enabled = true;
                        this.btnSetFrontEPCValues.Enabled = true;
                        this.btnSetBackEPCValues.Enabled = true;
                        this.cmbFritFiles.Enabled = true;
                        this.cmbFrontEPCType.Enabled = true;
                        this.cmbFrontEPCSerial.Enabled = true;
                        this.cmbBackEPCType.Enabled = true;
                        this.cmbBackEPCSerial.Enabled = true;
                        this.SetError(lblFrontEPCError, this.btnSetFrontEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                        return;
                    }
                    this.m_gcFritDataSet = editedFritSet;

                    // The whole data set, front and back, is converted back; DataSet_To_GC returns
                    // null if any value fails to convert, and then no upload starts.
                    GC newFritInfo = DataSet_To_GC(this.m_gcFritDataSet);
                    if (newFritInfo != null)
                    {
                        // The worker gets the rebuilt Datapackage together with the position, so
                        // its completion handler knows which label and button the outcome belongs
                        // to.
                        this.m_fritLoader.RunWorkerAsync(new FritLoadArgument(DetectorPosition.Front, newFritInfo.Datapackage));
                    }
                    else
                    {
                        this.SetError(lblFrontEPCError, this.btnSetFrontEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                    }
                }
                else
                {
                    this.SetError(lblFrontEPCError, this.btnSetFrontEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                }
            }
        }

        /// <summary>
        /// Mirror of the front handler for the back position: same steps, but on backTable through
        /// ReplaceBDetConfig and with the back type and serial boxes.
        /// </summary>
        private void btnSetBackEPCValues_Click(object sender, EventArgs e)
        {

            //If type and serial number  are specified
            if ((this.cmbBackEPCType.SelectedItem != null) && (this.cmbBackEPCSerial.SelectedItem != null))
            {
                // As on the front, a press during a running upload only shows the error.
                if (!this.m_fritLoader.IsBusy)
                {
                    this.btnLoadNewFritFile.Enabled = false;
                    this.btnSetFrontEPCValues.Enabled = false;
                    this.btnSetBackEPCValues.Enabled = false;
                    this.cmbFritFiles.Enabled = false;
                    this.cmbFrontEPCType.Enabled = false;
                    this.cmbFrontEPCSerial.Enabled = false;
                    this.cmbBackEPCType.Enabled = false;
                    this.cmbBackEPCSerial.Enabled = false;

                    DataRow[] BackFritSet = null;

                    // Same escaped lookup of the typed back serial in the file's CrossRef table,
                    // with rows in table order.
                    BackFritSet = this.m_fileFritDataSet.Tables["CrossRef"].Select("WeldmentSN ='" + this.cmbBackEPCSerial.Text.Replace("'", "''") + "'");

                    // Edits the back rows of a copy of m_gcFritDataSet, which replaces it only when
                    // every row was replaced. The front half is sent as currently held.
                    DataSet editedFritSet = this.m_gcFritDataSet.Copy();
                    try
                    {
                        // Throws, and so takes the catch below, when the serial text is not an
                        // integer, no block exists for the type, or too few rows were found.
                        ReplaceBDetConfig(editedFritSet, BackFritSet, this.cmbBackEPCSerial.Text, this.cmbBackEPCType.Text);
                    }
                    catch (Exception)
                    {
                        this.btnLoadNewFritFile.Enabled = true;
                        this.btnSetFrontEPCValues.Enabled = true;
                        this.btnSetBackEPCValues.Enabled = true;
                        this.cmbFritFiles.Enabled = true;
                        this.cmbFrontEPCType.Enabled = true;
                        this.cmbFrontEPCSerial.Enabled = true;
                        this.cmbBackEPCType.Enabled = true;
                        this.cmbBackEPCSerial.Enabled = true;
                        this.SetError(lblBackEPCError, this.btnSetBackEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                        return;
                    }
                    this.m_gcFritDataSet = editedFritSet;

                    GC newFritInfo = DataSet_To_GC(this.m_gcFritDataSet);

                    if (newFritInfo != null)
                    {
                        // Sends the rebuilt package with the back position so the outcome is shown
                        // on the back label.
                        this.m_fritLoader.RunWorkerAsync(new FritLoadArgument(DetectorPosition.Back, newFritInfo.Datapackage));
                    }
                    else
                    {
                        this.SetError(lblBackEPCError, this.btnSetBackEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                    }
                }
                else
                {
                    this.SetError(lblBackEPCError, this.btnSetBackEPCValues, m_resourceMgr.GetString("FritUnableToUpload"));
                }

            }
        }

        #endregion UI Events

        #region Public Functions

        /// <summary>
        /// Starts an asynchronous connect and returns at once; the outcome arrives in
        /// ConnectionCompleted on another thread.
        /// </summary>
        public void Connect()
        {
            this.errFritUpdate.SetError(btnConnect, string.Empty);
            this.lblConnectionError.Text = string.Empty;

            object connectionCallbackCompletionArgument = new object();
            try
            {
                // The previous client is closed and replaced, because a closed TcpClient cannot
                // connect again.
                this.m_tcpConnection.Close();
                this.m_tcpConnection = new TcpClient();
                if (!string.IsNullOrEmpty(comboBox1.Text))
                {
                    // The address box and connect button stay disabled until ConnectionCompleted
                    // either starts the read or calls SetConnectionFailed, which enables them
                    // again through OnDisconnected.
                    comboBox1.Enabled = false;
                    btnConnect.Enabled = false;
                    btnConnect.Text = m_resourceMgr.GetString("Connecting");
                    // Port 9101 is the same one the reconnect in m_fritLoader_DoWork uses.
                    // ConnectionCompleted does not read the state object; it checks Connected
                    // instead.
                    m_tcpConnection.BeginConnect(comboBox1.Text, 9101, new AsyncCallback(this.ConnectionCompleted), connectionCallbackCompletionArgument);
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (ArgumentNullException) { }
            catch (SocketException) { }
            catch (System.Security.SecurityException) { }
            catch (ObjectDisposedException) { }
        }

        /// <summary>
        /// Called the connection has completed.
        /// </summary>
        /// <param name="state"></param>
        private void ConnectionCompleted(object state)
        {
            // Runs as the AsyncCallback of BeginConnect, usually on a thread-pool thread, so every
            // UI change is marshalled through lblConnectionError.Invoke. Its parameter receives
            // the IAsyncResult and is not used; the Connected flag decides the branch.
            if (m_tcpConnection.Connected)
            {
                try
                {
                    clientStream = m_tcpConnection.GetStream();
                    // 150000 ms means a read can block for up to 150 seconds before the
                    // IOException that the read helpers catch.
                    clientStream.ReadTimeout = 150000;
                }
                catch (InvalidOperationException) { }

                // The obtainer is started on the UI thread so its RunWorkerCompleted handler also
                // runs there. If the stream could not be obtained, or the obtainer is still busy,
                // the connection is handled as failed.
                if (this.clientStream != null && !this.m_fritObtainer.IsBusy)
                {
                    if (this.lblConnectionError.InvokeRequired)
                    {
                        this.lblConnectionError.Invoke(new StartFritObtainerOnUIThread(this.StartFritObtainer));
                    }
                    else
                    {
                        this.StartFritObtainer();
                    }
                }
                else
                {
                    if (this.lblConnectionError.InvokeRequired)
                    {
                        this.lblConnectionError.Invoke(new SetConnectionFailedOnUIThread(this.SetConnectionFailed), m_resourceMgr.GetString("FritUnableToDownload"));
                    }
                    else
                    {
                        this.SetConnectionFailed(m_resourceMgr.GetString("FritUnableToDownload"));
                    }
                }
            }
            else
            {
                if (this.lblConnectionError.InvokeRequired)
                {
                    this.lblConnectionError.Invoke(new SetConnectionFailedOnUIThread(this.SetConnectionFailed), m_resourceMgr.GetString("UnableToConnectToInstrument"));
                }
                else
                {
                    this.SetConnectionFailed(m_resourceMgr.GetString("UnableToConnectToInstrument"));
                }
            }
        }

        /// <summary>
        /// Delegate types for Control.Invoke, used by ConnectionCompleted to run
        /// SetConnectionFailed and StartFritObtainer on the UI thread.
        /// </summary>
        private delegate void SetConnectionFailedOnUIThread(string reason);
        private delegate void StartFritObtainerOnUIThread();
        /// <summary>
        /// A method of its own so it fits StartFritObtainerOnUIThread and can be invoked from the
        /// connect callback.
        /// </summary>
        private void StartFritObtainer()
        {
            this.m_fritObtainer.RunWorkerAsync();
        }

        private void SetConnectionFailed(string reason)
        {
            // The reason is written before CloseConnection. OnDisconnected empties this label only
            // when the client had been connected, so the text stays after an attempt that never
            // connected and is cleared again when a connected socket is dropped.
            this.lblConnectionError.Text = reason;
            this.CloseConnection(false);
        }

        public bool IsConnected
        {
            // Needs the client, its socket and the Connected flag; Connected reflects the last
            // socket operation, not a live check of the link.
            get { return (m_tcpConnection != null && m_tcpConnection.Client != null && m_tcpConnection.Connected); }
        }

        public void CloseConnection()
        {
            // Every call in this class goes through this overload or passes false, so the stream
            // is closed but never explicitly disposed here.
            this.CloseConnection(false);
        }

        public void CloseConnection(bool disposeConnection)
        {
            // Captured before anything is closed, because afterwards IsConnected is false and
            // OnDisconnected could no longer tell whether to clear the connection error and raise
            // Disconnected.
            bool wasConnected = this.IsConnected;
            // The "Disconnecting" caption lasts only until OnDisconnected, which runs
            // synchronously at the end of this method and sets the "Connect" caption again.
            btnConnect.Enabled = false;
            btnConnect.Text = m_resourceMgr.GetString("Disconnecting");

            if (this.clientStream != null)
            {
                this.clientStream.Close();
                // Close has already run either way; Dispose is added only when asked for.
                if (disposeConnection)
                {
                    this.clientStream.Dispose();
                }
            }

            if (this.m_tcpConnection != null)
            {
                this.m_tcpConnection.Close();
            }

            this.OnDisconnected(wasConnected);
        }

        #endregion Public Functions

        #region FirmwareUpdateControlUI Members

        /// <summary>
        /// Raised when the software is connected to the instrument.
        /// </summary>
        public event ConnectionEventHandler Connected;

        /// <summary>
        /// Raised when the software is disconnected from the instrument.
        /// </summary>
        public event ConnectionEventHandler Disconnected;

        public string TitleText
        {
            // Reads and writes label1's text directly.
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        /// <summary>
        /// Filters the remembered addresses in OnLoad and is saved with the address in OnConnected,
        /// so it must be set before the control loads and should stay the same afterwards.
        /// </summary>
        public string InstrumentType
        {
            get;
            set;
        }

        public Image InstrumentImage
        {
            get;
            set;
        }

        #endregion

        #region Events Triggers

        /// <summary>
        /// Called on the UI thread once the initial read has succeeded and been stored.
        /// </summary>
        public void OnConnected()
        {
            this.cmbFritFiles.Enabled = true;
            this.btnLoadNewFritFile.Enabled = true;
            btnConnect.Enabled = true;
            btnConnect.Text = m_resourceMgr.GetString("Disconnect");
            this.pnlMain.Visible = true;
            // LoadFritFiles fills the list newest first; selecting index 0 below raises
            // cmbFritFiles_SelectedIndexChanged, which loads that file and, if it is valid,
            // enables the detector controls.
            this.LoadFritFiles();

            if (this.cmbFritFiles.Items.Count > 0)
            {
                this.cmbFritFiles.SelectedItem = this.cmbFritFiles.Items[0];
            }

            // The address is remembered only when something is subscribed to Connected. Each
            // connection appends another "address/InstrumentType" entry and saves the settings,
            // and repeats are dropped only when OnLoad reads them back.
            if (this.Connected != null)
            {
                FirmwareUpdate.Properties.Settings.Default.PreviousInstruments.Add(comboBox1.Text + "/" + this.InstrumentType);
                FirmwareUpdate.Properties.Settings.Default.Save();
                this.Connected(this, new EventArgs());
            }
        }

        public void OnDisconnected(bool wasConnected)
        {
            // Hides the panel that holds all file and detector controls.
            this.pnlMain.Visible = false;
            lblFritFileDate.Text = string.Empty;

            // The connection message is cleared only for a connection that existed, which keeps
            // the reason SetConnectionFailed wrote for an attempt that never connected.
            if (wasConnected)
            {
                // btnConnect is still disabled here by CloseConnection, so this call changes only
                // the label text, not the icon.
                this.SetError(lblConnectionError, this.btnConnect, string.Empty);
            }
            this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, string.Empty);
            this.SetError(lblFrontEPCError, this.btnSetFrontEPCValues, string.Empty);
            this.SetError(lblBackEPCError, this.btnSetBackEPCValues, string.Empty);
            // Restores the disconnected state: the connect button and address box are usable with
            // the "Connect" caption that btnConnect_Click tests, and every file and detector
            // control is disabled.
            btnConnect.Enabled = true;
            this.comboBox1.Enabled = true;
            btnConnect.Text = m_resourceMgr.GetString("Connect");
            this.btnLoadNewFritFile.Enabled = false;
            this.btnSetFrontEPCValues.Enabled = false;
            this.btnSetBackEPCValues.Enabled = false;
            this.cmbFritFiles.Enabled = false;
            this.cmbFrontEPCType.Enabled = false;
            this.cmbFrontEPCSerial.Enabled = false;
            this.cmbBackEPCType.Enabled = false;
            this.cmbBackEPCSerial.Enabled = false;
            this.cmbFritFiles.Enabled = false;

            // Disconnected is raised only for a connection that really existed and only when
            // something is subscribed.
            if (this.Disconnected != null & wasConnected)
            {
                this.Disconnected(this, new EventArgs());
            }
        }

        #endregion Events Triggers

        #region Configuration Methods

        /// <summary>
        /// Changing the front type rebinds the front serial box to the file's serials for that
        /// type.
        /// </summary>
        private void cmbFrontEPCType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FilterSNComboBox(this.cmbFrontEPCSerial, this.cmbFrontEPCType.SelectedItem);
        }

        /// <summary>
        /// Same for the back position.
        /// </summary>
        private void cmbBackEPCType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FilterSNComboBox(this.cmbBackEPCSerial, this.cmbBackEPCType.SelectedItem);
        }

        /// <summary>
        /// Maps the five names ClearUI lists to the FritSN values in CrossRef, e.g. "TCD" to
        /// "ZTCDPP". Any other text yields an empty string, which matches no rows in
        /// FilterSNComboBox. ReplaceFDetConfig and ReplaceBDetConfig build the same strings as "Z"
        /// + type + "PP".
        /// </summary>
        private string GetFritSNFromDetectorType(string detectorType)
        {
            string returnValue = string.Empty;
            switch (detectorType)
            {
                case "FID":
                    returnValue = "ZFIDPP";
                    break;
                case "NPD":
                    returnValue = "ZNPDPP";
                    break;
                case "TCD":
                    returnValue = "ZTCDPP";
                    break;
                case "ECD":
                    returnValue = "ZECDPP";
                    break;
                case "FPD":
                    returnValue = "ZFPDPP";
                    break;
            }
            return returnValue;
        }

        private void FilterSNComboBox(ComboBox filterBox, object filterItem)
        {
            // Needs a loaded file: m_fileFritDataSet must contain "CrossRef", otherwise the table
            // indexer gives null and the Select below throws. The type boxes are enabled only
            // after a file loads.
            if ((filterBox != null) && (filterItem != null) && (this.m_fileFritDataSet != null))
            {
                string selectedItem = filterItem.ToString();
                if (!string.IsNullOrEmpty(selectedItem))
                {
                    DataRow[] dataRows = new DataRow[0];

                    string detectorType = GetFritSNFromDetectorType(selectedItem);

                    // Selects every CrossRef row of that detector type, in table order.
                    dataRows = this.m_fileFritDataSet.Tables["CrossRef"].Select("FritSN = '" + detectorType + "'");

                    // A table named after the combo box, e.g. "cmbFrontEPCSerial", is kept inside
                    // the file's data set as that box's source; the old one is removed first so
                    // the name can be added again.
                    if (this.m_fileFritDataSet.Tables.Contains(filterBox.Name))
                        this.m_fileFritDataSet.Tables.Remove(filterBox.Name);
                    if ((dataRows != null) && (dataRows.Length > 0))
                    {
                        DataTable dt = new DataTable(filterBox.Name);
                        this.m_fileFritDataSet.Tables.Add(dt);

                        // The new table gets every CrossRef column name except the last one;
                        // ImportRow then copies values into matching columns by name.
                        for (int j = 0; j < this.m_fileFritDataSet.Tables["CrossRef"].Columns.Count - 1; j++)
                        {
                            this.m_fileFritDataSet.Tables[filterBox.Name].Columns.Add(this.m_fileFritDataSet.Tables["CrossRef"].Columns[j].ColumnName);
                        }

                        // Only a change of WeldmentSN from the previous row adds an entry, so
                        // adjacent rows of one serial collapse into one: serials 101, 101, 101,
                        // 101, 102, 102 give 101 and 102. A serial that appears again after a
                        // different one is listed a second time.
                        this.m_fileFritDataSet.Tables[filterBox.Name].ImportRow(dataRows[0]);
                        for (int i = 1; i < dataRows.Length; i++)
                        {
                            if (dataRows[i]["WeldmentSN"].ToString() != dataRows[i - 1]["WeldmentSN"].ToString())
                                this.m_fileFritDataSet.Tables[filterBox.Name].ImportRow(dataRows[i]);

                        }
                        // The rows become the list items, shown by their WeldmentSN; the set
                        // buttons need one of them selected.
                        filterBox.DataSource = this.m_fileFritDataSet.Tables[filterBox.Name];
                        filterBox.DisplayMember = "WeldmentSN";
                    }
                    else
                    {
                        // With no rows for the type the box is left empty, so a set button press
                        // does nothing for lack of a selected item.
                        filterBox.DataSource = null;
                        filterBox.DisplayMember = string.Empty;
                    }
                }
            }
        }
        #endregion Configuration Methods

        #region Frit Load Methods

        /// <summary>
        /// Load the Frit files from the local machine
        /// </summary>
        private void LoadFritFiles()
        {

            // Rebuilds the list from disk every time, so any earlier selection is lost.
            cmbFritFiles.Items.Clear();
            //根据制定target Frit 配置文件
            List<FileInfo> fileInfos = new List<FileInfo>();
            List<FritFileSelection> fritFileSelectItems = new List<FritFileSelection>();
            string finalErrorMessage = string.Empty;

            try
            {
                // Searches all subfolders for .xml files; a missing folder raises
                // DirectoryNotFoundException, an IOException, and ends up as the "unable to
                // access" message.
                string[] fritFiles = Directory.GetFiles(this.m_fritDirectory, "*.xml", SearchOption.AllDirectories);
                foreach (string fritFile in fritFiles)
                {
                    FileInfo newFileInfo = new FileInfo(fritFile);
                    if (newFileInfo != null)
                    {
                        fileInfos.Add(newFileInfo);
                    }
                }

                // SortFritFiles orders the files by creation time, newest first, and wraps each in
                // a FritFileSelection for the list.
                fritFileSelectItems = this.SortFritFiles(fileInfos);
                if (fritFileSelectItems.Count > 0)
                {
                    cmbFritFiles.Items.AddRange(fritFileSelectItems.ToArray());
                }
            }
            catch (UnauthorizedAccessException)
            {
                finalErrorMessage = m_resourceMgr.GetString("FritFileUnallowedToAccess");
            }
            catch (ArgumentNullException)
            {
                // ArgumentNullException derives from ArgumentException, so its handler has to come
                // before the ArgumentException one below; both give the same message.
                finalErrorMessage = m_resourceMgr.GetString("FritFileNotSpecified");
            }
            catch (System.IO.IOException)
            {
                finalErrorMessage = m_resourceMgr.GetString("FritFileUnableToAccess");
            }
            catch (ArgumentException)
            {
                finalErrorMessage = m_resourceMgr.GetString("FritFileNotSpecified");
            }

            // A failure disables the detector controls and shows the message; the file list keeps
            // the enabled state it already had.
            if (!string.IsNullOrEmpty(finalErrorMessage))
            {
                this.cmbFrontEPCType.Enabled = false;
                this.cmbFrontEPCSerial.Enabled = false;
                this.cmbBackEPCType.Enabled = false;
                this.cmbBackEPCSerial.Enabled = false;
                this.btnSetFrontEPCValues.Enabled = false;
                this.btnSetBackEPCValues.Enabled = false;

                this.SetError(lblFritFileLoadError, this.btnLoadNewFritFile, finalErrorMessage);
            }
            else
            {
                this.cmbFritFiles.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the specified Frit file.
        /// </summary>
        /// <param name="selection"></param>
        private FritLoadResult LoadSelectedFritFile(FritFileSelection selection)
        {
            // The FileInfo is returned even when the file is rejected, paired with the error text;
            // the caller checks the error first.
            FileInfo newFritInfo = null;
            string error = string.Empty;

            if (selection == null)
            {
                error = m_resourceMgr.GetString("FritFileNotSpecified");
            }
            else
            {
                try
                {
                    if (selection.FileInfo != null)
                    {
                        newFritInfo = selection.FileInfo;
                        DataSet newFritDataSet = new DataSet();

                        if (!IsFritFileValid(out newFritDataSet, selection.FileInfo.FullName))
                        {
                            error = m_resourceMgr.GetString("FritFileNotSpecified");
                        }
                        else
                        {
                            // The file's data replaces the held set only after validation, so a
                            // rejected file leaves the previous file's rows in use for lookups.
                            this.m_fileFritDataSet = newFritDataSet;
                        }
                    }
                    else
                    {
                        error = m_resourceMgr.GetString("FritFileNotSpecified");
                    }
                }
                catch (UnauthorizedAccessException)
                {
                    error = m_resourceMgr.GetString("FritFileUnallowedToAccess");
                }
                catch (ArgumentNullException)
                {
                    error = m_resourceMgr.GetString("FritFileNotSpecified");
                }
                catch (System.IO.IOException)
                {
                    error = m_resourceMgr.GetString("FritFileUnableToAccess");
                }
                catch (ArgumentException)
                {
                    error = m_resourceMgr.GetString("FritFileNotSpecified");
                }
            }
            return new FritLoadResult(newFritInfo, error);
        }

        private bool IsFritFileValid(out DataSet fritDataSet, string fritFilePath)
        {
            // A file is valid exactly when ReadXml yields a table named "CrossRef". Any failure in
            // ReadXml is swallowed and gives false, and the out set may then hold whatever was
            // read before the failure.
            bool validity = false;
            fritDataSet = new DataSet();
            try
            {
                fritDataSet.ReadXml(fritFilePath);
                if (fritDataSet != null)
                {
                    if (fritDataSet.Tables.Contains("CrossRef"))
                    {
                        validity = true;
                    }
                }
            }
            catch { }

            return validity;
        }

        private List<FritFileSelection> SortFritFiles(List<FileInfo> fileInfos)
        {
            List<FritFileSelection> fritFiles = new List<FritFileSelection>();
            // Sorts the caller's list in place, then wraps each file in that order.
            fileInfos.Sort(new Comparison<FileInfo>(FritFileSorter));

            foreach (FileInfo fileInfo in fileInfos)
            {
                fritFiles.Add(new FritFileSelection(fileInfo));
            }

            return fritFiles;
        }

        private int FritFileSorter(FileInfo first, FileInfo second)
        {
            if (first == null)
            {
                return -1;
            }
            if (second == null)
            {
                return -1;
            }

            // The arguments are swapped so later creation times sort first: for a file created at
            // t1 and another at t2 after it, the t2 file comes first. A null on either side
            // compares as smaller.
            return DateTime.Compare(second.CreationTimeUtc, first.CreationTimeUtc);
        }

        private void cmbFritFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detector controls are disabled first, so they come back only when the newly
            // selected file loads cleanly.
            this.SetError(this.lblFritFileLoadError, this.btnLoadNewFritFile, string.Empty);
            this.btnSetFrontEPCValues.Enabled = false;
            this.btnSetBackEPCValues.Enabled = false;
            this.cmbFrontEPCType.Enabled = false;
            this.cmbFrontEPCSerial.Enabled = false;
            this.cmbBackEPCType.Enabled = false;
            this.cmbBackEPCSerial.Enabled = false;

            // The cast gives null for an empty selection, which leaves everything disabled.
            FritFileSelection selection = this.cmbFritFiles.SelectedItem as FritFileSelection;
            if (selection != null)
            {
                FritLoadResult result = this.LoadSelectedFritFile(selection);
                if (result != null)
                {
                    string error = result.Error;
                    if (!string.IsNullOrEmpty(error))
                    {
                        this.SetError(this.lblFritFileLoadError, this.btnLoadNewFritFile, error);
                    }
                    else
                    {
                        FileInfo newFritInfo = result.FritFileInfo;
                        if (newFritInfo != null)
                        {
                            // The local creation time becomes the label text that
                            // m_fritLoader_DoWork sends after the "tag" prompt; its format follows
                            // the current culture.
                            this.lblFritFileDate.Text = newFritInfo.CreationTimeUtc.ToLocalTime().ToString();
                        }
                        this.cmbFrontEPCType.Enabled = true;
                        this.cmbFrontEPCSerial.Enabled = true;
                        this.cmbBackEPCType.Enabled = true;
                        this.cmbBackEPCSerial.Enabled = true;
                        this.btnSetFrontEPCValues.Enabled = true;
                        this.btnSetBackEPCValues.Enabled = true;
                    }
                }
            }
        }
        #endregion

        #region Check Sum Calculate Methods
        /// <summary>
        /// Compares the two hex texts by value, so leading zeros do not matter: "0a3f" from the
        /// instrument equals "a3f" from CalculateAndConvertChecksum, both 2623. An empty text, or
        /// one that is not a 16-bit hex value, makes Convert throw, and the result stays false.
        /// </summary>
        private bool CompareCheckSums(string checksum1, string checksum2)
        {
            bool match = false;
            try
            {
                match = Convert.ToInt16(checksum1, 16) == Convert.ToInt16(checksum2, 16);
            }
            catch { }
            return match;
        }

        private string CalculateAndConvertChecksum(byte[] data)
        {
            // Lowercase hex of Helper.Calc_CRCf over the whole array from index 0, without
            // padding, so a value of 0x0a3f comes out as "a3f".
            return Convert.ToString((int)Helper.Calc_CRCf(data, 0), 16);
        }

        private string FindCheckSumInResponseString(string responseString)
        {
            string checksum = string.Empty;

            // The regex runs right to left, so the last "checksum = xxxx" in the text is used; it
            // needs exactly four lowercase hex digits, and no match gives an empty string.
            var result = this.checksumRx.Match(responseString);
            if ((result != null) && (result.Success))
            {
                if ((result.Groups != null) && (result.Groups["Checksum"] != null))
                {
                    checksum = result.Groups["Checksum"].Value;
                }
            }

            return checksum;
        }
        #endregion //Check Sum Calculate Methods

        #region Data Changes
        public static GC DataSet_To_GC(DataSet fritDataset)
        {
            try
            {
                // Rebuilds a GC from the two tables. A missing table, too few rows, a FritSN
                // shorter than three characters or a value that does not convert throws, and the
                // catch returns null, so a partly filled instance never reaches the caller.
                GC fritInfo = new GC();
                // for front
                if (fritDataset.Tables["frontTable"].Rows.Count != 0)
                {
                    //parse every five values,FID FPD NPD TCD ECD
                    for (int j = 0; j < 5; j++)
                    {
                        // Rows 0, 5, 10, 15 and 20 pick the detector blocks: in the layout
                        // GC_To_DataSet builds, their FritSN starts with "ZFI", "ZNP", "ZTC",
                        // "ZEC" and "ZFP", so each case below runs once. After ReplaceFDetConfig
                        // some of these rows come from the file, so its FritSN values have to keep
                        // that pattern.
                        string detName = fritDataset.Tables["frontTable"].Rows[j * 5]["FritSN"].ToString().Substring(0, 3);
                        switch (detName)
                        {
                            case "ZFI":
                                // FID block, rows 0 to 3. Each row's Chn text decides which
                                // channel it fills, and a row whose Chn matches no case fills
                                // nothing.
                                for (int i = 0; i < 4; i++)
                                {
                                    string chn = fritDataset.Tables["frontTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZFIFuelH2":
                                            // The block's WeldmentSN is read from its first
                                            // channel row only and kept as
                                            // Channel2.Spare.Parameter.A; GC_To_DataSet writes
                                            // that one value back into every row of the block.
                                            fritInfo.FID_f.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZFIAirAir":
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFIMugHe":
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFIMugN2":
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_f.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZNP":
                                // NPD block, rows 4 to 7, filled by Chn name the same way.
                                for (int i = 4; i < 8; i++)
                                {
                                    string chn = fritDataset.Tables["frontTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZNPFuelH2":
                                            fritInfo.NPD_f.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZNPAirAir":
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZNPMugHe":
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZNPMugN2":
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_f.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZTC":
                                // TCD is the only six-row block, rows 8 to 13, which matches the
                                // count of 6 in ReplaceFDetConfig and ReplaceBDetConfig.
                                for (int i = 8; i < 14; i++)
                                {
                                    string chn = fritDataset.Tables["frontTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch2ZTCRefHe":
                                            // For TCD the serial comes from the ch2ZTCRefHe row,
                                            // the first of its block.
                                            fritInfo.TCD_f.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZTCRefH2":
                                            fritInfo.TCD_f.Channel2.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZTCRefN2":
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugHe":
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugH2":
                                            fritInfo.TCD_f.Channel3.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugN2":
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_f.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZEC":
                                // ECD block, rows 14 to 17; its serial is read from the
                                // ch2ZECAirN2 row.
                                for (int i = 14; i < 18; i++)
                                {
                                    string chn = fritDataset.Tables["frontTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch2ZECAirN2":
                                            fritInfo.ECD_f.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZECAirArMe":
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel2.ArMeAr.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZECMugN2":
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZECMugArMe":
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_f.Channel3.ArMeAr.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZFP":
                                // FPD block, rows 18 to 21, the last of the 22 front rows.
                                for (int i = 18; i < 22; i++)
                                {
                                    string chn = fritDataset.Tables["frontTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZFPFuelH2":
                                            // This FPD block also converts with InvariantCulture.
                                            fritInfo.FPD_f.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZFPAirAir":
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFPMugHe":
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFPMugN2":
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["frontTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["frontTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_f.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["frontTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                        }

                    }
                }
                //for back EPC
                if (fritDataset.Tables["backTable"].Rows.Count != 0)
                {
                    //parse every five values,FID FPD NPD TCD ECD
                    for (int j = 0; j < 5; j++)
                    {
                        // The back table uses the same row offsets, 0 to 21, and the same pick
                        // rows 0, 5, 10, 15 and 20 as the front.
                        string detName = fritDataset.Tables["backTable"].Rows[j * 5]["FritSN"].ToString().Substring(0, 3);  //detector name index
                        switch (detName)
                        {
                            case "ZFI":
                                // Back FID block, rows 0 to 3, filling the _b fields.
                                for (int i = 0; i < 4; i++)
                                {
                                    string chn = fritDataset.Tables["backTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZFIFuelH2":
                                            // As on the front, the back FID serial comes from the
                                            // ch1ZFIFuelH2 row only.
                                            fritInfo.FID_b.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZFIAirAir":
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFIMugHe":
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFIMugN2":
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FID_b.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZNP":
                                for (int i = 4; i < 8; i++)
                                {
                                    string chn = fritDataset.Tables["backTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZNPFuelH2":
                                            fritInfo.NPD_b.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZNPAirAir":
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZNPMugHe":
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZNPMugN2":
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.NPD_b.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZTC":
                                // Back TCD block, rows 8 to 13.
                                for (int i = 8; i < 14; i++)
                                {
                                    string chn = fritDataset.Tables["backTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch2ZTCRefHe":
                                            fritInfo.TCD_b.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZTCRefH2":
                                            fritInfo.TCD_b.Channel2.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZTCRefN2":
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugHe":
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugH2":
                                            fritInfo.TCD_b.Channel3.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZTCMugN2":
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.TCD_b.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZEC":
                                // Back ECD block, rows 14 to 17.
                                for (int i = 14; i < 18; i++)
                                {
                                    string chn = fritDataset.Tables["backTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch2ZECAirN2":
                                            fritInfo.ECD_b.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZECAirArMe":
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel2.ArMeAr.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZECMugN2":
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZECMugArMe":
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.ECD_b.Channel3.ArMeAr.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                            case "ZFP":
                                // Back FPD block, rows 18 to 21.
                                for (int i = 18; i < 22; i++)
                                {
                                    string chn = fritDataset.Tables["backTable"].Rows[i]["Chn"].ToString();
                                    switch (chn)
                                    {
                                        case "ch1ZFPFuelH2":
                                            // As in the front FPD block, these conversions use
                                            // InvariantCulture.
                                            fritInfo.FPD_b.Channel2.Spare.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["WeldmentSN"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel1.H2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch2ZFPAirAir":
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel2.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFPMugHe":
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.HeO2.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                        case "ch3ZFPMugN2":
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.A = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntA"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.B = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatB"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.C = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatC"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.D = Convert.ToSingle(fritDataset.Tables["backTable"].Rows[i]["FloatD"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.MaxFlow = Convert.ToInt32(fritDataset.Tables["backTable"].Rows[i]["IntMaxFlow"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.MaxFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMaxFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.MinFlowCal = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortMinFlowCal"], System.Globalization.CultureInfo.InvariantCulture);
                                            fritInfo.FPD_b.Channel3.N2Air.Parameter.CalTemp = Convert.ToInt16(fritDataset.Tables["backTable"].Rows[i]["ShortTemp"], System.Globalization.CultureInfo.InvariantCulture);
                                            break;
                                    }
                                }
                                break;
                        }

                    }
                }
                // A position whose table has no rows keeps the values a new GC instance starts
                // with.
                return fritInfo;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// Builds the two-table layout the rest of the class relies on: 11 columns and 22 rows per
        /// position, in tables named "frontTable" and "backTable". Columns are added without a
        /// type, so they default to String. The numbers become InvariantCulture text here and are
        /// parsed back in DataSet_To_GC.
        /// </summary>
        public static DataSet GC_To_DataSet(GC fritInfo)
        {
            DataSet ds = new DataSet("NewDataSet");
            DataTable td = new DataTable("frontTable");
            DataTable bd = new DataTable("backTable");

            // Column order matters: ReplaceFDetConfig reads column 7 as WeldmentSN, and it copies
            // file rows in through ItemArray, which matches values to columns by position, not by
            // name.
            td.Columns.Add("FloatB");
            td.Columns.Add("FloatC");
            td.Columns.Add("Chn");
            td.Columns.Add("FloatD");
            td.Columns.Add("IntMaxFlow");
            td.Columns.Add("ShortMinFlowCal");
            td.Columns.Add("ShortMaxFlowCal");
            td.Columns.Add("WeldmentSN");
            td.Columns.Add("FritSN");
            td.Columns.Add("IntA");
            td.Columns.Add("ShortTemp");
            bd.Columns.Add("FloatB");
            bd.Columns.Add("FloatC");
            bd.Columns.Add("Chn");
            bd.Columns.Add("FloatD");
            bd.Columns.Add("IntMaxFlow");
            bd.Columns.Add("ShortMinFlowCal");
            bd.Columns.Add("ShortMaxFlowCal");
            bd.Columns.Add("WeldmentSN");
            bd.Columns.Add("FritSN");
            bd.Columns.Add("IntA");
            bd.Columns.Add("ShortTemp");

            // 44 rows in fixed order: front FID (0 to 3), NPD (4 to 7), TCD (8 to 13), ECD (14 to
            // 17), FPD (18 to 21), then the back half in the same order. Each array follows the
            // column order above, and its eighth value repeats the block's
            // Channel2.Spare.Parameter.A in every row.
            object[][] data = new object[][] {
                // data for front FIDPP
                new object[]{fritInfo.FID_f.Channel1.H2.Parameter.B, fritInfo.FID_f.Channel1.H2.Parameter.C, "ch1ZFIFuelH2", fritInfo.FID_f.Channel1.H2.Parameter.D, fritInfo.FID_f.Channel1.H2.Parameter.MaxFlow, fritInfo.FID_f.Channel1.H2.Parameter.MinFlowCal, fritInfo.FID_f.Channel1.H2.Parameter.MaxFlowCal, fritInfo.FID_f.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_f.Channel1.H2.Parameter.A, fritInfo.FID_f.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.FID_f.Channel2.N2Air.Parameter.B, fritInfo.FID_f.Channel2.N2Air.Parameter.C, "ch2ZFIAirAir", fritInfo.FID_f.Channel2.N2Air.Parameter.D, fritInfo.FID_f.Channel2.N2Air.Parameter.MaxFlow, fritInfo.FID_f.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.FID_f.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.FID_f.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_f.Channel2.N2Air.Parameter.A, fritInfo.FID_f.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.FID_f.Channel3.HeO2.Parameter.B, fritInfo.FID_f.Channel3.HeO2.Parameter.C, "ch3ZFIMugHe", fritInfo.FID_f.Channel3.HeO2.Parameter.D, fritInfo.FID_f.Channel3.HeO2.Parameter.MaxFlow, fritInfo.FID_f.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.FID_f.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.FID_f.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_f.Channel3.HeO2.Parameter.A, fritInfo.FID_f.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.FID_f.Channel3.N2Air.Parameter.B, fritInfo.FID_f.Channel3.N2Air.Parameter.C, "ch3ZFIMugN2", fritInfo.FID_f.Channel3.N2Air.Parameter.D, fritInfo.FID_f.Channel3.N2Air.Parameter.MaxFlow, fritInfo.FID_f.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.FID_f.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.FID_f.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_f.Channel3.N2Air.Parameter.A, fritInfo.FID_f.Channel3.N2Air.Parameter.CalTemp},
                // data for front NPDPP
                new object[]{fritInfo.NPD_f.Channel1.H2.Parameter.B, fritInfo.NPD_f.Channel1.H2.Parameter.C, "ch1ZNPFuelH2", fritInfo.NPD_f.Channel1.H2.Parameter.D, fritInfo.NPD_f.Channel1.H2.Parameter.MaxFlow, fritInfo.NPD_f.Channel1.H2.Parameter.MinFlowCal, fritInfo.NPD_f.Channel1.H2.Parameter.MaxFlowCal, fritInfo.NPD_f.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_f.Channel1.H2.Parameter.A, fritInfo.NPD_f.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.NPD_f.Channel2.N2Air.Parameter.B, fritInfo.NPD_f.Channel2.N2Air.Parameter.C, "ch2ZNPAirAir", fritInfo.NPD_f.Channel2.N2Air.Parameter.D, fritInfo.NPD_f.Channel2.N2Air.Parameter.MaxFlow, fritInfo.NPD_f.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.NPD_f.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.NPD_f.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_f.Channel2.N2Air.Parameter.A, fritInfo.NPD_f.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.NPD_f.Channel3.HeO2.Parameter.B, fritInfo.NPD_f.Channel3.HeO2.Parameter.C, "ch3ZNPMugHe", fritInfo.NPD_f.Channel3.HeO2.Parameter.D, fritInfo.NPD_f.Channel3.HeO2.Parameter.MaxFlow, fritInfo.NPD_f.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.NPD_f.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.NPD_f.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_f.Channel3.HeO2.Parameter.A, fritInfo.NPD_f.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.NPD_f.Channel3.N2Air.Parameter.B, fritInfo.NPD_f.Channel3.N2Air.Parameter.C, "ch3ZNPMugN2", fritInfo.NPD_f.Channel3.N2Air.Parameter.D, fritInfo.NPD_f.Channel3.N2Air.Parameter.MaxFlow, fritInfo.NPD_f.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.NPD_f.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.NPD_f.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_f.Channel3.N2Air.Parameter.A, fritInfo.NPD_f.Channel3.N2Air.Parameter.CalTemp},
                // data for front TCDPP
                new object[]{fritInfo.TCD_f.Channel2.HeO2.Parameter.B, fritInfo.TCD_f.Channel2.HeO2.Parameter.C, "ch2ZTCRefHe", fritInfo.TCD_f.Channel2.HeO2.Parameter.D, fritInfo.TCD_f.Channel2.HeO2.Parameter.MaxFlow, fritInfo.TCD_f.Channel2.HeO2.Parameter.MinFlowCal, fritInfo.TCD_f.Channel2.HeO2.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel2.HeO2.Parameter.A, fritInfo.TCD_f.Channel2.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_f.Channel2.H2.Parameter.B, fritInfo.TCD_f.Channel2.H2.Parameter.C, "ch2ZTCRefH2", fritInfo.TCD_f.Channel2.H2.Parameter.D, fritInfo.TCD_f.Channel2.H2.Parameter.MaxFlow, fritInfo.TCD_f.Channel2.H2.Parameter.MinFlowCal, fritInfo.TCD_f.Channel2.H2.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel2.H2.Parameter.A, fritInfo.TCD_f.Channel2.H2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_f.Channel2.N2Air.Parameter.B, fritInfo.TCD_f.Channel2.N2Air.Parameter.C, "ch2ZTCRefN2", fritInfo.TCD_f.Channel2.N2Air.Parameter.D, fritInfo.TCD_f.Channel2.N2Air.Parameter.MaxFlow, fritInfo.TCD_f.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.TCD_f.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel2.N2Air.Parameter.A, fritInfo.TCD_f.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.TCD_f.Channel3.HeO2.Parameter.B, fritInfo.TCD_f.Channel3.HeO2.Parameter.C, "ch3ZTCMugHe", fritInfo.TCD_f.Channel3.HeO2.Parameter.D, fritInfo.TCD_f.Channel3.HeO2.Parameter.MaxFlow, fritInfo.TCD_f.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.TCD_f.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel3.HeO2.Parameter.A, fritInfo.TCD_f.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_f.Channel3.H2.Parameter.B, fritInfo.TCD_f.Channel3.H2.Parameter.C, "ch3ZTCMugH2", fritInfo.TCD_f.Channel3.H2.Parameter.D, fritInfo.TCD_f.Channel3.H2.Parameter.MaxFlow, fritInfo.TCD_f.Channel3.H2.Parameter.MinFlowCal, fritInfo.TCD_f.Channel3.H2.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel3.H2.Parameter.A, fritInfo.TCD_f.Channel3.H2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_f.Channel3.N2Air.Parameter.B, fritInfo.TCD_f.Channel3.N2Air.Parameter.C, "ch3ZTCMugN2", fritInfo.TCD_f.Channel3.N2Air.Parameter.D, fritInfo.TCD_f.Channel3.N2Air.Parameter.MaxFlow, fritInfo.TCD_f.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.TCD_f.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.TCD_f.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_f.Channel3.N2Air.Parameter.A, fritInfo.TCD_f.Channel3.N2Air.Parameter.CalTemp},
                // data for front ECDPP
                new object[]{fritInfo.ECD_f.Channel2.N2Air.Parameter.B, fritInfo.ECD_f.Channel2.N2Air.Parameter.C, "ch2ZECAirN2", fritInfo.ECD_f.Channel2.N2Air.Parameter.D, fritInfo.ECD_f.Channel2.N2Air.Parameter.MaxFlow, fritInfo.ECD_f.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.ECD_f.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.ECD_f.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_f.Channel2.N2Air.Parameter.A, fritInfo.ECD_f.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.ECD_f.Channel2.ArMeAr.Parameter.B, fritInfo.ECD_f.Channel2.ArMeAr.Parameter.C, "ch2ZECAirArMe", fritInfo.ECD_f.Channel2.ArMeAr.Parameter.D, fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MaxFlow, fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MinFlowCal, fritInfo.ECD_f.Channel2.ArMeAr.Parameter.MaxFlowCal, fritInfo.ECD_f.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_f.Channel2.ArMeAr.Parameter.A, fritInfo.ECD_f.Channel2.ArMeAr.Parameter.CalTemp},
                new object[]{fritInfo.ECD_f.Channel3.N2Air.Parameter.B, fritInfo.ECD_f.Channel3.N2Air.Parameter.C, "ch3ZECMugN2", fritInfo.ECD_f.Channel3.N2Air.Parameter.D, fritInfo.ECD_f.Channel3.N2Air.Parameter.MaxFlow, fritInfo.ECD_f.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.ECD_f.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.ECD_f.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_f.Channel3.N2Air.Parameter.A, fritInfo.ECD_f.Channel3.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.ECD_f.Channel3.ArMeAr.Parameter.B, fritInfo.ECD_f.Channel3.ArMeAr.Parameter.C, "ch3ZECMugArMe", fritInfo.ECD_f.Channel3.ArMeAr.Parameter.D, fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MaxFlow, fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MinFlowCal, fritInfo.ECD_f.Channel3.ArMeAr.Parameter.MaxFlowCal, fritInfo.ECD_f.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_f.Channel3.ArMeAr.Parameter.A, fritInfo.ECD_f.Channel3.ArMeAr.Parameter.CalTemp},
                // data for front FPDPP
                new object[]{fritInfo.FPD_f.Channel1.H2.Parameter.B, fritInfo.FPD_f.Channel1.H2.Parameter.C, "ch1ZFPFuelH2", fritInfo.FPD_f.Channel1.H2.Parameter.D, fritInfo.FPD_f.Channel1.H2.Parameter.MaxFlow, fritInfo.FPD_f.Channel1.H2.Parameter.MinFlowCal, fritInfo.FPD_f.Channel1.H2.Parameter.MaxFlowCal, fritInfo.FPD_f.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_f.Channel1.H2.Parameter.A, fritInfo.FPD_f.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.FPD_f.Channel2.N2Air.Parameter.B, fritInfo.FPD_f.Channel2.N2Air.Parameter.C, "ch2ZFPAirAir", fritInfo.FPD_f.Channel2.N2Air.Parameter.D, fritInfo.FPD_f.Channel2.N2Air.Parameter.MaxFlow, fritInfo.FPD_f.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.FPD_f.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.FPD_f.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_f.Channel2.N2Air.Parameter.A, fritInfo.FPD_f.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.FPD_f.Channel3.HeO2.Parameter.B, fritInfo.FPD_f.Channel3.HeO2.Parameter.C, "ch3ZFPMugHe", fritInfo.FPD_f.Channel3.HeO2.Parameter.D, fritInfo.FPD_f.Channel3.HeO2.Parameter.MaxFlow, fritInfo.FPD_f.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.FPD_f.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.FPD_f.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_f.Channel3.HeO2.Parameter.A, fritInfo.FPD_f.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.FPD_f.Channel3.N2Air.Parameter.B, fritInfo.FPD_f.Channel3.N2Air.Parameter.C, "ch3ZFPMugN2", fritInfo.FPD_f.Channel3.N2Air.Parameter.D, fritInfo.FPD_f.Channel3.N2Air.Parameter.MaxFlow, fritInfo.FPD_f.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.FPD_f.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.FPD_f.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_f.Channel3.N2Air.Parameter.A, fritInfo.FPD_f.Channel3.N2Air.Parameter.CalTemp},

                //---------- data for back EPC-----------//
                // data for FIDPP
                new object[]{fritInfo.FID_b.Channel1.H2.Parameter.B, fritInfo.FID_b.Channel1.H2.Parameter.C, "ch1ZFIFuelH2", fritInfo.FID_b.Channel1.H2.Parameter.D, fritInfo.FID_b.Channel1.H2.Parameter.MaxFlow, fritInfo.FID_b.Channel1.H2.Parameter.MinFlowCal, fritInfo.FID_b.Channel1.H2.Parameter.MaxFlowCal, fritInfo.FID_b.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_b.Channel1.H2.Parameter.A, fritInfo.FID_b.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.FID_b.Channel2.N2Air.Parameter.B, fritInfo.FID_b.Channel2.N2Air.Parameter.C, "ch2ZFIAirAir", fritInfo.FID_b.Channel2.N2Air.Parameter.D, fritInfo.FID_b.Channel2.N2Air.Parameter.MaxFlow, fritInfo.FID_b.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.FID_b.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.FID_b.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_b.Channel2.N2Air.Parameter.A, fritInfo.FID_b.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.FID_b.Channel3.HeO2.Parameter.B, fritInfo.FID_b.Channel3.HeO2.Parameter.C, "ch3ZFIMugHe", fritInfo.FID_b.Channel3.HeO2.Parameter.D, fritInfo.FID_b.Channel3.HeO2.Parameter.MaxFlow, fritInfo.FID_b.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.FID_b.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.FID_b.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_b.Channel3.HeO2.Parameter.A, fritInfo.FID_b.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.FID_b.Channel3.N2Air.Parameter.B, fritInfo.FID_b.Channel3.N2Air.Parameter.C, "ch3ZFIMugN2", fritInfo.FID_b.Channel3.N2Air.Parameter.D, fritInfo.FID_b.Channel3.N2Air.Parameter.MaxFlow, fritInfo.FID_b.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.FID_b.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.FID_b.Channel2.Spare.Parameter.A, "ZFIDPP", fritInfo.FID_b.Channel3.N2Air.Parameter.A, fritInfo.FID_b.Channel3.N2Air.Parameter.CalTemp},
                // data for NPDPP
                new object[]{fritInfo.NPD_b.Channel1.H2.Parameter.B, fritInfo.NPD_b.Channel1.H2.Parameter.C, "ch1ZNPFuelH2", fritInfo.NPD_b.Channel1.H2.Parameter.D, fritInfo.NPD_b.Channel1.H2.Parameter.MaxFlow, fritInfo.NPD_b.Channel1.H2.Parameter.MinFlowCal, fritInfo.NPD_b.Channel1.H2.Parameter.MaxFlowCal, fritInfo.NPD_b.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_b.Channel1.H2.Parameter.A, fritInfo.NPD_b.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.NPD_b.Channel2.N2Air.Parameter.B, fritInfo.NPD_b.Channel2.N2Air.Parameter.C, "ch2ZNPAirAir", fritInfo.NPD_b.Channel2.N2Air.Parameter.D, fritInfo.NPD_b.Channel2.N2Air.Parameter.MaxFlow, fritInfo.NPD_b.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.NPD_b.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.NPD_b.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_b.Channel2.N2Air.Parameter.A, fritInfo.NPD_b.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.NPD_b.Channel3.HeO2.Parameter.B, fritInfo.NPD_b.Channel3.HeO2.Parameter.C, "ch3ZNPMugHe", fritInfo.NPD_b.Channel3.HeO2.Parameter.D, fritInfo.NPD_b.Channel3.HeO2.Parameter.MaxFlow, fritInfo.NPD_b.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.NPD_b.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.NPD_b.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_b.Channel3.HeO2.Parameter.A, fritInfo.NPD_b.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.NPD_b.Channel3.N2Air.Parameter.B, fritInfo.NPD_b.Channel3.N2Air.Parameter.C, "ch3ZNPMugN2", fritInfo.NPD_b.Channel3.N2Air.Parameter.D, fritInfo.NPD_b.Channel3.N2Air.Parameter.MaxFlow, fritInfo.NPD_b.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.NPD_b.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.NPD_b.Channel2.Spare.Parameter.A, "ZNPDPP", fritInfo.NPD_b.Channel3.N2Air.Parameter.A, fritInfo.NPD_b.Channel3.N2Air.Parameter.CalTemp},
                // data for TCDPP
                new object[]{fritInfo.TCD_b.Channel2.HeO2.Parameter.B, fritInfo.TCD_b.Channel2.HeO2.Parameter.C, "ch2ZTCRefHe", fritInfo.TCD_b.Channel2.HeO2.Parameter.D, fritInfo.TCD_b.Channel2.HeO2.Parameter.MaxFlow, fritInfo.TCD_b.Channel2.HeO2.Parameter.MinFlowCal, fritInfo.TCD_b.Channel2.HeO2.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel2.HeO2.Parameter.A, fritInfo.TCD_b.Channel2.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_b.Channel2.H2.Parameter.B, fritInfo.TCD_b.Channel2.H2.Parameter.C, "ch2ZTCRefH2", fritInfo.TCD_b.Channel2.H2.Parameter.D, fritInfo.TCD_b.Channel2.H2.Parameter.MaxFlow, fritInfo.TCD_b.Channel2.H2.Parameter.MinFlowCal, fritInfo.TCD_b.Channel2.H2.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel2.H2.Parameter.A, fritInfo.TCD_b.Channel2.H2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_b.Channel2.N2Air.Parameter.B, fritInfo.TCD_b.Channel2.N2Air.Parameter.C, "ch2ZTCRefN2", fritInfo.TCD_b.Channel2.N2Air.Parameter.D, fritInfo.TCD_b.Channel2.N2Air.Parameter.MaxFlow, fritInfo.TCD_b.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.TCD_b.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel2.N2Air.Parameter.A, fritInfo.TCD_b.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.TCD_b.Channel3.HeO2.Parameter.B, fritInfo.TCD_b.Channel3.HeO2.Parameter.C, "ch3ZTCMugHe", fritInfo.TCD_b.Channel3.HeO2.Parameter.D, fritInfo.TCD_b.Channel3.HeO2.Parameter.MaxFlow, fritInfo.TCD_b.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.TCD_b.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel3.HeO2.Parameter.A, fritInfo.TCD_b.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_b.Channel3.H2.Parameter.B, fritInfo.TCD_b.Channel3.H2.Parameter.C, "ch3ZTCMugH2", fritInfo.TCD_b.Channel3.H2.Parameter.D, fritInfo.TCD_b.Channel3.H2.Parameter.MaxFlow, fritInfo.TCD_b.Channel3.H2.Parameter.MinFlowCal, fritInfo.TCD_b.Channel3.H2.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel3.H2.Parameter.A, fritInfo.TCD_b.Channel3.H2.Parameter.CalTemp},
                new object[]{fritInfo.TCD_b.Channel3.N2Air.Parameter.B, fritInfo.TCD_b.Channel3.N2Air.Parameter.C, "ch3ZTCMugN2", fritInfo.TCD_b.Channel3.N2Air.Parameter.D, fritInfo.TCD_b.Channel3.N2Air.Parameter.MaxFlow, fritInfo.TCD_b.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.TCD_b.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.TCD_b.Channel2.Spare.Parameter.A, "ZTCDPP", fritInfo.TCD_b.Channel3.N2Air.Parameter.A, fritInfo.TCD_b.Channel3.N2Air.Parameter.CalTemp},
                // data for ECDPP
                new object[]{fritInfo.ECD_b.Channel2.N2Air.Parameter.B, fritInfo.ECD_b.Channel2.N2Air.Parameter.C, "ch2ZECAirN2", fritInfo.ECD_b.Channel2.N2Air.Parameter.D, fritInfo.ECD_b.Channel2.N2Air.Parameter.MaxFlow, fritInfo.ECD_b.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.ECD_b.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.ECD_b.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_b.Channel2.N2Air.Parameter.A, fritInfo.ECD_b.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.ECD_b.Channel2.ArMeAr.Parameter.B, fritInfo.ECD_b.Channel2.ArMeAr.Parameter.C, "ch2ZECAirArMe", fritInfo.ECD_b.Channel2.ArMeAr.Parameter.D, fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MaxFlow, fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MinFlowCal, fritInfo.ECD_b.Channel2.ArMeAr.Parameter.MaxFlowCal, fritInfo.ECD_b.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_b.Channel2.ArMeAr.Parameter.A, fritInfo.ECD_b.Channel2.ArMeAr.Parameter.CalTemp},
                new object[]{fritInfo.ECD_b.Channel3.N2Air.Parameter.B, fritInfo.ECD_b.Channel3.N2Air.Parameter.C, "ch3ZECMugN2", fritInfo.ECD_b.Channel3.N2Air.Parameter.D, fritInfo.ECD_b.Channel3.N2Air.Parameter.MaxFlow, fritInfo.ECD_b.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.ECD_b.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.ECD_b.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_b.Channel3.N2Air.Parameter.A, fritInfo.ECD_b.Channel3.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.ECD_b.Channel3.ArMeAr.Parameter.B, fritInfo.ECD_b.Channel3.ArMeAr.Parameter.C, "ch3ZECMugArMe", fritInfo.ECD_b.Channel3.ArMeAr.Parameter.D, fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MaxFlow, fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MinFlowCal, fritInfo.ECD_b.Channel3.ArMeAr.Parameter.MaxFlowCal, fritInfo.ECD_b.Channel2.Spare.Parameter.A, "ZECDPP", fritInfo.ECD_b.Channel3.ArMeAr.Parameter.A, fritInfo.ECD_b.Channel3.ArMeAr.Parameter.CalTemp},
                // data for FPDPP
                new object[]{fritInfo.FPD_b.Channel1.H2.Parameter.B, fritInfo.FPD_b.Channel1.H2.Parameter.C, "ch1ZFPFuelH2", fritInfo.FPD_b.Channel1.H2.Parameter.D, fritInfo.FPD_b.Channel1.H2.Parameter.MaxFlow, fritInfo.FPD_b.Channel1.H2.Parameter.MinFlowCal, fritInfo.FPD_b.Channel1.H2.Parameter.MaxFlowCal, fritInfo.FPD_b.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_b.Channel1.H2.Parameter.A, fritInfo.FPD_b.Channel1.H2.Parameter.CalTemp},
                new object[]{fritInfo.FPD_b.Channel2.N2Air.Parameter.B, fritInfo.FPD_b.Channel2.N2Air.Parameter.C, "ch2ZFPAirAir", fritInfo.FPD_b.Channel2.N2Air.Parameter.D, fritInfo.FPD_b.Channel2.N2Air.Parameter.MaxFlow, fritInfo.FPD_b.Channel2.N2Air.Parameter.MinFlowCal, fritInfo.FPD_b.Channel2.N2Air.Parameter.MaxFlowCal, fritInfo.FPD_b.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_b.Channel2.N2Air.Parameter.A, fritInfo.FPD_b.Channel2.N2Air.Parameter.CalTemp},
                new object[]{fritInfo.FPD_b.Channel3.HeO2.Parameter.B, fritInfo.FPD_b.Channel3.HeO2.Parameter.C, "ch3ZFPMugHe", fritInfo.FPD_b.Channel3.HeO2.Parameter.D, fritInfo.FPD_b.Channel3.HeO2.Parameter.MaxFlow, fritInfo.FPD_b.Channel3.HeO2.Parameter.MinFlowCal, fritInfo.FPD_b.Channel3.HeO2.Parameter.MaxFlowCal, fritInfo.FPD_b.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_b.Channel3.HeO2.Parameter.A, fritInfo.FPD_b.Channel3.HeO2.Parameter.CalTemp},
                new object[]{fritInfo.FPD_b.Channel3.N2Air.Parameter.B, fritInfo.FPD_b.Channel3.N2Air.Parameter.C, "ch3ZFPMugN2", fritInfo.FPD_b.Channel3.N2Air.Parameter.D, fritInfo.FPD_b.Channel3.N2Air.Parameter.MaxFlow, fritInfo.FPD_b.Channel3.N2Air.Parameter.MinFlowCal, fritInfo.FPD_b.Channel3.N2Air.Parameter.MaxFlowCal, fritInfo.FPD_b.Channel2.Spare.Parameter.A, "ZFPDPP", fritInfo.FPD_b.Channel3.N2Air.Parameter.A, fritInfo.FPD_b.Channel3.N2Air.Parameter.CalTemp},
            };

            // Row i goes to the front table and row i + 22 to the back, so both tables get the
            // same 22-row layout that DataSet_To_GC and the two replace methods index into; a
            // float B of 1.5 is stored as the text "1.5".
            for (int i = 0; i < 22; i++)
            {
                td.Rows.Add(Array.ConvertAll(data[i], value => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
                bd.Rows.Add(Array.ConvertAll(data[i + 22], value => Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
            }

            ds.Tables.Add(td);
            ds.Tables.Add(bd);

            return ds;
        }

        /// <summary>
        /// Replace All of Connfiguration about the Detector
        /// </summary>
        /// <param name="p_CurrentFrit">The Current Frit</param>
        /// <param name="p_FrontFritSet">The Front Detector info in the Frit</param>
        /// <param name="p_SN">The Select SN of Front Detector</param>
        /// <param name="p_Type">The Select Type of Front Detector</param>
        /// <returns></returns>
        public static bool ReplaceFDetConfig(DataSet p_CurrentFrit, DataRow[] p_FrontFritSet, string p_SN, string p_Type)
        {
            int table_index = 0;
            bool confirm = false;

            DataRow[] tempdr;
            // Finds the block by FritSN: "TCD" gives "ZTCDPP", and in the layout GC_To_DataSet
            // builds the first matching row is row 8. With no matching row, tempdr[0] throws.
            tempdr = p_CurrentFrit.Tables["frontTable"].Select("FritSN='Z" + p_Type + "PP'");
            table_index = p_CurrentFrit.Tables["frontTable"].Rows.IndexOf(tempdr[0]);

            // Column 7 is WeldmentSN; both it and p_SN must parse as integers or Convert throws.
            // confirm only reports whether the block already held the requested serial, and the
            // rows are replaced either way.
            if (Convert.ToInt32(p_CurrentFrit.Tables["frontTable"].Rows[table_index].ItemArray[7]) != Convert.ToInt32(p_SN))
            {
                confirm = false;
            }
            else
                confirm = true;

            // TCD blocks are six rows and every other type four; p_FrontFritSet has to supply at
            // least that many rows, or indexing it throws partway through with some rows already
            // replaced.
            int count = p_Type == "TCD" ? 6 : 4;
            for (int i = 0; i < count; i++)
            {
                DataRow newRow = p_CurrentFrit.Tables["frontTable"].NewRow();
                // Copying ItemArray assigns values by column position, so the file's CrossRef
                // columns must be in the same order as frontTable's columns.
                newRow.ItemArray = p_FrontFritSet[i].ItemArray;

                // Removing and inserting at the same index keeps the block in place: for TCD, rows
                // 8 to 13 are replaced one by one by the first six file rows.
                p_CurrentFrit.Tables["frontTable"].Rows.RemoveAt(table_index + i);
                p_CurrentFrit.Tables["frontTable"].Rows.InsertAt(newRow, table_index + i);
            }

            return confirm;
        }

        /// <summary>
        /// Replace All of Connfiguration about the Detector
        /// </summary>
        /// <param name="p_CurrentFrit">The Current Frit</param>
        /// <param name="p_BackFritSet">The Back Detector info in the Frit</param>
        /// <param name="p_SN">The Select SN of Back Detector</param>
        /// <param name="p_Type">The Select Type of Back Detector</param>
        /// <returns></returns>
        public static bool ReplaceBDetConfig(DataSet p_CurrentFrit, DataRow[] p_BackFritSet, string p_SN, string p_Type)
        {
            int table_index = 0;
            bool confirm = false;

            DataRow[] tempdr;
            // Same lookup in backTable: "FID" gives "ZFIDPP", first found at row 0 in the standard
            // layout, and no match makes tempdr[0] throw.
            tempdr = p_CurrentFrit.Tables["backTable"].Select("FritSN='Z" + p_Type + "PP'");
            table_index = p_CurrentFrit.Tables["backTable"].Rows.IndexOf(tempdr[0]);

            // Compares the back block's WeldmentSN with the requested serial as integers; the
            // result only reports a match and does not stop the replacement.
            if (Convert.ToInt32(p_CurrentFrit.Tables["backTable"].Rows[table_index].ItemArray[7]) != Convert.ToInt32(p_SN))
            {
                confirm = false;
            }
            else
                confirm = true;

            // Six rows for TCD, four otherwise; p_BackFritSet must hold at least that many.
            int count = p_Type == "TCD" ? 6 : 4;
            for (int i = 0; i < count; i++)
            {
                DataRow newRow = p_CurrentFrit.Tables["backTable"].NewRow();
                // Values are copied by column position from the file row, then the row at the same
                // index is swapped out so the block keeps its place.
                newRow.ItemArray = p_BackFritSet[i].ItemArray;

                p_CurrentFrit.Tables["backTable"].Rows.RemoveAt(table_index + i);
                p_CurrentFrit.Tables["backTable"].Rows.InsertAt(newRow, table_index + i);
            }

            return confirm;
        }
        #endregion
    }
}
