/*
 * Defines COM-visible enums for device connection, error, notification, activity, run and
 * time-to-complete states. It also defines delegates, hidden from COM, for the events of one
 * device and of a unified control that adds a deviceNum. Each enum starts at 0 and counts up by
 * one. Every delegate passes its data as XML strings or as these enum values.
 */
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.Types
{
	#region enumerations
	[ComVisibleAttribute(true), GuidAttribute("27FF4B33-0CED-4CD5-AD04-9F223FD1B827")]
	public enum EDeviceConnectionStates
	{
		/// <summary>
		/// COM clients see only the numbers, so eDisconnected is 0, eConnecting 1 and eConnected 2;
		/// inserting or reordering members changes what existing clients read.
		/// </summary>
		eDisconnected = 0,
		eConnecting,
		eConnected
	}

	[ComVisibleAttribute(true), GuidAttribute("B6EB03A4-6211-420D-B4C8-65405663D5B5")]
	public enum EDeviceErrorStates
	{
		eNoError = 0,
		eError
	}

	[ComVisibleAttribute(true), GuidAttribute("453EECE2-DA44-495C-A240-328E6535D1B5")]
	public enum EDeviceNotification
	{
		/// <summary>
		/// eNone at 0 means the zero default of a field of this type reads as "no notification".
		/// </summary>
		eNone = 0,
		eInformation,
		eWarning,
		eError
	}

	/// <summary>
	/// Names the info array of IRCBasicStateInfos that changed.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("17191DF5-103B-48CD-BDBE-573961D22CBE")]
	public enum EBasicStateInfo
	{
		/// <summary>
		/// The names line up with the three arrays of IRCBasicStateInfos; the value names which of
		/// those arrays changed.
		/// </summary>
		eErrorInfo = 0,
		eNotReadyInfo,
		eOfflineInfo
	}

	[ComVisibleAttribute(true), GuidAttribute("49BD42D1-0080-42F2-9FE6-03D49CFD7EFD")]
	public enum ERCDeviceActivityState
	{
		eInactive = 0,
		eActive
	}

	[ComVisibleAttribute(true), GuidAttribute("C66723B0-882C-4A79-8DD3-C2B4CFC48D31")]
	public enum RuntimeStateEnum
	{
		/// <summary>
		/// The values follow the order of a run, from Idle (0) through PreRun and Run to PostRun
		/// (3).
		/// </summary>
		Idle = 0,
		PreRun,
		Run,
		PostRun
	}

	/// <summary>
	/// Tells whether a time to complete counts down the time left or gives the total time.
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("58C15121-650F-491E-A4A6-E5AF2C48BFD0")]
	public enum TimeToCompleteModeEnum
	{
		/// <summary>
		/// None (0) marks a time that is neither a countdown nor a total.
		/// </summary>
		None = 0,
		CountDown,
		Total
	}
	#endregion

	#region delegates of a single device
	/// <summary>
	/// ComVisible(false) keeps these delegates out of the COM type library; only .NET subscribers
	/// can use them.
	/// </summary>
	[ComVisible(false)]
	public delegate void DriverRequestEventHandler(string xmlRequest);

	[ComVisible(false)]
	public delegate void LogEntryEventHandler(string xmlLogEntry);

	[ComVisible(false)]
	public delegate void DirectControlEventHandler(string xmlDirectInfo);

	/// <summary>
	/// The response comes back through ReturnedRequestResponse.
	/// </summary>
	[ComVisible(false)]
	public delegate void RequestResponseEventHandler(string xmlRequest);

	[ComVisible(false)]
	public delegate void DirtyEventHandler(bool isDirty);

	[ComVisible(false)]
	public delegate void VialActionEventHandler(string xmlVialAction);
	#endregion

	#region delegates of a unified control; deviceNum picks the device
	/// <summary>
	/// Each unified delegate matches a single-device delegate or state property and adds deviceNum,
	/// telling the handler which device of the control raised the event.
	/// </summary>
	[ComVisible(false)]
	public delegate void UnifiedDriverRequestEventHandler(int deviceNum, string xmlRequest);

	[ComVisible(false)]
	public delegate void UnifiedLogEntryEventHandler(int deviceNum, string xmlLogEntry);

	[ComVisible(false)]
	public delegate void UnifiedLogErrorEventHandler(int deviceNum, string xmlLogError);

	[ComVisible(false)]
	public delegate void UnifiedDirectControlEventHandler(int deviceNum, string xmlDirectInfo);

	[ComVisible(false)]
	public delegate void UnifiedRequestResponseEventHandler(int deviceNum, string xmlRequest);

	[ComVisible(false)]
	public delegate void UnifiedDeviceNotificationEventHandler(int deviceNum, EDeviceNotification notifyID, string xmlNotify);

	[ComVisible(false)]
	public delegate void UnifiedReadyStateEventHandler(int deviceNum, bool isReady);

	[ComVisible(false)]
	public delegate void UnifiedErrorStateEventHandler(int deviceNum, EDeviceErrorStates state);

	[ComVisible(false)]
	public delegate void UnifiedConnectionStateEventHandler(int deviceNum, EDeviceConnectionStates state);

	[ComVisible(false)]
	public delegate void UnifiedRunStateEventHandler(int deviceNum, RuntimeStateEnum state);

	/// <summary>
	/// Both out strings must be assigned by every handler before it returns. With several handlers
	/// attached, the values written by the last one called are the ones the caller sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void UnifiedStateInfoChangedEventHandler(int deviceNum, EBasicStateInfo eInfo
        , string xmlExtraInfo1, string xmlExtraInfo2, out string xmlResult1, out string xmlResult2);
	#endregion
}
