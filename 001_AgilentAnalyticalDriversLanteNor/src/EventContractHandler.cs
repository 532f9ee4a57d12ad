using System;
using System.ServiceModel;

namespace Agilent.Analytical.Drivers.LanteNor {
	[ServiceBehavior(IncludeExceptionDetailInFaults = true, InstanceContextMode = InstanceContextMode.Single)]
	public partial class EventContractHandler
		:
		Ag7697WSConnectionEvents,
		Agilent.Analytical.Drivers.LanteNor.Ag7697WSEvent
	{
		/// <summary>
		/// Each explicit interface member is a service operation called by the instrument. It
		/// unwraps the notification from the request message and raises the matching event with
		/// this handler as sender. Nothing here checks the request or its notification for null, so
		/// the payload goes to subscribers exactly as it arrived.
		/// </summary>
		void Ag7697WSEvent.ActiveScheduleChangeEvent(Agilent.Analytical.Drivers.LanteNor.ActiveScheduleChangeEvent request) {
				// The receiver subscribes only after the host is opened, so a notification
				// arriving in that window reaches the On method before any receiver handler is
				// attached.
				OnActiveScheduleChangeEvent(this, new Ag7697WSConnectionEventArgs<ActiveScheduleChangeEventArgs>(request.ActiveScheduleChangeEventNotification));
		}

		void Ag7697WSEvent.AsynchronousErrorEvent(Agilent.Analytical.Drivers.LanteNor.AsynchronousErrorEvent request) {
				OnAsynchronousErrorEvent(this, new Ag7697WSConnectionEventArgs<AsynchronousErrorEventArgs>(request.AsynchronousErrorEventNotification));
		}

		void Ag7697WSEvent.AsynchronousTraceEvent(Agilent.Analytical.Drivers.LanteNor.AsynchronousTraceEvent request) {
				OnAsynchronousTraceEvent(this, new Ag7697WSConnectionEventArgs<AsynchronousTraceEventArgs>(request.AsynchronousTraceEventNotification));
		}

		void Ag7697WSEvent.BarcodeErrorEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeErrorEvent request) {
				OnBarcodeErrorEvent(this, new Ag7697WSConnectionEventArgs<BarcodeErrorEventArgs>(request.BarcodeErrorEventNotification));
		}

		void Ag7697WSEvent.BarcodeMismatchEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeMismatchEvent request) {
				OnBarcodeMismatchEvent(this, new Ag7697WSConnectionEventArgs<BarcodeMismatchEventArgs>(request.BarcodeMismatchEventNotification));
		}

		void Ag7697WSEvent.BarcodeReadEvent(Agilent.Analytical.Drivers.LanteNor.BarcodeReadEvent request) {
				OnBarcodeReadEvent(this, new Ag7697WSConnectionEventArgs<BarcodeReadEventArgs>(request.BarcodeReadEventNotification));
		}

		void Ag7697WSEvent.ChallengeLicenseEvent(Agilent.Analytical.Drivers.LanteNor.ChallengeLicenseEvent request) {
				OnChallengeLicenseEvent(this, new Ag7697WSConnectionEventArgs<ChallengeLicenseEventArgs>(request.ChallengeLicenseEventNotification));
		}

		void Ag7697WSEvent.ConfigurationChangeEvent(Agilent.Analytical.Drivers.LanteNor.ConfigurationChangeEvent request) {
				OnConfigurationChangeEvent(this, new Ag7697WSConnectionEventArgs<ConfigurationChangeEventArgs>(request.ConfigurationChangeEventNotification));
		}

		void Ag7697WSEvent.DisplayChangeEvent(Agilent.Analytical.Drivers.LanteNor.DisplayChangeEvent request) {
				OnDisplayChangeEvent(this, new Ag7697WSConnectionEventArgs<DisplayChangeEventArgs>(request.DisplayChangeEventNotification));
		}

		void Ag7697WSEvent.EndTestEvent(Agilent.Analytical.Drivers.LanteNor.EndTestEvent request) {
				OnEndTestEvent(this, new Ag7697WSConnectionEventArgs<EndTestEventArgs>(request.EndTestEventNotification));
		}

		void Ag7697WSEvent.IDChangeEvent(Agilent.Analytical.Drivers.LanteNor.IDChangeEvent request) {
				OnIDChangeEvent(this, new Ag7697WSConnectionEventArgs<IDChangeEventArgs>(request.IDChangeEventNotification));
		}

		void Ag7697WSEvent.KeyPressEvent(Agilent.Analytical.Drivers.LanteNor.KeyPressEvent request) {
				OnKeyPressEvent(this, new Ag7697WSConnectionEventArgs<KeyPressEventArgs>(request.KeyPressEventNotification));
		}

		void Ag7697WSEvent.VialLeakTestStatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.VialLeakTestStatusChangeEvent request) {
				OnVialLeakTestStatusChangeEvent(this, new Ag7697WSConnectionEventArgs<VialLeakTestStatusChangeEventArgs>(request.VialLeakTestStatusChangeEventNotification));
		}

		void Ag7697WSEvent.MethodChangeEvent(Agilent.Analytical.Drivers.LanteNor.MethodChangeEvent request) {
				OnMethodChangeEvent(this, new Ag7697WSConnectionEventArgs<MethodChangeEventArgs>(request.MethodChangeEventNotification));
		}

		void Ag7697WSEvent.MethodNameChangeEvent(Agilent.Analytical.Drivers.LanteNor.MethodNameChangeEvent request) {
				OnMethodNameChangeEvent(this, new Ag7697WSConnectionEventArgs<MethodNameChangeEventArgs>(request.MethodNameChangeEventNotification));
		}

		void Ag7697WSEvent.MoveDataEvent(Agilent.Analytical.Drivers.LanteNor.MoveDataEvent request) {
				OnMoveDataEvent(this, new Ag7697WSConnectionEventArgs<MoveDataEventArgs>(request.MoveDataEventNotification));
		}

		void Ag7697WSEvent.OvenTestEvent(Agilent.Analytical.Drivers.LanteNor.OvenTestEvent request) {
				OnOvenTestEvent(this, new Ag7697WSConnectionEventArgs<OvenTestEventArgs>(request.OvenTestEventNotification));
		}

		/// <summary>
		/// The operation and the event are named PneumaticsTest, but the payload type is
		/// PneumaticTestResultEventArgs. Keep that pairing when editing this member or its
		/// subscription.
		/// </summary>
		void Ag7697WSEvent.PneumaticsTestEvent(Agilent.Analytical.Drivers.LanteNor.PneumaticsTestEvent request) {
				OnPneumaticsTestEvent(this, new Ag7697WSConnectionEventArgs<PneumaticTestResultEventArgs>(request.PneumaticsTestEventNotification));
		}

		void Ag7697WSEvent.RackInsertEvent(Agilent.Analytical.Drivers.LanteNor.RackInsertEvent request) {
				OnRackInsertEvent(this, new Ag7697WSConnectionEventArgs<RackInsertEventArgs>(request.RackInsertEventNotification));
		}

		void Ag7697WSEvent.RackRemoveEvent(Agilent.Analytical.Drivers.LanteNor.RackRemoveEvent request) {
				OnRackRemoveEvent(this, new Ag7697WSConnectionEventArgs<RackRemoveEventArgs>(request.RackRemoveEventNotification));
		}

		void Ag7697WSEvent.ReleaseLicenseEvent(Agilent.Analytical.Drivers.LanteNor.ReleaseLicenseEvent request) {
				OnReleaseLicenseEvent(this, new Ag7697WSConnectionEventArgs<ReleaseLicenseEventArgs>(request.ReleaseLicenseEventNotification));
		}

		void Ag7697WSEvent.SampleStatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.SampleStatusChangeEvent request) {
				OnSampleStatusChangeEvent(this, new Ag7697WSConnectionEventArgs<SampleStatusChangeEventArgs>(request.SampleStatusChangeEventNotification));
		}

		/// <summary>
		/// The sequence notifications are wrapped as plain EventArgs to match the event signatures
		/// in the interface.
		/// </summary>
		void Ag7697WSEvent.SequenceChangeEvent(Agilent.Analytical.Drivers.LanteNor.SequenceChangeEvent request) {
				OnSequenceChangeEvent(this, new Ag7697WSConnectionEventArgs<EventArgs>(request.SequenceChangeEventNotification));
		}

		void Ag7697WSEvent.SequencePauseEvent(Agilent.Analytical.Drivers.LanteNor.SequencePauseEvent request) {
				OnSequencePauseEvent(this, new Ag7697WSConnectionEventArgs<EventArgs>(request.SequencePauseEventNotification));
		}

		void Ag7697WSEvent.SequenceResumeEvent(Agilent.Analytical.Drivers.LanteNor.SequenceResumeEvent request) {
				OnSequenceResumeEvent(this, new Ag7697WSConnectionEventArgs<EventArgs>(request.SequenceResumeEventNotification));
		}

		void Ag7697WSEvent.SequenceStartEvent(Agilent.Analytical.Drivers.LanteNor.SequenceStartEvent request) {
				OnSequenceStartEvent(this, new Ag7697WSConnectionEventArgs<EventArgs>(request.SequenceStartEventNotification));
		}

		void Ag7697WSEvent.SequenceStopEvent(Agilent.Analytical.Drivers.LanteNor.SequenceStopEvent request) {
				OnSequenceStopEvent(this, new Ag7697WSConnectionEventArgs<SequenceStopEventArgs>(request.SequenceStopEventNotification));
		}

		void Ag7697WSEvent.SetClockDateTimeEvent(Agilent.Analytical.Drivers.LanteNor.SetClockDateTimeEvent request) {
				OnSetClockDateTimeEvent(this, new Ag7697WSConnectionEventArgs<SetClockDateTimeEventArgs>(request.SetClockDateTimeEventNotification));
		}

		void Ag7697WSEvent.StatusChangeEvent(Agilent.Analytical.Drivers.LanteNor.StatusChangeEvent request) {
				OnStatusChangeEvent(this, new Ag7697WSConnectionEventArgs<StatusChangeEventArgs>(request.StatusChangeEventNotification));
		}

		void Ag7697WSEvent.TestEvent(Agilent.Analytical.Drivers.LanteNor.TestEvent request) {
				OnTestEvent(this, new Ag7697WSConnectionEventArgs<TestEventArgs>(request.TestEventNotification));
		}

		void Ag7697WSEvent.StartTestEvent(Agilent.Analytical.Drivers.LanteNor.StartTestEvent request) {
				OnStartTestEvent(this, new Ag7697WSConnectionEventArgs<StartTestEventArgs>(request.StartTestEventNotification));
		}

		/// <summary>
		/// The TestZone operation carries a ZoneTestResultEventArgs payload, not a type named after
		/// the event.
		/// </summary>
		void Ag7697WSEvent.TestZoneEvent(Agilent.Analytical.Drivers.LanteNor.TestZoneEvent request) {
				OnTestZoneEvent(this, new Ag7697WSConnectionEventArgs<ZoneTestResultEventArgs>(request.TestZoneEventNotification));
		}

		void Ag7697WSEvent.TickEvent(Agilent.Analytical.Drivers.LanteNor.TickEvent request) {
				OnTickEvent(this, new Ag7697WSConnectionEventArgs<EventArgs>(request.TickEventNotification));
		}

		void Ag7697WSEvent.VialDelayEvent(Agilent.Analytical.Drivers.LanteNor.VialDelayEvent request) {
				OnVialDelayEvent(this, new Ag7697WSConnectionEventArgs<VialDelayEventArgs>(request.VialDelayEventNotification));
		}

		void Ag7697WSEvent.VialNotFoundEvent(Agilent.Analytical.Drivers.LanteNor.VialNotFoundEvent request) {
				OnVialNotFoundEvent(this, new Ag7697WSConnectionEventArgs<VialNotFoundEventArgs>(request.VialNotFoundEventNotification));
		}

		void Ag7697WSEvent.VialProcessEvent(Agilent.Analytical.Drivers.LanteNor.VialProcessEvent request) {
				OnVialProcessEvent(this, new Ag7697WSConnectionEventArgs<VialProcessEventArgs>(request.VialProcessEventNotification));
		}

		void Ag7697WSEvent.VialSkippedEvent(Agilent.Analytical.Drivers.LanteNor.VialSkippedEvent request) {
				OnVialSkippedEvent(this, new Ag7697WSConnectionEventArgs<VialSkippedEventArgs>(request.VialSkippedEventNotification));
		}

		void Ag7697WSEvent.VialTransferEvent(Agilent.Analytical.Drivers.LanteNor.VialTransferEvent request) {
				OnVialTransferEvent(this, new Ag7697WSConnectionEventArgs<VialTransferEventArgs>(request.VialTransferEventNotification));
		}

		void Ag7697WSEvent.ParameterIncrementedEvent(Agilent.Analytical.Drivers.LanteNor.ParameterIncrementedEvent request) {
				OnParameterIncrementedEvent(this, new Ag7697WSConnectionEventArgs<ParameterIncrementedEventArgs>(request.ParameterIncrementedEventNotification));
		}

		void Ag7697WSEvent.SleepWakeEvent(Agilent.Analytical.Drivers.LanteNor.SleepWakeEvent request) {
				OnSleepWakeEvent(this, new Ag7697WSConnectionEventArgs<SleepWakeEventArgs>(request.SleepWakeEventNotification));
		}
	}
}
