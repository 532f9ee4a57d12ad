/*
 * Declares a COM-visible interface for talking to a device directly with strings: Execute sends a
 * settings string and returns a string reply, while the Callback event delivers string event data.
 */
using System;
using System.Runtime.InteropServices;


namespace Agilent.RapidControl.CommnicationInterfaces
{
	[ComVisible(true), Guid("713E3CA6-AFCF-4efd-BDD8-E49C43EE434F")]
	public delegate void DirectDeviceCommunicationEventHandler(String eventData);

	#region DirectDeviceCommuncation control interface
	/// <summary>
	/// Direct device communication interface
	/// </summary>
	[ComVisibleAttribute(true), GuidAttribute("4BB44B64-CBDE-4e68-935A-6871CC20D63E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IRCDirectDeviceCommunication
	{
		/// <summary>
		/// The delegate type has its own Guid and is COM-visible, so this event can be exposed to
		/// COM clients.
		/// </summary>
		event DirectDeviceCommunicationEventHandler Callback;
		String Execute(String settings);
	}
	#endregion
}
