/*
 * Declares the COM-visible interfaces through which fraction-collection results and run settings
 * are read. IRCAnalyticalFractionResultData adds fraction fields to the general result data. Each
 * fraction carries one IRCPeakDetectorFractionInfo per peak detector, and each of those points to
 * an IRCPeakDetectorModuleInfo identifying the module. The run-side counterpart,
 * IRCAnalyticalFractionResultRunInfo, lists IRCPeakDetectorRunInfo entries that share the same
 * module-info type. EFractionTriggerReason records why a fraction started and why it ended.
 */
using System.Runtime.InteropServices;

#region --- Global declarations (AnalyticalFractionResults)


namespace Agilent.RapidControl.AnalyticalFractionResults
{
#region -- Interfaces
	#region IRCAnalyticalFractionResultData
	/// <summary>
	/// The Guid fixes this interface's identity for COM clients, so changing it makes it a
	/// different interface to them; as a dual interface, its member order also sets the vtable
	/// slots that early-bound clients call by position.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("FCC831B7-1FCC-4bb9-B6A0-EC88F4427D5C")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalFractionResultData : AnalyticalResults.IRCAnalyticalResultData
	{
		int FractionID { get; }
		string Location { get; }
		bool VolumeSpecified { get; }
		/// <summary>
		/// Volume is a plain double with no null state, and VolumeSpecified is carried beside it as
		/// a separate flag.
		/// </summary>
		double Volume { get; }
		double StartTime { get; }
		double EndTime { get; }
		EFractionTriggerReason StartReason { get; }
		EFractionTriggerReason EndReason { get; }
		IRCPeakDetectorFractionInfo[] PeakDetectorInfos { get; }
	}
	#endregion
	#region IRCAnalyticalFractionResultRunInfo
	[ComVisibleAttribute(true), GuidAttribute("14F9389E-822C-42ff-9854-6CA47174CA6F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalFractionResultRunInfo : AnalyticalResults.IRCAnalyticalResultRunInfo
	{
		IRCPeakDetectorRunInfo[] PeakDetectorInfos { get; }
	}
	#endregion
	#region IRCPeakDetectorFractionInfo
	[ComVisibleAttribute(true), GuidAttribute("1485D303-837E-449b-B066-1AEFFD78EA1B")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCPeakDetectorFractionInfo
	{
		IRCPeakDetectorModuleInfo PeakDetector { get; }
		double DelayTime { get; }
		bool PeakDetected { get; }
	}
	#endregion
	#region IRCPeakDetectorModuleInfo
	[ComVisibleAttribute(true), GuidAttribute("C9EA3306-1B98-4a80-8C52-4231442CD908")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCPeakDetectorModuleInfo
	{
		string ModuleID { get; }
		string SerialNumber { get; }
		string PeakTriggerSourceID { get; }
	}
	#endregion
	#region IRCPeakDetectorRunInfo
	[ComVisibleAttribute(true), GuidAttribute("2D62E857-0440-4f1e-A748-6F796DB90467")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCPeakDetectorRunInfo
	{
		IRCPeakDetectorModuleInfo PeakDetector { get; }
		bool IsUsed { get; }
	}
	#endregion
	#region EFractionTriggerReason
	[ComVisibleAttribute(true), GuidAttribute("CFA7FD16-0290-4e73-B85F-74E07698A958")]
	public enum EFractionTriggerReason
	{
		/// <summary>
		/// Only eUnknown is given an explicit value; the rest count up from it, so ePeakDetector is
		/// 1 and eOverfill is 8, and inserting a member shifts every later value that COM clients
		/// may have stored.
		/// </summary>
		eUnknown = 0,
		ePeakDetector,
		eTimeBasedTimeSlice,
		eTimeBasedNumberOfFractions,
		eVolume,
		eDigitalTrigger,
		eRecovery,
		eExternal,
		eOverfill
	}
	#endregion
#endregion
}
#endregion
