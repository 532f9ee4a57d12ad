/*
 * Holds per-channel state for command channels: a closed flag, the exit status reported by the
 * server, text with its line terminator, and stdin sources. Data packets go to OnStdOut and
 * extended type 1 goes to OnStdErr. Both forward to Session with the current RequestId. Channel
 * requests update the exit status or the exit-signal message.
 */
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
	public SessionChannel(string id) : base(id) {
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
	/// <summary>
	/// Copies only text, line terminator and stdin file name. The stream, exit status and closed
	/// flag keep their current values.
	/// </summary>
	public override void CopyFrom(ChannelState other) {
		text = ((SessionChannel)other).text;
		this.lineTerminator = ((SessionChannel)other).lineTerminator;
		stdInFile = ((SessionChannel)other).stdInFile;
	}
	public void SetClosed(bool value) {
		closed = value;
	}
	public void SetLineTerminator(string value) {
		this.lineTerminator = value;
	}
	public void SetStdInFile(string value) {
		stdInFile = value;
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
	/// <summary>
	/// Uses the terminator current at call time, so call SetLineTerminator first. With "\r\n", "ls"
	/// becomes "ls\r\n", and "ls\r\n" is stored unchanged. Values that StringUtil.On accepts are
	/// stored as given.
	/// </summary>
	public void SetText(string value) {
		if (!(StringUtil.On(value) || value.EndsWith(this.lineTerminator))) {
			value += this.lineTerminator;
		}
		text = value;
	}
	/// <summary>
	/// Null removes the stdin stream. Any array is wrapped in a new ByteStream, which ExecChannel
	/// reads in step 1.
	/// </summary>
	public void SetStdInStream(byte[] value) {
		if (value == null) this.stdInStream = null;
		else this.stdInStream = new ByteStream(value);
	}
	public virtual void OnStdErr(byte[] data) {
		if (this.Session != null) {
			this.Session.OnStderrData(RequestId, this, data);
		}
	}
	public virtual void OnStdOut(byte[] data) {
		if (this.Session != null) {
			this.Session.OnStdoutData(RequestId, this, data);
		}
	}
	/// <summary>
	/// Setting closed ends any loop waiting on IsClosed, such as the one in PtyShellChannel.Open.
	/// </summary>
	public override void OnClose() {
		closed = true;
		CollectionHelper.b(bch);
		base.f();
	}
	public override void OnData(SftpPacket packet) {
		byte[] data = packet.GetData();
		this.OnStdOut(data);
	}
	public override void OnExtendedData(SftpPacket packet) {
		int dataType = packet.E();
		if (dataType == 1) {
			byte[] data = packet.GetData();
			this.OnStdErr(data);
		}
		else {
			this.Session.RaiseError(RequestId, 304, "Unexpected channel extended data type: " + dataType + ".");
		}
	}
	public override void OnRequest(string request, SftpPacket packet, bool[] reply) {
		if (request.Equals("exit-status") == true) {
			this.exitStatus = packet.E();
		}
		else if (request.Equals("exit-signal") == true) {
			packet.l();
			packet.A();
			// Of the exit-signal fields, only the value read by At("UTF-8") is stored.
			exitSignalMessage = packet.At("UTF-8");
			packet.l();
		}
		else if (this.Session != null && this.Session.Pg() == true && request.Equals("keepalive@openssh.com") == true) {
			reply[0] = false;
			return;
		}
		reply[0] = true;
	}
}

}
