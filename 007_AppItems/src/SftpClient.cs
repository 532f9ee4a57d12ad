/*
 * Implements an SFTP client over an SSH session channel. Public calls store their arguments in
 * fields and then run a numbered action through ExecuteAction, which uses currentAction under the
 * syncRoot monitor so only one action runs at a time. SendPacket stamps each outgoing request with
 * its length and a rising request id. ReceiveData rebuilds incoming bytes into packets and queues
 * them in receivedPackets, where ReceivePacket checks each one's id, type and status. Transfers
 * run either one request at a time or pipelined, with each TransferItem stepping through numbered
 * stages. Path pairs queued in pendingTransfers let several files move together, and results reach
 * an optional SftpEventSink.
 */
using System;
using System.IO;
using System.Text;
namespace App.Items {
/// <summary>
/// The fields below hold both settings and per-transfer state; ResetState returns nearly all of
/// them to their defaults, both from the constructor and from ResetSession.
/// </summary>
internal sealed class SftpClient : SessionBase {
  /// <summary>
  /// Set during Connect to the smaller of the offered and the server's version. Packet layouts
  /// branch on it: version 4 and later add attribute flag words and type bytes, version 1 refuses
  /// rename, and only versions above 3 parse the version reply's extension pairs.
  /// </summary>
  public int NegotiatedProtocolVersion = 0;
  /// <summary>
  /// Version offered in SSH_FXP_INIT; the "ProtocolVersion" setting reads and writes it.
  /// </summary>
  private int maxProtocolVersion = 3;
  /// <summary>
  /// 0 for binary, 1 for ASCII; in mode 1 transfers convert line endings between localEol and
  /// serverEol whenever EolsDiffer reports them different.
  /// </summary>
  private int transferMode = 0;
  /// <summary>
  /// True while one thread writes a packet to the channel; SendPacket waits while it is set, so the
  /// id assignment and the channel write of two packets never interleave.
  /// </summary>
  private bool sending = false;
  /// <summary>
  /// True while SendRequest or ReceivePacket waits for a reply; it is cleared and waiters are
  /// pulsed when the wait ends.
  /// </summary>
  private bool waitingForPacket = false;
  /// <summary>
  /// Set by Shutdown and cleared when a new action starts; transfer loops use it to wind down open
  /// files, and CheckInterrupted turns it into error 301.
  /// </summary>
  private bool interrupted = false;
  /// <summary>
  /// Status code from the most recent SSH_FXP_STATUS reply that ReceivePacket accepted; callers
  /// read it right after SendRequest to tell EOF or no-such-file from plain success.
  /// </summary>
  private int lastStatusCode = 0;
  /// <summary>
  /// Request id read from the latest non-VERSION reply; ReceivePacket compares it with the id the
  /// caller expects.
  /// </summary>
  private int lastResponseId = 0;
  /// <summary>
  /// Number of the running action, 0 when idle. ExecuteAction refuses a second action while it is
  /// non-zero, and OpenRemoteHandle and the transfer loops choose open modes and stages from it.
  /// </summary>
  private int currentAction = 0;
  /// <summary>
  /// Session channel opened by Connect; every request is written to it.
  /// </summary>
  private Channel channel = null;
  /// <summary>
  /// When true, Connect and ChangeDirectory resolve the path with SSH_FXP_REALPATH; the
  /// "DisableRealPath" setting stores its negation.
  /// </summary>
  private bool canonicalizeRemotePath = true;
  /// <summary>
  /// Current remote directory, joined with every relative name; after canonicalization it always
  /// ends with the separator.
  /// </summary>
  private string remotePath = "";
  private string remoteFile = "";
  /// <summary>
  /// Argument for the next action; ExecuteAction clears it after each action except Connect.
  /// </summary>
  private string pendingArgument = "";
  private string localFile = "";
  private bool ignoreFileMaskCasing = true;
  /// <summary>
  /// Optional stream that a single download writes into instead of opening localFile.
  /// </summary>
  private ContentStream downloadStream = null;
  /// <summary>
  /// Optional stream that a single upload reads from instead of localFile.
  /// </summary>
  private ContentStream uploadStream = null;
  /// <summary>
  /// Offset at which the next single transfer begins; the transfer methods set it back to 0 once it
  /// has been used.
  /// </summary>
  private long startByte = 0;
  /// <summary>
  /// Cap on bytes received per download item; only values above 0 take effect, 0 means no cap.
  /// </summary>
  private long transferredDataLimit = 0;
  /// <summary>
  /// Size of each read or write request; SetMaxFileData keeps it between 4096 and 131072.
  /// </summary>
  private int maxFileData = 0;
  /// <summary>
  /// Holds the 4-byte length prefix while ReceiveData collects it, possibly across several incoming
  /// chunks.
  /// </summary>
  private byte[] lengthBuffer = null;
  /// <summary>
  /// Count of prefix bytes collected so far, 0 to 4.
  /// </summary>
  private int lengthBytesRead = 0;
  /// <summary>
  /// Body length decoded from lengthBuffer for the packet being collected.
  /// </summary>
  private int packetLength = 0;
  /// <summary>
  /// Body of the packet being collected; ReceiveData grows it when a longer packet arrives.
  /// </summary>
  private byte[] packetBuffer = null;
  /// <summary>
  /// Count of body bytes collected so far for the current packet.
  /// </summary>
  private int packetBytesRead = 0;
  /// <summary>
  /// Complete incoming packets in arrival order; ReceivePacket always consumes from index 0.
  /// </summary>
  private DirectoryEntryList receivedPackets = new DirectoryEntryList();
  /// <summary>
  /// 0 while ReceiveData reads a length prefix, 1 while it reads the packet body.
  /// </summary>
  private int receiveState = 0;
  /// <summary>
  /// Id of the last packet sent. SendPacket increments it before writing, so right after a send it
  /// holds that request's id, and the pipelined loops record it as the outstanding id.
  /// </summary>
  private int requestId = 0;
  /// <summary>
  /// Handle of the directory being listed, EmptyBytes when none is open, which CloseHandle treats
  /// as nothing to close.
  /// </summary>
  private byte[] directoryHandle = ComponentBase.EmptyBytes;
  /// <summary>
  /// Cached attributes of remoteFile; SetRemoteFile and a change of GetSymLinkAttrs clear it so
  /// GetFileAttributes fetches again.
  /// </summary>
  private FileAttributeSet fileAttributes = null;
  /// <summary>
  /// Format passed to FormatTime for listing times, together with a fixed fallback format.
  /// </summary>
  private string fileTimeFormat = "";

  /// <summary>
  /// Entries gathered by the latest listing; ChangeDirectory and each new listing clear it.
  /// </summary>
  private DirectoryEntryList directoryListing = new DirectoryEntryList();
  /// <summary>
  /// Passed to open requests and to local output files to control replacing existing files.
  /// </summary>
  private bool overwrite = false;
  /// <summary>
  /// Passed to every path helper of SftpPacketFactory to decide how names and root prefixes are
  /// handled.
  /// </summary>
  private bool allowBackslashInName = false;
  /// <summary>
  /// Chooses the pipelined transfer methods (true) or the one-request-at-a-time ones (false).
  /// </summary>
  private bool asyncTransfer = true;
  /// <summary>
  /// Downloads copy remote times onto the local file; uploads send a set-times request before
  /// closing the remote handle.
  /// </summary>
  private bool preserveFileTime = false;
  /// <summary>
  /// Upper bound of requests in flight per item in the pipelined transfers.
  /// </summary>
  private int maxOutstandingPackets = 8;
  /// <summary>
  /// Event sink taken from the owner or from AttachEventSink; every Raise and On method does
  /// nothing while it is null.
  /// </summary>
  private SftpEventSink events = null;
  /// <summary>
  /// Line ending used on the server; the version reply's "newline" extension can replace it.
  /// </summary>
  private byte[] serverEol = ComponentBase.DefaultServerEol;
  private byte[] localEol = ComponentBase.DefaultLocalEol;
  /// <summary>
  /// When true, an upload whose input runs dry keeps polling for new data until
  /// realTimeUploadAgeLimit seconds pass without any.
  /// </summary>
  private bool realTimeUpload = false;
  /// <summary>
  /// When false, CheckInterrupted never throws.
  /// </summary>
  private bool checkInterrupt = true;
  /// <summary>
  /// Seconds an upload may wait for new input in real-time mode; the timer restarts after each
  /// acknowledged write.
  /// </summary>
  private int realTimeUploadAgeLimit = 1;
  /// <summary>
  /// Flat list of queued transfers, alternating remote path then local path; consumers always take
  /// two entries at a time.
  /// </summary>
  private DirectoryEntryList pendingTransfers = new DirectoryEntryList();
  /// <summary>
  /// Most transfers kept open together when draining pendingTransfers.
  /// </summary>
  private int simultaneousTransferLimit = 5;
  /// <summary>
  /// Only values 2 and 3 are sent, as an extra byte of the REALPATH request.
  /// </summary>
  private int realPathControlFlag = 1;
  /// <summary>
  /// Names left out of directory listings, compared against each entry's file name in lower case.
  /// </summary>
  private string[] ignoreEntries = new string[0];
  /// <summary>
  /// When not empty, remoteFile is split on it into several masks during listing.
  /// </summary>
  private string fileMaskDelimiter = "";
  /// <summary>
  /// Bytes reported free by the last space query; 0 after a failed query.
  /// </summary>
  private long freeSpace = 0;
  /// <summary>
  /// Bytes reported in total by the last space query; 0 after a failed query.
  /// </summary>
  private long totalSpace = 0;
  /// <summary>
  /// When set, it receives overwrite changes and gets ProcessRequests after each successful action.
  /// </summary>
  private SftpSession session = null;
  /// <summary>
  /// When true, ExecuteAction reports errors through OnError but does not rethrow them.
  /// </summary>
  private bool suppressErrors = false;
  /// <summary>
  /// When true, attribute queries use LSTAT so a symbolic link's own attributes come back instead
  /// of its target's.
  /// </summary>
  private bool getSymLinkAttrs = false;
  /// <summary>
  /// When true, an action that needs a connection connects first instead of failing with 32000.
  /// </summary>
  private bool autoConnect = true;
  /// <summary>
  /// Attributes of the listing entry being handled; set only while that entry is processed and null
  /// otherwise.
  /// </summary>
  private FileAttributeSet currentEntryAttributes = null;

  /*
   * Public methods & properties
   */
  public SftpClient(object owner, object context) : base(owner, context) {
    // The owner doubles as event sink when it implements SftpEventSink, so events flow before any
    // AttachEventSink call.
    if (owner is SftpEventSink) {
      this.events = (SftpEventSink) owner;
    }
    // Fills every field with defaults and allocates the reassembly buffers before any packet can
    // arrive.
    this.ResetState();
    this.SetActive(false);
  }

  // Resets the transfer.
  private void ResetState() {
    // Fields stay set in declaration order; events, session, suppressErrors, getSymLinkAttrs and
    // autoConnect are not touched here and keep their values.
    this.NegotiatedProtocolVersion = 0;
    this.maxProtocolVersion = 3;
    this.transferMode = 0;
    this.sending = false;
    this.waitingForPacket = false;
    this.interrupted = false;
    this.lastStatusCode = 0;
    this.lastResponseId = 0;
    this.currentAction = 0;
    this.channel = null;
    this.canonicalizeRemotePath = true;
    this.remotePath = "";
    this.remoteFile = "";
    this.pendingArgument = "";
    this.localFile = "";
    this.ignoreFileMaskCasing = true;
    this.startByte = 0;
    this.transferredDataLimit = 0;
    this.maxFileData = 0;
    this.freeSpace = 0;
    this.totalSpace = 0;
    this.lengthBuffer = null;
    this.lengthBytesRead = 0;
    this.packetLength = 0;
    this.packetBuffer = null;
    this.packetBytesRead = 0;
    // A new queue drops any replies left over from an earlier session so they can't be matched to
    // new request ids.
    this.receivedPackets = new DirectoryEntryList();
    this.receiveState = 0;
    this.requestId = 0;
    this.directoryHandle = ComponentBase.EmptyBytes;
    this.fileAttributes = null;
    this.fileTimeFormat = "";
    this.directoryListing = new DirectoryEntryList();
    this.overwrite = false;
    this.allowBackslashInName = false;
    this.asyncTransfer = true;
    this.preserveFileTime = false;
    this.maxOutstandingPackets = 8;
    this.serverEol = ComponentBase.DefaultServerEol;
    this.localEol = ComponentBase.DefaultLocalEol;
    this.realTimeUpload = false;
    this.checkInterrupt = true;
    this.realTimeUploadAgeLimit = 1;
    this.pendingTransfers = new DirectoryEntryList();
    this.simultaneousTransferLimit = 5;
    this.realPathControlFlag = 1;
    this.ignoreEntries = new string[0];
    this.fileMaskDelimiter = "";
    // Open streams are closed and dropped; close errors are ignored so a reset always completes.
    if (downloadStream != null) {
      try {
        downloadStream.Close();
      } catch (IOException) {
      }
      downloadStream = null;
    }
    if (uploadStream != null) {
      try {
        uploadStream.Close();
      } catch (IOException) {
      }
      uploadStream = null;
    }
    // The 4-byte buffer must exist before ReceiveData reads its first length prefix.
    lengthBuffer = new byte[4];
    SetKeepAlive(true);
    SetNoDelay(true);
    // Besides the request size, this reallocates packetBuffer.
    SetMaxFileData(32768);
    SetEncoding("UTF-8");
  }

  public override void AttachEventSink(object sink) {
    // Only a sink of the SFTP type replaces events; the base class still receives any sink.
    if (sink is SftpEventSink) {
      this.events = (SftpEventSink) sink;
    }
    base.AttachEventSink(sink);
  }

  // Begins the given action.
  public void BeginAction(int action) {
    // Runs the action on the calling thread and returns once it has finished or thrown.
    this.ExecuteAction(action);
  }

  // Sets the argument used by the next action.
  public void SetPendingArgument(string value) {
    this.pendingArgument = value;
  }

  // List of directory entries.
  public DirectoryEntryList GetDirectoryListing() {
    return this.directoryListing;
  }

  // True if idle, false otherwise. 
  public bool IsIdle() {
    // Reads currentAction without taking syncRoot.
    return this.currentAction == 0;
  }

  // Controls whether file masks are case sensitive. 
  public void SetIgnoreFileMaskCasing(bool value) {
    this.ignoreFileMaskCasing = value;
  }

  public bool GetIgnoreFileMaskCasing() {
    return this.ignoreFileMaskCasing;
  }
  // Maximum amount (in bytes) of file data to request from the server. 
  public void SetMaxFileData(int value) {
    // Clamps into 4096..131072, so 1000 becomes 4096 and 200000 becomes 131072. The receive buffer
    // is maxFileData plus 256 bytes but at least 32768: 4096 gives 32768, 131072 gives 131328.
    this.maxFileData = Math.Max(4096, Math.Min(value, 131072));
    int bufferSize = Math.Max(this.maxFileData + 256, 32768);
    this.packetBuffer = new byte[bufferSize];
  }

  public int GetMaxFileData() {
    return this.maxFileData;
  }

  // Translate into String notation. 
  private string GetLocalEol() {
    return StringUtil.FormatEol(this.localEol);
  }

  // Set from String notation. 
  private void SetLocalEol(string value) {
    this.localEol = StringUtil.ParseEol(value);
  }

  // Translate into String notation. 
  private string GetServerEol() {
    return StringUtil.FormatEol(this.serverEol);
  }

  // Set from String notation. 
  private void SetServerEol(string value) {
    this.serverEol = StringUtil.ParseEol(value);
  }

  // Binary (0) or ASCII (1) transfer mode. 
  public void SetTransferMode(int value) {
    // Only 0 and 1 are accepted; anything else throws 202 and leaves the mode as it was.
    if (!(value == 0 || value == 1)) {
      throw new SessionException(202, "TransferMode must be either tmBinary or tmASCII.");
    }
    this.transferMode = value;
  }

  public int GetTransferMode() {
    return this.transferMode;
  }

  public void SetStatusReporting(bool value) {
    // Stores the flag in overwrite and forwards it to the session when one exists.
    this.overwrite = value;
    if (session != null) session.SetOverwrite(value);
  }

  public bool IsStatusReporting() {
    return this.overwrite;
  }

  public void SetLocalFile(string value) {
    this.localFile = value;
  }

  public string GetLocalFile() {
    return this.localFile;
  }

  public void SetRemoteFile(string value) {
    this.remoteFile = value;
    // Dropping the cache makes the next GetFileAttributes ask the server about the new file.
    this.fileAttributes = null;
  }

  public string GetRemoteFile() {
    return this.remoteFile;
  }

  // The start position. 
  public long GetStartByte() {
    return this.startByte;
  }

  public void SetStartByte(long value) {
    this.startByte = value;
  }

  // The amount of bytes to transfer. 
  public long GetTransferredDataLimit() {
    return this.transferredDataLimit;
  }

  public void SetTransferredDataLimit(long value) {
    this.transferredDataLimit = value;
  }

  // Changes the current remote path. 
  public void ChangeDirectory(string path) {
    object syncLock;
    // Holding syncRoot across the action keeps other threads from reading remotePath midway; the
    // monitor is re-entrant, so ExecuteAction can take it again on this thread.
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      this.SetPendingArgument(path);
      ExecuteAction(/* Change directory */ 11);
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  // Returns the current remote path. 
  public string GetRemotePath() {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      // The lock makes the read wait for a ChangeDirectory running on another thread.
      return this.remotePath;
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  public void SetCanonicalizeRemotePath(bool value) {
    this.canonicalizeRemotePath = value;
  }

  public bool GetCanonicalizeRemotePath() {
    return this.canonicalizeRemotePath;
  }

  public override void ResetSession() {
    // The base session resets first, then all SFTP state and buffers.
    base.ResetSession();
    ResetState();
  }

  public void Download() {
    // Reads remoteFile, localFile, startByte and pendingTransfers as they stand when called.
    ExecuteAction(/* Download */ 3);
  }

  public void OpenRemoteFile(string path) {
    this.SetPendingArgument(path);
    // The path is resolved against remotePath unless it begins with the root prefix.
    ExecuteAction(/* Open remote file */ 14);
  }

  public void DeleteRemoteFile(string path) {
    this.SetPendingArgument(path);
    ExecuteAction(/* Delete */ 6);
  }

  public void UploadFile() {
    // Pipeline or synchronous upload depends on asyncTransfer.
    ExecuteAction(/* Upload */ 5);
  }

  // Stops the current operation. 
  public override void Disconnect() {
    // Action 0 is routed by ExecuteAction straight to Shutdown, without the busy check.
    ExecuteAction(0 /* Interrupt */);
  }

  public void ListDirectory() {
    ExecuteAction(/* List */ 8);
  }

  protected internal override void Connect() {
    ExecuteAction(/* Connect */ 1);
  }

  public void CreateRemoteDirectory(string path) {
    this.SetPendingArgument(path);
    ExecuteAction(/* Make directory */ 9);
  }

  public void RemoveRemoteDirectory(string path) {
    this.SetPendingArgument(path);
    ExecuteAction(/* Remove directory */ 10);
  }

  public void RenameRemoteFile(string newName) {
    // The file renamed is remoteFile under remotePath; the argument is the new name.
    this.SetPendingArgument(newName);
    ExecuteAction(/* Rename */ 7);
  }

  // An optional stream to use while downloading. 
  public void SetDownloadStream(ContentStream stream) {
    this.downloadStream = stream;
  }

  public void ResumeTransfer() {
    // Action 4 opens the remote file for appending and counts startByte as already sent.
    ExecuteAction(/* Append upload */ 4);
  }

  // An optional stream to use while uploading. 
  public void SetUploadStream(ContentStream stream) {
    this.uploadStream = stream;
  }

  public void UpdateFileAttributes() {
    // Requires fileAttributes to have been set through SetFileAttributes first, or the action
    // fails with 1100.
    BeginAction(/* Set file attributes */ 12);
  }

  // Queues a transfer of the given local and remote file.
  public void EnqueuePathPair(string localPath, string remotePathValue) {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      // Remote path first, then local path: the consumers read index 0 as remote and index 1 as
      // local.
      this.pendingTransfers.Add(remotePathValue);
      this.pendingTransfers.Add(localPath);
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  public void ClearPendingRequests() {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      // Drops only transfers not yet started; items already open keep running.
      this.pendingTransfers.Clear();
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  /// <summary>
  /// Each named setting returns its current value as text on a query and otherwise applies the new
  /// value and returns "". A few names act only on a query (NegotiatedProtocolVersion,
  /// CheckFileHash, FreeSpace, TotalSpace, GetSpaceInfo) or only on a set (ReadLink,
  /// SendSFTPPacket); used the other way they fall through to the base class along with every
  /// unknown name.
  /// </summary>
  protected internal override string ReadSetting(SettingRequest setting) {
    if (setting.Is("FileTimeFormat")) {
      if (setting.IsQuery()) {
        return this.fileTimeFormat;
      }
      this.fileTimeFormat = setting.GetString();
    } else if (setting.Is("TransferMode")) {
      if (setting.IsQuery()) {
        return "" + this.GetTransferMode();
      }
      SetTransferMode(setting.GetInt());
    } else if (setting.Is("DisableRealPath")) {
      if (setting.IsQuery()) {
        // The setting is the inverse of canonicalizeRemotePath: querying gives "True" when
        // canonicalization is off.
        return "" + !GetCanonicalizeRemotePath();
      }
      SetCanonicalizeRemotePath(!setting.GetBool());
    } else if (setting.Is("MaxFileData")) {
      if (setting.IsQuery()) {
        return "" + GetMaxFileData();
      }
      // Goes through SetMaxFileData so the clamp and the buffer reallocation apply.
      SetMaxFileData(setting.GetInt());
    } else if (setting.Is("ProtocolVersion")) {
      if (setting.IsQuery()) {
        return "" + this.maxProtocolVersion;
      }
      this.maxProtocolVersion = setting.GetInt();
    } else if (setting.Is("IgnoreFileMaskCasing")) {
      if (setting.IsQuery()) {
        return "" + this.GetIgnoreFileMaskCasing();
      }
      SetIgnoreFileMaskCasing(setting.GetBool());
    } else if (setting.Is("StartByte")) {
      if (setting.IsQuery()) {
        return "" + this.GetStartByte();
      }
      SetStartByte(setting.GetLong());
    } else if (setting.Is("TransferredDataLimit")) {
      if (setting.IsQuery()) {
        return "" + this.GetTransferredDataLimit();
      }
      this.SetTransferredDataLimit(setting.GetLong());
    } else if (setting.Is("ResetRemotePath")) { 
      if (setting.IsQuery()) {
        return this.remotePath;
      }
      // Replaces remotePath as given, without canonicalizing it.
      SetRemotePath(setting.GetString());
    } else if (setting.Is("LocalEOL")) { 
      if (setting.IsQuery()) {
        return "" + this.GetLocalEol();
      }
      SetLocalEol(setting.GetString());
    } else if (setting.Is("ServerEOL")) { 
      if (setting.IsQuery()) {
        return "" + this.GetServerEol();
      }
      SetServerEol(setting.GetString());
    } else if (setting.Is("RealTimeUpload")) {
      if (setting.IsQuery()) {
        return "" + this.realTimeUpload;
      }
      this.realTimeUpload = setting.GetBool();
    } else if (setting.Is("CheckInterrupt")) {
      if (setting.IsQuery()) {
        return "" + this.checkInterrupt;
      }
      this.checkInterrupt = setting.GetBool();
    } else if (setting.Is("RealTimeUploadAgeLimit")) {
      if (setting.IsQuery()) {
        return "" + this.realTimeUploadAgeLimit;
      }
      this.realTimeUploadAgeLimit = setting.GetInt();
    } else if (setting.Is("IgnoreEntries")) {
      if (setting.IsQuery()) {
        return "" + StringUtil.Join(this.ignoreEntries, ",");
      }
      // The comma-separated text is split into the list of names to leave out of listings.
      this.ignoreEntries = StringUtil.Split(setting.GetString(), ",", true, false);
    } else if (setting.Is("SimultaneousTransferLimit")) {
      if (setting.IsQuery()) {
        return "" + this.simultaneousTransferLimit;
      }
      this.simultaneousTransferLimit = setting.GetInt();
    } else if (setting.Is("NegotiatedProtocolVersion") && setting.IsQuery()) {
      return "" + this.NegotiatedProtocolVersion;
    } else if (setting.Is("RealPathControlFlag")) {
      if (setting.IsQuery()) {
        return "" + this.realPathControlFlag;
      }
      this.realPathControlFlag = setting.GetInt();
    } else if (setting.Is("AllowBackslashInName")) {
      if (setting.IsQuery()) {
        return "" + this.allowBackslashInName;
      }
      this.allowBackslashInName = setting.GetBool();
    } else if (setting.Is("ReadLink") && !setting.IsQuery()) { 
      // Returns the link target resolved by the server instead of "".
      return this.ReadLink(setting.GetString());
    } else if (setting.Is("SendSFTPPacket") && !setting.IsQuery()) { 
      // Sends a raw packet given in hex and returns the reply in hex.
      return this.SendRawPacket(setting.GetString());
    } else if (setting.Is("AsyncTransfer")) {
      if (setting.IsQuery()) {
        return "" + this.asyncTransfer;
      }
      this.asyncTransfer = setting.GetBool();
    } else if (setting.Is("PreserveFileTime")) {
      if (setting.IsQuery()) {
        return "" + this.preserveFileTime;
      }
      this.preserveFileTime = setting.GetBool();
    } else if (setting.Is("MaxOutstandingPackets")) {
      if (setting.IsQuery()) {
        return "" + this.maxOutstandingPackets;
      }
      this.maxOutstandingPackets = setting.GetInt();
    } else if (setting.Is("FileMaskDelimiter")) {
      if (setting.IsQuery()) {
        return this.fileMaskDelimiter;
      }
      this.fileMaskDelimiter = setting.GetRawString();
    } else if (setting.Is("CheckFileHash") && setting.IsQuery()) {
      // Runs the hash check as action 15; success returns "", a mismatch surfaces as an error from
      // ExecuteAction.
      ExecuteAction(15);
    } else if (setting.Is("FreeSpace") && setting.IsQuery()) {
      return "" + this.freeSpace;
    } else if (setting.Is("TotalSpace") && setting.IsQuery()) {
      return "" + this.totalSpace;
    } else if (setting.Is("GetSpaceInfo") && setting.IsQuery()) {
      // Runs action 16, which refreshes the values that FreeSpace and TotalSpace then return.
      ExecuteAction(16);
    } else if (setting.Is("GetSymLinkAttrs")) {
      if (setting.IsQuery())
        return "" + this.getSymLinkAttrs;
      else if (this.getSymLinkAttrs != setting.GetBool()) {
        this.getSymLinkAttrs = setting.GetBool();
        this.fileAttributes = null;
      }
    } else {
      return base.ReadSetting(setting);
    }
    return "";
  }

  // Formats the contents of a single sftp packet for the log. 
  public static string FormatPacket(SftpPacket packet, bool outgoing, bool includeData, bool includeFileData) {
    StringAccumulator text;
    text = new StringAccumulator();
    string typeName;
    typeName = "------";
    int headerSize;
    headerSize = 4;
    int offset;
    offset = outgoing ? headerSize : 0;
    text.Append("[SFTP] ");
    text.Append(outgoing ? "Outgoing" : "Incoming");
    text.Append(" packet type ");
    int packetType;
    packetType = packet.GetByteAt(offset) & 255;
    text.Append("(" + packetType + ")");
    // Pads after the number so names line up: "(5)  : ", "(17) : ", "(101): ".
    if (packetType >= 100) {
      text.Append(": ");
    } else if (packetType >= 10) {
      text.Append(" : ");
    } else {
      text.Append("  : ");
    }
    // Types outside the list keep the "------" name.
    switch (packetType) {
      case 1:
        typeName = "SSH_FXP_INIT";
        break;
      case 2:
        typeName = "SSH_FXP_VERSION";
        break;
      case 3:
        typeName = "SSH_FXP_OPEN";
        break;
      case 4:
        typeName = "SSH_FXP_CLOSE";
        break;
      case 5:
        typeName = "SSH_FXP_READ";
        break;
      case 6:
        typeName = "SSH_FXP_WRITE";
        break;
      case 7:
        typeName = "SSH_FXP_LSTAT";
        break;
      case 8:
        typeName = "SSH_FXP_FSTAT";
        break;
      case 9:
        typeName = "SSH_FXP_SETSTAT";
        break;
      case 10:
        typeName = "SSH_FXP_FSETSTAT1";
        break;
      case 11:
        typeName = "SSH_FXP_OPENDIR";
        break;
      case 12:
        typeName = "SSH_FXP_READDIR";
        break;
      case 13:
        typeName = "SSH_FXP_REMOVE";
        break;
      case 14:
        typeName = "SSH_FXP_MKDIR";
        break;
      case 15:
        typeName = "SSH_FXP_RMDIR";
        break;
      case 16:
        typeName = "SSH_FXP_REALPATH";
        break;
      case 17:
        typeName = "SSH_FXP_STAT";
        break;
      case 18:
        typeName = "SSH_FXP_RENAME";
        break;
      case 19:
        typeName = "SSH_FXP_READLINK";
        break;
      case 20:
        typeName = "SSH_FXP_SYMLINK";
        break;
      case 101:
        typeName = "SSH_FXP_STATUS";
        break;
      case 102:
        typeName = "SSH_FXP_HANDLE";
        break;
      case 103:
        typeName = "SSH_FXP_DATA";
        break;
      case 104:
        typeName = "SSH_FXP_NAME";
        break;
      case 105:
        typeName = "SSH_FXP_ATTRS";
        break;
      case 200:
        typeName = "SSH_FXP_EXTENDED";
        break;
      case 201:
        typeName = "SSH_FXP_EXTENDED_REPLY";
        break;
    }

    text.Append(typeName);
    SftpPacket reader;
    // The fields are parsed through a second SftpPacket over the same bytes, skipping the length
    // prefix of outgoing packets first.
    reader = new SftpPacket(packet.ToArray());
    reader.ReadBytes(offset);
    // INIT and VERSION carry no request id; every other type has one right after the type byte.
    if (!(packet.GetByteAt(offset) == 1 || packet.GetByteAt(offset) == 2)) {
      text.Append(", RequestId: " + packet.GetInt32At(offset + 1));
    }
    text.Append(", Size: " + (packet.GetLength() - offset));
    long length;
    length = 0;
    long position;
    position = 0;
    byte[] handle;
    handle = ComponentBase.EmptyBytes;
    switch (packet.GetByteAt(offset)) {
      // A READ lists handle, offset and length; the mask reads the length as unsigned 32-bit.
      case 5:
        reader.ReadByte();
        reader.ReadInt32();
        handle = reader.ReadBlock();
        position = reader.ReadInt64();
        length = reader.ReadInt32() & 4294967295L;
        text.Append(" (Offset=" + position + " Len=" + length + " Handle=" + StringUtil.ToHex(handle) + ")");
        break;
      case 6:
        reader.ReadByte();
        reader.ReadInt32();
        handle = reader.ReadBlock();
        position = reader.ReadInt64();
        length = reader.ReadInt32() & 4294967295L;
        text.Append(" (Offset=" + position + " Len=" + length + " Handle=" + StringUtil.ToHex(handle) + ")");
        // WRITE and DATA contents are file data, dumped only when includeFileData allows it.
        if (!includeFileData) includeData = false;
        break;
      case 17:
        reader.ReadByte();
        reader.ReadInt32();
        text.Append(" (Path=" + reader.ReadString("UTF-8") + ")");
        break;
      case 7:
        reader.ReadByte();
        reader.ReadInt32();
        text.Append(" (Path=" + reader.ReadString("UTF-8") + ")");

        break;
      // DATA shows only the block length, read right after the request id.
      case 103:
        reader.ReadByte();
        reader.ReadInt32();
        text.Append(" (Len=" + reader.ReadInt32() + ")");
        if (!includeFileData) includeData = false;
        break;
      case 102:
        reader.ReadByte();
        reader.ReadInt32();
        handle = reader.ReadBlock();
        text.Append(" (Handle=" + StringUtil.ToHex(handle) + ")");
        break;
      case 3:
        reader.ReadByte();
        reader.ReadInt32();
        text.Append(" (Path=" + reader.ReadString("UTF-8") + ")");
        break;
      case 4:
        break;
    }
    // The dump covers the whole packet from the type byte onward.
    if (includeData) {
      HexDump dump;
      dump = new HexDump();
      dump.SetLineBreak("\r\n");
      dump.Write(packet.GetRange(offset, packet.GetLength() - offset));
      text.Append(dump.GetText());
    }
    return text.GetText();
  }

  public void LogPacket(SftpPacket packet, bool outgoing) {
    // Level 1 and below log nothing; above 2 the hex dump is added.
    if (this.GetLogLevel() <= 1) {
      return;
    }
    this.Log(this.GetLogLevel(), FormatPacket(packet, outgoing, (this.GetLogLevel() > 2), this.GetLogFileData()), "Info");
    return;
  }

  private void SetRemotePath(string value) {
    this.remotePath = value;
  }

  private bool IsTransferring() {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      // Download, Append upload and List count as transferring; Shutdown waits for these instead
      // of closing at once.
      return this.currentAction == /* Download */ 3 || this.currentAction == /* Append upload */ 4 ||
          this.currentAction == /* List */ 8;
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  /// <summary>
  /// Stops the current work. With no transfer running it shuts the session down at once; during a
  /// transfer it sets interrupted and lets the running loop wind down.
  /// </summary>
  internal override void Shutdown() {
    if (!this.IsConnected()) {
      return;
    }

    bool idle;
    int action;
    // Checked before taking the lock; IsTransferring takes syncRoot itself.
    idle = !this.IsTransferring();

    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      // A second call during the same interrupt returns here, so the shutdown runs once.
      if (this.interrupted) return;
      this.interrupted = true;
      // Wakes threads blocked in WaitForEvents or on sending so they see the flag.
      CollectionHelper.PulseAll(syncRoot);
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }

    if (idle) {
      // not in the middle of a transfer, so the session can be shut down right away
      base.Shutdown();
      Close(false, false);
    } else {
      // wait until the running action has noticed the interrupt
      if (CollectionHelper.GetCurrentThread() != this.GetEventThread()) {
        action = this.currentAction;
        while (this.currentAction == action) {
          this.WaitForEvents();
        }
      }
    }
  }

  /*
   * Private methods 
   */
  // Executes the specified action. 
  private void ExecuteAction(int action) {
    int previousAction;
    previousAction = this.currentAction;
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {

      if (action == /* Interrupt */ 0) {
        Shutdown();
        return;
      }

      // Error 143 while another action runs; only the interrupt above bypasses this.
      if (this.currentAction != 0) {
        throw new SessionException(143, "Busy performing current action.");
      }

      // Connect, No operation and Change directory run without a connection; Change directory then
      // keeps the path uncanonicalized.
      switch (action) {
        case /* Connect */ 1:
        case /* No operation */ 2:
        case /* Change directory */ 11:
          break;
        default:
          if (!this.IsConnected()) {
            if (autoConnect) BeginAction(1); else throw new SessionException(32000, "Connection disconnected.");
          }
          break;
      }

      this.currentAction = action;
      // Clears a leftover interrupt so it can't abort the new action.
      this.interrupted = false;

    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }

    // Runs outside the lock so the base preparation doesn't hold syncRoot.
    PrepareAction();
    SessionException failure = null;
    try {
      SftpPacket request;
      SftpPacket reply;
      string path;
      switch (action) {
        case /* Connect */ 1:
          // The SSH session connects first; PrepareAction runs again for the SFTP part.
          base.Connect();
          PrepareAction();

          session = null;
          // Asks for the sftp subsystem; if the request fails a shell is requested on the same
          // channel instead.
          channel = OpenChannel("session");
          try {
            SendChannelRequest(channel, "subsystem", "sftp");
          } catch (SessionException) {
            LogInfo("Request for sftp subsystem failed; attempting fallback.");
            SendChannelRequest(channel, "shell", null);
          }

          // INIT carries the offered version and no request id, so SendPacket leaves its bytes
          // after the type alone.
          request = SftpPacketFactory.Create(/* SSH_FXP_INIT */ 1);
          request.WriteInt32(maxProtocolVersion);
          reply = SendRequest(request, /* SSH_FXP_VERSION */ 2, 0, "FXP initialization");

          int serverVersion;
          serverVersion = reply.ReadInt32();
          // Example: offering 3 to a server at 6 gives 3; offering 6 to a server at 3 also gives
          // 3.
          NegotiatedProtocolVersion = System.Math.Min(maxProtocolVersion, serverVersion);
          if (NegotiatedProtocolVersion > 3) {
            // Extension name/data pairs follow the version; the loop stops at the first "newline"
            // pair and takes its value as the server line ending.
            while (reply.GetPosition() < reply.GetLength()) {
              string extensionName,
                  extensionData;
              extensionName = reply.ReadText();
              extensionData = reply.ReadText();
              if (extensionName.Equals("newline")) {
                serverEol = StringUtil.ParseEol(extensionData);
                break;
              }
            }
          }
          LogInfo("Negotiated SFTP protocol draft version: " + NegotiatedProtocolVersion);

          // set initial remote path
          if (canonicalizeRemotePath) {
            try {
              // AppendSlash first, so "/home/u" is resolved as "/home/u/"; an empty path stays
              // empty.
              remotePath = CanonicalizePath(AppendSlash(remotePath));
            } catch (SessionException ex) {
              path =
                  "Could not resolve initial remote path \"" +
                  remotePath + "\": " + ex.GetMessageText();
              // The error keeps the original code but its message names the path that failed.
              throw new SessionException(ex.GetCode(), path);
            }
          }
          break;
        case /* No operation */ 2:
          break;
        case /* Download */ 3:
          if (asyncTransfer) DownloadAsync(); else DownloadSync();
          break;
        case /* Append upload */ 4:
        case /* Upload */ 5:
          if (asyncTransfer) UploadAsync(); else UploadSync();
          break;
        case /* Open remote file */ 14:
          path = "";
          // An argument starting with the root prefix is taken as absolute; anything else is
          // joined with remotePath.
          if (pendingArgument.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter))) {
            path = pendingArgument;
          } else {
            path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, pendingArgument);
          }
          TransferItem openedItem;
          openedItem = null;
          try {
            // The action only opens the file; the handle is closed again in finally, and when the
            // open throws openedItem stays null so nothing is closed.
            openedItem = OpenRemoteHandle(path, 0);
          } finally {
            if (openedItem != null) {
              CloseRemoteFile(openedItem.GetHandle());
            }
          }
          break;
        case /* Delete */ 6:
          string deletePath;
          deletePath = "";
          if (pendingArgument.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter))) {
            deletePath = pendingArgument;
          } else {
            deletePath = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, pendingArgument);
          }
          request = SftpPacketFactory.Create(/* SSH_FXP_REMOVE */ 13);
          // REMOVE takes the resolved path; any status other than 0 raises 1103 from
          // ReceivePacket.
          request.WriteString(deletePath, GetCharset());
          SendRequest(request, /* SSH_FXP_STATUS */ 101, 0, "File delete");
          break;
        case /* Rename */ 7:
          string newPath;
          newPath = pendingArgument;
          // Only the new name is joined when relative; the source is always remoteFile joined with
          // remotePath.
          if (pendingArgument.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter)) == false) {
            newPath = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, newPath);
          }
          // Version 1 is refused with 1104 before anything is sent.
          if (NegotiatedProtocolVersion == 1) {
            string unsupported;
            unsupported = "Server does not support renaming (version " + NegotiatedProtocolVersion + ").";
            throw new SessionException(1104, unsupported);
          }
          path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, remoteFile);
          request = SftpPacketFactory.Create(/* SSH_FXP_RENAME */ 18);
          request.WriteString(path, GetCharset());
          request.WriteString(newPath, GetCharset());
          SendRequest(request, /* SSH_FXP_STATUS */ 101, 0, "File rename");
          break;
        case /* List */ 8:
          ListCurrentDirectory();
          break;
        // Creates each missing component in turn. Example: argument "a/b" with remotePath
        // "/home/u/" checks "/home/u/a", creates it if absent, then checks and creates
        // "/home/u/a/b". A leading separator starts the walk at "/".
        case /* Make directory */ 9:
          string directory;
          directory = null;
          if (pendingArgument.StartsWith(PathConstants.Separator)) {
            directory = "/";
          } else {
            directory = remotePath;
          }

          string[] parts;
          parts = StringUtil.SplitPath(pendingArgument, PathConstants.Separator);

          int partIndex;
          partIndex = 0;
          while (partIndex < parts.Length) {
            directory = SftpPacketFactory.CombinePath(allowBackslashInName, directory, parts[partIndex]);
            if (FileExists(directory) == false) {
              request = SftpPacketFactory.Create(/* SSH_FXP_MKDIR */ 14);
              request.WriteString(directory, GetCharset());
              // Attribute flags of 0, so no attributes are sent; version 4 and later also require
              // the type byte written below.
              request.WriteInt32(0);
              if (NegotiatedProtocolVersion >= 4) {
                request.WriteTypeByte(2);
              }
              SendRequest(request, /* SSH_FXP_STATUS */ 101, 0, "Make directory");
            }
            partIndex++;
          }
          break;
        case /* Remove directory */ 10:
          string removePath;
          removePath = "";
          // Absolute test here uses PathConstants.Separator, not the root prefix used by other
          // actions.
          if (pendingArgument.StartsWith(PathConstants.Separator)) {
            removePath = pendingArgument;
          } else {
            removePath = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, pendingArgument);
          }
          request = SftpPacketFactory.Create(/* SSH_FXP_RMDIR */ 15);
          request.WriteString(removePath, GetCharset());
          SendRequest(request, /* SSH_FXP_STATUS */ 101, 0, "Remove directory");
          break;
        case /* Change directory */ 11:
          path = pendingArgument;
          // An empty argument means the current directory.
          if (path == null || path.Length == 0) {
            path = ".";
          }
          // A relative path is joined only when a current path exists; with none the argument is
          // used as given.
          if (remotePath != null && remotePath.Length > 0 && !path.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter))) {
            path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, path);
          }
          // Canonicalized only when connected; before connecting the path is stored raw, and
          // Connect resolves it later.
          if (IsConnected() && canonicalizeRemotePath) {
            path = CanonicalizePath(AppendSlash(path));
          }
          remotePath = path;
          // The old listing belongs to the previous directory, so it is dropped.
          directoryListing.Clear();

          break;
        case /* Set file attributes */ 12:
          if (fileAttributes == null) {
            string missing;
            missing = "FileAttributes must be set to a valid value before attempting to update remote file properties.";
            throw new SessionException(1100, missing);
          }
          TransferItem handleItem;
          handleItem = null;
          try {
            // Version 4 and later set attributes on an open handle (FSETSTAT); earlier versions
            // send SETSTAT by path.
            if (NegotiatedProtocolVersion >= 4) {
              handleItem = OpenRemoteHandle(remoteFile, startByte);
            }
            if (handleItem != null) {
              request = SftpPacketFactory.Create(/* SSH_FXP_FSETSTAT */ 10);
              request.WriteBlock(handleItem.GetHandle());
            } else {
              path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, remoteFile);
              request = SftpPacketFactory.Create(/* SSH_FXP_SETSTAT */ 9);
              request.WriteString(path, GetCharset());
            }
            fileAttributes.WriteTo(request, NegotiatedProtocolVersion);
            SendRequest(request, /* SSH_FXP_STATUS */ 101, 0, "Set file properties");
          } finally {
            // The handle is closed even when the set failed, provided the connection is still up.
            if (NegotiatedProtocolVersion >= 4 && IsConnected() && handleItem != null) {
              CloseRemoteFile(handleItem.GetHandle());
            }
          }
          // Re-reads the attributes so the cache matches what the server now reports.
          fileAttributes = GetRemoteAttributes(remoteFile, getSymLinkAttrs);
          break;
        case /* Get file attributes */ 13:
          fileAttributes = GetRemoteAttributes(remoteFile, getSymLinkAttrs);
          break;
        case /* Check file hash */ 15:
          CheckFileHash();
          break;
        case /* Space info */ 16:
          QuerySpaceInfo();
          break;
      }

    } catch (SessionException ex) {
      // Every error goes to OnError; it is rethrown to the caller unless suppressErrors is set.
      OnError(ex.GetCode(), ex.GetMessageText());
      if (!suppressErrors) failure = ex;
    } finally {
      ((SessionLifecycle) this).CompleteAction();
      System.Threading.Monitor.Enter(syncLock = syncRoot);
      try {
        // currentAction still holds the action that just ran. Connect keeps pendingArgument, so an
        // auto-connect inside another action doesn't wipe that action's argument.
        if (this.currentAction != /* Connect */ 1) {
          this.pendingArgument = "";
        }
        this.currentAction = previousAction;
        // Thrown inside the inner try so the monitor is still released; ProcessEvents and the
        // session's ProcessRequests run only after a success.
        if (failure != null) throw failure;
        ProcessEvents();
      } finally {
        System.Threading.Monitor.Exit(syncLock);
      }
      if (session != null) session.ProcessRequests();
    }
  }

  private FileAttributeSet GetRemoteAttributes(string path, bool noFollow)
  {
    // Relative names are joined with remotePath, absolute ones are used as given.
    if (path.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter)) == false) {
      path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, path);
    }
    SftpPacket request;
    // noFollow picks LSTAT, which reports a link itself; otherwise STAT follows the link.
    request = SftpPacketFactory.Create(noFollow ? /* FXP_LSTAT */ (byte) 7 : /* FXP_STAT */ (byte) 17);
    request.WriteString(path, GetCharset());
    // Version 4 and later expect an attribute flags word after the path.
    if (NegotiatedProtocolVersion >= 4) {
      request.WriteInt32(65535);
    }
    SftpPacket reply;
    reply = SendRequest(request, /* FXP_ATTRS */ 105, 0, "Get file properties");
    // The reply's read position is already past the id, so FileAttributeSet starts at the
    // attributes.
    return new FileAttributeSet(reply, NegotiatedProtocolVersion);
  }

  // This method will verify the hash that is sent from the server.
  private void CheckFileHash() {
    TransferItem item = null;
    try {
      // Opened at startByte; the finally below closes the handle on every path.
      item = OpenRemoteHandle(remoteFile, startByte);
      SftpPacket request;
      request = SftpPacketFactory.Create(200);
      // The check-file-handle extension gets the handle, an empty algorithm list and three zero
      // numeric fields.
      request.WriteText("check-file-handle");
      request.WriteBlock(item.GetHandle());
      request.WriteText("");

      request.WriteInt64(0L);
      request.WriteInt64(0L);
      request.WriteInt32(0);
      SftpPacket reply;
      reply = SendRequest(request, /* FXP_EXTENDED_REPLY */ 201, 0, "Check file hash");
      string algorithm;
      // The reply names the algorithm the server used; the same one is used locally.
      algorithm = reply.ReadText();
      byte[] remoteHash;
      remoteHash = reply.ReadBytes(reply.ReadLength());

      ByteQueue localHash;
      localHash = new ByteQueue();
      try {
        long length;
        length = new LocalFile(localFile).GetLength();
        // The local hash covers the whole local file. Any failure leaves localHash empty, so the
        // comparison below fails and 1109 follows.
        localHash.Append(SftpPacketFactory.ComputeFileHash(localFile, 0, length, algorithm));
      } catch (Exception) {
      }

      // A length mismatch skips the byte loop and goes straight to the error.
      if (localHash.GetLength() == remoteHash.Length) {
        bool matches;
        matches = true;
        for (int index = 0; index < remoteHash.Length; index++) {
          if (localHash.GetAt(index) != remoteHash[index]) {
            matches = false;
            break;
          }
        }
        if (matches) {
          return;
        }
      }
      throw new SessionException(1109, "Hashes do not match. The remote file is different from the localfile.");
    } finally {
      if (item != null) {
        CloseRemoteFile(item.GetHandle());
      }
    }
  }

  private void QuerySpaceInfo() {
    SftpPacket request;
    request = SftpPacketFactory.Create(200);
    request.WriteText("statvfs@openssh.com");
    request.WriteText(remotePath);
    SftpPacket reply;
    reply = new SftpPacket();

    try {
      reply = SendRequest(request, /* FXP_EXTENDED_REPLY */ 201, 0, "Statvfs");
      long blockSize;
      long totalBlocks;
      long freeBlocks;
      // Of the eleven 64-bit fields the first, third and fourth are used; the rest are read past.
      // Example: block size 4096 with 1000 free blocks gives freeSpace 4096000.
      blockSize = reply.ReadInt64();
      reply.ReadInt64();
      totalBlocks = reply.ReadInt64();
      freeBlocks = reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      freeSpace = freeBlocks * blockSize;
      totalSpace = totalBlocks * blockSize;
      return;
    } catch (Exception ex) {
      // On failure the fallback request below is tried.
      this.totalSpace = this.freeSpace = 0;
      OnError(ex.GetHashCode(), SessionException.Describe(ex));
    }

    request = SftpPacketFactory.Create(200);
    request.WriteText("space-available");
    request.WriteText(remotePath);
    reply = new SftpPacket();
    try {
      reply = SendRequest(request, /* FXP_EXTENDED_REPLY */ 201, 0, "Query avaliable space");
    } catch (Exception ex) {
      this.totalSpace = this.freeSpace = 0;
      OnError(ex.GetHashCode(), SessionException.Describe(ex));
      return;
    }
    try {
      long bytesOnDevice;
      long unusedBytesOnDevice;
      // space-available replies start with bytes on device and unused bytes; the remaining fields
      // are read but not kept.
      bytesOnDevice = reply.ReadInt64();
      unusedBytesOnDevice = reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt64();
      reply.ReadInt32();
      freeSpace = unusedBytesOnDevice;
      totalSpace = bytesOnDevice;
    } catch (Exception) {
      this.totalSpace = this.freeSpace = 0;
    }
  }

  /// <summary>
  /// Sends one request and waits for its reply, matched by the id SendPacket just assigned.
  /// allowedStatus names one extra status code to accept besides 0; callers then look at
  /// lastStatusCode.
  /// </summary>
  private SftpPacket SendRequest(SftpPacket request, byte expectedType, int allowedStatus, string operation) {
    object syncLock;
    try {
      System.Threading.Monitor.Enter(syncLock = syncRoot);
      try {
        this.waitingForPacket = true;
        // Cleared so a stale code from an earlier reply can't be mistaken for this one's.
        this.lastStatusCode = 0;
      } finally {
        System.Threading.Monitor.Exit(syncLock);
      }

      SendPacket(request);
      // requestId is read after SendPacket, which has just incremented it to this request's id.
      return ReceivePacket(expectedType, allowedStatus, this.requestId, operation);
    } finally {
      System.Threading.Monitor.Enter(syncLock = syncRoot);
      try {
        // Runs even when sending or receiving throws, so waiters are released.
        this.waitingForPacket = false;
        CollectionHelper.PulseAll(syncRoot);
      } finally {
        System.Threading.Monitor.Exit(syncLock);
      }
    }
  }

  /// <summary>
  /// The hex text becomes the packet body after a zero length placeholder. SendPacket fills the
  /// length and, unless the type is 1, writes the request id over the four bytes after the type
  /// byte. Any reply type and status is accepted.
  /// </summary>
  private string SendRawPacket(string hex) {
    byte[] data;
    data = DecodeHex(hex);

    SftpPacket request;
    request = new SftpPacket();
    request.WriteInt32(0);
    request.WriteBytes(data);

    SftpPacket reply;
    reply = SendRequest(request, 0, -1, "");
    return EncodeHex(reply.ToArray());
  }

  protected internal override bool CanSend() {
    // No new packets go out once closing has been set.
    return base.CanSend() && closing == false;
  }

  private void SendPacket(SftpPacket packet) {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    // First waits for any other sender to finish, then for the base to allow sending, then claims
    // the sending flag.
    try {
      // This loop ensures that we can send this packet before anyone else.
      while (sending) {
        // wait for another thread
        this.WaitForEvents();
      }

      if (!sending) {
        while (!CanSend()) {
          this.WaitForEvents();
        }
      }

      sending = true;
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }

    try {
      // The prefix holds the length of what follows it: a 13-byte packet gets 9.
      packet.SetInt32At(0, packet.GetLength() - 4);

      // Every request except INIT gets a new id at offset 5, right after the type byte at offset
      // 4.
      if (packet.GetByteAt(4) != /* SSH_FXP_INIT */ 1) {
        packet.SetInt32At(5, ++requestId);
      }

      channel.Write(packet.GetBuffer(), 0, packet.GetLength());
    } finally {
      // The flag is released and waiters woken even if the channel write throws.
      LogPacket(packet, true);
      System.Threading.Monitor.Enter(syncLock = syncRoot);
      try {
        sending = false;
        CollectionHelper.PulseAll(syncRoot);

      } finally {
        System.Threading.Monitor.Exit(syncLock);
      }
    }
  }

  /// <summary>
  /// Blocks until a packet is queued, then checks it. expectedId must match the reply's id except
  /// for VERSION. allowedStatus -1 skips all type and status checks; otherwise a STATUS of 0 or
  /// allowedStatus is returned, while other codes and wrong types throw.
  /// </summary>
  protected internal SftpPacket ReceivePacket(int expectedType, int allowedStatus, int expectedId, string operation) {
    string message;
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      waitingForPacket = true;
      try {
        // Waiting stops with 1001 if the connection drops before anything arrives.
        while (receivedPackets.GetCount() == 0) {
          this.WaitForEvents();
          if (!IsConnected()) {
            message = "Encountered error while waiting for packet: server disconnected.";
            throw new SessionException(1001, message);
          }
        }
      } finally {
        waitingForPacket = false;
        CollectionHelper.PulseAll(syncRoot);
      }
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }

    SftpPacket packet;
    // Always the oldest packet; the pipelined loops make sure the head belongs to the request they
    // expect before calling here.
    packet = (SftpPacket) receivedPackets.ElementAt(0);
    receivedPackets.RemoveAt(0);

    int packetType;
    packetType = LoggerHost.GetPacketType(packet);
    if (packetType != /* SSH_FXP_VERSION */ 2) {
      // The type byte was consumed in ReceiveData, so this reads the id, and callers continue
      // after it.
      lastResponseId = packet.ReadInt32();
      if (lastResponseId != expectedId) {
        message = operation + " failed: received invalid response from server (expected response id " +
            expectedId + "; received " + lastResponseId + ").";
        throw new SessionException(1105, message);
      }
    }

    if (allowedStatus != -1) {
      if (packetType == /* SSH_FXP_STATUS */ 101) {
        lastStatusCode = packet.ReadInt32();
        // Example: a delete answered with status 2 and allowedStatus 0 throws 1103 with "File
        // delete failed [2]" plus the server text, ending in a period.
        if (!( ( lastStatusCode == 0 ) || ( lastStatusCode == allowedStatus ) )) {
          string statusText;
          statusText = null;
          // Versions above 2 carry a message in the STATUS packet; older ones use a canned text
          // for the code.
          if (NegotiatedProtocolVersion > 2) {
            statusText = packet.ReadString(GetCharset());
          } else {
            statusText = SftpPacketFactory.GetStatusMessage(lastStatusCode);
          }

          message = operation + " failed [" + lastStatusCode + "]";
          if (statusText != null && statusText.Length > 0) {
            message = message + ": " + statusText;
          }
          if (!message.EndsWith(".")) {
            message += ".";
          }
          throw new SessionException(1103, message);
        }
      } else if (packetType != expectedType) {
        message = operation + " failed: received invalid response from server (expected response type " +
            expectedType + "; received " + packetType + ").";
        throw new SessionException(1105, message);
      }
    }

    // Holds the reply back while the channel's send window is used up.
    while (channel.GetSendWindow() <= 0) {
      this.WaitForEvents();
    }
    LogPacket(packet, false);
    return packet;
  }

  private void CloseHandle(byte[] handle) {
    // Disconnected or empty handles are skipped without sending anything.
    if (!IsConnected()) return;
    if (!ByteQueue.AreEqual(handle, ComponentBase.EmptyBytes)) {
      SftpPacket request;
      request = SftpPacketFactory.Create(/* FXP_CLOSE */ 4);
      request.WriteBlock(handle);
      SendRequest(request, /* FXP_STATUS */ 101, 0, "Close file handle");
    }
  }

  /// <summary>
  /// Finishes every item and closes each remote handle still held while connected; the transfer
  /// methods call it from finally so handles are released after errors and interrupts.
  /// </summary>
  private void CloseTransfers(DirectoryEntryList transfers) {
    int index;
    index = 0;

    while (index < transfers.GetCount()) {
      TransferItem item = (TransferItem) transfers.Get(index);
      if (!item.IsFinished()) item.Finish();

      if (item.GetHandle() != null && item.GetHandle().Length > 0 && IsConnected()) {
        CloseRemoteFile(item.GetHandle());
      }
      index++;
    }
  }

  public void OpenRemoteDirectory(string path) {
    SftpPacket request;
    request = SftpPacketFactory.Create(/* FXP_OPENDIR */ 11);
    request.WriteString(path, GetCharset());
    SftpPacket reply;
    reply = SendRequest(request, /* FXP_HANDLE */ 102, 0, "Open remote directory");

    // The handle is kept in directoryHandle for the READDIR requests and CloseRemoteDirectory.
    this.directoryHandle = reply.ReadBlock();
  }

  public void CloseRemoteDirectory() {
    CloseHandle(directoryHandle);
    // Resets to EmptyBytes so a second close sends nothing.
    this.directoryHandle = ComponentBase.EmptyBytes;
  }

  /// <summary>
  /// Lists remotePath in batches, adding entries that match remoteFile's mask or masks. The
  /// directory handle is closed in finally; the end event is raised only when the listing
  /// completes.
  /// </summary>
  private void ListCurrentDirectory() {
    directoryListing.Clear();
    string message;

    // An empty remotePath fails with 1106 before any request is sent.
    if (remotePath == null || remotePath.Length == 0) {
      message = "You must set RemotePath before attempting to list the directory.";
      throw new SessionException(1106, message);
    }

    OpenRemoteDirectory(remotePath);
    bool done;
    done = false;

    try {
      RaiseStartTransfer(1, "", remotePath);

      while (true) {
        // Checked once per batch, so an interrupt stops the listing between READDIR requests.
        CheckInterrupted();

        SftpPacket request;
        request = SftpPacketFactory.Create(/* FXP_READDIR */ 12);
        request.WriteBlock(directoryHandle);
        SftpPacket reply;
        // EOF is allowed, so the end of the directory arrives as a STATUS reply instead of an
        // exception.
        reply = SendRequest(request, /* FXP_NAME */ 104, /* SSH_FX_EOF */ 1, "Read remote directory");
        if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_NAME */ 104) {
          int count, index;
          count = reply.ReadInt32();

          for (index = 0; index < count; index++) {
            bool matches;
            string fileName = reply.ReadString(GetCharset());
            string longName;
            longName = fileName;
            // Versions up to 3 send a long display name after each file name; later versions
            // don't, and the file name is used for both.
            if (NegotiatedProtocolVersion <= 3) {
              longName = reply.ReadString(GetCharset());
            }
            FileAttributeSet attributes = new FileAttributeSet(reply, NegotiatedProtocolVersion);
            currentEntryAttributes = attributes;
            DirectoryEntry entry;
            entry = new DirectoryEntry(longName, fileName, attributes.IsDirectory, attributes.IsSymlink,
            attributes.Size, SftpPacketFactory.FormatTime(attributes.ModifiedTime, fileTimeFormat, "MM/dd/yyyy HH:mm:ss"));
            matches = false;
            // An empty remoteFile matches every entry.
            if (remoteFile == null || remoteFile.Length == 0) {
              matches = true;
            } else if (StringUtil.IsNullOrEmpty(fileMaskDelimiter)) {
              matches = FileMask.Matches(fileName, remoteFile, ignoreFileMaskCasing);
            } else {
              string[] masks;
              // Example: remoteFile "*.txt;*.log" with delimiter ";" gives two masks, and "a.log"
              // matches on the second.
              masks = StringUtil.SplitMask(remoteFile, fileMaskDelimiter, true);
              int maskIndex;
              for (maskIndex = 0; maskIndex < masks.Length && !matches; maskIndex++) {
                matches = FileMask.Matches(fileName, masks[maskIndex], ignoreFileMaskCasing);
              }
            }

            if (matches) AddDirectoryEntry(entry);
            currentEntryAttributes = null;
          }
        } else if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_STATUS */ 101) {
          // Ends the loop on EOF, or on a STATUS of 0.
          done = lastStatusCode == /* SSH_FX_EOF */ 1 || lastStatusCode == 0;
        }
        if (done) {
          break;
        }
      }
    } finally {
      CloseRemoteDirectory();
    }

    RaiseEndTransfer(1, "", remotePath);
  }

  /// <summary>
  /// Opens path for the current action and returns a TransferItem holding the handle, start offset
  /// and, when fetched, the remote size and times. An empty path fails with 1107.
  /// </summary>
  private TransferItem OpenRemoteHandle(string path, long offset) {
    if (path.Length == 0) {
      string message;
      message = "You must set RemoteFile before attempting a download or upload.";
      throw new SessionException(1107, message);
    }

    FileAttributeSet attributes;
    attributes = null;
    // Attributes are fetched for downloads, and for uploads only when the remote file already
    // exists.
    if (this.currentAction == /* Download */ 3 || (this.currentAction == /* Upload */ 5 && FileExists(path))) {
      attributes = GetRemoteAttributes(path, false);
    }

    SftpPacket request;
    SftpPacket reply;

    // The open flags come from the current action, mode and overwrite, all built by the factory.
    request = SftpPacketFactory.CreateOpenRequest(remotePath, path, this.currentAction, offset, NegotiatedProtocolVersion, transferMode, overwrite, allowBackslashInName, ComponentBase.PathDelimiter, GetCharset());
    reply = SendRequest(request, /* FXP_HANDLE */ 102, 0, "Open remote file");

    TransferItem item;
    item = new TransferItem(path, reply.ReadBlock());
    // An upload to an existing file starts at its remote size; otherwise the given offset is used.
    if (this.currentAction == /* Upload */ 5 && attributes != null) { 
      item.SetOffset(attributes.Size);
    } else {
      item.SetOffset(offset);
    }
    item.TransferLimit = transferredDataLimit;

    if (attributes != null) {
      item.SetFileSize(attributes.Size);
      item.SetModifiedTime(attributes.ModifiedTime);
      item.SetAccessTime(attributes.AccessTime);
      item.SetCreationTime(attributes.CreationTime);
    }

    return item;
  }

  /*
   * Closes the file with the given handle.
   */
  public void CloseRemoteFile(byte[] handle) {
    // Goes through CloseHandle, so a disconnected session or an empty handle sends nothing.
    CloseHandle(handle);
  }

  /// <summary>
  /// Takes queued pairs while at least two entries remain and fewer than simultaneousTransferLimit
  /// items are open. A failure on one file is raised as an error for that pair and the loop moves
  /// on.
  /// </summary>
  private void StartQueuedTransfers(DirectoryEntryList transfers) {
    object syncLock;
    System.Threading.Monitor.Enter(syncLock = syncRoot);
    try {
      while (this.pendingTransfers.GetCount() >= 2 && transfers.GetCount() < this.simultaneousTransferLimit) {
        if (!this.IsConnected()) {
          string message;
          message = "Connection closed unexpectedly.";
          throw new SessionException(32000, message);
        }
        string remote;
        string local;
        remote = (string) this.pendingTransfers.Get(0);
        local = (string) this.pendingTransfers.Get(1);
        this.pendingTransfers.RemoveAt(0);
        this.pendingTransfers.RemoveAt(0);
        try {
          TransferItem item;
          item = null;
          if (this.currentAction == /* Download */ 3) {
            item = OpenRemoteHandle(remote, 0);
            item.OpenOutputFile(local, this.overwrite);
            RaiseStartTransfer(1, item.GetLocalPath(), item.GetRemotePath());
          } else {
            long[] size = new long[1];
            ContentStream input = null;
            try {
              // The local file is opened before the remote handle, so a missing local file sends
              // no request.
              input = TransferItem.OpenLocalFile(local, size, 0);
              item = OpenRemoteHandle(remote, 0);
              item.OpenInput(local, input, true);
              item.SetFileSize(size[0]);
              RaiseStartTransfer(0, item.GetLocalPath(), item.GetRemotePath());
            } catch (SessionException ex) {
              // The local stream is closed when the remote open fails, then the error reaches the
              // per-pair handler below.
              if (input != null) {
                try {
                  input.Close();
                } catch (IOException) {
                }
              }
              throw ex;
            }
          }

          if (item != null) {
            transfers.Add(item);
          }
        } catch (SessionException ex) {
          RaiseError(ex.GetCode(), ex.GetMessageText(), local, remote);
        }
      }
    } finally {
      System.Threading.Monitor.Exit(syncLock);
    }
  }

  /* 
   * Returns the link target of a symbolic link.
   */
  private string ReadLink(string path) {
    // Versions below 3 are refused with 1103 before sending.
    if (!(NegotiatedProtocolVersion >= 3)) throw new SessionException(1103, "Not supported for SFTP version " + NegotiatedProtocolVersion);
    SftpPacket request = SftpPacketFactory.Create(19);
    request.WriteString(path, GetCharset());
    SftpPacket reply = SendRequest(request, /* FXP_NAME */ 104, /* SSH_FX_NO_SUCH_FILE */ 5, "Read link.");
    // Status 5 is accepted by SendRequest and reported here as a missing target, code 1106.
    if (lastStatusCode == /* SSH_FX_NO_SUCH_FILE */ 5) {
      string message;
      message = "Cannot resolve symbol link \"" + path + "\": link target does not exist.";
      throw new SessionException(1106, message);
    }

    // Skips the name count and returns the first name in the reply.
    reply.ReadInt32();
    path = reply.ReadString(GetCharset());

    return path;
  }

  /// <summary>
  /// Pipelined download: each item walks stage 0 STAT, 2 awaiting attributes, 3 OPEN, 4 awaiting
  /// handle, 5 READ requests, 6 CLOSE, 7 awaiting close, 10 done; stage 1 marks finished items for
  /// removal. Replies are always taken for the item with the oldest outstanding id.
  /// </summary>
  private void DownloadAsync() {
    DirectoryEntryList transfers = new DirectoryEntryList();
    bool single = false;
    TransferItem item;
    string message;
    System.Threading.Monitor.Enter(syncRoot);
    try {
      // With nothing queued, a single download is built from remoteFile, localFile and startByte.
      if (pendingTransfers.GetCount() <= 0) {
        single = true;
        item = new TransferItem(this.remoteFile, null);

        item.TransferLimit = this.transferredDataLimit;
        item.SetOffset(startByte);
        item.SetLocalPath(localFile);
        item.SetRemotePath(remoteFile);
        item.Pipeline.SetMaxOutstanding(maxOutstandingPackets);
        item.Pipeline.SetStage(0);
        try {
          if (this.downloadStream != null) {
            // A supplied stream is used instead of a file; closeStreams decides whether finishing
            // the item closes it.
            item.SetOutputStream(this.downloadStream, this.closeStreams);
          } else {
            item.OpenOutputFile(this.localFile, this.overwrite);
          }
        } catch (SessionException ex) {
          // file not opened, so halt
          try {
            // Finishing the item releases whatever it opened; a second error from that is ignored
            // in favour of the first.
            item.Finish();
          } catch (SessionException) {
          }
          throw ex;
        }
        transfers.Add(item);
        RaiseStartTransfer(1, item.GetLocalPath(), item.GetRemotePath());

        // Cleared so the offset applies only to this download.
        startByte = 0;
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }

    if (!IsConnected()) {
      message = "Connection closed unexpectedly.";
      throw new SessionException(32000, message);
    }

    // ready to send packets!
    System.Threading.Monitor.Enter(syncRoot);
    try {
      try {
        while (this.pendingTransfers.GetCount() > 0 || transfers.GetCount() > 0) {
          if (this.pendingTransfers.GetCount() > 0) {
            // An interrupt stops the loop only once no items remain open; open items first close
            // their handles.
            if (this.interrupted && transfers.GetCount() == 0) {
              // cancel requested
              break;
            }

            // New items come from the queue only when not interrupted, and never more than
            // simultaneousTransferLimit at once.
            while (!this.interrupted && this.pendingTransfers.GetCount() >= 2 && transfers.GetCount() < this.simultaneousTransferLimit) {
              // create file requests
              if (!this.IsConnected()) {
                message = "Connection closed unexpectedly.";
                throw new SessionException(32000, message);
              }

              string queuedRemote;
              string queuedLocal;
              queuedRemote = (string) this.pendingTransfers.Get(0);
              queuedLocal = (string) this.pendingTransfers.Get(1);
              this.pendingTransfers.RemoveAt(0);
              this.pendingTransfers.RemoveAt(0);

              try {
                item = new TransferItem(queuedRemote, null);
                item.SetLocalPath(queuedLocal);
                item.SetRemotePath(queuedRemote);
                item.Pipeline.SetMaxOutstanding(maxOutstandingPackets);
                item.Pipeline.SetStage(0);

                item.OpenOutputFile(queuedLocal, overwrite);
                RaiseStartTransfer(1, item.GetLocalPath(), item.GetRemotePath());

                if (item != null) {
                  transfers.Add(item);
                }
              } catch (SessionException ex) {
                RaiseError(ex.GetCode(), ex.GetMessageText(), queuedLocal, queuedRemote);
              }
            }
          }

          int index;
          for (index = 0; index < transfers.GetCount(); index++) {
            // file requests
            if (!this.IsConnected()) {
              message = "Connection closed unexpectedly.";
              throw new SessionException(32000, message);
            }

            item = (TransferItem) transfers.Get(index);

            // Finished items get stage 1 so the cleanup pass removes them.
            if (item.IsFinished()) {
              item.Pipeline.SetStage(1);
              continue;
            }

            // Interrupt handling: items holding a handle (stages 4 and 5) go to CLOSE; items
            // without one (stage 3 and below) end at once.
            if (this.interrupted && !item.Pipeline.IsFull()) {
              if (3 < item.Pipeline.GetStage() && item.Pipeline.GetStage() < 6) {
                item.Pipeline.SetStage(6);
              } else if (item.Pipeline.GetStage() <= 3) {
                item.Pipeline.SetStage(10);
              }
            }

            SftpPacket request;
            // Each stage sends at most one request per pass, and only while the pipeline has room.
            if (item.Pipeline.GetStage() == 0 && !item.Pipeline.IsFull()) {
              if (item.GetRemotePath().Length == 0) {
                message = "You must set RemoteFile before attempting a download or upload.";
                throw new SessionException(1107, message);
              }

              string statPath;
              statPath = item.GetRemotePath();
              // Relative names are joined with remotePath, as in GetRemoteAttributes.
              if (!(statPath.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter)))) {
                statPath = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, item.GetRemotePath());
              }

              request = SftpPacketFactory.Create(/* FXP_STAT */ 17);
              request.WriteString(statPath, GetCharset());
              if (NegotiatedProtocolVersion >= 4) {
                request.WriteInt32(65535);
              }
              SendPacket(request);
              // The id of the STAT just sent is recorded so its reply can be routed back to this
              // item.
              item.Pipeline.AddRequest(this.requestId);
              item.Pipeline.SetStage(2);
            } else if (item.Pipeline.GetStage() == 3 && !item.Pipeline.IsFull()) {
              // open-file request packet.
              request = SftpPacketFactory.CreateOpenRequest(remotePath, item.GetRemotePath(), this.currentAction, startByte, NegotiatedProtocolVersion, transferMode, overwrite, allowBackslashInName, ComponentBase.PathDelimiter, GetCharset());
              // The open starts at startByte, which is 0 for queued items once a single download
              // has started.
              SendPacket(request);
              item.Pipeline.AddRequest(requestId);
              item.Pipeline.SetStage(4);
            } else if (item.Pipeline.GetStage() == 5 && !item.Pipeline.IsFull()) {
              long readOffset;
              // Reads are issued ahead of the replies. Example: offset 0 with 3 reads outstanding
              // and maxFileData 32768 asks at 98304.
              readOffset = item.GetOffset() + item.Pipeline.GetOutstandingCount() * this.maxFileData;
              bool pastEnd;
              // Reduces to: skip when reads are outstanding and readOffset is past the size.
              // Example with size 50000 and maxFileData 32768: reads at 0 and 32768 go out, 65536
              // waits. With size 0 only one read is in flight at a time, so the end still arrives
              // as EOF.
              pastEnd = (item.GetFileSize() != 0 && readOffset <= item.GetFileSize() || item.Pipeline.GetOutstandingCount() != 0) && readOffset > item.GetFileSize();
              if (!pastEnd) {
                request = SftpPacketFactory.Create(/* FXP_READ */ 5);
                request.WriteBlock(item.GetHandle());
                request.WriteInt64(readOffset);
                request.WriteInt32(this.maxFileData);
                SendPacket(request);
                item.Pipeline.AddRequest(requestId);
              }
            } else if (item.Pipeline.GetStage() == 6 && !item.Pipeline.IsFull()) {
              // CLOSE is sent once, on the pass after the stage became 6.
              request = SftpPacketFactory.Create(/* FXP_CLOSE */ 4);
              request.WriteBlock(item.GetHandle());
              SendPacket(request);
              item.Pipeline.AddRequest(requestId);
              item.Pipeline.SetStage(7);
            }

            // Gives ReceiveData a chance to queue replies before any are matched.
            WaitForEvents();

            SessionException failure = null;
            try {
              if (receivedPackets.GetCount() > 0) {
                int oldestId;
                oldestId = requestId;

                // Picks the item with the oldest outstanding request across all items; the rest of
                // this pass then works on that item, which may not be the one at index.
                for (int candidateIndex = 0; candidateIndex < transfers.GetCount(); candidateIndex++) {
                  TransferItem candidate = (TransferItem) transfers.Get(candidateIndex);
                  if (candidate.Pipeline.GetOutstandingCount() > 0 && candidate.Pipeline.GetOldestRequestId() < oldestId) {
                    item = candidate;
                    oldestId = candidate.Pipeline.GetOldestRequestId();
                  }
                }

                // Reads the reply id right after the type byte; a head reply newer than every
                // outstanding request waits for a later pass.
                if (((SftpPacket) receivedPackets.Get(0)).GetInt32At(1) > oldestId) {
                  continue;
                }

                SftpPacket reply;
                if (item.Pipeline.GetStage() == 2) {
                  reply = ReceivePacket(/* FXP_ATTRS */ 105, 0, oldestId, "Get file properties");
                  item.Pipeline.Attributes = new FileAttributeSet(reply, NegotiatedProtocolVersion);
                  item.Pipeline.RemoveRequest(oldestId);
                  item.Pipeline.SetStage(3);
                } else if (item.Pipeline.GetStage() == 4) {
                  reply = ReceivePacket(/* FXP_HANDLE */ 102, 0, oldestId, "Open remote file");
                  item.SetHandle(reply.ReadBlock());
                  // Size and times from the earlier STAT are copied so progress percentages and
                  // preserved times work.
                  if (item.Pipeline.Attributes != null) {
                    item.SetFileSize(item.Pipeline.Attributes.Size);
                    item.SetModifiedTime(item.Pipeline.Attributes.ModifiedTime);
                    item.SetAccessTime(item.Pipeline.Attributes.AccessTime);
                    item.SetCreationTime(item.Pipeline.Attributes.CreationTime);
                  }
                  item.Pipeline.RemoveRequest(oldestId);
                  item.Pipeline.SetStage(5);
                } else if (item.Pipeline.GetStage() == 5) {
                  reply = ReceivePacket(/* FXP_DATA */ 103, /* SSH_FX_EOF */ 1, oldestId, "Read remote file");
                  item.Pipeline.RemoveRequest(oldestId);
                  if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_DATA */ 103) {
                    bool limitReached; // was the data shortened due to a transfer limit
                    limitReached = false;

                    byte[] data;
                    data = reply.ReadBlock();
                    // Example: limit 100000 with 98304 received and a 32768-byte block keeps the
                    // first 1696 bytes and sets limitReached.
                    if (item.TransferLimit > 0 && (data.Length + item.GetBytesReceived() > item.TransferLimit)) {
                      data = StringUtil.Slice(data, 0, (int) (item.TransferLimit - item.GetBytesReceived()));
                      limitReached = true;
                    }

                    item.SetOffset(item.GetOffset() + data.Length);
                    item.AddBytesReceived(data.Length);

                    ContentStream output;
                    output = item.GetOutputStream();
                    if (output != null) {
                      // In ASCII mode with differing line endings the block is converted on the
                      // way to the output.
                      if (this.transferMode == 1 && SftpPacketFactory.EolsDiffer(localEol, serverEol)) {
                        SftpPacketFactory.WriteConverted(output, data, serverEol, localEol);
                      } else {
                        output.Write(data);
                      }
                    }

                    int percent;
                    // -1 when the size is unknown; otherwise offset over size, e.g. 16384 of 65536
                    // gives 25.
                    percent = (item.GetFileSize() == 0) ? -1 : (int) ((double) item.GetOffset() / (double) item.GetFileSize() * 100);

                    bool[] cancel = new bool[1];
                    // Starts true when the limit was hit, so the item closes even if the handler
                    // leaves it alone; the handler can also set it to cancel.
                    cancel[0] = limitReached;
                    RaiseTransfer(1, item.GetLocalPath(), item.GetRemotePath(), item.GetOffset(), percent, data, cancel);
                    if (cancel[0]) {
                      item.Pipeline.SetStage(6);
                    }
                  } else if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_STATUS */ 101) {
                    if (lastStatusCode == /* SSH_FX_EOF */ 1) {
                      item.Pipeline.SetStage(6);
                    }
                  }
                } else if (item.Pipeline.GetStage() == 7) {
                  // Close replies are STATUS packets with code 0, accepted because allowedStatus
                  // is not -1; the item ends once no request remains outstanding.
                  reply = ReceivePacket(/* FXP_DATA */ 103, 1, oldestId, "Close file handle");
                  item.Pipeline.RemoveRequest(oldestId);
                  if (LoggerHost.GetPacketType(reply) == 101 && item.Pipeline.GetOutstandingCount() == 0) {
                    item.Pipeline.SetStage(10);
                  }
                }
              }
            } catch (SessionException ex) {
              failure = ex;
            } catch (IOException ex) {
              message = "Cannot write LocalFile: " + SessionException.Describe(ex);
              failure = new SessionException(304, message);
            }

            bool finished;
            finished = false;

            if (item.Pipeline.GetStage() == 10 || failure != null) {
              item.Finish();
              // A server status error (1103) leaves a partial file, which is deleted.
              if (failure != null && failure.GetCode() == 1103) {
                LocalFile partialFile;
                partialFile = new LocalFile(item.GetLocalPath());
                partialFile.Delete();
              }
              finished = true;
            }

            if (failure != null) {
              // A single download ends the whole action on failure; queued items report the error
              // and the rest continue.
              if (single) {
                throw failure;
              } else {
                RaiseError(failure.GetCode(), failure.GetMessageText(), item.GetLocalPath(), item.GetRemotePath());
              }
            } else if (finished) {
              RaiseEndTransfer(1, item.GetLocalPath(), item.GetRemotePath());
              // Local times come from the remote attributes fetched before the open;
              // SetLocalFileTimes skips zero values.
              if (this.preserveFileTime) {
                this.SetLocalFileTimes(item.GetLocalPath(), item.GetModifiedTime(), item.GetAccessTime(), item.GetCreationTime());
              }
            }
          } // file requests loop

          int cleanupIndex;
          cleanupIndex = 0;
          while (cleanupIndex < transfers.GetCount()) {
            item = (TransferItem) transfers.Get(cleanupIndex);
            // Removal happens after the pass so the for loop's indexes stay valid while it runs.
            if (item.IsFinished() || item.Pipeline.GetStage() == 10 || item.Pipeline.GetStage() == 1) {
              transfers.RemoveAt(cleanupIndex);
            } else {
              cleanupIndex++;
            }
          }
        }
      } finally {
        // Runs before CloseTransfers, so an interrupt surfaces as error 301 after the loop ends.
        CheckInterrupted();
        CloseTransfers(transfers);
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }
  }

  /// <summary>
  /// Synchronous download: each pass sends one READ per open item and waits for its reply before
  /// moving on. A single download is opened directly; queued pairs are opened through
  /// StartQueuedTransfers and refilled after every pass.
  /// </summary>
  private void DownloadSync() {
    DirectoryEntryList transfers = new DirectoryEntryList();
    bool single = false;
    bool started = false;
    TransferItem item;
    string message;
    System.Threading.Monitor.Enter(syncRoot);
    try {
      if (pendingTransfers.GetCount() > 0) {
        StartQueuedTransfers(transfers);
      } else {
        started = true;
        single = true;

        // Opened at startByte; the server attributes give size and times.
        item = OpenRemoteHandle(remoteFile, startByte);

        item.TransferLimit = transferredDataLimit;

        try {
          if (this.downloadStream != null) {
            item.SetOutputStream(this.downloadStream, this.closeStreams);
          } else {
            item.OpenOutputFile(localFile, overwrite);
          }
        } catch (SessionException ex) {
          // file not opened, so halt.
          try {
            item.Finish();
            // The remote handle is closed too, since the open succeeded before the local output
            // failed.
            CloseRemoteFile(item.GetHandle());
          } catch (SessionException) {
          }
          throw ex;
        }

        transfers.Add(item);
        RaiseStartTransfer(1, item.GetLocalPath(), item.GetRemotePath());

        startByte = 0;
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }

    if (!IsConnected()) {
      message = "Connection closed unexpectedly.";
      throw new SessionException(32000, message);
    }

    System.Threading.Monitor.Enter(syncRoot);
    try {
      try {
        while (true) {
          bool anyFinished;
          anyFinished = false;

          int index;
          for (index = 0; index < transfers.GetCount(); index++) {
            if (!this.IsConnected()) {
              message = "Connection closed unexpectedly.";
              throw new SessionException(32000, message);
            }

            // Runs before each read, so an interrupt is raised between requests.
            CheckInterrupted();
            ProcessEvents();
            item = (TransferItem) transfers.Get(index);

            if (item.IsFinished()) {
              anyFinished = true;
              continue;
            }

            SessionException failure = null;
            bool done = false;
            try {
              SftpPacket request;
              request = SftpPacketFactory.Create(/* FXP_READ */ 5);
              request.WriteBlock(item.GetHandle());
              request.WriteInt64(item.GetOffset());
              request.WriteInt32(this.maxFileData);

              SftpPacket reply;
              // EOF is allowed, so the end of the file comes back as a STATUS reply.
              reply = SendRequest(request, /* FXP_DATA */ 103, /* SSH_FX_EOF */ 1, "Read remote file");

              if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_DATA */ 103) {
                bool limitReached; // was the data shortened due to a transfer limit
                limitReached = false;

                byte[] data; 
                data = reply.ReadBlock();
                if (item.TransferLimit > 0 && (data.Length + item.GetBytesReceived() > item.TransferLimit)) {
                  data = StringUtil.Slice(data, 0, (int) (item.TransferLimit - item.GetBytesReceived()));
                  limitReached = true;
                }

                item.SetOffset(item.GetOffset() + data.Length);
                item.AddBytesReceived(data.Length);

                ContentStream output;
                output = item.GetOutputStream();
                if (output != null) {
                  if (this.transferMode == 1 && SftpPacketFactory.EolsDiffer(localEol, serverEol)) {
                    SftpPacketFactory.WriteConverted(output, data, serverEol, localEol);
                  } else {
                    output.Write(data);
                  }
                }

                int percent;
                percent = (item.GetFileSize() == 0) ? -1 : (int) ((double) item.GetOffset() / (double) item.GetFileSize() * 100);

                bool[] cancel = new bool[1];
                cancel[0] = limitReached;
                RaiseTransfer(1, item.GetLocalPath(), item.GetRemotePath(), item.GetOffset(), percent, data, cancel);

                // The handler's cancel flag, or a hit transfer limit, ends this item.
                done = cancel[0];
              } else if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_STATUS */ 101) {
                done = (lastStatusCode == /* SSH_FX_EOF */ 1);
              }
            } catch (SessionException ex) {
              failure = ex;
            } catch (IOException ex) {
              message = "Cannot write LocalFile: " + SessionException.Describe(ex);
              failure = new SessionException(304, message);
            }

            if (done || failure != null) {
              anyFinished = true;
              item.Finish();

              // For failures other than code 201 the remote handle is closed; an error while
              // closing becomes the failure or, if one already exists, is reported alongside it.
              if (!(failure != null && failure.GetCode() == 201)) {
                try {
                  CloseRemoteFile(item.GetHandle());
                } catch (SessionException closeError) {
                  if (failure == null) {
                    failure = closeError;
                  } else {
                    RaiseError(
                      closeError.GetCode(),
                      "Failed to close remote file: " + closeError.GetMessageText(),
                      item.GetLocalPath(),
                      item.GetRemotePath());
                  }
                }
              }
            }

            if (failure != null) {
              if (single) {
                throw failure;
              } else {
                RaiseError(failure.GetCode(), failure.GetMessageText(), item.GetLocalPath(), item.GetRemotePath());
              }
            } else if (done) {
              RaiseEndTransfer(1, item.GetLocalPath(), item.GetRemotePath());

              if (this.preserveFileTime) {
                this.SetLocalFileTimes(item.GetLocalPath(), item.GetModifiedTime(), item.GetAccessTime(), item.GetCreationTime());
              }
            }
          } // File downloads loop

          index = 0;
          // Finished items are removed only after the pass, and only when one finished during it.
          while (anyFinished && index < transfers.GetCount()) {
            item = (TransferItem) transfers.Get(index);
            if (item.IsFinished()) {
              transfers.RemoveAt(index);
            } else {
              index++;
            }
          }

          // started is true only for a single download, so queued downloads refill the open set
          // here after every pass.
          if (!started) {
            this.SetWaitMode(0);
            StartQueuedTransfers(transfers);
          }

          if (transfers.GetCount() <= 0) {
            break;
          }

          // single stays true only while one item remains, so errors in a multi-item run are
          // reported per file.
          single = ( single && !(transfers.GetCount() > 1) );
        } // outer while loop
      } finally {
        CloseTransfers(transfers);
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }
  }

  /// <summary>
  /// Pipelined upload with the download's stage numbers plus 8 (send set-times) and 9 (await its
  /// reply). Append uploads start at stage 3 and skip the STAT; plain uploads STAT first to learn
  /// whether the remote file exists.
  /// </summary>
  private void UploadAsync() {
    DirectoryEntryList transfers = new DirectoryEntryList();
    bool single = false;
    bool started = false;
    TransferItem item;
    string message;

    System.Threading.Monitor.Enter(syncRoot);
    try {
      PrepareAction();
      if (pendingTransfers.GetCount() <= 0) {
        single = true;
        started = true;

        long[] size;
        size = new long[1];
        ContentStream input = null;
        try {
          if (this.uploadStream == null) {
            // The local file is opened from startByte unless an upload stream was supplied.
            input = TransferItem.OpenLocalFile(this.localFile, size, this.startByte);
          }
        } catch (SessionException ex) {
          // file not opened, so halt.
          if (input != null) {
            try {
              input.Close();
            } catch (IOException) {
            }
          }
          throw ex;
        }

        item = new TransferItem(this.remoteFile, null);

        item.TransferLimit = this.transferredDataLimit;
        item.SetOffset(startByte);
        item.SetLocalPath(localFile);
        item.SetRemotePath(remoteFile);
        item.Pipeline.SetMaxOutstanding(maxOutstandingPackets);

        if (this.currentAction == /* Append upload */ 4) {
          item.Pipeline.SetStage(3);
        } else if (this.currentAction == /* Upload */ 5) {
          item.Pipeline.SetStage(0);
        }

        try {
          if (uploadStream != null) {
            try {
              // A stream is advanced past startByte itself; a failed skip is reported but the
              // upload goes on.
              if (startByte > 0) uploadStream.Skip(startByte);
            } catch (IOException) {
              OnError(305, "Failed to skip '" + startByte + "' bytes for upload stream.");
            }
            item.OpenInput("", uploadStream, this.closeStreams);
            try {
              // For an append the size counts the startByte already on the server; a stream whose
              // length can't be read leaves the size unset.
              item.SetFileSize(uploadStream.GetLength() + (this.currentAction == /* Append upload */ 4 ? startByte : 0));
            } catch (Exception) {
            }
          } else {
            item.OpenInput(localFile, input, true);
            // A plain upload leaves startByte out of the size; an append counts it in.
            item.SetFileSize(size[0] - (this.currentAction == /* Append upload */ 4 ? 0 : startByte));
          }

          if (this.currentAction == /* Append upload */ 4) {
            // An append counts startByte as already sent, so the percentage covers the whole file.
            item.AddBytesSent(startByte);
          }
        } catch (SessionException ex) {
          try {
            item.Finish();
            CloseRemoteFile(item.GetHandle());
          } catch (SessionException) {
          }
          throw ex;
        }

        transfers.Add(item);
        RaiseStartTransfer(0, item.GetLocalPath(), item.GetRemotePath());
      } // ready to go
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }

    if (!IsConnected()) {
      message = "Connection closed unexpectedly.";
      throw new SessionException(32000, message);
    }

    byte[] buffer;
    buffer = new byte[this.maxFileData];
    byte[] converted = null;
    System.Threading.Monitor.Enter(syncRoot);
    try {
      try {
        while (this.pendingTransfers.GetCount() > 0 || transfers.GetCount() > 0) {
          if (this.pendingTransfers.GetCount() > 0) {
            if (this.interrupted && transfers.GetCount() == 0) {
              // cancel requested
              break;
            }

            while (!this.interrupted && this.pendingTransfers.GetCount() >= 2 && transfers.GetCount() < this.simultaneousTransferLimit) {
              if (!this.IsConnected()) {
                message = "Connection closed unexpectedly.";
                throw new SessionException(32000, message);
              }

              string queuedRemote;
              string queuedLocal;
              queuedRemote = (string) this.pendingTransfers.Get(0);
              queuedLocal = (string) this.pendingTransfers.Get(1);
              this.pendingTransfers.RemoveAt(0);
              this.pendingTransfers.RemoveAt(0);

              try {
                item = new TransferItem(queuedRemote, null);
                item.SetLocalPath(queuedLocal);
                item.SetRemotePath(queuedRemote);
                item.Pipeline.SetMaxOutstanding(maxOutstandingPackets);
                // Queued uploads follow the same start stage as the current action.
                if (this.currentAction == /* Append upload */ 4) {
                  item.Pipeline.SetStage(3);
                } else if (this.currentAction == /* Upload */ 5) {
                  item.Pipeline.SetStage(0);
                }

                long[] size = new long[1];
                ContentStream input = null;
                try {
                  // Queued uploads always read their local file from the beginning.
                  input = TransferItem.OpenLocalFile(queuedLocal, size, 0);
                  item.OpenInput(queuedLocal, input, true);
                  item.SetFileSize(size[0]);
                  RaiseStartTransfer(0, item.GetLocalPath(), item.GetRemotePath());
                } catch (SessionException ex) {
                  if (input != null) {
                    try {
                      input.Close();
                    } catch (IOException) {
                    }
                  }
                  throw ex;
                }

                if (item != null) {
                  transfers.Add(item);
                }
              } catch (SessionException ex) {
                RaiseError(ex.GetCode(), ex.GetMessageText(), queuedLocal, queuedRemote);
              }
            }
          }

          int index;
          for (index = 0; index < transfers.GetCount(); index++) {
            SessionException failure = null;
            if (!this.IsConnected()) {
              message = "Connection closed unexpectedly.";
              throw new SessionException(32000, message);
            }

            item = (TransferItem) transfers.Get(index);

            if (item.IsFinished()) {
              item.Pipeline.SetStage(1);
              continue;
            }

            if (this.interrupted && !item.Pipeline.IsFull()) {
              if (3 < item.Pipeline.GetStage() && item.Pipeline.GetStage() < 6) {
                item.Pipeline.SetStage(6);
              } else if (item.Pipeline.GetStage() <= 3) {
                item.Pipeline.SetStage(10);
              }
            }

            SftpPacket request;
            if (item.Pipeline.GetStage() == 0 && !item.Pipeline.IsFull()) {
              // Only plain uploads STAT the remote file; other actions skip straight to the open.
              if (this.currentAction == /* Upload */ 5) {
                if (item.GetRemotePath().Length == 0) {
                  message = "You must set RemoteFile before attempting a download or upload.";
                  throw new SessionException(1107, message);
                }

                string statPath;
                statPath = item.GetRemotePath();
                if (!(statPath.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter)))) {
                  statPath = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, item.GetRemotePath());
                }

                request = SftpPacketFactory.Create(/* FXP_STAT */ 17);
                request.WriteString(statPath, GetCharset());
                if (NegotiatedProtocolVersion >= 4) {
                  request.WriteInt32(65535);
                }
                SendPacket(request);
                item.Pipeline.AddRequest(this.requestId);
                item.Pipeline.SetStage(2);
              } else {
                item.Pipeline.SetStage(3);
                continue;
              }
            } else if (item.Pipeline.GetStage() == 3 && !item.Pipeline.IsFull()) {
              if (item.GetRemotePath().Length == 0) {
                message = "You must set RemoteFile before attempting a download or upload.";
                throw new SessionException(1107, message);
              }

              // open-file request packet.
              request = SftpPacketFactory.CreateOpenRequest(remotePath, item.GetRemotePath(), this.currentAction, startByte, NegotiatedProtocolVersion, transferMode, overwrite, allowBackslashInName, ComponentBase.PathDelimiter, GetCharset());

              SendPacket(request);
              item.Pipeline.AddRequest(requestId);
              item.Pipeline.SetStage(4);
            } else if (item.Pipeline.GetStage() == 5 && !item.Pipeline.IsFull()) {
              // The timer starts with the first write attempt in real-time mode.
              if (realTimeUpload && item.GetRetryTimer() == null) {
                item.SetRetryTimer(new Deadline().AddSeconds(realTimeUploadAgeLimit));
              }
              try {
                int count;
                count = item.GetInputStream().Read(buffer, 0, buffer.Length);
                // With no input, real-time mode keeps trying until the timer passes; otherwise the
                // item moves on once every write has been acknowledged, to set-times (8) or CLOSE
                // (6).
                if (count <= 0) {
                  // If we are realtime uploading then we will convert this to a retryaction and keep trying
                  if (realTimeUpload && item.GetRetryTimer().CompareTo(Deadline.Now()) > 0) {
                    continue;
                  }

                  if (item.Pipeline.GetOutstandingCount() == 0) item.Pipeline.SetStage(this.preserveFileTime && !this.interrupted ? 8 : 6);
                } else {
                  request = SftpPacketFactory.Create(/* FXP_WRITE */ 6);
                  request.WriteBlock(item.GetHandle());
                  request.WriteInt64(item.GetOffset());

                  // In ASCII mode the block is converted; any growth is added to the file size, so
                  // converting 100 bytes into 104 adds 4.
                  if (this.transferMode == 1 && SftpPacketFactory.EolsDiffer(localEol, serverEol)) {
                    int originalCount;
                    originalCount = count;
                    converted = SftpPacketFactory.ConvertEol(buffer, localEol, serverEol, count);
                    count = converted.Length;
                    request.WriteData(converted, 0, count);
                    if (!realTimeUpload) item.SetFileSize(item.GetFileSize() + (count - originalCount));
                  } else {
                    request.WriteData(buffer, 0, count);
                    // A copy of the bytes sent is kept for the progress event.
                    converted = new byte[count];
                    ArrayHelper.Copy(buffer, 0, converted, 0, count);
                  }

                  SendPacket(request);
                  item.Pipeline.AddRequest(requestId);

                  // The offset advances when the write is sent, not when it is acknowledged, so
                  // several writes can be in flight.
                  item.SetOffset(item.GetOffset() + count);
                  item.AddBytesSent(count);
                }
              } catch (SessionException ex) {
                failure = ex;
              } catch (IOException ex) {
                message = "Cannot read LocalFile: " + SessionException.Describe(ex);
                failure = new SessionException(305, message);
              }
            } else if (item.Pipeline.GetStage() == 6 && !item.Pipeline.IsFull()) {
              request = SftpPacketFactory.Create(/* FXP_CLOSE */ 4);
              request.WriteBlock(item.GetHandle());
              SendPacket(request);
              item.Pipeline.AddRequest(requestId);
              item.Pipeline.SetStage(7);
            } else if (item.Pipeline.GetStage() == 8 && !item.Pipeline.IsFull()) {
              // Set-times for an interrupted upload is skipped at stage selection, so only
              // finished uploads reach here.
              request = CreateSetTimesPacket(item);
              SendPacket(request);
              item.Pipeline.AddRequest(requestId);
              item.Pipeline.SetStage(9);
            }

            WaitForEvents();

            try {
              if (receivedPackets.GetCount() > 0) {
                int oldestId;
                oldestId = requestId;

                for (int candidateIndex = 0; candidateIndex < transfers.GetCount(); candidateIndex++) {
                  TransferItem candidate = (TransferItem) transfers.Get(candidateIndex);
                  if (candidate.Pipeline.GetOutstandingCount() > 0 && candidate.Pipeline.GetOldestRequestId() < oldestId) {
                    item = candidate;
                    oldestId = candidate.Pipeline.GetOldestRequestId();
                  }
                }

                if (((SftpPacket) receivedPackets.Get(0)).GetInt32At(1) > oldestId) {
                  continue;
                }

                SftpPacket reply;
                if (item.Pipeline.GetStage() == 2) {
                  // STAT errors, such as a missing remote file, are ignored; the upload simply has
                  // no existing size.
                  try {
                    reply = ReceivePacket(/* FXP_ATTRS */ 105, 0, oldestId, "Get file properties");
                    item.Pipeline.Attributes = new FileAttributeSet(reply, NegotiatedProtocolVersion);
                  } catch (SessionException) {
                  }
                  item.Pipeline.RemoveRequest(oldestId);
                  item.Pipeline.SetStage(3);
                } else if (item.Pipeline.GetStage() == 4) {
                  reply = null;
                  // For the single upload an open error ends the action; for queued ones the input
                  // is closed, the item ends and the error is raised for that file only.
                  if (started) {
                    reply = ReceivePacket(/* FXP_HANDLE */ 102, 0, oldestId, "Open remote file");
                  } else {
                    try {
                      reply = ReceivePacket(/* FXP_HANDLE */ 102, 0, oldestId, "Open remote file");
                    } catch (SessionException openError) {
                      if (item.GetInputStream() != null) {
                        try {
                          item.GetInputStream().Close();
                        } catch (IOException) {
                        }
                      }
                      item.Pipeline.RemoveRequest(oldestId);
                      item.Pipeline.SetStage(10);
                      RaiseError(openError.GetCode(), openError.GetMessageText(), item.GetLocalPath(), item.GetRemotePath());
                      continue;
                    }
                  }

                  if (failure == null) {
                    item.SetHandle(reply.ReadBlock());

                    // Uploading to an existing file continues from its remote size.
                    if (this.currentAction == /* Upload */ 5 && item.Pipeline.Attributes != null) {
                      item.SetOffset(item.Pipeline.Attributes.Size);
                    }
                    item.Pipeline.SetStage(5);
                  }
                  // Cleared so the offset applies only to the first open.
                  startByte = 0;
                  item.Pipeline.RemoveRequest(oldestId);
                } else if (item.Pipeline.GetStage() == 5) {
                  reply = ReceivePacket(/* FXP_STATUS */ 101, 0, oldestId, "Write remote file");
                  item.Pipeline.RemoveRequest(oldestId);
                  int percent;
                  // Progress is bytes acknowledged over file size; -1 when the size is unknown or
                  // in real-time mode.
                  percent = (item.GetFileSize() == 0 || realTimeUpload) ? -1 : (int) ((double) item.GetBytesSent() / (double) item.GetFileSize() * 100);
                  bool[] cancel = new bool[1];
                  RaiseTransfer(0, item.GetLocalPath(), item.GetRemotePath(), item.GetBytesSent(), percent, converted, cancel);

                  if (cancel[0]) {
                    item.Pipeline.SetStage(6);
                  }

                  if (realTimeUpload) {
                    // Each acknowledged write restarts the real-time timer.
                    item.SetRetryTimer(new Deadline().AddSeconds(this.realTimeUploadAgeLimit));
                  }
                } else if (item.Pipeline.GetStage() == 7) {
                  reply = ReceivePacket(/* FXP_DATA */ 103, 1, oldestId, "Close file handle");
                  item.Pipeline.RemoveRequest(oldestId);
                  if (LoggerHost.GetPacketType(reply) == 101 && item.Pipeline.GetOutstandingCount() == 0) {
                    item.Pipeline.SetStage(10);
                  }
                } else if (item.Pipeline.GetStage() == 9) {
                  reply = ReceivePacket(/* FXP_STATUS */ 101, 0, oldestId, "Set file properties");
                  item.Pipeline.RemoveRequest(oldestId);
                  if (LoggerHost.GetPacketType(reply) == 101 && item.Pipeline.GetOutstandingCount() == 0) {
                    // After the set-times reply the item goes on to CLOSE.
                    item.Pipeline.SetStage(6);
                  }
                }
              }
            } catch (SessionException ex) {
              failure = ex;
            }

            bool finished;
            finished = false;

            if (item.Pipeline.GetStage() == 10 || failure != null) {
              item.Finish();
              finished = true;
            }

            if (failure != null) {
              if (single) {
                throw failure;
              } else {
                RaiseError(failure.GetCode(), failure.GetMessageText(), item.GetLocalPath(), item.GetRemotePath());
              }
            } else if (finished) {
              RaiseEndTransfer(0, item.GetLocalPath(), item.GetRemotePath());
            }
          } // file requests loop

          int cleanupIndex;
          cleanupIndex = 0;
          while (cleanupIndex < transfers.GetCount()) {
            item = (TransferItem) transfers.Get(cleanupIndex);
            if (item.IsFinished() || item.Pipeline.GetStage() == 10 || item.Pipeline.GetStage() == 1) {
              transfers.RemoveAt(cleanupIndex);
            } else {
              cleanupIndex++;
            }
          }
        }
      } finally {
        CheckInterrupted();
        CloseTransfers(transfers);
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }
  }

  /// <summary>
  /// Synchronous upload. A single upload sends writes without waiting, keeps their ids in writeIds
  /// and matches replies as they arrive; queued uploads wait for each write's reply. Set-times,
  /// when wanted, is sent before the handle is closed.
  /// </summary>
  private void UploadSync() {
    DirectoryEntryList transfers = new DirectoryEntryList();
    bool single = false;
    DirectoryEntryList writeIds = null;
    TransferItem item;
    string message;

    System.Threading.Monitor.Enter(syncRoot);
    try {
      PrepareAction();
      if (pendingTransfers.GetCount() > 0) {
        StartQueuedTransfers(transfers);
      } else {
        // writeIds exists only for the single upload; queued items leave it null and use
        // SendRequest per block.
        writeIds = new DirectoryEntryList();
        single = true;

        long[] size = new long[1];
        ContentStream input = null;
        try {
          if (this.uploadStream == null) {
            input = TransferItem.OpenLocalFile(this.localFile, size, this.startByte);
          }
        } catch (SessionException ex) {
          // file not opened, so halt.
          if (input != null) {
            try {
              input.Close();
            } catch (IOException) {
            }
          }
          throw ex;
        }

        item = null;
        try {
          // The remote file is opened at startByte; on failure both the local input and a stream
          // marked for closing are closed before rethrowing.
          item = OpenRemoteHandle(remoteFile, startByte);
        } catch (SessionException ex) {
          if (input != null) {
            try {
              input.Close();
            } catch (IOException) {
            }
          }
          if (uploadStream != null && this.closeStreams) {
            try {
              uploadStream.Close();
            } catch (IOException) {
            }
          }
          throw ex;
        }

        try {
          if (uploadStream != null) {
            try {
              if (startByte > 0) uploadStream.Skip(startByte);
            } catch (IOException) {
              OnError(305, "Failed to skip '" + startByte + "' bytes for upload stream.");
            }
            item.OpenInput("", uploadStream, this.closeStreams);
            try {
              item.SetFileSize(uploadStream.GetLength() + (this.currentAction == /* Append upload */ 4 ? startByte : 0));
            } catch (IOException) {
            }
          } else {
            item.OpenInput(localFile, input, true);
            item.SetFileSize(size[0] - (this.currentAction == /* Append upload */ 4 ? 0 : startByte));
          }

          if (this.currentAction == /* Append upload */ 4) {
            item.AddBytesSent(startByte);
          }
        } catch (SessionException ex) {
          try {
            item.Finish();
            CloseRemoteFile(item.GetHandle());
          } catch (SessionException) {
          }
          throw ex;
        }

        transfers.Add(item);
        RaiseStartTransfer(0, item.GetLocalPath(), item.GetRemotePath());
        startByte = 0;
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }

    if (!IsConnected()) {
      message = "Connection closed unexpectedly.";
      throw new SessionException(32000, message);
    }

    System.Threading.Monitor.Enter(syncRoot);
    try {
      try {
        byte[] buffer;
        buffer = new byte[this.maxFileData];
        while (true) {
          bool anyFinished;
          anyFinished = false;

          int index;
          for (index = 0; index < transfers.GetCount(); index++) {
            if (!this.IsConnected()) {
              message = "Connection closed unexpectedly.";
              throw new SessionException(32000, message);
            }

            CheckInterrupted();
            ProcessEvents();
            item = (TransferItem) transfers.Get(index);

            if (item.IsFinished()) {
              anyFinished = true;
              continue;
            }

            // The timer starts on the first pass in real-time mode.
            if (realTimeUpload && item.GetRetryTimer() == null) {
              item.SetRetryTimer(new Deadline().AddSeconds(realTimeUploadAgeLimit));
            }

            SessionException failure = null;
            bool done = false;
            byte[] sent = null;
            try {
              int count;
              count = item.GetInputStream().Read(buffer, 0, buffer.Length);
              if (count <= 0) {
                // If we are realtime uploading then we will convert this to a retryaction and keep trying
                if (realTimeUpload && item.GetRetryTimer().CompareTo(Deadline.Now()) > 0) {
                  continue;
                }
                done = true;
              }

              if (!done) {
                SftpPacket request;
                request = SftpPacketFactory.Create(/* FXP_WRITE */ 6);
                request.WriteBlock(item.GetHandle());
                request.WriteInt64(item.GetOffset());

                if (this.transferMode == 1 && SftpPacketFactory.EolsDiffer(localEol, serverEol)) {
                  int originalCount;
                  originalCount = count;
                  sent = SftpPacketFactory.ConvertEol(buffer, localEol, serverEol, count);
                  count = sent.Length;
                  request.WriteData(sent, 0, count);
                  if (!realTimeUpload) item.SetFileSize(item.GetFileSize() + (count - originalCount));
                } else {
                  request.WriteData(buffer, 0, count);
                  sent = new byte[count];
                  ArrayHelper.Copy(buffer, 0, sent, 0, count);
                }

                this.lastStatusCode = 0;
                if (writeIds != null) {
                  SendPacket(request);
                  writeIds.Append(this.requestId);
                  // With more than 200 writes unacknowledged, SetWaitMode(0) is called.
                  if (writeIds.GetCount() > 200) this.SetWaitMode(0);
                  // Replies already queued are matched in order against the oldest recorded ids;
                  // the first error is kept and the loop keeps draining.
                  while (receivedPackets.GetCount() > 0) {
                    try {
                      ReceivePacket(/* FXP_STATUS */ 101, 0, (int) writeIds.ElementAt(0), "Write remote file");
                    } catch (SessionException writeError) {
                      if (failure == null) {
                        failure = writeError;
                      }
                    } finally {
                      writeIds.RemoveAt(0);
                    }
                  }
                } else {
                  SendRequest(request, /* FXP_STATUS */ 101, 0, "Write remote file");
                }

                item.SetOffset(item.GetOffset() + count);
                item.AddBytesSent(count);

                // Bytes sent over file size; -1 when the size is unknown or in real-time mode.
                int percent = (item.GetFileSize() == 0 || realTimeUpload) ? -1 : (int) ((double) item.GetBytesSent() / (double) item.GetFileSize() * 100);

                bool[] cancel = new bool[1];
                RaiseTransfer(0, item.GetLocalPath(), item.GetRemotePath(), item.GetBytesSent(), percent, sent, cancel);
                done = cancel[0];
                if (realTimeUpload) {
                  item.SetRetryTimer(new Deadline().AddSeconds(realTimeUploadAgeLimit));
                }
              }
            } catch (SessionException ex) {
              failure = ex;
            } catch (IOException ex) {
              message = "Cannot read LocalFile: " + SessionException.Describe(ex);
              failure = new SessionException(305, message);
            }

            SftpPacket setTimes = null;

            if (done || failure != null) {
              anyFinished = true;
              // The set-times packet is built before Finish is called on the item.
              if (failure == null && done && preserveFileTime) {
                setTimes = CreateSetTimesPacket(item);
              }
              item.Finish();

              try {
                // All write replies still in flight are collected before the handle is closed, so
                // none is left to confuse later requests.
                while (writeIds != null && writeIds.GetCount() > 0) {
                  try {
                    ReceivePacket(/* FXP_STATUS */ 101, 0, (int) writeIds.ElementAt(0), "Write remote file");
                  } catch (SessionException writeError) {
                    if (failure == null) {
                      failure = writeError;
                    }
                  } finally {
                    writeIds.RemoveAt(0);
                  }
                }
                // Dropping writeIds makes the check below refill from the queue on the next pass.
                writeIds = null;

                if (setTimes != null && failure == null) {
                  try {
                    SendRequest(setTimes, /* FXP_STATUS */ 101, 0, "Set file properties");
                  } catch (Exception timesError) {
                    // A failed set-times is reported but doesn't fail the upload.
                    OnError(1100, "Failed to set remote file times. (" + SessionException.Describe(timesError) + ")");
                  }
                }

                // A close error replaces any earlier failure.
                CloseRemoteFile(item.GetHandle());
              } catch (SessionException closeError) {
                failure = closeError;
              }
            }

            if (failure != null) {
              if (single) {
                throw failure;
              } else {
                RaiseError(failure.GetCode(), failure.GetMessageText(), item.GetLocalPath(), item.GetRemotePath());
              }
            } else if (done) {
              RaiseEndTransfer(0, item.GetLocalPath(), item.GetRemotePath());
            }
          } // file uploads loop

          index = 0;
          while (anyFinished && index < transfers.GetCount()) {
            item = (TransferItem) transfers.Get(index);
            if (item.IsFinished()) {
              transfers.RemoveAt(index);
            } else {
              index++;
            }
          }

          // Refills from the queue whenever no single upload is in progress.
          if (writeIds == null) {
            this.SetWaitMode(0);
            StartQueuedTransfers(transfers);
          }

          if (transfers.GetCount() <= 0) {
            break;
          }

          single = ( single && !(transfers.GetCount() > 1) );
        } // outer while loop
      } finally {
        CloseTransfers(transfers);
      }
    } finally {
      System.Threading.Monitor.Exit(syncRoot);
    }
  }

  /// <summary>
  /// Builds a request that copies the local file's times to the remote file: version 4 and later
  /// address the open handle with type 10, earlier versions the path with type 9. Errors are
  /// reported and the request is returned as far as it got, possibly null.
  /// </summary>
  private SftpPacket CreateSetTimesPacket(TransferItem item) {
    SftpPacket request = null;
    try {
      string path;
      if (NegotiatedProtocolVersion >= 4) {
        request = SftpPacketFactory.Create(10);
        request.WriteBlock(item.GetHandle());
      } else {
        path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, item.GetRemotePath());
        request = SftpPacketFactory.Create(9);
        request.WriteString(path, GetCharset());
      }
      FileAttributeSet attributes;
      attributes = new FileAttributeSet();

      LocalFile file;
      file = new LocalFile(item.GetLocalPath());
      attributes.SetFlags(56);
      attributes.SetAccessTime(file.GetAccessTime());
      attributes.SetCreationTime(file.GetCreationTime());
      attributes.SetModifiedTime(file.GetModifiedTime());
      attributes.WriteTo(request, NegotiatedProtocolVersion);
    } catch (Exception ex) {
      OnError(1100, "Failed to set remote file times. (" + SessionException.Describe(ex) + ")");
    }

    return request;
  }

  private void CheckInterrupted() {
    if (checkInterrupt) {
      object syncLock;
      System.Threading.Monitor.Enter(syncLock = syncRoot);
      try {
        // Zero-timeout wait on syncRoot before the flag is read.
        CollectionHelper.Wait(syncRoot, 0);
        if (this.interrupted) {
          // Error 301 ends the action; callers in transfer loops rely on this to stop.
          throw new SessionException(301, "Interrupted.");
        }
      } finally {
        System.Threading.Monitor.Exit(syncLock);
      }
    }
  }

  // Adds a trailing slash to non-empty remote paths that lack one
  private string AppendSlash(string path) {
    // Examples: "/a" becomes "/a/", "/a/" and "" are returned unchanged.
    if (!(StringUtil.IsNullOrEmpty(path) || path.EndsWith("/"))) {
      path = path + "/";
    }

    return path;
  }

  /// <summary>
  /// Resolves path with REALPATH and returns the server's answer with a trailing separator. A
  /// no-such-file status (code 2) fails with 1106.
  /// </summary>
  private string CanonicalizePath(string path) {
    SftpPacket request = SftpPacketFactory.Create(16);
    request.WriteString(path, GetCharset());

    // Only control values 2 and 3 add a byte to the request.
    if (realPathControlFlag == 2 || realPathControlFlag == 3) {
      request.WriteByte((byte) realPathControlFlag);
    }
    SftpPacket reply = SendRequest(request, /* FXP_NAME */ 104, /* SSH_FX_NO_SUCH_FILE */ 2, "Canonicalize path");

    if (lastStatusCode == /* SSH_FX_NO_SUCH_FILE */ 2) {
      string message;
      message = "Cannot resolve path \"" + path + "\": path does not exist.";
      throw new SessionException(1106, message);
    }

    // Skips the name count and takes the first name.
    reply.ReadInt32();
    path = reply.ReadString(GetCharset());

    if (!path.EndsWith(PathConstants.Separator)) {
      path += PathConstants.Separator;
    }

    return path;
  }

  public bool RemoteFileExists() {
    // Checks remoteFile against remotePath through FileExists.
    return FileExists(remoteFile);
  }

  public bool FileExists(string path) {
    // Returns false without sending anything while disconnected.
    if (!IsConnected()) {
      return false;
    }

    if (path.StartsWith(SftpPacketFactory.GetRootPrefix(allowBackslashInName, ComponentBase.PathDelimiter)) == false) {
      path = SftpPacketFactory.CombinePath(allowBackslashInName, remotePath, path);
    }

    SftpPacket request = SftpPacketFactory.Create(17);
    request.WriteString(path, GetCharset());

    // Version 4 and later need a flags word; 0 asks for no attributes.
    if (NegotiatedProtocolVersion >= 4) {
      request.WriteInt32(0);
    }
    SftpPacket reply = SendRequest(request, /* FXP_ATTRS */ 105, /* SSH_FX_NO_SUCH_FILE */ 2, "Get file properties");

    // A no-such-file status means false; a status of 0 counts as existing. Other statuses throw
    // from ReceivePacket.
    if (LoggerHost.GetPacketType(reply) == /* SSH_FXP_STATUS */ 101) {
      return !(lastStatusCode == /* SSH_FX_NO_SUCH_FILE */ 2);
    }

    return LoggerHost.GetPacketType(reply) == /* SSH_FXP_ATTRS */ 105;
  }

  /*
   * Returns the attributes of RemoteFile, requesting them from the server when none are cached.
   */
  public FileAttributeSet GetFileAttributes() {
    // The server is asked only when nothing is cached; with suppressErrors a failed fetch leaves
    // null to return.
    if (this.fileAttributes == null) {
      BeginAction(/* Get file attributes */ 13);
    }
    return this.fileAttributes;
  }

  public void SetFileAttributes(FileAttributeSet attributes) {
    this.fileAttributes = attributes;
  }

  // Sets the modified, last access and creation times of a local file
  private void SetLocalFileTimes(string path, long modified, long accessed, long created) {
    // Each time is set only when above zero, and each failure is reported on its own so the other
    // times are still tried.
    LocalFile file = new LocalFile(path);

    if (modified > 0) {
      try {
        file.SetModifiedTime(modified);
      } catch (Exception) {
        OnError(1100, "Failed to set last modified time. (file: " + path + ")");
      }
    }

    if (accessed > 0) {
      try {
        file.SetAccessTime(accessed);
      } catch (Exception) {
        OnError(1100, "Failed to set last accessed time. (file: " + path + ")");
      }
    }

    if (created > 0) {
      try {
        file.SetCreationTime(created);
      } catch (Exception) {
        OnError(1100, "Failed to set creation time. (file: " + path + ")");
      }
    }
  }

  public override void OnConnected(int code, string description) {
    if (events != null) {
      events.FireConnected(code, description);
    }
  }

  /// <summary>
  /// Rebuilds SFTP packets from channel data that may split or merge them. The chunk starts with
  /// its byte count; the loop alternates between collecting the 4-byte length and the body, keeping
  /// partial progress in fields between calls.
  /// </summary>
  protected internal override void ReceiveData(Channel source, SftpPacket data) {
    int remaining = data.ReadInt32();
    int count = 0;
    while (remaining > 0) {
      if (receiveState == 0) {
        count = Math.Min(remaining, 4 - lengthBytesRead);
        data.ReadInto(lengthBuffer, lengthBytesRead, count);
        lengthBytesRead += count;
        remaining = remaining - count;
        // Example: a chunk ending after 2 of the 4 prefix bytes stops here; the next chunk
        // supplies the other 2.
        if (lengthBytesRead < 4) {
          break;
        }
        packetLength = StringUtil.ReadInt32(this.lengthBuffer, 0);
        // Zero or negative lengths fail with 1105 and restart prefix collection.
        if (packetLength <= 0) {
          this.lengthBytesRead = 0;
          throw new SessionException(1105, "Received invalid packet length from server: " + packetLength + ".");
        }
        this.packetBytesRead = 0;
        this.receiveState = 1;
        continue;
      }
      count = Math.Min(remaining, packetLength - packetBytesRead);
      if (packetBytesRead + count > packetBuffer.Length) {
        // grow the buffer only as far as data has actually arrived
        byte[] larger = new byte[(int) Math.Min((long) packetLength, Math.Max((long) packetBytesRead + count, packetBuffer.Length * 2L))];
        Array.Copy(packetBuffer, 0, larger, 0, packetBytesRead);
        this.packetBuffer = larger;
      }
      data.ReadInto(packetBuffer, packetBytesRead, count);
      packetBytesRead += count;
      remaining = remaining - count;
      if (packetBytesRead == packetLength) {
        SftpPacket packet;
        packet = new SftpPacket(packetBuffer, 0, packetLength);
        // The type byte is consumed so ReceivePacket reads the request id next.
        packet.ReadByte();
        SftpPacketFactory.EnqueuePacket(packet, receivedPackets);
        this.lengthBytesRead = 0;
        this.receiveState = 0;
        // Wakes ReceivePacket and the transfer loops waiting on syncRoot.
        CollectionHelper.PulseAll(syncRoot);
      }
    }
  }

  public override void OnConnectionStatus(string connectionEvent, int code, string description, string detail) {
    if (events != null) {
      events.FireConnectionStatus(connectionEvent, code, description);
    }
  }

  protected internal override void OnChannelClosed(Channel closed) {
    base.OnChannelClosed(closed);
    // Losing the channel closes the whole session.
    Close(false, false);
  }

  public void AddDirectoryEntry(DirectoryEntry entry) {
    int index;
    index = 0;
    while (index < this.ignoreEntries.Length) {
      // Each ignore entry is lower-cased before the comparison; the entry's name is not.
      if (entry.FileName.Equals(this.ignoreEntries[index].ToLower())) {
        return;
      }
      index++;
    }
    directoryListing.Append(entry);
    if (events != null) {
      // Each kept entry is stored and also reported to the sink as it arrives.
      events.FireDirList(entry.LongName, entry.FileName, entry.IsDirectory, entry.FileSize, entry.FileTime, entry.IsSymlink);
    }
  }

  public override void OnDisconnected(int code, string description) {
    if (events != null) {
      events.FireDisconnected(code, description);
    }
  }

  public void RaiseEndTransfer(int direction, string localPath, string remotePathValue) {
    // Direction 1 is used for downloads and listings, 0 for uploads.
    if (events != null) {
      events.FireEndTransfer(direction, localPath, remotePathValue);
    }
  }

  public override void OnError(int code, string description) {
    // Session-wide errors carry empty local and remote paths.
    RaiseError(code, description, "", "");
  }

  public void RaiseError(int code, string description, string localPath, string remotePathValue) {
    if (events != null) {
      events.FireError(code, description, localPath, remotePathValue);
    }
  }

  public void RaiseStartTransfer(int direction, string localPath, string remotePathValue) {
    if (events != null) {
      events.FireStartTransfer(direction, localPath, remotePathValue);
    }
  }

  /// <summary>
  /// The handler may set cancel[0] to true; the transfer loops read it back after this call.
  /// </summary>
  public void RaiseTransfer(int direction, string localPath, string remotePathValue, long bytesTransferred, int percentDone, byte[] text, bool[] cancel) {
    if (events != null) {
      events.FireTransfer(direction, localPath, remotePathValue, bytesTransferred, percentDone, text, cancel);
    }
  }

}
}
