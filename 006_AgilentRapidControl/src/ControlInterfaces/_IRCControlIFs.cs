using System.Runtime.InteropServices;

namespace Agilent.RapidControl.ControlInterfaces
{
	#region IRCControlAutosampler
	[ComVisibleAttribute(true), GuidAttribute("A3DB2E16-DD49-4e44-9E0C-C0F6F7596C18")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlAutosampler : IRCControlIFBase, IRCControlIFBaseEvents, IRCIFBase
	{
		void PerformInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
		void PerformPretreatInjection(Agilent.RapidControl.DataInterfaces.IRCInjectionInfo injectInfo);
		void DownloadPretreatSettings(string xmlPretreat);
	}
	#endregion
	#region IRCControlAuxTraces
	[ComVisibleAttribute(true), GuidAttribute("5BEB07E6-43FD-4c5a-8293-F0B2E67A9702")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlAuxTraces : IRCControlIFBase, IRCControlIFBaseEvents, IRCIFBase
	{
		void SetCollectAuxTraceInfo(int traceNum, double auxRunTime);
		void GetAuxTraceData(int traceNumber, [MarshalAs(UnmanagedType.SafeArray)] out double[] time, [MarshalAs(UnmanagedType.SafeArray)] out double[] data, out Agilent.RapidControl.DataInterfaces.IRCAuxTraceDataInfo traceDataInfo);
	}
	#endregion
	#region IRCControlBaselineCheck
	[ComVisibleAttribute(true), GuidAttribute("32CF9BAC-6793-40f0-B58A-3189727F4FCA")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlBaselineCheck : IRCControlIFBase, IRCControlIFBaseEvents, IRCIFBase
	{
		/// <summary>
		/// This member is a marker call, with no arguments and no result.
		/// </summary>
		void ThisIsABaselineCheck();
	}
	#endregion
	#region IRCControlBasicRunStatesEvents
	[ComVisibleAttribute(false)]
	public interface IRCControlBasicRunStatesEvents : IRCIFBase
	{
		/// <summary>
		/// These delegates are not COM-visible, so the events reach .NET subscribers only.
		/// </summary>
		event ReadyStateEventHandler SetDeviceReadyState;
		event ErrorStateEventHandler SetDeviceErrorState;
		event ConnectionStateEventHandler SetDeviceConnectionState;
		event RunStateEventHandler SetDeviceRunState;
	}
	#endregion
	/// <summary>
	/// IRCBasicStateInfosEvents is the interface 
	/// to get the status infos for the device part.
	/// This interface is used for all parts one like a single device driver module
	/// and for the virtual module of a device driver and the global unified control.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("E12082F7-9725-4cfe-BF59-7F0DD37FE5EF")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlBasicStateInfoEvents : IRCIFBase
	{
		/// <summary>
		/// Handlers must assign both xmlResult outputs, because the delegate declares them as out
		/// parameters.
		/// </summary>
		event StateInfoChangedEventHandler StateInfoChanged;
	}
	#region IRCControlBasicStates
	[ComVisibleAttribute(true), GuidAttribute("316EF029-6AC8-4b51-84A6-7377917C89B4")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlBasicStates : IRCControlBasicStateInfoEvents, IRCIFBase
	{
		/// <summary>
		/// Return the current device state detected by GetStates() eg FLAGS1,FLGS2,Errors
		/// </summary>
		Agilent.RapidControl.DataInterfaces.IRCBasicStates GetBasicStates();
		/// <summary>
		/// Return the current device state informations detected by OnStateInfoChanged(...)
		/// </summary>
		Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos GetBasicStateInfos();
	}
	#endregion
}
