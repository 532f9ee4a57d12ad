/*
 * Configures the HTTP binding used for events: plain HTTP with no transport or message security,
 * text SOAP messages in UTF-8, buffered transfer, no proxy and no cookies.
 */
using System;
using System.Text;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor
{
  public class LanteNorEventBinding : BasicHttpBinding
  {
    public LanteNorEventBinding()
    : base(BasicHttpSecurityMode.None)
		{
			AllowCookies = false;
			BypassProxyOnLocal = true;
			// Closing a channel waits at most one second, while opening and sending may take up to
			// a minute.
			CloseTimeout = TimeSpan.FromSeconds(1);
			HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;
			MaxBufferPoolSize = 524288;
			// In buffered transfer mode WCF requires MaxBufferSize to equal
			// MaxReceivedMessageSize, so both are 65536 and a larger incoming message is rejected.
			MaxBufferSize = 65536;
			MaxReceivedMessageSize = 65536;
			MessageEncoding = WSMessageEncoding.Text;
			Name = "LanteNorEvent";
			Namespace = "http://www.agilent.com/schemas/Analytical/Instrument/LanteNor/v1";
			OpenTimeout = TimeSpan.FromMinutes(1);
			ProxyAddress = null;
			ReceiveTimeout = TimeSpan.FromMinutes(10);
			SendTimeout = TimeSpan.FromMinutes(1);
			TextEncoding = System.Text.Encoding.UTF8;
			TransferMode = TransferMode.Buffered;
			UseDefaultWebProxy = false;
		}
  }
}
