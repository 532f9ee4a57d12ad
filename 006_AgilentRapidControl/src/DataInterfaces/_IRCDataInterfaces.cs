/*
 * Declares COM-visible dual interfaces that describe traces and devices. IRCTraceInfoEx identifies
 * a trace's source and is the root of three families. Descriptors give a trace's fixed axes and
 * name, run infos give the settings of one run, and data infos flag each block of incoming data.
 * The basic-state interfaces report a device's connection, error, ready and run state, together
 * with the texts for those states. Each interface has a fixed GUID, and as a dual interface it can
 * be called through late binding or its vtable.
 */
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.DataInterfaces
{
	#region trace descriptors
	/// <summary>
	/// Identifies the source of a trace; the root of the trace info, run info and data info interfaces.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("5940D2AC-7645-4484-BBED-CCD5983257DC")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCTraceInfoEx
	{
		/// <summary>
		/// These five identifiers are inherited by every descriptor and run info, and by the
		/// monitor data info, so each of them can name its own trace source.
		/// </summary>
		string ImportSourceID { get; }
		string InstrumentID { get; }
		bool IsAUX { get; }
		string ProductID { get; }
		string SignalID { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("EA4CB7E7-ECCB-43A6-B039-216E684DE3F4")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCTraceInfoBase : IRCTraceInfoEx
	{
		/// <summary>
		/// TraceName, YAxisMult and YAxisTitle are declared again in IRCTraceRunInfoBase and
		/// IRCMonitorTraceDataInfo rather than inherited. In C#, one public property can implement
		/// the same-named member of all three interfaces.
		/// </summary>
		string TraceName { get; }
		double YAxisMult { get; }
		string YAxisTitle { get; }
		string DetectorName { get; }
	}

	/// <summary>
	/// No members are declared, so an object seen through this interface offers nothing beyond its
	/// identity until it is queried for another interface.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("8E62EA41-12D5-47F3-B0CB-45FCA3679D86")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCChemStationTraceInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("48000F17-E7DD-4AF0-B95A-BF226B2CA86E")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCChromTraceInfo : IRCTraceInfoBase
	{
		/// <summary>
		/// Beyond the base, chromatogram descriptors add whether the trace can be integrated and
		/// whether its points are evenly spaced.
		/// </summary>
		bool IsIntegrable { get; }
		bool WantMultiChannnel { get; }
		bool IsEquidistant { get; }
		IRCChemStationTraceInfo ChemStationTraceInfo { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("314E15A5-747F-4DCF-BFAA-B9D89F68A6DC")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCUVSpectrumTraceInfo : IRCTraceInfoBase
	{
		int Type { get; }
		double XAxisMult { get; }
		string XAxisTitle { get; }
		IRCChemStationTraceInfo ChemStationTraceInfo { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("B281A35C-4861-4C0C-96E6-EB915FAC6D0C")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAuxTraceInfo : IRCTraceInfoBase
	{
		/// <summary>
		/// The chromatogram, UV spectrum and aux descriptors each declare their own
		/// ChemStationTraceInfo rather than inheriting it from a shared base.
		/// </summary>
		IRCChemStationTraceInfo ChemStationTraceInfo { get; }
	}

	/// <summary>
	/// This descriptor and the monitor descriptor below add no members to IRCTraceInfoBase.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("D03697AD-2DD5-4281-B879-AD8F00A029FD")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCExpectedTraceInfo : IRCTraceInfoBase
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("8215B561-27E6-4D4B-83D1-1AFE76BFF935")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCMonitorTraceInfo : IRCTraceInfoBase
	{
	}
	#endregion

	#region trace run infos
	/// <summary>
	/// Run infos derive from IRCTraceInfoEx, not from IRCTraceInfoBase, so DetectorName is not part
	/// of them; RunTime and SampleFreq are the members they add for the run.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("3FD76D19-E67A-4DF0-96DD-4A5870530F82")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCTraceRunInfoBase : IRCTraceInfoEx
	{
		double RunTime { get; }
		double SampleFreq { get; }
		string TraceName { get; }
		double YAxisMult { get; }
		string YAxisTitle { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("A5BE2C86-98AA-4556-92C5-C055AE64092A")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCTraceRunInfoPostRunACQ
	{
		bool ClearData { get; }
		bool EnablePostRunACQ { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("58E79D31-5901-4BAA-9BC0-31187259B4FE")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCChromTraceRunInfoSignalAssociation
	{
		int SignalAssociation { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("CF050FCD-9BC8-4395-9EFA-5ED1AB3E50EF")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCTraceRunInfoScaling
	{
		double TraceMaxScaleRange { get; }
		double TraceMinScaleRange { get; }
		int TraceScaleType { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("BFB5CBDE-C357-45DF-9E69-70F2BA8368B8")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCChromTraceRunInfo : IRCTraceRunInfoBase
	{
		bool Acquire { get; }
		bool IsIntegrable { get; }
		IRCTraceRunInfoPostRunACQ PostRunACQ { get; }
		double RunDelayTime { get; }
		IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; }
		bool IsEquidistant { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("C31B48CC-090E-46AF-94BB-2F3CF102E1F2")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCUVSpectrumTraceRunInfo : IRCTraceRunInfoBase
	{
		/// <summary>
		/// Adds a wavelength range and Step to the run settings, along with its own Acquire,
		/// PostRunACQ and SignalAssociation members.
		/// </summary>
		bool Acquire { get; }
		bool EnabledBackgroundSpectrum { get; }
		double FromWavelength { get; }
		IRCTraceRunInfoPostRunACQ PostRunACQ { get; }
		double RunDelayTime { get; }
		IRCChromTraceRunInfoSignalAssociation SignalAssociation { get; }
		double Step { get; }
		double ToWavelength { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("75AEBC2A-75B1-415C-9492-2B4980E0ACBF")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAuxTraceRunInfo : IRCTraceRunInfoBase
	{
		bool AdjustRunTime { get; }
		IRCTraceRunInfoPostRunACQ PostRunACQ { get; }
		IRCTraceRunInfoScaling Scaling { get; }
	}
	#endregion

	#region trace data infos
	/// <summary>
	/// EndOfData is true when no more data follows for the trace.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("41A69258-5932-4093-91DD-EA63352FA71D")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCChromTraceDataInfo
	{
		/// <summary>
		/// The chromatogram, aux and UV spectrum data infos carry only EndOfData and do not derive
		/// from IRCTraceInfoEx, so they do not identify their trace themselves.
		/// </summary>
		bool EndOfData { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("D9A5CD82-137B-4D44-A41F-B047C46B3DFA")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAuxTraceDataInfo
	{
		bool EndOfData { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("EEA5D2A9-44E3-48CB-A6CD-F595ACD981F6")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCUVSpectrumTraceDataInfo
	{
		bool EndOfData { get; }
	}

	[ComVisibleAttribute(true), GuidAttribute("02F6C267-39B3-445D-B9A2-77075F7245F6")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCMonitorTraceDataInfo : IRCTraceInfoEx
	{
		bool ContainsStart { get; }
		bool ResetData { get; }
		int StartIndex { get; }
		string TraceName { get; }
		double YAxisMult { get; }
		string YAxisTitle { get; }
	}

	/// <summary>
	/// Declares no members.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("DBB08F83-14C5-4402-AEBC-42A98DA9D59E")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCUVSpectra
	{
	}
	#endregion

	#region basic states
	/// <summary>
	/// The four basic states of a device; ReadyState is true when the device is ready.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("BB434749-1F5D-4BA3-831E-20C59B97F25B")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCBasicStates
	{
		/// <summary>
		/// The state types come from Agilent.RapidControl.Types; ConnectionState, for example,
		/// takes the values eDisconnected, eConnecting or eConnected.
		/// </summary>
		Agilent.RapidControl.Types.EDeviceConnectionStates ConnectionState { get; }
		Agilent.RapidControl.Types.EDeviceErrorStates ErrorState { get; }
		bool ReadyState { get; }
		Agilent.RapidControl.Types.RuntimeStateEnum RunState { get; }
	}

	/// <summary>
	/// The texts that go with the basic states, one array for each EBasicStateInfo.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("5628C149-06C2-4045-906C-820FB0304DCC")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCBasicStateInfos
	{
		/// <summary>
		/// There is one array for each EBasicStateInfo value, matched by name: eErrorInfo to
		/// ErrorInfo, eNotReadyInfo to NotReadyInfo and eOfflineInfo to OfflineInfo.
		/// </summary>
		string[] ErrorInfo { get; }
		string[] NotReadyInfo { get; }
		string[] OfflineInfo { get; }
	}
	#endregion

	#region configuration, connection, injection and tray data
	/// <summary>
	/// None of the connection, configuration, injection and vial interfaces in this region declares
	/// members.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("9064215D-C429-4BF2-BF55-8AB50C9C228F")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConnectionInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("8D29F415-C18D-4EE8-AA1F-1F49F12935C5")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigOptions
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("81FED4BC-CE5F-480C-9EC1-3064F6027483")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCCombinedConfigModuleInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("00D74249-E7D8-426E-905F-1457E59130AA")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCInjectionInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("B750AD77-15D1-4225-92D2-38745955DA40")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCInjectorInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("32870A4F-B259-4529-AB89-97E9F75FDAB6")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCVialColorInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("A7A853C1-7C2C-494C-9252-0CE472818B6C")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCVialStatusInfo
	{
	}

	[ComVisibleAttribute(true), GuidAttribute("1C444D20-86C4-4343-BCBE-FD2CE3C23A96")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCVialBlinkingInfo
	{
	}
	#endregion
}
