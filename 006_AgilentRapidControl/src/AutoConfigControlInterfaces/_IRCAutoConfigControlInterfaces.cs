/*
 * Declares the COM interfaces used to configure devices automatically from XML.
 * IRCAutoConfigControlIF takes auto-config XML and returns device IDs and settings as two string
 * arrays marshalled as SAFEARRAYs. IRCPostAutoConfigIF takes arrays of that same shape back and
 * answers whether resolution is still needed. IRCSilentAutoConfig adds a way to pass connection
 * details in.
 */
using Agilent.RapidControl.Types;
using System.Runtime.InteropServices;

#region --- Global declarations (AutoConfigControlInterfaces)


namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
#region -- Interfaces
	#region IRCAutoConfigControlIF
	[ComVisibleAttribute(true), GuidAttribute("F9C5EF3F-07CE-4137-8971-98095EE52738")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAutoConfigControlIF : IRCAutoConfigControlIFBaseEvents, IRCIFBase
	{
		void SetAutoConfigInfo(string xmlAutoConfigInfo);
		/// <summary>
		/// Both outputs are marshalled as COM SAFEARRAYs of strings; the caller receives new arrays
		/// and passes none in.
		/// </summary>
		void GetDeviceInformation(
			[MarshalAs(UnmanagedType.SafeArray)] out string[] deviceID,
			[MarshalAs(UnmanagedType.SafeArray)] out string[] autoConfigSettings);
	}
	#endregion
	#region IRCAutoConfigControlIFBaseEvents
	/// <summary>
	/// Marked not visible to COM, so the driverRequest event is left out of what COM clients see;
	/// .NET callers still reach it through the interfaces deriving from this one.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IRCAutoConfigControlIFBaseEvents : IRCIFBase
	{
		event Agilent.RapidControl.Types.DriverRequestEventHandler driverRequest;
	}
	#endregion
	#region IRCPostAutoConfigIF
	[ComVisibleAttribute(true), GuidAttribute("6004473D-D86A-416b-8425-E48B9E601AAC")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCPostAutoConfigIF : IRCIFBase
	{
		bool IsAutoConfigResolutionNeeded(
			[MarshalAs(UnmanagedType.SafeArray)] string[] deviceID,
			[MarshalAs(UnmanagedType.SafeArray)] string[] autoConfigSettings);
	}
	#endregion
	#region IRCSilentAutoConfig
	[ComVisibleAttribute(true), GuidAttribute("1A479201-F77C-4e9c-BF1E-24F1476C5A96")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCSilentAutoConfig : IRCAutoConfigControlIF, IRCAutoConfigControlIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// Connection info is passed in here instead of being obtained through the auto-config XML.
		/// </summary>
		void SetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo);
	}
	#endregion
#endregion
}
#endregion
