/*
 * Declares the delegate types used by control interfaces to report connection, error and
 * notification states and basic state-info changes. All four are marked not visible to COM, so
 * events using them are raised to .NET subscribers.
 */
using System.Runtime.InteropServices;

namespace Agilent.RapidControl.ControlInterfaces
{
	#region delegates for the run state interface and event

	[ComVisible(false)]
	public delegate void ConnectionStateEventHandler(Agilent.RapidControl.Types.EDeviceConnectionStates state);

	[ComVisible(false)]
	public delegate void DeviceNotificationEventHandler(Agilent.RapidControl.Types.EDeviceNotification notifyID
        , string xmlNotify);
	
	[ComVisible(false)]
	public delegate void ErrorStateEventHandler(Agilent.RapidControl.Types.EDeviceErrorStates state);
	#endregion

	#region delegates for the basic states infos

	/// <summary>
	/// The two out strings let a handler send results back to whoever raises the event; with
	/// several subscribers, the raiser sees only the values set by the last handler invoked, as for
	/// any multicast delegate with out parameters.
	/// </summary>
	[ComVisible(false)]
	public delegate void StateInfoChangedEventHandler(Agilent.RapidControl.Types.EBasicStateInfo eInfo
        , string xmlExtraInfo1, string xmlExtraInfo2, out string xmlResult1, out string xmlResult2);
	#endregion
}
