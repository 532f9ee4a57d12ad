/*
 * Runs the SFTP protocol over one channel, either as a client that turns calls into queued
 * requests or, when the host is a RequestHandler, as the answering side that passes each received
 * request to that handler. ProcessIncoming cuts raw channel data into packets and queues them. On
 * the client, ProcessRequests pairs each packet with the request awaiting its id and then advances
 * every request's Execute method; the answering side dispatches packets at once. Public calls
 * snapshot settings into a request and either return its id or block in WaitForRequest until state
 * 99. Queues and flags share the syncRoot lock, which Initialize sets for client sessions before
 * version negotiation.
 */
using System;
using System.IO;
using System.Collections;

namespace App.Items
{
	/// <summary>
	/// Outgoing packets carry a four-byte length at offset 0, the type at 4 and the request id at
	/// 5. Packets rebuilt by ProcessIncoming start at the type byte, so their id sits at offset 1
	/// and the first field after it at offset 5. Every Int32At and SetInt32At call in this class
	/// relies on that split.
	/// </summary>
	internal sealed class SftpSession : ChannelState
	{
		// version negotiated when answering a peer
		private int serverVersion = 0;
		// each request has unique packet id
		private int lastRequestId = 0;
		/// <summary>
		/// False only when the host passed to the constructor is a RequestHandler. It decides
		/// whether SendPacket numbers outgoing packets, whether ProcessIncoming dispatches each
		/// completed packet at once, and whether packets are logged through the connection or
		/// traced through the handler.
		/// </summary>
		private bool isClient = true;
		/// <summary>
		/// Copied into each request by FillRequest, but ExecutePut, ExecuteGet and
		/// ExecuteSetAttributes read this field directly, so for them a later SetOverwrite also
		/// reaches requests already queued.
		/// </summary>
		private bool overwrite = false;
		/// <summary>
		/// As with overwrite, copied per request but read directly by ExecutePut, ExecuteGet,
		/// ExecuteSetAttributes and CreateSetTimesPacket.
		/// </summary>
		private bool caseSensitive = false;
		// negotiated sftp version
		private int negotiatedVersion = 0;
		// max sftp version supported
		private int maxVersion = 3;
		/// <summary>
		/// Copied into requests and passed to CreateOpen and CreateWrite. When a download request
		/// has the value 1 and its remoteEncoding bytes differ from its newline bytes, received
		/// data goes through SftpPacketFactory.WriteConverted instead of being written as is.
		/// </summary>
		private int unixMode = 0;
		// block size
		private int bufferLength = 0;
		/// <summary>
		/// Held as the bytes StringUtil.ToBytes gives; GetRemoteEncoding converts back, and
		/// FillRequest hands requests this same array reference.
		/// </summary>
		private byte[] remoteEncoding = EncodingSettings.DefaultEncoding;
		// end of line characters
		private byte[] newline = EncodingSettings.DefaultNewline;
		/// <summary>
		/// Set while one ProcessRequests call runs; a second caller that finds it set waits up to
		/// 20 ms on syncRoot and returns without doing any work.
		/// </summary>
		private bool processing = false;
		/// <summary>
		/// Requests awaiting replies or further steps. AddRequest inserts at index 0, so the list
		/// runs newest first and ProcessRequests walks it from the end to serve the oldest first.
		/// </summary>
		private DirectoryEntryList outgoingRequests = new DirectoryEntryList();
		/// <summary>
		/// Whole packets cut out by ProcessIncoming, appended at the end and taken from index 0, so
		/// they are consumed in arrival order.
		/// </summary>
		private DirectoryEntryList incomingPackets = new DirectoryEntryList();
		/// <summary>
		/// Null until the host constructor or Initialize supplies the owner's lock object. Every
		/// lock, Wait and NotifyAll here uses it, so it must be set before any queue operation,
		/// since lock on null throws ArgumentNullException.
		/// </summary>
		private object syncRoot = null;
		/// <summary>
		/// Milliseconds a cached open handle lives: a handle cached at time T becomes eligible for
		/// closing by CollectExpiredHandles after T + 5000.
		/// </summary>
		private int cacheWindow = 5000;
		/// <summary>
		/// Earliest time, in CurrentTimeMillis units, of the next sweep; CollectExpiredHandles sets
		/// it two seconds ahead and skips earlier sweeps unless the cache holds 500 or more
		/// entries.
		/// </summary>
		private long nextCacheCheck = 0;
		/// <summary>
		/// Maps a path joined with the text of the reading flag to a CacheEntry holding an open
		/// handle and its expiry. ExecutePut and ExecuteGet fill it after a successful open;
		/// CollectExpiredHandles removes expired entries, whose handles are then closed.
		/// </summary>
		private Hashtable handleCache = new Hashtable();
		// SFTP input packet buffer
		private int readState = 0; // 0 if waiting to receive packet length;
								   // 1 if waiting to receive packet body
		private byte[] lengthBytes = null; // array for received packet lengths
		private int lengthBytesRead = 0;    // bytes received (so far) of packet lengths
		// size of expected packet (as received from peer)
		private int packetLength = 0;
		// packet body
		private byte[] packetBody = null;
		private int bodyBytesRead = 0; // bytes read (so far) from peer of packet body
		// true while incoming packets are being dispatched
		private bool dispatching = false;
		/// <summary>
		/// Sent after the message text in each status reply built by SendStatus.
		/// </summary>
		private string languageTag = "";
		/// <summary>
		/// Set only when the host is a RequestHandler; when it is null the Handle methods leave the
		/// error code at 0 and reply as if the operation succeeded.
		/// </summary>
		private RequestHandler handler = null;
		private bool realTimeUpload = false;
		private bool recursive = false;
		private bool preserveTimes = false;
		private bool followLinks = true;
		private bool validateNames = true;
		/// <summary>
		/// Passed to each request; ExecuteCanonicalize appends it as an extra byte only for 2 or 3,
		/// so the default 1 sends the bare path.
		/// </summary>
		private int canonicalizeMode = 1;
		/// <summary>
		/// Passed to IdleTimer.Start for real-time uploads; the upload keeps polling its source for
		/// more data until that timer runs out.
		/// </summary>
		private int realTimeUploadAgeLimit = 1;
		/// <summary>
		/// ExecuteDownload and ExecuteUpload use it as the most read or write packets a request
		/// keeps unanswered at once; with 8 and 32768-byte blocks, up to 262144 bytes are in
		/// flight.
		/// </summary>
		private int maxRetries = 8;
		//  offset to start the transfer at
		private long startPosition = 0;
		//  max number of bytes to download
		private long byteLimit = 0;
		//  string to hold the remote directory path
		private string path = "";
		//  string to hold the current file for getting/putting
		private string fileName = "";
		//  local file to transfer
		private string localPath = "";
		/// <summary>
		/// When non-empty, ExecuteListDirectory hands it with FileName to StringUtil.SplitMasks and
		/// reports an entry matching any of the resulting masks.
		/// </summary>
		private string groupName = "";
		// timestamp format
		private string dateFormat = "";
		/// <summary>
		/// Returned by GetFileAttributes without a server round trip while non-null;
		/// SetCurrentDirectory and ClearCachedDirectory reset it to null.
		/// </summary>
		private FileAttributeSet cachedAttributes = null;
		/// <summary>
		/// Destination for downloads: ExecuteDownload writes received data into the request's copy
		/// of this stream instead of opening LocalPath.
		/// </summary>
		private ContentStream inputStream = null;
		/// <summary>
		/// Source for uploads and appends: when set, ExecuteUpload reads from it instead of opening
		/// LocalPath.
		/// </summary>
		private ContentStream outputStream = null;

		/// <summary>
		/// Client-side constructor. syncRoot stays null here, so Initialize has to supply it before
		/// any request is queued. Buffers start at 32768 and the remote path at '.', which
		/// Initialize may canonicalize.
		/// </summary>
		internal SftpSession(string name) : base(name) 
		{
			outgoingRequests.Clear();
			incomingPackets.Clear();
			this.handleCache.Clear();
			isSftp = true;

			// Holds the four-byte length prefix while ProcessIncoming assembles it, possibly
			// across several data chunks.
			lengthBytes = new byte[4];
			// Gives bufferLength 32768 and a packetBody of max(32768 + 256, 32768) = 33024 bytes.
			AllocateBuffers(32768);
			isClient = true;

			path = ".";
		}

		/// <summary>
		/// Host-side constructor: takes the host's lock object and, for a RequestHandler host,
		/// becomes the answering side. packetBody stays null until EnsureBodyCapacity allocates it,
		/// and bufferLength stays 0 until AllocateBuffers runs; HandleRead caps every read at
		/// bufferLength.
		/// </summary>
		internal SftpSession(LoggerHost host, string name, string info) : base(host, name, info)
		{
			outgoingRequests.Clear();
			incomingPackets.Clear();
			this.handleCache.Clear();
			isSftp = true;

			lengthBytes = new byte[4];
			syncRoot = host.SyncRoot;
			isClient = !(host is RequestHandler);
			if (host is RequestHandler)
			{
				handler = (RequestHandler)host;
			}
		}

		/*
		 * properties
		 */
		public void SetOverwrite(bool value)
		{ 
			overwrite = value;
		}


		public void SetCaseSensitive(bool value)
		{ 
			caseSensitive = value;
		}


		/// <summary>
		/// Upper bound for version negotiation in both roles. InitializeSubsystem offers it and
		/// keeps the smaller of it and the server's reply; HandleInit answers with the smaller of
		/// it and the peer's version. On the client it must be set before Initialize.
		/// </summary>
		public void SetMaxVersion(int value)
		{ 
			maxVersion = value;
		}


		public void SetUnixMode(int value)
		{ 
			unixMode = value;
		}


		/// <summary>
		/// Clamps size to the range 4096 to 131072: 1000 gives 4096, 65536 stays 65536, and 200000
		/// gives 131072. The packet body gets 256 bytes more than one block but never less than
		/// 32768, so 4096 yields 32768 and 131072 yields 131328. Requests copy bufferLength when
		/// created, while ExecutePut, ExecuteGet and HandleRead read the field itself.
		/// </summary>
		public void AllocateBuffers(int size)
		{
			bufferLength = System.Math.Max(4096, System.Math.Min(size, 131072));

			int bodySize = System.Math.Max(bufferLength + 256, 32768);
			packetBody = new byte[bodySize];
		}

		public void SetRemoteEncoding(string value)
		{
			remoteEncoding = StringUtil.ToBytes(value);
		}

		/// <summary>
		/// Keeps the caller's array itself, so later changes to that array show through; SetNewline
		/// instead converts a string with StringUtil.ToBytes.
		/// </summary>
		public void SetNewlineBytes(byte[] value)
		{
			newline = value;
		}

		public void SetNewline(string value)
		{
			newline = StringUtil.ToBytes(value);
		}


		/// <summary>
		/// Copied into the next request; ExecuteDownload and ExecuteUpload set this field back to 0
		/// once their request has started, so it applies to a single transfer.
		/// </summary>
		public void SetStartPosition(long value)
		{ 
			this.startPosition = value;
		}


		public void SetPath(string value)
		{ 
			path = value;
		}

		/// <summary>
		/// Sets fileName, the remote name copied into each new request's FileName, and clears
		/// cachedAttributes so the next GetFileAttributes asks the server.
		/// </summary>
		public void SetCurrentDirectory(string value)
		{ 
			fileName = value;
			cachedAttributes = null;
		}

		public void SetLocalPath(string value)
		{ 
			localPath = value;
		}

		/// <summary>
		/// With this set, uploads keep polling the source stream for more data and report percent
		/// -1 instead of ending at the first empty read.
		/// </summary>
		public void SetRealTimeUpload(bool value)
		{ 
			this.realTimeUpload = value;
		}


		/// <summary>
		/// Recursive requests copy timestamps: ExecuteUpload sends the local file's times after the
		/// close, and ExecuteDownload applies the remote times to LocalPath.
		/// </summary>
		public void SetRecursive(bool value)
		{ 
			recursive = value;
		}


		/// <summary>
		/// Makes attribute queries in ExecuteGetAttributes and ExecuteDownload use packet type 7
		/// instead of 17.
		/// </summary>
		public void SetPreserveTimes(bool value)
		{ 
			this.preserveTimes = value;
		}


		/// <summary>
		/// When true, Initialize and ChangeDirectory resolve paths on the server through
		/// Canonicalize, a blocking round trip.
		/// </summary>
		public void SetFollowLinks(bool value)
		{ 
			followLinks = value;
		}


		/// <summary>
		/// Passed to FileMask.Matches when ExecuteListDirectory filters entries by FileName.
		/// </summary>
		public void SetValidateNames(bool value)
		{ 
			validateNames = value;
		}

		public void SetGroupName(string value)
		{ 
			groupName = value;
		}


		/// <summary>
		/// Passed to SftpPacketFactory.FormatTime for each listed entry's modified time.
		/// </summary>
		public void SetDateFormat(string value)
		{ 
			dateFormat = value;
		}


		public void SetInputStream(ContentStream value)
		{ 
			inputStream = value;
		}

		public void SetOutputStream(ContentStream value)
		{ 
			outputStream = value;
		}


		public void SetMaxRetries(int value)
		{ 
			maxRetries = value;
		}


		/// <summary>
		/// A positive value makes ExecuteDownload stop once that many bytes have been received; 0
		/// means no limit.
		/// </summary>
		public void SetByteLimit(long value)
		{ 
			byteLimit = value;
		}


		public void SetRealTimeUploadAgeLimit(int value)
		{ 
			realTimeUploadAgeLimit = value;
		}


		public bool OverwriteEnabled(){
			return overwrite;
		}
		public bool IsCaseSensitive(){
			return caseSensitive;
		}

		public long GetStartPosition(){
			return this.startPosition;
		}

		public string GetPath(){
			return path;
		}

		public string GetCurrentDirectory(){
			return fileName;
		}

		public string GetLocalPath(){
			return localPath;
		}

		public bool IsRealTimeUpload(){
			return this.realTimeUpload;
		}

		public bool IsRecursive(){
			return recursive;
		}

		public bool PreserveTimes(){
			return this.preserveTimes;
		}


		public bool FollowLinks(){
			return followLinks;
		}

		public bool ValidateNamesEnabled(){
			return validateNames;
		}

		public string GetRemoteEncoding()
		{ 
			return StringUtil.GetString(remoteEncoding);
		}

		public string GetNewline()
		{ 
			return StringUtil.GetString(newline);
		}

		public string GetGroupName()
		{ 
			return groupName;
		}

		public string GetDateFormat()
		{ 
			return dateFormat;
		}

		public int GetUnixMode()
		{ 
			return unixMode;
		}

		public int GetMaxRetries()
		{ 
			return maxRetries;
		}

		public long GetByteLimit()
		{ 
			return byteLimit;
		}

		public int GetRealTimeUploadAgeLimit()
		{ 
			return realTimeUploadAgeLimit;
		}

		public int GetBufferLength()
		{ 
			return bufferLength;
		}

		public int MaxVersion()
		{ 
			return maxVersion;
		}

		public int GetNegotiatedVersion()
		{ 
			return negotiatedVersion;
		}

		/// <summary>
		/// Puts the framing reader back to expecting a length prefix and discards any partly
		/// received packet. bodyBytesRead needs no reset because ProcessIncoming zeroes it when the
		/// next prefix completes. AllocateBuffers(32768) also sets bufferLength back to 32768,
		/// dropping any size chosen earlier.
		/// </summary>
		public void ResetState()
		{
			readState = 0;          // input buffer state flag
			lengthBytes = new byte[4];  // array to store pkt len bytes
			lengthBytesRead = 0;          // number of bytes rcvd (of packet length)
			packetLength = 0;
			packetBody = null;
			AllocateBuffers(32768);
		}

		public void ClearCachedDirectory()
		{ 
			cachedAttributes = null;
		}



		/*
		 * methods
		 */

		public void EnqueueResponse(SftpPacket packet)
		{
			object lockObject = null;
			lock(lockObject = syncRoot)
			{
				// Called from ProcessIncoming for every complete packet in both roles; appending
				// at the end keeps arrival order for PeekIncoming.
				incomingPackets.Append(packet);
			}
		}

		private void RemoveFirstIncoming()
		{
			object lockObject = null;
			lock(lockObject = syncRoot)
			{
				// Each caller performs this right after a PeekIncoming of the same index 0.
				incomingPackets.DeleteAt(0);
			}
		}

		private SftpPacket PeekIncoming()
		{
			// Reads index 0 without taking syncRoot; callers first confirm that IncomingCount is
			// above zero.
			SftpPacket packet = (SftpPacket)incomingPackets.GetAt(0);
			return packet;
		}

		private int IncomingCount()
		{
			return incomingPackets.Size();
		}

		/// <summary>
		/// The key joins name with the bool's text, so '/data/a.txt' with reading false becomes
		/// '/data/a.txtFalse', keeping read and write handles for one file apart. Expiry is now
		/// plus cacheWindow.
		/// </summary>
		private void CacheHandle(string name, bool reading, byte[] handle)
		{
			CacheEntry entry = new CacheEntry(handle);
			entry.Expires = ArrayHelper.CurrentTimeMillis() + cacheWindow;
			CollectionHelper.Put(this.handleCache, name + reading, entry);
		}

		/// <summary>
		/// Returns null, meaning nothing to close, when called within two seconds of the last sweep
		/// while the cache holds fewer than 500 entries. Otherwise each pass removes entries whose
		/// expiry lies before now plus slack, and while more than 500 remain the slack grows by 500
		/// ms per pass. With 600 entries all due in 1200 ms, passes at slack 0, 500 and 1000 remove
		/// none and the pass at 1500 removes them all.
		/// </summary>
		private DirectoryEntryList CollectExpiredHandles()
		{
			if (ArrayHelper.CurrentTimeMillis() < this.nextCacheCheck && this.handleCache.Count < 500)
				return null;

			long slack = 0;
			DirectoryEntryList expired = new DirectoryEntryList();
			do
			{
				// Iterates over a copy of the keys, since removing from a Hashtable while
				// enumerating its own Keys collection makes the enumerator throw
				// InvalidOperationException.
				IEnumerator keys = new ArrayList(this.handleCache.Keys).GetEnumerator();
				while (keys.MoveNext())
				{
					string key = (string)keys.Current;
					CacheEntry entry = (CacheEntry)CollectionHelper.Get(this.handleCache, key);
					if (ArrayHelper.CurrentTimeMillis() + slack > entry.Expires)
					{
						this.handleCache.Remove(key);
						expired.Add(entry.Handle);
					}
				}
				slack += 500;
			} while (this.handleCache.Count > 500);

			// The next sweep comes no sooner than two seconds from now, unless the cache reaches
			// 500 entries first.
			this.nextCacheCheck = ArrayHelper.CurrentTimeMillis() + 2000;
			return expired;
		}

		/// <summary>
		/// May run while this thread already holds syncRoot, as it does through SendClose inside
		/// ProcessRequests; the monitor is re-entrant for the same thread, so the nested lock does
		/// not block.
		/// </summary>
		private void AddRequest(SftpRequest request)
		{
			object lockObject = null;
			lock (lockObject = syncRoot)
			{
				outgoingRequests.InsertAt(0, request);
			}
		}

		private SftpRequest GetRequest(int index)
		{
			SftpRequest request = (SftpRequest)outgoingRequests.GetAt(index);
			return request;
		}

		private void RemoveRequest(SftpRequest request)
		{
			object lockObject = null;
			lock (lockObject = syncRoot)
			{
				// Called by the Execute methods at completion, by FinishClose, and by
				// WaitForRequest after an error.
				outgoingRequests.Delete(request);
			}
		}

		private int RequestCount()
		{
			return outgoingRequests.Size();
		}

		/// <summary>
		/// Runs at the end of each ProcessRequests pass, under syncRoot, and sends one close packet
		/// per handle CollectExpiredHandles gives back; a null list sends nothing.
		/// </summary>
		private void CloseExpiredHandles()
		{
			DirectoryEntryList expired = CollectExpiredHandles();
			for (int index = 0; (expired != null) && (index < expired.Size()); index++)
				SendClose((byte[])(expired.ElementAt(index)));
		}

		/// <summary>
		/// Builds an internal request of type 19 with no Id assigned, already in state 2 with the
		/// close packet's id pending. Type 19 has no case in the ProcessRequests step switch. It
		/// ends only when ProcessRequests attaches the matching reply and hands the request to
		/// FinishClose, which checks the status and removes it.
		/// </summary>
		private void SendClose(byte[] handle)
		{
			SftpRequest request = new SftpRequest();
			request.Type = 19;

			SftpPacket packet = SftpPacketFactory.Create(4);
			packet.WriteHandle(handle);

			int id = SendPacket(packet);
			request.AddPendingId(id);
			request.State = 2;
			AddRequest(request);
		}


		/// <summary>
		/// data starts with a byte count, then channel bytes that may hold part of a packet, one
		/// packet or several. A two-state reader collects the four-byte length prefix and then that
		/// many body bytes, keeping partial progress between calls in readState, lengthBytesRead
		/// and bodyBytesRead. With 2 prefix bytes held from before and a 10-byte chunk giving
		/// length 5, 2 bytes finish the prefix, 5 complete and queue the packet, and the last 3
		/// start the next prefix.
		/// </summary>
		protected internal override void ProcessIncoming(SftpPacket data)
		{
			int remaining = data.ReadInt32(), count = 0;
			while (remaining > 0)
			{
				if (readState == 0)
				{
					// Takes only the prefix bytes still missing, so a prefix split across chunks
					// is reassembled before the length is decoded.
					count = System.Math.Min(remaining, 4 - lengthBytesRead);
					data.ReadBytes(lengthBytes, lengthBytesRead, count);
					lengthBytesRead += count;
					remaining -= count;

					if (lengthBytesRead < 4)
						continue;
					packetLength = StringUtil.ReadInt32(lengthBytes, 0);
					// A length of zero or less cannot hold even the type byte and is rejected with
					// code 1105.
					if (packetLength < 1)
					{
						string message = "Received invalid SFTP packet length: " + packetLength + ".";
						throw new SessionException(1105, message);
					}

					bodyBytesRead = 0;
					readState = 1;
					continue;
				}

				// Never takes more than the rest of the current packet, so any following packet's
				// bytes stay in data for the next loop round.
				count = System.Math.Min(remaining, packetLength - bodyBytesRead);

				EnsureBodyCapacity(bodyBytesRead + count);
				data.ReadBytes(packetBody, bodyBytesRead, count);
				bodyBytesRead += count;
				remaining -= count;


				if (bodyBytesRead == packetLength)
				{
					// The packet covers bytes 0 to packetLength − 1 of packetBody; ReadByte moves
					// past the type byte so a handler's first ReadInt32 returns the request id.
					SftpPacket packet = new SftpPacket(packetBody, 0, packetLength);
					packet.ReadByte();
					
					EnqueueResponse(packet);

					// Only the answering side dispatches here, on the thread that received the
					// data; the client leaves the packet for ProcessRequests to match.
					if (!isClient)
						this.DispatchIncoming();

					// Resets the reader for the next length prefix.
					lengthBytesRead = 0;
					readState = 0;
				}
			}
		}

		// grows the packet body as data arrives, never beyond the announced packet length
		private void EnsureBodyCapacity(int needed)
		{
			// Keeps the buffer when it already fits. Otherwise the buffer doubles, or grows at
			// least to what is needed, and the bodyBytesRead bytes already received are carried
			// over. With 32768 bytes, packetLength 100000 and 40000 needed, the new size is
			// max(40000, min(65536, 100000)) = 65536. A null buffer is allocated at exactly the
			// needed size.
			if (packetBody != null && packetBody.Length >= needed)
				return;

			int size = needed;
			if (packetBody != null)
				size = System.Math.Max(needed, (int)System.Math.Min((long)packetBody.Length * 2, (long)packetLength));

			byte[] grown = new byte[size];
			if (packetBody != null && bodyBytesRead > 0)
				Array.Copy(packetBody, 0, grown, 0, bodyBytesRead);
			packetBody = grown;
		}

		/// <summary>
		/// Handles queued packets on the answering side, one at a time in arrival order, each
		/// through the Handle method for its type byte.
		/// </summary>
		private void DispatchIncoming()
		{
			SftpPacket packet = null;

			lock (syncRoot)
			{
				// A concurrent or nested call returns at once. The running loop rechecks
				// IncomingCount after every packet, so packets queued meanwhile are still handled.
				if (this.dispatching)
					return;
				this.dispatching = true;
			}

			try 
			{
				while (IncomingCount() > 0) 
				{
					packet = this.PeekIncoming();

					RemoveFirstIncoming();

					if (handler != null)
						handler.TracePacket(packet, false);

					// The type byte selects the handler. Types 7, 8 and 17 share HandleStat, which
					// treats 8 as a handle-based query; 9 and 10 share HandleSetStat, which treats
					// 10 the same way.
					switch (GetPacketType(packet))
					{
						case 1:   HandleInit(packet); break;
						case 16:  this.HandleRealPath(packet); break;
						case 11:  this.HandleOpenDirectory(packet); break;
						case 12:  this.HandleReadDirectory(packet); break;
						case 4:   HandleClose(packet); break;
						case 7:
						case 8:
						case 17: this.HandleStat(packet); break;
						case 13:  this.HandleRemove(packet); break;
						case 18:  this.HandleRename(packet); break;
						case 15:  this.HandleRemoveDirectory(packet); break;
						case 14:  HandleMakeDirectory(packet); break;
						case 9:
						case 10:  HandleSetStat(packet); break;
						case 3: this.HandleOpen(packet); break;
						case 5: this.HandleRead(packet); break;
						case 6: HandleWrite(packet); break;

						case 200: this.HandleExtended(packet); break;

						default:
							// An unknown type is logged and answered with status code 8 for its
							// request id; the read position already sits past the type byte, so
							// ReadInt32 yields that id.
							Connection().Log("Received unsupported SFTP packet type: "+GetPacketType(packet)+".");
							SendStatus(packet.ReadInt32(),8);
							break;
					}
				}
			} finally
			{
				// Runs even when a handler throws, so a later call can dispatch again instead of
				// returning early for good.
				lock(this.syncRoot)
				{
					this.dispatching = false;
				}
			}
		}

		/// <summary>
		/// Client-side driver, called in a loop by WaitForRequest. It first routes every queued
		/// reply to the request whose pending ids include the reply's id. It then gives every
		/// request one step of its state machine and finally closes expired cached handles.
		/// </summary>
		public override void ProcessRequests()
		{
			if (Connection() == null)
				return;

			lock(syncRoot)
			{
				if (this.processing) 
				{
					// Another thread is already processing: wait up to 20 ms on syncRoot, which
					// releases the lock meanwhile, then return so the caller's loop comes back.
					CollectionHelper.Wait(syncRoot, 20);
					return;
				}
				this.processing = true;
			}

			// ensure processing is reset when we exit
			bool ready = true;
			try 
			{
				// match received packets to the requests waiting for them.
				while (IncomingCount() > 0) 
				{
					SftpPacket packet = this.PeekIncoming();

					RemoveFirstIncoming();

					// The reply id sits at offset 1 because received packets start at the type
					// byte. The first request with that id pending takes the reply; a reply that
					// no request claims is dropped.
					int id = packet.Int32At(1), index = 0;
					while (index < RequestCount())
					{
						SftpRequest request = GetRequest(index);
						if (request.IsPending(id))
						{
							request.AddResponse(packet);
							// Internal close requests from SendClose have no step case below, so
							// they are finished here as soon as their reply is attached.
							if (request.Type == 19)
								FinishClose(request);
							break;
						}
						index++;
					}
				}
				
				lock (syncRoot)
				{
					// process outgoing sftp commands
					for (int position = RequestCount() - 1; position >= 0; position--)
					{
						// Walking backwards serves the oldest request first and keeps lower
						// indexes valid when a step removes its own request from the list.
						SftpRequest request = GetRequest(position);

						// The base class's pending error is copied into every queued request, and
						// those Execute methods that check request.Error on entry finish with it.
						// It is cleared once all requests have seen it.
						if (PendingError != null)
							request.Error = PendingError;

						// ExecutePut and ExecuteGet return false when they must wait for a reply;
						// the other steps leave by goto default in that case and report nothing
						// back.
						switch (request.Type)
						{
							case 18:
								if (!ExecutePut(request)) 
									ready = false;
								break;
							case 17:
								if (!ExecuteGet(request)) 
									ready = false;
								break;
							case 4:
							case 5:
								this.ExecuteUpload(request);
								break;
							case 3: 
								ExecuteDownload(request);
								break;
							case 14: 
								ExecuteCreateFile(request);
								break;
							case 6: 
								ExecuteDeleteFile(request);
								break;
							case 8: 
								this.ExecuteListDirectory(request);
								break;
							case 9: 
								this.ExecuteCreateDirectory(request);
								break;
							case 10: 
								ExecuteRemoveDirectory(request);
								break;
							case 7: 
								ExecuteRename(request);
								break;
							case 12: 
								this.ExecuteSetAttributes(request);
								break;
							case 20: 
								ExecuteExists(request);
								break;
							case 13: 
								this.ExecuteGetAttributes(request);
								break;
							case 21: 
								ExecuteReadLink(request);
								break;
							case 22: 
								ExecuteCanonicalize(request);
								break;
						}
					}
					PendingError = null;
					// Runs while syncRoot is still held, so the close requests SendClose adds
					// cannot interleave with other threads' queue changes.
					CloseExpiredHandles();
				}
			} finally {
				this.processing = false;
			}

			// When a put or get is waiting, pause up to 20 ms so other threads can take syncRoot;
			// SendPacket's NotifyAll ends the pause early.
			if (!ready) 
			{
				// put a break in the loop by waiting. Some other threads
				// might need the lock.
				lock(syncRoot)
				{
					CollectionHelper.Wait(syncRoot, 20);
				}
			}
		}

		// external methods

		public void ChangeDirectory(string directory)
		{
			// Builds the new path from the current one and stores it with SetPath. An empty
			// argument means '.', and the argument is joined onto the current path through
			// SftpPacketFactory.Combine. When connected with followLinks set, the result gets a
			// trailing '/' and is resolved by the server through Canonicalize. That call blocks,
			// and if it throws, path stays unchanged.
			if (directory == null || directory.Length == 0)
			{
				directory = ".";
			}

			if (!StringUtil.IsNullOrEmpty(path))
				directory = SftpPacketFactory.Combine(caseSensitive, path, directory);

			if (Connection() != null && Connection().IsConnected() && followLinks)
				directory = Canonicalize(this.AppendSlash(directory));

			SetPath(directory);
		}

		/// <summary>
		/// Marks the first request, oldest first, whose Id equals id with error 1040. The request
		/// stops only at its next step, and only in Execute methods that check request.Error on
		/// entry. Synchronous requests carry an empty Id once WaitForRequest has started.
		/// </summary>
		public void CancelRequest(string id)
		{
			lock(syncRoot)
			{
				for (int index = RequestCount() - 1; index >= 0; index--)
				{
					SftpRequest request = GetRequest(index);
					if (id.Equals(request.Id))
					{
						request.Error = new SessionException(1040, "Operation has been canceled.");
						break;
					}
				}
			}
		}


		/// <summary>
		/// Queues a type 14 request that ExecuteCreateFile opens and closes again on the server.
		/// With async set, the id is returned for matching the OnCreateFileComplete event.
		/// Otherwise WaitForRequest blocks, clears the Id so no completion event fires, and throws
		/// any error.
		/// </summary>
		public string OpenFile(bool async)
		{
			SftpRequest request = CreateRequest(14);

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// States: 0 sends the open, 2 waits for the handle, 7 sends the close, 8 waits for its
		/// status, and 11 completes. A waiting state with no reply yet pumps DoEvents and leaves by
		/// goto default with its state unchanged, so the next ProcessRequests call resumes there.
		/// </summary>
		private void ExecuteCreateFile(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
					case 0:
						string target = request.FileName;
						// A name that already starts with the root is used as it stands; any other
						// name is joined onto request.Path.
						if (!request.FileName.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.FileName);
						}

						SftpPacket packet = SftpPacketFactory.CreateOpen(request.Path, target, request.Type, 0, negotiatedVersion, request.UnixMode, request.Overwrite, request.CaseSensitive, "\\", Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						// CheckResponse throws unless the reply carries this request's id and is a
						// handle reply or a zero status. The read position then sits after the id,
						// where ReadHandle finds the handle.
						CheckResponse(response, 102, 0, id, "Open remote file");                
						request.Handle = response.ReadHandle();

						request.RemovePendingId(); request.RemoveResponse();

						request.State = 7;
						goto case 7;
					case 7: // close file
						packet = SftpPacketFactory.Create(4);
						packet.WriteHandle(request.Handle);

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 8;

						goto case 8;
					case 8:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Close file handle");            
						request.RemovePendingId(); request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				// A failure from CheckResponse, the transport or a preset request.Error is
				// reported once through RaiseDetailedError and moves the request to state 11.
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			// On completion only a request with a non-empty Id, an asynchronous one, gets
			// OnCreateFileComplete. State 99 ends WaitForRequest's loop, and the request leaves
			// the queue.
			if (request.State == 11) 
			{
				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnCreateFileComplete(request.Id, 
						request.Error != null ? request.Error.GetCode() : 0, request.Error != null ? request.Error.GetMessage() : "", request.FileName, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 6 request for ExecuteDeleteFile. With async set, the id is returned for
		/// OnDeleteFileComplete; otherwise the call blocks and throws on error.
		/// </summary>
		public string DeleteFile(bool async)
		{
			SftpRequest request = CreateRequest(6);

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// Sends one remove packet for FileName, joined onto Path unless already rooted, then waits
		/// in state 2 for a zero status before completing.
		/// </summary>
		private void ExecuteDeleteFile(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
					case 0:
						string target = request.FileName;
						if (!request.FileName.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.FileName);
						}

						SftpPacket packet = SftpPacketFactory.Create(13);
						packet.WriteString(target, Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "File delete");                
						request.RemovePendingId();
						request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnDeleteFileComplete(request.Id, code, message, request.FileName, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 7 request carrying the new name for ExecuteRename; the async and blocking
		/// rules are those of DeleteFile.
		/// </summary>
		public string RenameFile(string newName, bool async)
		{
			SftpRequest request = CreateRequest(7);
			request.NewName = newName;

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// Sends one rename packet with the old name and then the new name, and completes on a zero
		/// status.
		/// </summary>
		private void ExecuteRename(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;
				
				switch(request.State)
				{
					case 0:
						string newName = request.NewName;
						// A new name that starts with the root is sent as given; otherwise it is
						// joined onto Path, like the old name.
						if (!request.NewName.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							newName = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.NewName);
						}
						string oldName = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.FileName);

						SftpPacket packet = SftpPacketFactory.Create(18);
						packet.WriteString(oldName, Connection().GetEncoding());
						packet.WriteString(newName, Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "File rename");                
						request.RemovePendingId();
						request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnRenameFileComplete(request.Id, code, message, request.FileName, request.Path, request.NewName);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 20 request for ExecuteExists. The result lives in request.Exists, which
		/// only the blocking path returns; with async set the call returns false at once, and this
		/// type raises no completion event.
		/// </summary>
		public bool FileExists(bool async)
		{
			SftpRequest request = CreateRequest(20);

			if (async)
				return false;

			WaitForRequest(request);
			return request.Exists;
		}

		/// <summary>
		/// This step does not look at request.Error, so CancelRequest and a pending error do not
		/// stop it. With version 4 or later the stat packet carries a flags word of 0.
		/// </summary>
		private void ExecuteExists(SftpRequest request)
		{
			try
			{
				switch(request.State)
				{
					case 0:
						string target = request.FileName;
						if (!target.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, target);
						}

						SftpPacket packet = SftpPacketFactory.Create(17);
						packet.WriteString(target, Connection().GetEncoding());
						if (negotiatedVersion >= 4)
						{
							packet.WriteInt32(0);
						}
						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						// acceptedStatus 2 lets status 2 pass as a normal answer;
						// ExecuteCanonicalize reports that same code as a missing path. Any other
						// non-zero status still throws.
						CheckResponse(response, 105, 2, id, "Get file properties");

						// An attribute reply means the file exists; a status reply counts as
						// existing unless its code at offset 5 is 2. Status 2 therefore gives
						// false and an attribute reply gives true.
						request.Exists = GetPacketType(response) == 101 ? response.Int32At(5) != 2 : GetPacketType(response) == 105;

						request.RemovePendingId(); 
						request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Returns cachedAttributes without any request while it is set. Otherwise queues a type 13
		/// request; async returns null at once, and the blocking path returns the attributes
		/// ExecuteGetAttributes parsed.
		/// </summary>
		public FileAttributeSet GetFileAttributes(bool async)
		{
			if (cachedAttributes != null)
			{
				return cachedAttributes;
			}

			SftpRequest request = CreateRequest(13);

			if (async)
				return null;

			WaitForRequest(request);
			return request.Attributes;
		}

		/// <summary>
		/// Like ExecuteExists, this step does not check request.Error. It sends one attribute query
		/// for FileName, joined onto Path unless rooted, and parses the reply in state 2.
		/// </summary>
		private void ExecuteGetAttributes(SftpRequest request)
		{
			try
			{
				switch(request.State)
				{
					case 0:
						string target = request.FileName;
						if (!target.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, target);
						}

						// PreserveTimes selects packet type 7 over 17, the same choice
						// ExecuteDownload makes.
						SftpPacket packet = SftpPacketFactory.Create(request.PreserveTimes ? (byte)7 : (byte)17);
						packet.WriteString(target, Connection().GetEncoding());
						if (negotiatedVersion >= 4)
						{
							// Version 4 and later expect a flags word after the path; 0xffff is
							// sent here.
							packet.WriteInt32(0xffff);
						}
						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;
						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 105, 0, id, "Get file properties");

						// Parses the attribute block according to negotiatedVersion, starting at
						// the read position CheckResponse left after the id.
						request.Attributes = new FileAttributeSet(response, negotiatedVersion);
							
						request.RemovePendingId(); request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 12 request carrying the attributes to write; completion raises
		/// OnUpdateFileAttributesComplete for asynchronous calls.
		/// </summary>
		public string SetFileAttributes(FileAttributeSet attributes, bool async)
		{
			SftpRequest request = CreateRequest(12);
			request.Attributes = attributes;

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// For version 4 and later, the states run open (3, 4), set by handle (9, 10), close (7, 8)
		/// and complete (11). For earlier versions state 0 jumps to 9, sets by path and completes
		/// after state 10. The open and the path use the session's own path, fileName,
		/// startPosition, unixMode, overwrite and caseSensitive as they are when each state runs,
		/// not the request's copies.
		/// </summary>
		private void ExecuteSetAttributes(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
						// open file
					case 0:
						if (negotiatedVersion >= 4)
						{
							request.State = 3;
						} else {
							request.State = 9;
							goto case 9;
						}
						goto case 3;

					case 3:
						SftpPacket packet = SftpPacketFactory.CreateOpen(path, fileName, 14, this.startPosition, negotiatedVersion, unixMode, overwrite, caseSensitive, "\\", Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 4;
						
						goto case 4;
					case 4:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 102, 0, id, "Open remote file");                
						request.Handle = response.ReadHandle();

						request.RemovePendingId(); request.RemoveResponse();
						request.State = 9;
						goto case 9;
					case 9:
						packet = null;
						// A handle from state 4 selects the handle-based packet 10; without one
						// the file is named by path in packet 9.
						if (request.Handle != null)
						{
							packet = SftpPacketFactory.Create(10);
							packet.WriteHandle(request.Handle);
						} 
						else
						{
							string remoteFile = SftpPacketFactory.Combine(caseSensitive, path, fileName);

							packet = SftpPacketFactory.Create(9);
							packet.WriteString(remoteFile, ((ChannelBase)this).GetEncoding());
						}
						request.Attributes.WriteTo(packet, negotiatedVersion);

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 10;
						goto case 10;
					case 10:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Set file properties");                
						request.RemovePendingId(); request.RemoveResponse();

						// Only an opened handle needs closing; the path variant completes here.
						if (request.Handle != null) 
						{
							request.State = 7;
							goto case 7;						
						}
						request.State = 11;
						goto case 11;
					case 7: // close file
						packet = SftpPacketFactory.Create(4);
						packet.WriteHandle(request.Handle);
						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 8;
						goto case 8;
					case 8:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Close file handle");            
						request.RemovePendingId(); request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11:
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnUpdateFileAttributesComplete(request.Id, code, message, request.FileName, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 9 request whose Target is the directory to create, including any missing
		/// parents.
		/// </summary>
		public string CreateDirectory(string directory, bool async)
		{
			SftpRequest request = CreateRequest(9);
			request.Target = directory;

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// Creates each missing component of Target in order. State 1 appends the next part and
		/// stats it, state 2 decides, state 5 sends a make-directory packet and state 6 awaits its
		/// status before going back to state 1. An empty part list completes the request. With
		/// parts 'a' and 'b' where only 'a' exists: 'a' is statted and skipped, 'b' is statted,
		/// gets status 2 and is created, and the request ends.
		/// </summary>
		private void ExecuteCreateDirectory(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
					case 0:
						string basePath = "";
						// A leading separator starts the walk at '/'; otherwise it starts at
						// request.Path.
						if (request.Target.StartsWith(RemotePath.Separator))
						{
							// path is absolute, just use the dir that was passed.
							basePath = "/";
						} else 
						{
							basePath = request.Path;
						}

						string[] parts = StringUtil.Split(request.Target, RemotePath.Separator);
						// From here on Target holds the path built so far, extended by one part on
						// each pass through state 1.
						request.Target = basePath;
						for (int index = 0; index < parts.Length; index++)
						{
							request.PathParts.Add(parts[index]);
						}

						request.State = 1;
						goto case 1;
					case 1:
						if (request.PathParts.Size() == 0)
						{
							request.State = 11;
							goto case 11;
						}

						request.Target = SftpPacketFactory.Combine(request.CaseSensitive, request.Target, (string)request.PathParts.ElementAt(0));
						request.PathParts.DeleteAt(0);
						// A partial path that is still not rooted after joining is joined onto
						// request.Path as well.
						if (!request.Target.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							request.Target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.Target);
						}

						SftpPacket packet = SftpPacketFactory.Create(17);
						packet.WriteString(request.Target, Connection().GetEncoding());

						if (negotiatedVersion >= 4)
						{
							packet.WriteInt32(0);
						}

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						// Status 2 is accepted as an answer. CheckResponse has already thrown for
						// any other non-zero status, so below a status reply means code 0 or 2.
						CheckResponse(response, 105, 2, id, "Get file properties");
						request.RemovePendingId(); 
						request.RemoveResponse();
						// Attributes or a status other than 2 mean the component exists and the
						// next part is taken; status 2 means it is missing and gets created.
						if (GetPacketType(response) == 101) 
						{
							if (response.Int32At(5) != 2)
							{
								request.State = 1;
								goto case 1;
							}
							request.State = 5;
						} 
						else if (GetPacketType(response) == 105)
						{
							request.State = 1;
							goto case 1;
						} else
						{
							request.State = 5;
						}
						goto case 5;
					case 5:
						packet = SftpPacketFactory.Create(14);
						packet.WriteString(request.Target, Connection().GetEncoding());
						// The zero word is an empty attribute flags field; version 4 and later
						// also expect a type field, written as 2.
						packet.WriteInt32(0);
						if (negotiatedVersion >= 4)
						{
							packet.WriteType(2);
						}

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 6;
						goto case 6;
					case 6:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Make directory");
						// After a component is created, the walk continues with the next part.
						request.RemovePendingId(); request.RemoveResponse(); request.State = 1;
						goto case 1;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnMakeDirectoryComplete(request.Id, code, message, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 10 request for ExecuteRemoveDirectory with Target as the directory.
		/// </summary>
		public string RemoveDirectory(string directory, bool async)
		{
			SftpRequest request = CreateRequest(10);
			request.Target = directory;

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		private void ExecuteRemoveDirectory(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
					case 0:
						string target = "";
						// A Target beginning with RemotePath.Separator is sent unchanged; any
						// other is joined onto Path.
						if (request.Target.StartsWith(RemotePath.Separator))
						{
							// path is absolute
							target = request.Target;
						} else 
						{
							target = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, request.Target);
						}

						SftpPacket packet = SftpPacketFactory.Create(15);
						packet.WriteString(target, Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Remove directory");
						request.RemovePendingId(); request.RemoveResponse();
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnRemoveDirectoryComplete(request.Id, code, message, request.Target, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 8 request: ExecuteListDirectory lists Path and reports the entries whose
		/// names match FileName.
		/// </summary>
		public string OpenDirectory(bool async)
		{
			SftpRequest request = CreateRequest(8);

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// States: 3 opens Path, 4 takes the handle and raises OnStartTransfer, 1 asks for the next
		/// batch of names, and 2 reports matching entries and loops back to 1. A status reply moves
		/// to 7 and 8, which close the handle. OnEndTransfer fires at completion whether or not the
		/// request is asynchronous; OnListDirectoryComplete fires only for asynchronous requests.
		/// </summary>
		private void ExecuteListDirectory(SftpRequest request)
		{
			try
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
					case 0:
						request.State = 3;
						goto case 3;
						// open the directory
					case 3:
						SftpPacket packet = SftpPacketFactory.Create(11);
						// Only Path is opened; FileName serves only as a name filter further down.
						packet.WriteString(request.Path, Connection().GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 4;

						goto case 4;
					case 4:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 102, 0, id, "Open remote directory"); 
						request.Handle = response.ReadHandle();            

						request.RemovePendingId(); 
						request.RemoveResponse();

						string[] startInfo = new string[1];
						startInfo[0] = "";
						base.Owner.OnStartTransfer(request.Id, 1, "", request.FileName, request.Path, startInfo);
						request.State = 1;
						goto case 1;
					case 1: //loop to repeatedly read the directory
						packet = SftpPacketFactory.Create(12);
						packet.WriteHandle(request.Handle);

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;
						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						// Name replies and status 1 pass; any other non-zero status throws, and
						// the listing ends with that error.
						CheckResponse(response, 104, 1, id, "Read remote directory"); 
						request.RemovePendingId(); 
						request.RemoveResponse(); 

						if (GetPacketType(response) == 104) 
						{
							// Each entry holds a name, for version 3 and earlier also a long name,
							// and then an attribute block; for later versions the long name is the
							// short one.
							int count = response.ReadInt32();

							for (int index = 0; index < count; index++)
							{
								string name = response.ReadString(Connection().GetEncoding());
								string longName = name;
								if (negotiatedVersion <= 3)
									longName = response.ReadString(Connection().GetEncoding());

								FileAttributeSet attributes = new FileAttributeSet(response, negotiatedVersion);

								DirectoryEntry entry = new DirectoryEntry(longName, name, attributes.FileType, attributes.Permissions, attributes.Size, 
									SftpPacketFactory.FormatTime(attributes.ModifiedTime, request.DateFormat, "MM/dd/yyyy HH:mm:ss")); 

								// An empty or null FileName lets every entry through. Otherwise
								// the name is tested against FileName or, when GroupName is set,
								// against each mask SplitMasks returns until one matches.
								bool matches = ((request.FileName == null) || (request.FileName.Length == 0));
								if (!matches)
								{
									if (!StringUtil.IsNullOrEmpty(request.GroupName))
									{
										string[] masks = StringUtil.SplitMasks(request.FileName, request.GroupName, true);
										for (int maskIndex = 0; maskIndex < masks.Length && !matches; maskIndex++)
											matches = FileMask.Matches(name, masks[maskIndex], request.ValidateNames);
									}
									else
										matches = FileMask.Matches(name, request.FileName, request.ValidateNames);
								}

								if (matches)
									base.Owner.OnDirectoryEntry(request.Id, entry);
							}

						} else if (GetPacketType(response) == 101) 
						{
							// A status reply here ends the reading loop and moves to closing the
							// directory handle.
							int status = response.Int32At(5);

							if (!(status == 1 && status == 0))
							{
								request.State = 7;
								goto case 7;                            
							}
						} 

						// A batch of names has been handled; ask for the next one.
						request.State = 1;
						goto case 1;
					case 7:
						// we're done, close the remote dir
						packet = SftpPacketFactory.Create(4);
						packet.WriteHandle(request.Handle);

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 8;
						goto case 8;
					case 8:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Close file handle");            
						request.RemovePendingId(); request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11:
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);

				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);
				request.State = 11;
			}

			if (request.State == 11) 
			{
				int code = request.Error != null ? request.Error.GetCode() : 0;
				string message = request.Error != null ? request.Error.GetMessage() : "";

				base.Owner.OnEndTransfer(request.Id, 1, "", request.FileName, request.Path);

				if (!StringUtil.IsNullOrEmpty(request.Id))
					base.Owner.OnListDirectoryComplete(request.Id, code, message, request.Path);

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 21 request whose Path is the link to read. The target comes back in
		/// request.Target, which only the blocking path returns; with async set the call returns an
		/// empty string.
		/// </summary>
		public string ReadLink(string link, bool async)
		{
			SftpRequest request = CreateRequest(21);
			request.Path = link;

			if (async)
				return "";

			WaitForRequest(request);
			return request.Target;
		}

		/// <summary>
		/// Rejects negotiated versions below 3 with code 1103 before sending anything, then sends
		/// one read-link packet for Path in the channel's encoding.
		/// </summary>
		private void ExecuteReadLink(SftpRequest request)
		{
			try 
			{
				switch(request.State)
				{
					case 0:
						if (this.negotiatedVersion < 3)
						{
							throw new SessionException(1103, "Not supported for SFTP version " + negotiatedVersion);
						}

						SftpPacket packet = SftpPacketFactory.Create(19);
						packet.WriteString(request.Path, ((ChannelBase)this).GetEncoding());

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 104, 5, id, "Read link.");
						if (response.Int32At(5) == 5) {
							string message = "Cannot resolve symbol link \"" + request.Path + "\": link target does not exist.";
							throw new SessionException(1106, message);
						}
						// Skips the name count and takes the first name as the link target.
						response.ReadInt32(); request.Target = response.ReadString(((ChannelBase)this).GetEncoding());

						request.RemovePendingId();
						request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Queues a type 3 request, which ProcessRequests hands to ExecuteDownload: it copies the
		/// remote FileName into InputStream or to LocalPath.
		/// </summary>
		public string ReadDirectory(bool async)
		{
			SftpRequest request = CreateRequest(3);

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// upload true queues type 4, which writes from StartPosition; false queues type 5, which
		/// appends after the remote file's current size. Both run in ExecuteUpload and raise
		/// OnUploadComplete or OnAppendComplete respectively.
		/// </summary>
		public string PutFile(bool upload, bool async)
		{
			SftpRequest request = CreateRequest(upload ? 4 : 5);

			if (async)
				return request.Id;

			WaitForRequest(request);
			return "";
		}

		/// <summary>
		/// States: 0 prepares the destination, 1 and 2 query the remote size, 3 and 4 open the
		/// file, 5 issues pipelined reads, 6 consumes their replies, 7 and 8 close the handle, and
		/// 11 completes. Up to MaxRetries reads are outstanding at once, each answered reply is
		/// written straight to the destination, and reading starts at StartPosition.
		/// </summary>
		private void ExecuteDownload(SftpRequest request)
		{
			LocalFile localFile = null;
			try 
			{
				if (request.Error != null)
					throw request.Error;

				switch(request.State)
				{
						// prepare data store for download
					case 0:
						try
						{
							request.Offset = request.StartPosition;
							// A supplied stream takes precedence over LocalPath; whether it is
							// closed at the end follows the owner's ShouldCloseStream.
							if (request.InputStream != null)
							{
								request.OwnsStream = ((SessionLifecycle)base.Owner).ShouldCloseStream();
							} else if (request.LocalPath.Length > 0)
							{
								localFile = new LocalFile(request.LocalPath);

								// Without Overwrite an existing file is refused unless resuming,
								// and resuming from a positive StartPosition requires the file to
								// exist already.
								if (request.Overwrite == false && localFile.Exists() && request.StartPosition == 0)
								{
									string message = "Cannot download file: LocalFile exists and Overwrite is set to false.";
									throw new SessionException(1108, message);
								}
								if (request.StartPosition > 0 && !localFile.Exists())
								{
									string message = "Cannot download file: LocalFile does not exist and StartByte > 0";
									throw new SessionException(1107, message);
								}

								try 
								{
									request.InputStream = new LocalFileStream(request.LocalPath, !request.Overwrite || request.StartPosition > 0);
								} catch (System.IO.IOException e)
								{
									string message = "Cannot create file: " + SessionException.Describe(e);
									throw new SessionException(306, message);
								}
							}
						} catch (SessionException e)
						{
							// Closes whatever the request already holds before passing the error
							// on.
							try{request.Close();}catch(SessionException){}
							throw e;
						}

						string[] startInfo = new string[1];
						startInfo[0] = "";
						base.Owner.OnStartTransfer(request.Id, 1, request.LocalPath, request.FileName, request.Path, startInfo);
						// Clears the session's start position so the next transfer starts at 0
						// unless it is set again; this request keeps its own copy.
						this.startPosition = 0;
						request.State = 1;
						goto case 1;
					case 1:
						string remoteFile = request.FileName;
						if (!remoteFile.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							remoteFile = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, remoteFile);
						}

						byte statType;
						if (!request.PreserveTimes)
							statType = 17;
						else
							statType = 7;

						SftpPacket packet = SftpPacketFactory.Create(statType);
						packet.WriteString(remoteFile, Connection().GetEncoding());

						if (negotiatedVersion >= 4)
						{
							packet.WriteInt32(0xffff);
						}

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;
						goto case 2;

					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						CheckResponse(response, 105, 0, id, "Get file properties");        
						request.Attributes = new FileAttributeSet(response, negotiatedVersion);
						if (request.Attributes != null)
						{
							// FileSize bounds the reads issued in state 5 and is the base for
							// progress percentages.
							request.FileSize = request.Attributes.Size;
						}

						request.RemovePendingId(); request.RemoveResponse();
						request.State = 3;
						goto case 3;
					case 3: // open file
						packet = SftpPacketFactory.CreateOpen(request.Path, request.FileName, 3, request.StartPosition, negotiatedVersion, request.UnixMode, request.Overwrite, request.CaseSensitive, "\\", Connection().GetEncoding());

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 4;
						goto case 4;
					case 4:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 102, 0, id, "Open remote file");                
						request.Handle = response.ReadHandle();

						request.RemovePendingId(); request.RemoveResponse();
						request.State = 5;
						goto case 5;
					case 5: // read from the remote file in block size chunks
						// Keeps issuing reads while fewer than MaxRetries are outstanding and
						// bytes remain, each of min(BufferLength, FileSize − Offset) bytes. With
						// FileSize 100000, BufferLength 32768 and nothing pending, reads go out at
						// 0, 32768 and 65536 for 32768 bytes each and at 98304 for 1696, stopping
						// when Offset reaches 100000. An empty remote file gets a single
						// zero-length read and the loop breaks.
						while ((request.PendingCount() < request.MaxRetries && request.Offset < request.FileSize) || request.FileSize == 0)
						{
							int blockLength;
							if (request.BufferLength >= request.FileSize - request.Offset)
							{
								blockLength = (int)(request.FileSize - request.Offset);
							}
							else
							{
								blockLength = (int)request.BufferLength;
							}

							packet = SftpPacketFactory.CreateRead(request.Handle, request.Offset, blockLength);

							id = SendPacket(packet);
							request.Offset += blockLength;

							request.AddPendingId(id);
							if (request.FileSize == 0)
								break;
						}
						request.State = 6;
						goto case 6;
					case 6:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						// Accepts a data reply or status 1; status 1 closes the file at once, and
						// any other non-zero status throws.
						CheckResponse(response, 103, 1, id, "Read remote file");
						request.RemovePendingId(); request.RemoveResponse();

						bool[] stop = null;

						if (response.ByteAt(0) == 103)
						{
							bool limitReached = false;
							int dataLength = response.ReadInt32();

							byte[] data = response.ReadBytes(dataLength);

							// Trims the block to the bytes still allowed: with ByteLimit 50000,
							// 40000 received and a 32768-byte block, only 10000 bytes are kept and
							// limitReached is set.
							if (request.ByteLimit > 0 && !(data.Length + request.BytesReceived <= request.ByteLimit))
							{
								data = StringUtil.Copy(data, 0, (int)(request.ByteLimit - request.BytesReceived));
								limitReached = true;
							}

							request.BytesReceived += data.Length;

							ContentStream target = request.InputStream;
							if (target != null)
							{
								// Text mode rewrites line endings through WriteConverted;
								// otherwise the bytes reach the stream unchanged. An IOException
								// becomes a SessionException and ends the transfer.
								try
								{
									// in text mode translate the line endings, else write the data as is
									if (request.UnixMode == 1 && !SftpPacketFactory.SameBytes(request.RemoteEncoding, request.Newline))
									{
										SftpPacketFactory.WriteConverted(target, data, request.Newline, request.RemoteEncoding);
									}
									else 
									{
										target.Write(data);
									}
								} catch (System.IO.IOException e) 
								{
									throw new SessionException(e);
								}
							}
							int percent;
							// Progress is BytesReceived over FileSize in percent, so 65536 of
							// 100000 gives 65; a zero size gives -1.
							if (request.FileSize == 0)
								percent = -1;
							else
								percent = (int)((double)request.BytesReceived / (double)request.FileSize * 100d);
							// The one-element array carries the stop flag into OnTransferWithFlags
							// and is read back after the call returns; a reached ByteLimit starts
							// it as true.
							stop = new bool[1];
							stop[0] = limitReached;
							base.Owner.OnTransferWithFlags(request.Id, 1, request.LocalPath, request.FileName, request.Path, request.BytesReceived, percent, data, stop);

						} else if (GetPacketType(response) == 101) 
						{
							if (response.Int32At(5) == 1)
							{
								request.State = 7;
								goto case 7;                            
							}
						} 
						
						// Once every outstanding read is answered, more reads are issued unless
						// the stop flag is set or Offset has reached FileSize, in which case the
						// handle is closed. While replies are still due, the step leaves and
						// waits.
						if (request.PendingCount() == 0)
						{
							if (!stop[0] && (request.Offset != request.FileSize)) 
							{
								request.State = 5;
								goto case 5;
							}
							request.State = 7;
							goto case 7;
						}

						goto default;
					case 7:
						// if we reach this point, the whole file has been downloaded
						// close the file
						packet = SftpPacketFactory.Create(4);
						packet.WriteHandle(request.Handle);
						id = SendPacket(packet);

						request.AddPendingId(id);
						request.State = 8;
						goto case 8;
					case 8:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Close file handle");            
						request.RemovePendingId(); request.RemoveResponse(); 
						request.State = 11;
						goto case 11;
					case 11:
						break;
					default:
						break;
				}
			}
			catch (Exception error)
			{
				if (error is SessionException)
				{
					request.Error = (SessionException)error;
				}
				else
				{
					request.Error = new SessionException(error);
				}

				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);
				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.Close();

				// A failure coded 1103, which CheckResponse raises for a refused status, deletes
				// the local file at LocalPath.
				if (request.Error != null && request.Error.GetCode() == 1103)
				{
					LocalFile partial = new LocalFile(request.LocalPath);
					partial.Delete();
				}

				base.Owner.OnEndTransfer(request.Id, 1, request.LocalPath, request.FileName, request.Path);

				// With Recursive set, the remote modified, accessed and created times are copied
				// onto LocalPath; SetLocalFileTimes skips values that are not positive.
				if (request.Recursive && request.Attributes != null)
				{
					SetLocalFileTimes(request.LocalPath, request.Attributes.ModifiedTime, request.Attributes.AccessedTime, request.Attributes.CreatedTime);
				}
	
				if (!StringUtil.IsNullOrEmpty(request.Id))
				{
					int code;
					if (request.Error != null)
					{
						code = request.Error.GetCode();
					}
					else
					{
						code = 0;
					}
					string message;
					if (request.Error != null)
					{
						message = request.Error.GetMessage();
					}
					else
					{
						message = "";
					}

					base.Owner.OnDownloadComplete(request.Id, code, message, request.LocalPath, request.FileName, request.Path);
				}

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// States: 0 prepares the source, 1 and 2 (appends only) query the remote file, 3 and 4
		/// open it, 5 sends pipelined writes, and 6 consumes their statuses. States 7 and 8 close
		/// the handle, 9 and 10 copy local times when Recursive is set, and 11 completes. State 0
		/// ends with break, so the actual transfer starts on the next ProcessRequests pass.
		/// </summary>
		private void ExecuteUpload(SftpRequest request)
		{
			try 
			{
				if (request.Error != null)
					throw request.Error;

				// Receives the local file's size from UploadSource.Open.
				long[] fileSize = new long[1];

				switch(request.State)
				{
					case 0:
						ContentStream source = null;
						try 
						{
							// A supplied OutputStream is used as the source; only without one is
							// LocalPath opened, from StartPosition.
							if (request.OutputStream == null)
							{
								source = UploadSource.Open(request.LocalPath, fileSize, request.StartPosition);
							}
						} catch (SessionException ex)
						{
							if (source != null)
							{
								try {source.Close();} catch(System.IO.IOException) {}
							}
							throw ex;
						}

						request.Offset = request.StartPosition;
						// Uploads (type 4) go straight to opening the remote file; appends (type
						// 5) first ask for its attributes.
						if (request.Type == 4)
							request.State = 3;
						else if (request.Type == 5)
							request.State = 1;

						try 
						{
							if (request.OutputStream != null)
							{
								// Skips the already transferred bytes of a supplied stream; a
								// failure to skip is reported with code 305, but the upload
								// carries on.
								if (request.StartPosition > 0)
									try 
									{
										request.OutputStream.Skip(request.StartPosition);
									} catch (System.IO.IOException) 
									{
										base.Owner.OnError(305, "Failed to skip '" + request.StartPosition + "' bytes for upload stream.");
									}
								request.OwnsStream = ((SessionLifecycle)base.Owner).ShouldCloseStream();
								try
								{
									// For uploads FileSize adds StartPosition to the stream's
									// length; an exception while reading the length leaves
									// FileSize unchanged.
									request.FileSize = request.OutputStream.GetLength() + ((request.Type == 4)? request.StartPosition : 0);
								}
								catch(Exception)
								{
								}
							} else 
							{
								request.OutputStream = source;
								request.OwnsStream = true;
                                // For an opened local file, uploads keep the reported size and
                                // appends subtract StartPosition from it.
                                request.FileSize = fileSize[0] - ((request.Type == 4) ? 0 : request.StartPosition);
							}
							
							// Progress and the end test compare BytesSent with FileSize, so
							// uploads count the skipped bytes as already sent: with FileSize F and
							// StartPosition S, the transfer ends after F − S further bytes are
							// acknowledged.
							if (request.Type == 4)
								request.BytesSent = request.StartPosition;
						} catch (SessionException ex){
							try{request.Close();}catch(SessionException){}
							throw ex;
						}

						string[] startInfo = new string[1];
						startInfo[0] = "";
						base.Owner.OnStartTransfer(request.Id, 0, request.LocalPath, request.FileName, request.Path, startInfo);
						break;
					case 1:
						// look up the remote file
						string remoteFile = request.FileName;
						if (!remoteFile.StartsWith(SftpPacketFactory.Root(request.CaseSensitive, "\\")))
						{
							remoteFile = SftpPacketFactory.Combine(request.CaseSensitive, request.Path, remoteFile);
						}

						SftpPacket packet = SftpPacketFactory.Create(17);
						packet.WriteString(remoteFile, Connection().GetEncoding());

						if (negotiatedVersion >= 4)
						{
							packet.WriteInt32(0xffff);
						}

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;
						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						// A failed lookup is ignored; Attributes then stays null and the append
						// writes from StartPosition instead of the remote size.
						try 
						{
							CheckResponse(response, 105, 0, id, "Get file properties");        
							request.Attributes = new FileAttributeSet(response, negotiatedVersion);
						} catch (SessionException)
						{
						}

						request.RemovePendingId(); request.RemoveResponse();
						request.State = 3;
						goto case 3;
					case 3: // open remote file
						packet = SftpPacketFactory.CreateOpen(request.Path, request.FileName, request.Type, request.StartPosition, negotiatedVersion,
							request.UnixMode, request.Overwrite, request.CaseSensitive, "\\", Connection().GetEncoding());

						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 4;
						goto case 4;
					case 4:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 102, 0, id, "Open remote file");                
						request.Handle = response.ReadHandle();
						// An append writes after the remote file's current size whenever the
						// lookup returned it.
						if (request.Type == 5 && request.Attributes != null)
						{
							request.Offset = request.Attributes.Size;
						}
						this.startPosition = 0;

						request.RemovePendingId(); request.RemoveResponse();

						request.State = 5;
						goto case 5;
					case 5: // write the file a block at a time
						// Reads and sends blocks of up to BufferLength bytes while fewer than
						// MaxRetries writes are outstanding, advancing Offset and BytesSent by
						// each read.
						while (request.PendingCount() < request.MaxRetries)
						{
							// A real-time upload starts its idle timer before the first read;
							// state 6 restarts it after each acknowledged write.
							if (request.RealTimeUpload && request.IdleTimer == null)
								request.IdleTimer = new IdleTimer().Start(request.RealTimeUploadAgeLimit);

							try 
							{
								request.Buffer = new byte[request.BufferLength];
								int read = request.OutputStream.Read(request.Buffer, 0, request.Buffer.Length);

								// In real-time mode an empty read loops back to read again until
								// the idle timer runs out. Otherwise, with no writes outstanding
								// the file is closed; with some outstanding, the step waits for
								// their replies.
								if (read <= 0)
								{
									if (request.RealTimeUpload && request.IdleTimer.Remaining(IdleTimer.Now()) > 0)
										continue;

									if (request.PendingCount() == 0)
									{
										request.State = 7;
										goto case 7;
									}

									request.State = 6;
									goto case 6;
								}

								packet = SftpPacketFactory.CreateWrite(request.Handle, request.Offset, request.Buffer, 0, read, request.UnixMode, request.RemoteEncoding, request.Newline);

								id = SendPacket(packet);
								request.AddPendingId(id);
								request.Offset += read;
								request.BytesSent += read;

							} catch(System.IO.IOException e)
							{
								throw new SessionException(e);
							}
						}

						request.State = 6;
						goto case 6;
					case 6:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Write remote file");                
						request.RemovePendingId(); request.RemoveResponse();

						// Progress is BytesSent over FileSize in percent, so 50000 of 200000 gives
						// 25; a zero size or a real-time upload gives -1.
						int percent = ((request.FileSize != 0) && !(request.RealTimeUpload)) ? (int)(((double)request.BytesSent/(double)request.FileSize*100d)) : -1;
						bool[] stop = new bool[1];
						base.Owner.OnTransferWithFlags(request.Id, 0, request.LocalPath, request.FileName, request.Path, request.BytesSent, percent, request.Buffer, stop);

						if (request.RealTimeUpload)
							request.IdleTimer = new IdleTimer().Start(request.RealTimeUploadAgeLimit);

						if (request.PendingCount() == 0)
						{
							// Once every write is acknowledged, another round is read unless the
							// stop flag is set or, outside real-time mode, BytesSent has reached
							// FileSize. A real-time upload therefore ends through an empty read
							// after its timer expires or through the stop flag.
							if (!stop[0] && ((request.BytesSent != request.FileSize) || request.RealTimeUpload))
							{
								request.State = 5;
								goto case 5;
							}
							request.State = 7;
							goto case 7;
						}

						goto default;
					case 7:
						// if we reach this point, the whole file has been sent.
						// close the file
						packet = SftpPacketFactory.Create(4);
						packet.WriteHandle(request.Handle);
						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 8;
						goto case 8;
					case 8:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Close file handle");            
						request.RemovePendingId(); request.RemoveResponse(); 
						// After a successful close, Recursive uploads go on to copy the local
						// file's times to the remote file.
						if (GetPacketType(response) == 101) 
						{
							if (request.Recursive)
							{
								request.State = 9;
								goto case 9;
							}
							request.State = 11;
							goto case 11;                    
						} 
						goto default;
					case 9:
						// file is complete - adjust the properties
						packet = CreateSetTimesPacket(request);
						id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 10;
						goto case 10;
					case 10:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}

						id = request.FirstPendingId();
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Set file properties");            
						request.RemovePendingId(); request.RemoveResponse();
						request.State = 11;
						goto case 11;
					case 11:
						break;
					default:
						break;
				}
			} 
			catch (Exception error)
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.Close();

				base.Owner.OnEndTransfer(request.Id, 0, request.LocalPath, request.FileName, request.Path);

				if (!StringUtil.IsNullOrEmpty(request.Id))
				{
					int code = request.Error != null ? request.Error.GetCode() : 0;
					string message = request.Error != null ? request.Error.GetMessage() : "";

					// Type 5 reports OnAppendComplete and type 4 OnUploadComplete, and only for
					// asynchronous requests.
					if (request.Type == 5)
						base.Owner.OnAppendComplete(request.Id, code, message, request.LocalPath, request.FileName, request.Path);
					if (request.Type == 4)
						base.Owner.OnUploadComplete(request.Id, code, message, request.LocalPath, request.FileName, request.Path);
				}

				request.State = 99;
				RemoveRequest(request);
			}
		}

		/// <summary>
		/// Reads the type at absolute offset 0, where received packets keep it; outgoing packets
		/// hold their type at offset 4.
		/// </summary>
		protected internal byte GetPacketType(SftpPacket packet)
		{
			return packet.ByteAt(0);
		}

		// Writes an error SFTP response to the outgoing packets queue
		private void SendStatus(int id, int code)
		{
			string message = SftpPacketFactory.StatusText(code);

			SftpPacket packet = SftpPacketFactory.Create(101);
			// The id is written at offset 5 here because SendPacket numbers packets only in client
			// mode. The message comes from StatusText for the code, is followed by languageTag,
			// and the Handle methods also send code 0 this way on success.
			packet.SetInt32At(5, id);
			packet.WriteInt32(code);
			packet.WriteString(message, "UTF-8");
			packet.WriteText(languageTag);
			SendPacket(packet);
		}

		/// <summary>
		/// Answers the peer's init with the smaller of its version and maxVersion, treating zero or
		/// negative as 1: a peer offering 6 against maxVersion 3 gets 3. The result becomes
		/// serverVersion, which the later Handle methods use to decide which optional fields to
		/// read.
		/// </summary>
		private void HandleInit(SftpPacket packet)
		{
			int version = packet.ReadInt32();

			if (version <= 0)
				version = 1;
			serverVersion = System.Math.Min(version, maxVersion);
			Connection().Log("Negotiated SFTP protocol draft version: "+serverVersion);

			packet = SftpPacketFactory.Create(2);
			packet.WriteInt32(serverVersion);

			// Versions above 3 also receive the newline extension carrying this side's line
			// ending.
			if (serverVersion > 3)
			{
				packet.WriteText("newline");
				packet.WriteText(StringUtil.ToRawString(newline));
			}
			SendPacket(packet);
		}

		private void HandleRealPath(SftpPacket packet)
		{
		}

		/// <summary>
		/// Reads the id and directory, then lets the handler fill the one-element handle and error
		/// arrays. Error 0 is answered with a handle reply, anything else with a status reply
		/// carrying the handler's code.
		/// </summary>
		private void HandleOpenDirectory(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string directory = packet.ReadString("UTF-8");
			string[] handle;
			int[] error;

			string[] handleOut = new string[1];
			handleOut[0]="";
			handle = handleOut;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleOpenDirectory(directory, handle, error);

			if (error[0]==0) 
			{
				SftpPacket reply = SftpPacketFactory.Create(102);
				reply.SetInt32At(5, id);
				reply.WriteText(handle[0]);
				SendPacket(reply);
			} else 
			{
				SendStatus(id, error[0]);
			}
		}


		private void HandleReadDirectory(SftpPacket packet)
		{
		}

		/// <summary>
		/// Always answers with a status reply, code 0 unless the handler reports an error; the
		/// handle string is read without a named encoding.
		/// </summary>
		private void HandleClose(SftpPacket packet)
		{
			int id = packet.ReadInt32(); // extract id
			string handle = packet.ReadString(); // extract handle

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleClose(handle, error);

			SendStatus(id, error[0]);
		}

		/// <summary>
		/// Serves types 7, 8 and 17. Versions 3 and earlier send no flags field, so 65535 is used
		/// instead. Type 8 tells the handler that target is a handle rather than a path. The reply
		/// encodes the filled attributes according to serverVersion.
		/// </summary>
		private void HandleStat(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string target = packet.ReadString("UTF-8");
			int flags = 65535;
			if (serverVersion > 3)
			{
				flags = packet.ReadInt32();
			}
			bool byHandle = false;

			if (GetPacketType(packet) == 8)
			{
				byHandle = true;
			}

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			FileAttributeSet attributes = new FileAttributeSet();

			if (handler != null)
				handler.HandleGetAttributes(target, byHandle, flags, attributes, error);

			if (error[0]==0) 
			{
				SftpPacket reply = SftpPacketFactory.Create(105);
				reply.SetInt32At(5, id);
				attributes.WriteTo(reply, serverVersion);

				SendPacket(reply);
			} else 
			{
				SendStatus(id, error[0]);
			}
		}

		/// <summary>
		/// Answers with a status reply carrying the handler's error code, 0 on success.
		/// </summary>
		private void HandleRemove(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string target = packet.ReadString("UTF-8");

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleRemove(target, error);

			SendStatus(id, error[0]);
		}

		private void HandleRename(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string oldName = packet.ReadString("UTF-8");
			string newName = packet.ReadString("UTF-8");
			int flags = 0;
			// Rename flags exist only for versions above 3; earlier peers get 0.
			if (serverVersion > 3)
			{
				flags = packet.ReadInt32();
			}

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleRename(oldName, newName, flags, error);

			SendStatus(id, error[0]);
		}

		private void HandleRemoveDirectory(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string directory = packet.ReadString("UTF-8");

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleRemoveDirectory(directory, error);

			SendStatus(id, error[0]);
		}

		private void HandleMakeDirectory(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string directory = packet.ReadString("UTF-8");

			// The attribute block follows the path and is parsed by serverVersion before the
			// handler sees it.
			FileAttributeSet attributes = new FileAttributeSet(packet, serverVersion);

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleMakeDirectory(directory, attributes, error);

			SendStatus(id, error[0]);
		}

		private void HandleSetStat(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string target = packet.ReadString("UTF-8");

			// Type 10 names a handle rather than a path; both forms carry an attribute block after
			// it.
			bool byHandle = (GetPacketType(packet) == 10);

			FileAttributeSet attributes = new FileAttributeSet(packet, serverVersion);

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleSetAttributes(target, byHandle, attributes, error);

			SendStatus(id, error[0]);
		}

		private void HandleOpen(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string target = packet.ReadString("UTF-8");
			int access = 0;
			// Version 5 and later put an access word before the open flags; earlier peers get
			// access 0. Success is answered with a handle reply.
			if (serverVersion >= 5)
			{
				access = packet.ReadInt32();
			}
			int flags = packet.ReadInt32();

			FileAttributeSet attributes = new FileAttributeSet(packet, serverVersion);

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			string[] handle;
			string[] handleOut = new string[1];
			handleOut[0]="";
			handle = handleOut;

			if (handler != null)
				handler.HandleOpen(target, access, flags, attributes, handle, error);

			if (error[0]==0) 
			{
				SftpPacket reply = SftpPacketFactory.Create(102);
				reply.SetInt32At(5, id);
				reply.WriteText(handle[0]);

				SendPacket(reply);
			} else 
			{
				SendStatus(id, error[0]);
			}
		}

		private void HandleRead(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string handle = packet.ReadString();
			long offset = packet.ReadInt64();
			// The requested length is read as unsigned and capped at bufferLength, so a request
			// for 0xFFFFFFFF bytes with bufferLength 32768 reads 32768. The data reply carries
			// only the count the handler reports as read.
			int length = (int)System.Math.Min(packet.ReadInt32() & 4294967295L, bufferLength);

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			byte[] data;
			int read;
			data = new byte[length];
			if (handler != null)
				read = handler.HandleRead(handle, offset, length, data, error);
			else
				read = 0;

			if (error[0]==0) 
			{
				SftpPacket reply = SftpPacketFactory.Create(103);
				reply.SetInt32At(5, id);
				reply.WriteBytes(data, 0, read);

				SendPacket(reply);
			} else 
			{
				SendStatus(id, error[0]);
			}
		}

		private void HandleWrite(SftpPacket packet)
		{
			int id = packet.ReadInt32();
			string handle = packet.ReadString();
			long offset = packet.ReadInt64();
			// The data block is length-prefixed like a handle, so ReadHandle extracts it; the
			// handler's error code goes back in a status reply.
			byte[] data = packet.ReadHandle();

			int[] error;

			int[] errorOut = new int[1];
			errorOut[0]=0;
			error = errorOut;

			if (handler != null)
				handler.HandleWrite(handle, data, offset, error);

			SendStatus(id, error[0]);
		}


		private void HandleExtended(SftpPacket packet)
		{
		}

		// private methods
		private bool ExecutePut(SftpRequest request)
		{
			// Writes a caller-supplied Buffer of Length bytes. It takes one step per call and
			// returns false whenever it waits, so ProcessRequests can pause. It lets exceptions
			// propagate to the ProcessRequests caller and raises no completion event. It uses the
			// session's bufferLength, unixMode, overwrite and encoding fields, and a request that
			// already has a Handle skips the open.
			bool result = true;
			SftpPacket packet;
			SftpPacket response;
			int id;
				
			switch (request.State) 
			{
				case 0:
					if (request.Handle == null)
					{
						request.State = 1;
						goto case 1;
					}
					request.State = 3;
					goto case 3;

				case 1: // open the remote file
					packet = SftpPacketFactory.CreateOpen(request.Path, request.FileName, request.Type, request.Offset, negotiatedVersion, unixMode, overwrite, caseSensitive, "\\", Connection().GetEncoding());

					id = SendPacket(packet);
					request.AddPendingId(id);
					request.State = 2; 
					break;

				case 2: // waiting for the open response
					if (request.ResponseCount() == 0)
					{
						result = false;        
					} else
					{
						id = request.FirstPendingId();
					
						bool opened = true;
						response = request.FirstResponse();

						try 
						{
							CheckResponse(response, 102, 0, id, "Open remote file");
						} catch (SessionException e) 
						{
							opened = false;
							request.RetryCount++;
							// A failed open is retried: each failure increments RetryCount and
							// goes back to state 1, and the sixth consecutive failure throws.
							if (request.RetryCount > 5)
								throw e;
						}

						if (opened)
						{
							request.RetryCount = 0;
							request.Handle = response.ReadHandle();
						}

						request.RemovePendingId(); request.RemoveResponse();

						if (opened) 
							request.State = 3;
						else // If retries
							request.State = 1;

						if (opened) // If file opened
							CacheHandle(request.Path + request.FileName, false, request.Handle);
					}

					break;

				case 3:// try to send a block
					// Sends up to five writes at a time, each of min(bufferLength, Length −
					// BytesSent) bytes taken from Buffer at BytesSent: Length 70000 with
					// bufferLength 32768 gives 32768, 32768 and 4464.
					while (request.PendingCount() < 5 && request.BytesSent < request.Length)
					{
						try 
						{
							int blockLength = request.Length - (int)request.BytesSent > bufferLength ? bufferLength : request.Length - (int)request.BytesSent;

							packet = SftpPacketFactory.CreateWrite(request.Handle, request.Offset, request.Buffer, (int)request.BytesSent, blockLength, unixMode, remoteEncoding, newline);

							id = SendPacket(packet);
							request.Offset += blockLength;
							request.BytesSent += blockLength;
							request.AddPendingId(id);
						} catch (System.IO.IOException) 
						{
						}
					}

					request.State = 4;
					break;
				case 4:
					id = request.FirstPendingId();
					// Waits while no reply is attached or the first reply's id is above the oldest
					// pending id; reply ids sit at offset 1.
					if (request.ResponseCount() == 0 || id < request.FirstResponse().Int32At(1))
					{
						result = false;        
					} else {
						response = request.FirstResponse();
						CheckResponse(response, 101, 0, id, "Write remote file");
						request.RemovePendingId();	request.RemoveResponse();

						// When all writes are acknowledged, the request is done if every byte was
						// sent; otherwise the next batch follows.
						if (request.PendingCount() == 0)
						{
							if (request.BytesSent == request.Length)
							{
								request.State = 99;
								RemoveRequest(request);
							} else 
							{
								request.State = 3;
							}
						}
					}
					break;

			}
			return result;
		}

		// returns false if processing should wait for more data.
		private bool ExecuteGet(SftpRequest request)
		{
			// Reads Length bytes from file offset BaseOffset into the caller's Buffer. It follows
			// ExecutePut's pattern: one step per call, retrying a failed open until the sixth
			// consecutive failure, and caching the handle, here with reading true.
			bool result = true;
			SftpPacket packet;
			SftpPacket response;
			int id;
				
			switch (request.State) 
			{
				case 0:
					if (request.Handle == null)
					{
						request.State = 1;
						goto case 1;
					}
					request.State = 3;
					goto case 3;

				case 1:
					// Open
					packet = SftpPacketFactory.CreateOpen(request.Path, request.FileName, request.Type, request.Offset, negotiatedVersion, unixMode, overwrite, caseSensitive, "\\", Connection().GetEncoding());

					id = SendPacket(packet);
					request.AddPendingId(id);
					request.State = 2;
					break;
				
				case 2:
					//InProgress
					if (request.ResponseCount() == 0)
					{
						result = false;        
					} else {
						id = request.FirstPendingId();
					
						response = request.FirstResponse();
						bool opened = true;
						try 
						{
							CheckResponse(response, 102, 0, id, "Open remote file");
						} catch (SessionException e) 
						{
							opened = false;
							request.RetryCount++;
							if (request.RetryCount > 5)
								throw e;
						}

						if (opened) 
						{
							request.RetryCount = 0;
							request.Handle = response.ReadHandle();
						}

						request.RemovePendingId(); request.RemoveResponse();

						if (opened) 
							request.State = 3;
						else // If retries
							request.State = 1;
						if (opened)// if file is opened
							CacheHandle(request.Path + request.FileName, true, request.Handle);
					}
					break;

				case 3: // try to request a block
					// Offset − BaseOffset counts the bytes already requested. With BaseOffset
					// 1000, Length 50000 and bufferLength 32768, reads go out at 1000 for 32768
					// bytes and at 33768 for 17232, and the loop stops when Offset reaches 51000.
					while (request.PendingCount() < 5 && request.Offset - request.BaseOffset < request.Length)
					{
						int blockLength = (request.Length + request.BaseOffset - request.Offset) < bufferLength ? (int)(request.Length + request.BaseOffset - request.Offset) : bufferLength;

						packet = SftpPacketFactory.CreateRead(request.Handle, request.Offset, blockLength);

						id = SendPacket(packet);
						request.Offset += blockLength;
						request.AddPendingId(id);
					}

					request.State = 4;
					break;

				case 4:
					id = request.FirstPendingId();
					if (request.ResponseCount() == 0 || id < request.FirstResponse().Int32At(1))
					{
						result = false;        
					} else {
						response = request.FirstResponse();
						// Data replies are copied into Buffer at BytesReceived in pending-id
						// order; status 1 passes and adds no data.
						CheckResponse(response, 103, 1, id, "Read remote file");
						if (response.ByteAt(0) == 103) 
						{
							int dataLength = response.ReadInt32(); // extract data length
							response.ReadBytes(request.Buffer, request.BytesReceived, dataLength);
							request.BytesReceived += dataLength;
						}
						request.RemoveResponse();
						request.RemovePendingId();

						if (request.PendingCount() == 0)
						{
							// Done when all Length bytes have arrived or all of them have been
							// requested, which covers a file that ends early; otherwise more are
							// requested.
							if (request.BytesReceived == request.Length || request.Offset - request.BaseOffset == request.Length)
							{
								request.State = 99;
								RemoveRequest(request);
							} else 
							{
								request.State = 3;
							}
						}
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// '/home' becomes '/home/'; null, an empty string and '/home/' come back unchanged.
		/// </summary>
		private string AppendSlash(string value)
		{
			return (!StringUtil.IsNullOrEmpty(value) && !value.EndsWith("/")) ? (value + "/") : value;
		}

		/// <summary>
		/// Blocking path resolution through a type 22 request: returns the server's answer with a
		/// trailing separator, or throws the request's error.
		/// </summary>
		private string Canonicalize(string value)
		{
			SftpRequest request = CreateRequest(22);
			request.Path = value;

			WaitForRequest(request);
			return request.Path;
		}

		private void ExecuteCanonicalize(SftpRequest request)
		{
			try 
			{
				switch(request.State)
				{
					case 0:
						SftpPacket packet = SftpPacketFactory.Create(16);
						packet.WriteString(request.Path, Connection().GetEncoding());
						if (request.CanonicalizeMode == 2 || request.CanonicalizeMode == 3)
						{
							packet.WriteByte((byte)request.CanonicalizeMode);
						}

						int id = SendPacket(packet);
						request.AddPendingId(id);
						request.State = 2;

						goto case 2;
					case 2:
						if (request.ResponseCount() == 0)      // no responses left to waits for
						{
							((ConnectionBase)Connection()).DoEvents();
							goto default;
						}
						id = request.FirstPendingId();
						SftpPacket response = request.FirstResponse();
						// Accepts a name reply or status 2; a status 2 reply is turned into code
						// 1106 with the unresolved path in the message.
						CheckResponse(response, 104, 2, id, "Canonicalize path");
						request.RemovePendingId();
						request.RemoveResponse(); 
						
						if (response.Int32At(5) == 2) {
							string message = "Cannot resolve path \"" + request.Path + "\": path does not exist.";
							throw new SessionException(1106, message);
						}
						
						// Skips the name count, takes the first name and appends
						// RemotePath.Separator when it is missing.
						response.ReadInt32(); 
						request.Path = response.ReadString(Connection().GetEncoding());
						if (!request.Path.EndsWith(RemotePath.Separator)) {
							request.Path += RemotePath.Separator;
						}
						request.State = 11;
						goto case 11;
					case 11: // operation completed
						break;
					default:
						break;
				}
			}
			catch (Exception error) 
			{
				if (error is SessionException)
					request.Error = (SessionException)error;
				else
					request.Error = new SessionException(error);
				base.Owner.RaiseDetailedError(request.Id, request.Error.GetCode(), request.Error.GetMessage(), request.LocalPath, request.FileName);

				request.State = 11;
			}

			if (request.State == 11) 
			{
				request.State = 99;
				RemoveRequest(request);
			}
		}


		/// <summary>
		/// Completes an internal close request once its status reply is attached: checks it, then
		/// drops the request. A request in any state other than 2, or one in state 2 still without
		/// a reply, is left untouched.
		/// </summary>
		private void FinishClose(SftpRequest request)
		{
			switch (request.State)
			{
				case 2:
				{
					// close file
					if (request.ResponseCount() == 0)
						break;

					SftpPacket response = request.FirstResponse();
					CheckResponse(response, 101, 0, request.FirstPendingId(), "Close file handle"); request.RemovePendingId(); request.RemoveResponse();
					RemoveRequest(request);
				}
					break;
			}
		}

		/// <summary>
		/// Builds the packet that copies LocalPath's modified, accessed and created times to the
		/// remote file, by handle for version 4 and later and by path otherwise, with attribute
		/// flags 56. A failure is reported through OnError with code 1100, and whatever packet was
		/// built so far is returned: null if the failure came before creation.
		/// </summary>
		private SftpPacket CreateSetTimesPacket(SftpRequest request)
		{
			SftpPacket packet = null;
			try 
			{
				if (negotiatedVersion >= 4)
				{
					packet = SftpPacketFactory.Create(10);
					packet.WriteHandle(request.Handle);
				} else {
					string remoteFile = SftpPacketFactory.Combine(caseSensitive, path, request.FileName);
					packet = SftpPacketFactory.Create(9);
					packet.WriteString(remoteFile, Connection().GetEncoding());
				}

				FileAttributeSet attributes = new FileAttributeSet();

				LocalFile localFile = new LocalFile(request.LocalPath);

				attributes.SetFlags(56);
				attributes.SetModifiedTime(localFile.GetModifiedTime());
				attributes.SetAccessedTime(localFile.GetAccessedTime());
				attributes.SetCreatedTime(localFile.GetCreatedTime());

				attributes.WriteTo(packet, negotiatedVersion);
			} 
			catch (Exception error) 
			{
				base.Owner.OnError(1100, "Failed to set remote file times. (" + 
					SessionException.Describe(error) + ")");
			}
			return packet;
		}

		/// <summary>
		/// Applies each positive time separately; a failure is reported through OnError with code
		/// 1100 and does not stop the remaining setters.
		/// </summary>
		private void SetLocalFileTimes(string file, long modified, long accessed, long created)
		{
			LocalFile localFile = new LocalFile(file);
			if (modified > 0)
			{
				try 
				{
					localFile.SetModifiedTime(modified);	
				}
				catch(Exception)
				{
					base.Owner.OnError(1100, "Failed to set last modified time. (file: " + file + ")");
				}
			}

			if (accessed > 0)
			{
				try 
				{
					localFile.SetAccessedTime(accessed);	
				} catch (Exception)
				{
					base.Owner.OnError(1100, "Failed to set last accessed time. (file: " + file + ")");
				}
			}

			if (created > 0)
			{
				try 
				{
					localFile.SetCreatedTime(created);	
				} catch (Exception)
				{
					base.Owner.OnError(1100, "Failed to set creation time. (file: " + file + ")");
				}
			}
		}

		// This puts data onto the wire.  To prevent interleaving of the bytes from unrelated 
		// commands, we need to lock around the SendBytes call.
		private int SendPacket(SftpPacket packet)
		{
			// Waits under syncRoot, pumping DoEvents, until the connection can send.
			lock(syncRoot)
			{
				while (!Connection().CanSend())
				{
					if (Connection() != null)
						((ConnectionBase)Connection()).DoEvents();
				}
			}

			int id = 0;
			try
			{
				// The length prefix counts everything after it: a 13-byte packet gets 9.
				packet.SetInt32At(0, packet.Length() - 4);

				// In client mode every packet except the init gets the next id, starting at 1,
				// written at offset 5. The answering side keeps the id its Handle method wrote and
				// returns 0.
				if (isClient && packet.ByteAt(4) != 1)
				{
					id = ++this.lastRequestId;
					packet.SetInt32At(5, id);
				}

				SendBytes(packet.GetBuffer(), 0, packet.Length());

				return id;
			}
			finally
			{
				// Logging and tracing run in finally, so packets that failed to send are recorded
				// too.
				if (isClient)
				{
					if (Connection() is FileTransferSession)
						((FileTransferSession)Connection()).LogInfo(packet, true);
					else
						((SftpClient)Connection()).LogPacket(packet, true);
				}
				else
				{
					if (handler != null)
						handler.TracePacket(packet, true);
				}

				lock(syncRoot)
				{
					// Wakes threads waiting on syncRoot in ProcessRequests so they go on without
					// sitting out their 20 ms.
					CollectionHelper.NotifyAll(syncRoot);
				}
			}
		}

		private void CheckResponse(SftpPacket packet, int expectedType, int acceptedStatus, int expectedId, string operation)
		{
			// Rewinds and reads the type byte, leaving the id at the current position. Version
			// replies (type 2) carry no id and skip the id test.
			packet.Rewind();
			int type = packet.ReadByte();
			try
			{
				if (type != 2) // not a version response
				{
					int responseId = packet.ReadInt32();
					if (responseId != expectedId)
					{
						string message = operation + " failed: received invalid response from server (expected response id "
							+ expectedId + "; received " + (responseId) + ").";
						throw new SessionException(1105, message);
					}
				}

				// A status reply passes with code 0 or acceptedStatus; any other reply type must
				// equal expectedType, or the call throws with code 1105.
				if (acceptedStatus != -1)
				{
					if (type == 101)
					{
						int status = packet.ReadInt32();

						if (status != 0 && status != (acceptedStatus))
						{
							string text = null;
							// Versions above 2 carry a message string after the code, and older
							// ones get their text from StatusText. With status 3 and server text
							// 'denied', the error reads 'Open remote file failed [3]: denied.'
							// with code 1103.
							if (negotiatedVersion > 2)
							{
								text = packet.ReadString(Connection().GetEncoding());
							} else
							{
								text = SftpPacketFactory.StatusText(status);
							}
							string message = operation + " failed [" + (status) + "]";
							if (text != null && text.Length > 0)
							{
								message = message + ": " + text;
							}

							if (!message.EndsWith("."))
							{
								message += ".";
							}
							throw new SessionException(1103, message);
						}
					} else if (type != expectedType) 
					{
						string message = operation + " failed: received invalid response from server (expected response type "
							+ expectedType + "; received " + type + ").";
						throw new SessionException(1105, message);
					}
				}

				// Before returning, waits by pumping DoEvents until the channel's remote window is
				// positive, so the step that follows can send its next packet.
				while (((Channel)this).RemoteWindow() <= 0)
				{
					if (Connection() != null)
					{
						((ConnectionBase)Connection()).DoEvents();
					}
				}
			}
			finally
			{
				// Logged in finally, so rejected replies are recorded as well.
				if (isClient)
				{
					if (Connection() is FileTransferSession)
						((FileTransferSession)Connection()).LogInfo(packet, false);
					else
						((SftpClient)Connection()).LogPacket(packet, false);
				}
				else
				{
					if (handler != null)
						handler.TracePacket(packet, false);
				}
			}
		}
		//  externals

		public override void Initialize(FileTransferSession session)
		{
			// Client start-up. syncRoot must come from the session before InitializeSubsystem
			// sends anything under that lock. The session encoding is set to UTF-8, the queues are
			// emptied, the sftp subsystem is opened and the version is negotiated. With
			// followLinks set, the starting path, '.' by default, is then resolved to an absolute
			// path with a trailing separator.
			base.Initialize(session);
			syncRoot = session.SyncRoot;
			((EncodingSettings)session).SetEncoding("UTF-8");

			outgoingRequests.Clear();
			incomingPackets.Clear();
			this.handleCache.Clear();

			InitializeSubsystem(session);

			if (followLinks)
			{
				try 
				{
					path = Canonicalize(this.AppendSlash(path));
				}
				catch (SessionException e)
				{
					// The error keeps its code and gains the unresolved path in the message.
					string message = "Could not resolve initial remote path \"" + path + "\": " + e.GetMessage();
					throw new SessionException(e.GetCode(), message);
				}
			}

		}

		/// <summary>
		/// The request is queued at once, so a ProcessRequests call on another thread may start it
		/// before this method returns.
		/// </summary>
		public SftpRequest CreateRequest(int type)
		{
			SftpRequest request = new SftpRequest();
			request.Type = type;
			FillRequest(request);
			AddRequest(request);
			return request;
		}

		/// <summary>
		/// Clearing Id first keeps the completion events silent, since they need a non-empty Id;
		/// errors are thrown instead. The loop drives ProcessRequests itself until the request
		/// reaches state 99. If the channel closes or the connection drops, it removes the request
		/// and throws.
		/// </summary>
		public void WaitForRequest(SftpRequest request)
		{
			request.Id = "";
			try 
			{
				while (request.State != 99)
				{
					if (!IsOpen()) throw new SessionException("Channel is closed.");
					if (!Connection().IsConnected()) throw new SessionException("Connection disconnected.");
					this.ProcessRequests();
				}
			} catch (SessionException e)
			{
				RemoveRequest(request);
				throw e;
			}

			// A completed request that ended in error is removed and its error thrown here.
			if (request.Error != null)
			{
				RemoveRequest(request);
				throw request.Error;
			}
		}

		/// <summary>
		/// Snapshots every setting so later setter calls leave queued requests alone, then assigns
		/// state 0 and an id from the owner's NextRequestId. Streams and byte arrays are shared by
		/// reference, not cloned.
		/// </summary>
		public void FillRequest(SftpRequest request)
		{
			request.RealTimeUpload = this.realTimeUpload;
			request.ValidateNames = validateNames;
			request.Overwrite = overwrite;
			request.Recursive = recursive;
			request.CaseSensitive = caseSensitive;
			request.PreserveTimes = this.preserveTimes;
			request.MaxVersion = maxVersion;
			request.BufferLength = bufferLength;
			request.MaxRetries = maxRetries;
			request.RealTimeUploadAgeLimit = realTimeUploadAgeLimit;
			request.UnixMode = unixMode;
			request.ByteLimit = byteLimit;
			request.GroupName = groupName;
			request.DateFormat = dateFormat;
			request.LocalPath = localPath;
			request.StartPosition = this.startPosition;
			request.CanonicalizeMode = canonicalizeMode;
			request.Path = path;
			request.FileName = fileName;
			request.InputStream = inputStream;
			request.OutputStream = outputStream;
			request.RemoteEncoding = remoteEncoding;
			request.Newline = newline;

			request.State = 0;
			request.Id = base.Owner.NextRequestId();
		}

		/// <summary>
		/// Opens the channel, asks for the sftp subsystem and falls back to a shell request when
		/// that fails, then performs the version exchange before any request exists.
		/// </summary>
		protected internal void InitializeSubsystem(SessionBase session)
		{
			session.OpenChannel(this, null); // Start an SFTP channel.

			try 
			{
				session.SendChannelRequest((Channel)this, "subsystem", "sftp");
			} catch (SessionException)
			{
				// The server may not have the sftp subsystem, or it may have been disabled.  Try shell open.
				session.Log("Request for sftp subsystem failed; attempting fallback.");
				session.SendChannelRequest((Channel)this, "shell", null);
			}
			

			SftpPacket init = SftpPacketFactory.Create(1);
			init.WriteInt32(maxVersion);
			// SendPacket gives the init packet no id and returns 0, and the version reply that
			// answers it carries no id either.
			int id = SendPacket(init);

			// Spins on DoEvents until ProcessIncoming has queued the first packet, then takes it
			// directly rather than through ProcessRequests.
			while (IncomingCount() == 0)
			{
				((ConnectionBase)session).DoEvents();
			}

			SftpPacket response = this.PeekIncoming();

			RemoveFirstIncoming();
			CheckResponse(response, 2, 0, id, "FXP initialization");
			negotiatedVersion = response.ReadInt32();

			// Keeps the smaller of the two offers: a server answering 6 against maxVersion 3 gives
			// 3.
			negotiatedVersion = System.Math.Min(maxVersion, negotiatedVersion);

			if (negotiatedVersion > 3)
			{
				// Versions above 3 may append name and value extension pairs; only newline is
				// adopted, replacing this side's line ending.
				while (response.Position() < response.Length())
				{
					string name = response.ReadString();
					string value = response.ReadString();

					if (name.Equals("newline"))
					{
						newline = StringUtil.ToBytes(value);
						break;
					}
				}
			}
			session.Log("Negotiated SFTP protocol draft version: "+negotiatedVersion);

			// Marks the channel ready only after negotiation has finished.
			base.Ready = true;
		}
	}
}
