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
		o.X(this, "exec", GetText());
		SetClosed(false);
		e = 0;
	}
	public override void CopyFrom(ChannelState o) {
		base.CopyFrom(o);
	}
	public override void OnIdle() {
		// Pumps only while d is set and a run is in progress.
		if (!(!d || e == 0)) Pump();
	}
	public string Pump() {
		do {
			try {
				// An error left from a previous step is rethrown so it goes through the catch and
				// ends the run.
				if (!(e == 0 || bci == null)) throw bci;
				switch (e) {
				case 0:
					bci = null;
					if (d) A = this.V.NextRequestId();
					e = 1;
					break;
				case 1:
					// State 1 sends one 16384-byte chunk per pass until the stream is empty; only
					// then is the file opened.
					if (SendStdInStreamChunk()) break;
					OpenStdInFile();
					e = 2;
					SendStdInFileChunk();
					break;
				case 2:
					SendStdInFileChunk();
					break;
				}
			}
			catch (System.Exception ac) {
				try {
					stdInReader.d();
				}
				catch (System.Exception) {
				}
				stdInReader = null;
				if (ac is SessionException) bci = (SessionException)ac;
				else bci = new SessionException(ac);
				this.V.RaiseError(A, bci.l(), bci.J());
				e = 3;
			}
			if (e == 3) {
				DS();
				// Finish runs only when the connection reports a count above zero, since it blocks
				// until the channel closes.
				if (((ConnectionBase)Dp()).R() > 0) Finish();
				e = 0;
				break;
			}
		}
		while (!d);
		if (!d && bci != null) throw bci;
		return A;
	}
	private bool SendStdInStreamChunk() {
		if (this.stdInStream != null) {
			try {
				byte[] s = new byte[16384];
				int o = this.stdInStream.B(s, 0, s.Length);
				if (o > 0) {
					I(s, 0, o);
					return true;
				}
			}
			catch (System.IO.IOException ab) {
				throw new SessionException(305, "Could not send std in to executing command: " + SessionException.G(ab));
			}
		}
		return false;
	}
	private void OpenStdInFile() {
		if (!StringUtil.On(StdInFile())) {
			try {
				stdInReader = new FileReader(StdInFile());
				this.V.uf("[StdInFile] Start sending \"" + stdInFile + "\".");
				bytesSent = 0L;
			}
			catch (System.Exception ac) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.G(ac));
			}
		}
	}
	private void SendStdInFileChunk() {
		if (stdInReader != null) {
			try {
				byte[] s = new byte[16384];
				int o = stdInReader.B(s, 0, s.Length);
				if (o > 0) {
					I(s, 0, o);
					bytesSent += o;
					this.V.uf("[StdInFile] " + bytesSent + " bytes sent for \"" + stdInFile + "\".");
					return;
				}
				this.V.uf("[StdInFile] Finish sending \"" + stdInFile + "\".");
			}
			catch (System.IO.IOException ah) {
				throw new SessionException(305, "An I/O exception has occurred: " + SessionException.G(ah));
			}
			try {
				stdInReader.d();
			}
			catch (System.Exception) {
			}
			stdInReader = null;
		}
		// Reached with no file as well, so an empty stdin file still ends the run.
		stdInFile = "";
		e = 3;
	}
	public void Finish() {
		while (!IsClosed()) {
			((ConnectionBase)V).Ph();
			if (IsClosed()) break;
			if (!V.Ox()) {
				// Losing the connection before the channel closes is error 1001 rather than an
				// endless wait.
				throw new SessionException(1001, "Command execution failed: server disconnected before the process exited.");
			}
		}
		try {
			DV();
		}
		catch (SessionException o) {
			this.V.RaiseError(A, o.l(), o.J());
		}
	}
	public override void OnClose() {
		SetClosed(true);
		if (d) {
			int o = (bci != null) ? bci.l() : 0;
			string s = (bci != null) ? bci.J() : "";
			this.V.OnExecuteComplete(A, o, s, ExitStatus());
		}
		CollectionHelper.b(bch);
		f();
	}
}

}
