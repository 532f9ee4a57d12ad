/*
 * Receives each notification operation of the LanteNorEvent service contract and turns it into a
 * call to the matching OnX method. Every call passes this handler as sender and the request's
 * XNotification member wrapped in a new LanteNorConnectionEventArgs. InstanceContextMode.Single
 * makes one handler object serve every call, and that object has to be supplied to the
 * ServiceHost, as EventReceiver.Start does. Under WCF's default single concurrency, calls into
 * that instance run one at a time, so a slow subscriber holds up the next notification.
 * IncludeExceptionDetailInFaults puts the details of any exception thrown here into the fault sent
 * back to the caller.
 */
using System;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor {
	[ServiceBehavior(IncludeExceptionDetailInFaults = true, InstanceContextMode = InstanceContextMode.Single)]
	public partial class EventContractHandler
		:
		Ag7697WSConnectionEvents,
		Agilent.Analytical.Drivers.LanteNor.LanteNorEvent
	{
		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through
		/// LanteNorEvent, which is how the WCF dispatcher calls it; application code cannot call it
		/// on the class. The sender is the handler, not the host or channel. The request is used
		/// without a check, so a null request throws NullReferenceException before
		/// OnActiveScheduleChangeEvent runs.
		/// </summary>
		void LanteNorEvent.ActiveScheduleChangeEvent(Agilent.Analytical.Drivers.LanteNor.ActiveScheduleChangeEvent request) {
				OnActiveScheduleChangeEvent(this, new LanteNorConnectionEventArgs<ActiveScheduleChangeEventArgs>(request.ActiveScheduleChangeEventNotification));
		}

		/// <summary>
		/// The notification object is passed on exactly as the message deserialized it. Nothing
		/// here validates it or copies it, so subscribers see the same instance the dispatcher
		/// built.
		/// </summary>
		void LanteNorEvent.AsynchronousErrorEvent(Agilent.Analytical.Drivers.LanteNor.AsynchronousErrorEvent request) {
				OnAsynchronousErrorEvent(this, new LanteNorConnectionEventArgs<AsynchronousErrorEventArgs>(request.AsynchronousErrorEventNotification));
		}

		void LanteNorEvent.AsynchronousTraceEvent(Agilent.Analytical.Drivers.LanteNor.AsynchronousTraceEvent request) {
				OnAsynchronousTraceEvent(this, new LanteNorConnectionEventArgs<AsynchronousTraceEventArgs>(request.AsynchronousTraceEventNotification));
		}

		void LanteNorEvent.BarcodeErrorEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeErrorEvent request) {
				OnBarcodeErrorEvent(this, new LanteNorConnectionEventArgs<BarcodeErrorEventArgs>(request.BarcodeErrorEventNotification));
		}

		void LanteNorEvent.BarcodeMismatchEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeMismatchEvent request) {
				OnBarcodeMismatchEvent(this, new LanteNorConnectionEventArgs<BarcodeMismatchEventArgs>(request.BarcodeMismatchEventNotification));
		}

		void LanteNorEvent.BarcodeReadEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeReadEvent request) {
				OnBarcodeReadEvent(this, new LanteNorConnectionEventArgs<BarcodeReadEventArgs>(request.BarcodeReadEventNotification));
		}

		/// <summary>
		/// Every operation has the same three steps: read the XNotification member, wrap it, call
		/// OnX. An operation added to LanteNorEvent must be implemented here in the same shape, or
		/// the class no longer compiles against the contract.
		/// </summary>
		void LanteNorEvent.ChallengeLicenseEvent(Agilent.Analytical.Drivers.LanteNor.ChallengeLicenseEvent request) {
				OnChallengeLicenseEvent(this, new LanteNorConnectionEventArgs<ChallengeLicenseEventArgs>(request.ChallengeLicenseEventNotification));
		}

		void LanteNorEvent.ConfigurationChangeEvent(Agilent.Analytical.Drivers.LanteNor.ConfigurationChangeEvent request) {
				OnConfigurationChangeEvent(this, new LanteNorConnectionEventArgs<ConfigurationChangeEventArgs>(request.ConfigurationChangeEventNotification));
		}

		void LanteNorEvent.DisplayChangeEvent(Agilent.Analytical.Drivers.LanteNor.DisplayChangeEvent request) {
				OnDisplayChangeEvent(this, new LanteNorConnectionEventArgs<DisplayChangeEventArgs>(request.DisplayChangeEventNotification));
		}

		void LanteNorEvent.EndTestEvent(Agilent.Analytical.Drivers.LanteNor.EndTestEvent request) {
				OnEndTestEvent(this, new LanteNorConnectionEventArgs<EndTestEventArgs>(request.EndTestEventNotification));
		}

		void LanteNorEvent.IDChangeEvent(Agilent.Analytical.Drivers.LanteNor.IDChangeEvent request) {
				OnIDChangeEvent(this, new LanteNorConnectionEventArgs<IDChangeEventArgs>(request.IDChangeEventNotification));
		}

		void LanteNorEvent.KeyPressEvent(Agilent.Analytical.Drivers.LanteNor.KeyPressEvent request) {
				OnKeyPressEvent(this, new LanteNorConnectionEventArgs<KeyPressEventArgs>(request.KeyPressEventNotification));
		}

		/// <summary>
		/// The payload type follows the operation name here, as it does for most operations. The
		/// mismatched pairs are noted where they occur.
		/// </summary>
		void LanteNorEvent.VialLeakTestStatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.VialLeakTestStatusChangeEvent request) {
				OnVialLeakTestStatusChangeEvent(this, new LanteNorConnectionEventArgs<VialLeakTestStatusChangeEventArgs>(request.VialLeakTestStatusChangeEventNotification));
		}

		void LanteNorEvent.MethodChangeEvent(Agilent.Analytical.Drivers.LanteNor.MethodChangeEvent request) {
				OnMethodChangeEvent(this, new LanteNorConnectionEventArgs<MethodChangeEventArgs>(request.MethodChangeEventNotification));
		}

		void LanteNorEvent.MethodNameChangeEvent(Agilent.Analytical.Drivers.LanteNor.MethodNameChangeEvent request) {
				OnMethodNameChangeEvent(this, new LanteNorConnectionEventArgs<MethodNameChangeEventArgs>(request.MethodNameChangeEventNotification));
		}

		void LanteNorEvent.MoveDataEvent(Agilent.Analytical.Drivers.LanteNor.MoveDataEvent request) {
				OnMoveDataEvent(this, new LanteNorConnectionEventArgs<MoveDataEventArgs>(request.MoveDataEventNotification));
		}

		void LanteNorEvent.OvenTestEvent(Agilent.Analytical.Drivers.LanteNor.OvenTestEvent request) {
				OnOvenTestEvent(this, new LanteNorConnectionEventArgs<OvenTestEventArgs>(request.OvenTestEventNotification));
		}

		/// <summary>
		/// The operation and event are named PneumaticsTestEvent, but the payload type is
		/// PneumaticTestResultEventArgs. This matches the declaration in Ag7697WSConnectionEvents.
		/// </summary>
		void LanteNorEvent.PneumaticsTestEvent(Agilent.Analytical.Drivers.LanteNor.PneumaticsTestEvent request) {
				OnPneumaticsTestEvent(this, new LanteNorConnectionEventArgs<PneumaticTestResultEventArgs>(request.PneumaticsTestEventNotification));
		}

		void LanteNorEvent.RackInsertEvent(Agilent.Analytical.Drivers.LanteNor.RackInsertEvent request) {
				OnRackInsertEvent(this, new LanteNorConnectionEventArgs<RackInsertEventArgs>(request.RackInsertEventNotification));
		}

		void LanteNorEvent.RackRemoveEvent(Agilent.Analytical.Drivers.LanteNor.RackRemoveEvent request) {
				OnRackRemoveEvent(this, new LanteNorConnectionEventArgs<RackRemoveEventArgs>(request.RackRemoveEventNotification));
		}

		void LanteNorEvent.ReleaseLicenseEvent(Agilent.Analytical.Drivers.LanteNor.ReleaseLicenseEvent request) {
				OnReleaseLicenseEvent(this, new LanteNorConnectionEventArgs<ReleaseLicenseEventArgs>(request.ReleaseLicenseEventNotification));
		}

		void LanteNorEvent.SampleStatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.SampleStatusChangeEvent request) {
				OnSampleStatusChangeEvent(this, new LanteNorConnectionEventArgs<SampleStatusChangeEventArgs>(request.SampleStatusChangeEventNotification));
		}

		/// <summary>
		/// Here, and for the pause, resume, start and tick operations, the notification is typed as
		/// plain EventArgs. Subscribers get a wrapper with no instrument-specific data.
		/// </summary>
		void LanteNorEvent.SequenceChangeEvent(Agilent.Analytical.Drivers.LanteNor.SequenceChangeEvent request) {
				OnSequenceChangeEvent(this, new LanteNorConnectionEventArgs<EventArgs>(request.SequenceChangeEventNotification));
		}

		void LanteNorEvent.SequencePauseEvent(Agilent.Analytical.Drivers.LanteNor.SequencePauseEvent request) {
				OnSequencePauseEvent(this, new LanteNorConnectionEventArgs<EventArgs>(request.SequencePauseEventNotification));
		}

		void LanteNorEvent.SequenceResumeEvent(Agilent.Analytical.Drivers.LanteNor.SequenceResumeEvent request) {
				OnSequenceResumeEvent(this, new LanteNorConnectionEventArgs<EventArgs>(request.SequenceResumeEventNotification));
		}

		void LanteNorEvent.SequenceStartEvent(Agilent.Analytical.Drivers.LanteNor.SequenceStartEvent request) {
				OnSequenceStartEvent(this, new LanteNorConnectionEventArgs<EventArgs>(request.SequenceStartEventNotification));
		}

		/// <summary>
		/// Unlike the other sequence operations, a stop carries a typed payload,
		/// SequenceStopEventArgs.
		/// </summary>
		void LanteNorEvent.SequenceStopEvent(Agilent.Analytical.Drivers.LanteNor.SequenceStopEvent request) {
				OnSequenceStopEvent(this, new LanteNorConnectionEventArgs<SequenceStopEventArgs>(request.SequenceStopEventNotification));
		}

		void LanteNorEvent.SetClockDateTimeEvent(Agilent.Analytical.Drivers.LanteNor.SetClockDateTimeEvent request) {
				OnSetClockDateTimeEvent(this, new LanteNorConnectionEventArgs<SetClockDateTimeEventArgs>(request.SetClockDateTimeEventNotification));
		}

		/// <summary>
		/// Method order has no effect, because WCF dispatches each message by its operation name
		/// and not by position.
		/// </summary>
		void LanteNorEvent.StatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.StatusChangeEvent request) {
				OnStatusChangeEvent(this, new LanteNorConnectionEventArgs<StatusChangeEventArgs>(request.StatusChangeEventNotification));
		}

		void LanteNorEvent.TestEvent(Agilent.Analytical.Drivers.LanteNor.TestEvent request) {
				OnTestEvent(this, new LanteNorConnectionEventArgs<TestEventArgs>(request.TestEventNotification));
		}

		void LanteNorEvent.StartTestEvent(Agilent.Analytical.Drivers.LanteNor.StartTestEvent request) {
				OnStartTestEvent(this, new LanteNorConnectionEventArgs<StartTestEventArgs>(request.StartTestEventNotification));
		}

		/// <summary>
		/// The operation is named TestZoneEvent, but its payload is ZoneTestResultEventArgs, the
		/// type Ag7697WSConnectionEvents declares for it.
		/// </summary>
		void LanteNorEvent.TestZoneEvent(Agilent.Analytical.Drivers.LanteNor.TestZoneEvent request) {
				OnTestZoneEvent(this, new LanteNorConnectionEventArgs<ZoneTestResultEventArgs>(request.TestZoneEventNotification));
		}

		/// <summary>
		/// The tick notification uses the same plain EventArgs payload as the sequence operations.
		/// </summary>
		void LanteNorEvent.TickEvent(Agilent.Analytical.Drivers.LanteNor.TickEvent request) {
				OnTickEvent(this, new LanteNorConnectionEventArgs<EventArgs>(request.TickEventNotification));
		}

		void LanteNorEvent.VialDelayEvent(Agilent.Analytical.Drivers.LanteNor.VialDelayEvent request) {
				OnVialDelayEvent(this, new LanteNorConnectionEventArgs<VialDelayEventArgs>(request.VialDelayEventNotification));
		}

		void LanteNorEvent.VialNotFoundEvent(Agilent.Analytical.Drivers.LanteNor.VialNotFoundEvent request) {
				OnVialNotFoundEvent(this, new LanteNorConnectionEventArgs<VialNotFoundEventArgs>(request.VialNotFoundEventNotification));
		}

		void LanteNorEvent.VialProcessEvent(Agilent.Analytical.Drivers.LanteNor.VialProcessEvent request) {
				OnVialProcessEvent(this, new LanteNorConnectionEventArgs<VialProcessEventArgs>(request.VialProcessEventNotification));
		}

		void LanteNorEvent.VialSkippedEvent(Agilent.Analytical.Drivers.LanteNor.VialSkippedEvent request) {
				OnVialSkippedEvent(this, new LanteNorConnectionEventArgs<VialSkippedEventArgs>(request.VialSkippedEventNotification));
		}

		void LanteNorEvent.VialTransferEvent(Agilent.Analytical.Drivers.LanteNor.VialTransferEvent request) {
				OnVialTransferEvent(this, new LanteNorConnectionEventArgs<VialTransferEventArgs>(request.VialTransferEventNotification));
		}

		void LanteNorEvent.ParameterIncrementedEvent(Agilent.Analytical.Drivers.LanteNor.ParameterIncrementedEvent request) {
				OnParameterIncrementedEvent(this, new LanteNorConnectionEventArgs<ParameterIncrementedEventArgs>(request.ParameterIncrementedEventNotification));
		}

		/// <summary>
		/// This operation is also the last one EventReceiver subscribes to in Start and releases in
		/// Stop.
		/// </summary>
		void LanteNorEvent.SleepWakeEvent(Agilent.Analytical.Drivers.LanteNor.SleepWakeEvent request) {
				OnSleepWakeEvent(this, new LanteNorConnectionEventArgs<SleepWakeEventArgs>(request.SleepWakeEventNotification));
		}
	}
}
