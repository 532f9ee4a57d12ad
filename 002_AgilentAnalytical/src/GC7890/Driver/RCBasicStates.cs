using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.Analytical.GC7890.Driver
{
	/// <summary>
	/// The four basic states of the GC as the RapidControl status dashboard reads them.
	/// </summary>
	public class RCBasicStates : IRCBasicStates
	{
		public EDeviceConnectionStates ConnectionState { get; set; }

		public EDeviceErrorStates ErrorState { get; set; }

		public bool ReadyState { get; set; }

		public RuntimeStateEnum RunState { get; set; }
	}

	/// <summary>
	/// The texts that explain the basic states. The arrays start empty and are never null.
	/// </summary>
	public class RCBasicStateInfos : IRCBasicStateInfos
	{
		public string[] ErrorInfo { get; set; } = new string[0];

		public string[] NotReadyInfo { get; set; } = new string[0];

		public string[] OfflineInfo { get; set; } = new string[0];

		/// <summary>
		/// While the GC is not connected, the offline info names the connection state; once
		/// connected it is empty.
		/// </summary>
		public void UpdateConnectionState(EDeviceConnectionStates connectState)
		{
			OfflineInfo = connectState == EDeviceConnectionStates.eConnected ? new string[0] : new[] { GCLists.Display(connectState) };
		}
	}
}
