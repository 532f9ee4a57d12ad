/*
 * Runs a remote command over a session channel. Open sends an "exec" request carrying the channel
 * text, then Pump drives a step counter that feeds stdin first from an in-memory stream and then
 * from a file, 16384 bytes per pass. In synchronous mode Pump loops until the run ends and throws
 * any error. In asynchronous mode OnIdle calls it again and again, one pass per call. Errors go
 * through Session.RaiseError and end the run at step 3. OnClose marks the channel closed and, when
 * asynchronous, reports completion with the exit status.
 */
using System;
namespace App.Items {
internal sealed class ExecChannel : SessionChannel {
	private FileReader stdInReader = null;
	public ExecChannel(string id) : base(id) {
	}
	public override void Reset() {
		base.Reset();
	}
	public override void Open(FileTransferSession session) {
		base.Open(session);
		session.SendChannelRequest(this, "exec", GetText());
		SetClosed(false);
		Step = 0;
	}
	public override void CopyFrom(ChannelState other) {
		base.CopyFrom(other);
	}
	public override void OnIdle() {
		// Pumps only while Asynchronous is set and a run is in progress.
		if (!(!Asynchronous || Step == 0)) Pump();
	}
	/// <summary>
	/// Returns the request id, which gets a new value only at step 0 in asynchronous mode. Step 1
	/// repeats while the stdin stream still yields bytes, and step 2 sends one file chunk per pass
	/// until SendStdInFileChunk sets step 3.
	/// </summary>
	public string Pump() {
		do {
			try {
				// A LastError left from an earlier step is rethrown here, so it takes the catch
				// path below and ends the run at step 3.
				if (!(Step == 0 || LastError == null)) throw LastError;
				switch (Step) {
				case 0:
					LastError = null;
					if (Asynchronous) RequestId = this.Session.NextRequestId();
					Step = 1;
					break;
				case 1:
					if (SendStdInStreamChunk()) break;
					OpenStdInFile();
					Step = 2;
					// The first file chunk goes out in the same pass that opens the file. With no
					// reader open, this moves straight to step 3.
					SendStdInFileChunk();
					break;
				case 2:
					SendStdInFileChunk();
					break;
				}
			}
			catch (System.Exception ex) {
				// The reader may be null here. Any exception from Close is ignored, so the
				// original error is the one reported.
				try {
					stdInReader.Close();
				}
				catch (System.Exception) {
				}
				stdInReader = null;
				if (ex is SessionException) LastError = (SessionException)ex;
				else LastError = new SessionException(ex);
				this.Session.RaiseError(RequestId, LastError.GetCode(), LastError.GetDescription());
				Step = 3;
			}
			// Step 3 always leaves the loop and resets to step 0, so the next Pump call starts a
			// fresh run.
			if (Step == 3) {
				DS();
				if (((ConnectionBase)Dp()).R() > 0) Finish();
				Step = 0;
				break;
			}
		}
		while (!Asynchronous);
		if (!Asynchronous && LastError != null) throw LastError;
		return RequestId;
	}
	/// <summary>
	/// Returns true only when a chunk was read and sent, which keeps Pump at step 1. A null stream
	/// or an empty read returns false, and IO failures become error 305.
	/// </summary>
	private bool SendStdInStreamChunk() {
		if (this.stdInStream != null) {
			try {
				byte[] buffer = new byte[16384];
				int count = this.stdInStream.Read(buffer, 0, buffer.Length);
				if (count > 0) {
					I(buffer, 0, count);
					return true;
				}
			}
			catch (System.IO.IOException ex) {
				throw new SessionException(305, "Could not send std in to executing command: " + SessionException.Describe(ex));
			}
		}
		return false;
	}
	/// <summary>
	/// If no reader is created, stdInReader stays null and the next chunk call ends the run.
	/// bytesSent restarts at zero for the progress log.
	/// </summary>
	private void OpenStdInFile() {
		if (!StringUtil.On(StdInFile())) {
			try {
				stdInReader = new FileReader(StdInFile());
				this.Session.uf("[StdInFile] Start sending \"" + stdInFile + "\".");
				bytesSent = 0L;
			}
			catch (System.Exception ex) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.Describe(ex));
			}
		}
	}
	private void SendStdInFileChunk() {
		if (stdInReader != null) {
			try {
				byte[] buffer = new byte[16384];
				int count = stdInReader.Read(buffer, 0, buffer.Length);
				if (count > 0) {
					I(buffer, 0, count);
					// Running total, for example: a 40000-byte file logs 16384, then 32768, then
					// 40000 over three calls.
					bytesSent += count;
					this.Session.uf("[StdInFile] " + bytesSent + " bytes sent for \"" + stdInFile + "\".");
					return;
				}
				this.Session.uf("[StdInFile] Finish sending \"" + stdInFile + "\".");
			}
			catch (System.IO.IOException ex) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.Describe(ex));
			}
			try {
				stdInReader.Close();
			}
			catch (System.Exception) {
			}
			stdInReader = null;
		}
		// Reached when no reader exists or a read returns zero or less. Clearing stdInFile and
		// setting step 3 ends stdin for this run.
		stdInFile = "";
		Step = 3;
	}
	public void Finish() {
		// Processes incoming data until OnClose sets the closed flag. A session that disconnects
		// first raises error 1001.
		while (!IsClosed()) {
			((ConnectionBase)Session).ProcessIncoming();
			if (IsClosed()) break;
			if (!Session.IsConnected()) {
				throw new SessionException(1001, "Command execution failed: server disconnected before the process exited.");
			}
		}
		try {
			DV();
		}
		catch (SessionException ex) {
			this.Session.RaiseError(RequestId, ex.GetCode(), ex.GetDescription());
		}
	}
	public override void OnClose() {
		SetClosed(true);
		if (Asynchronous) {
			int code = (LastError != null) ? LastError.GetCode() : 0;
			string description = (LastError != null) ? LastError.GetDescription() : "";
			// Code 0 with an empty description means no error was recorded.
			this.Session.OnExecuteComplete(RequestId, code, description, ExitStatus());
		}
		CollectionHelper.b(bch);
		f();
	}
}

}
