/*
 * Runs a WCF service on this machine that receives instrument notifications and re-raises them as
 * this receiver's own events. The constructor picks the local address that routes to the
 * instrument and gives the service a path unique to this receiver. Start creates a fresh
 * EventContractHandler and ServiceHost, opens the host and attaches this receiver's handlers to
 * every handler event. Stop aborts the host and detaches those handlers in the same order. m_host,
 * m_contract and m_hostOpen are shared between Start, Stop and the host callbacks. Start calls
 * Stop first, so it can be repeated, and LocalUri and LocalEndPoint need a host that Start
 * created.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Agilent.Analytical.Drivers.LanteNor {
	 public partial class EventReceiver :
		Ag7697WSConnectionEvents
	{
		/// <summary>
		/// Start creates the host and Stop sets this to null. It is therefore null before the first
		/// Start and after Stop, and LocalUri does not check for that.
		/// </summary>
		System.ServiceModel.ServiceHost m_host;
		/// <summary>
		/// A new handler is made on each Start, so the subscriptions always point at the live
		/// host's handler. Application subscriptions are made on this receiver, so they survive a
		/// restart.
		/// </summary>
		EventContractHandler m_contract;
		/// <summary>
		/// This is fixed once in the constructor, so every Start reopens the host on the same
		/// address, port and GUID path.
		/// </summary>
		Uri m_serviceUri;
		/// <summary>
		/// This is true only between the host's Opened and Closing events. Stop aborts the
		/// dispatchers and the host only while it is true, so a host whose Open threw is dropped
		/// without an abort.
		/// </summary>
		bool m_hostOpen;
		ServiceEndpoint m_serviceEndpoint;
		public EventReceiver(System.Uri remoteUri)
		{
			// IPAddress.Parse needs a literal address, and the socket below is IPv4 only.
			// remoteUri must therefore carry an IPv4 address, not a host name, or construction
			// throws.
			System.Net.IPAddress ip = System.Net.IPAddress.Parse(remoteUri.Host);
			System.Net.IPEndPoint epr = new System.Net.IPEndPoint(ip, remoteUri.Port);
			// Connecting a throwaway TCP socket makes the operating system choose the local
			// interface that routes to the instrument.
			System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
			System.Guid serviceId = System.Guid.NewGuid();
			// The instrument must accept connections at this moment; otherwise Connect throws
			// SocketException and no receiver is built.
			socket.Connect(epr);
			// The bound local address is read before Close, because LocalEndPoint cannot be read
			// from a closed socket.
			System.Net.IPEndPoint epl = (System.Net.IPEndPoint)socket.LocalEndPoint;
			socket.Close();
			this.m_serviceUri = new UriBuilder("http", epl.Address.ToString(), Agilent.Analytical.Drivers.LanteNor.EventPort.Port, "LanteNorEvent/" + serviceId.ToString()).Uri;
		}

		#region Dispose
		/// <summary>
		/// Disposing simply stops the receiver. GC.SuppressFinalize keeps the object off the
		/// finalization queue once that is done.
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// bDisposing is not consulted. Any exception from Stop is swallowed, so teardown never
		/// makes Dispose throw.
		/// </summary>
		protected virtual void Dispose(bool bDisposing) {
			try {
				Stop();
			}
			catch (Exception) { }
		}
		#endregion
		
		/// <summary>
		/// Stop runs first, so a second Start tears down the previous host and handler instead of
		/// opening a second host on the same URI.
		/// </summary>
		public void Start() {
			Stop();
			this.m_contract = new EventContractHandler();
			// Passing a ready-made instance to ServiceHost works only because EventContractHandler
			// is marked InstanceContextMode.Single.
			this.m_host = new ServiceHost(this.m_contract);
			// This is the only endpoint the host gets, and LocalUri reports its listen address.
			this.m_serviceEndpoint = this.m_host.AddServiceEndpoint(typeof(LanteNorEvent), new LanteNorEventBinding(), this.m_serviceUri);
			this.m_host.Closed += new System.EventHandler(this.m_host_Closed);
			this.m_host.Closing += new System.EventHandler(this.m_host_Closing);
			this.m_host.Faulted += new System.EventHandler(this.m_host_Faulted);
			this.m_host.Opened += new System.EventHandler(this.m_host_Opened);
			this.m_host.Opening += new System.EventHandler(this.m_host_Opening);
			this.m_host.UnknownMessageReceived += new System.EventHandler<UnknownMessageReceivedEventArgs>(this.m_host_UnknownMessageReceived);
			// This one-second timeout applies only to a graceful Close. Stop uses Abort and does
			// not wait on it.
			this.m_host.CloseTimeout = TimeSpan.FromSeconds(1);
			// Open runs before the subscriptions below. A notification that arrives in between
			// reaches the handler while this receiver has no handler attached, so it is not passed
			// on. If Open throws, m_host and m_contract are already set with no subscriptions, and
			// the next Stop clears them without aborting.
			this.m_host.Open();
			// Each handler event is attached to this receiver's handler of the same name. Stop
			// removes exactly this list, so an event added here needs its matching removal there.
			this.m_contract.ActiveScheduleChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>>(this.OnActiveScheduleChangeEvent);
			this.m_contract.AsynchronousErrorEvent += new System.EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>>(this.OnAsynchronousErrorEvent);
			this.m_contract.AsynchronousTraceEvent += new System.EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>>(this.OnAsynchronousTraceEvent);
			this.m_contract.BarcodeErrorEvent += new System.EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>>(this.OnBarcodeErrorEvent);
			this.m_contract.BarcodeMismatchEvent += new System.EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>>(this.OnBarcodeMismatchEvent);
			this.m_contract.BarcodeReadEvent += new System.EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>>(this.OnBarcodeReadEvent);
			this.m_contract.ChallengeLicenseEvent += new System.EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>>(this.OnChallengeLicenseEvent);
			this.m_contract.ConfigurationChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>>(this.OnConfigurationChangeEvent);
			this.m_contract.DisplayChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>>(this.OnDisplayChangeEvent);
			this.m_contract.EndTestEvent += new System.EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>>(this.OnEndTestEvent);
			this.m_contract.IDChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>>(this.OnIDChangeEvent);
			this.m_contract.KeyPressEvent += new System.EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>>(this.OnKeyPressEvent);
			this.m_contract.VialLeakTestStatusChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>>(this.OnVialLeakTestStatusChangeEvent);
			this.m_contract.MethodChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>>(this.OnMethodChangeEvent);
			this.m_contract.MethodNameChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>>(this.OnMethodNameChangeEvent);
			this.m_contract.MoveDataEvent += new System.EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>>(this.OnMoveDataEvent);
			this.m_contract.OvenTestEvent += new System.EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>>(this.OnOvenTestEvent);
			this.m_contract.PneumaticsTestEvent += new System.EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>>(this.OnPneumaticsTestEvent);
			this.m_contract.RackInsertEvent += new System.EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>>(this.OnRackInsertEvent);
			this.m_contract.RackRemoveEvent += new System.EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>>(this.OnRackRemoveEvent);
			this.m_contract.ReleaseLicenseEvent += new System.EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>>(this.OnReleaseLicenseEvent);
			this.m_contract.SampleStatusChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>>(this.OnSampleStatusChangeEvent);
			this.m_contract.SequenceChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceChangeEvent);
			this.m_contract.SequencePauseEvent += new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequencePauseEvent);
			this.m_contract.SequenceResumeEvent += new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceResumeEvent);
			this.m_contract.SequenceStartEvent += new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceStartEvent);
			this.m_contract.SequenceStopEvent += new System.EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>>(this.OnSequenceStopEvent);
			this.m_contract.SetClockDateTimeEvent += new System.EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>>(this.OnSetClockDateTimeEvent);
			this.m_contract.StartTestEvent += new System.EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>>(this.OnStartTestEvent);
			this.m_contract.StatusChangeEvent += new System.EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>>(this.OnStatusChangeEvent);
			this.m_contract.TestEvent += new System.EventHandler<LanteNorConnectionEventArgs<TestEventArgs>>(this.OnTestEvent);
			this.m_contract.TestZoneEvent += new System.EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>>(this.OnTestZoneEvent);
			this.m_contract.TickEvent += new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnTickEvent);
			this.m_contract.VialDelayEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>>(this.OnVialDelayEvent);
			this.m_contract.VialNotFoundEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>>(this.OnVialNotFoundEvent);
			this.m_contract.VialProcessEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>>(this.OnVialProcessEvent);
			this.m_contract.VialSkippedEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>>(this.OnVialSkippedEvent);
			this.m_contract.VialTransferEvent += new System.EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>>(this.OnVialTransferEvent);
			this.m_contract.ParameterIncrementedEvent += new System.EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>>(this.OnParameterIncrementedEvent);
			this.m_contract.SleepWakeEvent += new System.EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>>(this.OnSleepWakeEvent);
		}
		
		void m_host_UnknownMessageReceived(object sender, UnknownMessageReceivedEventArgs e)
		{
		}
		
		void m_host_Opening(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// Setting the flag here marks the host as one that Stop must abort.
		/// </summary>
		void m_host_Opened(object sender, EventArgs e)
		{
			this.m_hostOpen = true;
		}
		
		/// <summary>
		/// A fault leaves m_hostOpen unchanged, so Stop still aborts a host that opened and then
		/// faulted.
		/// </summary>
		void m_host_Faulted(object sender, EventArgs e)
		{
		}
		
		/// <summary>
		/// The flag is cleared as soon as the host begins closing, so Stop then skips the
		/// dispatcher loop and the host Abort.
		/// </summary>
		void m_host_Closing(object sender, EventArgs e)
		{
			this.m_hostOpen = false;
		}
		
		void m_host_Closed(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// A second Stop, or a Stop before any Start, finds both fields null and does nothing.
		/// </summary>
		public void Stop() {
			if (this.m_host != null) {
				if (this.m_hostOpen) {
					// The loop runs over a copy, because aborting a channel removes it from the
					// host's list.
					foreach (System.ServiceModel.Dispatcher.ChannelDispatcher channel in new System.Collections.Generic.List<System.ServiceModel.Dispatcher.ChannelDispatcherBase>(this.m_host.ChannelDispatchers)) {
						try {
							// CloseInput stops the dispatcher from taking new channels before
							// Abort tears it down. Each call's exception is swallowed, so one
							// failing dispatcher does not stop the others from being handled.
							channel.CloseInput();
						}
						catch (Exception) {}
						// Under Mono the abort can fail when stopping input already released the
						// listener; the host is aborted all the same.
						try {
							channel.Abort();
						}
						catch (Exception) {}
					}
					// Abort ends the host at once without a graceful close, so in-flight
					// notifications are dropped rather than awaited.
					this.m_host.Abort();
				}
				// The host reference is cleared whether or not an abort happened, so the next
				// Start builds from nothing.
				this.m_host = null;
			}
			if (this.m_contract != null) {
				// A removal matches on target and method, so the new delegate over this.OnX
				// removes the one Start added. Removing a delegate that was never added has no
				// effect.
				this.m_contract.ActiveScheduleChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>>(this.OnActiveScheduleChangeEvent);
				this.m_contract.AsynchronousErrorEvent -= new System.EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>>(this.OnAsynchronousErrorEvent);
				this.m_contract.AsynchronousTraceEvent -= new System.EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>>(this.OnAsynchronousTraceEvent);
				this.m_contract.BarcodeErrorEvent -= new System.EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>>(this.OnBarcodeErrorEvent);
				this.m_contract.BarcodeMismatchEvent -= new System.EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>>(this.OnBarcodeMismatchEvent);
				this.m_contract.BarcodeReadEvent -= new System.EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>>(this.OnBarcodeReadEvent);
				this.m_contract.ChallengeLicenseEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>>(this.OnChallengeLicenseEvent);
				this.m_contract.ConfigurationChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>>(this.OnConfigurationChangeEvent);
				this.m_contract.DisplayChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>>(this.OnDisplayChangeEvent);
				this.m_contract.EndTestEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>>(this.OnEndTestEvent);
				this.m_contract.IDChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>>(this.OnIDChangeEvent);
				this.m_contract.KeyPressEvent -= new System.EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>>(this.OnKeyPressEvent);
				this.m_contract.VialLeakTestStatusChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>>(this.OnVialLeakTestStatusChangeEvent);
				this.m_contract.MethodChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>>(this.OnMethodChangeEvent);
				this.m_contract.MethodNameChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>>(this.OnMethodNameChangeEvent);
				this.m_contract.MoveDataEvent -= new System.EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>>(this.OnMoveDataEvent);
				this.m_contract.OvenTestEvent -= new System.EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>>(this.OnOvenTestEvent);
				this.m_contract.PneumaticsTestEvent -= new System.EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>>(this.OnPneumaticsTestEvent);
				this.m_contract.RackInsertEvent -= new System.EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>>(this.OnRackInsertEvent);
				this.m_contract.RackRemoveEvent -= new System.EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>>(this.OnRackRemoveEvent);
				this.m_contract.ReleaseLicenseEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>>(this.OnReleaseLicenseEvent);
				this.m_contract.SampleStatusChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>>(this.OnSampleStatusChangeEvent);
				this.m_contract.SequenceChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceChangeEvent);
				this.m_contract.SequencePauseEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequencePauseEvent);
				this.m_contract.SequenceResumeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceResumeEvent);
				this.m_contract.SequenceStartEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceStartEvent);
				this.m_contract.SequenceStopEvent -= new System.EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>>(this.OnSequenceStopEvent);
				this.m_contract.SetClockDateTimeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>>(this.OnSetClockDateTimeEvent);
				this.m_contract.StartTestEvent -= new System.EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>>(this.OnStartTestEvent);
				this.m_contract.StatusChangeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>>(this.OnStatusChangeEvent);
				this.m_contract.TestEvent -= new System.EventHandler<LanteNorConnectionEventArgs<TestEventArgs>>(this.OnTestEvent);
				this.m_contract.TestZoneEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>>(this.OnTestZoneEvent);
				this.m_contract.TickEvent -= new System.EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnTickEvent);
				this.m_contract.VialDelayEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>>(this.OnVialDelayEvent);
				this.m_contract.VialNotFoundEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>>(this.OnVialNotFoundEvent);
				this.m_contract.VialProcessEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>>(this.OnVialProcessEvent);
				this.m_contract.VialSkippedEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>>(this.OnVialSkippedEvent);
				this.m_contract.VialTransferEvent -= new System.EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>>(this.OnVialTransferEvent);
				this.m_contract.ParameterIncrementedEvent -= new System.EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>>(this.OnParameterIncrementedEvent);
				this.m_contract.SleepWakeEvent -= new System.EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>>(this.OnSleepWakeEvent);
				// Once all handlers are detached and the reference is dropped, nothing links the
				// old handler back to this receiver.
				this.m_contract = null;
			}
		}
		
		/// <summary>
		/// The endpoint described as &lt;http://address:port/&gt;
		/// </summary>
		public System.Net.IPEndPoint LocalEndPoint
		{
			// The result is built from LocalUri's host and port. Parse succeeds because that URI
			// was made from an IPAddress string. It returns null when the host has no endpoint,
			// and throws when there is no host, because LocalUri reads m_host without a check.
			get
			{
				Uri local = this.LocalUri;
				if (local != null) {
					System.Net.IPAddress ip = System.Net.IPAddress.Parse(local.Host);
					return new System.Net.IPEndPoint(ip, local.Port);
				}
				else {
					return null;
				}
			}
		}

		public Uri LocalUri
		{
			// Returns the ListenUri of the first endpoint. Start adds exactly one endpoint, so
			// this is the address built in the constructor. Before Start or after Stop, m_host is
			// null and this throws NullReferenceException.
			get
			{
				foreach (ServiceEndpoint se in this.m_host.Description.Endpoints) {
					return se.ListenUri;
				}
				return null;
			}
		}
	}
}
