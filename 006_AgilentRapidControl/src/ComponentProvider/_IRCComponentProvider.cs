/*
 * Declares the COM interface of a component provider that accepts XML configuration per integer
 * device ID, bracketed by BeginConfiguration and EndConfiguration. Its driver requests and log
 * entries arrive through events kept in a separate interface that is hidden from COM.
 */
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.ComponentProvider
{
	#region IRCComponentProviderBase
	[ComVisibleAttribute(true), GuidAttribute("0D1B6EB3-8718-451c-A43B-88438F2563B5")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCComponentProviderBase : IRCComponentProviderBaseEvents, IRCIFBase
	{
		void BeginConfiguration();
		void EndConfiguration();
		void SetConfigSettings(int deviceId, string xmlConfigSettings);
		void UpdateConfigSettings(int deviceId, string xmlConfigSettings);

	}
	#endregion
	#region IRCComponentProviderBaseEvents
	/// <summary>
	/// Uses the unified request and log handler types rather than the per-driver ones in
	/// IRCConfigIFBaseEvents.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IRCComponentProviderBaseEvents : IRCIFBase
	{
		event Agilent.RapidControl.Types.UnifiedDriverRequestEventHandler DriverRequest;
		event Agilent.RapidControl.Types.UnifiedLogEntryEventHandler LogEntry;
	}
	#endregion
}
