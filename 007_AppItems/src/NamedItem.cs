/*
 * Subclass of SessionException whose constructor forwards a numeric code and message unchanged.
 */
namespace App.Items
{
	internal sealed class NamedItem : SessionException
	{
		public NamedItem(int code, string message) : base(code, message) { }
	}
}
