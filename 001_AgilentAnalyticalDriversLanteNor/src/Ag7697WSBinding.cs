using System;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor {
	/// <summary>
	/// This is the binding for calls to the instrument's web service: plain HTTP with no security,
	/// text/UTF-8 encoding, buffered transfer, and no proxy.
	/// </summary>
	public class Ag7697WSBinding : System.ServiceModel.BasicHttpBinding 
	{
		public Ag7697WSBinding() 
			:  base(BasicHttpSecurityMode.None) {
			AllowCookies = false;
			BypassProxyOnLocal = true;
			CloseTimeout = TimeSpan.FromMinutes(1); 
			// This property is used to determine the value of the Host header in outgoing messages.
			// StrongWildcard indicates this is HttpConfiguration.StrongWildcard
			HostNameComparisonMode = System.ServiceModel.HostNameComparisonMode.StrongWildcard;
			MaxBufferPoolSize = 524288;
			MaxBufferSize = 131072;
			MaxReceivedMessageSize = 65536;
			MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
			Name = "Ag7697WS"; 
			Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/Ag7697WS/v1"; // This rarely changes
			OpenTimeout = TimeSpan.FromMinutes(1);
			ProxyAddress = null;
			ReceiveTimeout = TimeSpan.FromMinutes(10);
			// The one-minute send timeout bounds any call that blocks on the instrument, such as
			// NewSequence.
			SendTimeout = TimeSpan.FromMinutes(1); // This should unblock locking calls (like NewSequence) 
			TextEncoding = System.Text.Encoding.UTF8;
			TransferMode = System.ServiceModel.TransferMode.Buffered;
			UseDefaultWebProxy = false;
			// Not programmable on client to same as server but needs to be at least as
			// large as the exchange data.
			//
			// This will get used by callbacks where data volume is a non-issue.
			MaxReceivedMessageSize = 131072;
		}
	}
}
