using System;
namespace App.Items {
/// <summary>
/// Shell channel with an optional pseudo-terminal that answers up to two prompts and waits until
/// the output ends with the expected bytes or matches the expected text.
/// </summary>
internal sealed class PtyShellChannel : SessionChannel {
	private bool wantPty = true;
	private bool echo = false;
	private int columns = 80;
	private int rows = 24;
	private byte[] terminalModes = Constants.h;
	private byte[] firstPrompt = Constants.h;
	private byte[] firstResponse = Constants.h;
	private byte[] secondPrompt = Constants.h;
	private byte[] secondResponse = Constants.h;
	private byte[] expectBytes = Constants.h;
	private string terminalType = "vt100";
	private string expectText = "";
	private ByteQueue buffer = new ByteQueue();
	private AnsiStripFilter filter = null;
	public PtyShellChannel(string s) : base(s) {
	}
	public void SetWantPty(bool s) {
		wantPty = s;
	}
	public void SetEcho(bool s) {
		echo = s;
	}
	public void SetColumns(int s) {
		columns = s;
	}
	public void SetRows(int s) {
		rows = s;
	}
	public void SetTerminalModes(byte[] s) {
		terminalModes = s;
	}
	public void SetFirstPrompt(byte[] s) {
		firstPrompt = s;
	}
	public void SetFirstResponse(byte[] s) {
		firstResponse = s;
	}
	public void SetSecondPrompt(byte[] s) {
		secondPrompt = s;
	}
	/// <summary>
	/// This hides the base SetStdInStream and sets the second prompt's response, not a stdin
	/// stream.
	/// </summary>
	public void SetStdInStream(byte[] s) {
		secondResponse = s;
	}
	public void SetExpectBytes(byte[] s) {
		expectBytes = s;
	}
	public void SetTerminalType(string s) {
		terminalType = s;
	}
	public void SetExpectText(string s) {
		expectText = s;
	}
	public bool WantPty() {
		return wantPty;
	}
	public bool Echo() {
		return echo;
	}
	public int Columns() {
		return columns;
	}
	/// <summary>
	/// This hides the base ExitStatus and returns the row count.
	/// </summary>
	public int ExitStatus() {
		return rows;
	}
	public byte[] TerminalModes() {
		return terminalModes;
	}
	public byte[] FirstPrompt() {
		return firstPrompt;
	}
	public byte[] FirstResponse() {
		return firstResponse;
	}
	public byte[] SecondPrompt() {
		return secondPrompt;
	}
	public byte[] SecondResponse() {
		return secondResponse;
	}
	public byte[] ExpectBytes() {
		return expectBytes;
	}
	public string TerminalType() {
		return terminalType;
	}
	public string ExpectText() {
		return expectText;
	}
	public ByteQueue OutputBuffer() {
		return buffer;
	}
	public void SetFilter(AnsiStripFilter s) {
		filter = s;
	}
	public AnsiStripFilter Filter() {
		return filter;
	}
	public override void Reset() {
		wantPty = true;
		echo = false;
		columns = 80;
		rows = 24;
		terminalModes = Constants.h;
		firstPrompt = Constants.h;
		firstResponse = Constants.h;
		secondPrompt = Constants.h;
		secondResponse = Constants.h;
		expectBytes = Constants.h;
		terminalType = "vt100";
		expectText = "";
		// The buffer is cleared, not replaced, because CopyFrom can share one buffer instance
		// between channels.
		buffer.I();
		base.Reset();
	}
	public override void Open(FileTransferSession s) {
		base.Open(s);
		if (wantPty == true) {
			s.M(this, terminalType, columns, rows, echo, StringUtil.OK(terminalModes));
		}
		s.SendChannelRequest(this, "shell", null);
		// With an expectation set, Open blocks pumping the connection until OnStdOut marks the
		// channel closed on a match; the flag is then cleared so the channel counts as open again.
		if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
			while (!IsClosed()) {
				((ConnectionBase)base.Session).ProcessIncoming();
			}
		}
		SetClosed(false);
		OutputBuffer().I();
		base.Step = 0;
	}
	public override void CopyFrom(ChannelState s) {
		wantPty = ((PtyShellChannel)s).wantPty;
		echo = ((PtyShellChannel)s).echo;
		columns = ((PtyShellChannel)s).columns;
		rows = ((PtyShellChannel)s).rows;
		terminalModes = ((PtyShellChannel)s).terminalModes;
		firstPrompt = ((PtyShellChannel)s).firstPrompt;
		firstResponse = ((PtyShellChannel)s).firstResponse;
		secondPrompt = ((PtyShellChannel)s).secondPrompt;
		secondResponse = ((PtyShellChannel)s).secondResponse;
		expectBytes = ((PtyShellChannel)s).expectBytes;
		terminalType = ((PtyShellChannel)s).terminalType;
		expectText = ((PtyShellChannel)s).expectText;
		// Buffer and filter are shared by reference, not copied.
		buffer = ((PtyShellChannel)s).buffer;
		filter = ((PtyShellChannel)s).filter;
		base.CopyFrom(s);
	}
	public override void OnIdle() {
		if (base.Asynchronous) Drive();
	}
	public string Drive() {
		byte[] s;
		int ac;
		string ah;
		do {
			try {
				switch (base.Step) {
				case 0:
					// Empty text means nothing to send, so state 0 just breaks and the channel
					// stays idle.
					if (StringUtil.On(GetText())) {
						break;
					}
					if (base.Asynchronous) base.RequestId = base.Session.NextRequestId();
					s = StringUtil.OT(GetText());
					I(s, 0, s.Length);
					base.Step = 2;
					break;
				case 2:
					if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
						do {
							((ConnectionBase)base.Session).ProcessIncoming();
						}
						while (!base.Asynchronous && !IsClosed());
						// States: 0 sends text, 2 waits for the expected output, 3 reports
						// completion and returns to 0.
						if (IsClosed()) base.Step = 3;
					}
					else {
						base.Step = 3;
					}
					break;
				case 3:
					break;
				}
			}
			catch (System.Exception ab) {
				if (ab is SessionException) LastError = (SessionException)ab;
				else LastError = new SessionException(ab);
				base.Session.RaiseError(base.RequestId, LastError.GetCode(), LastError.GetDescription());
				base.Step = 3;
			}
			if (base.Step == 3) {
				if (base.Asynchronous) {
					// base.ExitStatus is called explicitly because this class's ExitStatus returns
					// rows.
					ac = (LastError != null) ? LastError.GetCode() : 0;
					ah = (LastError != null) ? LastError.GetDescription() : "";
					base.Session.OnExecuteComplete(base.RequestId, ac, ah, base.ExitStatus());
					SetText("");
				}
				base.Step = 0;
				break;
			}
		}
		while (!base.Asynchronous && base.Step != 0);
		// When Asynchronous is false the error is thrown to the caller instead of only being reported.
		if (!base.Asynchronous && LastError != null) throw LastError;
		return base.RequestId;
	}
	public override void OnStdErr(byte[] s) {
		if (base.Session != null) {
			base.Session.OnStderrData(base.RequestId, this, s);
		}
	}
	public override void OnStdOut(byte[] s) {
		base.OnStdOut(s);
		// Without an expectation output is passed on but never buffered or matched.
		if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
			buffer.R(s);
			// The first prompt is checked before the second, and a prompt match means the
			// expectation is not checked for this chunk.
			if (MatchesTail(buffer.V(), firstPrompt)) {
				w(AppendLineTerminator(firstResponse));
			}
			else if (MatchesTail(buffer.V(), secondPrompt)) {
				w(AppendLineTerminator(secondResponse));
			}
			else {
				SetClosed(MatchesTail(buffer.V(), expectBytes) || MatchesPattern(buffer.V(), expectText));
			}
			buffer.X(s);
		}
	}
	public override void OnData(SftpPacket s) {
		byte[] ab = s.GetData();
		if (filter != null) ab = filter.b(ab);
		this.OnStdOut(ab);
	}
	public override void OnExtendedData(SftpPacket s) {
		int ab = s.E();
		byte[] ac;
		if (ab == 1) {
			ac = s.GetData();
			if (filter != null) ac = filter.b(ac);
			this.OnStdErr(ac);
		}
		else {
			base.Session.RaiseError(base.RequestId, 304, "Unexpected channel extended data type: " + ab + ".");
		}
	}
	private byte[] AppendLineTerminator(byte[] s) {
		string ab;
		ab = StringUtil.OK(s);
		if (!ab.EndsWith(LineTerminator())) {
			ab += LineTerminator();
		}
		return StringUtil.OT(ab);
	}
	private bool MatchesTail(byte[] s, byte[] ab) {
		bool ac;
		int ah;
		byte[] al;
		// An empty pattern never matches, so unset prompts are never answered.
		if (ab.Length == 0) return false;
		else {
			ac = ByteQueue.A(s, ab);
			if (ac == false) {
				ah = s.Length;
				// Trailing spaces (byte 32) are trimmed and the tail is tried again, so "Password:
				// " still matches the prompt "Password:".
				while (ah > 0 && s[ah - 1] == 32) {
					--ah;
				}
				if (ah > 0 && ah < s.Length) {
					al = new byte[ah];
					ArrayHelper.S(s, 0, al, 0, ah);
					ac = ByteQueue.A(al, ab);
				}
			}
			return ac;
		}
	}
	private bool MatchesPattern(byte[] s, string ab) {
		if ((ab != null && ab.Length > 0)) {
			PatternMatcher ac = new PatternMatcher(ab, 2);
			return ac.E(StringUtil.OK(s));
		}
		else return false;
	}
}

}
