/*
 * Wraps a web-service client for one instrument in a connection object that connects only when
 * first used, holds a licence key and passes the instrument's pushed notifications on to handlers.
 * The constructors and Open only record the target URI and the licence settings. The first read of
 * Client, LicenseKey or EventReceiverUri runs Connect, which opens the service client, starts a
 * local EventReceiver, routes its events to the On... handlers of the LanteNorConnectionEvents
 * base and requests a licence. Most remote operations go through the nested HSAccessor, which
 * calls a client method with the current key and either reconnects and retries or closes the
 * connection when the call fails. Close undoes Connect, releasing the licence and clearing the
 * client and key, so the next use connects afresh.
 */
namespace Agilent.Analytical.Drivers.LanteNor
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Text;

    /// <summary>
    /// Implements IDisposable only through Close, so disposing releases the licence and stops the
    /// event receiver but keeps the cached service metadata and the licence settings.
    /// </summary>
    public class LanteNorConnection : LanteNorConnectionEvents, IDisposable
    {
        /// <summary>
        /// Service client for the instrument. It is null until Connect builds it and null again
        /// after Close, and Connect and Client use that null test to decide whether a new channel
        /// must be opened.
        /// </summary>
        private LanteNorClient m_client;
        /// <summary>
        /// Licence key passed as the first argument of every remote call. Null or empty means no
        /// licence is held: Connect, Client and LicenseKey then try to acquire one, and IsConnected
        /// looks only at this field.
        /// </summary>
        private string m_requestHeader;
        /// <summary>
        /// Owner name from the last licence response. RequestOwnership updates it even when the
        /// request is refused.
        /// </summary>
        private string m_ownerName;
        /// <summary>
        /// Settings used for each licence request that Connect makes. The constructors fill them,
        /// RequestOwnership and ReleaseOwnership change the privilege level and duration, and
        /// Reconnect reads them back.
        /// </summary>
        private LicenseRequestArgs m_licenseRequestArgs = new LicenseRequestArgs();
        /// <summary>
        /// Local listener for notifications the instrument pushes. Connect creates and starts it;
        /// Close unhooks, stops, disposes and nulls it.
        /// </summary>
        private EventReceiver m_eventReceiver;
        /// <summary>
        /// Local address of the listener, taken after Start. The Subscribe and Unsubscribe methods
        /// send it to the instrument as the event target.
        /// </summary>
        private Uri m_eventReceiverUri;
        /// <summary>
        /// Endpoint recorded by Open. Connect uses it as the service address and ServiceMetadataXML
        /// uses it as the download base, so Open must run before either.
        /// </summary>
        private InstrumentUriBase m_targetUri;
        /// <summary>
        /// Cached WSDL text. It is downloaded once and kept across Close and Reconnect.
        /// </summary>
        private string m_serviceMetadataXML;
        /// <summary>
        /// Parsed form of the cached WSDL, built on first read of ServiceMetadata.
        /// </summary>
        private ServiceMetadata m_serviceMetadata;
        /// <summary>
        /// True between a raised Connected event and the next Disconnected event, so each
        /// transition is reported only once.
        /// </summary>
        private bool m_connected;

        /// <summary>
        /// Sets the default licence request: no challenge, 120 seconds, USER privilege, the
        /// ClientName string as requestor, and a synchronous request. Nothing is sent to the
        /// instrument until the first remote call.
        /// </summary>
        public LanteNorConnection()
        {
            this.m_licenseRequestArgs.Challenge = false;
            this.m_licenseRequestArgs.Duration = 120;
            this.m_licenseRequestArgs.PrivilegeLevel = PrivilegeLevel.USER;
            this.m_licenseRequestArgs.RequestorName = LanteNorConnection.ClientName;
            this.m_licenseRequestArgs.Synchronous = true;
        }

        /// <summary>
        /// Records the instrument URI only. The licence is requested with the default settings when
        /// the connection is first used.
        /// </summary>
        public LanteNorConnection(InstrumentUriBase instrumentURI) : this()
        {
            this.Open(instrumentURI);
        }

        public LanteNorConnection(InstrumentUriBase instrumentURI, PrivilegeLevel privilegeLevel) : this()
        {
            // Changes only the privilege level. The duration and challenge flag keep the defaults
            // set by the chained constructor.
            this.m_licenseRequestArgs.PrivilegeLevel = privilegeLevel;
            this.Open(instrumentURI);
        }

        public LanteNorConnection(InstrumentUriBase instrumentURI, PrivilegeLevel privilegeLevel, TimeSpan duration) : this()
        {
            // Casts the total seconds to uint, which drops fractions; for example 90.7 seconds
            // becomes a duration of 90.
            this.m_licenseRequestArgs.Duration = (uint) duration.TotalSeconds;
            this.m_licenseRequestArgs.PrivilegeLevel = privilegeLevel;
            this.Open(instrumentURI);
        }

        /// <summary>
        /// Sets all three caller-chosen licence values before Open, so the first Connect requests
        /// the licence with them.
        /// </summary>
        public LanteNorConnection(InstrumentUriBase instrumentURI, PrivilegeLevel privilegeLevel, TimeSpan duration, bool challenge) : this()
        {
            this.m_licenseRequestArgs.Duration = (uint) duration.TotalSeconds;
            this.m_licenseRequestArgs.PrivilegeLevel = privilegeLevel;
            this.m_licenseRequestArgs.Challenge = challenge;
            this.Open(instrumentURI);
        }

        public LanteNorConnection(InstrumentUriBase instrumentURI, LicenseRequestArgs lrArgs) : this()
        {
            // Copies each field into the connection's own args object instead of keeping lrArgs.
            // Later changes made by RequestOwnership or ReleaseOwnership therefore do not alter
            // the caller's object, and changes to the caller's object do not affect this
            // connection.
            this.m_licenseRequestArgs.Challenge = lrArgs.Challenge;
            this.m_licenseRequestArgs.Duration = lrArgs.Duration;
            this.m_licenseRequestArgs.PrivilegeLevel = lrArgs.PrivilegeLevel;
            this.m_licenseRequestArgs.RequestorName = lrArgs.RequestorName;
            this.m_licenseRequestArgs.Synchronous = lrArgs.Synchronous;
            this.Open(instrumentURI);
        }

        /// <summary>
        /// Has two independent steps. The first builds the client and event receiver only when
        /// m_client is null. The second requests a licence only when no key is held and the
        /// privilege is not NONE. Calling it while both a client and a key exist does nothing. It
        /// needs m_targetUri from Open, because m_targetUri.Uri is read when the client is built.
        /// </summary>
        private void Connect()
        {
            if (this.m_client == null)
            {
                // Builds the endpoint from the target URI with an empty header array, using the
                // binding type this client expects, and opens the channel before anything else
                // touches it.
                this.m_client = new LanteNorClient(new Ag7697WSBinding(), new EndpointAddress(this.m_targetUri.Uri, new AddressHeader[0]));
                this.m_client.Open();
                // Hooks the channel's Closing event. A channel that closes for any reason then
                // raises Disconnected and tears the connection down through Client_Closing.
                this.m_client.InnerChannel.Closing += new EventHandler(this.Client_Closing);
                this.m_eventReceiver = new EventReceiver(this.m_targetUri.Uri);
                // Start runs before LocalUri is read. The address stored here is what every event
                // subscription sends to the instrument.
                this.m_eventReceiver.Start();
                this.m_eventReceiverUri = this.m_eventReceiver.LocalUri;
                // Routes each receiver event to the handler of the same name inherited from the
                // base class. Close removes every one of these subscriptions, so any event added
                // here also needs a matching removal there. Otherwise the disposed receiver would
                // keep a reference to this connection.
                this.m_eventReceiver.ActiveScheduleChangeEvent += new EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>>(this.OnActiveScheduleChangeEvent);
                this.m_eventReceiver.AsynchronousErrorEvent += new EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>>(this.OnAsynchronousErrorEvent);
                this.m_eventReceiver.AsynchronousTraceEvent += new EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>>(this.OnAsynchronousTraceEvent);
                this.m_eventReceiver.BarcodeErrorEvent += new EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>>(this.OnBarcodeErrorEvent);
                this.m_eventReceiver.BarcodeMismatchEvent += new EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>>(this.OnBarcodeMismatchEvent);
                this.m_eventReceiver.BarcodeReadEvent += new EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>>(this.OnBarcodeReadEvent);
                this.m_eventReceiver.ChallengeLicenseEvent += new EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>>(this.OnChallengeLicenseEvent);
                this.m_eventReceiver.ConfigurationChangeEvent += new EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>>(this.OnConfigurationChangeEvent);
                this.m_eventReceiver.DisplayChangeEvent += new EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>>(this.OnDisplayChangeEvent);
                this.m_eventReceiver.EndTestEvent += new EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>>(this.OnEndTestEvent);
                this.m_eventReceiver.IDChangeEvent += new EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>>(this.OnIDChangeEvent);
                this.m_eventReceiver.KeyPressEvent += new EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>>(this.OnKeyPressEvent);
                this.m_eventReceiver.VialLeakTestStatusChangeEvent += new EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>>(this.OnVialLeakTestStatusChangeEvent);
                this.m_eventReceiver.MethodChangeEvent += new EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>>(this.OnMethodChangeEvent);
                this.m_eventReceiver.MethodNameChangeEvent += new EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>>(this.OnMethodNameChangeEvent);
                this.m_eventReceiver.MoveDataEvent += new EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>>(this.OnMoveDataEvent);
                this.m_eventReceiver.OvenTestEvent += new EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>>(this.OnOvenTestEvent);
                this.m_eventReceiver.PneumaticsTestEvent += new EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>>(this.OnPneumaticsTestEvent);
                this.m_eventReceiver.RackInsertEvent += new EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>>(this.OnRackInsertEvent);
                this.m_eventReceiver.RackRemoveEvent += new EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>>(this.OnRackRemoveEvent);
                this.m_eventReceiver.ReleaseLicenseEvent += new EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>>(this.OnReleaseLicenseEvent);
                this.m_eventReceiver.SampleStatusChangeEvent += new EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>>(this.OnSampleStatusChangeEvent);
                this.m_eventReceiver.SequenceChangeEvent += new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceChangeEvent);
                this.m_eventReceiver.SequencePauseEvent += new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequencePauseEvent);
                this.m_eventReceiver.SequenceResumeEvent += new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceResumeEvent);
                this.m_eventReceiver.SequenceStartEvent += new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceStartEvent);
                this.m_eventReceiver.SequenceStopEvent += new EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>>(this.OnSequenceStopEvent);
                this.m_eventReceiver.SetClockDateTimeEvent += new EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>>(this.OnSetClockDateTimeEvent);
                this.m_eventReceiver.StartTestEvent += new EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>>(this.OnStartTestEvent);
                this.m_eventReceiver.StatusChangeEvent += new EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>>(this.OnStatusChangeEvent);
                this.m_eventReceiver.TestEvent += new EventHandler<LanteNorConnectionEventArgs<TestEventArgs>>(this.OnTestEvent);
                this.m_eventReceiver.TestZoneEvent += new EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>>(this.OnTestZoneEvent);
                this.m_eventReceiver.TickEvent += new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnTickEvent);
                this.m_eventReceiver.VialDelayEvent += new EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>>(this.OnVialDelayEvent);
                this.m_eventReceiver.VialNotFoundEvent += new EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>>(this.OnVialNotFoundEvent);
                this.m_eventReceiver.VialProcessEvent += new EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>>(this.OnVialProcessEvent);
                this.m_eventReceiver.VialSkippedEvent += new EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>>(this.OnVialSkippedEvent);
                this.m_eventReceiver.VialTransferEvent += new EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>>(this.OnVialTransferEvent);
                this.m_eventReceiver.ParameterIncrementedEvent += new EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>>(this.OnParameterIncrementedEvent);
                this.m_eventReceiver.SleepWakeEvent += new EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>>(this.OnSleepWakeEvent);
            }
            // With privilege NONE no licence is requested and the key stays empty. Client and
            // LicenseKey then call Connect on every access, which only repeats this test, and
            // remote calls are sent with an empty key.
            if (string.IsNullOrEmpty(this.m_requestHeader) && (this.m_licenseRequestArgs.PrivilegeLevel != PrivilegeLevel.NONE))
            {
                // Passes an empty key because the connection holds no licence yet.
                RequestLicenseResponse response = this.m_client.RequestLicense(string.Empty, this.m_licenseRequestArgs);
                // Stores the owner name before the key check, so OwnerName can report who holds
                // the instrument even when the request is refused.
                this.m_ownerName = response.OwnerName;
                if (string.IsNullOrEmpty(response.LicenseKey))
                {
                    // An empty key means the licence was not granted. The client and receiver stay
                    // open, so the next access through Client or LicenseKey repeats the licence
                    // request.
                    throw new LicenseUnavailableException();
                }
                this.m_requestHeader = response.LicenseKey;
                // Connected is raised only after a key is held. HandleConnected suppresses a
                // second raise if no disconnect came in between.
                this.HandleConnected(this, null);
            }
        }

        /// <summary>
        /// Most operations below follow the same pattern. A delegate is bound to the client method
        /// through the Client property, which connects and licenses first. AccessHS is then called
        /// with LicenseKey and the request object, and AccessHS applies the shared retry and
        /// disconnect handling.
        /// </summary>
        public void PauseSequence(bool unlockKeyboard)
        {
            PauseCurrentSequenceRequestArgs pauseArgs = new PauseCurrentSequenceRequestArgs();
            pauseArgs.UnlockKeyboard = unlockKeyboard;
            ((HSAccessor<PauseCurrentSequenceRequestArgs, object>) new HSAccessor<PauseCurrentSequenceRequestArgs, object>(new HSAccessor<PauseCurrentSequenceRequestArgs, object>.AccessorDelegate(this.Client.PauseCurrentSequence), this)).AccessHS(this.LicenseKey, pauseArgs);
        }

        /// <summary>
        /// Returns the instrument's response to a pass-through command aimed at target. The
        /// licenseKey argument does not take part; the call uses the connection's own LicenseKey.
        /// </summary>
        public PassThroughCommandResponseArgs PassThroughCommand(string licenseKey, string target, string transactionID, string command)
        {
            PassThroughCommandRequestArgs passThruArgs = new PassThroughCommandRequestArgs();
            passThruArgs.Target = target;
            passThruArgs.TransactionID = transactionID;
            passThruArgs.Value = command;
            return ((HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>) new HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>(new HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>.AccessorDelegate(this.Client.PassThroughCommand), this)).AccessHS(this.LicenseKey, passThruArgs);
        }

        public void PlayKeystrokes(System.Collections.Generic.List<KeystrokeSelector> keystrokes)
        {
            PlayKeystrokesRequestArgs request = new PlayKeystrokesRequestArgs();
            // Converts the list to the array the request carries, keeping its order. A null list
            // fails at ToArray before any remote call is made.
            request.Keys = keystrokes.ToArray();
            ((HSAccessor<PlayKeystrokesRequestArgs, object>) new HSAccessor<PlayKeystrokesRequestArgs, object>(new HSAccessor<PlayKeystrokesRequestArgs, object>.AccessorDelegate(this.Client.PlayKeystrokes), this)).AccessHS(this.LicenseKey, request);
        }

        /// <summary>
        /// Connects whenever there is no client or no key. Reading this property can therefore
        /// raise Connected or throw LicenseUnavailableException. With privilege NONE it runs
        /// Connect on every read.
        /// </summary>
        private LanteNorClient Client
        {
            get
            {
                if ((this.m_client == null) || string.IsNullOrEmpty(this.m_requestHeader))
                {
                    this.Connect();
                }
                return this.m_client;
            }
        }

        public EventSubscribers EventSubscribers
        {
            get
            {
                // Calls the client directly rather than through HSAccessor, so faults and timeouts
                // reach the caller with no reconnect. Client is evaluated before m_requestHeader
                // is read, so the key passed is the one Connect has just ensured.
                return new EventSubscribers(this.Client.GetEventSubscribers(this.m_requestHeader, null));
            }
        }

        /// <summary>
        /// Runs when the service channel starts closing. It raises Disconnected first, then Close
        /// releases the licence and receiver. Close detaches this handler before it aborts the
        /// channel, so the abort does not call back into this method.
        /// </summary>
        private void Client_Closing(object sender, EventArgs e)
        {
            this.HandleDisconnected(this, null);
            this.Close();
        }

        /// <summary>
        /// Only stores the target; nothing is opened. Connect builds a client only when none
        /// exists, so a new URI given to an open connection takes effect only after Close or
        /// Reconnect.
        /// </summary>
        public void Open(InstrumentUriBase instrumentUri)
        {
            this.m_targetUri = instrumentUri;
        }

        /// <summary>
        /// Sets the keyboard lock state on the instrument; the call returns nothing.
        /// </summary>
        public void SetKeyboardLock(OnOffState state)
        {
            ((HSAccessor<OnOffState, object>) new HSAccessor<OnOffState, object>(new HSAccessor<OnOffState, object>.AccessorDelegate(this.Client.SetKeyboardLock), this)).AccessHS(this.LicenseKey, state);
        }

        /// <summary>
        /// Returns the instrument's keyboard lock state. It is the default enum value if AccessHS
        /// gives up after a timeout or a missing endpoint.
        /// </summary>
        public OnOffState GetKeyboardLock()
        {
            return ((HSAccessor<object, OnOffState>) new HSAccessor<object, OnOffState>(new HSAccessor<object, OnOffState>.AccessorDelegate(this.Client.GetKeyboardLock), this)).AccessHS(this.LicenseKey, null);
        }

        /// <summary>
        /// Sends no request body; the resume call needs only the licence key.
        /// </summary>
        public void ResumeSequence()
        {
            ((HSAccessor<object, object>) new HSAccessor<object, object>(new HSAccessor<object, object>.AccessorDelegate(this.Client.ResumeCurrentSequence), this)).AccessHS(this.LicenseKey, null);
        }

        /// <summary>
        /// The stop mode is passed unchanged as the request.
        /// </summary>
        public void StopSequence(SequenceStopMode mode)
        {
            ((HSAccessor<SequenceStopMode, object>) new HSAccessor<SequenceStopMode, object>(new HSAccessor<SequenceStopMode, object>.AccessorDelegate(this.Client.StopCurrentSequence), this)).AccessHS(this.LicenseKey, mode);
        }

        /// <summary>
        /// Tears down in roughly the reverse order of Connect. Both halves test for null first, so
        /// repeat calls, or a call before any connection, do nothing. Close does not raise
        /// Disconnected itself: Client_Closing, Reconnect and HSAccessor call HandleDisconnected
        /// before calling it.
        /// </summary>
        public void Close()
        {
            if (this.m_eventReceiver != null)
            {
                // Each removal builds a new delegate with the same target and method. Delegate
                // equality compares exactly those, so these remove the handlers that Connect
                // added.
                this.m_eventReceiver.ActiveScheduleChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>>(this.OnActiveScheduleChangeEvent);
                this.m_eventReceiver.AsynchronousErrorEvent -= new EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>>(this.OnAsynchronousErrorEvent);
                this.m_eventReceiver.AsynchronousTraceEvent -= new EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>>(this.OnAsynchronousTraceEvent);
                this.m_eventReceiver.BarcodeErrorEvent -= new EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>>(this.OnBarcodeErrorEvent);
                this.m_eventReceiver.BarcodeMismatchEvent -= new EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>>(this.OnBarcodeMismatchEvent);
                this.m_eventReceiver.BarcodeReadEvent -= new EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>>(this.OnBarcodeReadEvent);
                this.m_eventReceiver.ChallengeLicenseEvent -= new EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>>(this.OnChallengeLicenseEvent);
                this.m_eventReceiver.ConfigurationChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>>(this.OnConfigurationChangeEvent);
                this.m_eventReceiver.DisplayChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>>(this.OnDisplayChangeEvent);
                this.m_eventReceiver.EndTestEvent -= new EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>>(this.OnEndTestEvent);
                this.m_eventReceiver.IDChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>>(this.OnIDChangeEvent);
                this.m_eventReceiver.KeyPressEvent -= new EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>>(this.OnKeyPressEvent);
                this.m_eventReceiver.VialLeakTestStatusChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>>(this.OnVialLeakTestStatusChangeEvent);
                this.m_eventReceiver.MethodChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>>(this.OnMethodChangeEvent);
                this.m_eventReceiver.MethodNameChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>>(this.OnMethodNameChangeEvent);
                this.m_eventReceiver.MoveDataEvent -= new EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>>(this.OnMoveDataEvent);
                this.m_eventReceiver.OvenTestEvent -= new EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>>(this.OnOvenTestEvent);
                this.m_eventReceiver.PneumaticsTestEvent -= new EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>>(this.OnPneumaticsTestEvent);
                this.m_eventReceiver.RackInsertEvent -= new EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>>(this.OnRackInsertEvent);
                this.m_eventReceiver.RackRemoveEvent -= new EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>>(this.OnRackRemoveEvent);
                this.m_eventReceiver.ReleaseLicenseEvent -= new EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>>(this.OnReleaseLicenseEvent);
                this.m_eventReceiver.SampleStatusChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>>(this.OnSampleStatusChangeEvent);
                this.m_eventReceiver.SequenceChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceChangeEvent);
                this.m_eventReceiver.SequencePauseEvent -= new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequencePauseEvent);
                this.m_eventReceiver.SequenceResumeEvent -= new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceResumeEvent);
                this.m_eventReceiver.SequenceStartEvent -= new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnSequenceStartEvent);
                this.m_eventReceiver.SequenceStopEvent -= new EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>>(this.OnSequenceStopEvent);
                this.m_eventReceiver.SetClockDateTimeEvent -= new EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>>(this.OnSetClockDateTimeEvent);
                this.m_eventReceiver.StartTestEvent -= new EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>>(this.OnStartTestEvent);
                this.m_eventReceiver.StatusChangeEvent -= new EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>>(this.OnStatusChangeEvent);
                this.m_eventReceiver.TestEvent -= new EventHandler<LanteNorConnectionEventArgs<TestEventArgs>>(this.OnTestEvent);
                this.m_eventReceiver.TestZoneEvent -= new EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>>(this.OnTestZoneEvent);
                this.m_eventReceiver.TickEvent -= new EventHandler<LanteNorConnectionEventArgs<EventArgs>>(this.OnTickEvent);
                this.m_eventReceiver.VialDelayEvent -= new EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>>(this.OnVialDelayEvent);
                this.m_eventReceiver.VialNotFoundEvent -= new EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>>(this.OnVialNotFoundEvent);
                this.m_eventReceiver.VialProcessEvent -= new EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>>(this.OnVialProcessEvent);
                this.m_eventReceiver.VialSkippedEvent -= new EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>>(this.OnVialSkippedEvent);
                this.m_eventReceiver.VialTransferEvent -= new EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>>(this.OnVialTransferEvent);
                this.m_eventReceiver.ParameterIncrementedEvent -= new EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>>(this.OnParameterIncrementedEvent);
                this.m_eventReceiver.SleepWakeEvent -= new EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>>(this.OnSleepWakeEvent);
                // Stops the receiver before disposing it. Nulling the field makes later Close
                // calls skip this block and tells Connect to build a fresh receiver.
                this.m_eventReceiver.Stop();
                this.m_eventReceiver.Dispose();
                this.m_eventReceiver = null;
            }
            if (this.m_client != null)
            {
                // Cuts the channel's operation timeout to one second, so the licence release below
                // cannot hold up Close for long when the instrument is unreachable.
                this.OperationTimeout = TimeSpan.FromSeconds(1.0);
                try
                {
                    try
                    {
                        // Releases the key while the channel can still carry the call. Any
                        // exception here or in the next three lines ends up in the empty catch,
                        // and the finally block below still clears the fields.
                        this.ReleaseLicense();
                        // Detaches the Closing handler before the abort, so closing the channel
                        // here does not call Client_Closing and re-enter Close.
                        this.m_client.InnerChannel.Closing -= new EventHandler(this.Client_Closing);
                        this.CloseTimeout = TimeSpan.FromSeconds(1.0);
                        // Abort ends the channel at once rather than waiting for a graceful close.
                        this.m_client.Abort();
                    }
                    catch
                    {
                    }
                    // This return leaves Close from inside the try, but the finally block below
                    // still runs.
                    return;
                }
                finally
                {
                    // The client and key are cleared in finally whether the release worked or
                    // threw. The object then reads as disconnected, and the next use builds a new
                    // channel and asks for a new licence. The key is set to empty here, while
                    // ReleaseLicense sets it to null; both count as no key.
                    this.m_client = null;
                    this.m_requestHeader = string.Empty;
                }
            }
        }

        /// <summary>
        /// Raises Connected only on a change from disconnected to connected; repeated calls while
        /// connected do nothing.
        /// </summary>
        internal void HandleConnected(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            if (!this.m_connected)
            {
                this.m_connected = true;
                this.OnConnectedEvent(sender, args);
            }
        }

        /// <summary>
        /// Raises Disconnected only when Connected was raised before. The several teardown paths
        /// that call this therefore produce one event per connection.
        /// </summary>
        internal void HandleDisconnected(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            if (this.m_connected)
            {
                this.m_connected = false;
                this.OnDisconnectedEvent(sender, args);
            }
        }

        /// <summary>
        /// Reports the disconnect, drops the old client and licence, then connects again with the
        /// stored licence settings. Because Close discards both fields, Connect always builds a new
        /// client and requests a new key here. HSAccessor calls this method before it retries a
        /// failed call.
        /// </summary>
        public void Reconnect()
        {
            this.HandleDisconnected(this, null);
            this.Close();
            this.Connect();
            // Runs RequestOwnership with the stored requestor, challenge and synchronous settings
            // only when the stored privilege is OWNER.
            if ((this.m_licenseRequestArgs != null) && (this.m_licenseRequestArgs.PrivilegeLevel == PrivilegeLevel.OWNER))
            {
                // Turns the stored whole seconds back into a TimeSpan; for example a Duration of
                // 120 gives 00:02:00.
                TimeSpan duration = new TimeSpan(0, 0, (int) this.m_licenseRequestArgs.Duration);
                this.RequestOwnership(this.m_licenseRequestArgs.RequestorName, this.m_licenseRequestArgs.Challenge, this.m_licenseRequestArgs.Synchronous, duration);
            }
        }

        public InstrumentID ID
        {
            get
            {
                // Reads m_requestHeader rather than LicenseKey. The Client property has already
                // run Connect when the delegate was built, so the key is current by the time this
                // argument is evaluated.
                return ((HSAccessor<object, InstrumentID>) new HSAccessor<object, InstrumentID>(new HSAccessor<object, InstrumentID>.AccessorDelegate(this.Client.GetID), this)).AccessHS(this.m_requestHeader, null);
            }
        }

        public Status Status
        {
            get
            {
                return ((HSAccessor<object, Status>) new HSAccessor<object, Status>(new HSAccessor<object, Status>.AccessorDelegate(this.Client.GetStatus), this)).AccessHS(this.LicenseKey, null);
            }
        }

        public PowerUpStatus PowerUpStatus
        {
            get
            {
                return ((HSAccessor<object, PowerUpStatus>) new HSAccessor<object, PowerUpStatus>(new HSAccessor<object, PowerUpStatus>.AccessorDelegate(this.Client.GetPowerUpStatus), this)).AccessHS(this.LicenseKey, null);
            }
        }

        /// <summary>
        /// Returns a relative schedule built from the response's schedule and projected state. The
        /// request carries only initialState and nProjected, so the sequence is chosen through the
        /// selector inside initialState.
        /// </summary>
        public RelativeSchedule GetSequenceSchedule(StorageDomain domain, ushort id, RelativeSequenceSystemState initialState, byte nProjected)
        {
            GetSequenceScheduleRequestArgs reqArgs = new GetSequenceScheduleRequestArgs();
            GetSequenceScheduleResponseArgs hSResponse = null;
            reqArgs.InitialState = initialState;
            reqArgs.ProjectedElements = nProjected;
            HSAccessor<GetSequenceScheduleRequestArgs, GetSequenceScheduleResponseArgs> hs = new HSAccessor<GetSequenceScheduleRequestArgs, GetSequenceScheduleResponseArgs>(new HSAccessor<GetSequenceScheduleRequestArgs, GetSequenceScheduleResponseArgs>.AccessorDelegate(this.Client.GetSequenceSchedule), this);
            hSResponse = hs.AccessHS(this.LicenseKey, reqArgs);
            return new RelativeSchedule(hSResponse.Schedule, hSResponse.ProjectedState);
        }

        public RelativeSchedule GetSequenceSchedule(StorageDomain domain, ushort id, byte nProjected)
        {
            // Starts the projection from state 0, with a selector for the sequence given by domain
            // and id.
            RelativeSequenceSystemState initialState = new RelativeSequenceSystemState(0, new StorageObjectSelector(domain, id));
            return this.GetSequenceSchedule(domain, id, initialState, nProjected);
        }

        public RelativeSchedule GetSequenceSchedule(StorageUri which, byte nProjected)
        {
            // Splits the storage URI into its domain and ID and uses the overload that builds the
            // default starting state.
            return this.GetSequenceSchedule(which.Domain, which.ID, nProjected);
        }

        /// <summary>
        /// nHistory and nProjected are bytes, so each side of the active schedule is limited to 255
        /// elements per request.
        /// </summary>
        public AbsoluteSchedule GetActiveSchedule(byte nHistory, byte nProjected)
        {
            GetActiveScheduleRequestArgs reqArgs = new GetActiveScheduleRequestArgs();
            reqArgs.HistoryElements = nHistory;
            reqArgs.ProjectedElements = nProjected;
            HSAccessor<GetActiveScheduleRequestArgs, GetActiveScheduleResponseArgs> hs = new HSAccessor<GetActiveScheduleRequestArgs, GetActiveScheduleResponseArgs>(new HSAccessor<GetActiveScheduleRequestArgs, GetActiveScheduleResponseArgs>.AccessorDelegate(this.Client.GetActiveSchedule), this);
            GetActiveScheduleResponseArgs hSResponse = hs.AccessHS(this.LicenseKey, reqArgs);
            // Wraps the instrument's schedule together with its projected state in an
            // AbsoluteSchedule.
            return new AbsoluteSchedule(hSResponse.Schedule, hSResponse.ProjectedState);
        }

        public string Echo(string message)
        {
            // Returns the string the instrument sends back. It is null if AccessHS returned the
            // default after a timeout or a missing endpoint.
            return ((HSAccessor<string, string>) new HSAccessor<string, string>(new HSAccessor<string, string>.AccessorDelegate(this.Client.Echo), this)).AccessHS(this.LicenseKey, message);
        }

        /// <summary>
        /// Asks the instrument to raise its test event with message. The event arrives through the
        /// event receiver, not as a return value.
        /// </summary>
        public void CallTestEvent(string message)
        {
            ((HSAccessor<string, object>) new HSAccessor<string, object>(new HSAccessor<string, object>.AccessorDelegate(this.Client.TestEvent), this)).AccessHS(this.LicenseKey, message);
        }

        /// <summary>
        /// Uses the key the caller passes, not the connection's own LicenseKey, and sends no input
        /// parameters.
        /// </summary>
        public void StartZoneTest(string licenseKey)
        {
            this.StartZoneTest(licenseKey, null);
        }

        /// <summary>
        /// Still connects through the Client property, but licenseKey is passed to AccessHS
        /// unchanged. A retry after a reconnect, however, uses the connection's new key.
        /// </summary>
        public void StartZoneTest(string licenseKey, ZoneTestInputParameters inputs)
        {
            ((HSAccessor<ZoneTestInputParameters, object>) new HSAccessor<ZoneTestInputParameters, object>(new HSAccessor<ZoneTestInputParameters, object>.AccessorDelegate(this.Client.StartZoneTest), this)).AccessHS(licenseKey, inputs);
        }

        public ClockDateTime ClockDateTime
        {
            get
            {
                return ((HSAccessor<object, ClockDateTime>) new HSAccessor<object, ClockDateTime>(new HSAccessor<object, ClockDateTime>.AccessorDelegate(this.Client.GetClockDateTime), this)).AccessHS(this.LicenseKey, null);
            }
            set
            {
                // Rejects null before any connection is made. SetClock relies on this as well.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                ((HSAccessor<ClockDateTime, object>) new HSAccessor<ClockDateTime, object>(new HSAccessor<ClockDateTime, object>.AccessorDelegate(this.Client.SetClockDateTime), this)).AccessHS(this.LicenseKey, value);
            }
        }

        /// <summary>
        /// Connects when no key is held, so reading this property can open the connection or throw
        /// LicenseUnavailableException. With privilege NONE it still returns an empty key after
        /// that attempt.
        /// </summary>
        public string LicenseKey
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_requestHeader))
                {
                    this.Connect();
                }
                return this.m_requestHeader;
            }
        }

        /// <summary>
        /// Connects only when no owner name is stored. Connect requests a licence only when no key
        /// is held, so with a key already present the name stays empty.
        /// </summary>
        public string OwnerName
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_ownerName))
                {
                    this.Connect();
                }
                return this.m_ownerName;
            }
        }

        /// <summary>
        /// Makes one remote call and returns the configuration together with its fixed and user
        /// revision numbers. If AccessHS returned null after a timeout or a missing endpoint,
        /// reading the response throws.
        /// </summary>
        public EffectiveConfiguration GetEffectiveConfiguration(out uint fixedRevision, out uint userRevision)
        {
            HSAccessor<object, GetEffectiveConfigurationResponseArgs> hs = new HSAccessor<object, GetEffectiveConfigurationResponseArgs>(new HSAccessor<object, GetEffectiveConfigurationResponseArgs>.AccessorDelegate(this.Client.GetEffectiveConfiguration), this);
            GetEffectiveConfigurationResponseArgs hSResponse = hs.AccessHS(this.LicenseKey, null);
            fixedRevision = hSResponse.FixedRevision;
            userRevision = hSResponse.UserRevision;
            return hSResponse.EffectiveConfiguration;
        }

        /// <summary>
        /// Calls the full overload and discards both revision numbers.
        /// </summary>
        public EffectiveConfiguration GetEffectiveConfiguration()
        {
            uint fixedRev;
            uint userRev;
            return this.GetEffectiveConfiguration(out fixedRev, out userRev);
        }

        public FixedConfiguration GetFixedConfiguration()
        {
            uint revision;
            return this.GetFixedConfiguration(out revision);
        }

        public UserConfiguration GetUserConfiguration()
        {
            uint revision;
            return this.GetUserConfiguration(out revision);
        }

        /// <summary>
        /// Returns the fixed configuration and reports its revision through the out parameter.
        /// </summary>
        public FixedConfiguration GetFixedConfiguration(out uint revision)
        {
            HSAccessor<object, GetFixedConfigurationResponseArgs> hs = new HSAccessor<object, GetFixedConfigurationResponseArgs>(new HSAccessor<object, GetFixedConfigurationResponseArgs>.AccessorDelegate(this.Client.GetFixedConfiguration), this);
            GetFixedConfigurationResponseArgs hSResponse = hs.AccessHS(this.LicenseKey, null);
            revision = hSResponse.Revision;
            return hSResponse.FixedConfiguration;
        }

        /// <summary>
        /// Returns the user configuration and reports its revision through the out parameter.
        /// </summary>
        public UserConfiguration GetUserConfiguration(out uint revision)
        {
            HSAccessor<object, GetUserConfigurationResponseArgs> hs = new HSAccessor<object, GetUserConfigurationResponseArgs>(new HSAccessor<object, GetUserConfigurationResponseArgs>.AccessorDelegate(this.Client.GetUserConfiguration), this);
            GetUserConfigurationResponseArgs hSResponse = hs.AccessHS(this.LicenseKey, null);
            revision = hSResponse.Revision;
            return hSResponse.UserConfiguration;
        }

        /// <summary>
        /// Returns the revision the instrument assigns to the configuration it stores. A null
        /// argument is rejected before any connection is made.
        /// </summary>
        public uint SetUserConfiguration(UserConfiguration config)
        {
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            return ((HSAccessor<UserConfiguration, SetUserConfigurationResponseArgs>) new HSAccessor<UserConfiguration, SetUserConfigurationResponseArgs>(new HSAccessor<UserConfiguration, SetUserConfigurationResponseArgs>.AccessorDelegate(this.Client.SetUserConfiguration), this)).AccessHS(this.LicenseKey, config).Revision;
        }

        /// <summary>
        /// Sends no request body; the reset acts on the instrument's user configuration.
        /// </summary>
        public void ResetUserConfiguration()
        {
            ((HSAccessor<object, object>) new HSAccessor<object, object>(new HSAccessor<object, object>.AccessorDelegate(this.Client.ResetUserConfiguration), this)).AccessHS(this.LicenseKey, null);
        }

        /// <summary>
        /// Passes the selectors straight through and wraps the status elements the instrument
        /// returns in a CounterStatus.
        /// </summary>
        public CounterStatus GetCounterStatus(CounterSelector[] which)
        {
            GetCounterStatusRequestArgs reqArgs = new GetCounterStatusRequestArgs();
            reqArgs.Counters = which;
            return new CounterStatus(((HSAccessor<GetCounterStatusRequestArgs, CounterStatusElement[]>) new HSAccessor<GetCounterStatusRequestArgs, CounterStatusElement[]>(new HSAccessor<GetCounterStatusRequestArgs, CounterStatusElement[]>.AccessorDelegate(this.Client.GetCounterStatus), this)).AccessHS(this.LicenseKey, reqArgs));
        }

        /// <summary>
        /// Wraps the returned catalog in a SampleCatalog and reports its revision through the out
        /// parameter.
        /// </summary>
        public SampleCatalog GetSampleCatalog(out uint revision)
        {
            HSAccessor<object, GetSampleCatalogResponseArgs> hs = new HSAccessor<object, GetSampleCatalogResponseArgs>(new HSAccessor<object, GetSampleCatalogResponseArgs>.AccessorDelegate(this.Client.GetSampleCatalog), this);
            GetSampleCatalogResponseArgs hSResponse = hs.AccessHS(this.LicenseKey, null);
            revision = hSResponse.Revision;
            return new SampleCatalog(hSResponse.SampleCatalog);
        }

        public SampleCatalog GetSampleCatalog()
        {
            uint revision = 0;
            return this.GetSampleCatalog(out revision);
        }

        /// <summary>
        /// Sends a new empty object as the request body rather than null.
        /// </summary>
        public void ResetSampleCatalog()
        {
            ((HSAccessor<object, object>) new HSAccessor<object, object>(new HSAccessor<object, object>.AccessorDelegate(this.Client.ResetSampleCatalog), this)).AccessHS(this.LicenseKey, new object());
        }

        public MethodCatalog GetMethodCatalog(StorageDomain domain)
        {
            // Casts the domain enum to the selector type that the service method takes.
            return ((HSAccessor<StorageDomainSelector, MethodCatalog>) new HSAccessor<StorageDomainSelector, MethodCatalog>(new HSAccessor<StorageDomainSelector, MethodCatalog>.AccessorDelegate(this.Client.GetMethodCatalog), this)).AccessHS(this.LicenseKey, (StorageDomainSelector) domain);
        }

        /// <summary>
        /// Rejects a null method before connecting, then stores the setpoints at the selected slot
        /// and returns the new revision the instrument reports.
        /// </summary>
        public uint SetMethod(StorageObjectSelector which, MethodSetpoints method)
        {
            if (method == null)
            {
                throw new ArgumentNullException("method");
            }
            SetMethodRequestArgs reqArgs = new SetMethodRequestArgs();
            reqArgs.Method = method;
            reqArgs.Selector = which;
            return ((HSAccessor<SetMethodRequestArgs, SetMethodResponseArgs>) new HSAccessor<SetMethodRequestArgs, SetMethodResponseArgs>(new HSAccessor<SetMethodRequestArgs, SetMethodResponseArgs>.AccessorDelegate(this.Client.SetMethod), this)).AccessHS(this.LicenseKey, reqArgs).Revision;
        }

        public uint SetMethod(MethodUri which, MethodSetpoints method)
        {
            // Converts the method URI to a storage selector through
            // StorageObjectSelector.MethodSelector, which is given this connection, and then uses
            // the selector overload.
            return this.SetMethod(StorageObjectSelector.MethodSelector(this, which), method);
        }

        /// <summary>
        /// Fetches the setpoints and drops the revision.
        /// </summary>
        public MethodSetpoints GetMethod(MethodUri which)
        {
            uint unused;
            return this.GetMethod(StorageObjectSelector.MethodSelector(this, which), out unused);
        }

        /// <summary>
        /// Returns the setpoints and their revision from a single remote call.
        /// </summary>
        public MethodSetpoints GetMethod(StorageObjectSelector which, out uint revision)
        {
            GetMethodResponseArgs responseArgs = ((HSAccessor<StorageObjectSelector, GetMethodResponseArgs>) new HSAccessor<StorageObjectSelector, GetMethodResponseArgs>(new HSAccessor<StorageObjectSelector, GetMethodResponseArgs>.AccessorDelegate(this.Client.GetMethod), this)).AccessHS(this.LicenseKey, which);
            revision = responseArgs.Revision;
            return responseArgs.MethodSetpoints;
        }

        public MethodSetpoints GetMethod(MethodUri which, out uint revision)
        {
            return this.GetMethod(StorageObjectSelector.MethodSelector(this, which), out revision);
        }

        /// <summary>
        /// Resolves the URI to a selector first, then fetches only the method's name.
        /// </summary>
        public string GetMethodName(MethodUri which)
        {
            StorageObjectSelector selector = StorageObjectSelector.MethodSelector(this, which);
            return ((HSAccessor<StorageObjectSelector, string>) new HSAccessor<StorageObjectSelector, string>(new HSAccessor<StorageObjectSelector, string>.AccessorDelegate(this.Client.GetMethodName), this)).AccessHS(this.LicenseKey, selector);
        }

        /// <summary>
        /// Returns the ID of the selector that MethodSelector builds for the URI.
        /// </summary>
        public int GetMethodID(MethodUri which)
        {
            return StorageObjectSelector.MethodSelector(this, which).ID;
        }

        /// <summary>
        /// Sends the new name together with the selector for the method URI.
        /// </summary>
        public void SetMethodName(MethodUri which, string name)
        {
            SetMethodNameRequestArgs reqArgs = new SetMethodNameRequestArgs();
            reqArgs.Name = name;
            reqArgs.Selector = StorageObjectSelector.MethodSelector(this, which);
            ((HSAccessor<SetMethodNameRequestArgs, object>) new HSAccessor<SetMethodNameRequestArgs, object>(new HSAccessor<SetMethodNameRequestArgs, object>.AccessorDelegate(this.Client.SetMethodName), this)).AccessHS(this.LicenseKey, reqArgs);
        }

        /// <summary>
        /// Builds a fresh SampleInfo that carries only the expected barcode, the expected vial size
        /// and the sample ID from info. info.Barcode and info.VialSize must be non-null, because
        /// their Expected values are read.
        /// </summary>
        public void SetSampleInfo(byte vialID, SampleInfo info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            SetSampleInfoRequestArgs reqArgs = new SetSampleInfoRequestArgs();
            reqArgs.Info = new SampleInfo();
            reqArgs.Info.Barcode = new SampleInfoBarcode();
            reqArgs.Info.Barcode.Expected = info.Barcode.Expected;
            reqArgs.Info.VialSize = new SampleInfoVialSize();
            reqArgs.Info.VialSize.Expected = info.VialSize.Expected;
            reqArgs.Info.SampleID = info.SampleID;
            reqArgs.VialID = vialID;
            ((HSAccessor<SetSampleInfoRequestArgs, object>) new HSAccessor<SetSampleInfoRequestArgs, object>(new HSAccessor<SetSampleInfoRequestArgs, object>.AccessorDelegate(this.Client.SetSampleInfo), this)).AccessHS(this.LicenseKey, reqArgs);
        }

        /// <summary>
        /// Returns the status of the sample in the given vial slot.
        /// </summary>
        public SampleStatus GetSampleStatus(byte vialID)
        {
            return ((HSAccessor<byte, SampleStatus>) new HSAccessor<byte, SampleStatus>(new HSAccessor<byte, SampleStatus>.AccessorDelegate(this.Client.GetSampleStatus), this)).AccessHS(this.LicenseKey, vialID);
        }

        /// <summary>
        /// Reads the domain's sequence catalog first. If the sequence is empty, it returns null and
        /// the catalog's revision without requesting any elements. Otherwise it asks for up to
        /// nElements elements starting at first and returns them with the revision from the element
        /// response.
        /// </summary>
        public SequenceElements GetSequenceElements(StorageDomain domain, byte id, ushort first, ushort nElements, out uint rev)
        {
            GetSequenceElementsRequestArgs request = new GetSequenceElementsRequestArgs();
            SequenceCatalog catalog = this.GetSequenceCatalog(domain);
            // Indexes the catalog's Sequence array by id, so id must be a valid position in that
            // array.
            if (catalog.Sequence[id].Size == 0)
            {
                rev = catalog.Sequence[id].Revision;
                return null;
            }
            // Copies only the element array from the response into a new SequenceElements.
            SequenceElements output = new SequenceElements();
            request.Domain = (StorageDomainSelector) domain;
            request.First = first;
            request.ID = id;
            request.MaxItems = nElements;
            GetSequenceElementsResponseArgs responseArgs = ((HSAccessor<GetSequenceElementsRequestArgs, GetSequenceElementsResponseArgs>) new HSAccessor<GetSequenceElementsRequestArgs, GetSequenceElementsResponseArgs>(new HSAccessor<GetSequenceElementsRequestArgs, GetSequenceElementsResponseArgs>.AccessorDelegate(this.Client.GetSequenceElements), this)).AccessHS(this.LicenseKey, request);
            rev = responseArgs.Revision;
            output.Element = responseArgs.Element;
            return output;
        }

        public SequenceElements GetSequenceElements(StorageDomain domain, ushort id, ushort first, ushort nElements, out uint rev)
        {
            // Casts id to byte to reach the overload that checks the catalog first.
            return this.GetSequenceElements(domain, (byte) id, first, nElements, out rev);
        }

        public SequenceElements GetSequenceElements(StorageUri which, ushort first, ushort nElements, out uint rev)
        {
            // Splits the storage URI into its domain and ID.
            return this.GetSequenceElements(which.Domain, which.ID, first, nElements, out rev);
        }

        /// <summary>
        /// Rejects null elements before connecting. It sends the element array to be added to the
        /// sequence and reports the new revision through rev.
        /// </summary>
        public void AppendSequenceElements(StorageDomain domain, ushort id, SequenceElements elements, out uint rev)
        {
            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }
            AppendSequenceElementsRequestArgs reqArgs = new AppendSequenceElementsRequestArgs();
            reqArgs.Domain = (StorageDomainSelector) domain;
            reqArgs.Items = elements.Element;
            reqArgs.ID = id;
            rev = ((HSAccessor<AppendSequenceElementsRequestArgs, AppendSequenceElementsResponseArgs>) new HSAccessor<AppendSequenceElementsRequestArgs, AppendSequenceElementsResponseArgs>(new HSAccessor<AppendSequenceElementsRequestArgs, AppendSequenceElementsResponseArgs>.AccessorDelegate(this.Client.AppendSequenceElements), this)).AccessHS(this.LicenseKey, reqArgs).Revision;
        }

        public void AppendSequenceElements(StorageUri which, SequenceElements elements, out uint rev)
        {
            this.AppendSequenceElements(which.Domain, which.ID, elements, out rev);
        }

        public void AppendSequenceElements(string which, SequenceElements elements, out uint rev)
        {
            // Parses the text into a StorageUri before delegating.
            this.AppendSequenceElements(new StorageUri(which), elements, out rev);
        }

        /// <summary>
        /// Appends the elements and discards the revision.
        /// </summary>
        public void AppendSequenceElements(StorageDomain domain, ushort id, SequenceElements elements)
        {
            uint unused;
            this.AppendSequenceElements(domain, id, elements, out unused);
        }

        public void AppendSequenceElements(StorageUri which, SequenceElements elements)
        {
            this.AppendSequenceElements(which.Domain, which.ID, elements);
        }

        public void AppendSequenceElements(string which, SequenceElements elements)
        {
            this.AppendSequenceElements(new StorageUri(which), elements);
        }

        /// <summary>
        /// Inserts the element array into the sequence at position before and reports the new
        /// revision. A null elements argument is rejected before any connection is made.
        /// </summary>
        public void InsertSequenceElements(StorageDomain domain, ushort id, SequenceElements elements, ushort before, out uint rev)
        {
            if (elements == null)
            {
                throw new ArgumentNullException("elements");
            }
            InsertSequenceElementsRequestArgs reqArgs = new InsertSequenceElementsRequestArgs();
            reqArgs.Domain = (StorageDomainSelector) domain;
            reqArgs.Items = elements.Element;
            reqArgs.ID = id;
            reqArgs.Before = before;
            rev = ((HSAccessor<InsertSequenceElementsRequestArgs, InsertSequenceElementsResponseArgs>) new HSAccessor<InsertSequenceElementsRequestArgs, InsertSequenceElementsResponseArgs>(new HSAccessor<InsertSequenceElementsRequestArgs, InsertSequenceElementsResponseArgs>.AccessorDelegate(this.Client.InsertSequenceElements), this)).AccessHS(this.LicenseKey, reqArgs).Revision;
        }

        public void InsertSequenceElements(StorageUri which, SequenceElements elements, ushort before, out uint rev)
        {
            this.InsertSequenceElements(which.Domain, which.ID, elements, before, out rev);
        }

        /// <summary>
        /// Asks the instrument to empty the sequence and reports the revision that results.
        /// </summary>
        public void ClearSequence(StorageDomain domain, ushort id, out uint rev)
        {
            ClearSequenceRequestArgs reqArgs = new ClearSequenceRequestArgs();
            reqArgs.Domain = (StorageDomainSelector) domain;
            reqArgs.ID = id;
            rev = ((HSAccessor<ClearSequenceRequestArgs, ClearSequenceResponseArgs>) new HSAccessor<ClearSequenceRequestArgs, ClearSequenceResponseArgs>(new HSAccessor<ClearSequenceRequestArgs, ClearSequenceResponseArgs>.AccessorDelegate(this.Client.ClearSequence), this)).AccessHS(this.LicenseKey, reqArgs).Revision;
        }

        public void ClearSequence(StorageUri which, out uint rev)
        {
            this.ClearSequence(which.Domain, which.ID, out rev);
        }

        /// <summary>
        /// Clears the sequence and discards the revision.
        /// </summary>
        public void ClearSequence(StorageDomain domain, ushort id)
        {
            uint unused;
            this.ClearSequence(domain, id, out unused);
        }

        public void ClearSequence(StorageUri which)
        {
            this.ClearSequence(which.Domain, which.ID);
        }

        /// <summary>
        /// Rejects a null selector, then applies the interlock to a range whose minimum and maximum
        /// are both the selector's location, which covers exactly that one slot.
        /// </summary>
        public void SetVialInterlock(VialLocationSelector sel, bool interlock)
        {
            if (sel == null)
            {
                throw new ArgumentNullException("sel");
            }
            this.SetVialInterlock((VialLocationDomain) sel.Domain, sel.Location, sel.Location, interlock);
        }

        /// <summary>
        /// Sets or clears the interlock for every location from min to max in the given domain in
        /// one remote call.
        /// </summary>
        public void SetVialInterlock(VialLocationDomain domain, byte min, byte max, bool interlock)
        {
            SetVialInterlockRequestArgs reqArgs = new SetVialInterlockRequestArgs();
            reqArgs.Domain = (VialLocationDomainSelector) domain;
            reqArgs.Interlock = interlock;
            reqArgs.Min = min;
            reqArgs.Max = max;
            ((HSAccessor<SetVialInterlockRequestArgs, object>) new HSAccessor<SetVialInterlockRequestArgs, object>(new HSAccessor<SetVialInterlockRequestArgs, object>.AccessorDelegate(this.Client.SetVialInterlock), this)).AccessHS(this.LicenseKey, reqArgs);
        }

        /// <summary>
        /// Returns the interlock flag of one vial location, or false if AccessHS gave up.
        /// </summary>
        public bool GetVialInterlock(VialLocationSelector sel)
        {
            return ((HSAccessor<VialLocationSelector, bool>) new HSAccessor<VialLocationSelector, bool>(new HSAccessor<VialLocationSelector, bool>.AccessorDelegate(this.Client.GetVialInterlock), this)).AccessHS(this.LicenseKey, sel);
        }

        /// <summary>
        /// Reads the instrument-wide interlock, which is separate from the per-vial interlock
        /// above.
        /// </summary>
        public OnOffState GetInterlock()
        {
            return ((HSAccessor<object, OnOffState>) new HSAccessor<object, OnOffState>(new HSAccessor<object, OnOffState>.AccessorDelegate(this.Client.GetInterlock), this)).AccessHS(this.LicenseKey, null);
        }

        public void SetInterlock(OnOffState interlock)
        {
            ((HSAccessor<OnOffState, object>) new HSAccessor<OnOffState, object>(new HSAccessor<OnOffState, object>.AccessorDelegate(this.Client.SetInterlock), this)).AccessHS(this.LicenseKey, interlock);
        }

        /// <summary>
        /// Splits the storage URI into its domain and ID.
        /// </summary>
        public void RemoveFromSequence(StorageUri which, ushort first, ushort maxItems, out uint rev)
        {
            this.RemoveFromSequence(which.Domain, which.ID, first, maxItems, out rev);
        }

        public void RemoveFromSequence(StorageDomain domain, ushort id, ushort first, ushort maxItems, out uint rev)
        {
            // Casts id to byte to reach the overload that builds the request.
            this.RemoveFromSequence(domain, (byte) id, first, maxItems, out rev);
        }

        /// <summary>
        /// Removes up to maxItems elements starting at first and reports the revision the
        /// instrument returns.
        /// </summary>
        public void RemoveFromSequence(StorageDomain domain, byte id, ushort first, ushort maxItems, out uint rev)
        {
            RemoveSequenceElementsRequestArgs reqArgs = new RemoveSequenceElementsRequestArgs();
            reqArgs.Domain = (StorageDomainSelector) domain;
            reqArgs.ID = id;
            reqArgs.First = first;
            reqArgs.MaxItems = maxItems;
            rev = ((HSAccessor<RemoveSequenceElementsRequestArgs, RemoveSequenceElementsResponseArgs>) new HSAccessor<RemoveSequenceElementsRequestArgs, RemoveSequenceElementsResponseArgs>(new HSAccessor<RemoveSequenceElementsRequestArgs, RemoveSequenceElementsResponseArgs>.AccessorDelegate(this.Client.RemoveSequenceElements), this)).AccessHS(this.LicenseKey, reqArgs).Revision;
        }

        /// <summary>
        /// Returns the catalog of sequences in one storage domain. GetSequenceElements reads it to
        /// find empty sequences.
        /// </summary>
        public SequenceCatalog GetSequenceCatalog(StorageDomain domain)
        {
            return ((HSAccessor<StorageDomainSelector, SequenceCatalog>) new HSAccessor<StorageDomainSelector, SequenceCatalog>(new HSAccessor<StorageDomainSelector, SequenceCatalog>.AccessorDelegate(this.Client.GetSequenceCatalog), this)).AccessHS(this.LicenseKey, (StorageDomainSelector) domain);
        }

        /// <summary>
        /// Looks up the vial ID for a home location. allocateNewIfNone is passed to the instrument;
        /// its return value is the byte ID.
        /// </summary>
        public byte GetVialID(VialLocationDomainSelector homeDomain, byte homeLocation, bool allocateNewIfNone)
        {
            GetVialIDRequestArgs reqArgs = new GetVialIDRequestArgs();
            reqArgs.AllocateNewIfNone = allocateNewIfNone;
            reqArgs.Domain = homeDomain;
            reqArgs.Location = homeLocation;
            return ((HSAccessor<GetVialIDRequestArgs, byte>) new HSAccessor<GetVialIDRequestArgs, byte>(new HSAccessor<GetVialIDRequestArgs, byte>.AccessorDelegate(this.Client.GetVialID), this)).AccessHS(this.LicenseKey, reqArgs);
        }

        /// <summary>
        /// Downloads the service's WSDL over HTTP on first use and caches it. An empty result is
        /// not cached, so the download is tried again on the next read.
        /// </summary>
        public string ServiceMetadataXML
        {
            get
            {
                if (string.IsNullOrEmpty(this.m_serviceMetadataXML))
                {
                    WebClient wc = new WebClient();
                    // Builds a Basic authorization header from a fixed credential pair, UTF-8
                    // encoded and then Base64 encoded.
                    byte[] credentials = Encoding.UTF8.GetBytes("PLACEHOLDER_USER:PLACEHOLDER_KEY");
                    string encodedValue = Convert.ToBase64String(credentials);
                    // Uses an empty proxy, so the request goes straight to the instrument and
                    // ignores any system proxy settings.
                    wc.Proxy = GlobalProxySelection.GetEmptyWebProxy();
                    wc.BaseAddress = this.m_targetUri.ToString();
                    wc.Headers.Add(HttpRequestHeader.Authorization, "Basic " + encodedValue);

                    // The relative "?WSDL" address is resolved against BaseAddress, so the query
                    // is added to the target URI.
                    m_serviceMetadataXML = wc.DownloadString("?WSDL");
                }
                return this.m_serviceMetadataXML;
            }
        }

        /// <summary>
        /// Parses the WSDL text into a ServiceMetadata on first read. The download and the parsing
        /// happen at most once each as long as they succeed.
        /// </summary>
        public ServiceMetadata ServiceMetadata
        {
            get
            {
                if (this.m_serviceMetadata == null)
                {
                    this.m_serviceMetadata = new ServiceMetadata(this.ServiceMetadataXML);
                }
                return this.m_serviceMetadata;
            }
        }

        /// <summary>
        /// Reads and writes the instrument's serial number. Unlike ClockDateTime, the setter does
        /// not check for null.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return ((HSAccessor<object, string>) new HSAccessor<object, string>(new HSAccessor<object, string>.AccessorDelegate(this.Client.GetSerialNumber), this)).AccessHS(this.LicenseKey, null);
            }
            set
            {
                ((HSAccessor<string, object>) new HSAccessor<string, object>(new HSAccessor<string, object>.AccessorDelegate(this.Client.SetSerialNumber), this)).AccessHS(this.LicenseKey, value);
            }
        }

        /// <summary>
        /// Returns the current state of the vial leak test; progress updates also arrive through
        /// VialLeakTestStatusChangeEvent.
        /// </summary>
        public VialLeakTestStatus VialLeakTestStatus
        {
            get
            {
                return ((HSAccessor<object, VialLeakTestStatus>) new HSAccessor<object, VialLeakTestStatus>(new HSAccessor<object, VialLeakTestStatus>.AccessorDelegate(this.Client.GetVialLeakTestStatus), this)).AccessHS(this.LicenseKey, null);
            }
        }

        /// <summary>
        /// Starts the vial leak test for the given part number; the call returns no result.
        /// </summary>
        public void StartVialLeakTest(uint part)
        {
            ((HSAccessor<uint, object>) new HSAccessor<uint, object>(new HSAccessor<uint, object>.AccessorDelegate(this.Client.StartVialLeakTest), this)).AccessHS(this.LicenseKey, part);
        }

        /// <summary>
        /// Returns false and DateTime.MinValue when the instrument reports no date, which it
        /// signals through the Specified flag instead of a null.
        /// </summary>
        public bool GetManufacturingDate(out DateTime when)
        {
            GetManufacturingDateResponseArgs responseArgs = ((HSAccessor<object, GetManufacturingDateResponseArgs>) new HSAccessor<object, GetManufacturingDateResponseArgs>(new HSAccessor<object, GetManufacturingDateResponseArgs>.AccessorDelegate(this.Client.GetManufacturingDate), this)).AccessHS(this.LicenseKey, null);
            if (responseArgs.ManufacturingDateSpecified)
            {
                when = responseArgs.ManufacturingDate;
                return true;
            }
            when = DateTime.MinValue;
            return false;
        }

        /// <summary>
        /// Turns the false result of GetManufacturingDate into an InvalidOperationException, so
        /// reading this property on an instrument without a stored date throws.
        /// </summary>
        public DateTime ManufacturingDate
        {
            get
            {
                DateTime dt;
                if (this.GetManufacturingDate(out dt))
                {
                    return dt;
                }
                throw new InvalidOperationException("Manfacturing date is UNDEFINED");
            }
            set
            {
                ((HSAccessor<DateTime, object>) new HSAccessor<DateTime, object>(new HSAccessor<DateTime, object>.AccessorDelegate(this.Client.SetManufacturingDate), this)).AccessHS(this.LicenseKey, value);
            }
        }

        /// <summary>
        /// Unlike most operations, it refuses to run before a client exists instead of connecting,
        /// so some earlier call must have opened the connection. It returns the owner record
        /// serialized as XML text.
        /// </summary>
        public string ConfirmLicense()
        {
            if (this.m_client == null)
            {
                throw new InvalidOperationException("Connection is not open");
            }
            Owner owner = ((HSAccessor<object, Owner>) new HSAccessor<object, Owner>(new HSAccessor<object, Owner>.AccessorDelegate(this.Client.ConfirmLicense), this)).AccessHS(this.LicenseKey, null);
            return XML<Owner>.Serialize(owner);
        }

        /// <summary>
        /// Requires an existing client, deserializes the request from XML, sends it through
        /// AccessHS and returns the response serialized back to XML. Malformed XML fails before
        /// anything is sent.
        /// </summary>
        public string PassThroughCommand(string xmlPassThroughCommandArgs)
        {
            if (this.m_client == null)
            {
                throw new InvalidOperationException("Connection is not open");
            }
            PassThroughCommandResponseArgs responseArgs = ((HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>) new HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>(new HSAccessor<PassThroughCommandRequestArgs, PassThroughCommandResponseArgs>.AccessorDelegate(this.Client.PassThroughCommand), this)).AccessHS(this.LicenseKey, XML<PassThroughCommandRequestArgs>.Deserialize(xmlPassThroughCommandArgs));
            return XML<PassThroughCommandResponseArgs>.Serialize(responseArgs);
        }

        /// <summary>
        /// Requires an existing client and calls it directly with the stored key, bypassing
        /// HSAccessor. Faults, timeouts and a missing endpoint therefore reach the caller, and no
        /// reconnect is tried.
        /// </summary>
        public void Reboot(string xmlRebootRequestArgs)
        {
            if (this.m_client == null)
            {
                throw new InvalidOperationException("Connection is not open");
            }
            this.m_client.Reboot(this.m_requestHeader, XML<RebootRequestArgs>.Deserialize(xmlRebootRequestArgs));
        }

        /// <summary>
        /// Does nothing when no key is held. With a key but no client, it throws instead of
        /// connecting. After a release it sets the key to null, so the next Client or LicenseKey
        /// access requests a new licence.
        /// </summary>
        public void ReleaseLicense()
        {
            if (!string.IsNullOrEmpty(this.m_requestHeader))
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException("Connection is not open");
                }
                this.m_client.ReleaseLicense(this.m_requestHeader, null);
                this.m_requestHeader = null;
            }
        }

        public void RequestOwnership(bool bChallenge, bool bSynchronous, TimeSpan timeout)
        {
            this.RequestOwnership(ClientName, bChallenge, bSynchronous, timeout);
        }

        /// <summary>
        /// Acts only when the connection is not already owner. It asks for an OWNER licence through
        /// m_client directly, so a client must exist first. On a grant, the new settings are
        /// stored, except the requestor name, and the old key is released before the new key takes
        /// its place. The owner name is updated whether or not the request was granted.
        /// </summary>
        public void RequestOwnership(string requestor, bool bChallenge, bool bSynchronous, TimeSpan timeout)
        {
            if (!this.IsOwner)
            {
                LicenseRequestArgs licenseArgs = new LicenseRequestArgs();
                licenseArgs.Challenge = bChallenge;
                licenseArgs.PrivilegeLevel = PrivilegeLevel.OWNER;
                licenseArgs.Synchronous = bSynchronous;
                licenseArgs.Duration = (uint) timeout.TotalSeconds;
                licenseArgs.RequestorName = requestor;
                RequestLicenseResponse rlr = this.m_client.RequestLicense(string.Empty, licenseArgs);
                // An empty key means refusal. The old licence and the stored settings are then
                // kept unchanged.
                if (!string.IsNullOrEmpty(rlr.LicenseKey))
                {
                    this.m_licenseRequestArgs.Challenge = licenseArgs.Challenge;
                    this.m_licenseRequestArgs.PrivilegeLevel = licenseArgs.PrivilegeLevel;
                    this.m_licenseRequestArgs.Synchronous = licenseArgs.Synchronous;
                    this.m_licenseRequestArgs.Duration = licenseArgs.Duration;
                    // Releases the previous key only after the new one is in hand, so the
                    // connection is never left without a licence if the ownership request fails.
                    if (!string.IsNullOrEmpty(this.m_requestHeader))
                    {
                        this.m_client.ReleaseLicense(this.m_requestHeader, null);
                        this.m_requestHeader = string.Empty;
                    }
                    this.m_requestHeader = rlr.LicenseKey;
                }
                this.m_ownerName = rlr.OwnerName;
            }
        }

        /// <summary>
        /// Only for an owner: releases the current licence, switches the stored settings to USER
        /// with a duration of 0 and requests a new licence through m_client directly. The new key
        /// and owner name replace the old ones, even if the key is empty.
        /// </summary>
        public void ReleaseOwnership()
        {
            if (this.IsOwner)
            {
                this.ReleaseLicense();
                this.m_licenseRequestArgs.PrivilegeLevel = PrivilegeLevel.USER;
                this.m_licenseRequestArgs.Duration = 0;
                RequestLicenseResponse response = this.m_client.RequestLicense(string.Empty, this.m_licenseRequestArgs);
                this.m_requestHeader = response.LicenseKey;
                this.m_ownerName = response.OwnerName;
            }
        }

        /// <summary>
        /// Calls the client directly with the stored key, so faults are not retried. Client is
        /// evaluated before the key is read, so a fresh connection's key is the one used. The
        /// duration is cut to whole seconds.
        /// </summary>
        public void RenewLicense(TimeSpan tsDuration)
        {
            this.Client.RenewLicense(this.m_requestHeader, (uint) tsDuration.TotalSeconds);
        }

        public void StartSequence(StorageUri which)
        {
            // Builds a storage selector from the URI and asks the instrument to start that
            // sequence.
            StorageObjectSelector selector = new StorageObjectSelector(which);
            ((HSAccessor<StorageObjectSelector, object>) new HSAccessor<StorageObjectSelector, object>(new HSAccessor<StorageObjectSelector, object>.AccessorDelegate(this.Client.StartSequence), this)).AccessHS(this.LicenseKey, selector);
        }

        /// <summary>
        /// Clears a single counter. The plural overloads below call this once for each selector.
        /// </summary>
        public void ClearCounter(CounterSelector which)
        {
            ((HSAccessor<CounterSelector, object>) new HSAccessor<CounterSelector, object>(new HSAccessor<CounterSelector, object>.AccessorDelegate(this.Client.ClearCounter), this)).AccessHS(this.LicenseKey, which);
        }

        /// <summary>
        /// Makes one remote call per selector, in enumeration order. A fault that AccessHS rethrows
        /// stops the loop and leaves the earlier counters already cleared.
        /// </summary>
        public void ClearCounters(System.Collections.Generic.IEnumerable<CounterSelector> sel)
        {
            foreach (CounterSelector what in sel)
            {
                this.ClearCounter(what);
            }
        }

        /// <summary>
        /// Resets one counter's value; ResetCounterValues repeats this for each selector.
        /// </summary>
        public void ResetCounterValue(CounterSelector which)
        {
            ((HSAccessor<CounterSelector, object>) new HSAccessor<CounterSelector, object>(new HSAccessor<CounterSelector, object>.AccessorDelegate(this.Client.ResetCounterValue), this)).AccessHS(this.LicenseKey, which);
        }

        public void ResetCounterValues(System.Collections.Generic.IEnumerable<CounterSelector> sel)
        {
            foreach (CounterSelector what in sel)
            {
                this.ResetCounterValue(what);
            }
        }

        /// <summary>
        /// Resets one counter's threshold; ResetCounterThresholds repeats this for each selector.
        /// </summary>
        public void ResetCounterThreshold(CounterSelector which)
        {
            ((HSAccessor<CounterSelector, object>) new HSAccessor<CounterSelector, object>(new HSAccessor<CounterSelector, object>.AccessorDelegate(this.Client.ResetCounterThreshold), this)).AccessHS(this.LicenseKey, which);
        }

        public void ResetCounterThresholds(System.Collections.Generic.IEnumerable<CounterSelector> sel)
        {
            foreach (CounterSelector what in sel)
            {
                this.ResetCounterThreshold(what);
            }
        }

        /// <summary>
        /// Each threshold overload sends a one-element counter array and sets exactly one Specified
        /// flag (count, duration or time), which marks the field the instrument should read. This
        /// one sets a plain count.
        /// </summary>
        public void SetCounterThreshold(CounterSelector which, uint value)
        {
            SetCounterThresholdRequestArgs args = new SetCounterThresholdRequestArgs();
            args.Counter = new CounterSelector[] { which };
            args.CountSpecified = true;
            args.Count = value;
            ((HSAccessor<SetCounterThresholdRequestArgs, object>) new HSAccessor<SetCounterThresholdRequestArgs, object>(new HSAccessor<SetCounterThresholdRequestArgs, object>.AccessorDelegate(this.Client.SetCounterThreshold), this)).AccessHS(this.LicenseKey, args);
        }

        public void SetCounterThreshold(CounterSelector which, TimeSpan value)
        {
            SetCounterThresholdRequestArgs args = new SetCounterThresholdRequestArgs();
            args.Counter = new CounterSelector[] { which };
            args.DurationSpecified = true;
            // Sends the duration as whole seconds; for example a span of 1 hour 30 minutes is sent
            // as 5400.
            args.Duration = (uint) value.TotalSeconds;
            ((HSAccessor<SetCounterThresholdRequestArgs, object>) new HSAccessor<SetCounterThresholdRequestArgs, object>(new HSAccessor<SetCounterThresholdRequestArgs, object>.AccessorDelegate(this.Client.SetCounterThreshold), this)).AccessHS(this.LicenseKey, args);
        }

        public void SetCounterThreshold(CounterSelector which, DateTime value)
        {
            SetCounterThresholdRequestArgs args = new SetCounterThresholdRequestArgs();
            args.Counter = new CounterSelector[] { which };
            args.TimeSpecified = true;
            // Sends an absolute date and time as the threshold.
            args.Time = value;
            ((HSAccessor<SetCounterThresholdRequestArgs, object>) new HSAccessor<SetCounterThresholdRequestArgs, object>(new HSAccessor<SetCounterThresholdRequestArgs, object>.AccessorDelegate(this.Client.SetCounterThreshold), this)).AccessHS(this.LicenseKey, args);
        }

        /// <summary>
        /// One remote call per selector; the same count is applied to each counter.
        /// </summary>
        public void SetCounterThresholds(System.Collections.Generic.IEnumerable<CounterSelector> sel, uint value)
        {
            foreach (CounterSelector what in sel)
            {
                this.SetCounterThreshold(what, value);
            }
        }

        public void SetCounterThresholds(System.Collections.Generic.IEnumerable<CounterSelector> sel, TimeSpan value)
        {
            foreach (CounterSelector what in sel)
            {
                this.SetCounterThreshold(what, value);
            }
        }

        public void SetCounterThresholds(System.Collections.Generic.IEnumerable<CounterSelector> sel, DateTime value)
        {
            foreach (CounterSelector what in sel)
            {
                this.SetCounterThreshold(what, value);
            }
        }

        /// <summary>
        /// Checks the boxed value's runtime type for every selector: DateTime and TimeSpan go to
        /// their overloads, and any other value is unboxed as uint. A boxed int, for example,
        /// throws InvalidCastException, and a null value throws as soon as the first selector is
        /// processed.
        /// </summary>
        public void SetCounterThresholds(System.Collections.Generic.IEnumerable<CounterSelector> sel, object value)
        {
            foreach (CounterSelector what in sel)
            {
                if (value.GetType() == typeof(DateTime))
                {
                    this.SetCounterThreshold(what, (DateTime) value);
                }
                else if (value.GetType() == typeof(TimeSpan))
                {
                    this.SetCounterThreshold(what, (TimeSpan) value);
                }
                else
                {
                    this.SetCounterThreshold(what, (uint) value);
                }
            }
        }

        /// <summary>
        /// Sends the axis, data rate and buffer size for motion data capture in one request.
        /// </summary>
        public void SetMoveDataAcquisitionParams(MoveDataAxis axis, int dataRate, int size)
        {
            SetMoveDataAcquisitionRequestArgs reqArgs = new SetMoveDataAcquisitionRequestArgs();
            reqArgs.Axis = axis;
            reqArgs.DataRate = dataRate;
            reqArgs.Size = size;
            ((HSAccessor<SetMoveDataAcquisitionRequestArgs, object>) new HSAccessor<SetMoveDataAcquisitionRequestArgs, object>(new HSAccessor<SetMoveDataAcquisitionRequestArgs, object>.AccessorDelegate(this.Client.SetMoveDataAcquisition), this)).AccessHS(this.LicenseKey, reqArgs);
        }

        /// <summary>
        /// Same as Close; the object can be used again afterwards, because the next access
        /// reconnects.
        /// </summary>
        public void Dispose()
        {
            this.Close();
        }

        /// <summary>
        /// Runs Connect on every read, so fetching the address can open the connection and request
        /// a licence. The Subscribe and Unsubscribe methods below read it for the same reason.
        /// </summary>
        public Uri EventReceiverUri
        {
            get
            {
                this.Connect();
                return this.m_eventReceiverUri;
            }
        }

        /// <summary>
        /// Wraps the raw entries in an EventLog. The array can be null when AccessHS gives up after
        /// a timeout or a missing endpoint.
        /// </summary>
        public EventLog EventLog
        {
            get
            {
                HSAccessor<object, EventLogEntry[]> hs = new HSAccessor<object, EventLogEntry[]>(new HSAccessor<object, EventLogEntry[]>.AccessorDelegate(this.Client.GetEventLog), this);
                EventLogEntry[] entries = hs.AccessHS(this.LicenseKey, null);
                return new EventLog(entries);
            }
        }

        public SequenceLog SequenceLog
        {
            get
            {
                // Returns the sequence log exactly as the service delivers it, with no wrapping.
                return ((HSAccessor<object, SequenceLog>) new HSAccessor<object, SequenceLog>(new HSAccessor<object, SequenceLog>.AccessorDelegate(this.Client.GetSequenceLog), this)).AccessHS(this.LicenseKey, null);
            }
        }

        /// <summary>
        /// Places the returned entry array into a new MaintenanceLog's Item field.
        /// </summary>
        public MaintenanceLog MaintenanceLog
        {
            get
            {
                HSAccessor<object, MaintenanceLogEntry[]> hs = new HSAccessor<object, MaintenanceLogEntry[]>(new HSAccessor<object, MaintenanceLogEntry[]>.AccessorDelegate(this.Client.GetMaintenanceLog), this);
                MaintenanceLog log = new MaintenanceLog();
                log.Item = hs.AccessHS(this.LicenseKey, null);
                return log;
            }
        }

        /// <summary>
        /// Returns the lines currently shown on the instrument's own display.
        /// </summary>
        public DisplayLines LocalDisplayLines
        {
            get
            {
                return ((HSAccessor<object, DisplayLines>) new HSAccessor<object, DisplayLines>(new HSAccessor<object, DisplayLines>.AccessorDelegate(this.Client.GetLocalDisplayLines), this)).AccessHS(this.LicenseKey, null);
            }
        }

        /// <summary>
        /// Reads the remote display lines; the setter rejects null before any remote call is made.
        /// </summary>
        public DisplayLines RemoteDisplayLines
        {
            get
            {
                return ((HSAccessor<object, DisplayLines>) new HSAccessor<object, DisplayLines>(new HSAccessor<object, DisplayLines>.AccessorDelegate(this.Client.GetRemoteDisplayLines), this)).AccessHS(this.LicenseKey, null);
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                ((HSAccessor<DisplayLines, object>) new HSAccessor<DisplayLines, object>(new HSAccessor<DisplayLines, object>.AccessorDelegate(this.Client.SetRemoteDisplayLines), this)).AccessHS(this.LicenseKey, value);
            }
        }

        /// <summary>
        /// Reads and sets the display mode; both directions go through AccessHS.
        /// </summary>
        public DisplayMode DisplayMode
        {
            get
            {
                return ((HSAccessor<object, DisplayMode>) new HSAccessor<object, DisplayMode>(new HSAccessor<object, DisplayMode>.AccessorDelegate(this.Client.GetDisplayMode), this)).AccessHS(this.LicenseKey, null);
            }
            set
            {
                ((HSAccessor<DisplayMode, object>) new HSAccessor<DisplayMode, object>(new HSAccessor<DisplayMode, object>.AccessorDelegate(this.Client.SetDisplayMode), this)).AccessHS(this.LicenseKey, value);
            }
        }

        /// <summary>
        /// True only when the stored settings say OWNER and a key is held. It reflects what this
        /// object last requested, not a fresh check with the instrument.
        /// </summary>
        public bool IsOwner
        {
            get
            {
                if ((this.m_licenseRequestArgs.PrivilegeLevel == PrivilegeLevel.OWNER) && this.IsConnected)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Looks only at whether a key is held, not at the channel's state. A connection opened
        /// with privilege NONE therefore always reports false.
        /// </summary>
        public bool IsConnected
        {
            get
            {
                return !string.IsNullOrEmpty(this.m_requestHeader);
            }
        }

        /// <summary>
        /// Builds a requestor label of the form user name, then the process ID and process name in
        /// brackets, then "@" and the machine name. The default constructor uses it as the licence
        /// requestor.
        /// </summary>
        public static string ClientName
        {
            get
            {
                return (Environment.UserName + " [" + Process.GetCurrentProcess().Id.ToString() + " (" + Process.GetCurrentProcess().ProcessName + ")] @ " + Environment.MachineName);
            }
        }

        /// <summary>
        /// Each timeout property needs an existing client and throws InvalidOperationException
        /// before the first connection or after Close. This one reads or writes the receive timeout
        /// on the client's binding.
        /// </summary>
        public TimeSpan ReceiveTimeout
        {
            get
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                return this.m_client.Endpoint.Binding.ReceiveTimeout;
            }
            set
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                this.m_client.Endpoint.Binding.ReceiveTimeout = value;
            }
        }

        /// <summary>
        /// Reads or writes the send timeout on the client's binding.
        /// </summary>
        public TimeSpan SendTimeout
        {
            get
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                return this.m_client.Endpoint.Binding.SendTimeout;
            }
            set
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                this.m_client.Endpoint.Binding.SendTimeout = value;
            }
        }

        /// <summary>
        /// Works on the open channel itself rather than on the binding. Close uses it to limit the
        /// licence release call to one second.
        /// </summary>
        public TimeSpan OperationTimeout
        {
            get
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                return this.m_client.InnerChannel.OperationTimeout;
            }
            set
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                this.m_client.InnerChannel.OperationTimeout = value;
            }
        }

        /// <summary>
        /// Reads or writes the close timeout on the client's binding. Close sets it to one second
        /// before aborting.
        /// </summary>
        public TimeSpan CloseTimeout
        {
            get
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                return this.m_client.Endpoint.Binding.CloseTimeout;
            }
            set
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                this.m_client.Endpoint.Binding.CloseTimeout = value;
            }
        }

        /// <summary>
        /// Reads or writes the open timeout on the client's binding.
        /// </summary>
        public TimeSpan OpenTimeout
        {
            get
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                return this.m_client.Endpoint.Binding.OpenTimeout;
            }
            set
            {
                if (this.m_client == null)
                {
                    throw new InvalidOperationException();
                }
                this.m_client.Endpoint.Binding.OpenTimeout = value;
            }
        }

        /// <summary>
        /// Sends the chosen event selectors together with the local receiver's address, so the
        /// instrument posts those events to this connection's EventReceiver.
        /// </summary>
        public void SubscribeToEvents(params EventSelector[] events)
        {
            SubscribeToEventsRequestArgs req = new SubscribeToEventsRequestArgs();
            req.Select = events;
            req.TargetURI = this.EventReceiverUri.ToString();
            ((HSAccessor<SubscribeToEventsRequestArgs, object>) new HSAccessor<SubscribeToEventsRequestArgs, object>(new HSAccessor<SubscribeToEventsRequestArgs, object>.AccessorDelegate(this.Client.SubscribeToEvents), this)).AccessHS(this.LicenseKey, req);
        }

        /// <summary>
        /// Same as SubscribeToEvents but for the second selector set and the second subscribe
        /// operation.
        /// </summary>
        public void SubscribeToEvents2(params EventSelector2[] events)
        {
            SubscribeToEvents2RequestArgs req = new SubscribeToEvents2RequestArgs();
            req.Select = events;
            req.TargetURI = this.EventReceiverUri.ToString();
            ((HSAccessor<SubscribeToEvents2RequestArgs, object>) new HSAccessor<SubscribeToEvents2RequestArgs, object>(new HSAccessor<SubscribeToEvents2RequestArgs, object>.AccessorDelegate(this.Client.SubscribeToEvents2), this)).AccessHS(this.LicenseKey, req);
        }

        /// <summary>
        /// Removes the given selectors for this receiver's address.
        /// </summary>
        public void UnsubscribeFromEvents(params EventSelector[] events)
        {
            UnsubscribeFromEventsRequestArgs req = new UnsubscribeFromEventsRequestArgs();
            req.Select = events;
            req.TargetURI = this.EventReceiverUri.ToString();
            ((HSAccessor<UnsubscribeFromEventsRequestArgs, object>) new HSAccessor<UnsubscribeFromEventsRequestArgs, object>(new HSAccessor<UnsubscribeFromEventsRequestArgs, object>.AccessorDelegate(this.Client.UnsubscribeFromEvents), this)).AccessHS(this.LicenseKey, req);
        }

        /// <summary>
        /// Removes selectors of the second set for this receiver's address.
        /// </summary>
        public void UnsubscribeFromEvents2(params EventSelector2[] events)
        {
            UnsubscribeFromEvents2RequestArgs req = new UnsubscribeFromEvents2RequestArgs();
            req.Select = events;
            req.TargetURI = this.EventReceiverUri.ToString();
            ((HSAccessor<UnsubscribeFromEvents2RequestArgs, object>) new HSAccessor<UnsubscribeFromEvents2RequestArgs, object>(new HSAccessor<UnsubscribeFromEvents2RequestArgs, object>.AccessorDelegate(this.Client.UnsubscribeFromEvents2), this)).AccessHS(this.LicenseKey, req);
        }

        /// <summary>
        /// Subscribes to a fixed set of five test-related events. UnsubscribeFromTestEvents removes
        /// the same five.
        /// </summary>
        public void SubscribeToTestEvents()
        {
            EventSelector[] events = new EventSelector[] { EventSelector.EndTestEvent, EventSelector.OvenTestEvent, EventSelector.PneumaticsTestEvent, EventSelector.StartTestEvent, EventSelector.TestZoneEvent };
            this.SubscribeToEvents(events);
        }

        /// <summary>
        /// Uses the same five selectors as SubscribeToTestEvents, so the two calls balance.
        /// </summary>
        public void UnsubscribeFromTestEvents()
        {
            EventSelector[] events = new EventSelector[] { EventSelector.EndTestEvent, EventSelector.OvenTestEvent, EventSelector.PneumaticsTestEvent, EventSelector.StartTestEvent, EventSelector.TestZoneEvent };
            this.UnsubscribeFromEvents(events);
        }

        /// <summary>
        /// Reads the vial at location 1 of the barcode reader domain, leaves the symbology UNKNOWN
        /// and uses no checksum. The symbology the instrument detects is discarded.
        /// </summary>
        public string ReadVialBarcode()
        {
            BarcodeSymbology symbology = BarcodeSymbology.UNKNOWN;
            return this.ReadVialBarcode(VialLocationDomainSelector.BAR_CODE_READER, 1, ref symbology, false);
        }

        /// <summary>
        /// Sends the caller's symbology and replaces it through ref with the symbology the
        /// instrument reports. It returns the barcode text, and fails on a null response after
        /// AccessHS gives up.
        /// </summary>
        public string ReadVialBarcode(VialLocationDomainSelector domain, byte location, ref BarcodeSymbology symbology, bool useChecksum)
        {
            ReadBarcodeRequestArgs requestArgs = new ReadBarcodeRequestArgs();
            requestArgs.Domain = domain;
            requestArgs.Location = location;
            requestArgs.Symbology = symbology;
            requestArgs.UseChecksum = useChecksum;
            ReadBarcodeResponseArgs responseArgs = ((HSAccessor<ReadBarcodeRequestArgs, ReadBarcodeResponseArgs>) new HSAccessor<ReadBarcodeRequestArgs, ReadBarcodeResponseArgs>(new HSAccessor<ReadBarcodeRequestArgs, ReadBarcodeResponseArgs>.AccessorDelegate(this.Client.ReadBarcode), this)).AccessHS(this.LicenseKey, requestArgs);
            symbology = responseArgs.Symbology;
            return responseArgs.Barcode;
        }

        /// <summary>
        /// Sleep and Wake use the same remote operation and differ only in the state they send.
        /// </summary>
        public void Sleep()
        {
            ((HSAccessor<SleepWakeState, object>) new HSAccessor<SleepWakeState, object>(new HSAccessor<SleepWakeState, object>.AccessorDelegate(this.Client.SetSleepWakeState), this)).AccessHS(this.LicenseKey, SleepWakeState.SWS_ASLEEP);
        }

        public void Wake()
        {
            ((HSAccessor<SleepWakeState, object>) new HSAccessor<SleepWakeState, object>(new HSAccessor<SleepWakeState, object>.AccessorDelegate(this.Client.SetSleepWakeState), this)).AccessHS(this.LicenseKey, SleepWakeState.SWS_AWAKE);
        }

        /// <summary>
        /// Returns the instrument's stored communication settings for its paired GC.
        /// </summary>
        public GCCommunicationInformation GetGCCommunicationInformation()
        {
            return ((HSAccessor<object, GCCommunicationInformation>) new HSAccessor<object, GCCommunicationInformation>(new HSAccessor<object, GCCommunicationInformation>.AccessorDelegate(this.Client.GetGCCommunicationInfo), this)).AccessHS(this.LicenseKey, null);
        }

        public GCInformation GetGCInformation()
        {
            return ((HSAccessor<object, GCInformation>) new HSAccessor<object, GCInformation>(new HSAccessor<object, GCInformation>.AccessorDelegate(this.Client.GetGCInfo), this)).AccessHS(this.LicenseKey, null);
        }

        /// <summary>
        /// Sends the settings unchanged; null is not rejected here.
        /// </summary>
        public void SetGCCommunicationInformation(GCCommunicationInformation info)
        {
            ((HSAccessor<GCCommunicationInformation, object>) new HSAccessor<GCCommunicationInformation, object>(new HSAccessor<GCCommunicationInformation, object>.AccessorDelegate(this.Client.SetGCCommunicationInfo), this)).AccessHS(this.LicenseKey, info);
        }

        public void SetGCInformation(GCInformation info)
        {
            ((HSAccessor<GCInformation, object>) new HSAccessor<GCInformation, object>(new HSAccessor<GCInformation, object>.AccessorDelegate(this.Client.SetGCInfo), this)).AccessHS(this.LicenseKey, info);
        }

        /// <summary>
        /// Sets the clock through the ClockDateTime setter, which rejects null. It returns the
        /// value just assigned, typed as object.
        /// </summary>
        public object SetClock(ClockDateTime time)
        {
            return (this.ClockDateTime = time);
        }

        /// <summary>
        /// Returns the transfer line settings; SetTransferLineInfo sends them back unchanged.
        /// </summary>
        public TransferLineInfo GetTransferLineInfo()
        {
            return ((HSAccessor<object, TransferLineInfo>) new HSAccessor<object, TransferLineInfo>(new HSAccessor<object, TransferLineInfo>.AccessorDelegate(this.Client.GetTransferLineInfo), this)).AccessHS(this.LicenseKey, null);
        }

        public void SetTransferLineInfo(TransferLineInfo info)
        {
            ((HSAccessor<TransferLineInfo, object>) new HSAccessor<TransferLineInfo, object>(new HSAccessor<TransferLineInfo, object>.AccessorDelegate(this.Client.SetTransferLineInfo), this)).AccessHS(this.LicenseKey, info);
        }

        /// <summary>
        /// Wraps one service method so that every call gets the same failure handling. A fault
        /// whose message starts with "15" causes a reconnect and one retry. A timeout or a missing
        /// endpoint closes the connection and returns the default value. Any other fault is
        /// rethrown.
        /// </summary>
        internal class HSAccessor<TRequest, TResponse>
        {
            /// <summary>
            /// Client method bound to the client instance that existed when the accessor was built.
            /// </summary>
            private LanteNorConnection.HSAccessor<TRequest, TResponse>.AccessorDelegate m_wsdlMethod;
            /// <summary>
            /// Connection used to reconnect, to disconnect and to read the fresh client and key for
            /// a retry.
            /// </summary>
            private LanteNorConnection m_connection;

            /// <summary>
            /// Private, so an accessor always has a method and a connection.
            /// </summary>
            private HSAccessor()
            {
            }

            internal HSAccessor(LanteNorConnection.HSAccessor<TRequest, TResponse>.AccessorDelegate wsdlmethod, LanteNorConnection connection)
            {
                this.m_wsdlMethod = wsdlmethod;
                this.m_connection = connection;
            }

            /// <summary>
            /// Returns the method's result, or the retried result after a reconnect. Callers that
            /// read fields of the response should expect the default value, usually null, after a
            /// timeout or a missing endpoint.
            /// </summary>
            internal TResponse AccessHS(string License, TRequest reqArgs)
            {
                try
                {
                    return this.m_wsdlMethod(License, reqArgs);
                }
                catch (FaultException ex)
                {
                    // Checks for a message of at least two characters that starts with "15";
                    // shorter or empty messages fall through to the rethrow.
                    if (!string.IsNullOrEmpty(ex.Message) && ((ex.Message.Length >= 2) && (ex.Message.Substring(0, 2) == "15")))
                    {
                        // Reconnect closes the client, opens a new one and asks for a licence
                        // again, and it restores ownership if ownership was held. The repeated
                        // call goes through the new client with the key the reconnect obtained.
                        this.m_connection.Reconnect();
                        // The original delegate is bound to the client that Reconnect has just
                        // discarded. The same method is therefore rebound to the new Client
                        // instance before the retry. The retry is not wrapped, so a second failure
                        // goes straight to the caller.
                        AccessorDelegate retry = (AccessorDelegate) Delegate.CreateDelegate(typeof(AccessorDelegate), this.m_connection.Client, this.m_wsdlMethod.Method);
                        return retry(this.m_connection.LicenseKey, reqArgs);
                    }
                    throw;
                }
                catch (TimeoutException)
                {
                    // A timeout reports the disconnect and closes everything; the exception is
                    // swallowed, and the next call through Client connects again.
                    this.m_connection.HandleDisconnected(this, null);
                    this.m_connection.Close();
                }
                catch (EndpointNotFoundException)
                {
                    // A missing endpoint is handled the same way as a timeout.
                    this.m_connection.HandleDisconnected(this, null);
                    this.m_connection.Close();
                }
                // Reached only after a timeout or a missing endpoint: null for reference types,
                // and zero or the first enum value for value types.
                return default(TResponse);
            }

            /// <summary>
            /// Matches the shape of each client operation: the licence key first, then the request
            /// object, returning the response.
            /// </summary>
            internal delegate TResponse AccessorDelegate(string license, TRequest request);
        }
    }
}
