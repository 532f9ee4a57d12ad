using System;

namespace App.Items
{
	/// <summary>
	/// channelType decides where the generic setters and actions go. Actions that need a different
	/// type throw through RequireChannelType. Setters that have no branch for the current type do
	/// nothing.
	/// </summary>
	sealed class FileTransferSession : SessionBase
	{
		/// <summary>
		/// These flags make each CloseSession branch run only once. Each is set under syncRoot the
		/// first time its branch runs, and later calls return early. IsClosed reports only
		/// scpClosed.
		/// </summary>
		private bool scpClosed = false;
		private bool sftpClosed = false;

		/// <summary>
		/// 0 is shell, 1 is exec, 2 is SCP and 3 is SFTP, matching ChannelTypeName. The default is
		/// shell.
		/// </summary>
		private int channelType = 0;

		/// <summary>
		/// Maps each request id to a PendingTransfer. RunOperation adds entries, and only the
		/// On...Complete callbacks remove them, which is what CancelPendingOperations waits for.
		/// </summary>
		private System.Collections.Hashtable pendingOperations = new System.Collections.Hashtable();
		/// <summary>
		/// The counter is incremented before use, so the first id from NextRequestId ends in 1.
		/// </summary>
		private int requestCounter = 0;

		/// <summary>
		/// These are the primary channels, one per kind, opened in the constructor. Synchronous
		/// operations reuse them, while asynchronous operations open fresh channels and call
		/// CopyFrom on them with these as the source.
		/// </summary>
		private PtyShellChannel shellChannel = null;
		private ExecChannel execChannel = null;
		private ScpCommand scpChannel = null;
		private SftpSession sftpChannel = null;

		/// <summary>
		/// These hold the results of operations 16 and 17, which HasUpdatedAttributes and
		/// GetFileAttributes return. fileAttributes is also the input that operations 18 and 19
		/// send to the server.
		/// </summary>
		private bool fileExists = false;
		private FileAttributeSet fileAttributes = null;
		/// <summary>
		/// Filled by OnDirectoryEntry and cleared by operations 9, 24 and 25.
		/// </summary>
		private DirectoryEntryList directoryEntries = new DirectoryEntryList();
		/// <summary>
		/// These names come from the IgnoreEntries setting. OnDirectoryEntry drops any entry that
		/// matches one of them.
		/// </summary>
		private String[] ignoredEntries = new String[0];

		/// <summary>
		/// Stays null when the owner doesn't implement TransferEventSink. In that case every event
		/// method below returns without doing anything.
		/// </summary>
		private TransferEventSink eventSink = null;

		public FileTransferSession(Object owner, Object context) : base(owner, context)
		{
         // The owner doubles as the event sink only when it implements the interface.
         if (owner is TransferEventSink) { eventSink = (TransferEventSink)owner; }

			// The channels are opened in kind order 0 to 3. Each OpenChannel call probes upward
			// from lastChannelId, so each channel gets the next free id after the one before it.
			shellChannel = (PtyShellChannel)OpenChannel(0);
			execChannel = (ExecChannel)OpenChannel(1);
			scpChannel = (ScpCommand)OpenChannel(2);
			sftpChannel = (SftpSession)OpenChannel(3);
		}

		public void SetChannelType(int type)
		{
			channelType = type;
		}

		public void SetScpTarget(String value)
		{
			// Calls SetFilePermissions on the SCP channel whatever channelType is. GetScpOutput
			// reads the same value back.
			scpChannel.SetFilePermissions(value);
		}

		public void SetResumeOffset(long offset)
		{
			// Stores the offset as the SFTP channel's start position. GetTransferLimit returns
			// that same value.
			sftpChannel.SetStartPosition(offset);
		}

		public bool IsClosed()
		{
			// This reflects only the SCP branch of CloseSession, because the SFTP branch sets
			// sftpClosed instead.
			return scpClosed;
		}

		public int GetChannelType()
		{
			return channelType;
		}

		public String NextRequestId()
		{
			// The id joins the object's hash code and the running counter. For example, a hash
			// code of 42 with the counter at 2 gives "42.3".
			requestCounter++;
			return GetHashCode() + "." + requestCounter;
		}

		public long GetTransferLimit()
		{
			return sftpChannel.GetStartPosition();
		}

		public String GetScpOutput()
		{
			return scpChannel.GetFilePermissions();
		}

		public String GetShellOutput()
		{
			return shellChannel.GetText();
		}

		public void RunCommand(String command)
		{
			// Same as ExecuteCommand: it throws unless channelType is 0 or 1, and returns at once
			// on an empty command.
			ExecuteCommand(command);
		}

		/// <summary>
		/// For SCP this calls scpChannel.SetOverwrite, and for SFTP sftpChannel.SetOverwrite. With
		/// channelType 0 or 1 the value is ignored.
		/// </summary>
		public void SetFlagOption(bool value)
		{
			if (channelType == 2)
			{
				scpChannel.SetOverwrite(value);
			}
			if (channelType == 3)
			{
				sftpChannel.SetOverwrite(value);
			}
		}

		/// <summary>
		/// SCP stores the value with SetRemotePath and SFTP with SetLocalPath. GetTransferStatus
		/// reads it back.
		/// </summary>
		public void SetFileOption(String value)
		{
			if (channelType == 2)
			{
				scpChannel.SetRemotePath(value);
			}
			if (channelType == 3)
			{
				sftpChannel.SetLocalPath(value);
			}
		}

		/// <summary>
		/// On SFTP this is not a plain setter. Operation 9 changes the server directory and clears
		/// the cached listing. It doesn't connect by itself and starts the SFTP channel only if
		/// already connected.
		/// </summary>
		public void SetDirectoryOption(String value)
		{
			if (channelType == 2)
			{
				scpChannel.SetLocalDirectory(value);
			}
			if (channelType == 3)
			{
				RunOperation(9, value);
			}
		}

		/// <summary>
		/// On SFTP this sets the value that CreateFile, DeleteFile, DownloadFile and UploadFile
		/// check or overwrite as the current file.
		/// </summary>
		public void SetPathOption(String value)
		{
			if (channelType == 2)
			{
				scpChannel.SetFileName(value);
			}
			if (channelType == 3)
			{
				sftpChannel.SetCurrentDirectory(value);
			}
		}

		/// <summary>
		/// Returns the selected channel's overwrite flag, so it mirrors the last SetFlagOption. It
		/// returns false for shell and exec.
		/// </summary>
		public bool HasActiveTransfer()
		{
			if (channelType == 2)
			{
				return scpChannel.IsOverwrite();
			}
			if (channelType == 3)
			{
				return sftpChannel.OverwriteEnabled();
			}
			return false;
		}

		/// <summary>
		/// Reads back what SetFileOption stored. It returns an empty string for shell and exec.
		/// </summary>
		public String GetTransferStatus()
		{
			if (channelType == 2)
			{
				return scpChannel.GetRemotePath();
			}
			if (channelType == 3)
			{
				return sftpChannel.GetLocalPath();
			}
			return "";
		}

		/// <summary>
		/// For SFTP the channel is started lazily when the session is connected and the channel is
		/// not yet open. Without a connection the method returns whatever path the channel already
		/// holds.
		/// </summary>
		public String GetRemotePath()
		{
			if (channelType == 2)
			{
				return scpChannel.GetLocalDirectory();
			}
			if (channelType == 3)
			{
				if (IsConnected() && !sftpChannel.IsOpen())
				{
					sftpChannel.Initialize(this);
				}
				return sftpChannel.GetPath();
			}
			return "";
		}

		/// <summary>
		/// Reads back what SetPathOption stored.
		/// </summary>
		public String GetRemoteFileName()
		{
			if (channelType == 2)
			{
				return scpChannel.GetFileName();
			}
			if (channelType == 3)
			{
				return sftpChannel.GetCurrentDirectory();
			}
			return "";
		}

		/// <summary>
		/// Sends raw input to the shell channel for type 0 and to the exec channel for every other
		/// type.
		/// </summary>
		public void SendData(byte[] data)
		{
         SessionChannel target;
         // Shell mode opens the shell first, so its data is always written live.
         if (channelType == 0 && !shellChannel.IsOpen()) { shellChannel.Open(this); }
         target = (channelType != 0 ? (SessionChannel)execChannel : (SessionChannel)shellChannel);
         // An exec channel that is not open yet gets the bytes through SetStdInStream instead of a
         // write.
         if (target.IsOpen()) { target.Write(data, 0, data.Length); }
         else { target.SetStdInStream(data); }
      }

      /// <summary>
      /// Returns the live table rather than a copy, so callers see entries being added and removed.
      /// </summary>
      public System.Collections.Hashtable GetPendingOperations()
		{
			return pendingOperations;
		}

		public void SetFileAttributes(FileAttributeSet attributes)
		{
			fileAttributes = attributes;
		}

		/// <summary>
		/// Fetches fresh attributes from the server through operation 17, connecting if needed,
		/// before returning them. This replaces any value set with SetFileAttributes.
		/// </summary>
		public FileAttributeSet GetFileAttributes()
		{
			RequireChannelType(3);
			RunOperation(17, null);
			return fileAttributes;
		}

		/// <summary>
		/// Unlike most operations, this does not connect. With no connection it answers false
		/// without asking the server.
		/// </summary>
		public bool HasUpdatedAttributes()
		{
			RequireChannelType(3);
			if (!IsConnected())
			{
				return false;
			}
			RunOperation(16, null);
			return fileExists;
		}
		/// <summary>
		/// A live list that is cleared at the start of each listing and each SFTP directory change.
		/// </summary>
		public DirectoryEntryList GetDirectoryListing()
		{
			return directoryEntries;
		}

		/// <summary>
		/// The base cleanup runs first. Then each primary channel is reset in place, so the same
		/// objects stay in the fields.
		/// </summary>
		public override void ReleaseChannels()
		{
			base.ReleaseChannels();

			shellChannel.Reset();
			execChannel.Reset();
			scpChannel.Reset();
			sftpChannel.Reset();
		}

		/// <summary>
		/// The single entry point for named settings and actions. A get returns the current value;
		/// a set applies the value and falls through to return an empty string. Each action
		/// responds in one direction only: get for actions without an argument, set for actions
		/// that use setting.Value(). Any unmatched name, including an action used in the wrong
		/// direction, goes to the base class.
		/// </summary>
		protected internal override String GetOrSetProperty(ConfigSetting setting)
		{
         SessionChannel target;
         // Byte-valued shell settings are exchanged in StringUtil.Encode form, and
         // StringUtil.Decode turns the text back into bytes on set.
         if (setting.Is("ShellPrompt"))
			{
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.ExpectBytes());
				}

				shellChannel.SetExpectBytes(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("ShellPromptExpression"))
			{
				if (setting.IsGet())
				{
					return shellChannel.ExpectText();
				}

				shellChannel.SetExpectText(setting.Value());
			}
			else if (setting.Is("UseTerminal"))
			{
				if (setting.IsGet())
				{
					// Booleans and numbers are turned into strings by concatenation, which gives
					// .NET's "True"/"False" and decimal text.
					return "" + shellChannel.WantPty();
				}

				shellChannel.SetWantPty(setting.BoolValue());
			}
			else if (setting.Is("TerminalType"))
			{
				if (setting.IsGet())
				{
					return shellChannel.TerminalType();
				}

				shellChannel.SetTerminalType(setting.TextValue());
			}
			else if (setting.Is("ExtraUserPrompt"))
			{
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.FirstPrompt());
				}

				shellChannel.SetFirstPrompt(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("ExtraUser"))
			{
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.FirstResponse());
				}

				shellChannel.SetFirstResponse(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("ExtraPasswordPrompt"))
			{
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.SecondPrompt());
				}

				shellChannel.SetSecondPrompt(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("ExtraPassword"))
			{
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.SecondResponse());
				}

				shellChannel.SetSecondResponse(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("UpdateTerminalSize") && setting.IsGet())
			{
				if (shellChannel.WantPty())
				{
					if (!shellChannel.IsOpen())
					{
						shellChannel.Open(this);
					}

					SendWindowChange(shellChannel, shellChannel.Columns(), shellChannel.ExitStatus(), shellChannel.Echo());
				}
			}
			else if (setting.Is("StripANSI"))
			{
				// The setting reads as enabled whenever any filter is installed. Turning it on
				// installs a new AnsiStripFilter, replacing any existing filter.
				if (setting.IsGet())
				{
					return (shellChannel.Filter() != null) ? "True" : "False";
				}
				if (setting.BoolValue())
				{
					shellChannel.SetFilter(new AnsiStripFilter());
				}
				else
				{
					shellChannel.SetFilter(null);
				}
			}
			else if (setting.Is("CommandEOL"))
			{
				// Uses exec for any channelType other than 0, so the SCP and SFTP types also read
				// and write the exec channel's terminator.
				target = (channelType != 0) ? (SessionChannel)execChannel : (SessionChannel)shellChannel;

				if (setting.IsGet())
				{
					return target.LineTerminator();
				}
				target.SetLineTerminator(setting.Value());
			}
			else if (setting.Is("TerminalModes"))
			{
				SftpPacket reader;
				byte opcode;
				StringAccumulator builder;
				String[] pairs;
				SftpPacket writer;
				int index;
				String[] parts;

				// A get reads the stored bytes as (opcode byte, int) pairs until a zero opcode.
				// For example, opcode 1 with 5 and opcode 2 with 7, then a 0, gives "1=5,2=7".
				if (setting.IsGet())
				{
					reader = new SftpPacket(shellChannel.TerminalModes());
					opcode = 0;
					builder = new StringAccumulator();
					while ((opcode = reader.ReadByte()) != 0)
					{
						if (builder.Length() > 0)
						{
							builder.Append(",");
						}

						builder.Append(opcode + "=" + reader.ReadInt());
					}

					return builder.GetString();
				}
				// A set reverses this: "1=5,2=7" writes byte 1, int 5, byte 2, int 7 and a closing
				// 0. A pair whose opcode is 0 ends the list, so any pairs after it are dropped.
				// Byte.Parse throws for opcodes outside 0 to 255.
				pairs = StringUtil.Split(setting.Value(), ",", true);
				writer = new SftpPacket();
				for (index = 0; index < pairs.Length; ++index)
				{
					parts = StringUtil.Split(pairs[index], "=", true);

					opcode = Byte.Parse(parts[0]);
					if (opcode == 0)
					{
						break;
					}
					writer.WriteByte(opcode);
					writer.WriteInt(Int32.Parse(parts[1]));
				}
				// The zero terminator is written whether the loop ran to the end or stopped at a
				// zero opcode.
				writer.PutByte(0);

				shellChannel.SetTerminalModes(writer.ToArray());
			}
			else if (setting.Is("EncodedTerminalModes"))
			{
				// The same mode bytes, exchanged as a single encoded string without parsing.
				if (setting.IsGet())
				{
					return StringUtil.Encode(shellChannel.TerminalModes());
				}
				shellChannel.SetTerminalModes(StringUtil.Decode(setting.Value()));
			}
			else if (setting.Is("TerminalWidth"))
			{
				if (setting.IsGet())
				{
					return "" + shellChannel.Columns();
				}

				shellChannel.SetColumns(setting.IntValue());
			}
			else if (setting.Is("TerminalHeight"))
			{
				if (setting.IsGet())
				{
					return "" + shellChannel.ExitStatus();
				}

				shellChannel.SetRows(setting.IntValue());
			}
			else if (setting.Is("TerminalUsePixel"))
			{
				if (setting.IsGet())
				{
					return "" + shellChannel.Echo();
				}
				shellChannel.SetEcho(setting.BoolValue());
			}
			else if (setting.Is("StdInFile") && !setting.IsGet())
			{
				target = (channelType != 0) ? (SessionChannel)execChannel : (SessionChannel)shellChannel;
				target.SetStdInFile(setting.Value());
			}
			else if (setting.Is("CommandHasExited") && setting.IsGet())
			{
				return "" + execChannel.IsClosed();
			}
			else if (setting.Is("CloseStdIn"))
			{
				// WaitForCompletion runs even if Finish throws, and any exception still propagates
				// afterwards.
				try
				{
					execChannel.Finish();
				}
				finally
				{
					((SessionLifecycle)this).WaitForCompletion();
				}
			}
			else if (setting.Is("RecursiveMode"))
			{
				if (setting.IsGet())
				{
					return "" + scpChannel.IsRecursive();
				}

				scpChannel.SetRecursive(setting.BoolValue());
			}
			else if (setting.Is("DirectoryPermissions"))
			{
				if (setting.IsGet())
				{
					return scpChannel.GetDirectoryPermissions();
				}
				scpChannel.SetDirectoryPermissions(setting.Value());
			}
			else if (setting.Is("IgnoreWarning"))
			{
				if (setting.IsGet())
				{
					return "" + scpChannel.ContinueOnError();
				}

				scpChannel.SetContinueOnError(setting.BoolValue());
			}
			else if (setting.Is("ServerResponseWindow"))
			{
				if (setting.IsGet())
				{
					return "" + scpChannel.GetAckInterval();
				}

				scpChannel.SetAckInterval(setting.IntValue());
			}
			else if (setting.Is("LastModifiedTime") && setting.IsGet())
			{
				return scpChannel.GetModifiedTime();
			}
			else if (setting.Is("LastAccessedTime") && setting.IsGet())
			{
				return scpChannel.GetAccessTime();
			}
			else if (setting.Is("PreserveFileTime"))
			{
				// For SCP this is the preserve-timestamp flag; for SFTP it is the channel's
				// recursive flag. A get with type 0 or 1 reaches the setter lines, which do
				// nothing for those types, and returns an empty string.
				if (setting.IsGet())
				{
					if (channelType == 2) return "" + scpChannel.IsPreserveTimestamp();
					if (channelType == 3) return "" + sftpChannel.IsRecursive();
				}
				if (channelType == 2) scpChannel.SetPreserveTimestamp(setting.BoolValue());
				if (channelType == 3) sftpChannel.SetRecursive(setting.BoolValue());
			}
			else if (setting.Is("FileTimeFormat"))
			{
				if (setting.IsGet())
				{
					return sftpChannel.GetDateFormat();
				}
				sftpChannel.SetDateFormat(setting.TextValue());
			}
			else if (setting.Is("TransferMode"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetTransferMode();
				}

				sftpChannel.SetUnixMode(setting.IntValue());
			}
			else if (setting.Is("DisableRealPath"))
			{
				// The value is stored inverted: DisableRealPath true means FollowLinks is false,
				// and the reverse.
				if (setting.IsGet())
				{
					return "" + !sftpChannel.FollowLinks();
				}
				sftpChannel.SetFollowLinks(!setting.BoolValue());
			}
			else if (setting.Is("MaxFileData"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetBufferLength();
				}

				// A set passes the size to AllocateBuffers, and a get reads it back through
				// GetBufferLength.
				sftpChannel.AllocateBuffers(setting.IntValue());
			}
			else if (setting.Is("ProtocolVersion"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.MaxVersion();
				}
				sftpChannel.SetMaxVersion(setting.IntValue());
			}
			else if (setting.Is("IgnoreFileMaskCasing"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.ValidateNamesEnabled();
				}

				sftpChannel.SetValidateNames(setting.BoolValue());
			}
			else if (setting.Is("TransferredDataLimit"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetByteLimit();
				}

				sftpChannel.SetByteLimit(setting.LongValue());
			}
			else if (setting.Is("ResetRemotePath"))
			{
				if (setting.IsGet())
				{
					return sftpChannel.GetPath();
				}
				sftpChannel.SetPath(setting.Value());
			}
			else if (setting.Is("LocalEOL"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetRemoteEncoding();
				}
				sftpChannel.SetRemoteEncoding(setting.TextValue());
			}
			else if (setting.Is("ServerEOL"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetNewline();
				}
				sftpChannel.SetNewline(setting.TextValue());
			}
			else if (setting.Is("RealTimeUpload"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.IsRealTimeUpload();
				}

				sftpChannel.SetRealTimeUpload(setting.BoolValue());
			}
			else if (setting.Is("RealTimeUploadAgeLimit"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetRealTimeUploadAgeLimit();
				}
				sftpChannel.SetRealTimeUploadAgeLimit(setting.IntValue());
			}
			else if (setting.Is("IgnoreEntries"))
			{
				// A set splits the value on commas into ignoredEntries, which OnDirectoryEntry
				// checks. A get joins the entries back with commas.
				if (setting.IsGet())
				{
					return StringUtil.Join(ignoredEntries, ",");
				}
				ignoredEntries = StringUtil.SplitList(setting.Value(), ",", true, false);
			}
			else if (setting.Is("NegotiatedProtocolVersion") && setting.IsGet())
			{
				return "" + sftpChannel.NegotiatedVersion();
			}
			else if (setting.Is("AllowBackslashInName"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.IsCaseSensitive();
				}

				sftpChannel.SetAllowBackslash(setting.BoolValue());
			}
			else if (setting.Is("ReadLink") && !setting.IsGet())
			{
				return sftpChannel.ReadLink(setting.Value(), false);
			}
			else if (setting.Is("MaxOutstandingPackets"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.GetMaxRetries();
				}

				sftpChannel.SetMaxRetries(setting.IntValue());
			}
			else if (setting.Is("FileMaskDelimiter"))
			{
				if (setting.IsGet())
				{
					return sftpChannel.GetGroupName();
				}
				sftpChannel.SetGroupName(setting.TextValue());
			}
			else if (setting.Is("GetSymLinkAttrs"))
			{
				if (setting.IsGet())
				{
					return "" + sftpChannel.PreserveTimes();
				}

            // Only a real change stores the flag and clears the cached directory. Setting the
            // current value leaves the cache alone.
            if (sftpChannel.PreserveTimes() != setting.BoolValue())
				{
					sftpChannel.SetPreserveTimes(setting.BoolValue());
					sftpChannel.ClearCachedDirectory();
				}
			}
			else if (setting.Is("Append") && setting.IsGet())
			{
            // The action settings run the plain, non-WithResult method. Get-style names take no
            // argument, set-style names pass setting.Value() as the name or command, and all of
            // them return an empty string.
            Append();
         }
         else if (setting.Is("CreateFile") && !setting.IsGet())
			{
				CreateFile(setting.Value());
			}
			else if (setting.Is("DeleteFile") && !setting.IsGet())
			{
				DeleteFile(setting.Value());
			}
			else if (setting.Is("Download") && setting.IsGet())
			{
            DownloadFile();
         }
         else if (setting.Is("Execute") && !setting.IsGet())
			{
				ExecuteCommand(setting.Value());
			}
			else if (setting.Is("ListDirectory") && setting.IsGet())
			{
				ListDirectory();
			}
			else if (setting.Is("MakeDirectory") && !setting.IsGet())
			{
				MakeDirectory(setting.Value());
			}
			else if (setting.Is("RemoveDirectory") && !setting.IsGet())
			{
				RemoveDirectory(setting.Value());
			}
			else if (setting.Is("RenameFile") && !setting.IsGet())
			{
				RenameFile(setting.Value());
			}
			else if (setting.Is("UpdateFileAttributes") && setting.IsGet())
			{
				UpdateFileAttributes();
			}
			else if (setting.Is("Upload") && setting.IsGet())
			{
				UploadFile();
			}
			else
			{
				return base.GetOrSetProperty(setting);
			}

			return "";
		}

		/// <summary>
		/// For SFTP, each WithResult method uses the odd operation of its pair, which passes true
		/// to the SFTP call, and returns the request id. The plain method uses the even operation
		/// and discards the id.
		/// </summary>
		public String AppendWithResult()
		{
			RequireChannelType(3);
			return RunOperation(31, null);
		}

		public void Append()
		{
			RequireChannelType(3);
			RunOperation(30, null);
		}

		/// <summary>
		/// An empty name throws 1107 before any connection is made. A null name fails at the Length
		/// check.
		/// </summary>
		public void CreateFile(String fileName)
		{
			RequireChannelType(3);
			if (fileName.Length == 0)
			{
				String message = "You must set RemoteFile before attempting a download or upload.";
				throw new SessionException(1107, message);
			}
			RunOperation(10, fileName);
		}

		public String CreateFileWithResult(String fileName)
		{
			RequireChannelType(3);
			if (fileName.Length == 0)
			{
				String message = "You must set RemoteFile before attempting a download or upload.";
				throw new SessionException(1107, message);
			}
			return RunOperation(11, fileName);
		}

		/// <summary>
		/// There is no empty-name check here. The name goes straight to operation 12, which stores
		/// it as the SFTP current file.
		/// </summary>
		public void DeleteFile(String fileName)
		{
			RequireChannelType(3);
			RunOperation(12, fileName);
		}

		public String DeleteFileWithResult(String fileName)
		{
			RequireChannelType(3);
			return RunOperation(13, fileName);
		}

		/// <summary>
		/// SCP needs a destination (a stream or a local path) and a remote file or path. A missing
		/// value is reported through OnError to the event sink rather than thrown, and nothing
		/// runs. SFTP throws 1107 when no remote file is set.
		/// </summary>
		public void DownloadFile()
		{
			RequireChannelType(2, 3);

			if (channelType == 2)
			{
				if ((scpChannel.GetDestinationStream() == null && StringUtil.IsEmpty(scpChannel.GetRemotePath())))
				{
					OnError(1101, "You must set LocalFile or DownloadStream before attempting to download.");
				}
				else if ((StringUtil.IsEmpty(scpChannel.GetFileName()) && StringUtil.IsEmpty(scpChannel.GetLocalDirectory())))
				{
					OnError(1101, "You must set RemoteFile or RemotePath before attempting a download or upload.");
				}
				else
					RunOperation(5, null);
			}
			else if (channelType == 3)
			{
				if (StringUtil.IsEmpty(sftpChannel.GetCurrentDirectory()))
				{
					String message = "You must set RemoteFile before attempting a download or upload.";
					throw new SessionException(1107, message);
				}
				RunOperation(26, null);
			}
		}

		/// <summary>
		/// Returns the request id, or an empty string when SCP validation fails.
		/// </summary>
		public String DownloadFileWithResult()
		{
			RequireChannelType(2, 3);

			if (channelType == 2)
			{
				if ((scpChannel.GetDestinationStream() == null && StringUtil.IsEmpty(scpChannel.GetRemotePath())))
				{
					OnError(1101, "You must set LocalFile or DownloadStream before attempting to download.");
					return "";
				}
				else if ((StringUtil.IsEmpty(scpChannel.GetFileName()) && StringUtil.IsEmpty(scpChannel.GetLocalDirectory())))
				{
					OnError(1101, "You must set RemoteFile or RemotePath before attempting a download or upload.");
					return "";
				}
				return RunOperation(6, null);
			}
			if (channelType == 3)
			{
				if (StringUtil.IsEmpty(sftpChannel.GetCurrentDirectory()))
				{
					String message = "You must set RemoteFile before attempting a download or upload.";
					throw new SessionException(1107, message);
				}
				return RunOperation(27, null);
			}
			return "";
		}

		/// <summary>
		/// The open check runs before RunOperation's connect-and-start step, so the SFTP channel
		/// must already be open, for example through GetRemotePath or an earlier operation.
		/// Otherwise the call throws 1106.
		/// </summary>
		public void ListDirectory()
		{
			RequireChannelType(3);
			if ((!sftpChannel.IsOpen() || sftpChannel.GetPath().Length == 0))
			{
				throw new SessionException(1106, "You must set RemotePath before attempting to list the directory.");
			}
			RunOperation(24, null);
		}

		public String ListDirectoryWithResult()
		{
			RequireChannelType(3);
			if ((!sftpChannel.IsOpen() || sftpChannel.GetPath().Length == 0))
			{
				throw new SessionException(1106, "You must set RemotePath before attempting to list the directory.");
			}
			return RunOperation(25, null);
		}

		public void MakeDirectory(String path)
		{
			RequireChannelType(3);
			RunOperation(20, path);
		}

		public String MakeDirectoryWithResult(String path)
		{
			RequireChannelType(3);
			return RunOperation(21, path);
		}

		public void RemoveDirectory(String path)
		{
			RequireChannelType(3);
			RunOperation(22, path);
		}

		public String RemoveDirectoryWithResult(String path)
		{
			RequireChannelType(3);
			return RunOperation(23, path);
		}

		public void RenameFile(String newName)
		{
			RequireChannelType(3);
			RunOperation(14, newName);
		}

		public String RenameFileWithResult(String newName)
		{
			RequireChannelType(3);
			return RunOperation(15, newName);
		}

		/// <summary>
		/// On the download side, SCP uses this as the destination stream and SFTP as the input
		/// stream. Both are set on the primary channel.
		/// </summary>
		public void SetTransferFilter(ContentStream stream)
		{
			if (channelType == 2)
			{
				scpChannel.SetDestinationStream(stream);
			}
			if (channelType == 3)
			{
				sftpChannel.SetInputStream(stream);
			}
		}

		/// <summary>
		/// fileAttributes must be set first, through SetFileAttributes or GetFileAttributes. A null
		/// value throws 1100.
		/// </summary>
		public void UpdateFileAttributes()
		{
			RequireChannelType(3);
			if (fileAttributes == null)
			{
				String message = "FileAttributes must be set to a valid value before attempting to update remote file properties.";
				throw new SessionException(1100, message);
			}
			RunOperation(18, null);
		}

		public String UpdateFileAttributesWithResult()
		{
			RequireChannelType(3);
			if (fileAttributes == null)
			{
				String message = "FileAttributes must be set to a valid value before attempting to update remote file properties.";
				throw new SessionException(1100, message);
			}
			return RunOperation(19, null);
		}

		/// <summary>
		/// The checks run in the opposite order to DownloadFile: remote file or path first, then a
		/// source stream or local path.
		/// </summary>
		public void UploadFile()
		{
			RequireChannelType(2, 3);

			if (channelType == 2)
			{
				if ((StringUtil.IsEmpty(scpChannel.GetFileName()) && StringUtil.IsEmpty(scpChannel.GetLocalDirectory())))
				{
					OnError(1101, "You must set RemoteFile or RemotePath before attempting a download or upload.");
				}
				else if ((scpChannel.GetSourceStream() == null && StringUtil.IsEmpty(scpChannel.GetRemotePath())))
				{
					OnError(1101, "You must set LocalFile or DownloadStream before attempting to download.");
				}
				else
					RunOperation(7, null);
			}
			else if (channelType == 3)
			{
				if (StringUtil.IsEmpty(sftpChannel.GetCurrentDirectory()))
				{
					String message = "You must set RemoteFile before attempting a download or upload.";
					throw new SessionException(1107, message);
				}
				RunOperation(28, null);
			}
		}

		public String UploadFileWithResult()
		{
			RequireChannelType(2, 3);

			if (channelType == 2)
			{
				if ((StringUtil.IsEmpty(scpChannel.GetFileName()) && StringUtil.IsEmpty(scpChannel.GetLocalDirectory())))
				{
					OnError(1101, "You must set RemoteFile or RemotePath before attempting a download or upload.");
					return "";
				}
				else if ((scpChannel.GetSourceStream() == null && StringUtil.IsEmpty(scpChannel.GetRemotePath())))
				{
					OnError(1101, "You must set LocalFile or DownloadStream before attempting to download.");
					return "";
				}
				return RunOperation(8, null);
			}
			if (channelType == 3)
			{
				if (StringUtil.IsEmpty(sftpChannel.GetCurrentDirectory()))
				{
					String message = "You must set RemoteFile before attempting a download or upload.";
					throw new SessionException(1107, message);
				}
				return RunOperation(29, null);
			}
			return "";
		}

		public void SetUploadFilter(ContentStream stream)
		{
			if (channelType == 2)
			{
				scpChannel.SetSourceStream(stream);
			}
			if (channelType == 3)
			{
				sftpChannel.SetOutputStream(stream);
			}
		}

		/// <summary>
		/// Shell commands use operation 1 and exec commands use operation 3. An empty command
		/// returns before any connection is made.
		/// </summary>
		public void ExecuteCommand(String command)
		{
			RequireChannelType(0, 1);
			if (StringUtil.IsEmpty(command)) return;
			if (channelType == 0)
			{
				RunOperation(1, command);
			}
			else if (channelType == 1)
			{
				RunOperation(3, command);
			}
		}

		public String ExecuteCommandWithResult(String command)
		{
			RequireChannelType(0, 1);
			String result;
			if (StringUtil.IsEmpty(command)) return "";
			if (channelType == 0)
			{
				return RunOperation(2, command);
			}
			if (channelType == 1)
			{
				result = RunOperation(4, command);
				// Once the asynchronous exec has started, the primary exec channel's stdin file
				// and stream are cleared, so the next command starts without them.
				execChannel.SetStdInFile("");
				execChannel.SetStdInStream(null);
				return result;
			}
			return "";
		}

		/// <summary>
		/// Runs one numbered operation and returns its request id, or an empty string when the
		/// operation produces none. Operations 1 to 8 cover shell, exec and SCP; 9 to 31 are SFTP;
		/// each public action maps to one number.
		/// </summary>
		private String RunOperation(int operation, Object argument)
		{
			PtyShellChannel shell = null;
			ExecChannel exec = null;
			ScpCommand scp = null;
			SftpSession sftp = null;
			String requestId = "";
			ChannelState channel = null;
			PendingTransfer pending;
			// Everything, including the connect, happens under syncRoot, the same lock
			// CloseSession takes.
			lock (syncRoot)
			{
				// Operation 9 never connects by itself. Every other operation connects on demand.
				if (operation != 9 && !IsConnected())
					base.Connect(true);

				// The SFTP channel is started here when the session is connected but the channel
				// is not yet open.
				if (operation >= 9 && operation <= 31 && !sftpChannel.IsOpen() && IsConnected())
					sftpChannel.Initialize(this);

				switch (operation)
				{
					// Odd-numbered shell, exec and SCP operations use the primary channel and
					// leave requestId empty, so nothing is recorded as pending.
					case 1:
						shell = shellChannel;
						shell.SetText((String)argument);
						if (!shell.IsOpen())
						{
							shell.Open(this);
						}
						shell.Drive();
						break;
					// Even-numbered ones open a new channel, copy the primary channel's settings
					// into it and mark it async. The returned id is tracked as pending.
					case 2:

						shell = (PtyShellChannel)OpenChannel(0);
						shell.CopyFrom(shellChannel);
						shell.SetText((String)argument);
						shell.SetAsync(true);
						if (!shell.IsOpen())
						{
							shell.Open(this);
						}
						requestId = shell.Drive();
						channel = shell;
						break;
					case 3:
						exec = execChannel;
						exec.SetText((String)argument);
						if (!exec.IsOpen())
						{
							exec.Open(this);
						}
						exec.Pump();
						break;
					case 4:
						exec = (ExecChannel)OpenChannel(1);
						exec.CopyFrom(execChannel);
						exec.SetText((String)argument);
						exec.SetAsync(true);
						if (!exec.IsOpen())
						{
							exec.Open(this);
						}
						requestId = exec.Pump();
						channel = exec;
						break;
					// SCP follows the same pattern. BuildCommand(true) is for downloads (5 and 6)
					// and false for uploads (7 and 8); ReportCommand is the call that opens the
					// channel.
					case 5:
						scp = scpChannel;
						scp.BuildCommand(true);
						if (!scp.IsOpen())
						{
							scp.ReportCommand(this);
						}
						scp.Download();
						break;
					case 6:
						scp = (ScpCommand)OpenChannel(2);
						scp.CopyFrom(scpChannel);
						scp.BuildCommand(true);
						scp.SetAsync(true);
						if (!scp.IsOpen())
						{
							scp.ReportCommand(this);
						}
						requestId = scp.Download();
						channel = scp;
						break;
					case 7:
						scp = scpChannel;
						scp.BuildCommand(false);
						if (!scp.IsOpen())
						{
							scp.ReportCommand(this);
						}
						scp.Upload();
						break;
					case 8:
						scp = (ScpCommand)OpenChannel(2);
						scp.CopyFrom(scpChannel);
						scp.BuildCommand(false);
						scp.SetAsync(true);
						if (!scp.IsOpen())
						{
							scp.ReportCommand(this);
						}
						requestId = scp.Upload();
						channel = scp;
						break;
					// Clearing the entries keeps the cached listing from describing the previous
					// directory.
					case 9:
						sftp = sftpChannel;
						sftp.ChangeDirectory((String)argument);
						directoryEntries.Clear();
						break;
					// Each paired SFTP case passes whether the operation is the odd one, so 11
					// passes true and 10 false. The name argument is first stored as the channel's
					// current file.
					case 10:
					case 11:
						sftp = sftpChannel;
						sftp.SetCurrentDirectory((String)argument);
						requestId = sftp.OpenFile(operation == 11);
						channel = sftp;
						break;
					case 12:
					case 13:
						sftp = sftpChannel;
						sftp.SetCurrentDirectory((String)argument);
						requestId = sftp.DeleteFile(operation == 13);
						channel = sftp;
						break;
					case 14:
					case 15:
						sftp = sftpChannel;
						requestId = sftp.RenameFile((String)argument, operation == 15);
						channel = sftp;
						break;
					// 16 and 17 query synchronously and store the answer in a field, so they
					// produce no request id.
					case 16:

						sftp = sftpChannel;
						fileExists = sftp.FileExists(false);
						break;
					case 17:

						sftp = sftpChannel;
						fileAttributes = sftp.GetFileAttributes(false);
						break;
					case 18:
					case 19:
						sftp = sftpChannel;
						requestId = sftp.SetFileAttributes(fileAttributes, operation == 19);
						channel = sftp;
						break;
					case 20:
					case 21:
						sftp = sftpChannel;
						requestId = sftp.CreateDirectory((String)argument, operation == 21);
						channel = sftp;
						break;
					case 22:
					case 23:
						sftp = sftpChannel;
						requestId = sftp.RemoveDirectory((String)argument, operation == 23);
						channel = sftp;
						break;
					case 24:
					case 25:
						sftp = sftpChannel;
						directoryEntries.Clear();
						requestId = sftp.OpenDirectory(operation == 25);
						channel = sftp;
						break;
					case 26:
					case 27:
						sftp = sftpChannel;
						requestId = sftp.ReadDirectory(operation == 27);
						channel = sftp;
						break;
					// The flag pairs are 28 (true, false), 29 (true, true), 30 (false, false) and
					// 31 (false, true). UploadFile uses 28 and 29; Append uses 30 and 31.
					case 28:
					case 29:
					case 30:
					case 31:
						sftp = sftpChannel;
						requestId = sftp.PutFile(operation == 28 || operation == 29, operation == 31 || operation == 29);
						channel = sftp;
						break;
				}

				// Only operations that set both a channel and a non-empty id are tracked.
				if ((channel != null && !StringUtil.IsEmpty(requestId)))
				{
					pending = new PendingTransfer(requestId, channel);
					CollectionHelper.Put(pendingOperations, requestId, pending);
				}
			}

			return requestId;
		}

		/// <summary>
		/// An id that is not in the table is ignored.
		/// </summary>
		public void CancelOperation(String requestId)
		{
			PendingTransfer pending = (PendingTransfer)CollectionHelper.Get(pendingOperations, requestId);
			if (pending != null)
			{
				// All SFTP requests share the one sftpChannel, so an SFTP request is cancelled by
				// id through CancelRequest. Other kinds have their own channel per request, which
				// is failed with error 1040.
				if (pending.Session is SftpSession)
				{
					sftpChannel.CancelRequest(requestId);
				}
				else
				{
					pending.Session.Fail(1040, "Operation has been canceled.");
				}
			}
		}

		/// <summary>
		/// Supplies the names used in RequireChannelType's error message.
		/// </summary>
		private String ChannelTypeName(int type)
		{
			switch (type)
			{
				case 1:
					return "SExec";
				case 0:
					return "SShell";
				case 2:
					return "SCP";
				case 3:
					return "Sftp";
				default:
					return "Unknown";
			}
		}

		private void RequireChannelType(int type)
		{
			RequireChannelType(type, -1);
		}

		/// <summary>
		/// For example, RequireChannelType(2, 3) with channelType 0 throws 1039 with a message
		/// naming 'SCP' or 'Sftp'. The single-argument form passes -1, which matches no channelType
		/// and leaves the alternative out of the message.
		/// </summary>
		private void RequireChannelType(int required, int alternative)
		{
			String message;
			if (required == channelType || alternative == channelType)
				return;
			message = "This operation cannot be completed with the selected ChannelType. A channel of type '";
			message += ChannelTypeName(required);
			if (alternative != -1)
			{
				message += "' or '";
				message += ChannelTypeName(alternative);
			}
			message += "' is required but does not exist. Set ChannelType and try again.";
			throw new SessionException(1039, message);
		}

		/// <summary>
		/// Logs packets only above log level 1, and asks for the detailed format above level 2.
		/// </summary>
		public void LogInfo(SftpPacket packet, bool outgoing)
		{
			if (LogLevel() > 1)
			{
				Log(LogLevel(), SftpClient.FormatPacket(packet, outgoing, (LogLevel() > 2), HexDumpEnabled()), "Info");
			}
		}

		/// <summary>
		/// After the base class registers its own channels, adds the four primary channels to the
		/// shared channels table, keyed by id.
		/// </summary>
		protected internal override void RegisterChannels()
		{
			base.RegisterChannels();

			CollectionHelper.Put(channels, shellChannel.Id(), shellChannel);
			CollectionHelper.Put(channels, execChannel.Id(), execChannel);
			CollectionHelper.Put(channels, scpChannel.Id(), scpChannel);
			CollectionHelper.Put(channels, sftpChannel.Id(), sftpChannel);
		}

		/// <summary>
		/// SCP and SFTP each close once, guarded by their own flag. Any other type goes straight to
		/// Shutdown.
		/// </summary>
		public override void CloseSession()
		{
			if (channelType == 2)
			{
				lock (syncRoot)
				{
					if (scpClosed)
						return;
					scpClosed = true;
					// Wakes every thread waiting on syncRoot; the connection is then closed
					// outside the lock.
					CollectionHelper.PulseAll(syncRoot);
				}

				CloseConnection();
			}
			else if (channelType == 3)
			{
				// An unconnected SFTP session returns without setting sftpClosed.
				if (!IsConnected())
					return;

				lock (syncRoot)
				{
					if (sftpClosed)
						return;
					sftpClosed = true;
					CollectionHelper.PulseAll(syncRoot);
				}

				base.Shutdown();
			}
			else
			{
				Shutdown();
			}
		}

		/// <summary>
		/// Pumps pending events once, then gives each registered channel its idle turn, and
		/// afterwards removes SCP channels that are finished and closed.
		/// </summary>
		public void RemoveClosedChannels()
		{
			SessionException error = null;
			int index;
			try
			{
				// A SessionException from event processing is not rethrown. It is handed to every
				// channel through Fail.
				ProcessEvents(0);
			}
			catch (SessionException e)
			{
				error = e;
			}
			System.Collections.Hashtable channelMap = GetChannelMap();

			DirectoryEntryList finished = new DirectoryEntryList();

			// Walks the keys of channels but looks each channel up in the map from GetChannelMap.
			System.Collections.IEnumerator keys = CollectionHelper.Keys(channels);
			while (keys.MoveNext())
			{
				String key = (String)keys.Current;
				ChannelState channel = (ChannelState)CollectionHelper.Get(channelMap, key);
				if (error != null)
					channel.Fail(error.Code(), error.Description());

				if (channel is ExecChannel)
				{
					// An exec channel gets its idle turn only while it is active and still has
					// pending work.
					if (channel != null && channel.IsActive() && channel.PendingCount() != 0)
					{
						channel.OnIdle();
					}
				}
				else if (channel is PtyShellChannel)
				{
					if (channel != null && channel.IsActive())
					{
						channel.OnIdle();
					}
				}
				else if (channel is ScpCommand)
				{
					if (channel != null && channel.IsActive())
					{
						channel.OnIdle();
						if (channel.IsFinished() && !channel.IsOpen())
							finished.Add(channel.Id());
					}
				}
				else if (channel is SftpSession)
				{
					// SFTP is the only kind checked for being unfinished rather than active.
					if (channel != null && !channel.IsFinished())
					{
						channel.OnIdle();
					}
				}
			}

			// Removal waits until after the loop because changing a Hashtable while enumerating it
			// invalidates the enumerator.
			for (index = finished.Count()-1; index >=0 ; index--)
			{
				channels.Remove(finished.Get(index));
			}
		}

		/// <summary>
		/// Cancels every pending request, then blocks until each one has reported completion,
		/// before the base cancellation runs.
		/// </summary>
		public override void CancelPendingOperations(bool force)
		{
			if (CollectionHelper.Count(pendingOperations) > 0)
			{
				System.Collections.IEnumerator keys = CollectionHelper.Keys(pendingOperations);
				while (keys.MoveNext())
				{
					String requestId = (String)keys.Current;
					CancelOperation(requestId);
				}

				// Entries are removed only by the On...Complete callbacks, so this loop keeps
				// pumping events until every cancelled request has reported back.
				while (CollectionHelper.Count(pendingOperations) > 0)
				{
					RemoveClosedChannels();
				}
			}
			base.CancelPendingOperations(force);
		}

		/// <summary>
		/// SCP channels are put back into the channel map under their id before OnClose runs.
		/// RemoveClosedChannels reads that map to find and remove them.
		/// </summary>
		protected internal override void OnChannelClosed(Channel channel)
		{
			if (channel is ScpCommand)
				CollectionHelper.Put(GetChannelMap(), channel.Id(), channel);
			((ChannelState)channel).OnClose();
		}

		/// <summary>
		/// Data, extended data and requests go straight to the channel's own handler. The cast
		/// means every channel reaching these methods must be a ChannelState.
		/// </summary>
		protected internal override void OnChannelMessage(Channel channel, SftpPacket packet)
		{
			((ChannelState)channel).OnData(packet);
		}

		protected internal override void OnChannelRequest(Channel channel, SftpPacket packet)
		{
			((ChannelState)channel).OnExtendedData(packet);
		}

		protected internal override void OnChannelRequestWithFlags(Channel channel, String request, SftpPacket packet, bool[] reply)
		{
			((ChannelState)channel).OnRequest(request, packet, reply);
		}

		/// <summary>
		/// Ids are probed linearly from lastChannelId, wrapping modulo GetMaxChannels. For example,
		/// with lastChannelId 5, a maximum of 8 and ids 5 and 6 taken, the new channel gets 7.
		/// Coming back around to 5 means every id is taken, and 1020 is thrown.
		/// </summary>
		private ChannelState OpenChannel(int kind)
		{
			int id = lastChannelId;

			while (CollectionHelper.Get(channels, "" + id) != null)
			{
				id = (id + 1) % GetMaxChannels();

				if (id == lastChannelId)
				{
					throw new SessionException(1020, "No channels available.");
				}
			}

			lastChannelId = id;
			Trace("Attempting to open \"session\" channel [" + id + "].");

			ChannelState channel = null;
			switch (kind)
			{
				case 0:
					channel = new PtyShellChannel("" + id);
					break;
				case 1:
					channel = new ExecChannel("" + id);
					break;
				case 2:
					channel = new ScpCommand("" + id);
					break;
				case 3:
					channel = new SftpSession("" + id);
					break;
			}

			// Each channel gets its numeric id and the session's window and packet sizes before it
			// is registered under the id's string form.
			channel.Setup(id, GetWindowSize(), GetMaxPacketSize());

			CollectionHelper.Put(channels, "" + id, channel);
			return channel;
		}

		public override void OnConnected(int statusCode, String description)
		{
			if (eventSink != null)
			{
				eventSink.FireConnected(statusCode, description);
			}
		}

		public override void OnConnectionStatus(String connectionEvent, int statusCode, String description, String detail)
		{
			if (eventSink != null)
			{
				eventSink.FireConnectionStatus(connectionEvent, statusCode, description);
			}
		}

		/// <summary>
		/// For SFTP, the channel's state is reset and released before the disconnect is reported.
		/// </summary>
		public override void OnDisconnected(int statusCode, String description)
		{
			if (channelType == 3)
			{
				sftpChannel.ResetState();
				sftpChannel.Release();
			}
			if (eventSink != null)
			{
				eventSink.FireDisconnected(statusCode, description);
			}
		}

		/// <summary>
		/// The SCP checks in DownloadFile and UploadFile use this, so those failures arrive with an
		/// empty request id and empty file names.
		/// </summary>
		public override void OnError(int errorCode, String description)
		{
			if (eventSink != null)
			{
				eventSink.FireError("", errorCode, description, "", "");
			}
		}


		public void RaiseError(String requestId, int errorCode, String description)
		{
			if (eventSink != null)
			{
				eventSink.FireError(requestId, errorCode, description, "", "");
			}
		}

		public void RaiseDetailedError(String requestId, int errorCode, String description, String remoteFile, String localFile)
		{
			if (eventSink != null)
			{
				eventSink.FireError(requestId, errorCode, description, remoteFile, localFile);
			}
		}

		public void OnStderrData(String requestId, Channel channel, byte[] text)
		{
			if (eventSink != null)
			{
				eventSink.FireStderr(requestId, text);
			}
		}


		public void OnStdoutData(String requestId, Channel channel, byte[] text)
		{
			if (eventSink != null)
			{
				eventSink.FireStdout(requestId, text);
			}
		}

		/// <summary>
		/// An entry is skipped, neither stored nor raised, when its FileName equals any ignore
		/// entry in lower case.
		/// </summary>
		public void OnDirectoryEntry(String requestId, DirectoryEntry entry)
		{
			int index = 0;
			while (index < ignoredEntries.Length)
			{
				if (entry.FileName.Equals(ignoredEntries[index].ToLower()))
				{
					return;
				}
				++index;
			}
			directoryEntries.AddEntry(entry);
			if (eventSink != null)
			{
				eventSink.FireDirList(requestId, entry.Entry, entry.FileName, entry.IsDirectory, entry.Size, entry.Time, entry.IsLink);
			}
		}

		public void OnEndTransfer(String requestId, int direction, String localFile, String remoteFile, String remotePath)
		{
			if (eventSink != null)
			{
				eventSink.FireEndTransfer(requestId, direction, localFile, remoteFile, remotePath);
			}
		}

		public void OnStartTransfer(String requestId, int direction, String localFile, String remoteFile, String remotePath, String[] values)
		{
			if (eventSink != null)
			{
				eventSink.FireStartTransfer(requestId, direction, localFile, remoteFile, remotePath, values);
			}
		}

		/// <summary>
		/// Supplies a fresh one-element cancel array so the sink always receives one.
		/// OnTransferWithFlags passes the caller's array instead.
		/// </summary>
		public void OnTransfer(String requestId, int direction, String localFile, String remoteFile, String remotePath, long bytesTransferred, int percentDone, byte[] data)
		{
			if (eventSink != null)
			{
				bool[] cancel;
				bool[] flags = new bool[1];
				cancel = flags;

				eventSink.FireTransfer(requestId, direction, localFile, remoteFile, remotePath, bytesTransferred, percentDone, data, cancel);
			}
		}

		public void OnTransferWithFlags(String requestId, int direction, String localFile, String remoteFile, String remotePath, long bytesTransferred, int percentDone, byte[] data, bool[] cancel)
		{
			if (eventSink != null)
			{
				eventSink.FireTransfer(requestId, direction, localFile, remoteFile, remotePath, bytesTransferred, percentDone, data, cancel);
			}
		}


		/// <summary>
		/// Each completion callback removes its request from pendingOperations before raising the
		/// event, which is what lets CancelPendingOperations finish.
		/// </summary>
		public void OnExecuteComplete(String requestId, int errorCode, String description, int exitStatus)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireExecuteComplete(requestId, errorCode, description, exitStatus);
			}
		}

		public void OnDownloadComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile, String localFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireDownloadComplete(requestId, errorCode, description, remotePath, remoteFile, localFile);
			}
		}

		public void OnUploadComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile, String localFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireUploadComplete(requestId, errorCode, description, remotePath, remoteFile, localFile);
			}
		}

		public void OnAppendComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile, String localFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireAppendComplete(requestId, errorCode, description, remotePath, remoteFile, localFile);
			}
		}

		public void OnCreateFileComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireCreateFileComplete(requestId, errorCode, description, remotePath, remoteFile);
			}
		}

		public void OnDeleteFileComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireDeleteFileComplete(requestId, errorCode, description, remotePath, remoteFile);
			}
		}

		public void OnListDirectoryComplete(String requestId, int errorCode, String description, String remotePath)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireListDirectoryComplete(requestId, errorCode, description, remotePath);
			}
		}

		public void OnMakeDirectoryComplete(String requestId, int errorCode, String description, String directory)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireMakeDirectoryComplete(requestId, errorCode, description, directory);
			}
		}

		public void OnRemoveDirectoryComplete(String requestId, int errorCode, String description, String remotePath, String directory)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireRemoveDirectoryComplete(requestId, errorCode, description, remotePath, directory);
			}
		}

		public void OnRenameFileComplete(String requestId, int errorCode, String description, String remotePath, String oldName, String newName)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireRenameFileComplete(requestId, errorCode, description, remotePath, oldName, newName);
			}
		}

		public void OnUpdateFileAttributesComplete(String requestId, int errorCode, String description, String remotePath, String remoteFile)
		{
			pendingOperations.Remove(requestId);
			if (eventSink != null)
			{
				eventSink.FireUpdateFileAttributesComplete(requestId, errorCode, description, remotePath, remoteFile);
			}
		}
	}
}
