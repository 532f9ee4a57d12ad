using System;
using System.Runtime.InteropServices;

namespace Agilent.RapidControl
{
	/// <summary>
	/// Common base of the RapidControl interfaces.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("DC05E801-A69F-4605-BCE2-C48F40D00EA2")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCIFBase
	{
	}
}

namespace Agilent.RapidControl.KeyValueInterfaces
{
	[ComVisibleAttribute(true), GuidAttribute("C78CD283-E3C6-43F8-80BB-3EAFBBA69498")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCKeyValue
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("315D0DD1-AE8B-4120-8A00-70EC2DD290AC")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCKeyValueString
	{
	}
}

namespace Agilent.RapidControl.AnalyticalResults
{
	/// <summary>
	/// Base of the result data returned by GetAnalyticalResultData.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("A6B217B6-7FB8-4447-A2EF-50D1CC5320C0")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalResultData
	{
	}
}

namespace Agilent.RapidControl.ControlInterfaces
{
	[ComVisible(false)]
	public delegate void ReadyStateEventHandler(bool isReady);

	[ComVisible(false)]
	public delegate void RunStateEventHandler(Agilent.RapidControl.Types.RuntimeStateEnum state);

	[ComVisibleAttribute(true), GuidAttribute("1AC948FD-D9A5-4592-9ECB-63F02ABB3D04")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlIFBase : IRCControlIFBaseEvents, IRCIFBase
	{
	}

	[ComVisibleAttribute(false)]
	public interface IRCControlIFBaseEvents : IRCIFBase
	{
	}
}

namespace Agilent.RapidControl.UI.PlugInProviderInterfaces
{
	/// <summary>
	/// A plug-in shown on the status dashboard; it reports run time, action and post time changes.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IRCStatusDashboardPlugInProviderBase : IRCIFBase
	{
		event EventHandler<RuntimeChangedEventArgs> RuntimeChanged;
		event EventHandler<ActionChangedEventArgs> ActionChanged;
		event EventHandler<PosttimeChangedEventArgs> PosttimeChanged;
	}

	/// <summary>
	/// The basic states and their texts that a plug-in shows.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IRCStatusDashboardPlugInProviderBasicStates
	{
		Agilent.RapidControl.DataInterfaces.IRCBasicStates BasicStates { get; }
		Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos BasicStateInfos { get; }
	}
}
