/*
 * Holds plain channel option fields with defaults: enabled, offset zero, no source, empty strings,
 * not hidden.
 */
namespace App.Items {
internal sealed class ChannelOptions {
	public bool IsEnabled = true;
	public long Offset = 0L;
	public ContentStream Source = null;
	public string Title = "";
	public string Description = "";
	public string Location = "";
	public string Tag = "";
	public bool IsHidden = false;
}

}
