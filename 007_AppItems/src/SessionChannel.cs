using System;
namespace App.Items {
/// <summary>
/// Session channel state shared by shell and exec channels; holds exit status, text to send and
/// stdin sources, and routes channel data to the listener in Session.
/// </summary>
internal class SessionChannel : ChannelState {
	private bool closed = false;
	private int exitStatus = 0;
	protected internal long bytesSent = 0L;
	private string text = "";
	private string lineTerminator = Constants.X;
	private string exitSignalMessage = "";
	protected internal string stdInFile = "";
	protected internal ContentStream stdInStream = null;
	public SessionChannel(string o) : base(o) {
	}
	public override void Reset() {
		closed = false;
		this.exitStatus = 0;
		this.bytesSent = 0L;
		Step = 0;
		text = "";
		this.lineTerminator = Constants.X;
		stdInFile = "";
		this.stdInStream = null;
	}
	public override void CopyFrom(ChannelState o) {
		// Copies only text, line terminator and stdin file; exit status, closed flag and stdin
		// stream stay as they are on this instance.
		text = ((SessionChannel)o).text;
		this.lineTerminator = ((SessionChannel)o).lineTerminator;
		stdInFile = ((SessionChannel)o).stdInFile;
	}
	public void SetClosed(bool o) {
		closed = o;
	}
	public void SetLineTerminator(string o) {
		this.lineTerminator = o;
	}
	public void SetStdInFile(string o) {
		stdInFile = o;
	}
	public bool IsClosed() {
		return closed;
	}
	public int ExitStatus() {
		return this.exitStatus;
	}
	public string GetText() {
		return text;
	}
	public string LineTerminator() {
		return this.lineTerminator;
	}
	public string StdInFile() {
		return stdInFile;
	}
	public void SetText(string o) {
		// Non-empty text always ends with the line terminator, so "ls" becomes "ls" plus the
		// terminator; text already ending with it is left unchanged.
		if (!(StringUtil.On(o) || o.EndsWith(this.lineTerminator))) {
			o += this.lineTerminator;
		}
		text = o;
	}
	public void SetStdInStream(byte[] o) {
		if (o == null) this.stdInStream = null;
		else this.stdInStream = new ByteStream(o);
	}
	public virtual void OnStdErr(byte[] o) {
		if (this.Session != null) {
			this.Session.OnStderrData(RequestId, this, o);
		}
	}
	public virtual void OnStdOut(byte[] o) {
		if (this.Session != null) {
			this.Session.OnStdoutData(RequestId, this, o);
		}
	}
	public override void OnClose() {
		closed = true;
		CollectionHelper.b(bch);
		base.f();
	}
	public override void OnData(SftpPacket o) {
		byte[] s = o.GetData();
		this.OnStdOut(s);
	}
	public override void OnExtendedData(SftpPacket o) {
		int s = o.E();
		// Extended data type 1 is stderr; any other type is reported as error 304 and its payload
		// dropped.
		if (s == 1) {
			byte[] ab = o.GetData();
			this.OnStdErr(ab);
		}
		else {
			this.Session.RaiseError(RequestId, 304, "Unexpected channel extended data type: " + s + ".");
		}
	}
	public override void OnRequest(string o, SftpPacket s, bool[] ab) {
		if (o.Equals("exit-status") == true) {
			this.exitStatus = s.E();
		}
		else if (o.Equals("exit-signal") == true) {
			// Fields are read in wire order around the message, so skipping these reads would
			// misplace the message text.
			s.l();
			s.A();
			exitSignalMessage = s.At("UTF-8");
			s.l();
		}
		else if (this.Session != null && this.Session.Pg() == true && o.Equals("keepalive@openssh.com") == true) {
			ab[0] = false;
			return;
		}
		ab[0] = true;
	}
}

}
