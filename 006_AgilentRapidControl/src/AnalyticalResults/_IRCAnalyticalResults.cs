/*
 * Declares the COM-visible contracts for analytical results: how many results a driver offers and
 * how each is described, the per-run settings for a result, and the calls that fetch result data.
 * Results are addressed by an integer resultNumber throughout. The data calls return an array of
 * IRCAnalyticalResultData together with an IRCAnalyticalResultDataInfo whose EndOfData flag
 * travels with each batch. The unified variant adds a device number so one object can serve
 * several devices.
 */
using System.Runtime.InteropServices;

#region --- Global declarations (AnalyticalResults)


namespace Agilent.RapidControl.AnalyticalResults
{
#region -- Interfaces
	#region IRCAnalyticalResultDataInfo
	[ComVisibleAttribute(true), GuidAttribute("FD52E02C-6E00-4342-99B3-C3158807E536")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalResultDataInfo
	{
		/// <summary>
		/// This is the only member of the info object returned alongside each data array.
		/// </summary>
		bool EndOfData { get; }
	}
	#endregion
	#region IRCAnalyticalResultInfo
	[ComVisibleAttribute(true), GuidAttribute("47B7F51F-0196-4bbb-B3B1-853455A80DAB")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalResultInfo
	{
		string ID { get; }
		string Name { get; }
		string Description { get; }
	}
	#endregion
	#region IRCAnalyticalResultRunInfo
	[ComVisibleAttribute(true), GuidAttribute("5DE830A9-53ED-4fb7-A82D-8228B9DD7CF0")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalResultRunInfo
	{
		string ID { get; }
		bool Acquire { get; }
		string Name { get; }
		string Description { get; }
	}
	#endregion
	#region IRCAnalyticalRunDiagnosticResultData
	[ComVisibleAttribute(true), GuidAttribute("8A5500A5-BE8F-45b9-B385-4AAEE12BD2B5")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCAnalyticalRunDiagnosticResultData : IRCAnalyticalResultData
	{
		KeyValueInterfaces.IRCKeyValue[] Values { get; }
	}
	#endregion
	#region IRCConfigIFAnalyticalResult
	[ComVisibleAttribute(true), GuidAttribute("EBC325E3-75CD-46a9-B8BE-29110205AD53")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCConfigIFAnalyticalResult
	{
		int GetTotalNumberOfAnalyticalResults();
		/// <summary>
		/// The info is returned through an out parameter rather than as the return value;
		/// GetTotalNumberOfAnalyticalResults gives the count of results this is asked about.
		/// </summary>
		void GetAnalyticalResultInfo(int resultNumber, out IRCAnalyticalResultInfo resultConfig);
	}
	#endregion
	#region IRCControlAnalyticalResults
	[ComVisibleAttribute(true), GuidAttribute("1485A52B-CA81-437a-8ABA-D70EA1EA0918")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCControlAnalyticalResults
	{
		/// <summary>
		/// Both the data array and its info object come back through out parameters from a single
		/// call, so a caller gets the EndOfData flag with the same batch it describes.
		/// </summary>
		void GetAnalyticalResultData(int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo);
	}
	#endregion
	#region IRCProcessIFAnalyticalResults
	[ComVisibleAttribute(true), GuidAttribute("68727F34-8DDA-4cda-9127-31A262297043")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCProcessIFAnalyticalResults
	{
		void GetAnalyticalResultsRunInfo(int resultNumber, out IRCAnalyticalResultRunInfo resultRunInfo);
	}
	#endregion
	#region IRCUnifiedControlAnalyticalResults
	[ComVisibleAttribute(true), GuidAttribute("011848C0-27D1-4066-841B-0E4A9112F9BA")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
	public interface IRCUnifiedControlAnalyticalResults
	{
		/// <summary>
		/// Same call as IRCControlAnalyticalResults.GetAnalyticalResultData with deviceNum added
		/// ahead of resultNumber to pick the device.
		/// </summary>
		void GetAnalyticalResultData(int deviceNum, int resultNumber, out IRCAnalyticalResultData[] resultData, out IRCAnalyticalResultDataInfo resultDataInfo);
	}
	#endregion
#endregion
}
#endregion
