using System;
namespace App.Items {
/// <summary>
/// Runs one remote command via an "exec" request, then sends stdin first from the in-memory stream
/// and then from the file.
/// </summary>
internal sealed class ExecChannel : SessionChannel {
	private FileReader stdInReader = null;
	public ExecChannel(string o) : base(o) {
	}
	public override void Reset() {
		base.Reset();
	}
	public override void Open(FileTransferSession o) {
		base.Open(o);
		o.SendChannelRequest(this, "exec", GetText());
		SetClosed(false);
		Step = 0;
	}
	public override void CopyFrom(ChannelState o) {
		base.CopyFrom(o);
	}
	public override void OnIdle() {
		// Pumps only while Asynchronous is set and a run is in progress.
		if (!(!Asynchronous || Step == 0)) Pump();
	}
	public string Pump() {
		do {
			try {
				// An error left from a previous step is rethrown so it goes through the catch and
				// ends the run.
				if (!(Step == 0 || LastError == null)) throw LastError;
				switch (Step) {
				case 0:
					LastError = null;
					if (Asynchronous) RequestId = this.Session.NextRequestId();
					Step = 1;
					break;
				case 1:
					// State 1 sends one 16384-byte chunk per pass until the stream is empty; only
					// then is the file opened.
					if (SendStdInStreamChunk()) break;
					OpenStdInFile();
					Step = 2;
					SendStdInFileChunk();
					break;
				case 2:
					SendStdInFileChunk();
					break;
				}
			}
			catch (System.Exception ac) {
				try {
					stdInReader.Close();
				}
				catch (System.Exception) {
				}
				stdInReader = null;
				if (ac is SessionException) LastError = (SessionException)ac;
				else LastError = new SessionException(ac);
				this.Session.RaiseError(RequestId, LastError.GetCode(), LastError.GetDescription());
				Step = 3;
			}
			if (Step == 3) {
				DS();
				// Finish runs only when the connection reports a count above zero, since it blocks
				// until the channel closes.
				if (((ConnectionBase)Dp()).R() > 0) Finish();
				Step = 0;
				break;
			}
		}
		while (!Asynchronous);
		if (!Asynchronous && LastError != null) throw LastError;
		return RequestId;
	}
	private bool SendStdInStreamChunk() {
		if (this.stdInStream != null) {
			try {
				byte[] s = new byte[16384];
				int o = this.stdInStream.Read(s, 0, s.Length);
				if (o > 0) {
					I(s, 0, o);
					return true;
				}
			}
			catch (System.IO.IOException ab) {
				throw new SessionException(305, "Could not send std in to executing command: " + SessionException.Describe(ab));
			}
		}
		return false;
	}
	private void OpenStdInFile() {
		if (!StringUtil.On(StdInFile())) {
			try {
				stdInReader = new FileReader(StdInFile());
				this.Session.uf("[StdInFile] Start sending \"" + stdInFile + "\".");
				bytesSent = 0L;
			}
			catch (System.Exception ac) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.Describe(ac));
			}
		}
	}
	private void SendStdInFileChunk() {
		if (stdInReader != null) {
			try {
				byte[] s = new byte[16384];
				int o = stdInReader.Read(s, 0, s.Length);
				if (o > 0) {
					I(s, 0, o);
					bytesSent += o;
					this.Session.uf("[StdInFile] " + bytesSent + " bytes sent for \"" + stdInFile + "\".");
					return;
				}
				this.Session.uf("[StdInFile] Finish sending \"" + stdInFile + "\".");
			}
			catch (System.IO.IOException ah) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.Describe(ah));
			}
			try {
				stdInReader.Close();
			}
			catch (System.Exception) {
			}
			stdInReader = null;
		}
		// Reached with no file as well, so an empty stdin file still ends the run.
		stdInFile = "";
		Step = 3;
	}
	public void Finish() {
		while (!IsClosed()) {
			((ConnectionBase)Session).ProcessIncoming();
			if (IsClosed()) break;
			if (!Session.IsConnected()) {
				// Losing the connection before the channel closes is error 1001 rather than an
				// endless wait.
				throw new SessionException(1001, "Command execution failed: server disconnected before the process exited.");
			}
		}
		try {
			DV();
		}
		catch (SessionException o) {
			this.Session.RaiseError(RequestId, o.GetCode(), o.GetDescription());
		}
	}
	public override void OnClose() {
		SetClosed(true);
		if (Asynchronous) {
			int o = (LastError != null) ? LastError.GetCode() : 0;
			string s = (LastError != null) ? LastError.GetDescription() : "";
			this.Session.OnExecuteComplete(RequestId, o, s, ExitStatus());
		}
		CollectionHelper.b(bch);
		f();
	}
}

}
