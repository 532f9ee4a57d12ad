/*
 * Drives an interactive shell channel with optional terminal settings and scripted prompt replies.
 * Setters store terminal size, type, modes and prompt/response pairs. Open then calls session.M
 * with the terminal settings when wantPty is set, and requests a "shell". When an expectation is
 * configured, Open processes incoming data until the expected output appears. Drive sends the
 * channel text and waits the same way, moving through steps 0, 2 and 3. OnStdOut collects output
 * and answers the first or second prompt when it appears; otherwise it uses the closed flag to
 * signal that the expected bytes or pattern were seen. Data and stderr pass through the optional
 * filter first.
 */
using System;
namespace App.Items {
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
	/// <summary>
	/// An expectation is active when expectBytes is non-empty or expectText is non-empty. That same
	/// test gates waiting in Open and Drive and prompt matching in OnStdOut.
	/// </summary>
	private byte[] expectBytes = Constants.h;
	private string terminalType = "vt100";
	private string expectText = "";
	/// <summary>
	/// Output collected while an expectation is active. CopyFrom shares this object between
	/// channels rather than copying it.
	/// </summary>
	private ByteQueue buffer = new ByteQueue();
	private AnsiStripFilter filter = null;
	public PtyShellChannel(string id) : base(id) {
	}
	public void SetWantPty(bool value) {
		wantPty = value;
	}
	public void SetEcho(bool value) {
		echo = value;
	}
	public void SetColumns(int value) {
		columns = value;
	}
	public void SetRows(int value) {
		rows = value;
	}
	public void SetTerminalModes(byte[] value) {
		terminalModes = value;
	}
	public void SetFirstPrompt(byte[] value) {
		firstPrompt = value;
	}
	public void SetFirstResponse(byte[] value) {
		firstResponse = value;
	}
	public void SetSecondPrompt(byte[] value) {
		secondPrompt = value;
	}
	public void SetSecondResponse(byte[] value) {
		secondResponse = value;
	}
	public void SetExpectBytes(byte[] value) {
		expectBytes = value;
	}
	public void SetTerminalType(string value) {
		terminalType = value;
	}
	public void SetExpectText(string value) {
		expectText = value;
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
	public void SetFilter(AnsiStripFilter value) {
		filter = value;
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
		buffer.I();
		base.Reset();
	}
	public override void Open(FileTransferSession session) {
		base.Open(session);
		if (wantPty == true) {
			session.M(this, terminalType, columns, rows, echo, StringUtil.OK(terminalModes));
		}
		session.SendChannelRequest(this, "shell", null);
		// The closed flag doubles as the match signal: OnStdOut sets it when expected output
		// arrives, and only that ends this loop.
		if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
			while (!IsClosed()) {
				((ConnectionBase)base.Session).ProcessIncoming();
			}
		}
		// Reopens the channel after the wait used up the closed flag, and readies step 0 for
		// Drive.
		SetClosed(false);
		OutputBuffer().I();
		base.Step = 0;
	}
	/// <summary>
	/// Casts other to PtyShellChannel, so any other channel type throws InvalidCastException.
	/// Arrays, buffer and filter end up shared by reference.
	/// </summary>
	public override void CopyFrom(ChannelState other) {
		wantPty = ((PtyShellChannel)other).wantPty;
		echo = ((PtyShellChannel)other).echo;
		columns = ((PtyShellChannel)other).columns;
		rows = ((PtyShellChannel)other).rows;
		terminalModes = ((PtyShellChannel)other).terminalModes;
		firstPrompt = ((PtyShellChannel)other).firstPrompt;
		firstResponse = ((PtyShellChannel)other).firstResponse;
		secondPrompt = ((PtyShellChannel)other).secondPrompt;
		secondResponse = ((PtyShellChannel)other).secondResponse;
		expectBytes = ((PtyShellChannel)other).expectBytes;
		terminalType = ((PtyShellChannel)other).terminalType;
		expectText = ((PtyShellChannel)other).expectText;
		buffer = ((PtyShellChannel)other).buffer;
		filter = ((PtyShellChannel)other).filter;
		base.CopyFrom(other);
	}
	public override void OnIdle() {
		if (base.Asynchronous) Drive();
	}
	/// <summary>
	/// At step 0 the text is sent and step 2 follows, unless StringUtil.On accepts the text; in
	/// that case nothing is sent and the loop exits still at step 0. Step 2 waits for the
	/// expectation, looping until closed when synchronous, or doing one ProcessIncoming per call
	/// when asynchronous. Step 3 completes the run.
	/// </summary>
	public string Drive() {
		byte[] data;
		int code;
		string description;
		do {
			try {
				switch (base.Step) {
				case 0:
					if (StringUtil.On(GetText())) {
						break;
					}
					if (base.Asynchronous) base.RequestId = base.Session.NextRequestId();
					data = StringUtil.OT(GetText());
					I(data, 0, data.Length);
					base.Step = 2;
					break;
				case 2:
					if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
						do {
							((ConnectionBase)base.Session).ProcessIncoming();
						}
						while (!base.Asynchronous && !IsClosed());
						// In asynchronous mode the channel may still be open here, which leaves
						// step 2 for the next OnIdle call.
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
			catch (System.Exception ex) {
				if (ex is SessionException) LastError = (SessionException)ex;
				else LastError = new SessionException(ex);
				base.Session.RaiseError(base.RequestId, LastError.GetCode(), LastError.GetDescription());
				base.Step = 3;
			}
			if (base.Step == 3) {
				// Only asynchronous runs report completion and pass an empty string to SetText.
				// Synchronous callers get the error thrown below instead.
				if (base.Asynchronous) {
					code = (LastError != null) ? LastError.GetCode() : 0;
					description = (LastError != null) ? LastError.GetDescription() : "";
					base.Session.OnExecuteComplete(base.RequestId, code, description, base.ExitStatus());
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
	public override void OnStdErr(byte[] data) {
		if (base.Session != null) {
			base.Session.OnStderrData(base.RequestId, this, data);
		}
	}
	public override void OnStdOut(byte[] data) {
		base.OnStdOut(data);
		// Prompt checks take priority. When the first prompt matches, neither the second prompt
		// nor the expectation is tested for this data.
		if ((expectBytes.Length > 0 || (expectText != null && expectText.Length > 0))) {
			buffer.R(data);
			if (MatchesTail(buffer.V(), firstPrompt)) {
				w(AppendLineTerminator(firstResponse));
			}
			else if (MatchesTail(buffer.V(), secondPrompt)) {
				w(AppendLineTerminator(secondResponse));
			}
			else {
				// The result is assigned either way, so each chunk recomputes the flag from the
				// current buffer.
				SetClosed(MatchesTail(buffer.V(), expectBytes) || MatchesPattern(buffer.V(), expectText));
			}
			buffer.X(data);
		}
	}
	public override void OnData(SftpPacket packet) {
		byte[] data = packet.GetData();
		if (filter != null) data = filter.b(data);
		this.OnStdOut(data);
	}
	public override void OnExtendedData(SftpPacket packet) {
		int dataType = packet.E();
		byte[] data;
		// Type 1 is the SSH stderr stream. Any other type is reported as error 304 and its data is
		// dropped.
		if (dataType == 1) {
			data = packet.GetData();
			if (filter != null) data = filter.b(data);
			this.OnStdErr(data);
		}
		else {
			base.Session.RaiseError(base.RequestId, 304, "Unexpected channel extended data type: " + dataType + ".");
		}
	}
	/// <summary>
	/// Decodes the value, appends the terminator unless already present, and encodes it again. With
	/// terminator "\r\n", "yes" becomes "yes\r\n", while "yes\r\n" stays as it is.
	/// </summary>
	private byte[] AppendLineTerminator(byte[] value) {
		string text;
		text = StringUtil.OK(value);
		if (!text.EndsWith(LineTerminator())) {
			text += LineTerminator();
		}
		return StringUtil.OT(text);
	}
	private bool MatchesTail(byte[] data, byte[] pattern) {
		bool matched;
		int length;
		byte[] trimmed;
		// An empty pattern never matches, so unset prompts are skipped.
		if (pattern.Length == 0) return false;
		else {
			matched = ByteQueue.A(data, pattern);
			if (matched == false) {
				length = data.Length;
				// Byte 32 is the ASCII space.
				while (length > 0 && data[length - 1] == 32) {
					--length;
				}
				// Retries only when some but not all trailing bytes were spaces. For example, 8
				// bytes ending in two spaces give a 6-byte copy; data made only of spaces, or with
				// no trailing space, skips the retry.
				if (length > 0 && length < data.Length) {
					trimmed = new byte[length];
					ArrayHelper.S(data, 0, trimmed, 0, length);
					matched = ByteQueue.A(trimmed, pattern);
				}
			}
			return matched;
		}
	}
	/// <summary>
	/// Decodes the whole buffer with StringUtil.OK and tests it with a PatternMatcher built from
	/// expectText. Null or empty text never matches.
	/// </summary>
	private bool MatchesPattern(byte[] data, string pattern) {
		if ((pattern != null && pattern.Length > 0)) {
			PatternMatcher matcher = new PatternMatcher(pattern, 2);
			return matcher.E(StringUtil.OK(data));
		}
		else return false;
	}
}

}
