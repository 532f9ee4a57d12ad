/*
 * Transfers files over SCP through an SSH exec channel, in both directions. ScpCommand keeps the
 * transfer settings. BuildCommand turns them into the remote "scp -f" (send to us) or "scp -t"
 * (receive from us) command that ReportCommand issues. Download and Upload then drive the protocol
 * as numbered step machines kept in base.Step: in synchronous mode each loops until the channel
 * closes, and in asynchronous mode each call makes one pass that Advance repeats. OnDataReceived
 * writes incoming file bytes to the output and queues all other bytes in inputBuffer for
 * ReadResponse and CheckResponse; the remaining types are a label/channel pair and the certificate
 * manager's exception and event classes.
 */
using System;
using System.IO;
using nsoftware.RaldaRix;
using System.Resources;

namespace App.Items {
    // **********************************
    // ************ Internal ************
    // **********************************

    internal sealed class ScpCommand : ChannelState { // SCP Class 
        /// <summary>
        /// The id is only passed on to ChannelState; every setting below starts at the same default
        /// that Reset restores.
        /// </summary>
        public ScpCommand(string id) : base(id) {
        }
        /// <summary>
        /// When false, Download refuses to replace an existing local file (error 1102), and the
        /// local writer is opened with !overwrite as its second argument.
        /// </summary>
        private bool overwrite = false;
        public void SetOverwrite(bool value) {
            overwrite = value;
        }
        /// <summary>
        /// Adds "r" to the command options, puts every download on the multi-file path, and lets
        /// QueueDirectory descend into subfolders; without it, subfolders are skipped on upload.
        /// </summary>
        private bool recursive = false;
        public void SetRecursive(bool value) {
            recursive = value;
        }
        /// <summary>
        /// Only read by Download: in a multi-file transfer a server warning (code 1104) is reported
        /// and the transfer goes on instead of ending.
        /// </summary>
        private bool continueOnError = true;
        public void SetContinueOnError(bool value) {
            continueOnError = value;
        }
        /// <summary>
        /// Adds "p" to the options. On upload a T line with the local file time precedes each file
        /// header, and on download the time from the server's T line is written to the finished
        /// file.
        /// </summary>
        private bool preserveTimestamp = false;
        public void SetPreserveTimestamp(bool value) {
            preserveTimestamp = value;
        }
        /// <summary>
        /// After each file header, Upload polls incoming data ackInterval / 20 times with integer
        /// division: 20 gives one poll, 100 gives five, and anything under 20 gives none.
        /// </summary>
        private int ackInterval = 20;
        public void SetAckInterval(int value) {
            ackInterval = value;
        }
        /// <summary>
        /// Remote folder; AppendSeparator(directory, '/') + fileName forms the remote path, e.g.
        /// "up" and "a.txt" give "up/a.txt", while an empty folder gives just "a.txt".
        /// </summary>
        private string directory = "";
        public void SetLocalDirectory(string value) {
            directory = value;
        }
        private string fileName = "";
        public void SetFileName(string value) {
            fileName = value;
        }
        /// <summary>
        /// Local side of the transfer: the destination file or folder for a download, and the
        /// source file, folder or wildcard pattern for an upload.
        /// </summary>
        private string targetPath = "";
        public void SetRemotePath(string value) {
            targetPath = value;
        }
        /// <summary>
        /// Mode sent in each upload file header; a download replaces it with the mode from the
        /// server's C header.
        /// </summary>
        private string filePermissions = "0600";
        public void SetFilePermissions(string value) {
            filePermissions = value;
        }
        /// <summary>
        /// Mode sent in each upload D header; a download replaces it with the mode from the
        /// server's D header.
        /// </summary>
        private string directoryPermissions = "0700";
        public void SetDirectoryPermissions(string value) {
            directoryPermissions = value;
        }
        /// <summary>
        /// When set, downloaded data goes here instead of to a local file. Step 5 flushes but does
        /// not close it; it is closed after the channel ends only if the session's
        /// CloseStreamAfterTransfer returns true.
        /// </summary>
        private ContentStream destinationStream = null;
        public void SetDestinationStream(ContentStream value) {
            destinationStream = value;
        }
        /// <summary>
        /// When set, Upload sends this stream's whole content as one file named after the remote
        /// path and ignores targetPath.
        /// </summary>
        private ContentStream sourceStream = null;
        public void SetSourceStream(ContentStream value) {
            sourceStream = value;
        }

        public bool IsOverwrite() { return overwrite; }
        public bool IsRecursive() { return recursive; }
        public bool ContinueOnError() { return continueOnError; }
        public bool IsPreserveTimestamp() { return preserveTimestamp; }
        public int GetAckInterval() { return ackInterval; }
        public string GetCommand() { return command; }
        /// <summary>
        /// Turns the stored seconds into milliseconds for FormatTime; the value is zero until a T
        /// line is parsed or HandleFileTimes reads a local time.
        /// </summary>
        public string GetModifiedTime() { return FormatTime(this.modifiedTime); }
        public string GetAccessTime() { return FormatTime(accessTime); }
        public string GetLocalDirectory() { return directory; }
        public string GetFileName() { return fileName; }
        public string GetRemotePath() { return targetPath; }
        public string GetFilePermissions() { return filePermissions; }
        public string GetDirectoryPermissions() { return directoryPermissions; }
        public ContentStream GetDestinationStream() { return destinationStream; }
        public ContentStream GetSourceStream() { return sourceStream; }
        /// <summary>
        /// Must run before ReportCommand, which sends whatever command holds. Download uses "-f"
        /// and upload "-t", followed by "p" and "r" as set: a recursive download with timestamps
        /// gives "-fpr ", and a plain upload gives "-t ".
        /// </summary>
        public void BuildCommand(bool download) {
            string path = AppendSeparator(directory, '/') + fileName;
            string options = (download ? "-f" : "-t") + (preserveTimestamp ? "p" : "") + (recursive ? "r " : " ");

            // Reduces to this: an upload from local files (no source stream) whose targetPath has
            // a wildcard or names a local folder. The remote path is then cut to its parent with a
            // trailing slash, e.g. "up/docs" becomes "up/", matching the parent folder that Upload
            // sends the files into.
            if (!(!(!download && sourceStream == null) || !HasWildcard(targetPath) && !new LocalFile(targetPath).IsDirectory())) { path = AppendSeparator(GetParentPath(path), '/'); }

            // QuotePath adds double quotes only when the path has a space or backslash and is not
            // already quoted.
            command = "scp " + options + QuotePath(path);
        }

        /// <summary>
        /// Returns every setting to its field default and clears the per-file state; the input
        /// buffer and directory stack are replaced with new empty objects rather than cleared.
        /// </summary>
        public override void Reset() {
            overwrite = false;
            recursive = false;
            continueOnError = true;
            preserveTimestamp = false;
            this.createdOutput = false;
            receiving = false;

            ackInterval = 20;
            this.modifiedTime = 0;
            accessTime = 0;
            fileSize = -1L;
            bytesTransferred = 0L;

            command = "";
            directory = "";
            fileName = "";
            targetPath = "";
            localFile = "";
            remoteFileName = "";
            remoteFolder = "";
            this.responseLine = "";
            filePermissions = "0600";
            directoryPermissions = "0700";

            destinationStream = null;
            sourceStream = null;
            outputStream = null;

            inputBuffer = new ByteQueue();
            directoryStack = new DirectoryEntryList();
        }
        /// <summary>
        /// Copies the settings, the built command and the three stream references, so both objects
        /// then share the same stream objects; per-file counters, times and buffers are not copied.
        /// The cast throws if other is not a ScpCommand.
        /// </summary>
        public override void CopyFrom(ChannelState other) {
            overwrite = ((ScpCommand)other).overwrite;
            recursive = ((ScpCommand)other).recursive;
            continueOnError = ((ScpCommand)other).continueOnError;
            preserveTimestamp = ((ScpCommand)other).preserveTimestamp;
            ackInterval = ((ScpCommand)other).ackInterval;
            command = ((ScpCommand)other).command;
            directory = ((ScpCommand)other).directory;
            fileName = ((ScpCommand)other).fileName;
            targetPath = ((ScpCommand)other).targetPath;
            directoryPermissions = ((ScpCommand)other).directoryPermissions;
            filePermissions = ((ScpCommand)other).filePermissions;
            destinationStream = ((ScpCommand)other).destinationStream;
            sourceStream = ((ScpCommand)other).sourceStream;
            outputStream = ((ScpCommand)other).outputStream;
        }
        /// <summary>
        /// Acts only in asynchronous mode, where each call runs one pass of the transfer that
        /// matches Direction (1 download, 2 upload); Direction 0 is idle and does nothing.
        /// </summary>
        public override void Advance() {
            if (Asynchronous) {
                if (base.Direction == 1) {
                    Download();
                }
                else {
                    if (base.Direction == 2) {
                        Upload();
                    }
                }
            }
        }
        /// <summary>
        /// Logs the command and sends it as an "exec" channel request, which starts the remote scp;
        /// BuildCommand must already have filled command.
        /// </summary>
        public override void ReportCommand(FileTransferSession session) {
            base.ReportCommand(session);
            base.Session.LogMessage("SCP command: " + GetCommand());
            session.SendChannelRequest(this, "exec", GetCommand());
        }

        /// <summary>
        /// True only when step 3 opened a local file, so step 5 closes only the writers it created
        /// and leaves a caller's destinationStream open.
        /// </summary>
        private bool createdOutput = false;
        /// <summary>
        /// While true, OnDataReceived treats channel data as file content rather than protocol
        /// text.
        /// </summary>
        private bool receiving = false;
        /// <summary>
        /// Whole seconds, as carried in SCP T lines; LastModified values are divided by 1000 to fit
        /// this unit.
        /// </summary>
        private int modifiedTime = 0, accessTime = 0;
        /// <summary>
        /// fileSize stays -1 until a C header gives the size; bytesTransferred counts only the data
        /// bytes of the current file.
        /// </summary>
        private long fileSize = -1L, bytesTransferred = 0L;
        /// <summary>
        /// responseLine keeps the header read in step 1 so that step 2 can parse it in the same
        /// pass.
        /// </summary>
        private string command = "", localFile = "", remoteFileName = "", remoteFolder = "", responseLine = "";
        private ContentStream outputStream = null;
        /// <summary>
        /// Protocol bytes received but not yet consumed by ReadResponse or CheckResponse, including
        /// any bytes that followed a file's data in the same packet.
        /// </summary>
        private ByteQueue inputBuffer = new ByteQueue();
        /// <summary>
        /// Download keeps here the names of folders opened by D headers, and removes the last one
        /// on each E header.
        /// </summary>
        private DirectoryEntryList directoryStack = new DirectoryEntryList();

        /// <summary>
        /// Acts as the receiving end of "scp -f". Step 0 clears per-file state, step 1 reads a
        /// header, step 2 parses it, step 3 opens the output, step 4 waits for the data and step 5
        /// closes the output. Returns the request id, which is assigned only in asynchronous mode.
        /// </summary>
        public string Download() {
            string remotePath = AppendSeparator(directory, '/') + fileName;
            // Recursive mode or a wildcard in the remote path means several files may arrive, so
            // some per-file failures are reported and skipped instead of thrown.
            bool multiple = recursive || HasWildcard(remotePath);

            // Direction 0 marks the first call; later asynchronous calls skip this setup. The
            // single zero byte sent here is the OK that makes the remote scp start sending.
            if (base.Direction == 0) {
                directoryStack.Clear();
                base.Direction = 1;
                LastError = null;
                if (Asynchronous)
                {
                    base.RequestId = base.Session.NextRequestId();
                }
                Send(Ack);
            }
            do {
                // Stops once the session disconnects or closes, or the channel closes; in
                // asynchronous mode the loop also ends after one pass.
                if (!((base.Session == null || base.Session.IsConnected()) && !IsChannelClosed() && !base.Session.IsClosed()))
                    break;
                // An error recorded on an earlier pass, by the catch below or by OnDataReceived,
                // ends the transfer: the channel is closed and incoming data is processed until
                // the close completes.
                if (LastError != null) {
                    CloseChannel();
                    while (!IsChannelClosed()) {
                        ((ConnectionBase)base.Session).ProcessIncoming();
                    }
                    break;
                }
                try {
                    bool advance = true;
                    while (advance) {
                        advance = false;
                        // advance lets one pass fall through several steps. A step that leaves it
                        // false ends the pass with Step where it was left, and the next loop
                        // iteration resumes from there.
                        switch (base.Step) {
                        case 0:
                            this.createdOutput = false;
                            receiving = false;
                            fileSize = -1L;
                            bytesTransferred = 0L;
                            localFile = "";
                            remoteFileName = "";
                            remoteFolder = "";
                            this.responseLine = "";
                            base.Step = 1;
                            break;
                        case 1:
                            try {
                                // An empty string means a zero OK byte was consumed, or the
                                // channel closed before a complete line arrived.
                                this.responseLine = ReadResponse(false);
                            }
                            catch (SessionException ex) {
                                // Only a warning (1104) during a multi-file download with
                                // continueOnError is reported without stopping, and the read is
                                // tried again on a later pass. Every other error is rethrown as a
                                // new SessionException and ends the transfer in the catch below.
                                if (continueOnError && multiple && ex.GetCode() == 1104)
                                {
                                    if (base.Session != null)
                                    base.Session.RaiseError(base.RequestId, ex.GetCode(), ex.GetDescription());
                                }
                                else {
                                    throw new SessionException(ex.GetCode(), ex.GetDescription());
                                }
                            }
                            // With nothing to parse yet, the pass ends at step 1, so a synchronous
                            // loop reads again.
                            if (StringUtil.IsEmpty(this.responseLine))
                                break;
                            // A header that arrives as the channel closes is not parsed; one more
                            // single-round read picks up any final error line so that it gets
                            // reported.
                            if (IsChannelClosed())
                            {
                                try
                                {
                                    ReadResponse(true);
                                }
                                catch (SessionException ex)
                                {
                                    if (continueOnError && multiple && ex.GetCode() == 1104) {
                                        base.Session.RaiseError(base.RequestId, ex.GetCode(), ex.GetDescription());
                                    }
                                    else {
                                        throw new SessionException(ex.GetCode(), ex.GetDescription());
                                    }
                                }
                            }
                            else {
                                base.Step = 2;
                                advance = true;
                            }
                            break;
                        case 2:
                            // A T line reads "T<mtime> 0 <atime> 0". The first token fills
                            // modifiedTime, and the "0" after it sets accessTime to zero, so the
                            // next token replaces it: "T100 0 200 0" gives modifiedTime 100 and
                            // accessTime 200, and then the loop stops. Unparsable tokens are
                            // ignored.
                            if (this.responseLine.StartsWith("T")) {
                                Tokenizer tokens = new Tokenizer(StringUtil.Substring(this.responseLine, 1), " ", false);
                                this.modifiedTime = 0;
                                accessTime = 0;
                                while (tokens.HasMoreTokens()) {
                                    string token = tokens.NextToken();
                                    if (token.Trim().Length == 0) {
                                        continue;
                                    }
                                    try {
                                        if (this.modifiedTime == 0) {
                                            this.modifiedTime = Int32.Parse(token);
                                        }
                                        else if (accessTime == 0) {
                                            accessTime = Int32.Parse(token);
                                        }
                                        else {
                                            break;
                                        }
                                    }
                                    catch (Exception) {}
                                }
                                // The times are acknowledged, and the next header, the C line they
                                // belong to, is read starting from step 0.
                                Send(Ack);
                                base.Step = 0;
                                advance = true;
                                break;
                            }
                            // E closes the innermost folder. The paths are built while its name is
                            // still on the stack, so the end event names that folder, and only
                            // then is the name popped.
                            if (this.responseLine.StartsWith("E")) {
                                remoteFolder = BuildPath(GetParentPath(remotePath), directoryStack, '/');
                                localFile = BuildPath(targetPath, directoryStack, pathSeparator);
                                base.Session.OnEndTransfer(base.RequestId, 1, localFile, "", remoteFolder);
                                directoryStack.RemoveItem(directoryStack.ItemCount() - 1);
                                Send(Ack);
                                base.Step = 0;
                                advance = true;
                                break;
                            }
                            // Any other line is "<type><mode> <size> <name>", split at its first
                            // two spaces, so a name that contains spaces keeps them.
                            string line = this.responseLine.Trim();
                            int space = line.IndexOf(' ');
                            string permissions = StringUtil.Substring(line, 1, space);
                            line = StringUtil.Substring(line, space + 1);
                            space = line.IndexOf(' ');
                            long size = StringUtil.ParseLong(StringUtil.Substring(line, 0, space), 10);
                            string name = StringUtil.Substring(line, space + 1);
                            // Names from D and C headers must be single path components, so a
                            // server cannot add "..", "/" or "\" levels under targetPath; any
                            // other name is error 1103.
                            if ((this.responseLine.StartsWith("D") || this.responseLine.StartsWith("C")) && !IsPlainName(name)) {
                                throw new SessionException(1103, "SCP protocol error. Invalid file name: " + name);
                            }
                            // D opens a folder: its name is pushed, the local folder is created
                            // under targetPath, and its mode is kept in directoryPermissions.
                            // BuildPath gives both paths with a trailing separator.
                            if (this.responseLine.StartsWith("D")) {
                                directoryStack.Add(name);
                                remoteFolder = BuildPath(GetParentPath(remotePath), directoryStack, '/');
                                localFile = BuildPath(targetPath, directoryStack, pathSeparator);
                                directoryPermissions = permissions;
                                base.Session.OnStartTransfer(base.RequestId, 1, localFile, "", remoteFolder, new string[] {
                                    permissions
                                });
                                LocalFile folder = new LocalFile(localFile);
                                folder.CreateDirectory();
                                Send(Ack);
                                base.Step = 0;
                                advance = true;
                                break;
                            }
                            else if (this.responseLine.StartsWith("C")) {
                                remoteFolder = BuildPath(GetParentPath(remotePath), directoryStack, '/');
                                remoteFileName = name;
                                bool isDirectory = false;
                                if (!multiple) {
                                    localFile = targetPath;
                                    isDirectory = new LocalFile(localFile).IsDirectory();
                                }
                                if (multiple || isDirectory) {
                                    localFile = BuildPath(targetPath, directoryStack, pathSeparator) + remoteFileName;
                                }
                                base.Session.OnStartTransfer(base.RequestId, 1, localFile, remoteFileName, remoteFolder, new string[] {
                                    permissions
                                });
                                fileSize = size;
                                filePermissions = permissions;
                            }
                            else {
                                // Any other leading character is a protocol error that carries the
                                // rest of the line.
                                throw new SessionException(1103, "SCP protocol error. " + StringUtil.Substring(this.responseLine, 1));
                            }
                            // If the session has closed by now, the pass ends before any output is
                            // opened.
                            if (base.Session.IsClosed())
                                break;
                            base.Step = 3;
                            advance = true;
                            break;
                        case 3:
                            // A caller-supplied destinationStream receives every file's data, so
                            // createdOutput stays false and the stream is left open at step 5.
                            outputStream = destinationStream;
                            if (outputStream == null) {
                                LocalFile target = new LocalFile(localFile);
                                // In a multi-file download the refusal is reported and sent to the
                                // server as an error line, and the loop goes back to wait for the
                                // next header. A single-file download throws instead, which ends
                                // the transfer.
                                if (!overwrite && target.Exists() == true) {
                                    string message = "Cannot download file: LocalFile exists and Overwrite is set to false.";
                                    if (multiple) base.Session.RaiseError(base.RequestId, 1102, message);
                                    else throw new SessionException(1102, message);
                                    SendError(message);
                                    base.Step = 0;
                                    advance = true;
                                    break;
                                }

                                try {
                                    // An IOException while creating the file is handled like the
                                    // refusal above, with code 306.
                                    outputStream = new FileWriter(localFile, !overwrite);
                                }
                                catch (System.IO.IOException ex) {
                                    string message = "Cannot create file: " + SessionException.Describe(ex);
                                    if (multiple) base.Session.RaiseError(base.RequestId, 306, message);
                                    else throw new SessionException(306, message);
                                    SendError(message);
                                    base.Step = 0;
                                    advance = true;
                                    break;
                                }
                                this.createdOutput = true;
                            }
                            // receiving is set before the OK goes out, so OnDataReceived sends
                            // even the first data packet to the output.
                            receiving = true;
                            Send(Ack);
                            base.Step = 4;
                            advance = true;
                            break;
                        case 4:
                            ((ConnectionBase)base.Session).ProcessIncoming();
                            if (!base.Session.IsConnected()) {
                                throw new SessionException(1001, "Encountered error while waiting for packet: server disconnected.");
                            }
                            if (receiving && LastError == null)
                                break;
                            // The OK sent here answers the file's data; the zero byte the server
                            // sends after the data lands in inputBuffer and is consumed by the
                            // next step-1 read.
                            Send(Ack);
                            base.Session.OnEndTransfer(base.RequestId, 1, localFile, remoteFileName, remoteFolder);
                            base.Step = 5;
                            break;
                        case 5:
                            break;
                        }
                    }
                }
                catch (Exception ex) {
                    // Any exception in the steps is stored in LastError, reported, and moves the
                    // machine to step 5 so the output still gets closed; the next loop pass sees
                    // LastError and closes the channel.
                    if (ex is SessionException) LastError = (SessionException)ex;
                    else LastError = new SessionException(ex);
                    base.Session.RaiseError(base.RequestId, LastError.GetCode(), LastError.GetDescription());
                    base.Step = 5;
                }
                // Step 5 is the per-file cleanup, run after a normal end and after an error alike.
                if (base.Step == 5) {
                    // The lock keeps OnDataReceived from writing while the stream is flushed and
                    // dropped; flush and close failures are ignored.
                    lock (SyncRoot) {
                        if (outputStream != null) {
                            try {
                                outputStream.Flush();
                            }
                            catch (System.IO.IOException) {}
                            if (this.createdOutput) {
                                try {
                                    outputStream.Close();
                                }
                                catch (System.IO.IOException) {}
                            }
                            outputStream = null;
                        }
                    }
                    // Applies the time from the last T line to the finished file only when
                    // preserveTimestamp is set; a failure is reported as 1105 and not thrown.
                    this.HandleFileTimes(localFile, false);
                    base.Step = 0;
                }
            } while (!Asynchronous);
            // Mode and error are copied into locals first and used after Finish has run.
            bool wasAsync = Asynchronous;
            SessionException error = LastError;
            // Completion work runs only once the channel has closed; earlier asynchronous calls
            // just return the request id.
            if (IsChannelClosed()) {
                if (destinationStream != null && base.Session != null && ((SessionLifecycle)base.Session).CloseStreamAfterTransfer()) {
                    try {
                        destinationStream.Close();
                    }
                    catch (System.IO.IOException) {}
                }
                base.Direction = 0;
                if (wasAsync) {
                    int code = error != null? error.GetCode() : 0;
                    string description = error != null? error.GetDescription() : "";
                    // Asynchronous callers learn the result only through this event, which carries
                    // code 0 and an empty description on success.
                    base.Session.OnDownloadComplete(base.RequestId, code, description, targetPath, fileName, directory);
                }
                Finish();
            }
            // A synchronous download reports failure by throwing the stored error after the
            // cleanup.
            if (wasAsync == false && error != null) throw error;
            return base.RequestId;
        }
        /// <summary>
        /// Acts as the sending end of "scp -t". The first call builds uploadQueue. Each loop pass
        /// then works on the head entry through steps 0, 1, 4 and 5 and removes it at step 5, and
        /// the channel is closed once the queue is empty.
        /// </summary>
        public string Upload() {
            // A null queue marks the first call; asynchronous calls after it go straight to the
            // loop.
            if (uploadQueue == null) {
                string remotePath = AppendSeparator(directory, '/') + fileName;
                bool expand = false;
                base.Direction = 2;
                LastError = null;
                if (Asynchronous)
                    base.RequestId = base.Session.NextRequestId();
                uploadQueue = new DirectoryEntryList();

                // A source stream becomes one entry: its length is the size to send, the remote
                // path supplies its name and folder, and the session's CloseStreamAfterTransfer
                // decides whether it is closed afterwards.
                if (sourceStream != null) {
                    ChannelOptions entry = new ChannelOptions();
                    entry.Source = sourceStream;
                    try {
                        // If Length fails, the exception is ignored and Offset is left as it was.
                        entry.Offset = sourceStream.Length();
                    }
                    catch (System.IO.IOException) {}
                    this.HandleFileTimes("", true);
                    entry.Title = "";
                    entry.Description = GetName(remotePath);
                    entry.Location = GetParentPath(remotePath);
                    entry.IsHidden = ((SessionLifecycle)base.Session).CloseStreamAfterTransfer();
                    uploadQueue.Add(entry);
                }
                else {
                    string localDirectory = "";
                    string pattern = "*";
                    if (HasWildcard(targetPath)) {
                        expand = true;
                        localDirectory = GetParentPath(targetPath);
                        pattern = GetName(targetPath);
                    }
                    else {
                        LocalFile local = new LocalFile(targetPath);
                        if (local.IsDirectory()) {
                            expand = true;
                            localDirectory = targetPath;
                        }
                    }
                    // When the target expands to many files, they go into the parent of the remote
                    // path, which matches the shortened path that BuildCommand put in the command.
                    if (expand) {
                        remotePath = GetParentPath(remotePath);
                        QueueDirectory(pattern, localDirectory, remotePath);
                    }
                    else {
                        QueueFile(targetPath, remotePath);
                    }
                }
            }
            // Runs until the queue is empty or the session closes, making one pass per call in
            // asynchronous mode.
            do {
                if (!((uploadQueue.ItemCount() != 0) && !base.Session.IsClosed()))
                    break;
                ChannelOptions entry = (ChannelOptions)uploadQueue.ItemAt(0);
                try {
                    // A stored error is rethrown, so the catch below retires the current entry
                    // through step 5 and closes its source. Each remaining entry is retired the
                    // same way, with the error reported again.
                    if (LastError != null)
                        throw LastError;
                    bool advance = true;
                    while (advance) {
                        advance = false;
                        switch (base.Step) {
                        case 0:
                            // Step 0 moves on without setting advance, so step 1 runs on the next
                            // pass.
                            fileSize = entry.Offset;
                            bytesTransferred = 0L;
                            base.Step = 1;
                            break;
                        case 1:
                        {
                            // Folder markers carry their name in Tag. A start marker raises the
                            // start event and sends "D<mode> 0 <name>", an end marker sends "E"
                            // and raises the end event, and both then finish at step 5.
                            if (entry.Tag.Length > 0) {
                                string header = "";
                                if (entry.IsEnabled) {
                                    string[] permissions = new String[] {
                                        directoryPermissions
                                    };
                                    base.Session.OnStartTransfer(base.RequestId, 0, entry.Title, "", entry.Description, permissions);
                                    header = "D" + permissions[0] + " 0 " + QuotePath(entry.Tag) + Constants.NewLine;
                                    Send(StringUtil.ToBytes(header));
                                }
                                else {
                                    header = "E" + Constants.NewLine;
                                    Send(StringUtil.ToBytes(header));
                                    base.Session.OnEndTransfer(base.RequestId, 0, entry.Title, "", entry.Description);
                                }
                                base.Step = 5;
                                break;
                            }
                            // When preserveTimestamp is set, this reads the local file's time, or
                            // the current time if the file does not exist, so the T line below
                            // carries it.
                            this.HandleFileTimes(entry.Title, true);
                            string[] modes = new String[] {
                                filePermissions
                            };
                            base.Session.OnStartTransfer(base.RequestId, 0, entry.Title, entry.Description, entry.Location, modes);
                            // The line "T<mtime> 0 <atime> 0" must be answered by a zero OK; any
                            // text reply is a protocol error.
                            if (preserveTimestamp) {
                                string times = "T" + this.modifiedTime + " 0 " + accessTime + " 0" + '\n';
                                Send(StringUtil.ToBytes(times));
                                string reply = ReadResponse(false);
                                if (!StringUtil.IsEmpty(reply)) {
                                    throw new SessionException(1103, "SCP protocol error. "
                                                       + reply + ".");
                                }
                            }
                            // The size in the C header is entry.Offset, the length measured when
                            // the entry was queued; step 4 stops once that many bytes are sent.
                            string fileHeader = "C" + modes[0] + " " + entry.Offset + " " + QuotePath(entry.Description)
                                    + Constants.NewLine;
                            Send(StringUtil.ToBytes(fileHeader));
                            string answer = ReadResponse(false);
                            if (!StringUtil.IsEmpty(answer)) {
                                throw new SessionException(1103, "SCP protocol error. "
                                                   + answer + ".");
                            }

                            // Processes incoming packets ackInterval / 20 times before data
                            // starts, so that early replies reach inputBuffer.
                            for (int poll = 0; poll < ackInterval / 20; poll++) {
                                ((ConnectionBase)base.Session).ProcessIncoming();
                            }
                            base.Session.ResetTimeout(0);
                            bytesTransferred = 0L;
                            base.Step = 4;
                            advance = true;
                            break;
                        }
                        // Sends at most one 1024-byte chunk per pass. CheckResponse first picks
                        // up, without blocking, any error line the server sent in the meantime.
                        case 4:
                            if (!base.Session.IsConnected()) {
                                string message = "Encountered error while waiting for packet: server disconnected.";
                                throw new SessionException(1001, message);
                            }
                            try {
                                CheckResponse();
                            }
                            catch (SessionException ex) {
                                throw new SessionException(ex.GetCode(), ex.GetDescription());
                            }
                            if (base.Session.IsClosed())
                                break;
                            byte[] buffer = new byte[1024];
                            int count = 0;
                            try {
                                count = entry.Source.Read(buffer, 0, buffer.Length);
                            }
                            catch (Exception ex) {
                                throw new SessionException(ex);
                            }
                            // A negative count, meaning end of stream, ends the pass without
                            // sending anything, and the step stays at 4.
                            if (count < 0) {
                                break;
                            }
                            Send(buffer, 0, count);
                            base.Session.ResetTimeout(0);
                            bytesTransferred += count;
                            // Each time the running total is an exact multiple of 262144 (256 full
                            // chunks), Advance is called, which in asynchronous mode runs Upload
                            // again.
                            if (bytesTransferred % 262144 == 0)
                                this.Advance();
                            byte[] chunk = StringUtil.CopyRange(buffer, 0, count);
                            // Percent uses double division, e.g. 512 of 2048 bytes gives 25; an
                            // empty file reports -1 instead of dividing by zero.
                            int percent = fileSize != 0L ? (int)((double)bytesTransferred / fileSize * 100.0) : -1;
                            base.Session.OnTransfer(base.RequestId, 0, entry.Title, entry.Description, entry.Location, bytesTransferred, percent, chunk);
                            // Once the declared size is reached, the zero byte that ends the data
                            // is sent and the server's OK is read before the entry is retired.
                            if (bytesTransferred < fileSize)
                                break;
                            base.Session.OnEndTransfer(base.RequestId, 0, entry.Title, entry.Description, entry.Location);
                            Send(Ack);
                            ReadResponse(false);
                            base.Step = 5;
                            break;
                        case 5:
                            break;
                        }
                    }
                }
                catch (Exception ex) {
                    if (ex is SessionException) LastError = (SessionException)ex;
                    else LastError = new SessionException(ex);
                    base.Session.RaiseError(base.RequestId, LastError.GetCode(), LastError.GetDescription());
                    base.Step = 5;
                }
                // Per-entry cleanup: sources marked IsHidden are closed here. These are every
                // queued local file, plus a source stream when the session asks for it.
                if (base.Step == 5) {
                    if (entry.IsHidden) {
                        try {
                            entry.Source.Close();
                        }
                        catch (System.IO.IOException) {}
                    }
                    uploadQueue.RemoveItem(0);
                    // When the queue is empty, the channel is closed and incoming data is
                    // processed until the close is confirmed, which lets the loop and the
                    // completion block below end.
                    if (uploadQueue.ItemCount() == 0) {
                        CloseChannel();
                        while (!IsChannelClosed()) {
                            ((ConnectionBase)base.Session).ProcessIncoming();
                        }
                    }
                    base.Step = 0;
                }
            } while (!Asynchronous);
            // If the session or channel closed early, the sources of entries never sent are closed
            // and the queue is emptied.
            if (uploadQueue != null && (base.Session.IsClosed() || IsChannelClosed())) {
                CloseQueuedSources();
                uploadQueue.Clear();
            }
            bool wasAsync = Asynchronous;
            SessionException error = LastError;
            // As in Download, completion runs once the channel is closed. Direction returns to 0,
            // the queue is dropped so the next call builds a new one, and asynchronous callers get
            // OnUploadComplete.
            if (IsChannelClosed()) {
                base.Direction = 0;
                uploadQueue = null;
                if (wasAsync) {
                    int code = error != null? error.GetCode() : 0;
                    string description = error != null? error.GetDescription() : "";
                    base.Session.OnUploadComplete(base.RequestId, code, description, targetPath, fileName, directory);
                }
                Finish();
            }
            if (wasAsync == false && error != null) throw error;
            return base.RequestId;
        }

        /// <summary>
        /// Null between uploads. It holds ChannelOptions entries in send order: file entries and,
        /// for recursive uploads, start and end markers around each folder's contents.
        /// </summary>
        private DirectoryEntryList uploadQueue = null;

        /// <summary>
        /// Closes only sources flagged IsHidden, which are the ones this class opened or was told
        /// to close.
        /// </summary>
        private void CloseQueuedSources() {
            for (int index = 0; index < uploadQueue.ItemCount(); index++) {
                ChannelOptions queued = (ChannelOptions)uploadQueue.ItemAt(index);
                if (queued.IsHidden && queued.Source != null) {
                    try {
                        queued.Source.Close();
                    }
                    catch (System.IO.IOException) {}
                }
            }
        }

        /// <summary>
        /// Adds the entries for one local folder to uploadQueue, recursing into subfolders when
        /// recursive is set. Each subfolder gives a start marker, its contents and an end marker:
        /// folder "a" holding "x.txt" gives [start a, x.txt, end a].
        /// </summary>
        private void QueueDirectory(string pattern, string localDirectory, string remoteDirectory) {
            // An empty folder name means the current directory, ".".
            bool check = !localDirectory.Equals("");
            if (!check) localDirectory = ".";

            LocalFile folder = null;
            try {
                // A failure to resolve the folder is reported as error 303.
                folder = new LocalFile(localDirectory).GetCanonicalFile();
            }
            catch (System.IO.IOException ex) {
                string message = "Cannot open LocalFile: " + SessionException.Describe(ex);
                base.Session.RaiseError(base.RequestId, 303, message);
            }
            string[] names = folder.ListNames();
            // A null listing ends this level without queuing anything.
            check = !(names == null);
            if (!check)
                return;
            for (int index = 0; index < names.Length; index++) {
                string name = names[index];
                string localPath = AppendSeparator(localDirectory, pathSeparator) + name;
                string remotePath = AppendSeparator(remoteDirectory, '/') + name;
                try {
                    LocalFile item = new LocalFile(localPath);
                    check = !item.IsDirectory();
                    if (!check) {
                        check = !recursive;
                        if (!check) {
                            ChannelOptions entry = new ChannelOptions();
                            entry.Title = localPath;
                            entry.Description = remotePath;
                            entry.Tag = name;
                            entry.IsEnabled = true;
                            uploadQueue.Add(entry);
                            QueueDirectory(pattern, localPath, remotePath);
                            entry = new ChannelOptions();
                            entry.Title = localPath;
                            entry.Description = remotePath;
                            entry.Tag = name;
                            entry.IsEnabled = false;
                            uploadQueue.Add(entry);
                        }
                    }
                    else {
                        // Only files are tested against the pattern; folders are queued whatever
                        // it is. The third argument is true only when the local separator is not
                        // '/'.
                        check = !Wildcard.Matches(name, pattern, !('/' == pathSeparator));
                        if (!check) {
                            QueueFile(localPath, remotePath);
                        }
                    }
                }
                catch (SessionException ex) {
                    // Code 1001 (disconnect) aborts the whole queuing; any other SessionException
                    // is reported, and the next name is tried.
                    check = !(ex.GetCode() == 1001);
                    if (!check) {
                        throw ex;
                    }
                    base.Session.RaiseError(base.RequestId, ex.GetCode(), ex.GetDescription());
                }
            }
        }
        /// <summary>
        /// Opens the local file at once and queues it with its current length as the size to send;
        /// IsHidden makes step 5 close the reader. A missing file is reported as 305 and an
        /// unopenable one as 303, and neither is queued.
        /// </summary>
        private void QueueFile(string localPath, string remotePath) {
            LocalFile file = new LocalFile(localPath);
            if (!file.Exists()) {
                base.Session.RaiseError(base.RequestId, 305, "Could not open file \"" + localPath + "\".");
            }
            else {
                ContentStream input = null;
                try {
                    input = new FileReader(localPath);
                }
                catch (System.IO.IOException ex) {
                    string message = "Cannot open LocalFile: " + SessionException.Describe(ex);
                    base.Session.RaiseError(base.RequestId, 303, message);
                    return;
                }
                ChannelOptions entry = new ChannelOptions();
                entry.Source = input;
                entry.Title = localPath;
                entry.Description = GetName(remotePath);
                entry.Location = GetParentPath(remotePath);
                entry.Offset = file.Length();
                entry.IsHidden = true;
                uploadQueue.Add(entry);
            }
        }
        /// <summary>
        /// A single zero byte, the SCP OK status used for every acknowledgement.
        /// </summary>
        private static byte[] Ack = new byte[1];
        /// <summary>
        /// The local file system's separator: paths on the local side are built with it, and remote
        /// paths always use '/'.
        /// </summary>
        private static char pathSeparator = LocalFile.SeparatorChar();
        /// <summary>
        /// Sends an SCP error line made of byte 1, the message and a newline.
        /// </summary>
        private void SendError(string message) {
            ByteQueue packet = new ByteQueue();
            packet.AppendByte((Byte)(1));
            packet.AppendString(message);
            packet.Append(Constants.NewLineBytes);
            Send(packet.ToArray());
        }
        /// <summary>
        /// Blocks until one SCP reply is complete in inputBuffer, processing incoming packets each
        /// round. A zero byte is an OK and gives "", a line starting with byte 1 throws 1104, one
        /// starting with byte 2 throws 1103, and any other line is returned without its newline.
        /// With once set, only one round is made, and "" may come back with nothing read.
        /// </summary>
        private string ReadResponse(bool once) {
            string line = "";
            // An incomplete line stays in the buffer while the loop waits for more; if the channel
            // closes, the loop ends and "" is returned.
            while (!IsChannelClosed() || once) {
                lock (SyncRoot) {
                    ((ConnectionBase)base.Session).ProcessIncoming();
                    if (inputBuffer.Length() > 0) {
                        int end = -1;
                        if (inputBuffer.ByteAt(0) == 0) {
                            inputBuffer.Remove(0, 1);
                            break;
                        }
                        if (inputBuffer.ByteAt(0) == 1 || inputBuffer.ByteAt(0) == 2) {
                            end = inputBuffer.IndexOf(Constants.NewLineBytes);
                            if (end > 0) {
                                string message = StringUtil.FromBytes(inputBuffer.Slice(1, end));
                                int code = inputBuffer.ByteAt(0) == 1 ? 1104 : 1103;
                                inputBuffer.Remove(0, end + 1);
                                throw new SessionException(code, message);
                            }
                        }
                        else {
                            end = inputBuffer.IndexOf(Constants.NewLineBytes);
                            if (end > 0) {
                                line = StringUtil.FromBytes(inputBuffer.Slice(0, end));
                                inputBuffer.Remove(0, end + 1);
                                break;
                            }
                        }
                    }
                }
                if (once) return line;
                // A disconnect while waiting ends the read with error 1001.
                if (base.Session != null && !base.Session.IsConnected()) {
                    throw new SessionException(1001, "Encountered error while waiting for packet: server disconnected.");
                }
            }
            return line;
        }
        /// <summary>
        /// Non-blocking counterpart of ReadResponse for use during upload data. It consumes at most
        /// one reply already in inputBuffer: an OK or a text line is dropped, an error line throws
        /// 1104 or 1103, and an incomplete line is left for later.
        /// </summary>
        private void CheckResponse() {
            if (inputBuffer.Length() > 0) {
                int end = -1;
                if (inputBuffer.ByteAt(0) == 0) {
                    inputBuffer.Remove(0, 1);
                }
                else {
                    if (inputBuffer.ByteAt(0) == 1 || inputBuffer.ByteAt(0) == 2) {
                        end = inputBuffer.IndexOf(Constants.NewLineBytes);
                        if (end > 0) {
                            string message = StringUtil.FromBytes(inputBuffer.Slice(1, end));
                            int code = inputBuffer.ByteAt(0) == 1 ? 1104 : 1103;
                            inputBuffer.Remove(0, end + 1);
                            throw new SessionException(code, message);
                        }
                    }
                    else {
                        end = inputBuffer.IndexOf(Constants.NewLineBytes);
                        if (end > 0) {
                            inputBuffer.Remove(0, end + 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// With readTimes, fills both times from the local file's last-modified time in seconds, or
        /// from the current time if the file does not exist; this happens only when
        /// preserveTimestamp is set, and otherwise both are zero. Without readTimes, writes
        /// modifiedTime back to the file as milliseconds, e.g. 100 becomes 100000.
        /// </summary>
        private void HandleFileTimes(string path, bool readTimes) {
            if (readTimes) {
                this.modifiedTime = accessTime = 0;
                if (preserveTimestamp) {
                    if (new LocalFile(path).Exists()) {
                        LocalFile file = new LocalFile(path);
                        this.modifiedTime = (int)(file.LastModified() / 1000L);
                        accessTime = this.modifiedTime;
                    }
                    else {
                        this.modifiedTime = (int)(new DateValue().GetTime() / 1000L);
                        accessTime = this.modifiedTime;
                    }
                }
            }
            else {
                try {
                    if (preserveTimestamp) {
                        // 1000L makes the multiplication run in long, so large second counts
                        // cannot overflow int.
                        long time = this.modifiedTime * 1000L;
                        new LocalFile(path).SetLastModified(time);
                    }
                }
                catch (Exception) {
                    base.Session.RaiseError(base.RequestId, 1105, "Failed to set the file time.(file:" + path + ")");
                }
            }
        }
        /// <summary>
        /// During a download body, writes to the output at most the bytes still owed to the current
        /// file; the rest of the packet belongs to the protocol and goes to inputBuffer. With
        /// fileSize 1000, 900 bytes done and a 150-byte packet, it writes 100 bytes and buffers 50.
        /// All other data is buffered whole.
        /// </summary>
        public override void OnDataReceived(SftpPacket packet) {
            byte[] data = packet.GetData();
            if (base.Direction == 1 && receiving) {
                try {
                    int count = (int)System.Math.Min(fileSize - bytesTransferred, data.Length);
                    bytesTransferred += count;
                    lock (SyncRoot) {
                        if (outputStream != null) {
                            outputStream.Write(data, 0, count);
                        }
                        if (count < data.Length) {
                            byte[] rest = new byte[data.Length - count];
                            Array.Copy(data, count, rest, 0, rest.Length);
                            inputBuffer.Append(rest);
                        }
                    }
                    data = StringUtil.CopyRange(data, 0, count);
                    int percent = fileSize != 0L ? (int)((double)bytesTransferred / fileSize * 100.0) : -1;
                    base.Session.OnTransfer(base.RequestId, 1, localFile, remoteFileName, remoteFolder, bytesTransferred, percent, data);
                    // Clearing receiving releases step 4 of Download. A write failure clears it
                    // too and stores error 304, which the download loop then acts on.
                    if (bytesTransferred >= fileSize) {
                        receiving = false;
                    }
                }
                catch (System.IO.IOException ex) {
                    string message = "Cannot write LocalFile: " + SessionException.Describe(ex);
                    base.Session.RaiseError(base.RequestId, 304, message);
                    LastError = new SessionException(304, message);
                    receiving = false;
                }
            }
            else if (data.Length > 0) {
                inputBuffer.Append(data);
            }
        }
        /// <summary>
        /// Seconds from a T line or a file time, formatted as month/day/year and 24-hour time.
        /// </summary>
        private string FormatTime(int seconds) {
            return new DateValue(seconds * 1000L).Format("MM/dd/yyyy HH:mm:ss");
        }
        /// <summary>
        /// Joins the root and each folder name with the separator and always ends with one: "dl"
        /// with ["a", "b"] and '/' gives "dl/a/b/", and an empty root gives "a/b/".
        /// </summary>
        private static string BuildPath(string root, DirectoryEntryList parts, char separator) {
            root = AppendSeparator(root, separator);
            for (int index = 0; index < parts.ItemCount(); index++) {
                root = root + (string)parts.ItemAt(index) + separator;
            }
            return root;
        }
        /// <summary>
        /// An empty path stays empty; a path already ending in the local separator or '/' is kept
        /// as it is, so separators are not doubled.
        /// </summary>
        private static string AppendSeparator(string path, char separator) {
            if (StringUtil.IsEmpty(path)) return "";
            char last = path[path.Length - 1];
            if (last == pathSeparator || last == '/') return path;
            else return path + separator;
        }
        /// <summary>
        /// Quotes only paths with a space or a backslash, e.g. my file.txt becomes "my file.txt"; a
        /// path already wrapped in quotes is returned unchanged.
        /// </summary>
        private static string QuotePath(string path) {
            if (StringUtil.IsEmpty(path)) return path;
            if (path[0] == '"' && path[path.Length - 1] == '"') return path;
            if (path.IndexOf(' ') < 0 && path.IndexOf('\\') < 0) return path;
            return "\"" + path + "\"";
        }
        /// <summary>
        /// True only for a non-empty single name that is not "." or ".." and contains no '/', '\'
        /// or local separator.
        /// </summary>
        private static bool IsPlainName(string name) {
            if (StringUtil.IsEmpty(name) || name.Equals(".") || name.Equals("..")) return false;
            return name.IndexOf('/') < 0 && name.IndexOf('\\') < 0 && name.IndexOf(pathSeparator) < 0;
        }
        /// <summary>
        /// '?', '*' and '&lt;' are the characters that count as wildcards.
        /// </summary>
        private static bool HasWildcard(string path) {
            for (int index = 0; index < path.Length; index++) {
                switch (path[index]) {
                case '?':
                case '*':
                case '<':
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Either separator counts, so both local and remote paths can be split; returns -1 when
        /// the path has neither.
        /// </summary>
        private static int LastSeparatorIndex(string path) {
            int backslash = path.LastIndexOf('\\');
            int slash = path.LastIndexOf('/');
            if (backslash > slash) slash = backslash;
            return slash;
        }
        /// <summary>
        /// "/a" gives "/", "a" gives "", "C:\x" gives "C:\" so that a drive root keeps its
        /// separator, and "up/a.txt" gives "up".
        /// </summary>
        private static string GetParentPath(string path) {
            int index = LastSeparatorIndex(path);
            if (index == 0) return StringUtil.Substring(path, 0, 1);
            if (index == -1) return "";
            if (index > 1 && path[index - 1] == ':') return StringUtil.Substring(path, 0, index + 1);
            return StringUtil.Substring(path, 0, index);
        }
        /// <summary>
        /// Returns the text after the last '/' or '\', or the whole path when neither occurs, e.g.
        /// "up/a.txt" gives "a.txt".
        /// </summary>
        private static string GetName(string path) {
            int index = LastSeparatorIndex(path);
            if (index == -1) {
                return path;
            }
            else {
                return StringUtil.Substring(path, index + 1);
            }
        }
    }

    /// <summary>
    /// Pairs a label with the channel it refers to; retryCount is a public counter that starts at
    /// zero.
    /// </summary>
    internal sealed class PendingTransfer : CloneableItem {
        public string Label = "";
        public ChannelState Session = null;
        public int retryCount = 0;
        public PendingTransfer(string label, ChannelState channel) {
            this.Label = label;
            Session = channel;
        }
        /// <summary>
        /// Concatenating with "" turns a null label into "".
        /// </summary>
        public string GetLabel() {
            return "" + this.Label;
        }
        /// <summary>
        /// The copy gets the same label and the same channel object; retryCount is not carried over
        /// and starts again at zero.
        /// </summary>
        public override Object Clone() {
            PendingTransfer copy = new PendingTransfer(this.Label, Session);
            return copy;
        }
    }
}

// ************************************
// ************ Certmgr Class ***********
// ************************************
namespace nsoftware.RaldaRix {

    // *********************************
    // ******** Public Exception *******
    // *********************************
    //An exception that is raised on any error in this class.
    [System.Serializable]
    public class RaldaRixCertmgrException : RaldaRixException {
        /// <summary>
        /// Each constructor passes its arguments to RaldaRixException unchanged.
        /// </summary>
        public RaldaRixCertmgrException() : base() { }
        public RaldaRixCertmgrException(string msg) : base(msg) { }
        public RaldaRixCertmgrException(string msg, System.Exception e) : base(msg, e) { }
        /// <summary>
        /// Deserialization constructor used by runtime serialization.
        /// </summary>
        protected RaldaRixCertmgrException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) {
            base.GetObjectData(info, context);
        }
        /// <summary>
        /// Wraps an internal SessionException so that callers outside the library see this
        /// exception type.
        /// </summary>
        internal RaldaRixCertmgrException(App.Items.SessionException e) : base(e) { }
    }

    // ***************************************
    // ************ Public EventArgs ************
    // **************************************
    //Information about a certificate in a chain.
    public class CertmgrCertChainEventArgs : System.EventArgs {
        /// <summary>
        /// Charset decides how CertEncoded turns the raw bytes into text; it is set internally, as
        /// are the underscore fields.
        /// </summary>
        internal string Charset = null;

        public byte[] CertEncodedB { get { return _CertEncodedB; } }
        internal byte[] _CertEncodedB = null;

        /// <summary>
        /// Decodes on every read, so the result always follows the current CertEncodedB and
        /// Charset.
        /// </summary>
        public string CertEncoded { get { return App.Items.CharsetUtil.Decode(CertEncodedB, Charset); } }

        public string CertSubject { get { return _CertSubject; } }
        internal string _CertSubject = null;

        public string CertIssuer { get { return _CertIssuer; } }
        internal string _CertIssuer = null;

        public string CertSerialNumber { get { return _CertSerialNumber; } }
        internal string _CertSerialNumber = null;

        public int TrustStatus { get { return _TrustStatus; } }
        internal int _TrustStatus = 0;

        public int TrustInfo { get { return _TrustInfo; } }
        internal int _TrustInfo = 0;

    }

    //Information about a listed certificate.
    public class CertmgrCertListEventArgs : System.EventArgs {
        /// <summary>
        /// Charset decides how CertEncoded turns the raw bytes into text; it is set internally, as
        /// are the underscore fields.
        /// </summary>
        internal string Charset = null;

        public byte[] CertEncodedB { get { return _CertEncodedB; } }
        internal byte[] _CertEncodedB = null;

        /// <summary>
        /// Decodes on every read, so the result always follows the current CertEncodedB and
        /// Charset.
        /// </summary>
        public string CertEncoded { get { return App.Items.CharsetUtil.Decode(CertEncodedB, Charset); } }

        public string CertSubject { get { return _CertSubject; } }
        internal string _CertSubject = null;

        public string CertIssuer { get { return _CertIssuer; } }
        internal string _CertIssuer = null;

        public string CertSerialNumber { get { return _CertSerialNumber; } }
        internal string _CertSerialNumber = null;

        /// <summary>
        /// Exposes the internally set flag for whether the listed certificate has a private key.
        /// </summary>
        public bool HasPrivateKey { get { return _HasPrivateKey; } }
        internal bool _HasPrivateKey = false;

    }

    //Information about an error.
    public class CertmgrErrorEventArgs : System.EventArgs {
        /// <summary>
        /// Charset is kept here, but no member of this class reads it.
        /// </summary>
        internal string Charset = null;

        /// <summary>
        /// Code and description of the reported error, both set internally before the event is
        /// raised.
        /// </summary>
        public int ErrorCode { get { return _ErrorCode; } }
        internal int _ErrorCode = 0;

        public string Description { get { return _Description; } }
        internal string _Description = null;

    }
}
