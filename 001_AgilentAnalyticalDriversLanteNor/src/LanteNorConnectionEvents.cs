using System;

namespace Agilent.Analytical.Drivers.LanteNor
{
    /// <summary>
    /// The connection events class exposes the connection events publicly and
    /// notifies the subscribed event handlers when an event is raised.
    /// 
    /// <see cref="ILanteNorConnectionEvents"/>
    /// </summary>
    /// <since>1.0.0.0</since>
    public class LanteNorConnectionEvents : ILanteNorConnectionEvents
    {

        /// <see cref="ILanteNorConnectionEvents.ActiveScheduleChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>> ActiveScheduleChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.AsynchronousErrorEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>> AsynchronousErrorEvent;

        /// <see cref="ILanteNorConnectionEvents.AsynchronousTraceEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>> AsynchronousTraceEvent;

        /// <see cref="ILanteNorConnectionEvents.BarcodeErrorEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>> BarcodeErrorEvent;

        /// <see cref="ILanteNorConnectionEvents.BarcodeMismatchEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>> BarcodeMismatchEvent;

        /// <see cref="ILanteNorConnectionEvents.BarcodeReadEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>> BarcodeReadEvent;

        /// <see cref="ILanteNorConnectionEvents.ChallengeLicenseEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>> ChallengeLicenseEvent;

        /// <see cref="ILanteNorConnectionEvents.ConfigurationChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>> ConfigurationChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.DisplayChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>> DisplayChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.EndTestEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>> EndTestEvent;

        /// <see cref="ILanteNorConnectionEvents.IDChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>> IDChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.KeyPressEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>> KeyPressEvent;

        /// <see cref="ILanteNorConnectionEvents.VialLeakTestStatusChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>> VialLeakTestStatusChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.MethodChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>> MethodChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.MethodNameChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>> MethodNameChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.MoveDataEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>> MoveDataEvent;

        /// <see cref="ILanteNorConnectionEvents.OvenTestEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>> OvenTestEvent;

        /// <see cref="ILanteNorConnectionEvents.PneumaticsTestEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>> PneumaticsTestEvent;

        /// <see cref="ILanteNorConnectionEvents.RackRemoveEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>> RackRemoveEvent;

        /// <see cref="ILanteNorConnectionEvents.RackInsertEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>> RackInsertEvent;

        /// <see cref="ILanteNorConnectionEvents.ReleaseLicenseEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>> ReleaseLicenseEvent;

        /// <see cref="ILanteNorConnectionEvents.SampleStatusChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>> SampleStatusChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.SequenceChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> SequenceChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.SequencePauseEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> SequencePauseEvent;

        /// <see cref="ILanteNorConnectionEvents.SequenceResumeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> SequenceResumeEvent;

        /// <see cref="ILanteNorConnectionEvents.SequenceStartEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> SequenceStartEvent;

        /// <see cref="ILanteNorConnectionEvents.SequenceStopEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>> SequenceStopEvent;

        /// <see cref="ILanteNorConnectionEvents.SetClockDateTimeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>> SetClockDateTimeEvent;

        /// <see cref="ILanteNorConnectionEvents.StatusChangeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>> StatusChangeEvent;

        /// <see cref="ILanteNorConnectionEvents.TestEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<TestEventArgs>> TestEvent;

        /// <see cref="ILanteNorConnectionEvents.StartTestEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>> StartTestEvent;

        /// <see cref="ILanteNorConnectionEvents.VialDelayEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>> VialDelayEvent;

        /// <see cref="ILanteNorConnectionEvents.VialNotFoundEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>> VialNotFoundEvent;

        /// <see cref="ILanteNorConnectionEvents.VialProcessEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>> VialProcessEvent;

        /// <see cref="ILanteNorConnectionEvents.VialSkippedEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>> VialSkippedEvent;

        /// <see cref="ILanteNorConnectionEvents.VialTransferEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>> VialTransferEvent;

        /// <see cref="ILanteNorConnectionEvents.TestZoneEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>> TestZoneEvent;

        /// <see cref="ILanteNorConnectionEvents.TickEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> TickEvent;

        /// <see cref="ILanteNorConnectionEvents.ConnectedEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> ConnectedEvent;

        /// <see cref="ILanteNorConnectionEvents.DisconnectedEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<EventArgs>> DisconnectedEvent;

        /// <see cref="ILanteNorConnectionEvents.ParameterIncrementedEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>> ParameterIncrementedEvent;

        /// <see cref="ILanteNorConnectionEvents.SleepWakeEvent"/>
        public event EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>> SleepWakeEvent;

        /// <see cref="LanteNorConnectionEvents.OnConnectedEvent"/>
        /// event handlers that are subscribed to the ConnectedEvent
        /// will be notified.
        protected virtual void OnConnectedEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // The event field is copied into a local first because delegates are immutable, so a
            // subscriber that leaves on another thread between the check and the call cannot turn
            // this into a null call. The same pattern repeats in every raiser below.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = ConnectedEvent;
            // With no subscribers the field is null and the notification is dropped without error,
            // so raising before anyone subscribes is allowed.
            if (handler != null)
            {
                // Handlers run one after another on the calling thread, in the order they
                // subscribed. If one throws, the later ones are not called and the exception goes
                // back to whoever raised the event.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnDisconnectedEvent"/>
        /// event handlers that are subscribed to the DisconnectedEvent
        /// will be notified.
        protected virtual void OnDisconnectedEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // Copied into a local so that a subscriber leaving at the same moment cannot leave a
            // null delegate between the check and the call.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = DisconnectedEvent;
            // Raising a disconnect with nobody listening is a no-op, so teardown code does not
            // need to check for subscribers.
            if (handler != null)
            {
                // The sender is passed on exactly as given rather than replaced with this object,
                // so subscribers see whichever object the caller chose.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnActiveScheduleChangeEvent"/>
        /// event handlers that are subscribed to the ActiveScheduleChangeEvent
        /// will be notified.
        protected virtual void OnActiveScheduleChangeEvent(object sender, LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs> args)
        {
            // The local copy keeps the checked value and the invoked value the same, even if the
            // subscriber list changes concurrently.
            EventHandler<LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>> handler = ActiveScheduleChangeEvent;
            if (handler != null)
            {
                // Nothing here marshals to a Windows Forms UI thread. Handlers that touch controls
                // receive the call on whatever thread raised it.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnAsynchronousErrorEvent"/>
        /// event handlers that are subscribed to the AsynchronousErrorEvent
        /// will be notified.
        protected virtual void OnAsynchronousErrorEvent(object sender, LanteNorConnectionEventArgs<AsynchronousErrorEventArgs> args)
        {
            // The error notification is read once into a local, so the null check and the call act
            // on the same subscriber list.
            EventHandler<LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>> handler = AsynchronousErrorEvent;
            // An asynchronous error with no subscribers is silently lost here. Nothing is logged
            // or rethrown by this method.
            if (handler != null)
            {
                // An exception thrown by an error handler is not caught here. It reaches the code
                // that raised the error, and later subscribers are skipped.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnAsynchronousTraceEvent"/>
        /// event handlers that are subscribed to the AsynchronousTraceEvent
        /// will be notified.
        protected virtual void OnAsynchronousTraceEvent(object sender, LanteNorConnectionEventArgs<AsynchronousTraceEventArgs> args)
        {
            // The same snapshot-then-check pattern applies. The trace notification reaches only
            // the subscribers present when the field was read.
            EventHandler<LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>> handler = AsynchronousTraceEvent;
            if (handler != null)
            {
                // The args object is shared by every subscriber. A handler that changes it affects
                // what later handlers in the list see.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnBarcodeErrorEvent"/>
        /// event handlers that are subscribed to the BarcodeErrorEvent
        /// will be notified.
        protected virtual void OnBarcodeErrorEvent(object sender, LanteNorConnectionEventArgs<BarcodeErrorEventArgs> args)
        {
            // The local copy protects against an unsubscribe race between the check and the call.
            EventHandler<LanteNorConnectionEventArgs<BarcodeErrorEventArgs>> handler = BarcodeErrorEvent;
            if (handler != null)
            {
                // A null args value is passed through unchanged. This method does not validate it.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnBarcodeMismatchEvent"/>
        /// event handlers that are subscribed to the BarcodeMismatchEvent
        /// will be notified.
        protected virtual void OnBarcodeMismatchEvent(object sender, LanteNorConnectionEventArgs<BarcodeMismatchEventArgs> args)
        {
            // The list is read once so that every subscriber of this call sees the same snapshot.
            EventHandler<LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>> handler = BarcodeMismatchEvent;
            if (handler != null)
            {
                // This call is synchronous. Whoever raised the event waits until every mismatch
                // handler has returned.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnBarcodeReadEvent"/>
        /// event handlers that are subscribed to the BarcodeReadEvent
        /// will be notified.
        protected virtual void OnBarcodeReadEvent(object sender, LanteNorConnectionEventArgs<BarcodeReadEventArgs> args)
        {
            // The barcode read subscriber list is snapshotted before the null check.
            EventHandler<LanteNorConnectionEventArgs<BarcodeReadEventArgs>> handler = BarcodeReadEvent;
            if (handler != null)
            {
                // A slow handler delays the raising thread, since invocation is inline and not
                // queued.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnChallengeLicenseEvent"/>
        /// event handlers that are subscribed to the ChallengeLicenseEvent
        /// will be notified.
        protected virtual void OnChallengeLicenseEvent(object sender, LanteNorConnectionEventArgs<ChallengeLicenseEventArgs> args)
        {
            // The local copy keeps the check and the call consistent across threads.
            EventHandler<LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>> handler = ChallengeLicenseEvent;
            if (handler != null)
            {
                // Any result a handler writes into the args is visible to the caller after this
                // returns, because the same args instance is passed on.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnConfigurationChangeEvent"/>
        /// event handlers that are subscribed to the ConfigurationChangeEvent
        /// will be notified.
        protected virtual void OnConfigurationChangeEvent(object sender, LanteNorConnectionEventArgs<ConfigurationChangeEventArgs> args)
        {
            // The configuration change subscriber list is read once.
            EventHandler<LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>> handler = ConfigurationChangeEvent;
            if (handler != null)
            {
                // Order follows subscription order. Code that depends on one subscriber reacting
                // before another must subscribe in that order.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnDisplayChangeEvent"/>
        /// event handlers that are subscribed to the DisplayChangeEvent
        /// will be notified.
        protected virtual void OnDisplayChangeEvent(object sender, LanteNorConnectionEventArgs<DisplayChangeEventArgs> args)
        {
            // The display change subscriber list is snapshotted so an unsubscribe cannot null it
            // mid-call.
            EventHandler<LanteNorConnectionEventArgs<DisplayChangeEventArgs>> handler = DisplayChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnEndTestEvent"/>
        /// event handlers that are subscribed to the EndTestEvent
        /// will be notified.
        protected virtual void OnEndTestEvent(object sender, LanteNorConnectionEventArgs<EndTestEventArgs> args)
        {
            // The end-test subscriber list is read into a local before it is checked.
            EventHandler<LanteNorConnectionEventArgs<EndTestEventArgs>> handler = EndTestEvent;
            if (handler != null)
            {
                // If a handler throws here, later end-test subscribers never learn that the test
                // ended.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnIDChangeEvent"/>
        /// event handlers that are subscribed to the IDChangeEvent
        /// will be notified.
        protected virtual void OnIDChangeEvent(object sender, LanteNorConnectionEventArgs<IDChangeEventArgs> args)
        {
            // The ID change subscriber list is read once into a local.
            EventHandler<LanteNorConnectionEventArgs<IDChangeEventArgs>> handler = IDChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnKeyPressEvent"/>
        /// event handlers that are subscribed to the KeyPressEvent
        /// will be notified.
        protected virtual void OnKeyPressEvent(object sender, LanteNorConnectionEventArgs<KeyPressEventArgs> args)
        {
            // The key press subscriber list is snapshotted before the null check.
            EventHandler<LanteNorConnectionEventArgs<KeyPressEventArgs>> handler = KeyPressEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialLeakTestStatusChangeEvent"/>
        /// event handlers that are subscribed to the VialLeakTestStatusChangeEvent
        /// will be notified.
        protected virtual void OnVialLeakTestStatusChangeEvent(object sender, LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs> args)
        {
            // The vial leak test subscriber list is read once so the check and the call agree.
            EventHandler<LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>> handler = VialLeakTestStatusChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnMethodChangeEvent"/>
        /// event handlers that are subscribed to the MethodChangeEvent
        /// will be notified.
        protected virtual void OnMethodChangeEvent(object sender, LanteNorConnectionEventArgs<MethodChangeEventArgs> args)
        {
            // The method change subscriber list is snapshotted into a local.
            EventHandler<LanteNorConnectionEventArgs<MethodChangeEventArgs>> handler = MethodChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnMethodNameChangeEvent"/>
        /// event handlers that are subscribed to the MethodNameChangeEvent
        /// will be notified.
        protected virtual void OnMethodNameChangeEvent(object sender, LanteNorConnectionEventArgs<MethodNameChangeEventArgs> args)
        {
            // The method name change subscriber list is read once.
            EventHandler<LanteNorConnectionEventArgs<MethodNameChangeEventArgs>> handler = MethodNameChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnMoveDataEvent"/>
        /// event handlers that are subscribed to the MoveDataEvent
        /// will be notified.
        protected virtual void OnMoveDataEvent(object sender, LanteNorConnectionEventArgs<MoveDataEventArgs> args)
        {
            // The move data subscriber list is copied before it is checked.
            EventHandler<LanteNorConnectionEventArgs<MoveDataEventArgs>> handler = MoveDataEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnOvenTestEvent"/>
        /// event handlers that are subscribed to the OvenTestEvent
        /// will be notified.
        protected virtual void OnOvenTestEvent(object sender, LanteNorConnectionEventArgs<OvenTestEventArgs> args)
        {
            // The oven test subscriber list is read into a local.
            EventHandler<LanteNorConnectionEventArgs<OvenTestEventArgs>> handler = OvenTestEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnPneumaticsTestEvent"/>
        /// event handlers that are subscribed to the PneumaticsTestEvent
        /// will be notified.
        protected virtual void OnPneumaticsTestEvent(object sender, LanteNorConnectionEventArgs<PneumaticTestResultEventArgs> args)
        {
            // The event is named PneumaticsTestEvent, but its payload type is
            // PneumaticTestResultEventArgs, so the two names do not match.
            EventHandler<LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>> handler = PneumaticsTestEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnRackInsertEvent"/>
        /// event handlers that are subscribed to the RackInsertEvent
        /// will be notified.
        protected virtual void OnRackInsertEvent(object sender, LanteNorConnectionEventArgs<RackInsertEventArgs> args)
        {
            // The rack insert subscriber list is snapshotted. Insert and remove are separate
            // events with separate subscriber lists.
            EventHandler<LanteNorConnectionEventArgs<RackInsertEventArgs>> handler = RackInsertEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnRackRemoveEvent"/>
        /// event handlers that are subscribed to the RackRemoveEvent
        /// will be notified.
        protected virtual void OnRackRemoveEvent(object sender, LanteNorConnectionEventArgs<RackRemoveEventArgs> args)
        {
            // The rack remove subscriber list is read once into a local.
            EventHandler<LanteNorConnectionEventArgs<RackRemoveEventArgs>> handler = RackRemoveEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnReleaseLicenseEvent"/>
        /// event handlers that are subscribed to the ReleaseLicenseEvent
        /// will be notified.
        protected virtual void OnReleaseLicenseEvent(object sender, LanteNorConnectionEventArgs<ReleaseLicenseEventArgs> args)
        {
            // The release license subscriber list is snapshotted before the null check.
            EventHandler<LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>> handler = ReleaseLicenseEvent;
            if (handler != null)
            {
                // Like the challenge event, any reply a handler places in the args is visible to
                // the caller once this returns.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSampleStatusChangeEvent"/>
        /// event handlers that are subscribed to the SampleStatusChangeEvent
        /// will be notified.
        protected virtual void OnSampleStatusChangeEvent(object sender, LanteNorConnectionEventArgs<SampleStatusChangeEventArgs> args)
        {
            // The sample status subscriber list is copied to a local first.
            EventHandler<LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>> handler = SampleStatusChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSequenceChangeEvent"/>
        /// event handlers that are subscribed to the SequenceChangeEvent
        /// will be notified.
        protected virtual void OnSequenceChangeEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // This sequence event carries plain EventArgs inside the wrapper, so subscribers get
            // no payload beyond what the wrapper itself holds.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = SequenceChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSequencePauseEvent"/>
        /// event handlers that are subscribed to the SequencePauseEvent
        /// will be notified.
        protected virtual void OnSequencePauseEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // The pause subscriber list is read once. Pause, resume, start and stop are
            // independent events, and this class does not enforce any order among them.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = SequencePauseEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSequenceResumeEvent"/>
        /// event handlers that are subscribed to the SequenceResumeEvent
        /// will be notified.
        protected virtual void OnSequenceResumeEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // The resume subscriber list is snapshotted into a local.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = SequenceResumeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSequenceStartEvent"/>
        /// event handlers that are subscribed to the SequenceStartEvent
        /// will be notified.
        protected virtual void OnSequenceStartEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // The start subscriber list is read once before it is checked.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = SequenceStartEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSequenceStopEvent"/>
        /// event handlers that are subscribed to the SequenceStopEvent
        /// will be notified.
        protected virtual void OnSequenceStopEvent(object sender, LanteNorConnectionEventArgs<SequenceStopEventArgs> args)
        {
            // Stop carries its own args type, unlike start, pause and resume.
            EventHandler<LanteNorConnectionEventArgs<SequenceStopEventArgs>> handler = SequenceStopEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSetClockDateTimeEvent"/>
        /// event handlers that are subscribed to the SetClockDateTimeEvent
        /// will be notified.
        protected virtual void OnSetClockDateTimeEvent(object sender, LanteNorConnectionEventArgs<SetClockDateTimeEventArgs> args)
        {
            // The clock subscriber list is snapshotted before the null check.
            EventHandler<LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>> handler = SetClockDateTimeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnStartTestEvent"/>
        /// event handlers that are subscribed to the StartTestEvent
        /// will be notified.
        protected virtual void OnStartTestEvent(object sender, LanteNorConnectionEventArgs<StartTestEventArgs> args)
        {
            // The start test subscriber list is read into a local.
            EventHandler<LanteNorConnectionEventArgs<StartTestEventArgs>> handler = StartTestEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnStatusChangeEvent"/>
        /// event handlers that are subscribed to the StatusChangeEvent
        /// will be notified.
        protected virtual void OnStatusChangeEvent(object sender, LanteNorConnectionEventArgs<StatusChangeEventArgs> args)
        {
            // The status change subscriber list is read once so concurrent unsubscribes cannot
            // break the call.
            EventHandler<LanteNorConnectionEventArgs<StatusChangeEventArgs>> handler = StatusChangeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnTestEvent"/>
        /// event handlers that are subscribed to the TestEvent
        /// will be notified.
        protected virtual void OnTestEvent(object sender, LanteNorConnectionEventArgs<TestEventArgs> args)
        {
            // The general test subscriber list is copied to a local.
            EventHandler<LanteNorConnectionEventArgs<TestEventArgs>> handler = TestEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnTestZoneEvent"/>
        /// event handlers that are subscribed to the TestZoneEvent
        /// will be notified.
        protected virtual void OnTestZoneEvent(object sender, LanteNorConnectionEventArgs<ZoneTestResultEventArgs> args)
        {
            // The handler field is TestZoneEvent, while its payload type is
            // ZoneTestResultEventArgs.
            EventHandler<LanteNorConnectionEventArgs<ZoneTestResultEventArgs>> handler = TestZoneEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnTickEvent"/>
        /// event handlers that are subscribed to the TickEvent
        /// will be notified.
        protected virtual void OnTickEvent(object sender, LanteNorConnectionEventArgs<EventArgs> args)
        {
            // Tick can be raised often. Every raise calls each subscriber inline, so handler cost
            // adds directly to the raising thread.
            EventHandler<LanteNorConnectionEventArgs<EventArgs>> handler = TickEvent;
            if (handler != null)
            {
                // Plain EventArgs are wrapped here, the same as for connect, disconnect and the
                // sequence events.
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialDelayEvent"/>
        /// event handlers that are subscribed to the VialDelayEvent
        /// will be notified.
        protected virtual void OnVialDelayEvent(object sender, LanteNorConnectionEventArgs<VialDelayEventArgs> args)
        {
            // The vial delay subscriber list is read once into a local.
            EventHandler<LanteNorConnectionEventArgs<VialDelayEventArgs>> handler = VialDelayEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialNotFoundEvent"/>
        /// event handlers that are subscribed to the VialNotFoundEvent
        /// will be notified.
        protected virtual void OnVialNotFoundEvent(object sender, LanteNorConnectionEventArgs<VialNotFoundEventArgs> args)
        {
            // The vial not found subscriber list is snapshotted before the check.
            EventHandler<LanteNorConnectionEventArgs<VialNotFoundEventArgs>> handler = VialNotFoundEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialSkippedEvent"/>
        /// event handlers that are subscribed to the VialSkippedEvent
        /// will be notified.
        protected virtual void OnVialSkippedEvent(object sender, LanteNorConnectionEventArgs<VialSkippedEventArgs> args)
        {
            // The vial skipped subscriber list is copied to a local.
            EventHandler<LanteNorConnectionEventArgs<VialSkippedEventArgs>> handler = VialSkippedEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialProcessEvent"/>
        /// event handlers that are subscribed to the VialProcessEvent
        /// will be notified.
        protected virtual void OnVialProcessEvent(object sender, LanteNorConnectionEventArgs<VialProcessEventArgs> args)
        {
            // The vial process subscriber list is read once.
            EventHandler<LanteNorConnectionEventArgs<VialProcessEventArgs>> handler = VialProcessEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnVialTransferEvent"/>
        /// event handlers that are subscribed to the VialTransferEvent
        /// will be notified.
        protected virtual void OnVialTransferEvent(object sender, LanteNorConnectionEventArgs<VialTransferEventArgs> args)
        {
            // The vial transfer subscriber list is snapshotted into a local.
            EventHandler<LanteNorConnectionEventArgs<VialTransferEventArgs>> handler = VialTransferEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnParameterIncrementedEvent"/>
        /// event handlers that are subscribed to the ParameterIncrementedEvent
        /// will be notified.
        protected virtual void OnParameterIncrementedEvent(object sender, LanteNorConnectionEventArgs<ParameterIncrementedEventArgs> args)
        {
            // The parameter incremented subscriber list is read once before the null check.
            EventHandler<LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>> handler = ParameterIncrementedEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }

        /// <see cref="LanteNorConnectionEvents.OnSleepWakeEvent"/>
        /// event handlers that are subscribed to the SleepWakeEvent
        /// will be notified.
        protected virtual void OnSleepWakeEvent(object sender, LanteNorConnectionEventArgs<SleepWakeEventArgs> args)
        {
            // The sleep and wake subscriber list is copied first. Because these raisers are
            // protected virtual, a subclass can override one to filter or reorder, and it must
            // call the base method for subscribers to be notified.
            EventHandler<LanteNorConnectionEventArgs<SleepWakeEventArgs>> handler = SleepWakeEvent;
            if (handler != null)
            {
                handler(sender, args);
            }
        }
    }
}
